/*
 * Plain data carriers for the bulk license CSV: one shape for reading an import file and one for
 * writing an export. Each has a column per module flag, plus licensee details and validity dates.
 */
using ALVERO.SALVO.APT.UI.Core.Properties;
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Module columns stay as raw strings because BulkLicenseCSVImportExporter.IsLicensed
    /// interprets them. It finds each column by reflection using the ModulesEnum member name, so
    /// renaming one of these properties breaks that lookup.
    /// </summary>
    public class BulkLicenseImportCSVRecord
    {       
        public string SystemInfoCode { get; set; }
        public string Project { get; set; }
        public string Maintenance { get; set; }
        public string Inspection { get; set; }
        public string InventoryOptimiser { get; set; }
        public string Lifespan { get; set; }
        public string Schedule { get; set; }
        public string StAMP { get; set; }
        public string ProjectBatch { get; set; }
        public string MaintenanceBatch { get; set; }
        public string InspectionBatch { get; set; }
        public string InventoryOptimiserBatch { get; set; }
        public string LifespanBatch { get; set; }

        /// <summary>
        /// Parsed values as DateTime here, whereas the export record carries preformatted date
        /// strings.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public DateTime EndDate { get; set; }

        public string Company { get; set; }
        public string Name { get; set; }
        public string Role { get; set; }
        public string Email { get; set; }
        public bool IsDemoLicense { get; set; }
    }

    /// <summary>
    /// Export module columns hold a short marker or null rather than a flag value, and this shape
    /// adds LicenseIssueTitle, which the grid row carries but the import record lacks.
    /// </summary>
    public class BulkLicenseExportCSVRecord
    {
        public string SystemInfoCode { get; set; }
        public string Project { get; set; }
        public string Maintenance { get; set; }
        public string Inspection { get; set; }
        public string InventoryOptimiser { get; set; }
        public string Lifespan { get; set; }
        public string Schedule { get; set; }
        public string StAMP { get; set; }
        public string ProjectBatch { get; set; }
        public string MaintenanceBatch { get; set; }
        public string InspectionBatch { get; set; }
        public string InventoryOptimiserBatch { get; set; }
        public string LifespanBatch { get; set; }

        public string IssueDate { get; set; }
        public string EndDate { get; set; }

        public string Company { get; set; }
        public string Name { get; set; }
        public string Role { get; set; }
        public string Email { get; set; }
        public bool IsDemoLicense { get; set; }

        public string CreateLicenses { get; set; }
        public string LicenseIssueTitle { get; set; }
    }
}
