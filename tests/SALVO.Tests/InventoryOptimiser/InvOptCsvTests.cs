/*
 * Round-trips inventory optimiser decisions through the batch CSV layouts: stock for the
 * medium-high turnover batch and spares for the low turnover batch. A decision is built in code,
 * wrapped in a batch row and exported to a temporary file. The file is imported into validatable
 * rows, and each row is turned back into a decision under a seeded batch. Other tests feed
 * hand-built rows to the spares and stock validators, one bad cell at a time, and import files of
 * the wrong layout or with missing columns. The collection attribute keeps these tests from
 * running in parallel with the other inventory optimiser tests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.InventoryOptimiser
{
    /// <summary>
    /// The batch CSV files of the inventory optimiser: a decision exported, read back and made
    /// into a decision again, and the checks on the rows and on the file layout.
    /// </summary>
    [Collection("Inventory optimiser")]
    public class InvOptCsvTests
    {
        /// <summary>
        /// Sets the reference on the decision but the name and notes on its latest version, and
        /// returns that version. The notes hold a comma and quotes so that CSV quoting is
        /// exercised.
        /// </summary>
        private static InventoryOptimiserDecision NewDecision(UnitOfWork uow, ModuleSubTypeEnum subType)
        {
            var decision = InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecision(uow, null, null, DefaultManager.EnterpriseDefaults,
                new InventoryOptimiserModuleOptions { ModuleSubType = subType });
            decision.DecisionRef = "P-100";
            var version = (InventoryOptimiserDecision)decision.LatestVersion;
            version.DecisionName = "Pump seal";
            // The scenario must be added before SelectedInventoryOptimiserStudy has a study to set
            // inputs on.
            InventoryOptimiserBusiness.AddNewInventoryOptimiserScenarioToDecision(version, "Base case");
            var study = version.SelectedInventoryOptimiserStudy;
            study.LeadTimeType = InventoryOptimiserLeadtimeTypeEnum.Fixed;
            study.LeadTimeValue.Reset(3);
            study.DemandRate.Reset(4);
            study.PurchasePrice.Reset(250);
            study.CostOfCapitalPercent = 7;
            version.UserNotes = "seal, \"kit\" A";
            return version;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportThenImportGivesBackTheRow(bool stock)
        {
            var uow = new UnitOfWork();
            var source = NewDecision(uow, stock ? ModuleSubTypeEnum.Stock : ModuleSubTypeEnum.Spares);
            var study = source.SelectedInventoryOptimiserStudy;
            // Each layout gets inputs found only in it: reorder level, back ordering and a
            // quantity discount for stock; spares count and first-failure cost for spares.
            if (stock)
            {
                source.CurrentReorderLevel = 6;
                source.BackOrderingPermitted = true;
                study.EnablePurchaseQuantityDiscounts = true;
                // One discount: from 10 units, a price of 200.
                study.PurchaseBulkCosts.Add(new InventoryOptimiserTimePeriodRate(uow, true) { FromPeriod = 10, Value = 200 });
            }
            else
            {
                source.CurrentNumberOfSpares = 2;
                study.UnfulfilledDemandCostFirstFailure.Reset(900);
            }
            // The temporary file is deleted straight after the import, before any assertion can
            // fail.
            string file = Path.GetTempFileName();
            var rows = new List<InventoryOptimiserBatchRow> { new InventoryOptimiserBatchRow(source, uow) };
            // The import reports layout or column problems through msg and leaves the rows empty
            // in that case.
            string msg = null;
            CSVImporter importer;
            if (stock)
            {
                InvOptCSV.ExportStockCSV(file, rows);
                importer = InvOptCSV.ImportStockCSV(file, ref msg);
            }
            else
            {
                InvOptCSV.ExportSparesCSV(file, rows);
                importer = InvOptCSV.ImportSparesCSV(file, ref msg);
            }
            File.Delete(file);

            // One exported decision gives exactly one imported row.
            var row = Assert.Single(importer.Rows);
            Assert.True(row.IsValid, string.Join("; ", row.ValidationMessages));
            // The decision reference is written under the ItemID column.
            Assert.Equal("P-100", row["ItemID"]);

            // Creating a decision from a row needs a batch carrying the enterprise seed defaults.
            var batch = new InventoryOptimiserBatch(uow);
            InventoryOptimiserBusiness.ApplySeedDefaults(batch, DefaultManager.EnterpriseDefaults);
            var imported = stock ? InvOptCSV.CreateInvOptStockDecisionFromCSVRow(uow, row, batch) : InvOptCSV.CreateInvOptSparesDecisionFromCSVRow(uow, row, batch);
            var read = imported.SelectedInventoryOptimiserStudy;

            Assert.Equal("P-100", imported.DecisionRef);
            Assert.Equal(source.VersionRef, imported.VersionRef);
            Assert.Equal("Pump seal", imported.DecisionName);
            // Notes with a comma and quotes come back unchanged, so the quoting round-trips.
            Assert.Equal("seal, \"kit\" A", imported.UserNotes);
            Assert.Equal(stock ? ModuleSubTypeEnum.Stock : ModuleSubTypeEnum.Spares, read.ModuleSubType);
            Assert.Equal(InventoryOptimiserLeadtimeTypeEnum.Fixed, read.LeadTimeType);
            Assert.Equal(3, read.LeadTimeValue.Expected);
            Assert.Equal(4, read.DemandRate.Expected);
            Assert.Equal(250, read.PurchasePrice.Expected);
            Assert.Equal(7, read.CostOfCapitalPercent);
            if (stock)
            {
                Assert.Equal(source.StockPolicyType, imported.StockPolicyType);
                // The reorder level was set on the decision but is read back from the study.
                Assert.Equal(6, read.CurrentReorderLevel);
                Assert.True(imported.BackOrderingPermitted);
                var discount = Assert.Single(read.PurchaseBulkCosts);
                Assert.Equal(10, discount.FromPeriod);
                Assert.Equal(200, discount.Value);
            }
            else
            {
                Assert.Equal(2, read.CurrentNumberOfSpares);
                Assert.Equal(900, read.UnfulfilledDemandCostFirstFailure.Expected);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ABlankVersionRefGivesTheFirstVersionV1(bool stock)
        {
            var uow = new UnitOfWork();
            var rows = new List<InventoryOptimiserBatchRow> { new InventoryOptimiserBatchRow(NewDecision(uow, stock ? ModuleSubTypeEnum.Stock : ModuleSubTypeEnum.Spares), uow) };
            string file = Path.GetTempFileName();
            string msg = null;
            if (stock)
            {
                InvOptCSV.ExportStockCSV(file, rows);
            }
            else
            {
                InvOptCSV.ExportSparesCSV(file, rows);
            }
            var row = Assert.Single((stock ? InvOptCSV.ImportStockCSV(file, ref msg) : InvOptCSV.ImportSparesCSV(file, ref msg)).Rows);
            File.Delete(file);
            // The version reference is blanked after import and before the decision is built, so
            // the default of v1 applies.
            row["VersionRef"] = "";

            var batch = new InventoryOptimiserBatch(uow);
            InventoryOptimiserBusiness.ApplySeedDefaults(batch, DefaultManager.EnterpriseDefaults);
            var imported = stock ? InvOptCSV.CreateInvOptStockDecisionFromCSVRow(uow, row, batch) : InvOptCSV.CreateInvOptSparesDecisionFromCSVRow(uow, row, batch);

            Assert.Equal("v1", imported.VersionRef);
        }

        /// <summary>
        /// Takes alternating column names and values; an odd count runs past the end of the array.
        /// </summary>
        private static ValidatableCSVRow Row(params string[] cells)
        {
            var row = new ValidatableCSVRow();
            for (int i = 0; i < cells.Length; i += 2)
            {
                row[cells[i]] = cells[i + 1];
            }
            return row;
        }

        [Theory]
        [InlineData(null, null, null)]
        [InlineData("ItemID", "", "Missing Item ID")]
        [InlineData("NoOfSystems", "2.5", "Number of such systems should be an integer")]
        [InlineData("TotalDemand", "", "Total average demand should be a number")]
        [InlineData("LeadtimeType", "M", "Leadtime type must be 'F' (fixed) or 'A' (average)")]
        [InlineData("StoragePercentOfCapital", "maybe", "Storage is percent of capital should be true or false")]
        public void SparesRowsAreCheckedCellByCell(string column, string value, string message)
        {
            // The base row is valid, including a blank NoOfSystems. Each case changes one cell and
            // must then give exactly the one message listed.
            var row = Row("ItemID", "P-1", "DecisionName", "Seal", "TotalDemand", "0.5", "LeadtimeType", "F", "NoOfSystems", "");
            if (column != null)
            {
                row[column] = value;
            }
            Assert.Equal(message == null, InvOptCSV.ValidateSparesCSVRow(row));
            // For spares rows the full message list is compared, so no further message may appear.
            Assert.Equal(message == null ? new string[0] : new[] { message }, row.ValidationMessages);
        }

        [Theory]
        [InlineData(null, null, null)]
        [InlineData("DemandType", "M", "Numeric DemandOccassions1 is required for manual demand type")]
        [InlineData("HasQuantityDiscounts", "true", "QuantityDiscountFrom1 should be a number")]
        [InlineData("LeadtimeType", "X", "Leadtime type must be 'F' (fixed), 'A' (average) or 'M' (manual)")]
        [InlineData("PurchasePrice", "", "Purchase price should be a number")]
        public void StockRowsAreCheckedForTheirDemandDiscountsAndLeadTime(string column, string value, string message)
        {
            // A fixed-demand, fixed-lead-time stock row with every required cost, valid as it
            // stands.
            var row = Row("ItemID", "S-1", "DecisionName", "Bolts", "DemandType", "F", "DemandValue", "12", "LeadtimeType", "F", "LeadtimeValue", "2",
                "NoStockPerOccasionDirect", "5", "NoStockPerOccasionPenalty", "0", "EveryDemandDirect", "0", "EveryDemandPenalty", "0",
                "PurchasePrice", "3", "NormalDeliveryOverhead", "10", "EmergencyDeliveryOverhead", "20", "CostOfCapitalPercent", "6");
            if (column != null)
            {
                row[column] = value;
            }
            Assert.Equal(message == null, InvOptCSV.ValidateStockCSVRow(row));
            // A stock row may give more than one message for one bad cell, so only the presence of
            // the expected one is checked.
            Assert.Equal(message == null, !row.ValidationMessages.Any());
            Assert.True(message == null || row.ValidationMessages.Contains(message));
        }

        [Theory]
        [InlineData(false, "This file is for a Low turnover batch.")]
        [InlineData(true, "This file is for a Medium-High turnover batch.")]
        public void AFileOfTheOtherLayoutIsNamedNotImported(bool importSpares, string expected)
        {
            string file = Path.GetTempFileName();
            string msg = null;
            // Exporting with no rows writes only the header. Importing it with the other importer
            // gives no rows and a message naming the batch the file is for.
            if (importSpares)
            {
                InvOptCSV.ExportStockCSV(file, null);
                Assert.Empty(InvOptCSV.ImportSparesCSV(file, ref msg).Rows);
            }
            else
            {
                InvOptCSV.ExportSparesCSV(file, null);
                Assert.Empty(InvOptCSV.ImportStockCSV(file, ref msg).Rows);
            }
            Assert.Equal(expected, msg);

            // A header of only three columns fails as missing columns, and the message lists
            // DecisionName among them.
            File.WriteAllText(file, "ItemID,VersionRef,Notes\r\nA,v1,\r\n");
            InvOptCSV.ImportStockCSV(file, ref msg);
            File.Delete(file);
            Assert.StartsWith("Missing columns", msg);
            Assert.Contains("DecisionName", msg);
        }
    }
}
