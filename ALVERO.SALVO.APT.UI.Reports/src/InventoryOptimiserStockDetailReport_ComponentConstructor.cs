/*
 * Builds the report by running InitializeComponent and then subscribing the five handlers from the
 * component-code part to the report's parameter-request, script-error and print events.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class InventoryOptimiserStockDetailReport
    {
        public InventoryOptimiserStockDetailReport() 
        {
            // This runs before the subscriptions, so the designer-built bands and controls exist
            // before any handler is attached.
            InitializeComponent();
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.InventoryOptimiserReport_ParametersRequestSubmit);
            this.ScriptError += new System.EventHandler<DevExpress.XtraReports.UI.ScriptErrorEventArgs>(this.InventoryOptimiserReport_ScriptError);
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.InventoryOptimiserReport_ParametersRequestBeforeShow);
            this.AfterPrint += new System.EventHandler(this.InventoryOptimiserReport_AfterPrint);
            this.AfterPageEvent += new System.EventHandler(this.InventoryOptimiserReport_AfterPageEvent);
        }
    }
}
#pragma warning restore 1591
