/*
 * Exports and re-imports the dependency group and priority of a StampScenario's workbank items
 * through CSV rows. GetCSVRecords writes one record per item in WorkbankItemsActive. MergeRows
 * looks each imported row up in WorkbankItemsNotHidden by AssetID and PlannedTaskID, copies both
 * dependency fields while bulkPropertyUpdating is raised, and then revalidates the item's
 * dependencies. The scenario given to the constructor is the only state the class holds.
 */
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.Stamp
{
    // Contains rules for a specific csv used to extract or modify dependencies from the stamp module
    public class WorkbankDependenciesCSVImportExporter : CSVImportExporter<StampDependenciesCSVRecordExport, StampDependenciesCSVRecordImport>
    {
        private StampScenario stampScenario;

        public WorkbankDependenciesCSVImportExporter(StampScenario stampScenario)
        {
            this.stampScenario = stampScenario;
        }

        /// <summary>
        /// Every row passes here; a row whose keys match no item is only noticed later, as an
        /// unmatched row in MergeRows.
        /// </summary>
        public override bool IsRowValid(StampDependenciesCSVRecordImport row, ref string msg)
        {

            return true;
        }


        /// <summary>
        /// rowCount is reset to 0 and counts the rows applied, while unmatchedRowCount is added to
        /// rather than reset. msg is never set, and the method returns true whatever the rows held.
        /// </summary>
        public override bool MergeRows(List<StampDependenciesCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            rowCount = 0;
            foreach (var row in rows)
            {
                // Because of FirstOrDefault, when two non-hidden items share both keys only the
                // first is updated, and when two rows share the same keys the later row's values
                // are the ones left in place.
                StampWorkBankItem foundWorkbankItem = stampScenario.WorkbankItemsNotHidden
                    .Where(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID)
                    .FirstOrDefault();

                // Unmatched rows are skipped and counted in unmatchedRowCount; missingRowCount is
                // left as the caller passed it.
                if (foundWorkbankItem == null)
                    unmatchedRowCount++;
                if (foundWorkbankItem != null)
                {
                    try
                    {
                        foundWorkbankItem.bulkPropertyUpdating = true;

                        foundWorkbankItem.DependencyGroupID1 = row.DependencyGroup1;
                        // A null priority in the row is assigned as is rather than skipped, so it
                        // replaces the item's existing priority.
                        foundWorkbankItem.DependencyPriority1 = row.DependencyPriority1;

                        rowCount++;
                    }
                    finally
                    {
                        foundWorkbankItem.bulkPropertyUpdating = false;
                    }
                    // Runs after the flag is lowered in finally, so validation sees both new
                    // values together, and the flag cannot stay raised if a setter throws.
                    foundWorkbankItem.ValidateItemDependencies();
                    
                }

            }

            return true;
        }

        public override List<StampDependenciesCSVRecordExport> GetCSVRecords()
        {
            List<StampDependenciesCSVRecordExport> records = new List<StampDependenciesCSVRecordExport>();

            // Export walks WorkbankItemsActive while MergeRows matches against
            // WorkbankItemsNotHidden, so the exported items and the importable items need not be
            // the same set.
            foreach (StampWorkBankItem wbi in stampScenario.WorkbankItemsActive)
            {
                                
                // The "/" in the dd/MM/yyyy format is the current culture's date separator, and a
                // missing removal date becomes an empty string.
                records.Add(new StampDependenciesCSVRecordExport()
                {
                    AssetID = wbi.AssetID,
                    AssetName = wbi.AssetName,
                    PlannedTaskID = wbi.PlannedTaskID,
                    PlannedTaskName = wbi.PlannedTaskName,
                    DependencyGroup1 = wbi.DependencyGroupID1,
                    DependencyPriority1 = wbi.DependencyPriority1,

                    ValidationMessage = wbi.ValidationErrorsString,
                    AssetInstallDate = wbi.AssetInstallDate.ToString("dd/MM/yyyy"),
                    AssetRemoveDate = wbi.AssetRemoveDate==null?"": wbi.AssetRemoveDate.Value.ToString("dd/MM/yyyy"),
                    AssetDescription = wbi.AssetDescription,
                    AssetLocation = wbi.AssetLocation,
                    AssetType = wbi.AssetType
                });
            }

            return records;
        }

    }
}
