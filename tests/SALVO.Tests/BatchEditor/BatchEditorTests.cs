using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.BatchEditor
{
    /// <summary>
    /// The batch editor's jobs that run without WPF (its view models need WPF and do not load
    /// here): the rows of a maintenance batch calculated through their studies the way the
    /// editor's calculation walks them once its licence gate has passed, the gate itself, and
    /// the inventory optimiser batch CSV import as its import page makes decisions of the rows.
    /// </summary>
    [Collection("Maintenance studies")]
    public class BatchEditorTests
    {
        [Fact]
        public void TheRowsOfAMaintenanceBatchAreCalculatedThroughTheirStudies()
        {
            var uow = new UnitOfWork();
            var valid = new MaintenanceBatchRow(MaintenanceTestData.GetSampleDecision(MaintenanceTestData.GetCalcTest1Performance(uow)), uow) { IsSelected = true };
            var invalidStudy = MaintenanceTestData.GetCalcTest1Performance(uow);
            invalidStudy.FallingPerformance.TimeRate2.Reset(6, 150);
            var invalid = new MaintenanceBatchRow(MaintenanceTestData.GetSampleDecision(invalidStudy), uow) { IsSelected = true };
            var changed = new List<string>();
            valid.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // The editor's calculation: each selected row's study is validated, and calculated
            // when valid; an invalid one is counted as failed with its validation errors.
            var failed = new List<string>();
            foreach (MaintenanceBatchRow row in new[] { valid, invalid }.Where(r => r.IsSelected))
            {
                var study = row.MaintenanceStudy;
                study.ClearErrorsAndWarnings();
                study.Validate();
                if (study.IsValid)
                    study.Calculate();
                else
                    failed.Add(study.ValidationErrorsString);
            }

            // The grid's result columns read the calculated study, and the row tells the grid.
            Assert.Equal(14, valid.OptimumTiming);
            Assert.NotNull(valid.TotalBusinessImpactAtOptimum);
            Assert.Contains("OptimumTiming", changed);
            Assert.Single(failed);
            Assert.Null(invalid.OptimumTiming);
        }

        [Fact]
        public void TheBatchCalculationIsRefusedWithoutALicence()
        {
            Assert.False(MaintenanceBatch.IsLicensed());
            Assert.Throws<LicenseException>(() => new MaintenanceBatch(new UnitOfWork(), true));
            // The lease the editor asks for before calculating a maintenance batch is granted only
            // with this machine's licence for the batch module (the lease's message box needs WPF).
            ModulesEnum module = LicenseUtilities.GetBatchModuleFromModule((int)ModuleTypeEnum.Maintenance);
            Assert.Equal(ModulesEnum.MaintenanceBatch, module);
            Assert.Null(MachineLicenseProvider.GetModuleLicense(module));
        }

        [Fact]
        public void ImportingASparesFileMakesDecisionsOfTheValidRowsWithTheBatchDefaults()
        {
            var uow = new UnitOfWork();
            var batch = new InventoryOptimiserBatch(uow);
            InventoryOptimiserBusiness.ApplySeedDefaults(batch, DefaultManager.EnterpriseDefaults);
            batch.DecisionType = DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate;
            batch.DefaultCurrencySymbol = "€";
            batch.StudyParticipants.Add(new Person(uow, true) { FirstName = "Ann" });

            // A file in the spares layout: a valid row and one without its demand.
            string file = Path.GetTempFileName();
            InvOptCSV.ExportSparesCSV(file, null);
            string[] header = File.ReadAllLines(file)[0].Split(',');
            string Line(params string[] cells)
            {
                var values = new Dictionary<string, string>();
                for (int i = 0; i < cells.Length; i += 2)
                    values[cells[i]] = cells[i + 1];
                return string.Join(",", header.Select(h => values.TryGetValue(h, out string v) ? v : string.Empty));
            }
            File.AppendAllLines(file, new[]
            {
                Line("ItemID", "P-1", "VersionRef", "v1", "DecisionName", "Seal", "TotalDemand", "0.5", "LeadtimeType", "F"),
                Line("ItemID", "P-2", "VersionRef", "v1", "DecisionName", "Pump", "LeadtimeType", "F"),
            });
            string msg = null;
            CSVImporter importer = InvOptCSV.ImportSparesCSV(file, ref msg);
            File.Delete(file);
            Assert.Equal(2, importer.Rows.Count);

            // The import page's apply: a first version of a decision for each selected valid row,
            // added to the batch.
            foreach (ValidatableCSVRow row in importer.Rows.Where(r => r.IsValid))
            {
                batch.Decisions.Add(InvOptCSV.CreateInvOptSparesDecisionFromCSVRow(uow, row, batch));
            }

            var decision = (InventoryOptimiserDecision)batch.Decisions.Single();
            Assert.Equal("P-1", decision.DecisionRef);
            Assert.Equal(DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate, decision.Decision.DecisionType);
            Assert.Equal("€", decision.DefaultCurrencySymbol);
            Assert.Equal("Ann", decision.StudyParticipants.Single().FirstName);
            Assert.True(batch.HasChanged);
        }
    }
}
