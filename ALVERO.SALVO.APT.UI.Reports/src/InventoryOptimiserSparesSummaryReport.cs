/*
 * Builds a DevExpress spares summary report bound to the given view model and fills in its notes
 * and translations. When the key results manager hides Result 2, the constructor finds that
 * column's cells by their data binding. It then removes the column from the key results table, its
 * header and the units header row, keeping the three aligned.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserSparesSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        public InventoryOptimiserSparesSummaryReport(object dataSource)
        {
            InitializeComponent();

            bindingSource1.DataSource = dataSource;

            InventoryOptimiserSparesSummaryReportViewModel model = dataSource as InventoryOptimiserSparesSummaryReportViewModel;

            this.PopulateNotesAndTranslations(model);

            if (!model.KeyResultsManager.ShowResult2)
            {
                //  Delete the Result 2 column ...
                var targetCell = FindCellMatchingBinding(xrTableKeyResults, "KeyResults.NumberOfResult2");
                var targetHeaderCell = FindCellMatchingBinding(xrTableKeyResultsHeader, "KeyResultsManager.Result2Header");

                // The units cell is taken at the header cell's index in the header's first row, so
                // this must run before the header column is deleted, while that index can still be
                // found.
                xrTableKeyResultsHeaderUnits.Controls[0].Controls.RemoveAt(xrTableKeyResultsHeader.Controls[0].Controls.IndexOf(targetHeaderCell));

                xrTableKeyResults.DeleteColumn(targetCell);
                xrTableKeyResultsHeader.DeleteColumn(targetHeaderCell);

            }
        }

        public XRTableCell FindCellMatchingText(XRControl control, string text)
        {
            // Matches the text exactly and returns the first cell found, or null.
            return control.AllControls<XRTableCell>().
                FirstOrDefault(c => c.Text == text);
        }

        public XRTableCell FindCellMatchingBinding(XRControl control, string bindingString)
        {
            // Only each cell's first binding is compared, and null is returned when no cell
            // matches.
            return control.AllControls<XRTableCell>().
                FirstOrDefault(c => c.DataBindings.Count > 0 && (c.DataBindings[0]).DataMember == bindingString);
        }

        #region Report Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
