/*
 * Spares detail report view model that adds no logic of its own. It forwards all its arguments to
 * InventoryOptimiserSparesReportViewModelBase and sets the final flag to true.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class InventoryOptimiserSparesDetailReportViewModel : InventoryOptimiserSparesReportViewModelBase
    {
        public InventoryOptimiserSparesDetailReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios, true)
        {

        }
    }
}
