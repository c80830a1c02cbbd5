/*
 * Summary maintenance report view model that forwards every constructor argument to its base and
 * passes false as the base's last argument.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class MaintenanceSummaryReportViewModel : MaintenanceReportViewModelBase
    {
        public MaintenanceSummaryReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios)
            : base(mainVM, uow, oid, selectedScenarios, false) { }
    }
}
