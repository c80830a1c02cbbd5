/*
 * Hides report columns that have no data to show. The constructor binds the view model and fills
 * notes and translations. It then removes the second-result column from the key-results tables
 * when the key results manager turns that result off. During printing, the BeforePrint handler
 * reads the current scenario of each scenario band and deletes each results or results-detail
 * column whose flag is false. Two helpers find the cells: one matches a cell's first data binding
 * member, the other its exact text. A scenario column is removed only when both its data cell and
 * its header cell are found.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The dataSource must be an InventoryOptimiserStockDetailReportViewModel. Otherwise the as
        /// cast yields null, and reading KeyResultsManager on viewModel throws a
        /// NullReferenceException.
        /// </summary>
        public InventoryOptimiserStockDetailReport(object dataSource)
        {
            InitializeComponent();
            bindingSource1.DataSource = dataSource;

            InventoryOptimiserStockDetailReportViewModel viewModel = dataSource as InventoryOptimiserStockDetailReportViewModel;
            this.PopulateNotesAndTranslations(viewModel);

            if (!viewModel.KeyResultsManager.ShowResult2)
            {
                // Remove second result cell from key results
                XRTableCell keyResultsSecondResultCell = FindCellMatchingBinding(xrTableKeyResults, "Scenarios.KeyResults.NumberOfResult2");
                XRTableCell keyResultsSecondResultHeaderCell = FindCellMatchingBinding(xrTableKeyResultsHeader, "Scenarios.KeyResultsManager.Result2Header");
                // Removes from the first row of the units table the cell at the index the
                // second-result header cell holds in the header table's first row. For example, a
                // header cell at index 2 removes units cell 2. This must run before DeleteColumn
                // on the header table, because afterwards IndexOf can no longer find that cell.
                xrTableKeyResultsHeaderUnits.Controls[0].Controls.RemoveAt(xrTableKeyResultsHeader.Controls[0].Controls.IndexOf(keyResultsSecondResultHeaderCell));
                // The data column and the header column are deleted together in the same step, so
                // both tables lose the same column.
                xrTableKeyResults.DeleteColumn(keyResultsSecondResultCell);
                xrTableKeyResultsHeader.DeleteColumn(keyResultsSecondResultHeaderCell);
            }
        }

        private void scenarios_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Collects every detail report band in the report whose Tag is "Scenarios". The sender
            // is cast to this report type to reach its controls.
            IEnumerable<DetailReportBand> scenarioDetailReports = (sender as InventoryOptimiserStockDetailReport).AllControls<DetailReportBand>().Where(b => b.Tag == "Scenarios");
            foreach (DetailReportBand scenarioDetailReport in scenarioDetailReports)
            {
                InventoryOptimiserStockReportScenario scenario = scenarioDetailReport.GetCurrentRow() as InventoryOptimiserStockReportScenario;
                // A band whose current row is not an InventoryOptimiserStockReportScenario is
                // skipped, and no columns are removed for it.
                if (scenario == null)
                {
                    continue;
                }

                // Storage & Maintenance
                if (!scenario.Study.HasPlannedMaintenance)
                {
                    XRTableCell results_PM_Cost = FindCellMatchingBinding(scenarioDetailReport, "Scenarios.Results.PMCost");
                    XRTableCell results_PM_Cost_Header = FindCellMatchingText(scenarioDetailReport, "Storage & Maintenance");
                    // The cells are searched only inside this band, but the deletes act on the
                    // report-level results tables. Once a column is gone, later lookups return
                    // null, so the null checks skip it on repeated passes.
                    if (results_PM_Cost != null && results_PM_Cost_Header != null)
                    {
                        xrTableResults.DeleteColumn(results_PM_Cost);
                        xrTableResultsHeader.DeleteColumn(results_PM_Cost_Header);
                    }
                }

                // Current
                if (!scenario.ResultsDetailsManager.HasDetailsCurrent)
                {
                    XRTableCell resultsDetail_Current = FindCellMatchingBinding(scenarioDetailReport, "Scenarios.ResultEntryMatrix.Current");
                    // The header cell is found by its exact text. If that header's text changes,
                    // no match is found and the column stays.
                    XRTableCell resultsDetail_Current_Header = FindCellMatchingText(scenarioDetailReport, "Current");
                    if (resultsDetail_Current != null && resultsDetail_Current_Header != null)
                    {
                        xrTableResultsDetail.DeleteColumn(resultsDetail_Current);
                        xrTableResultsDetailsHeader.DeleteColumn(resultsDetail_Current_Header);
                    }
                }

                // Optimum
                if (!scenario.ResultsDetailsManager.HasDetailsOptimum)
                {
                    XRTableCell resultsDetail_Optimum = FindCellMatchingBinding(scenarioDetailReport, "Scenarios.ResultEntryMatrix.Optimum");
                    XRTableCell resultsDetail_Optimum_Header = FindCellMatchingText(scenarioDetailReport, "Optimum");
                    if (resultsDetail_Optimum != null && resultsDetail_Optimum_Header != null)
                    {
                        xrTableResultsDetail.DeleteColumn(resultsDetail_Optimum);
                        xrTableResultsDetailsHeader.DeleteColumn(resultsDetail_Optimum_Header);
                    }
                }

                // Selected
                if (!scenario.ResultsDetailsManager.HasDetailsSelected)
                {
                    XRTableCell resultsDetail_Selected = FindCellMatchingBinding(scenarioDetailReport, "Scenarios.ResultEntryMatrix.Selected");
                    XRTableCell resultsDetail_Selected_Header = FindCellMatchingText(scenarioDetailReport, "Selected");
                    if (resultsDetail_Selected != null && resultsDetail_Selected_Header != null)
                    {
                        xrTableResultsDetail.DeleteColumn(resultsDetail_Selected);
                        xrTableResultsDetailsHeader.DeleteColumn(resultsDetail_Selected_Header);
                    }
                }

                // Target Service Level
                if (!scenario.ResultsDetailsManager.HasDetailsTargetServiceLevel)
                {
                    XRTableCell resultsDetail_TargetServiceLevel = FindCellMatchingBinding(scenarioDetailReport, "Scenarios.ResultEntryMatrix.TargetServiceLevel");
                    XRTableCell resultsDetail_TargetServiceLevel_Header = FindCellMatchingText(scenarioDetailReport, "Target Service Level");
                    if (resultsDetail_TargetServiceLevel != null && resultsDetail_TargetServiceLevel_Header != null)
                    {
                        xrTableResultsDetail.DeleteColumn(resultsDetail_TargetServiceLevel);
                        xrTableResultsDetailsHeader.DeleteColumn(resultsDetail_TargetServiceLevel_Header);
                    }
                }
            }
        }

        /// <summary>
        /// Searches every table cell under control through AllControls. It returns the first cell
        /// whose Text equals text by case-sensitive string equality, or null when none matches.
        /// </summary>
        public XRTableCell FindCellMatchingText(XRControl control, string text)
        {
            return control.AllControls<XRTableCell>().FirstOrDefault(c => c.Text == text);
        }

        public XRTableCell FindCellMatchingBinding(XRControl control, string bindingString)
        {
            // Compares only the DataMember of each cell's first data binding. Cells with no
            // bindings are skipped, and null comes back when no cell matches.
            return control.AllControls<XRTableCell>().FirstOrDefault(c => c.DataBindings.Count > 0 && c.DataBindings[0].DataMember == bindingString);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, when there is one, before the base
            // report does its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
