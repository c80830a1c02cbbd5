/*
 * Moves a StampDecision's manual task cashflows to and from CSV rows. IsRowValid caps text fields
 * at 100 characters. MergeRows then writes rows into ManualTaskCashflows, either replacing them or
 * updating matches, and flags the master work bank items the rows name. GetCSVRecords does the
 * reverse, with 1-based CSV time units mapped to the 0-based LocalPeriodNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    public class ManualTaskCashflowsCSVImportExporter : CSVImportExporter<StampManualTaskCashflowsCSVRecord, StampManualTaskCashflowsCSVRecord>
    {
        private StampDecision stampDecision;
        /// <summary>
        /// Decides whether MergeRows clears all manual cashflows first or merges into them; the
        /// constructor always overwrites this default.
        /// </summary>
        private bool replaceAll = true;

        public ManualTaskCashflowsCSVImportExporter(StampDecision stampDecision, bool replaceAll)
        {
            this.stampDecision = stampDecision;
            this.replaceAll = replaceAll;
        }

        /// <summary>
        /// Fails and appends a translated message naming the property only above 100 characters; a
        /// null value passes, since the lifted comparison with null is false.
        /// </summary>
        private bool ValidatePropertyLength(string propertyValue, string propertyName, ref StringBuilder sb)
        {
            if (propertyValue?.Length > 100)
            {
                sb.AppendLine(TranslationManager.GetTranslation("Stamp.Message.WorkBankItem.TooLong", new object[] 
                    { propertyName }));
                return false;
            }
            else
            {
                return true;
            }
        }

        public override bool IsRowValid(StampManualTaskCashflowsCSVRecord row, ref string msg)
        {
            // &= rather than && keeps checking after a failure, so all too-long messages are
            // gathered; PlannedTaskID is not checked.
            StringBuilder sb = new StringBuilder();
            var b = ValidatePropertyLength(row.AssetID, "AssetID", ref sb);
            b &= ValidatePropertyLength(row.TimingType, "TimingType", ref sb);
            b &= ValidatePropertyLength(row.Measure, "Measure", ref sb);
            b &= ValidatePropertyLength(row.SourceID, "SourceID", ref sb);

            if (!b)
            {
                msg = String.Format("{0}-{1}-{2}: {3}", row.AssetID, row.PlannedTaskID, row.SourceID, sb);
            }
            return b;
        }
        /// <summary>
        /// The two special names are compared after trimming and upper-casing; other text is parsed
        /// case-insensitively, so an unknown or empty name throws from Enum.Parse.
        /// </summary>
        private StampCategoryEnum
        GetCategoryEnum(String csvValue)
        {
            // Deal with case where enum value changed after the CSV files was defined. The mapping will need to be revised if the CSV is changed too
            if (csvValue.Trim().ToUpper() == "CONDITIONGRADE") return StampCategoryEnum.NonFinancialConditionGrade;
            else if (csvValue.Trim().ToUpper() == "DOWNTIMEDURATION") return StampCategoryEnum.NonFinancialDowntimeDuration;
            else return (StampCategoryEnum)Enum.Parse(typeof(StampCategoryEnum), csvValue, true);
        }
        public override bool MergeRows(List<StampManualTaskCashflowsCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount,
            ref int missingRowCount)
        {
            rowCount = 0;

            // Replace mode: the file becomes the whole set, and every work bank item loses its
            // manual flags so only items named in the file regain them below.
            if (replaceAll == true)
            {
                stampDecision.ManualTaskCashflows.Clear();
                // if required reset the WorkBankItems
                foreach (var workbankitem in stampDecision.MasterWorkBankItems)
                {
                    workbankitem.HasManualCashflows = false;
                    workbankitem.UseManualCashflows = false;
                }
            }
            // Now add all the rows from the file in
            foreach (StampManualTaskCashflowsCSVRecord row in rows)
            {
                // A blank source ID takes TempSourceID before matching, so both the cashflow and
                // work bank item lookups use it.
                if (string.IsNullOrEmpty(row.SourceID))
                {
                    row.SourceID = stampDecision.TempSourceID;
                }
                if (!String.IsNullOrEmpty(row.Measure)) row.Measure = row.Measure.Trim().ToUpper();
                StampCategoryEnum row_category = GetCategoryEnum(row.Category);
                bool rowAlreadyExists = false;
                // All seven keys must agree, with the 1-based TimeUnit shifted down: TimeUnit 3
                // matches LocalPeriodNumber 2. A match only has its Amount replaced.
                StampTaskCashflow existingCashflow = stampDecision.ManualTaskCashflows.FirstOrDefault(x => 
                    x.AssetID == row.AssetID && x.PlannedTaskID == row.PlannedTaskID && x.SourceID == row.SourceID
                    &&  x.Tag == row.TimingType  &&  x.LocalPeriodNumber == row.TimeUnit-1
                    && x.Category == row_category && x.Measure == row.Measure);
                if (existingCashflow != null)
                {
                    existingCashflow.Amount = row.Amount;
                    rowAlreadyExists = true;
                }
                if (rowAlreadyExists == false)
                {
                    stampDecision.ManualTaskCashflows.Add(
                    new StampTaskCashflow(stampDecision.Session, row.AssetID, row.PlannedTaskID, row.TimingType,
                        row.TimeUnit-1, row_category, row.Measure, row.Amount, row.SourceID));
                }
                StampCandidateWorkBankItem nextWorkbankitem = stampDecision.MasterWorkBankItems.FirstOrDefault(wbi =>
                    wbi.SourceID == row.SourceID
                    && wbi.AssetID == row.AssetID
                    && wbi.PlannedTaskID == row.PlannedTaskID);
                // The cashflow above is kept even without a work bank item; unmatchedRowCount is
                // not reset here, so it adds onto the value passed in.
                if (nextWorkbankitem != null)
                {
                    nextWorkbankitem.HasManualCashflows = true;
                    nextWorkbankitem.UseManualCashflows = true;
                    rowCount += 1;
                }
                else
                {
                    unmatchedRowCount += 1;
                }
            }
            // In merge mode, flags set by earlier imports also keep items out of this count.
            missingRowCount = stampDecision.MasterWorkBankItems.Count(wbi => (wbi.IsImportedTask || wbi.IsCompiledTask) && !wbi.HasManualCashflows);
            return true;

        }

        public override  List<StampManualTaskCashflowsCSVRecord> GetCSVRecords()
        {
 
            List<StampManualTaskCashflowsCSVRecord> output = new List<StampManualTaskCashflowsCSVRecord>();
            foreach (var item in stampDecision.ManualTaskCashflows)
            {
                // Cashflows without a source ID take it from the matching work bank item
                if (string.IsNullOrEmpty(item.SourceID))
                {
                    // The back-filled ID is written onto the stored cashflow itself, taken from
                    // the first item with the same asset and task.
                    StampCandidateWorkBankItem existingWorkbankitem = stampDecision.MasterWorkBankItems.FirstOrDefault(x => x.AssetID == item.AssetID
                        && x.PlannedTaskID == item.PlannedTaskID);
                    if (existingWorkbankitem != null)
                    {
                        item.SourceID = existingWorkbankitem.SourceID;
                    }
                }
                // TimeUnit undoes MergeRows' shift, and Category is written by enum name, which
                // GetCategoryEnum parses back.
                output.Add(new StampManualTaskCashflowsCSVRecord
                {
                    AssetID = item.AssetID,
                    PlannedTaskID = item.PlannedTaskID,
                    TimingType = item.Tag,
                    TimeUnit = item.LocalPeriodNumber + 1, // show 1-index for user
                    Category = item.Category.ToString(),
                    Measure = item.Measure,
                    Amount = item.Amount,
                    SourceID = item.SourceID
                });
            }
            return output;
        }


    }
}
