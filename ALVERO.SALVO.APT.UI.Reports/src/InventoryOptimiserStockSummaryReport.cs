using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockSummaryReport : XtraReport
    {
        public InventoryOptimiserStockSummaryReport(object dataSource)
        {
            InitializeComponent();
            this.bindingSource1.DataSource = dataSource;

            var viewModel = dataSource as InventoryOptimiserStockSummaryReportViewModel;
            this.PopulateNotesAndTranslations(viewModel);

            if (!viewModel.KeyResultsManager.ShowResult2)
            {
                var result2Cell = FindCellMatchingBinding(xrTableKeyResults, "KeyResults.NumberOfResult2");
                var result2HeaderCell = FindCellMatchingBinding(xrTableKeyResultsHeader, "KeyResultsManager.Result2Header");

                // The units row has no binding to search by, so its cell is removed at the header
                // cell's position. This must run before the header column is deleted, while result2HeaderCell
                // still has an index, and it assumes both header tables share one column layout.
                xrTableKeyResultsHeaderUnits.Controls[0].Controls.RemoveAt(xrTableKeyResultsHeader.Controls[0].Controls.IndexOf(result2HeaderCell));
                xrTableKeyResults.DeleteColumn(result2Cell);
                xrTableKeyResultsHeader.DeleteColumn(result2HeaderCell);
            }
        }

        public XRTableCell FindCellMatchingText(XRControl control, string text)
        {
            return control.AllControls<XRTableCell>().FirstOrDefault(c => c.Text == text);
        }

        public XRTableCell FindCellMatchingBinding(XRControl control, string bindingString)
        {
            // Only each cell's first binding is compared; unbound cells are skipped, and null is
            // returned when none match.
            return control.AllControls<XRTableCell>().FirstOrDefault(c => c.DataBindings.Count > 0 && c.DataBindings[0].DataMember == bindingString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
