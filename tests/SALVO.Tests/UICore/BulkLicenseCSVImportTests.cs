/*
 * Checks how a bulk licence CSV is read into grid rows. Each test writes lines to a temp file,
 * imports them into an ObservableCollection of rows and checks the result. xUnit creates a new
 * instance per test, so each test has its own random file, which Dispose deletes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using ALVERO.SALVO.APT.UI.Core;
using Xunit;

namespace SALVO.Tests.UICore
{
    /// <summary>
    /// The licence manager's bulk import: a CSV of users and their modules read into the grid
    /// rows the licences are made from.
    /// </summary>
    public class BulkLicenseCSVImportTests : IDisposable
    {
        /// <summary>
        /// The full column list, in the order the data lines below follow. The refusal test drops
        /// one module column from it to build a bad header.
        /// </summary>
        private const string Header = "SystemInfoCode,Project,Maintenance,Inspection,InventoryOptimiser,Lifespan,Schedule,StAMP,ProjectBatch,MaintenanceBatch,InspectionBatch,InventoryOptimiserBatch,LifespanBatch,IssueDate,EndDate,Company,Name,Role,Email,IsDemoLicense";
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");

        public void Dispose()
        {
            File.Delete(file);
        }

        private bool Import(ObservableCollection<UserLicenseInfoGridRow> rows, bool internalUse, params string[] lines)
        {
            File.WriteAllLines(file, lines);
            string reason = null;
            int read = 0, unmatched = 0, missing = 0;
            // The reason and counters are discarded, and only the success flag is returned.
            return new BulkLicenseCSVImportExporter(rows, internalUse).ImportFromCSV(file, ref reason, ref read, ref unmatched, ref missing, true);
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void ImportedRowsCarryTheirModulesAndBatchesOnlyWithTheirModule(bool internalUse, bool batchesKept)
        {
            // With internalUse the project batch is expected to be off although its cell is 1.
            // Without internalUse it is kept.
            var rows = new ObservableCollection<UserLicenseInfoGridRow>();

            // The module cells mix forms: a spaced Yes, TRUE and 1 read as set, while blank, 0 and
            // no read as not set.
            Assert.True(Import(rows, internalUse, Header,
                "AAAA-1111, Yes ,,TRUE,0,no,1,,1,true,,,yes,2024-01-31,2025-01-31,Acme,Ann,Engineer,ann@acme.test,false"));

            UserLicenseInfoGridRow row = Assert.Single(rows);
            Assert.Equal("AAAA-1111", row.SystemInfoCode);
            Assert.Equal(new[] { true, false, true, false, false, true, false },
                new[] { row.Project, row.Maintenance, row.Inspection, row.InventoryOptimiser, row.Lifespan, row.Schedule, row.StAMP });
            // A batch counts only beside its module: Maintenance and Lifespan are not licensed.
            Assert.Equal(batchesKept, row.ProjectBatch);
            Assert.False(row.MaintenanceBatch);
            Assert.False(row.LifespanBatch);
            Assert.Equal(new DateTime(2025, 1, 31), row.EndDate);
            // The name is read from its own column past the dates and company.
            Assert.Equal("Ann", row.Name);
        }

        [Fact]
        public void AFileWithoutAModuleColumnIsRefusedAndTheGridKept()
        {
            var kept = new UserLicenseInfoGridRow { Name = "kept" };
            var rows = new ObservableCollection<UserLicenseInfoGridRow> { kept };

            // The header lacks the StAMP column, so the import must fail and the grid must keep
            // its one existing row, as the same instance.
            Assert.False(Import(rows, false, Header.Replace(",StAMP", ""),
                "AAAA-1111,1,,,,,,1,,,,,2024-01-31,2025-01-31,Acme,Ann,Engineer,ann@acme.test,false"));

            Assert.Same(kept, Assert.Single(rows));
        }
    }
}
