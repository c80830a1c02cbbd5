/*
 * Produces an example CSV for manual task cashflows instead of real data. GetCSVRecords builds
 * blank template rows holding sample timing types, time units, measure names and category names
 * taken from the decision. Import does nothing: IsRowValid accepts any row and MergeRows changes
 * no cashflows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    public class ManualTaskCashflowsExampleListCSVImportExporter : CSVImportExporter<StampManualTaskCashflowsCSVRecord, StampManualTaskCashflowsCSVRecord>
    {
        private StampDecision stampDecision;

        public ManualTaskCashflowsExampleListCSVImportExporter(StampDecision stampDecision)
        {
            this.stampDecision = stampDecision;
        }

        public override bool IsRowValid(StampManualTaskCashflowsCSVRecord row, ref string msg)
        {
            return true;
        }
        private StampCategoryEnum
        GetCategoryEnum(String csvValue)
        {
            // Deal with case where enum value changed after the CSV files was defined. The mapping will need to be revised if the CSV is changed too
            if (csvValue.Trim().ToUpper() == "CONDITIONGRADE") return StampCategoryEnum.NonFinancialConditionGrade;
            else if (csvValue.Trim().ToUpper() == "DOWNTIMEDURATION") return StampCategoryEnum.NonFinancialDowntimeDuration;
            else return (StampCategoryEnum)Enum.Parse(typeof(StampCategoryEnum), csvValue, true);
        }
        /// <summary>
        /// Importing this list adds nothing: rowCount is zeroed and the other counts stay as passed
        /// in.
        /// </summary>
        public override bool MergeRows(List<StampManualTaskCashflowsCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount,
            ref int missingRowCount)
        {
            rowCount = 0;  // The number of cashflow rows added

            return true;
            
        }

        public override List<StampManualTaskCashflowsCSVRecord> GetCSVRecords()
        {
            List<StampManualTaskCashflowsCSVRecord> output = new List<StampManualTaskCashflowsCSVRecord>();
            var measures = stampDecision.AvailableNonFinancialsInUse.ToArray();
            var categories = StampObjective.c_allCoreCategories.ToArray();

 
            // Enough rows for every period, every measure, and every category plus two; e.g.
            // horizon 10, 3 measures and 5 categories gives max(10, max(3, 7)) = 10 rows.
            int numrows = Math.Max(stampDecision.PlanningHorizon, Math.Max(measures.Length, categories.Length+2));
            if (numrows < 2) numrows = 2;
            for (int i = 1; i <= numrows; i++)
            {
                // Fields start as empty strings so unfilled columns export blank; TimeUnit is set
                // only for rows within the planning horizon.
                StampManualTaskCashflowsCSVRecord row = new StampManualTaskCashflowsCSVRecord
                {
                    AssetID = "",
                    PlannedTaskID = "",
                    Category = "",
                    TimingType = "",
                    Measure = ""
                };
                // Only the first two rows carry a timing type, showing the values Pre and Post.
                if (i == 1) row.TimingType = "Pre";
                else if (i == 2) row.TimingType = "Post";

                if (i <= measures.Length) row.Measure = measures[i - 1].Name;
                if (i <= stampDecision.PlanningHorizon) row.TimeUnit = i;
                // In the example above rows 1 to 5 get core category names, row 6 the
                // CONDITIONGRADE text that GetCategoryEnum maps, and later rows stay blank.
                if (i <= categories.Length)
                {
                    row.Category = categories[i - 1].ToString();
                }
                else if (i == categories.Length + 1)
                {
                    // Make sure it works with an older version
                    row.Category = "CONDITIONGRADE";
                }
                output.Add(row);
            }
            return output;
        }
    }
}
