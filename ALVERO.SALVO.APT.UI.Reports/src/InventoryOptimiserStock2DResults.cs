/*
 * Builds a table of total-impact values, up to eight columns wide, for a stock optimisation
 * report. The constructor walks the scenario's report result entries and groups consecutive
 * entries by NumberOfResult1 into InventoryOptimiserStockReportResultRow objects. It keeps only
 * the counts that fall on the study's start-plus-step grid within eight cells. For each kept entry
 * it finds the column from the entry's position in ListResult2, picks a fore colour, a back colour
 * and a font, and stores them in that row's cell. The report reads headings, values, colours and
 * fonts through numbered properties, each fixed to one cell position.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class InventoryOptimiserStock2DResults : ReportElementViewModelBase   //this view model populates the data in the main InventoryOptimiserResults.repx control.
    {
        public InventoryOptimiserStockReportScenario Scenario { get; set; }

        /// <summary>
        /// Headings 1 to 8 are the first eight values of ListResult2, which matches how colIndex
        /// places cells. A heading is null when that value does not exist.
        /// </summary>
        public int? ColumnHeading1 { get { return columnHeading(0); } }

        public int? ColumnHeading2 { get { return columnHeading(1); } }

        public int? ColumnHeading3 { get { return columnHeading(2); } }

        public int? ColumnHeading4 { get { return columnHeading(3); } }

        public int? ColumnHeading5 { get { return columnHeading(4); } }

        public int? ColumnHeading6 { get { return columnHeading(5); } }

        public int? ColumnHeading7 { get { return columnHeading(6); } }

        public int? ColumnHeading8 { get { return columnHeading(7); } }


        /// <summary>
        /// Stays null when the study is not calculated, because the constructor returns before
        /// creating the list.
        /// </summary>
        public List<InventoryOptimiserStockReportResultRow> ResultRows { get; set; }

        #region Constructor  

        public InventoryOptimiserStock2DResults(InventoryOptimiserStockReportScenario scenario) : base()
        {
            Scenario = scenario;

            // Will be no results if study not calculated
            if (!Scenario.Study.IsCalculated) { return; }

            // Tracks the NumberOfResult1 of the row being filled, and -1 forces a new row on the
            // first entry. All entries for one NumberOfResult1 must be adjacent, because a value
            // that reappears after another value starts a second row.
            int NumberOfResult1 = -1;
            ResultRows = new List<InventoryOptimiserStockReportResultRow>();
            InventoryOptimiserStockReportResultRow row = null;
            foreach (var rEntry in Scenario.ResultsDetailsManager.InventoryOptimiserResults.ResultsForReport)
            {
                if (rEntry.NumberOfResult1 != NumberOfResult1)
                {
                    // A finished row is added only when the count changes, so rows keep the order
                    // in which their first entries arrive.
                    if (row != null) { ResultRows.Add(row); }
                    // For an off-grid count, row becomes null and the tracked NumberOfResult1 is
                    // not updated. Every following entry with that same count therefore lands here
                    // again and is skipped.
                    if (isInTable(rEntry.NumberOfResult1, scenario.Study.Result1CalculationStart, scenario.Study.Result1CalculationStepSize, 8))
                    {
                        NumberOfResult1 = rEntry.NumberOfResult1;
                        row = new InventoryOptimiserStockReportResultRow(NumberOfResult1, scenario.Study.SelectedNumberOfStockResult1);
                    }
                    else
                    {
                        row = null;
                    }
                }

                // The column filter uses the Result2 start and step, but the cell index comes from
                // the entry's position in ListResult2.
                if (row != null && isInTable(rEntry.NumberOfResult2, scenario.Study.Result2CalculationStart, scenario.Study.Result2CalculationStepSize, 8))
                {
                    row.SetCellValues(colIndex(rEntry.NumberOfResult2), rEntry.NumberOfResult1, rEntry.NumberOfResult2, rEntry.TotalImpact, ResultForeColor(rEntry), ResultBackColor(rEntry), ResultFont(rEntry, scenario.Study.SelectedNumberOfStockResult1, scenario.Study.SelectedNumberOfStockResult2));
                }
            }
            // Adds the last row, which no later change of count would flush.
            if (row != null) { ResultRows.Add(row); }
        }

        #endregion Constructor

        #region Private methods 

        /// <summary>
        /// True when val equals start + k*step for a whole number k from 0 to noCells-1. With start
        /// 2, step 3 and 8 cells: 11 gives k = 3 and is kept, 10 gives 2.67 and is rejected, 26
        /// gives 8 and is rejected, and anything below 2 is rejected.
        /// </summary>
        private bool isInTable(int val, int start, int step, int noCells)
        {
            double v = (val - start) / Convert.ToDouble(step);
            return val >= start && v == (int)v && v < noCells;
        }

        /// <summary>
        /// Returns null instead of throwing when the study is uncalculated, the results are
        /// missing, or ListResult2 has no value at index. Unused heading columns then print empty.
        /// </summary>
        private int? columnHeading(int index)
        {
            if (!Scenario.Study.IsCalculated || Scenario.ResultsDetailsManager == null || Scenario.ResultsDetailsManager.InventoryOptimiserResults == null || Scenario.ResultsDetailsManager.InventoryOptimiserResults.ListResult2.Count <= index) { return null; }
            return Scenario.ResultsDetailsManager.InventoryOptimiserResults.ListResult2[index];
        }

        private int rowIndex(int numberResult1)
        {
            return Scenario.ResultsDetailsManager.InventoryOptimiserResults.ListResult1.IndexOf(numberResult1);
        }

        private int colIndex(int numberResult2)
        {
            return Scenario.ResultsDetailsManager.InventoryOptimiserResults.ListResult2.IndexOf(numberResult2);
        }

        /// <summary>
        /// Red text marks an entry whose service level exceeds its constraint; every other entry is
        /// black.
        /// </summary>
        private Color ResultForeColor(InventoryOptimiserStockResultEntry resultEntry)
        {
            //Should be the same functionality as InventoryOptimiserEditor InventorySparesResultAsString because both need to look the same
            if (resultEntry.ServiceLevelExceedsConstraint)
            {
                return Color.Red;
            }
            return Color.Black;
        }

        /// <summary>
        /// Flags are checked in a fixed order and the first true one wins. An entry that is both
        /// current and optimum gets the current colour, and white is used when no flag is set.
        /// </summary>
        private Color ResultBackColor(InventoryOptimiserStockResultEntry resultEntry)
        {
            //Should be the same functionality as InventoryOptimiserEditor InventorySparesBackColor because both need to look the same
            if (resultEntry.IsCurrent)
            {
                return Color.FromArgb(247, 202, 172);
            }
            if (resultEntry.IsOptimum)
            {
                return Color.FromArgb(181, 221, 218);
            }
            if (resultEntry.IsGeneralOptimum)
            {
                return Color.FromArgb(194, 254, 204);
            }
            if (resultEntry.IsTargetServiceLevel)
            {
                return Color.Orange;
            }
            if (resultEntry.IsPredicted)
            {
                return Color.Yellow;
            }
            return Color.White;
        }

        /// <summary>
        /// Bold only for the cell whose two counts both equal the selected pair. A new Font object
        /// is created on every call.
        /// </summary>
        private Font ResultFont(InventoryOptimiserStockResultEntry resultEntry, int SelectedNumberOfStockResult1, int SelectedNumberOfStockResult2)
        {
            //Should be the same functionality as InventoryOptimiserEditor InventorySparesResultFont because both need to look the same
            return (resultEntry.NumberOfResult1 == SelectedNumberOfStockResult1 && resultEntry.NumberOfResult2 == SelectedNumberOfStockResult2) ? new Font("Calibri", 9.75f, FontStyle.Bold) : new Font("Calibri", 9.75f, FontStyle.Regular);
        }

        #endregion Private methods

    }

    /// <summary>
    /// One report row holding the row's NumberOfResult1 and a fixed array of eight cells. The
    /// numbered properties expose each cell's value, colours and font by position for the report
    /// layout.
    /// </summary>
    public class InventoryOptimiserStockReportResultRow
    {
        public InventoryOptimiserStockReportResultCell[] ResultCells;

        public int NumberOfResult1 { get; private set; } = 0;

        public bool IsSelectedInterval { get; private set; } = false;

        /// <summary>
        /// Each value is rounded to 4 by MathTools.Round when read. A cell never set by
        /// SetCellValues keeps a null value.
        /// </summary>
        public double? Value1 { get { return MathTools.Round(ResultCells[0].ResultValue, 4); } }

        public double? Value2 { get { return MathTools.Round(ResultCells[1].ResultValue, 4); } }

        public double? Value3 { get { return MathTools.Round(ResultCells[2].ResultValue, 4); } }

        public double? Value4 { get { return MathTools.Round(ResultCells[3].ResultValue, 4); } }

        public double? Value5 { get { return MathTools.Round(ResultCells[4].ResultValue, 4); } }

        public double? Value6 { get { return MathTools.Round(ResultCells[5].ResultValue, 4); } }

        public double? Value7 { get { return MathTools.Round(ResultCells[6].ResultValue, 4); } }

        public double? Value8 { get { return MathTools.Round(ResultCells[7].ResultValue, 4); } }

        public Color BackColor1 { get { return ResultCells[0].BackColor; } }

        public Color BackColor2 { get { return ResultCells[1].BackColor; } }

        public Color BackColor3 { get { return ResultCells[2].BackColor; } }

        public Color BackColor4 { get { return ResultCells[3].BackColor; } }

        public Color BackColor5 { get { return ResultCells[4].BackColor; } }

        public Color BackColor6 { get { return ResultCells[5].BackColor; } }

        public Color BackColor7 { get { return ResultCells[6].BackColor; } }

        public Color BackColor8 { get { return ResultCells[7].BackColor; } }

        public Color ForeColor1 { get { return ResultCells[0].ForeColor; } }

        public Color ForeColor2 { get { return ResultCells[1].ForeColor; } }

        public Color ForeColor3 { get { return ResultCells[2].ForeColor; } }

        public Color ForeColor4 { get { return ResultCells[3].ForeColor; } }

        public Color ForeColor5 { get { return ResultCells[4].ForeColor; } }

        public Color ForeColor6 { get { return ResultCells[5].ForeColor; } }

        public Color ForeColor7 { get { return ResultCells[6].ForeColor; } }

        public Color ForeColor8 { get { return ResultCells[7].ForeColor; } }

        public Font Font1
        {
            get { return ResultCells[0].FontValue; }
        }

        public Font Font2
        {
            get { return ResultCells[1].FontValue; }
        }

        public Font Font3
        {
            get { return ResultCells[2].FontValue; }
        }

        public Font Font4
        {
            get { return ResultCells[3].FontValue; }
        }

        public Font Font5
        {
            get { return ResultCells[4].FontValue; }
        }

        public Font Font6
        {
            get { return ResultCells[5].FontValue; }
        }

        public Font Font7
        {
            get { return ResultCells[6].FontValue; }
        }

        public Font Font8
        {
            get { return ResultCells[7].FontValue; }
        }

        public InventoryOptimiserStockReportResultRow(int numberOfResult1, int SelectedNumberOfStockResult)
        {
            NumberOfResult1 = numberOfResult1;
            // Marks the row whose NumberOfResult1 equals the study's selected Result1 count.
            IsSelectedInterval = (numberOfResult1 == SelectedNumberOfStockResult);
            // All eight cells are created up front with default values, so the numbered getters
            // always find a cell even for columns that had no entry.
            ResultCells = new InventoryOptimiserStockReportResultCell[8];
            for (int i = 0; i < 8; i++) { ResultCells[i] = new InventoryOptimiserStockReportResultCell(i); }
        }

        public void SetCellValues(int Index, int NumberOfResult1, int NumberOfResult2, double? ResultValue, Color ForeColor, Color BackColor, Font FontValue)
        {
            // An index of 8 or more is ignored, so an entry beyond the table width is dropped
            // without error.
            if (Index < ResultCells.Length)
            {
                ResultCells[Index].NumberOfResult1 = NumberOfResult1;
                ResultCells[Index].NumberOfResult2 = NumberOfResult2;
                ResultCells[Index].ResultValue = ResultValue;
                ResultCells[Index].ForeColor = ForeColor;
                ResultCells[Index].BackColor = BackColor;
                ResultCells[Index].FontValue = FontValue;
            }
        }
    }

    /// <summary>
    /// Holds one grid cell's counts, value and styling. The defaults are zero counts, a null value,
    /// black text on white and regular 9.75pt Calibri, which is what a cell with no entry shows.
    /// </summary>
    public class InventoryOptimiserStockReportResultCell
    {
        public int NumberOfResult1 { get; set; }

        public int NumberOfResult2 { get; set; }

        public double? ResultValue { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Font FontValue { get; set; }

        public InventoryOptimiserStockReportResultCell(int col)
        {
            NumberOfResult1 = 0;
            NumberOfResult2 = 0;
            ResultValue = null;
            ForeColor = Color.Black;
            BackColor = Color.White;
            FontValue = new Font("Calibri", 9.75f, FontStyle.Regular);
        }
    }
}
