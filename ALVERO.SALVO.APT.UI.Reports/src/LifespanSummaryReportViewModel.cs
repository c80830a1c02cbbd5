/*
 * Report view model for the summary lifespan report; its only code passes its arguments to
 * LifespanReportViewModelBase with isDetailMode set to false, so all behaviour comes from the
 * base.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class LifespanSummaryReportViewModel : LifespanReportViewModelBase
    {
        #region Constructors

        public LifespanSummaryReportViewModel(
            IMainViewModel mainVM,
            UnitOfWork uow,
            int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, isDetailMode: false)
        {
        }

        #endregion
    }
}
