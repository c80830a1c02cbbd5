using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Summary report over the selected scenarios; it adds nothing to the base class.
    /// </summary>
    class InventoryOptimiserSparesSummaryReportViewModel : InventoryOptimiserSparesReportViewModelBase
    {

        #region constructors

        /// <summary>
        /// Passes isDetailMode as false, so the base builds the summary form (sensitivity results
        /// only for the chosen scenario).
        /// </summary>
        public InventoryOptimiserSparesSummaryReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios)
            : base(mainVM, uow, oid, selectedScenarios, isDetailMode: false)
        {

        }

        #endregion

    }
}
