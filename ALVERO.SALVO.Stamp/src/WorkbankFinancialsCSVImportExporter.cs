/*
 * Moves the budget treatment settings of a stamp scenario's work bank items between the program
 * and CSV files, in both directions. The constructor settles up to ten custom attribute labels and
 * builds the column header map from them. The same labels are later used as keys into each item's
 * asset attributes during export. GetCSVRecords turns each active item into one export record,
 * writing its twelve treatments as text. MergeRows goes the other way: it finds each imported
 * row's item among the scenario's non-hidden items and turns the treatment text back into enum
 * values through GetTreatmentEnum. Import changes only treatments, and both directions read the
 * scenario given to the constructor.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The first generic argument is the record type GetCSVRecords produces, and the second is the
    /// type that IsRowValid and MergeRows consume, so export and import rows can carry different
    /// property types.
    /// </summary>
    public class WorkbankFinancialsCSVImportExporter : CSVImportExporter<ALVERO.SALVO.Stamp.StampFinancialCSVRecordExport, StampFinancialCSVRecordImport>
    {
       
        /// <summary>
        /// Set once in the constructor. GetCSVRecords reads its active items, while MergeRows
        /// searches its non-hidden items and counts its active ones.
        /// </summary>
        private StampScenario stampScenario;
        /// <summary>
        /// Chooses where the constructor takes the custom labels from: true takes the global asset
        /// defaults, and false takes the label string stored on the scenario's decision.
        /// </summary>
        private bool useDefaults = true;

        /// <summary>
        /// The ten label slots are filled once in the constructor and then serve twice: as custom
        /// column headers in the header map, and as attribute keys in GetCSVRecords. A slot with no
        /// label stays empty.
        /// </summary>
        private string custom1 = string.Empty;
        private string custom2 = string.Empty;
        private string custom3 = string.Empty;
        private string custom4 = string.Empty;
        private string custom5 = string.Empty;
        private string custom6 = string.Empty;
        private string custom7 = string.Empty;
        private string custom8 = string.Empty;
        private string custom9 = string.Empty;
        private string custom10 = string.Empty;

        /// <summary>
        /// Loads the ten custom attribute labels, either from the global asset defaults or from the
        /// scenario's own decision. These labels then name the custom CSV columns and serve as keys
        /// into each asset's attributes.
        /// </summary>
        public WorkbankFinancialsCSVImportExporter(StampScenario stampScenario, bool useDefaults = true) : base()
        {
            // The scenario is stored before the label branch because the else branch reads the
            // decision's labels through this field.
            this.stampScenario = stampScenario;
            this.useDefaults = useDefaults;
            // Either branch below replaces this array, so its size of ten does not limit what the
            // split can return; only the slot checks further down cap the count.
            string[] labels = new string[10];
            if (useDefaults)
            {
                // The defaults branch always gives exactly ten entries, one per slot, even where a
                // default label is blank.
                labels = new string[]
                {
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel1, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel2, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel3, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel4, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel5, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel6, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel7, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel8, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel9, 
                    ALVERO.SALVO.Common.DefaultManager.AssetDefaults.CustomAttributeLabel10,
                };
            }
            else
            {
                // Empty entries are dropped, so later labels move up a slot. For example "A||||B"
                // gives custom1 = "A" and custom2 = "B".
                string[] separators = new string[1] { "||" };
                // The split may return more than ten labels. Entries past the tenth have no slot
                // and are never read by the checks below.
                labels = this.stampScenario.StampDecision.CustomLabels.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            }

            // Fewer than ten labels leave the remaining slots empty, and empty slots get no column
            // in the header map.
            if(labels.Length >= 1)
            {
                this.custom1 = labels[0];
            }
            if (labels.Length >= 2)
            {
                this.custom2 = labels[1];
            }
            if (labels.Length >= 3)
            {
                this.custom3 = labels[2];
            }
            if (labels.Length >= 4)
            {
                this.custom4 = labels[3];
            }
            if (labels.Length >= 5)
            {
                this.custom5 = labels[4];
            }
            if (labels.Length >= 6)
            {
                this.custom6 = labels[5];
            }
            if (labels.Length >= 7)
            {
                this.custom7 = labels[6];
            }
            if (labels.Length >= 8)
            {
                this.custom8 = labels[7];
            }
            if (labels.Length >= 9)
            {
                this.custom9 = labels[8];
            }
            if (labels.Length >= 10)
            {
                this.custom10 = labels[9];
            }
            // The map is built only after all ten slots are final. Nothing in this class rebuilds
            // it later, so a label change takes effect only in a new instance.
            this.HeaderNameMap = BuildHeaderNameMap(custom1, custom2, custom3, custom4, custom5, custom6, custom7, custom8, custom9, custom10);
            
        }
        
        

        /// <summary>
        /// Every row is accepted here. Unmatched rows are counted during the merge instead of being
        /// rejected at this point.
        /// </summary>
        public override bool IsRowValid(StampFinancialCSVRecordImport row, ref string msg)
        {

            return true;
        }

        /// <summary>
        /// Read from DefaultManager on every access rather than cached here. GetTreatmentEnum reads
        /// it again for each comparison, so the labels compared are the ones current at import
        /// time.
        /// </summary>
        private StampDefaults StampDefaults
        {
            get
            {
                return ALVERO.SALVO.Common.DefaultManager.StampDefaults;
            }
        }

        /// <summary>
        /// Export writes the budget label for each category, and import reads it back by trimmed,
        /// case-insensitive comparison against the configured labels.
        /// </summary>
        private string GetTreatmentString(StampCostTreatmentEnum treatment)
        {
            // If two categories share the same label text, re-importing that text gives whichever
            // category GetTreatmentEnum checks first, not necessarily the one that was exported.
            return StampBusiness.GetBudgetLabel(treatment);
        }
        /// <summary>
        /// Order matters: the configured labels are checked first, so a configured label wins over
        /// any legacy token that reads the same. Matching trims and ignores case, so " opex " and
        /// "OpEx" match alike.
        /// </summary>
        private StampCostTreatmentEnum GetTreatmentEnum(string csvValue)
        {
            // Each branch trims and upper-cases both sides again. With a configured CapEx label of
            // "Capital", a cell of " capital " matches here and returns CapEx.
            if (csvValue.Trim().ToUpper() == StampDefaults.CapExLabel.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CapEx;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OpExLabel.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.OpEx;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.RiskExLabel.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.RiskEx;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExLabel.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.OtherEx;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel1.ToUpper().Trim())
            {
                // The first three custom expense labels come from named properties, and slots four
                // to ten come from OtherExpenseLabelN with the slot number. All ten are compared
                // in the same way.
                return StampCostTreatmentEnum.CustomEx1;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel2.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx2;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabel3.ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx3;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(4).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx4;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(5).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx5;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(6).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx6;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(7).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx7;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(8).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx8;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(9).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx9;
            }
            else if (csvValue.Trim().ToUpper() == StampDefaults.OtherExpenseLabelN(10).ToUpper().Trim())
            {
                return StampCostTreatmentEnum.CustomEx10;
            }
            //Generic ones for legacy deails
            else if (csvValue.Trim().ToUpper() == "OTHEREX1" || csvValue.Trim().ToUpper() == "CUSTOMEX1" || csvValue.Trim().ToUpper() == "CUSTEX1")
            {
                // Three legacy spellings are accepted for each custom slot, so "OtherEx1",
                // "CustomEx1" and "CustEx1" all give CustomEx1. The tests use exact equality, so
                // "OTHEREX10" does not stop at this branch and reaches its own branch further
                // down.
                return StampCostTreatmentEnum.CustomEx1;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX2" || csvValue.Trim().ToUpper() == "CUSTOMEX2" || csvValue.Trim().ToUpper() == "CUSTEX2")
            {
                return StampCostTreatmentEnum.CustomEx2;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX3" || csvValue.Trim().ToUpper() == "CUSTOMEX3" || csvValue.Trim().ToUpper() == "CUSTEX3")
            {
                return StampCostTreatmentEnum.CustomEx3;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX4" || csvValue.Trim().ToUpper() == "CUSTOMEX4" || csvValue.Trim().ToUpper() == "CUSTEX4")
            {
                return StampCostTreatmentEnum.CustomEx4;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX5" || csvValue.Trim().ToUpper() == "CUSTOMEX5" || csvValue.Trim().ToUpper() == "CUSTEX5")
            {
                return StampCostTreatmentEnum.CustomEx5;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX6" || csvValue.Trim().ToUpper() == "CUSTOMEX6" || csvValue.Trim().ToUpper() == "CUSTEX6")
            {
                return StampCostTreatmentEnum.CustomEx6;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX7" || csvValue.Trim().ToUpper() == "CUSTOMEX7" || csvValue.Trim().ToUpper() == "CUSTEX7")
            {
                return StampCostTreatmentEnum.CustomEx7;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX8" || csvValue.Trim().ToUpper() == "CUSTOMEX8" || csvValue.Trim().ToUpper() == "CUSTEX8")
            {
                return StampCostTreatmentEnum.CustomEx8;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX9" || csvValue.Trim().ToUpper() == "CUSTOMEX9" || csvValue.Trim().ToUpper() == "CUSTEX9")
            {
                return StampCostTreatmentEnum.CustomEx9;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX10" || csvValue.Trim().ToUpper() == "CUSTOMEX10" || csvValue.Trim().ToUpper() == "CUSTEX10")
            {
                return StampCostTreatmentEnum.CustomEx10;
            }
            else if(csvValue.Trim().ToUpper() == "OPEX" || csvValue.Trim().ToUpper() == "OP")
            {
                // Short forms are accepted for the base categories: "op" gives OpEx, and "risk" or
                // "R" gives RiskEx. These checks come after the configured labels, so a configured
                // label spelt "R" would claim that text first.
                return StampCostTreatmentEnum.OpEx;
            }
            else if (csvValue.Trim().ToUpper() == "RISKEX" || csvValue.Trim().ToUpper() == "RISK" || csvValue.Trim().ToUpper() == "R")
            {
                return StampCostTreatmentEnum.RiskEx;
            }
            else if (csvValue.Trim().ToUpper() == "OTHEREX" || csvValue.Trim().ToUpper() == "OTHER")
            {
                // "other" also gives OtherEx. Because equality is exact, numbered tokens such as
                // "OTHEREX3" were already handled above and never reach this branch.
                return StampCostTreatmentEnum.OtherEx;
            }
            else 
            {
                
                // Any text that no earlier branch recognises becomes CapEx, so a misspelt cell
                // such as "OpExx" is imported as CapEx. Text such as "CAPEX" only reaches this
                // point when the configured CapEx label differs from it.
                return StampCostTreatmentEnum.CapEx;
            }

        }

        /// <summary>
        /// Keeps the current treatment when the cell is blank, so it neither matches an unused
        /// (blank) expense label nor falls through to CapEx.
        /// </summary>
        private StampCostTreatmentEnum GetTreatmentEnum(string csvValue, StampCostTreatmentEnum current)
        {
            // IsNullOrWhiteSpace also covers a null cell, for example from a column absent in the
            // file, so such a value never reaches the Trim calls in the other overload.
            if (string.IsNullOrWhiteSpace(csvValue))
            {
                return current;
            }
            // Non-blank text goes through the full label chain. Unknown text there ends as CapEx
            // rather than keeping the current value.
            return GetTreatmentEnum(csvValue);
        }

        /// <summary>
        /// Maps each record property to its CSV header text. The fixed columns take their header
        /// from the import property name. Each custom column takes its configured label as the
        /// header, so renaming a label changes the column the file must use.
        /// </summary>
        public static Dictionary<PropertyInfo, string> BuildHeaderNameMap(string custom1, 
            string custom2, 
            string custom3, 
            string custom4, 
            string custom5, 
            string custom6, 
            string custom7, 
            string custom8, 
            string custom9, 
            string custom10)
        {

            // The method is static and builds a fresh dictionary from its arguments alone, so it
            // needs neither an instance nor a scenario.
            Dictionary<PropertyInfo, string> headerNameMap = new Dictionary<PropertyInfo, string>();
            

            // Each fixed column's header equals its property name, because nameof yields only the
            // member name. Naming a property through the export or the import type gives the same
            // text, for example "AssetID" either way.
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetPath), 
                nameof(StampFinancialCSVRecordExport.AssetPath), 
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetID),
                nameof(StampFinancialCSVRecordImport.AssetID),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetName),
                nameof(StampFinancialCSVRecordExport.AssetName),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PlannedTaskID),
                nameof(StampFinancialCSVRecordImport.PlannedTaskID),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PlannedTaskName),
                nameof(StampFinancialCSVRecordExport.PlannedTaskName),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PlannedDirectCost1Treatment),
                nameof(StampFinancialCSVRecordImport.PlannedDirectCost1Treatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PlannedPenaltyCostTreatment),
                nameof(StampFinancialCSVRecordImport.PlannedPenaltyCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PlannedDowntimeCostTreatment),
                nameof(StampFinancialCSVRecordImport.PlannedDowntimeCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.EndOfLifeCostTreatment),
                nameof(StampFinancialCSVRecordImport.EndOfLifeCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.ContinuousCostTreatment),
                nameof(StampFinancialCSVRecordImport.ContinuousCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.DiscreteCostTreatment),
                nameof(StampFinancialCSVRecordImport.DiscreteCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PerformanceCostTreatment),
                nameof(StampFinancialCSVRecordImport.PerformanceCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.ContinuousBenefitTreatment),
                nameof(StampFinancialCSVRecordImport.ContinuousBenefitTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.DiscreteBenefitTreatment),
                nameof(StampFinancialCSVRecordImport.DiscreteBenefitTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.RiskDirectCost1Treatment),
                nameof(StampFinancialCSVRecordImport.RiskDirectCost1Treatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.RiskPenaltyCostTreatment),
                nameof(StampFinancialCSVRecordImport.RiskPenaltyCostTreatment),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.RiskDowntimeCostTreatment),
                nameof(StampFinancialCSVRecordImport.RiskDowntimeCostTreatment),
                ref headerNameMap);
            // ValidationMessage and the asset, decision and text columns below are written on
            // export, but MergeRows reads none of them.
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.ValidationMessage),
                nameof(StampFinancialCSVRecordExport.ValidationMessage),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetInstallDate),
                nameof(StampFinancialCSVRecordExport.AssetInstallDate),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetRemoveDate),
                nameof(StampFinancialCSVRecordExport.AssetRemoveDate),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetDescription),
                nameof(StampFinancialCSVRecordExport.AssetDescription),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetType),
                nameof(StampFinancialCSVRecordExport.AssetType),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.AssetLocation),
                nameof(StampFinancialCSVRecordExport.AssetLocation),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.DecisionRef),
                nameof(StampFinancialCSVRecordExport.DecisionRef),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.VersionRef),
                nameof(StampFinancialCSVRecordExport.VersionRef),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.DecisionName),
                nameof(StampFinancialCSVRecordExport.DecisionName),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.ModuleType),
                nameof(StampFinancialCSVRecordExport.ModuleType),
                ref headerNameMap);
            // SourceID is the third matching key on import, alongside AssetID and PlannedTaskID. A
            // row can still match without it through the fallback lookup.
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.SourceID),
                nameof(StampFinancialCSVRecordImport.SourceID),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.PrimaryDriver),
                nameof(StampFinancialCSVRecordExport.PrimaryDriver),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.DecisionExplanation),
                nameof(StampFinancialCSVRecordExport.DecisionExplanation),
                ref headerNameMap);
            AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.ImplementationActions),
                nameof(StampFinancialCSVRecordExport.ImplementationActions),
                ref headerNameMap);

            #region Custom Attributes
            // Blank or whitespace-only labels are left out, so those custom columns are neither
            // written nor read.
            if (!string.IsNullOrWhiteSpace(custom1))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom1),
                                    custom1,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom2))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom2),
                                    custom2,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom3))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom3),
                                    custom3,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom4))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom4),
                                    custom4,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom5))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom5),
                                    custom5,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom6))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom6),
                                    custom6,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom7))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom7),
                                    custom7,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom8))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom8),
                                    custom8,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom9))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom9),
                                    custom9,
                                    ref headerNameMap);
            }
            if (!string.IsNullOrWhiteSpace(custom10))
            {
                AddPropertiesToMapper(nameof(StampFinancialCSVRecordExport.Custom10),
                                    custom10,
                                    ref headerNameMap);
            }
            #endregion
            return headerNameMap;
        }

        /// <summary>
        /// Each row updates at most one existing work bank item and never creates one. Only the
        /// treatment columns are applied; the asset and descriptive columns are read only for
        /// matching.
        /// </summary>
        public override bool MergeRows(List<StampFinancialCSVRecordImport> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            // Only rowCount is reset at the start; it counts rows that updated an item.
            rowCount = 0;

            // Rows are handled in file order. When two rows match the same item, the later row's
            // non-blank treatments overwrite those of the earlier row.
            foreach (var row in rows)
            {
                // The first match uses asset, task and source. If several visible items share
                // these keys, only the first one found is updated.
                StampWorkBankItem existingWorkBankItem = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID && wbi.SourceID == row.SourceID);

                // The fallback runs only when no item matches all three keys. It ignores SourceID,
                // so a row with asset A, task T and an unknown source still updates the first
                // visible item that has A and T.
                if (existingWorkBankItem == null)
                {
                    //Match only on Asset and Task
                    existingWorkBankItem = stampScenario.WorkbankItemsNotHidden.FirstOrDefault(wbi => wbi.AssetID == row.AssetID && wbi.PlannedTaskID == row.PlannedTaskID);
                }
                
                // Neither lookup searches hidden items, so a row that belongs to a hidden item is
                // counted as unmatched.
                if (existingWorkBankItem != null)
                {
                    try
                    {
                        // The flag is set before the twelve assignments and cleared in finally, so
                        // it is reset even if an assignment throws partway through.
                        existingWorkBankItem.bulkPropertyUpdating = true;
                        // A blank or null cell keeps the item's current value. A file with only
                        // some treatment columns filled therefore changes just those treatments.
                        existingWorkBankItem.PlannedDirectCost1Treatment = GetTreatmentEnum(row.PlannedDirectCost1Treatment, existingWorkBankItem.PlannedDirectCost1Treatment);
                        existingWorkBankItem.PlannedPenaltyCostTreatment = GetTreatmentEnum(row.PlannedPenaltyCostTreatment, existingWorkBankItem.PlannedPenaltyCostTreatment);
                        existingWorkBankItem.PlannedDowntimeCostTreatment = GetTreatmentEnum(row.PlannedDowntimeCostTreatment, existingWorkBankItem.PlannedDowntimeCostTreatment);
                        existingWorkBankItem.EndOfLifeCostTreatment = GetTreatmentEnum(row.EndOfLifeCostTreatment, existingWorkBankItem.EndOfLifeCostTreatment);
                        existingWorkBankItem.ContinuousCostTreatment = GetTreatmentEnum(row.ContinuousCostTreatment, existingWorkBankItem.ContinuousCostTreatment);
                        existingWorkBankItem.DiscreteCostTreatment = GetTreatmentEnum(row.DiscreteCostTreatment, existingWorkBankItem.DiscreteCostTreatment);
                        existingWorkBankItem.PerformanceCostTreatment = GetTreatmentEnum(row.PerformanceCostTreatment, existingWorkBankItem.PerformanceCostTreatment);
                        existingWorkBankItem.ContinuousBenefitTreatment = GetTreatmentEnum(row.ContinuousBenefitTreatment, existingWorkBankItem.ContinuousBenefitTreatment);
                        existingWorkBankItem.DiscreteBenefitTreatment = GetTreatmentEnum(row.DiscreteBenefitTreatment, existingWorkBankItem.DiscreteBenefitTreatment);
                        existingWorkBankItem.RiskDirectCost1Treatment = GetTreatmentEnum(row.RiskDirectCost1Treatment, existingWorkBankItem.RiskDirectCost1Treatment);
                        existingWorkBankItem.RiskPenaltyCostTreatment = GetTreatmentEnum(row.RiskPenaltyCostTreatment, existingWorkBankItem.RiskPenaltyCostTreatment);
                        existingWorkBankItem.RiskDowntimeCostTreatment = GetTreatmentEnum(row.RiskDowntimeCostTreatment, existingWorkBankItem.RiskDowntimeCostTreatment);

                        // The count rises only after all twelve assignments succeed. If one
                        // throws, the finally block still runs, but the exception leaves
                        // MergeRows, so validation is skipped and later rows are not processed.
                        rowCount++;
                    }
                    finally
                    {
                        existingWorkBankItem.bulkPropertyUpdating = false;
                    }
                    // Validation runs once, after the flag is cleared, so it sees all twelve new
                    // treatments together rather than each one in turn.
                    existingWorkBankItem.ValidateFinancialControls();
                }
                else
                {
                    // This counter is only incremented here and never reset, so it starts from the
                    // value the caller passes in.
                    unmatchedRowCount++;
                }
            }

            // Gaps are counted against active items, while matching searched items that are not
            // hidden. For example, 10 active items and 7 updated rows give 3 missing. Two rows
            // that match the same item are both counted in rowCount.
            missingRowCount = stampScenario.WorkbankItemsActive.Count() - rowCount;
            // Success is reported whatever the counts, so callers learn of unmatched or missing
            // rows only from the counters. missingRowCount can be negative: 10 active items and 12
            // updated rows give -2.
            return true;
        }


        /// <summary>
        /// Exports one record per active work bank item, writing each treatment as its budget
        /// label.
        /// </summary>
        public override List<StampFinancialCSVRecordExport> GetCSVRecords()
        {
            // Only active items are exported, the same set MergeRows counts for missingRowCount.
            // Re-importing an unchanged export in which every row finds its item therefore reports
            // zero missing.
            List<StampFinancialCSVRecordExport> csvRecords = new List<StampFinancialCSVRecordExport>();

            foreach (StampWorkBankItem item in stampScenario.WorkbankItemsActive)
            {

                // If an item's AssetAttributes text is null or empty, the lookup is skipped and
                // all ten custom cells are exported blank.
                string custom1String = string.Empty;
                string custom2String = string.Empty;
                string custom3String = string.Empty;
                string custom4String = string.Empty;
                string custom5String = string.Empty;
                string custom6String = string.Empty;
                string custom7String = string.Empty;
                string custom8String = string.Empty;
                string custom9String = string.Empty;
                string custom10String = string.Empty;

                // Attribute values are found by using the configured label as the key. A label
                // with no matching attribute exports as an empty cell.
                if (!string.IsNullOrEmpty(item.AssetAttributes))
                {
                    // The dictionary is fetched once per item and reused for all ten lookups.
                    var dict = item.AssetAttributesDict;

                    // A label equal to an attribute key copies that attribute's value. For
                    // example, custom1 = "Region" and the attributes {Region: North} give Custom1
                    // = "North".
                    if (dict.ContainsKey(custom1))
                    {
                        custom1String = dict[custom1];
                    }
                    if (dict.ContainsKey(custom2))
                    {
                        custom2String = dict[custom2];
                    }
                    if (dict.ContainsKey(custom3))
                    {
                        custom3String = dict[custom3];
                    }
                    if (dict.ContainsKey(custom4))
                    {
                        custom4String = dict[custom4];
                    }
                    if (dict.ContainsKey(custom5))
                    {
                        custom5String = dict[custom5];
                    }
                    if (dict.ContainsKey(custom6))
                    {
                        custom6String = dict[custom6];
                    }
                    if (dict.ContainsKey(custom7))
                    {
                        custom7String = dict[custom7];
                    }
                    if (dict.ContainsKey(custom8))
                    {
                        custom8String = dict[custom8];
                    }
                    if (dict.ContainsKey(custom9))
                    {
                        custom9String = dict[custom9];
                    }
                    if (dict.ContainsKey(custom10))
                    {
                        custom10String = dict[custom10];
                    }
                }

                string decisionExplanation = string.Empty;
                string implementationActions = string.Empty;
                // Decision text is filled only for items with a feeder study; all other items
                // export these columns empty.
                if (item.HasFeederStudy)
                {
                    // HasFeederStudy is checked first, so DecisionVersion is read only for items
                    // that have a feeder study.
                    decisionExplanation = item.DecisionVersion.DecisionExplanation;
                    implementationActions = item.DecisionVersion.ImplementationActions;
                }
                    

                // Dates use a day/month/year pattern. In a .NET custom format the slash is
                // replaced by the current culture's date separator, and a missing remove date
                // gives an empty cell. ModuleType holds the localised description of the item
                // type, not the enum name.
                csvRecords.Add(new StampFinancialCSVRecordExport()
                {
                    AssetPath = item.AssetPath,
                    AssetID = item.AssetID,
                    AssetName = item.AssetName,
                    PlannedTaskID = item.PlannedTaskID,
                    PlannedTaskName = item.PlannedTaskName,
                    PlannedDirectCost1Treatment = GetTreatmentString(item.PlannedDirectCost1Treatment),
                    PlannedPenaltyCostTreatment = GetTreatmentString(item.PlannedPenaltyCostTreatment),
                    PlannedDowntimeCostTreatment = GetTreatmentString(item.PlannedDowntimeCostTreatment),
                    EndOfLifeCostTreatment = GetTreatmentString(item.EndOfLifeCostTreatment),
                    ContinuousCostTreatment = GetTreatmentString(item.ContinuousCostTreatment),
                    DiscreteCostTreatment = GetTreatmentString(item.DiscreteCostTreatment),
                    PerformanceCostTreatment = GetTreatmentString(item.PerformanceCostTreatment),
                    ContinuousBenefitTreatment = GetTreatmentString(item.ContinuousBenefitTreatment),
                    DiscreteBenefitTreatment = GetTreatmentString(item.DiscreteBenefitTreatment),
                    RiskDirectCost1Treatment = GetTreatmentString(item.RiskDirectCost1Treatment),
                    RiskPenaltyCostTreatment = GetTreatmentString(item.RiskPenaltyCostTreatment),
                    RiskDowntimeCostTreatment = GetTreatmentString(item.RiskDowntimeCostTreatment),
                    ValidationMessage = item.ValidationErrorsString,
                    AssetInstallDate = item.AssetInstallDate.ToString("dd/MM/yyyy"),
                    AssetRemoveDate = item.AssetRemoveDate == null ? "" : item.AssetRemoveDate.Value.ToString("dd/MM/yyyy"),
                    AssetDescription = item.AssetDescription,
                    AssetLocation = item.AssetLocation,
                    AssetType = item.AssetType,
                    DecisionRef = item.DecisionRef,
                    VersionRef = item.DecisionVersionRef,
                    DecisionName = item.DecisionName,
                    ModuleType = ALVERO.SALVO.Common.EnumUtils.GetDescriptionLocalised(item.WorkBankItemType),
                    SourceID = item.SourceID,
                    PrimaryDriver = item.PrimaryDriver,
                    DecisionExplanation = decisionExplanation,
                    ImplementationActions = implementationActions,
                    Custom1 = custom1String,
                    Custom2 = custom2String,
                    Custom3 = custom3String,
                    Custom4 = custom4String,
                    Custom5 = custom5String,
                    Custom6 = custom6String,
                    Custom7 = custom7String,
                    Custom8 = custom8String,
                    Custom9 = custom9String,
                    Custom10 = custom10String,
                });
            }

            // Each call builds a new list of newly created records, so editing them does not
            // change the scenario's items.
            return csvRecords;
        }

      
    }
}
