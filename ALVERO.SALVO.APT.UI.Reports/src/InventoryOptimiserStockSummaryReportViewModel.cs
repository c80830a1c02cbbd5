/*
 * Summary variant of the stock report view model. It only forwards its arguments to
 * InventoryOptimiserStockReportViewModelBase with the final flag set to false, where the detail
 * variant passes true.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class InventoryOptimiserStockSummaryReportViewModel : InventoryOptimiserStockReportViewModelBase
    {
        public InventoryOptimiserStockSummaryReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios,false)
        {

        }

    }
}
