/*
 * Detail variant of the stock report view model. It adds no behaviour and only forwards its
 * arguments to InventoryOptimiserStockReportViewModelBase with the final flag set to true, while
 * the summary variant passes false.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class InventoryOptimiserStockDetailReportViewModel : InventoryOptimiserStockReportViewModelBase
    {
        private InventoryOptimiserStudy selectedStudy;
        private IMainViewModel mainVM;
        private ChartView resultsChart;

        public InventoryOptimiserStockDetailReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios) : base(mainVM, uow, oid, selectedScenarios,true)
        {

        }
    }
}
