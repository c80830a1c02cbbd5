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
        /// Passes hideParameters as false, so this summary keeps the parameters that the base class
        /// can hide.
        /// </summary>
        public InventoryOptimiserSparesSummaryReportViewModel(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios)
            : base(mainVM, uow, oid, selectedScenarios, hideParameters: false)
        {

        }

        #endregion

    }
}
