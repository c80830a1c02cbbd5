/*
 * Keeps the report's selected parameter and handles its parameter-request events. When
 * SelectedParameter is set, both the submit handler and the before-show handler call
 * SetSelectedScenario.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing.Printing;

    public partial class InventoryOptimiserStockDetailReport : XtraReport
    {
        /// <summary>
        /// When this is null, both parameter-request handlers return without doing anything.
        /// </summary>
        public ParameterViewModel SelectedParameter { get; set; }

        /// <summary>
        /// Runs on parameter submit. It uses the same null guard as the before-show handler, so
        /// either event leads to the same scenario step.
        /// </summary>
        private void InventoryOptimiserReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
        {
            if (SelectedParameter != null)
                SetSelectedScenario();
        }

        private void InventoryOptimiserReport_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            if (SelectedParameter != null)
                SetSelectedScenario();
        }

        private void InventoryOptimiserReport_ScriptError(object sender, ScriptErrorEventArgs e)
        {

        }

        private void InventoryOptimiserReport_AfterPrint(object sender, EventArgs e)
        {

        }

        private void InventoryOptimiserReport_AfterPageEvent(object sender, EventArgs e)
        {

        }

        private void SetSelectedScenario()
        {
        }

    }
}
#pragma warning restore 1591
