/*
 * Report view model for the detailed lifespan report; its only code passes its arguments to
 * LifespanReportViewModelBase with isDetailMode set to true, so all behaviour comes from the base.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class LifespanDetailReportViewModel : LifespanReportViewModelBase
    {
        #region Constructors

        public LifespanDetailReportViewModel(
            IMainViewModel mainVM,
            UnitOfWork uow,
            int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, isDetailMode: true)
        {
        }
        #endregion
    }
}
