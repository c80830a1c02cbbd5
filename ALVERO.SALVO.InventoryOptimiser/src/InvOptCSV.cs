/*
 * Moves inventory-optimiser decisions between CSV files and the XPO object model, with one
 * parallel set of routines for spares rows and one for stock rows. On import, a CSVImporter is
 * built around the matching row validator and its header is tested against the expected column
 * list. The rows are then read keyed on ItemID and VersionRef, and each row is validated by
 * collecting messages. The Create...FromCSVRow methods then make or pick a decision version and
 * hand it to the Update...WithCSVRow methods, which copy the row's values into the decision and
 * its selected study. On export, the same column lists, extended with result columns, become the
 * header, and the GetCSVRow methods turn each batch row and its decision back into cells under the
 * same column names the import reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DevExpress.Xpo;

using ALVERO.SALVO.Utils;

using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Every method is static and works only on its arguments plus the KeyColumns list, so the
    /// spares and stock routines can be called in any order and share no other state.
    /// </summary>
    public static class InvOptCSV
    {
        #region Spares
        /// <summary>
        /// Passed to CSVImporter.Import as the row key by both ImportSparesCSV and ImportStockCSV,
        /// so changing this list changes how spares and stock rows are keyed alike; both
        /// expected-column lists begin with these two names.
        /// </summary>
        private static List<string> KeyColumns = new List<string>() { "ItemID", "VersionRef" };

        /// <summary>
        /// Handed to CSVImporter's constructor as the row validator for spares files. It clears
        /// earlier messages first so validating a row again does not pile up duplicates, then runs
        /// every check without stopping at the first failure, so all problems in a row are reported
        /// together. The outcome is stored in row.IsValid and also returned; a row is valid only
        /// when no message was added.
        /// </summary>
        public static bool ValidateSparesCSVRow(ValidatableCSVRow row)
        {
            row.ValidationMessages.Clear();

            // The basics
            if (!CSVUtils.ValueIsPresent(row["ItemID"]))
            {
                row.ValidationMessages.Add("Missing Item ID");
            }

            if (!CSVUtils.ValueIsPresent(row["DecisionName"]))
            {
                row.ValidationMessages.Add("Missing Decision name");
            }

            // The three counts are later read with GetInt and a fallback of 1 in
            // UpdateSparesDecisionWithCSVRow, which is why they are checked as integers rather
            // than as any number.
            if (!CSVUtils.ValueIsInt32(row["NoOfSystems"],true))
            {
                row.ValidationMessages.Add("Number of such systems should be an integer");
            }

            if (!CSVUtils.ValueIsInt32(row["NoInstalled"], true))
            {
                row.ValidationMessages.Add("Number of installed systems should be an integer");
            }

            if (!CSVUtils.ValueIsInt32(row["NoRequired"], true))
            {
                row.ValidationMessages.Add("Number of required systems should be an integer");
            }

            if (!CSVUtils.ValueIsNumeric(row["AvgOperatingHours"],true))
            {
                row.ValidationMessages.Add("Average Annual Operating Hours should be a number");
            }

            // TotalDemand is the only numeric check in this method that passes false as the second
            // argument where the others pass true; on import it is read with a fallback of 0.001
            // instead of the 0 used for the cost fields.
            if (!CSVUtils.ValueIsNumeric(row["TotalDemand"],false))
            {
                row.ValidationMessages.Add("Total average demand should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["NoSpareDirectCost"],true))
            {
                row.ValidationMessages.Add("No spare per occasion direct cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["NoSparePenaltyCost"],true))
            {
                row.ValidationMessages.Add("No spare per occasion penalty cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["FirstFailCost"],true))
            {
                row.ValidationMessages.Add("Waiting for first spare cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["AdditionalFailCost"], true))
            {
                row.ValidationMessages.Add("Waiting for subsequent spare cost should be a number");
            }

            // These two flags become UnfulfilledDemandUseDefaultRate and
            // UnfulfilledDemandAdditionalUseDefaultRate on import, where GetBoolean is given true
            // as the fallback.
            if (!CSVUtils.ValueIsBoolean(row["FirstFailCostDowntimeRate"], true))
            {
                row.ValidationMessages.Add("Waiting - 1st spare - use downtime rate should be true or false");
            }

            if (!CSVUtils.ValueIsBoolean(row["AdditionalFailCostDowntimeRate"], true))
            {
                row.ValidationMessages.Add("Waiting - subsequent spare - use downtime rate should be true or false");
            }

            if (!CSVUtils.ValueIsNumeric(row["AlwaysDirect"],true))
            {
                row.ValidationMessages.Add("Every demand direct cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["AlwaysPenalty"],true))
            {
                row.ValidationMessages.Add("Every demand downtime duration should be a number");
            }

            // Purchase price and the two overheads are copied on import with a fallback of 0; the
            // price goes through Reset on a distributed value, while the overheads are assigned to
            // plain double properties.
            if (!CSVUtils.ValueIsNumeric(row["PurchasePrice"],true))
            {
                row.ValidationMessages.Add("Purchase price should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["NormalOverhead"],true))
            {
                row.ValidationMessages.Add("Normal delivery overhead should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EmergencyOverhead"], true))
            {
                row.ValidationMessages.Add("Emergency delivery overhead should be a number");
            }

            // LeadtimeType is optional: a blank cell skips this check entirely, and on import any
            // text other than F or A leaves the study's lead-time type as it was. The comparison
            // is case-sensitive, so a lower-case 'f' is reported as an error here.
            if (CSVUtils.ValueIsPresent(row["LeadtimeType"]))
            {
                var leadTmeTypeVal = row["LeadtimeType"].ToString();
                if ((leadTmeTypeVal != "F") && (leadTmeTypeVal != "A"))
                {
                    row.ValidationMessages.Add("Leadtime type must be 'F' (fixed) or 'A' (average)");
                }
            }

            // Lead time, emergency lead time and all the repair values fall back to 0 on import
            // and are written through Reset on the study's distributed values.
            if (!CSVUtils.ValueIsNumeric(row["LeadtimeValue"],true))
            {
                row.ValidationMessages.Add("Lead time value should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EmergencyLeadtime"],true))
            {
                row.ValidationMessages.Add("Emergency lead time value should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["RepairPercent"],true))
            {
                row.ValidationMessages.Add("Repair percent of occasions should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["RepairTime"],true))
            {
                row.ValidationMessages.Add("Repair duration should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["RepairCost"],true))
            {
                row.ValidationMessages.Add("Repair cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EmergencyRepairTime"],true))
            {
                row.ValidationMessages.Add("Emergency Repair duration should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EmergencyRepairCost"],true))
            {
                row.ValidationMessages.Add("Emergency Repair cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["CostOfCapital"],true))
            {
                row.ValidationMessages.Add("Cost of capital percent should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["StorageCost"],true))
            {
                row.ValidationMessages.Add("Storage value should be a number");
            }

            // Read on import with true as the GetBoolean fallback, as are the two downtime-rate
            // flags above and DepreciationIsLinear below.
            if (!CSVUtils.ValueIsBoolean(row["StoragePercentOfCapital"], true))
            {
                row.ValidationMessages.Add("Storage is percent of capital should be true or false");
            }

            if (!CSVUtils.ValueIsNumeric(row["DepreciationPercent"],true))
            {
                row.ValidationMessages.Add("Depreciation percent should be a number");
            }

            // Stored inverted: the study keeps LimitedLifeDepreciationIsCompound, so the import
            // negates this cell and the export negates it back. Example: a cell of false sets
            // IsCompound to true, and exporting that study writes false again.
            if (!CSVUtils.ValueIsBoolean(row["DepreciationIsLinear"], true))
            {
                row.ValidationMessages.Add("Depreciation is linear should be true or false");
            }

            row.IsValid = !row.ValidationMessages.Any();

            return row.IsValid;
        }

        /// <summary>
        /// Returns the importer in every branch so the caller can inspect its rows, while msg
        /// carries the outcome text. The header is tested against the spares columns, and only if
        /// that passes are the rows read keyed on KeyColumns and then validated. When the header
        /// test fails, the file is tested again against the stock columns so a file meant for the
        /// other batch kind gets a specific message.
        /// </summary>
        public static CSVImporter ImportSparesCSV(string filename, ref string msg)
        {
            CSVImporter importer = new CSVImporter(filename, ValidateSparesCSVRow);

            // Get an import test
            var expectedCols = GetExpectedSparesCSVCols();
            // The expected list is built without result columns (includeResults defaults to
            // false), so the result columns that an export adds are not among the columns tested
            // for here.
            var importTest = importer.TestImport(expectedCols.ToList());

            if (importTest == true)
            {
                // Do the import
                if (importer.Import(KeyColumns))
                {
                    // Do the Validation
                    importer.ValidateRows();
                }
                // Set whether or not Import succeeded, so a failed read still reports the
                // importer's own message; ValidateRows runs only after a successful Import.
                msg = importer.Message;
            }
            else
            {
                // Check for item config file
                if (isStockFile(filename))
                {
                    // A file that fails the spares header test but passes the stock header test
                    // gets this fixed text in place of the importer's message.
                    msg = "This file is for a Medium-High turnover batch.";
                }
                else
                {
                    msg = importer.Message;
                    // Only a message starting with "Missing columns" gets the translated line
                    // prepended, joined by a newline; any other importer message is passed on
                    // unchanged.
                    if (msg.StartsWith("Missing columns"))
                    {
                        msg = TranslationManager.GetTranslation("InventoryOptimiser.BatchImport.ColumnsUpdate") + "\n" + msg;
                    }
                }
            }

            return importer;
        }

        /// <summary>
        /// The header comes from the spares column list with results included, so an exported file
        /// carries the inputs, then the results, then Notes. A null list writes a file with the
        /// header alone; each batch row's own InventoryOptimiserDecision supplies the input values
        /// for its line.
        /// </summary>
        public static void ExportSparesCSV(string filename, List<InventoryOptimiserBatchRow> rows)
        {
            CSVWriter writer = new CSVWriter(filename);
            writer.Headers = GetExpectedSparesCSVCols(true);
            writer.WriteHeaders = true;

            if (rows != null)
            {
                foreach (var row in rows)
                {
                    writer.Rows.Add(GetCSVRowSpares(row, row.InventoryOptimiserDecision));
                }
            }

            writer.WriteCSVFile();
        }

        /// <summary>
        /// Used by ImportStockCSV to recognise a spares file handed to the stock import. It builds
        /// a separate importer and calls only TestImport on it; neither Import nor ValidateRows
        /// runs here.
        /// </summary>
        static bool isSparesFile(string filename)
        {
            CSVImporter importer = new CSVImporter(filename, ValidateSparesCSVRow);

            // Get an import test
            var expectedCols = GetExpectedSparesCSVCols();
            var importTest = importer.TestImport(expectedCols.ToList());
            return importTest;
        }

        /// <summary>
        /// The order of this list is the header order on export. The result columns are inserted
        /// between the inputs and Notes, so Notes is last in both the import and export forms. The
        /// names must match the keys used in ValidateSparesCSVRow, GetCSVRowSpares and
        /// UpdateSparesDecisionWithCSVRow; renaming a column here alone leaves those methods
        /// looking up a column the file no longer has.
        /// </summary>
        static List<string> GetExpectedSparesCSVCols(bool includeResults = false)
        {
            List<string> cols = new List<string>();

            cols.Add("ItemID");
            cols.Add("VersionRef");
            cols.Add("DecisionName");
            cols.Add("ItemDescription");

            cols.Add("SystemName");
            cols.Add("NoOfSystems");
            cols.Add("NoInstalled");
            cols.Add("NoRequired");
            cols.Add("AvgOperatingHours");

            cols.Add("TotalDemand");

            cols.Add("NoSpareDirectCost");
            cols.Add("NoSparePenaltyCost");
            cols.Add("FirstFailCost");
            cols.Add("AdditionalFailCost");
            cols.Add("FirstFailCostDowntimeRate");
            cols.Add("AdditionalFailCostDowntimeRate");
            cols.Add("AlwaysDirect");
            cols.Add("AlwaysPenalty");

            cols.Add("PurchasePrice");
            cols.Add("NormalOverhead");
            cols.Add("EmergencyOverhead");
            cols.Add("LeadtimeType");
            cols.Add("LeadtimeValue");
            cols.Add("EmergencyLeadtime");
            cols.Add("RepairPercent");
            cols.Add("RepairTime");
            cols.Add("RepairCost");
            cols.Add("EmergencyRepairTime");
            cols.Add("EmergencyRepairCost");
            
            cols.Add("CostOfCapital");
            cols.Add("StorageCost");
            cols.Add("StoragePercentOfCapital");
            cols.Add("DepreciationPercent");
            cols.Add("DepreciationIsLinear");

            // Only the exports ask for these; the import header tests call this with the default
            // false.
            if (includeResults)
            {
                cols.Add("OptimumLevel");
                cols.Add("CurrentLevel");
                cols.Add("SelectedLevel");
                cols.Add("ChangeToLevel");
                cols.Add("TotalBusinessImpactAtOptimum");
                cols.Add("TotalBusinessImpactAtCurrent");
                cols.Add("TotalBusinessImpactAtSelected");
                cols.Add("TotalBusinessImpactAtChange");
                cols.Add("OptimumServiceLevel");
                cols.Add("CurrentServiceLevel");
                cols.Add("SelectedServiceLevel");
                cols.Add("PremiumPaidForSelected");
            }


            cols.Add("Notes");

            return cols;
        }

        /// <summary>
        /// Builds one export row from the decision's identity, the selected study's first cluster
        /// and its inputs, and then the batch row's results. Each distributed quantity is exported
        /// as its Expected value alone. The study must hold at least one cluster;
        /// UpdateSparesDecisionWithCSVRow leaves exactly one.
        /// </summary>
        public static CSVRow GetCSVRowSpares(InventoryOptimiserBatchRow batchRow, InventoryOptimiserDecision iod)
        {
            // Evaluate results from batchRow


            InventoryOptimiserStudy invOptStudy = iod.SelectedInventoryOptimiserStudy;

            // Index 0 throws on a study with no clusters; a spares study that has passed through
            // UpdateSparesDecisionWithCSVRow holds exactly one.
            AssetCluster assetCluster = invOptStudy.Clusters[0];

            CSVRow row = new CSVRow();

            row["ItemID"] = iod.DecisionRef;
            row["VersionRef"] = iod.VersionRef;
            row["DecisionName"] = iod.DecisionName;
            row["ItemDescription"] = iod.Description;

            row["SystemName"] = assetCluster.ClusterName;
            row["NoOfSystems"] = assetCluster.NumberOfClusters;
            row["NoInstalled"] = assetCluster.NumberOfInstalledUnits;
            row["NoRequired"] = assetCluster.NumberOfRequiredUnits;
            // Only the Expected value is written; on import each of these values is restored with
            // Reset from that single number.
            row.WriteDouble("AvgOperatingHours", assetCluster.OperatingHoursPerYear.Expected);

            // TotalDemand exports the study's DemandRate; on import it is the one input here whose
            // fallback is not 0.
            row.WriteDouble("TotalDemand", invOptStudy.DemandRate.Expected);

            // The NoSpare and Always columns map to the study's NoSpareFailure and EveryFailure
            // cost fields; the stock export writes these same four study fields under NoStock and
            // EveryDemand column names.
            row.WriteDouble("NoSpareDirectCost", invOptStudy.DirectCostNoSpareFailure.Expected);
            row.WriteDouble("NoSparePenaltyCost", invOptStudy.PenaltyCostNoSpareFailure.Expected);
            row.WriteDouble("FirstFailCost", invOptStudy.UnfulfilledDemandCostFirstFailure.Expected);
            row.WriteDouble("AdditionalFailCost", invOptStudy.UnfulfilledDemandCostAdditionalFailure.Expected);
            // The flags are written with WriteBoolean, and UpdateSparesDecisionWithCSVRow reads
            // them back with GetBoolean.
            row.WriteBoolean("FirstFailCostDowntimeRate", invOptStudy.UnfulfilledDemandUseDefaultRate);
            row.WriteBoolean("AdditionalFailCostDowntimeRate", invOptStudy.UnfulfilledDemandAdditionalUseDefaultRate);
            row.WriteDouble("AlwaysDirect", invOptStudy.DirectCostEveryFailure.Expected);
            row.WriteDouble("AlwaysPenalty", invOptStudy.PenaltyCostEveryFailure.Expected);

            row.WriteDouble("PurchasePrice", invOptStudy.PurchasePrice.Expected);
            row.WriteDouble("NormalOverhead", invOptStudy.NormalDeliveryPrice);
            row.WriteDouble("EmergencyOverhead", invOptStudy.EmergencyDeliveryPrice);
            // Maps the enum to a one-letter code: Average gives A, Manual gives M, and Fixed or
            // any other value gives F.
            if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Average)
            {
                row["LeadtimeType"] = "A";
            }
            else if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
            {
                row["LeadtimeType"] = "M";
            }
            else
            {
                row["LeadtimeType"] = "F";
            }
            row.WriteDouble("LeadtimeValue", invOptStudy.LeadTimeValue.Expected);
            row.WriteDouble("EmergencyLeadtime", invOptStudy.LeadTimeValueEmergency.Expected);
            row.WriteDouble("RepairPercent", invOptStudy.RefurbishmentChancePercent.Expected);
            row.WriteDouble("RepairTime", invOptStudy.RefurbishmentLeadTime.Expected);
            row.WriteDouble("RepairCost", invOptStudy.RefurbishmentCost.Expected);
            row.WriteDouble("EmergencyRepairTime", invOptStudy.RefurbishmentLeadTimeEmergency.Expected);
            row.WriteDouble("EmergencyRepairCost", invOptStudy.RefurbishmentCostEmergency.Expected);

            row.WriteDouble("CostOfCapital", invOptStudy.CostOfCapitalPercent);
            row.WriteDouble("StorageCost", invOptStudy.StorageCostPerYear.Expected);
            row.WriteBoolean("StoragePercentOfCapital", invOptStudy.StorageCostIsPercentOfCapitalPerYear);
            row.WriteDouble("DepreciationPercent", invOptStudy.LimitedLifeDepreciationPercentPerYear);
            // Negated so that the column reads as linear; the import negates it again, so a study
            // with IsCompound true writes false and re-imports as IsCompound true.
            row.WriteBoolean("DepreciationIsLinear", !invOptStudy.LimitedLifeDepreciationIsCompound);
            
            // Results
            row.WriteNullableInt("OptimumLevel", batchRow.OptimumLevel);
            // The results come from the batch row rather than from the decision or its study, so
            // they reflect whatever the batch row holds at export time.
            row.WriteNullableInt("CurrentLevel", batchRow.CurrentLevel);
            row.WriteNullableInt("SelectedLevel", batchRow.SelectedLevel);
            row.WriteNullableInt("ChangeToLevel", batchRow.ChangeToLevel);
            row.WriteNullableDouble("TotalBusinessImpactAtOptimum", batchRow.TotalBusinessImpactAtOptimum);
            row.WriteNullableDouble("TotalBusinessImpactAtCurrent", batchRow.TotalBusinessImpactAtCurrent);
            row.WriteNullableDouble("TotalBusinessImpactAtSelected", batchRow.TotalBusinessImpactAtSelected);
            // TotalBusinessImpactAtChange here, and PremiumPaidForSelected below, are written as
            // the constant 0 rather than read from the batch row.
            row.WriteNullableDouble("TotalBusinessImpactAtChange", 0);
            row.WriteNullableDouble("OptimumServiceLevel", batchRow.OptimumServiceLevel);
            row.WriteNullableDouble("CurrentServiceLevel", batchRow.CurrentServiceLevel);
            row.WriteNullableDouble("SelectedServiceLevel", batchRow.SelectedServiceLevel);
            row.WriteNullableDouble("PremiumPaidForSelected", 0);




            // Notes comes from the batch row on export; on import the same column is written to
            // the decision's UserNotes.
            row["Notes"] = batchRow.Notes;

            return row;
        }

        /// <summary>
        /// Copies one validated spares row onto a decision version and its selected study, and
        /// clears the study's IsCalculated flag. The batch's authoring, participant, currency,
        /// time-unit, downtime-rate, service-level, custom-impact and simulation settings are
        /// copied only when applyBatchDefaults is true, which the create method passes only for a
        /// first version. VersionRef is overwritten with the raw cell text;
        /// CreateInvOptSparesDecisionFromCSVRow restores the chosen reference for versions it
        /// creates.
        /// </summary>
        public static void UpdateSparesDecisionWithCSVRow(Session session, InventoryOptimiserDecision iod, ValidatableCSVRow csvRow, InventoryOptimiserBatch batch, bool applyBatchDefaults)
        {
            // LastReviewedDate is stamped on every call, for new and updated decisions alike.
            iod.LastReviewedDate = CommonUtilities.GetCurrentStandardTime();
            iod.DecisionName = csvRow["DecisionName"].ToString();
            iod.Description = csvRow["ItemDescription"].ToString();
            iod.VersionRef = csvRow["VersionRef"].ToString();

            if (applyBatchDefaults)
            {
                iod.DecisionAuthorID = batch.DecisionAuthorID;
                iod.DecisionAuthorFirstName = batch.DecisionAuthorFirstName;
                iod.DecisionAuthorLastName = batch.DecisionAuthorLastName;
                iod.DecisionAuthorRole = batch.DecisionAuthorRole;
                iod.DecisionAuthorOrganisation = batch.DecisionAuthorOrganisation;
                // Participants are added one by one from the batch; nothing here removes
                // participants the decision already holds.
                foreach (Person person in batch.StudyParticipants)
                {
                    iod.StudyParticipants.Add(person);
                }
                iod.DefaultCurrencySymbol = batch.DefaultCurrencySymbol;
                iod.DefaultCustomTimeUnitName = batch.DefaultCustomTimeUnitName;
                iod.DefaultCustomTimeUnitsPerYear = batch.DefaultCustomTimeUnitsPerYear;
                iod.DefaultAssetDowntimeUnitEnum = batch.DefaultAssetDowntimeUnitEnum;
                // Unlike the other batch settings, the two downtime-rate values are passed through
                // SerialisationUtils.BinaryClone with the batch's session instead of being
                // assigned directly.
                iod.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(batch.Session, batch.DefaultDowntimeRatesPlanned);
                iod.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(batch.Session, batch.DefaultDowntimeRatesUnplanned);
                iod.TargetServiceLevelPercent = batch.TargetServiceLevelPercent;
                iod.ServiceLevelRequired = batch.ServiceLevelRequired;
                iod.CustomImpactInUse = batch.CustomImpactInUse;
                iod.DefaultCustomImpactTracking = batch.DefaultCustomImpactTracking;
                iod.DefaultCustomImpactUnits = batch.DefaultCustomImpactUnits;
                iod.SimulationCyclesPerStrategy = batch.SimulationCyclesPerStrategy;
                iod.SimulationSeedType = batch.SimulationSeedType;
            }

            // CurrentLevel is one of the result columns on export, so re-importing an exported
            // file carries that value back into CurrentNumberOfSpares; the value is read with
            // GetNullableInt.
            iod.CurrentNumberOfSpares = csvRow.GetNullableInt("CurrentLevel");

            // Stuff to turn off
            iod.PlannedMaintenanceAllowed = false;

            // Correct Notes typing
            iod.UserNotes = csvRow["Notes"].ToString();

            // Sort out the aspects of the selected study that are required
            InventoryOptimiserStudy selectedStudy = iod.SelectedInventoryOptimiserStudy;
            // The chained assignment gives both the decision and its selected study the Spares
            // subtype. IsCalculated is cleared next, so the study does not report results computed
            // from its earlier inputs.
            iod.ModuleSubType = selectedStudy.ModuleSubType = ModuleSubTypeEnum.Spares;
            selectedStudy.IsCalculated = false;
            
            // A spares study keeps a single cluster: any other count, zero or several, is cleared
            // and replaced by one new AssetCluster, which is what GetCSVRowSpares relies on when
            // it reads Clusters[0]. A study that already has exactly one keeps it, and it is
            // overwritten in place below.
            if (selectedStudy.Clusters.Count != 1)
            {
                selectedStudy.Clusters.Clear(true);
                selectedStudy.Clusters.Add(new AssetCluster(iod.Session, true));
            }

            AssetCluster cluster = selectedStudy.Clusters[0];

            cluster.ClusterName = csvRow["SystemName"].ToString();
            // Each of the counts falls back to 1 when GetInt cannot take it from the cell.
            cluster.NumberOfClusters = csvRow.GetInt("NoOfSystems", 1);
            cluster.NumberOfInstalledUnits = csvRow.GetInt("NoInstalled", 1);
            cluster.NumberOfRequiredUnits = csvRow.GetInt("NoRequired", 1);
            cluster.OperatingHoursPerYear.Reset(csvRow.GetInt("AvgOperatingHours", 1));


            // Robbing is set to Never on every spares import; no column controls it.
            selectedStudy.RobbingOption = InventoryOptimiserRobbingOptionEnum.Never;
            // The demand fallback is 0.001, while every cost field below falls back to 0.
            selectedStudy.DemandRate.Reset(csvRow.GetDouble("TotalDemand", 0.001));
            selectedStudy.PlannedMaintenanceAllowed = false;

            selectedStudy.DirectCostNoSpareFailure.Reset(csvRow.GetDouble("NoSpareDirectCost", 0));
            selectedStudy.PenaltyCostNoSpareFailure.Reset(csvRow.GetDouble("NoSparePenaltyCost", 0));
            // No column carries the custom cost, so it is reset to 0 on every import.
            selectedStudy.CustomCostNoSpareFailure = 0;
            selectedStudy.UnfulfilledDemandCostFirstFailure.Reset(csvRow.GetDouble("FirstFailCost", 0));
            selectedStudy.UnfulfilledDemandCostAdditionalFailure.Reset(csvRow.GetDouble("AdditionalFailCost", 0));
            selectedStudy.UnfulfilledDemandUseDefaultRate = csvRow.GetBoolean("FirstFailCostDowntimeRate", true);
            selectedStudy.UnfulfilledDemandAdditionalUseDefaultRate = csvRow.GetBoolean("AdditionalFailCostDowntimeRate", true);
            selectedStudy.DirectCostEveryFailure.Reset(csvRow.GetDouble("AlwaysDirect", 0));
            selectedStudy.PenaltyCostEveryFailure.Reset(csvRow.GetDouble("AlwaysPenalty", 0));

            selectedStudy.PurchasePrice.Reset(csvRow.GetDouble("PurchasePrice", 0));
            selectedStudy.NormalDeliveryPrice = csvRow.GetDouble("NormalOverhead", 0);
            selectedStudy.EmergencyDeliveryPrice = csvRow.GetDouble("EmergencyOverhead", 0);
            // Only F and A change the lead-time type; any other text, including an empty cell,
            // leaves the type the study already had, while the lead-time values are still reset
            // below.
            string leadTimeType = csvRow["LeadtimeType"].ToString();
            if (leadTimeType == "F")
            {
                selectedStudy.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
            }
            else if (leadTimeType == "A")
            {
                selectedStudy.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Average;
            }
            selectedStudy.LeadTimeValue.Reset(csvRow.GetDouble("LeadtimeValue", 0));
            selectedStudy.LeadTimeValueEmergency.Reset(csvRow.GetDouble("EmergencyLeadtime", 0));
            selectedStudy.RefurbishmentCost.Reset(csvRow.GetDouble("RepairCost", 0));
            selectedStudy.RefurbishmentLeadTimeEmergency.Reset(csvRow.GetDouble("EmergencyRepairTime", 0));
            selectedStudy.RefurbishmentCostEmergency.Reset(csvRow.GetDouble("EmergencyRepairCost", 0));


            selectedStudy.CostOfCapitalPercent = csvRow.GetDouble("CostOfCapital", 0);
            selectedStudy.StorageCostIsPercentOfCapitalPerYear = csvRow.GetBoolean("StoragePercentOfCapital", true);
            selectedStudy.StorageCostPerYear.Reset(csvRow.GetDouble("StorageCost", 0));
            // The limited-life reason is forced to NotApplicable, while the depreciation percent
            // and the compound flag are still taken from the row.
            selectedStudy.LimitedLifeReason = InventoryOptimiserLimitedLifeReasonEnum.NotApplicable;
            selectedStudy.LimitedLifeDepreciationPercentPerYear = csvRow.GetDouble("DepreciationPercent", 0);
            // With the GetBoolean fallback of true, a cell that cannot be read as a boolean means
            // linear, so IsCompound is set to false.
            selectedStudy.LimitedLifeDepreciationIsCompound = !csvRow.GetBoolean("DepreciationIsLinear", true);
            selectedStudy.RefurbishmentChancePercent.Reset(csvRow.GetDouble("RepairPercent", 0));
            selectedStudy.RefurbishmentLeadTime.Reset(csvRow.GetDouble("RepairTime", 0));
        }

        /// <summary>
        /// Picks or creates the decision version a spares row applies to, fills it through
        /// UpdateSparesDecisionWithCSVRow and returns it. A null existingDecision forces
        /// CreateFirstVersion whatever createAction was passed. Batch defaults are applied only for
        /// a first version.
        /// </summary>
        public static InventoryOptimiserDecision CreateInvOptSparesDecisionFromCSVRow(Session session, ValidatableCSVRow csvRow, InventoryOptimiserBatch batch, UpdateOptionsEnum createAction = UpdateOptionsEnum.CreateFirstVersion, InventoryOptimiserDecision existingDecision = null)
        {
            // Used only for a brand-new decision, and then only when GetString falls back because
            // the row gives no VersionRef.
            var initialVersion = "v1";

            InventoryOptimiserDecision iod = null;

            if (existingDecision == null)
            {
                createAction = UpdateOptionsEnum.CreateFirstVersion;
            }

            bool doBatchSettingsUpdate = false;

            // Only these four actions assign iod; with any other value it stays null, and the
            // VersionRef read after the switch needs it set.
            switch (createAction)
            {
                case UpdateOptionsEnum.CreateFirstVersion:
                    doBatchSettingsUpdate = true;
                    // New decision first version
                    InventoryOptimiserModuleOptions userChoices = new InventoryOptimiserModuleOptions();
                    userChoices.ModuleSubType = ModuleSubTypeEnum.Spares;
                    // Spares decisions start with an unspecified demand type, while the stock path
                    // starts them as Manual.
                    userChoices.DemandType = (byte)DemandTypeEnum.Unspecified;

                    // The new Decision is created by the business layer from the enterprise
                    // defaults and these choices; its reference comes from the row's ItemID and
                    // its type and asset group from the batch.
                    Decision decisionModel = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecision(session, null, null, DefaultManager.EnterpriseDefaults, userChoices);
                    decisionModel.ModuleType = ModuleTypeEnum.InventoryOptimiser;
                    decisionModel.DecisionRef = csvRow["ItemID"].ToString();
                    decisionModel.DecisionType = batch.DecisionType;
                    decisionModel.AssetGroup = batch.AssetGroup;
                    decisionModel.CreatedDate = CommonUtilities.GetCurrentStandardTime();

                    DecisionVersion thisVersionDecisionModel = decisionModel.LatestVersion;


                    // The rest of this case relies on the latest version being an
                    // InventoryOptimiserDecision, since the as-cast yields null for any other
                    // type.
                    iod = thisVersionDecisionModel as InventoryOptimiserDecision;

                    // A first version always gets a scenario named "Base case"; a new version
                    // instead takes the name of the existing decision's selected scenario.
                    InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(iod, "Base case");

                    iod.VersionRef = csvRow.GetString("VersionRef", initialVersion);

                    break;
                case UpdateOptionsEnum.CreateNewVersion:
                    // The requested reference is the row's VersionRef, falling back to the
                    // existing decision's reference passed through IncrementVersion. If the row
                    // simply repeats the existing reference, the check below replaces it with
                    // IncrementVersion's result.
                    iod = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecisionVersion(session, existingDecision, csvRow.GetString("VersionRef", CSVUtils.IncrementVersion(existingDecision.VersionRef)));
                    InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(iod, existingDecision.SelectedScenario.Name);

                    if (iod.VersionRef == existingDecision.VersionRef)
                    {
                        iod.VersionRef = CSVUtils.IncrementVersion(iod.VersionRef);
                    }
                    break;
                // Both update modes reuse the existing version and skip the batch defaults; for
                // them the row's VersionRef, written by the update method, is kept.
                case UpdateOptionsEnum.UpdateLatestVersion:
                case UpdateOptionsEnum.Replace:
                    iod = existingDecision;
                    break;
            }

            // Captured before the update, because UpdateSparesDecisionWithCSVRow overwrites
            // VersionRef with the raw cell text, which may be empty or equal to the predecessor's
            // reference.
            var versionRef = iod.VersionRef;
            InvOptCSV.UpdateSparesDecisionWithCSVRow(session, iod, csvRow, batch, doBatchSettingsUpdate);
            // A created version keeps the reference chosen above.
            if (createAction == UpdateOptionsEnum.CreateFirstVersion || createAction == UpdateOptionsEnum.CreateNewVersion)
            {
                iod.VersionRef = versionRef;
            }
           
            return iod;
        }



        #endregion


        #region Stock

        /// <summary>
        /// Stock counterpart of ValidateSparesCSVRow, following the same clear, accumulate and
        /// decide pattern. Several checks are conditional: the demand and lead-time detail columns
        /// are checked only for the type the row names, and the discount slots only when
        /// HasQuantityDiscounts reads as true. Within each slot group, the first slots are checked
        /// without the second argument and their messages call them required, while the later slots
        /// pass true.
        /// </summary>
        public static bool ValidateStockCSVRow(ValidatableCSVRow row)
        {
            // Checks on the import
            row.ValidationMessages.Clear();

            // The basics
            if (!CSVUtils.ValueIsPresent(row["ItemID"]))
            {
                row.ValidationMessages.Add("Missing Item ID");
            }

            if (!CSVUtils.ValueIsPresent(row["DecisionName"]))
            {
                row.ValidationMessages.Add("Missing Decision name");
            }

            // Demand type
            if (CSVUtils.ValueIsPresent(row["DemandType"]))
            {
                // DemandType is optional; when it is blank no demand column is checked, and the
                // import then treats the row as Fixed and reads DemandValue with a fallback of 0.
                var demandTypeVal = row["DemandType"].ToString();

                if (demandTypeVal == "F" || demandTypeVal == "A")
                {
                    if (!CSVUtils.ValueIsNumeric(row["DemandValue"]))
                    {
                        row.ValidationMessages.Add("Numeric Demand value is required for fixed or average demand types");
                    }
                }
                else if (demandTypeVal == "M")
                {
                    // Need the manual demands row
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandOccasions1"]))
                    {
                        row.ValidationMessages.Add("Numeric DemandOccassions1 is required for manual demand type");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandUnits1"]))
                    {
                        row.ValidationMessages.Add("Numeric ManualDemandUnits1 is required for manual demand type");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandOccasions2"],true))
                    {
                        row.ValidationMessages.Add("ManualDemandOccasions2 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandUnits2"],true))
                    {
                        row.ValidationMessages.Add("ManualDemandUnits2 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandOccasions3"], true))
                    {
                        row.ValidationMessages.Add("ManualDemandOccasions3 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandUnits3"], true))
                    {
                        row.ValidationMessages.Add("ManualDemandUnits3 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandOccasions4"], true))
                    {
                        row.ValidationMessages.Add("ManualDemandOccasions4 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandUnits4"], true))
                    {
                        row.ValidationMessages.Add("ManualDemandUnits4 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandOccasions5"],true))
                    {
                        row.ValidationMessages.Add("ManualDemandOccasions5 must be numeric");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualDemandUnits5"],true))
                    {
                        row.ValidationMessages.Add("ManualDemandUnits5 must be numeric");
                    }
                }
                else
                {
                    // The codes are case-sensitive, so a lower-case letter lands in this branch as
                    // well.
                    row.ValidationMessages.Add("Demand type must be 'F' (fixed), 'A' (average) or 'M' (manual)");
                }
            }


            // The stock cost, price and overhead checks are called without a second argument,
            // whereas the spares validator passes true for the matching checks.
            if (!CSVUtils.ValueIsNumeric(row["NoStockPerOccasionDirect"]))
            {
                row.ValidationMessages.Add("No stock per occasion direct cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["NoStockPerOccasionPenalty"]))
            {
                row.ValidationMessages.Add("No stock per occasion penalty cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EveryDemandDirect"]))
            {
                row.ValidationMessages.Add("Every demand direct cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EveryDemandPenalty"]))
            {
                row.ValidationMessages.Add("Every demand penalty cost should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["PurchasePrice"]))
            {
                row.ValidationMessages.Add("Purchase price should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["PurchaseInMultiplesOf"],true))
            {
                row.ValidationMessages.Add("PurchaseInMultiplesOf should be a number");
            }

            // The out overload both checks and parses the flag. The discount slots are examined
            // only when the flag parsed and came out true; slot 1 needs both values, while slots 2
            // to 5 pass true.
            if (!CSVUtils.ValueIsBoolean(row["HasQuantityDiscounts"],out bool hasQuantityDiscounts,true))
            {
                row.ValidationMessages.Add("Has quantity discounts should be true or false");
            }
            else if (hasQuantityDiscounts)
            {
                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountFrom1"]))
                {
                    row.ValidationMessages.Add("QuantityDiscountFrom1 should be a number");
                }

                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountCost1"]))
                {
                    row.ValidationMessages.Add("QuantityDiscountCost1 should be a number");
                }
                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountFrom2"],true))
                {
                    row.ValidationMessages.Add("QuantityDiscountFrom2 should be a number");
                }

                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountCost2"],true))
                {
                    row.ValidationMessages.Add("QuantityDiscountCost2 should be a number");
                }
                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountFrom3"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountFrom3 should be a number");
                }

                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountCost3"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountCost3 should be a number");
                }
                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountFrom4"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountFrom4 should be a number");
                }

                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountCost4"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountCost4 should be a number");
                }
                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountFrom5"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountFrom5 should be a number");
                }

                if (!CSVUtils.ValueIsNumeric(row["QuantityDiscountCost5"], true))
                {
                    row.ValidationMessages.Add("QuantityDiscountCost5 should be a number");
                }
            }

            if (!CSVUtils.ValueIsNumeric(row["NormalDeliveryOverhead"]))
            {
                row.ValidationMessages.Add("Normal delivery overhead should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["EmergencyDeliveryOverhead"]))
            {
                row.ValidationMessages.Add("Emergency delivery overhead should be a number");
            }

            // Lead time follows the same pattern as demand: the type is optional, F or A needs
            // LeadtimeValue, M needs manual slots 1 and 2 with slot 3 passing true, and any other
            // code is an error.
            if (CSVUtils.ValueIsPresent(row["LeadtimeType"]))
            {
                var leadTmeTypeVal = row["LeadtimeType"].ToString();
                if (leadTmeTypeVal == "F" || leadTmeTypeVal == "A")
                {
                    if (!CSVUtils.ValueIsNumeric(row["LeadtimeValue"]))
                    {
                        row.ValidationMessages.Add("Lead time value should be a number");
                    }
                }
                else if (leadTmeTypeVal == "M")
                {
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimePercent1"]))
                    {
                        row.ValidationMessages.Add("ManualLeadtimePercent1 should be a number");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimeAmount1"]))
                    {
                        row.ValidationMessages.Add("ManualLeadtimeAmount1 should be a number");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimePercent2"]))
                    {
                        row.ValidationMessages.Add("ManualLeadtimePercent2 should be a number");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimeAmount2"]))
                    {
                        row.ValidationMessages.Add("ManualLeadtimeAmount2 should be a number");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimePercent3"], true))
                    {
                        row.ValidationMessages.Add("ManualLeadtimePercent3 should be a number");
                    }
                    if (!CSVUtils.ValueIsNumeric(row["ManualLeadtimeAmount3"], true))
                    {
                        row.ValidationMessages.Add("ManualLeadtimeAmount3 should be a number");
                    }
                }                
                else
                {
                    row.ValidationMessages.Add("Leadtime type must be 'F' (fixed), 'A' (average) or 'M' (manual)");
                }
            }

            if (!CSVUtils.ValueIsNumeric(row["CostOfCapitalPercent"]))
            {
                row.ValidationMessages.Add("Cost of capital percent should be a number");
            }

            if (!CSVUtils.ValueIsBoolean(row["StorageIsPercentOfCapital"], true))
            {
                row.ValidationMessages.Add("Storage is percent of capital should be true or false");
            }

            if (!CSVUtils.ValueIsNumeric(row["StorageValue"],true))
            {
                row.ValidationMessages.Add("Storage value should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["VolumeRequired"],true))
            {
                row.ValidationMessages.Add("Volume required should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["ContainerCapacity"],true))
            {
                row.ValidationMessages.Add("Container capacity should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["DepreciationPercent"],true))
            {
                row.ValidationMessages.Add("Depreciation percent should be a number");
            }

            // Current
            if (!CSVUtils.ValueIsNumeric(row["CurrentReorderLevel"],true))
            {
                row.ValidationMessages.Add("Current reorder level should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["CurrentReorderQuantity"], true))
            {
                row.ValidationMessages.Add("Current reorder quantity should be a number");
            }

            if (!CSVUtils.ValueIsNumeric(row["CurrentTargetLevel"],true))
            {
                row.ValidationMessages.Add("Current target level should be a number");
            }


            row.IsValid = !row.ValidationMessages.Any();

            return row.IsValid;
        }

        /// <summary>
        /// Mirrors ImportSparesCSV with the stock column list and validator; a header that fits the
        /// spares list instead yields a fixed message for the other batch kind. Unlike the spares
        /// import, a "Missing columns" message is not given the translated prefix.
        /// </summary>
        public static CSVImporter ImportStockCSV(string filename, ref string msg)
        {
            CSVImporter importer = new CSVImporter(filename, ValidateStockCSVRow);

            // Get an import test
            var expectedCols = GetExpectedStockCSVCols();
            var importTest = importer.TestImport(expectedCols.ToList());

            if (importTest == true)
            {
                // Do the import
                if (importer.Import(KeyColumns))
                {
                    // Do the Validation
                    importer.ValidateRows();
                }
                msg = importer.Message;
            }
            else
            {
                // Check for item config file
                if (isSparesFile(filename))
                {
                    msg = "This file is for a Low turnover batch.";
                }
                else
                {
                    msg = importer.Message;

                }
            }
            return importer;
        }

        /// <summary>
        /// Same shape as ExportSparesCSV: the header comes from the stock list with results, there
        /// is one line per batch row through GetCSVRowStock, and a null list writes the header
        /// alone.
        /// </summary>
        public static void ExportStockCSV(string filename, List<InventoryOptimiserBatchRow> rows)
        {
            CSVWriter writer = new CSVWriter(filename);
            writer.Headers = GetExpectedStockCSVCols(true);
            writer.WriteHeaders = true;

            if (rows != null)
            {
                foreach (var row in rows)
                {
                    writer.Rows.Add(GetCSVRowStock(row, row.InventoryOptimiserDecision));
                }
            }

            writer.WriteCSVFile();
        }

        /// <summary>
        /// Used by ImportSparesCSV to recognise a stock file handed to the spares import; only
        /// TestImport is called on the separate importer.
        /// </summary>
        static bool isStockFile(string filename)
        {
            CSVImporter importer = new CSVImporter(filename, ValidateStockCSVRow);

            // Get an import test
            var expectedCols = GetExpectedStockCSVCols();
            var importTest = importer.TestImport(expectedCols.ToList());

            return importTest;
        }

        /// <summary>
        /// The order of this list is the export header order, and Notes stays last. The slot groups
        /// are fixed in size, five for manual demand, five for quantity discounts and three for
        /// manual lead time, matching the slots the row writers and the update methods handle.
        /// </summary>
        static List<string> GetExpectedStockCSVCols(bool includeResults = false)
        {
            List<string> cols = new List<string>();

            cols.Add("ItemID");
            cols.Add("VersionRef");
            cols.Add("DecisionName");
            cols.Add("ItemDescription");
            cols.Add("PolicyType");
            cols.Add("MonitorInterval");
            cols.Add("BackorderingPermitted");
            
            cols.Add("DemandType");
            cols.Add("DemandValue");
            cols.Add("ManualDemandOccasions1");
            cols.Add("ManualDemandUnits1");
            cols.Add("ManualDemandOccasions2");
            cols.Add("ManualDemandUnits2");
            cols.Add("ManualDemandOccasions3");
            cols.Add("ManualDemandUnits3");
            cols.Add("ManualDemandOccasions4");
            cols.Add("ManualDemandUnits4");
            cols.Add("ManualDemandOccasions5");
            cols.Add("ManualDemandUnits5");
            
            cols.Add("NoStockPerOccasionDirect");
            cols.Add("NoStockPerOccasionPenalty");
            cols.Add("EveryDemandDirect");
            cols.Add("EveryDemandPenalty");

            cols.Add("PurchasePrice");
            cols.Add("PurchaseInMultiplesOf");
            cols.Add("HasQuantityDiscounts");
            cols.Add("QuantityDiscountFrom1");
            cols.Add("QuantityDiscountCost1");
            cols.Add("QuantityDiscountFrom2");
            cols.Add("QuantityDiscountCost2");
            cols.Add("QuantityDiscountFrom3");
            cols.Add("QuantityDiscountCost3");
            cols.Add("QuantityDiscountFrom4");
            cols.Add("QuantityDiscountCost4");
            cols.Add("QuantityDiscountFrom5");
            cols.Add("QuantityDiscountCost5");
            cols.Add("NormalDeliveryOverhead");
            cols.Add("EmergencyDeliveryOverhead");
            cols.Add("LeadtimeType");
            cols.Add("LeadtimeValue");

            cols.Add("ManualLeadtimePercent1");
            cols.Add("ManualLeadtimeAmount1");
            cols.Add("ManualLeadtimePercent2");
            cols.Add("ManualLeadtimeAmount2");
            cols.Add("ManualLeadtimePercent3");
            cols.Add("ManualLeadtimeAmount3");

            
            cols.Add("CostOfCapitalPercent");
            cols.Add("StorageIsPercentOfCapital");
            cols.Add("StorageValue");
            cols.Add("VolumeRequired");
            cols.Add("ContainerCapacity");
            cols.Add("ContainerName");
            cols.Add("DepreciationPercent");

            cols.Add("CurrentReorderLevel");
            cols.Add("CurrentReorderQuantity");
            cols.Add("CurrentTargetLevel");

            // Besides the results, these include the calculation start and step columns.
            // GetCSVRowStock fills them according to the policy and UpdateStockDecisionWithCSVRow
            // reads them back, so on re-import they act as inputs, even though the import header
            // test does not require them.
            if (includeResults)
            {
                cols.Add("MinStockOptimum");
                cols.Add("MinStockCurrent");
                cols.Add("MinStockSelected");
                cols.Add("MinStockChange");
                cols.Add("TargetStockOptimum");
                cols.Add("TargetStockCurrent");
                cols.Add("TargetStockSelected");
                cols.Add("TargetStockChange");
                cols.Add("ROQOptimum");
                cols.Add("ROQCurrent");
                cols.Add("ROQSelected");
                cols.Add("ROQChange");
                cols.Add("TotalImpactOptimum");
                cols.Add("TotalImpactCurrent");
                cols.Add("TotalImpactSelected");
                cols.Add("TotalImpactBenefit");
                cols.Add("RiskCostOptimum");
                cols.Add("RiskCostCurrent");
                cols.Add("RiskCostSelected");
                cols.Add("RiskCostBenefit");
                cols.Add("ServiceLevelOptimum");
                cols.Add("ServiceLevelCurrent");
                cols.Add("ServiceLevelSelected");
                cols.Add("StockValueOptimum");
                cols.Add("StockValueCurrent");
                cols.Add("StockValueSelected");
                cols.Add("PremiumPaidForSelected");
                cols.Add("ReorderLevelCalculationStart");
                cols.Add("ReorderLevelCalculationStep");
                cols.Add("ReorderQuantityCalculationStart");
                cols.Add("ReorderQuantityCalculationStep");
                cols.Add("TargetLevelCalculationStart");
                cols.Add("TargetLevelCalculationStep");
            }

            cols.Add("Notes");

            return cols;
        }

        /// <summary>
        /// Builds one export row for a stock decision from the decision, its selected study and the
        /// batch row's results. Slot-based data (manual demand, quantity discounts and manual lead
        /// time) is written when it applies and set to empty strings otherwise, and the
        /// calculation-range columns depend on the stock policy.
        /// </summary>
        public static CSVRow GetCSVRowStock(InventoryOptimiserBatchRow batchRow, InventoryOptimiserDecision iod)
        {
            InventoryOptimiserStudy invOptStudy = iod.SelectedInventoryOptimiserStudy;

            CSVRow row = new CSVRow();

            row["ItemID"] = iod.DecisionRef;
            row["VersionRef"] = iod.VersionRef;
            row["DecisionName"] = iod.DecisionName;
            row["ItemDescription"] = iod.Description;

            // The default label shares the ReorderCycle case, so ReorderCycle and any unlisted
            // policy both export as REORDERCYCLE; the import matches these labels after ToUpper.
            switch (iod.StockPolicyType)
            {
                case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                    row["PolicyType"] = "REORDERLEVEL";
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                default:
                    row["PolicyType"] = "REORDERCYCLE";
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                    row["PolicyType"] = "MINMAX";
                    break;
            }

            row["MonitorInterval"] = iod.MonitorInterval;
            row.WriteBoolean("BackorderingPermitted", iod.BackOrderingPermitted);

            // DemandValue is written for all three types, including Manual, although the import
            // reads it back only for A and F.
            switch (invOptStudy.DemandType)
            {
                case InventoryOptimiserDemandTypeEnum.Average:
                    row["DemandType"] = "A";
                    row.WriteDouble("DemandValue", invOptStudy.DemandRate.Expected);
                    break;
                case InventoryOptimiserDemandTypeEnum.Manual:
                    row["DemandType"] = "M";
                    row.WriteDouble("DemandValue", invOptStudy.DemandRate.Expected); 
                    break;
                case InventoryOptimiserDemandTypeEnum.Fixed:
                default:
                    row["DemandType"] = "F";
                    row.WriteDouble("DemandValue", invOptStudy.DemandRate.Expected);
                    break;
            }

            // The five slots are filled from the study's pattern only for Manual demand; any other
            // type blanks them, so a pattern kept on the study is not exported for a non-manual
            // row.
            if (invOptStudy.DemandType == InventoryOptimiserDemandTypeEnum.Manual)
            {
                WriteManualDemandToCSVRow(1, invOptStudy, row);
                WriteManualDemandToCSVRow(2, invOptStudy, row);
                WriteManualDemandToCSVRow(3, invOptStudy, row);
                WriteManualDemandToCSVRow(4, invOptStudy, row);
                WriteManualDemandToCSVRow(5, invOptStudy, row);
            }
            else
            {
                row["ManualDemandOccasions1"] = string.Empty;
                row["ManualDemandUnits1"] = string.Empty;
                row["ManualDemandOccasions2"] = string.Empty;
                row["ManualDemandUnits2"] = string.Empty;
                row["ManualDemandOccasions3"] = string.Empty;
                row["ManualDemandUnits3"] = string.Empty;
                row["ManualDemandOccasions4"] = string.Empty;
                row["ManualDemandUnits4"] = string.Empty;
                row["ManualDemandOccasions5"] = string.Empty;
                row["ManualDemandUnits5"] = string.Empty;
            }

            row.WriteDouble("NoStockPerOccasionDirect", invOptStudy.DirectCostNoSpareFailure.Expected);
            row.WriteDouble("NoStockPerOccasionPenalty", invOptStudy.PenaltyCostNoSpareFailure.Expected);
            row.WriteDouble("EveryDemandDirect", invOptStudy.DirectCostEveryFailure.Expected);
            row.WriteDouble("EveryDemandPenalty", invOptStudy.PenaltyCostEveryFailure.Expected); 
            
            row.WriteDouble("PurchasePrice", invOptStudy.PurchasePrice.Expected);
            // The quantity-discount slots are written from whatever PurchaseBulkCosts entries
            // exist, whatever HasQuantityDiscounts says.
            row.WriteNullableInt("PurchaseInMultiplesOf", invOptStudy.PurchaseInMultiplesOf);
            row.WriteBoolean("HasQuantityDiscounts", invOptStudy.EnablePurchaseQuantityDiscounts);
            WriteQuantityDiscountToCSVRow(1,invOptStudy,row);
            WriteQuantityDiscountToCSVRow(2, invOptStudy, row);
            WriteQuantityDiscountToCSVRow(3, invOptStudy, row);
            WriteQuantityDiscountToCSVRow(4, invOptStudy, row);
            WriteQuantityDiscountToCSVRow(5, invOptStudy, row);
            
            row.WriteDouble("NormalDeliveryOverhead", invOptStudy.NormalDeliveryPrice);
            row.WriteDouble("EmergencyDeliveryOverhead", invOptStudy.EmergencyDeliveryPrice);            
            switch (invOptStudy.LeadTimeType)
            {
                case InventoryOptimiserLeadtimeTypeEnum.Average:
                    row["LeadtimeType"] = "A";
                    break;
                case InventoryOptimiserLeadtimeTypeEnum.Manual:
                    row["LeadtimeType"] = "M";
                    break;
                case InventoryOptimiserLeadtimeTypeEnum.Fixed:
                default:
                    row["LeadtimeType"] = "F";
                    break;
            }
            row.WriteDouble("LeadtimeValue", invOptStudy.LeadTimeValue.Expected);



            // Manual lead time uses the study's three fixed LeadTimeManual objects: Occasion goes
            // to the Percent column and the Expected value of the Rate goes to the Amount column.
            if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
            {
                row.WriteDouble("ManualLeadtimePercent1", invOptStudy.LeadTimeManual1.Occasion);
                row.WriteDouble("ManualLeadtimeAmount1", invOptStudy.LeadTimeManual1.Rate.Expected);
                row.WriteDouble("ManualLeadtimePercent2", invOptStudy.LeadTimeManual2.Occasion);
                row.WriteDouble("ManualLeadtimeAmount2", invOptStudy.LeadTimeManual2.Rate.Expected);
                row.WriteDouble("ManualLeadtimePercent3", invOptStudy.LeadTimeManual3.Occasion);
                row.WriteDouble("ManualLeadtimeAmount3", invOptStudy.LeadTimeManual3.Rate.Expected);
            }
            else
            {
                row["ManualLeadtimePercent1"] = string.Empty;
                row["ManualLeadtimeAmount1"] = string.Empty;
                row["ManualLeadtimePercent2"] = string.Empty;
                row["ManualLeadtimeAmount2"] = string.Empty;
                row["ManualLeadtimePercent3"] = string.Empty;
                row["ManualLeadtimeAmount3"] = string.Empty;
            }

            row.WriteDouble("CostOfCapitalPercent", invOptStudy.CostOfCapitalPercent);
            row.WriteBoolean("StorageIsPercentOfCapital", invOptStudy.StorageCostIsPercentOfCapitalPerYear);
            row.WriteDouble("StorageValue", invOptStudy.StorageCostPerYear.Expected);
            row.WriteDouble("VolumeRequired", invOptStudy.StorageCubicMetresPerUnit);
            // Container capacity and container name are assigned as raw values, not through
            // WriteDouble.
            row["ContainerCapacity"] = invOptStudy.StorageNumberOfItemsPerContainer;
            row["ContainerName"] = invOptStudy.StorageContainerName;
            row.WriteDouble("DepreciationPercent", invOptStudy.LimitedLifeDepreciationPercentPerYear);

            // The current policy values come from the decision, whereas the Current result columns
            // below come from the batch row.
            row.WriteNullableInt("CurrentReorderLevel", iod.CurrentReorderLevel);
            row.WriteNullableInt("CurrentReorderQuantity", iod.CurrentReorderQuantity);
            row.WriteNullableInt("CurrentTargetLevel", iod.CurrentReorderTarget);


            // Results
            row.WriteNullableInt("MinStockOptimum", batchRow.OptimumReorderLevel);
            row.WriteNullableInt("MinStockCurrent", batchRow.CurrentReorderLevel);
            row.WriteNullableInt("MinStockSelected", batchRow.SelectedReorderLevel);
            // The Change, Benefit and Premium columns in this block are written as the constant 0
            // rather than read from the batch row.
            row.WriteNullableInt("MinStockChange", 0);
            row.WriteNullableInt("TargetStockOptimum", batchRow.OptimumTargetLevel);
            row.WriteNullableInt("TargetStockCurrent", batchRow.CurrentTargetLevel);
            row.WriteNullableInt("TargetStockSelected", batchRow.SelectedTargetLevel);
            row.WriteNullableInt("TargetStockChange", 0);
            row.WriteNullableInt("ROQOptimum", batchRow.OptimumReorderQuantity);
            row.WriteNullableInt("ROQCurrent", batchRow.CurrentReorderQuantity);
            row.WriteNullableInt("ROQSelected", batchRow.SelectedReorderQuantity);
            row.WriteNullableInt("ROQChange", 0);
            row.WriteNullableDouble("TotalImpactOptimum", batchRow.TotalBusinessImpactAtOptimum);
            row.WriteNullableDouble("TotalImpactCurrent", batchRow.TotalBusinessImpactAtCurrent);
            row.WriteNullableDouble("TotalImpactSelected", batchRow.TotalBusinessImpactAtSelected);
            row.WriteNullableDouble("TotalImpactBenefit", 0);
            row.WriteNullableDouble("RiskCostOptimum", batchRow.OptimumRiskCost);
            row.WriteNullableDouble("RiskCostCurrent", batchRow.CurrentRiskCost);
            row.WriteNullableDouble("RiskCostSelected", batchRow.SelectedRiskCost);
            row.WriteNullableDouble("RiskCostBenefit", 0);
            row.WriteNullableDouble("ServiceLevelOptimum", batchRow.OptimumServiceLevel);
            row.WriteNullableDouble("ServiceLevelCurrent", batchRow.CurrentServiceLevel);
            row.WriteNullableDouble("ServiceLevelSelected", batchRow.SelectedServiceLevel);
            row.WriteNullableDouble("StockValueOptimum", batchRow.OptimumStockValue);
            row.WriteNullableDouble("StockValueCurrent", batchRow.CurrentStockValue);
            row.WriteNullableDouble("StockValueSelected", batchRow.SelectedStockValue);
            row.WriteNullableDouble("PremiumPaidForSelected", 0);
            // The study's two generic calculation ranges mean different things for each policy.
            // ReorderLevel uses Result1 for the reorder level and Result2 for the reorder
            // quantity, MinMax uses Result1 for the reorder level and Result2 for the target
            // level, and ReorderCycle or any other policy uses Result1 for the target level.
            // Columns a policy does not use are written through the overload that takes no value,
            // and the import reads the columns back with the same mapping.
            switch (iod.StockPolicyType)
            {
                case InventoryOptimiserStockOrderPolicyEnum.ReorderLevel:
                    row.WriteNullableInt("ReorderLevelCalculationStart", invOptStudy.Result1CalculationStart);
                    row.WriteNullableInt("ReorderLevelCalculationStep", invOptStudy.Result1CalculationStepSize);
                    row.WriteNullableInt("ReorderQuantityCalculationStart", invOptStudy.Result2CalculationStart);
                    row.WriteNullableInt("ReorderQuantityCalculationStep", invOptStudy.Result2CalculationStepSize);
                    row.WriteNullableInt("TargetLevelCalculationStart");
                    row.WriteNullableInt("TargetLevelCalculationStep");
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.MinMax:
                    row.WriteNullableInt("ReorderLevelCalculationStart", invOptStudy.Result1CalculationStart);
                    row.WriteNullableInt("ReorderLevelCalculationStep", invOptStudy.Result1CalculationStepSize);
                    row.WriteNullableInt("ReorderQuantityCalculationStart");
                    row.WriteNullableInt("ReorderQuantityCalculationStep");
                    row.WriteNullableInt("TargetLevelCalculationStart", invOptStudy.Result2CalculationStart);
                    row.WriteNullableInt("TargetLevelCalculationStep", invOptStudy.Result2CalculationStepSize);
                    break;
                case InventoryOptimiserStockOrderPolicyEnum.ReorderCycle:
                default:
                    row.WriteNullableInt("ReorderLevelCalculationStart");
                    row.WriteNullableInt("ReorderLevelCalculationStep");
                    row.WriteNullableInt("ReorderQuantityCalculationStart");
                    row.WriteNullableInt("ReorderQuantityCalculationStep");
                    row.WriteNullableInt("TargetLevelCalculationStart", invOptStudy.Result1CalculationStart); 
                    row.WriteNullableInt("TargetLevelCalculationStep", invOptStudy.Result1CalculationStepSize);
                    break;
            }

            row["Notes"] = batchRow.Notes;

            return row;
        }

        /// <summary>
        /// order is 1-based and selects pattern entry order - 1, with the column names built by
        /// appending the number. A null pattern, or one with fewer than order entries, sets both
        /// cells to empty strings. Example: with two entries, order 2 writes entry index 1 and
        /// order 3 writes empty strings.
        /// </summary>
        static void WriteManualDemandToCSVRow(int order,InventoryOptimiserStudy study, CSVRow row)
        {
            if (study.ManualDemandPattern != null && study.ManualDemandPattern.Count >= order)
            {
                row.WriteDouble("ManualDemandOccasions" + order.ToString(), study.ManualDemandPattern[order - 1].TimePoint);
                row.WriteDouble("ManualDemandUnits" + order.ToString(), study.ManualDemandPattern[order - 1].Rate.Expected);
            }
            else
            {
                row["ManualDemandOccasions" + order.ToString()] = string.Empty;
                row["ManualDemandUnits" + order.ToString()] = string.Empty;
            }
        }

        /// <summary>
        /// Same slot logic as WriteManualDemandToCSVRow, applied to PurchaseBulkCosts; FromPeriod
        /// is assigned raw while the cost goes through WriteDouble.
        /// </summary>
        static void WriteQuantityDiscountToCSVRow(int order, InventoryOptimiserStudy study, CSVRow row)
        {
            if (study.PurchaseBulkCosts != null && study.PurchaseBulkCosts.Count >= order)
            {
                row["QuantityDiscountFrom" + order.ToString()] = study.PurchaseBulkCosts[order - 1].FromPeriod;
                row.WriteDouble("QuantityDiscountCost" + order.ToString(), study.PurchaseBulkCosts[order - 1].Value);
            }
            else
            {
                row["QuantityDiscountFrom" + order.ToString()] = string.Empty;
                row["QuantityDiscountCost" + order.ToString()] = string.Empty;
            }
        }

        /// <summary>
        /// Stock counterpart of UpdateSparesDecisionWithCSVRow. It applies the batch defaults only
        /// when asked, maps the policy label to a monitoring policy, a reorder policy, a quantity
        /// type and the calculation ranges, then copies the demand, cost, purchase, lead-time and
        /// storage values into the selected study. Unlike the spares path it leaves clusters alone,
        /// does not copy the downtime rates or custom-impact defaults, always turns custom impact
        /// off, and also clears IsCalculated on the study.
        /// </summary>
        public static void UpdateStockDecisionWithCSVRow(Session session, InventoryOptimiserDecision iod, ValidatableCSVRow csvRow, InventoryOptimiserBatch batch, bool applyBatchDefaults)
        {
            iod.LastReviewedDate = CommonUtilities.GetCurrentStandardTime();
            iod.DecisionName = csvRow["DecisionName"].ToString();
            iod.Description = csvRow["ItemDescription"].ToString();
            iod.VersionRef = csvRow["VersionRef"].ToString();

            if (applyBatchDefaults)
            {
                iod.DecisionAuthorID = batch.DecisionAuthorID;
                iod.DecisionAuthorFirstName = batch.DecisionAuthorFirstName;
                iod.DecisionAuthorLastName = batch.DecisionAuthorLastName;
                iod.DecisionAuthorRole = batch.DecisionAuthorRole;
                iod.DecisionAuthorOrganisation = batch.DecisionAuthorOrganisation;
                foreach (Person person in batch.StudyParticipants)
                {
                    iod.StudyParticipants.Add(person);
                }
                iod.DefaultCurrencySymbol = batch.DefaultCurrencySymbol;
                iod.DefaultCustomTimeUnitName = batch.DefaultCustomTimeUnitName;
                iod.DefaultCustomTimeUnitsPerYear = batch.DefaultCustomTimeUnitsPerYear;
                iod.DefaultAssetDowntimeUnitEnum = batch.DefaultAssetDowntimeUnitEnum;
                iod.TargetServiceLevelPercent = batch.TargetServiceLevelPercent;
                iod.ServiceLevelRequired = batch.ServiceLevelRequired;
                iod.SimulationCyclesPerStrategy = batch.SimulationCyclesPerStrategy;
                iod.SimulationSeedType = batch.SimulationSeedType;
            }

            // Stuff to turn off
            iod.CustomImpactInUse = false;

            // The Stock subtype is set on the decision only; unlike the spares path, the study's
            // ModuleSubType is not assigned here.
            iod.ModuleSubType = ModuleSubTypeEnum.Stock;
            
            // Correct Notes typing
            iod.UserNotes = csvRow["Notes"].ToString();

            var policyType = csvRow["PolicyType"].ToString();
            // Falls back to the batch's interval when GetInt cannot read the cell; the
            // REORDERLEVEL case then uses this value to choose between interval and continuous
            // monitoring.
            iod.MonitorInterval = csvRow.GetInt("MonitorInterval", batch.MonitorInterval);


            // Sort out the aspects of the selected study that are required
            InventoryOptimiserStudy selectedStudy = iod.SelectedInventoryOptimiserStudy;

            // ToUpper makes the label match case-insensitive. Example: "ReorderLevel" with
            // MonitorInterval 7 gives IntervalMonitored, ReorderLevel and Fixed, while an interval
            // of 0 gives Continuous with the same reorder settings.
            switch (policyType.ToUpper())
            {
                case "REORDERLEVEL":
                    if (iod.MonitorInterval > 0)
                    {
                        iod.MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored;
                        iod.ReorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
                        iod.ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Fixed;
                    }
                    else
                    {
                        iod.MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.Continuous;
                        iod.ReorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
                        iod.ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Fixed;
                    }
                    // Each calculation start and step falls back to 2 when its cell cannot be
                    // read.
                    selectedStudy.Result1CalculationStart = csvRow.GetInt("ReorderLevelCalculationStart", 2);
                    selectedStudy.Result1CalculationStepSize = csvRow.GetInt("ReorderLevelCalculationStep", 2);
                    selectedStudy.Result2CalculationStart = csvRow.GetInt("ReorderQuantityCalculationStart", 2);
                    selectedStudy.Result2CalculationStepSize = csvRow.GetInt("ReorderQuantityCalculationStep", 2);
                    break;
                // MINMAX always monitors at intervals, whatever MonitorInterval holds, and orders
                // the shortfall.
                case "MINMAX":
                    iod.MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored;
                    iod.ReorderPolicy = InventoryOptimiserReorderPolicyEnum.ReorderLevel;
                    iod.ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Shortfall;
                    selectedStudy.Result1CalculationStart = csvRow.GetInt("ReorderLevelCalculationStart", 2);
                    selectedStudy.Result1CalculationStepSize = csvRow.GetInt("ReorderLevelCalculationStep", 2);
                    selectedStudy.Result2CalculationStart = csvRow.GetInt("TargetLevelCalculationStart", 2);
                    selectedStudy.Result2CalculationStepSize = csvRow.GetInt("TargetLevelCalculationStep", 2);
                    break;
                // REORDERCYCLE sets only the Result1 range; the Result2 start and step keep their
                // previous values.
                case "REORDERCYCLE":
                    iod.MonitoringPolicy = InventoryOptimiserMonitoringPolicyEnum.IntervalMonitored;
                    iod.ReorderPolicy = InventoryOptimiserReorderPolicyEnum.TargetLevel;
                    iod.ReorderQuantityType = InventoryOptimiserReorderQuantityEnum.Shortfall;
                    selectedStudy.Result1CalculationStart = csvRow.GetInt("TargetLevelCalculationStart", 2);
                    selectedStudy.Result1CalculationStepSize = csvRow.GetInt("TargetLevelCalculationStep", 2);
                    break;
                // An unknown or blank label takes the monitoring policy, interval and quantity
                // type from the batch, overriding the interval read above; ReorderPolicy and the
                // calculation ranges are left as they were.
                default:
                    iod.MonitoringPolicy = batch.MonitoringPolicy;
                    iod.MonitorInterval = batch.MonitorInterval;
                    iod.ReorderQuantityType = batch.ReorderQuantityType;
                    break;
            }
            // Backordering falls back to the batch's setting when GetBoolean cannot read the cell.
            iod.BackOrderingPermitted = csvRow.GetBoolean("BackorderingPermitted", batch.BackOrderingPermitted);

            // These come from the CurrentReorderLevel, CurrentReorderQuantity and
            // CurrentTargetLevel input columns, which GetCSVRowStock writes from these same
            // properties.
            iod.CurrentReorderLevel = csvRow.GetNullableInt("CurrentReorderLevel");
            iod.CurrentReorderQuantity = csvRow.GetNullableInt("CurrentReorderQuantity");
            iod.CurrentReorderTarget = csvRow.GetNullableInt("CurrentTargetLevel");


            selectedStudy.IsCalculated = false;

            // Robbing is set to Never on every stock import; no column sets it.
            selectedStudy.RobbingOption = InventoryOptimiserRobbingOptionEnum.Never;

            var demandType = csvRow["DemandType"].ToString();
            // The match is case-sensitive; a blank or unknown code falls through to Fixed in the
            // default case.
            switch (demandType)
            {
                case "A":
                    selectedStudy.DemandType = InventoryOptimiserDemandTypeEnum.Average;
                    selectedStudy.DemandRate.Reset(csvRow.GetDouble("DemandValue", 0));
                    break;
                case "M":
                    selectedStudy.DemandType = InventoryOptimiserDemandTypeEnum.Manual;

                    // The slots are applied in place by position; UpdateManualDemandRow zeroes an
                    // entry whose slot is empty rather than removing it.
                    UpdateManualDemandRow(1, session, csvRow, selectedStudy.ManualDemandPattern);
                    UpdateManualDemandRow(2, session, csvRow, selectedStudy.ManualDemandPattern);
                    UpdateManualDemandRow(3, session, csvRow, selectedStudy.ManualDemandPattern);
                    UpdateManualDemandRow(4, session, csvRow, selectedStudy.ManualDemandPattern);
                    UpdateManualDemandRow(5, session, csvRow, selectedStudy.ManualDemandPattern);

                    // The CSV carries five slots, so entries beyond the fifth are deleted, walking
                    // from the last index down to index 5. Example: with 7 entries, index 6 is
                    // deleted and then index 5.
                    if (selectedStudy.ManualDemandPattern.Count > 5)
                    {
                        for (var i = selectedStudy.ManualDemandPattern.Count - 1; i >= 5; i--)
                        {
                            selectedStudy.ManualDemandPattern[i].Delete();
                        }
                    }

                    break;
                case "F":
                default:
                    selectedStudy.DemandType = InventoryOptimiserDemandTypeEnum.Fixed;
                    selectedStudy.DemandRate.Reset(csvRow.GetDouble("DemandValue", 0));
                    break;
            }           

            // These are the same four study cost fields as in the spares path, read here from the
            // stock column names.
            selectedStudy.DirectCostNoSpareFailure.Reset(csvRow.GetDouble("NoStockPerOccasionDirect", 0));
            selectedStudy.PenaltyCostNoSpareFailure.Reset(csvRow.GetDouble("NoStockPerOccasionPenalty", 0));
            selectedStudy.CustomCostNoSpareFailure = 0;
            selectedStudy.DirectCostEveryFailure.Reset(csvRow.GetDouble("EveryDemandDirect", 0));
            selectedStudy.PenaltyCostEveryFailure.Reset(csvRow.GetDouble("EveryDemandPenalty", 0));

            selectedStudy.PurchasePrice.Reset(csvRow.GetDouble("PurchasePrice", 0));

            // The purchase multiple falls back to 1.
            selectedStudy.PurchaseInMultiplesOf = csvRow.GetInt("PurchaseInMultiplesOf", 1);
            // When the flag is false, the existing discount rows are neither updated nor removed.
            selectedStudy.EnablePurchaseQuantityDiscounts = csvRow.GetBoolean("HasQuantityDiscounts",false);
            if (selectedStudy.EnablePurchaseQuantityDiscounts)
            {
                UpdateQuantityDiscountRow(1, session, csvRow, selectedStudy.PurchaseBulkCosts);
                UpdateQuantityDiscountRow(2, session, csvRow, selectedStudy.PurchaseBulkCosts);
                UpdateQuantityDiscountRow(3, session, csvRow, selectedStudy.PurchaseBulkCosts);
                UpdateQuantityDiscountRow(4, session, csvRow, selectedStudy.PurchaseBulkCosts);
                UpdateQuantityDiscountRow(5, session, csvRow, selectedStudy.PurchaseBulkCosts);

                // As with the demand pattern, entries beyond the fifth discount slot are deleted
                // from the end backwards.
                if (selectedStudy.PurchaseBulkCosts.Count > 5)
                {
                    for (var i = selectedStudy.PurchaseBulkCosts.Count - 1; i >= 5; i--)
                    {
                        selectedStudy.PurchaseBulkCosts[i].Delete();
                    }
                }
            }

            selectedStudy.NormalDeliveryPrice = csvRow.GetDouble("NormalDeliveryOverhead", 0);
            selectedStudy.EmergencyDeliveryPrice = csvRow.GetDouble("EmergencyDeliveryOverhead", 0);
            var leadTimeType = csvRow["LeadtimeType"].ToString();
            // Manual writes the three fixed LeadTimeManual objects and leaves LeadTimeValue
            // untouched; A and F reset LeadTimeValue and leave the manual objects untouched.
            switch (leadTimeType)
            {
                case "A":
                    selectedStudy.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Average;
                    selectedStudy.LeadTimeValue.Reset(csvRow.GetDouble("LeadtimeValue", 0));
                    break;
                case "M":                    
                    selectedStudy.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Manual;                    

                    // Percent columns go to Occasion and Amount columns to the single value of
                    // Rate, each falling back to 0.
                    selectedStudy.LeadTimeManual1.Occasion = csvRow.GetDouble("ManualLeadtimePercent1", 0);
                    selectedStudy.LeadTimeManual1.Rate.Reset(csvRow.GetDouble("ManualLeadtimeAmount1", 0));
                    selectedStudy.LeadTimeManual2.Occasion = csvRow.GetDouble("ManualLeadtimePercent2", 0);
                    selectedStudy.LeadTimeManual2.Rate.Reset(csvRow.GetDouble("ManualLeadtimeAmount2", 0));
                    selectedStudy.LeadTimeManual3.Occasion = csvRow.GetDouble("ManualLeadtimePercent3", 0);
                    selectedStudy.LeadTimeManual3.Rate.Reset(csvRow.GetDouble("ManualLeadtimeAmount3", 0));
                    break;
                case "F":
                default:
                    selectedStudy.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
                    selectedStudy.LeadTimeValue.Reset(csvRow.GetDouble("LeadtimeValue", 0));
                    break;
            }
            selectedStudy.CostOfCapitalPercent = csvRow.GetDouble("CostOfCapitalPercent", 0);
            selectedStudy.StorageCostPerYear.Reset(csvRow.GetDouble("StorageValue", 0));
            selectedStudy.StorageCostIsPercentOfCapitalPerYear = csvRow.GetBoolean("StorageIsPercentOfCapital", true);
            selectedStudy.StorageCubicMetresPerUnit = csvRow.GetDouble("VolumeRequired", 0);
            // Capacity falls back to 0, and the container name is copied as raw text.
            selectedStudy.StorageNumberOfItemsPerContainer = csvRow.GetInt("ContainerCapacity", 0);
            selectedStudy.StorageContainerName = csvRow["ContainerName"].ToString();
            selectedStudy.LimitedLifeDepreciationPercentPerYear = csvRow.GetDouble("DepreciationPercent", 0);
        }

        /// <summary>
        /// Applies manual demand slot order (1-based) to entry order - 1 of the pattern. A slot
        /// counts as filled only when the occasions value is above 0 and the units value is 0 or
        /// more; the units fall back to -1, so a value that falls back fails that test. A filled
        /// slot overwrites the existing entry or, when the collection is shorter, is appended; an
        /// empty slot zeroes an existing entry and never removes it.
        /// </summary>
        static void UpdateManualDemandRow(int order, Session session, ValidatableCSVRow csvRow, XPCollection<InventoryOptimiserTimeRate> collection)
        {
            var periodVal = csvRow.GetDouble("ManualDemandOccasions" + order.ToString());
            var rateVal = csvRow.GetDouble("ManualDemandUnits" + order.ToString(), -1);

            InventoryOptimiserTimeRate timeRate = null;

            // Example: occasions 12 and units 3 at order 2, with one existing entry, append a new
            // entry with TimePoint 12 and rate 3, while at order 1 they overwrite entry 0. An
            // append always goes at the end, so with one entry and an empty slot 2, a filled slot
            // 3 is appended at index 1.
            if (periodVal > 0 && rateVal >= 0)
            {
                // add or ammend a demand pattern row
                if (collection.Count >= order)
                {
                    timeRate = collection[order - 1];
                }
                else
                {
                    timeRate = new InventoryOptimiserTimeRate(session, true);
                    collection.Add(timeRate);
                }
                timeRate.TimePoint = periodVal;
                timeRate.Rate.Reset(rateVal);
            }
            else
            {
                // clear a demand pattern row
                if (collection.Count >= order)
                {
                    timeRate = collection[order - 1];
                    timeRate.TimePoint = 0;
                    timeRate.Rate.Reset(0);
                }
            }
        }

        /// <summary>
        /// Same rules as UpdateManualDemandRow for the quantity-discount slots, except that the
        /// From value is read with GetInt and must be above 0 for the slot to count as filled.
        /// </summary>
        static void UpdateQuantityDiscountRow(int order, Session session, ValidatableCSVRow csvRow, XPCollection<InventoryOptimiserTimePeriodRate> collection)
        {
            var periodVal = csvRow.GetInt("QuantityDiscountFrom" + order.ToString());
            var rateVal = csvRow.GetDouble("QuantityDiscountCost" + order.ToString(), -1);

            InventoryOptimiserTimePeriodRate timePeriodRate = null;

            if (periodVal > 0 && rateVal >= 0)
            {
                // add or ammend discount row
                if (collection.Count >= order)
                {
                    timePeriodRate = collection[order - 1];
                }
                else
                {
                    timePeriodRate = new InventoryOptimiserTimePeriodRate(session, true);
                    collection.Add(timePeriodRate);
                }
                timePeriodRate.FromPeriod = periodVal;
                timePeriodRate.Value = rateVal;
            }
            else
            {
                // clear a discount row
                if (collection.Count >= order)
                {
                    timePeriodRate = collection[order - 1];
                    timePeriodRate.FromPeriod = 0;
                    timePeriodRate.Value = 0;
                }
            }
        }

        /// <summary>
        /// Stock counterpart of CreateInvOptSparesDecisionFromCSVRow with the same version
        /// handling. A first version differs only in the Stock subtype and the Manual starting
        /// demand type, and the row is applied through UpdateStockDecisionWithCSVRow.
        /// </summary>
        public static InventoryOptimiserDecision CreateInvOptStockDecisionFromCSVRow(Session session, ValidatableCSVRow csvRow, InventoryOptimiserBatch batch, UpdateOptionsEnum createAction = UpdateOptionsEnum.CreateFirstVersion, InventoryOptimiserDecision existingDecision = null)
        {
            var initialVersion = "v1";

            InventoryOptimiserDecision iod = null;

            // A null existing decision forces a first version here as well.
            if (existingDecision == null)
            {
                createAction = UpdateOptionsEnum.CreateFirstVersion;
            }

            bool doBatchSettingsUpdate = false;

            switch (createAction)
            {
                case UpdateOptionsEnum.CreateFirstVersion:
                    doBatchSettingsUpdate = true;
                    // New decision first version
                    InventoryOptimiserModuleOptions userChoices = new InventoryOptimiserModuleOptions();
                    userChoices.ModuleSubType = ModuleSubTypeEnum.Stock;
                    userChoices.DemandType = (byte)DemandTypeEnum.Manual;

                    Decision decisionModel = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecision(session, null, null, DefaultManager.EnterpriseDefaults, userChoices);
                    decisionModel.ModuleType = ModuleTypeEnum.InventoryOptimiser;
                    decisionModel.DecisionRef = csvRow["ItemID"].ToString();
                    decisionModel.DecisionType = batch.DecisionType;
                    decisionModel.AssetGroup = batch.AssetGroup;
                    decisionModel.CreatedDate = CommonUtilities.GetCurrentStandardTime();

                    DecisionVersion thisVersionDecisionModel = decisionModel.LatestVersion;


                    iod = thisVersionDecisionModel as InventoryOptimiserDecision;

                    InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(iod, "Base case");

                    iod.VersionRef = csvRow.GetString("VersionRef", initialVersion);

                    break;
                case UpdateOptionsEnum.CreateNewVersion:
                    iod = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecisionVersion(session, existingDecision, csvRow.GetString("VersionRef", CSVUtils.IncrementVersion(existingDecision.VersionRef)));
                    InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(iod, existingDecision.SelectedScenario.Name);

                    if (iod.VersionRef == existingDecision.VersionRef)
                    {
                        iod.VersionRef = CSVUtils.IncrementVersion(iod.VersionRef);
                    }
                    break;
                case UpdateOptionsEnum.UpdateLatestVersion:
                case UpdateOptionsEnum.Replace:
                    iod = existingDecision;
                    break;
            }

            // Captured for the same reason as in the spares path, because
            // UpdateStockDecisionWithCSVRow overwrites VersionRef with the cell text.
            var versionRef = iod.VersionRef;
            InvOptCSV.UpdateStockDecisionWithCSVRow(session, iod, csvRow, batch, doBatchSettingsUpdate);
            // A created version keeps the reference chosen above.
            if (createAction == UpdateOptionsEnum.CreateFirstVersion || createAction == UpdateOptionsEnum.CreateNewVersion)
            {
                iod.VersionRef = versionRef;
            }

            return iod;
        }



        #endregion
    }
}
