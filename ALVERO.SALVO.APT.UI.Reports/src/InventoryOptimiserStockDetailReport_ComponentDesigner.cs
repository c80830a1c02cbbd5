#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    partial class InventoryOptimiserStockDetailReport
    {
    }
}
#pragma warning restore 1591
