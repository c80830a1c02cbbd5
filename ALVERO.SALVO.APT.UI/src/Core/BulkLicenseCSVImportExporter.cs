/*
 * Turns imported CSV license records into editable grid rows, and turns those grid rows back into
 * CSV export records. The caller supplies the grid collection and shares it with this class:
 * MergeRows replaces its contents, and GetCSVRecords reads whatever it holds at that moment, so
 * edits made through the grid between the two calls appear in the export. Module flags arrive as
 * text and are read by reflection in IsLicensed, keyed on ModulesEnum member names. When
 * internalUse is true, every batch module flag is forced off on both import and export.
 */
using ALVERO.SALVO.APT.UI.Core.Properties;
using ALVERO.SALVO.Licensing.Models;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    public class BulkLicenseCSVImportExporter : CSVImportExporter<BulkLicenseExportCSVRecord, BulkLicenseImportCSVRecord>
    {
        /// <summary>
        /// Stored by reference as passed in, so anything bound to this same collection sees every
        /// Clear and Add made by MergeRows.
        /// </summary>
        private ObservableCollection<UserLicenseInfoGridRow> licenseRows;
        private bool internalUse;

        public BulkLicenseCSVImportExporter(ObservableCollection<UserLicenseInfoGridRow> licenseRows, bool internalUse)
        {
            this.internalUse = internalUse;
            this.licenseRows = licenseRows;
        }

        /// <summary>
        /// Accepts every record unconditionally, so a malformed flag value only shows up later, as
        /// an exception caught in MergeRows.
        /// </summary>
        public override bool IsRowValid(BulkLicenseImportCSVRecord row, ref string msg)
        {
            return true;
        }

        public override bool MergeRows(List<BulkLicenseImportCSVRecord> rows, ref string msg, ref int rowCount,
            ref int unmatchedRowCount, ref int missingRowCount)
        {
            // The grid is emptied before any record is read, so a run with failures leaves only
            // the rows that converted; an empty input list leaves it empty and returns true.
            licenseRows.Clear();
            // rowCount restarts at zero, but unmatchedRowCount is only incremented, so it includes
            // whatever value the caller passed in; missingRowCount is not touched here.
            rowCount = 0;
            var success = true;
            var failedRow = string.Empty;
            var failedSystemCode = string.Empty;
            foreach (var row in rows)
            {
                try
                {
                    // Base flags are assigned before batch flags. With internalUse the &&
                    // short-circuits, so batch columns are never read and cannot throw. A batch
                    // flag set true would also switch on its base flag through the grid row's
                    // setter, but IsLicensed already requires both columns to pass.
                    licenseRows.Add(new UserLicenseInfoGridRow()
                    {
                        SystemInfoCode = row.SystemInfoCode,
                        Project = IsLicensed(row, ModulesEnum.Project),
                        Maintenance = IsLicensed(row, ModulesEnum.Maintenance),
                        Inspection = IsLicensed(row, ModulesEnum.Inspection),
                        InventoryOptimiser = IsLicensed(row, ModulesEnum.InventoryOptimiser),
                        Lifespan = IsLicensed(row, ModulesEnum.Lifespan),
                        Schedule = IsLicensed(row, ModulesEnum.Schedule),
                        StAMP = IsLicensed(row, ModulesEnum.StAMP),
                        ProjectBatch = !internalUse && IsLicensed(row, ModulesEnum.ProjectBatch),
                        MaintenanceBatch = !internalUse && IsLicensed(row, ModulesEnum.MaintenanceBatch),
                        InspectionBatch = !internalUse && IsLicensed(row, ModulesEnum.InspectionBatch),
                        InventoryOptimiserBatch = !internalUse && IsLicensed(row, ModulesEnum.InventoryOptimiserBatch),
                        LifespanBatch = !internalUse && IsLicensed(row, ModulesEnum.LifespanBatch),
                        IssueDate = row.IssueDate,
                        EndDate = row.EndDate,
                        Company = row.Company,
                        Name = row.Name,
                        Role = row.Role,
                        Email = row.Email,
                        IsDemoLicense = row.IsDemoLicense
                    });
                    rowCount++;
                }
                catch
                {
                    // Only the first failure is kept for the message; later failures only raise
                    // the count.
                    if (success)
                    {
                        failedRow = row.Name;
                        failedSystemCode = row.SystemInfoCode;
                    }
                    unmatchedRowCount++;
                    success = false;
                }

            }
            // Example: if two records fail and the first has code ABC1 and name X, msg becomes
            // "Error importing 2 Licenses. First failed license was #ABC1 for X"; on success msg
            // is left as the caller passed it.
            if (!success)
                msg = string.Format("Error importing {0} Licenses. First failed license was #{1} for {2}",
                    unmatchedRowCount, failedSystemCode, failedRow);
            return success;
        }

        private bool IsLicensed(BulkLicenseImportCSVRecord row, ModulesEnum module)
        {
            // The enum member name doubles as the property name on the import record. A module
            // with no matching property makes GetProperty return null, and the call then throws; a
            // null column value throws at Trim. Both end in the catch in MergeRows.
            var parameterName = module.ToString();
            switch (((string)row.GetType().GetProperty(parameterName).GetValue(row, null)).Trim().ToUpper())
            {
                // Matching ignores surrounding spaces and case, so " yes " and "True" pass, while
                // "0" or "N" return false.
                case "1":
                case "TRUE":
                case "YES":
                    break;
                default:
                    return false;
            }

            // A batch module also needs its base module: removing the five characters of "Batch"
            // turns "LifespanBatch" into "Lifespan", and that column must pass the same test.
            if (parameterName.EndsWith("Batch"))
            {
                var baseParameterName = parameterName.Substring(0, parameterName.Length - 5);

                switch (((string)row.GetType().GetProperty(baseParameterName).GetValue(row, null)).Trim().ToUpper())
                {
                    case "1":
                    case "TRUE":
                    case "YES":
                        return true;
                    default:
                        return false;
                }
            }

            return true;
        }

        public override List<BulkLicenseExportCSVRecord> GetCSVRecords()
        {
            // Reads the shared grid rows at call time and produces one export record per row, in
            // collection order.
            List<BulkLicenseExportCSVRecord> rows = new List<BulkLicenseExportCSVRecord>();
            foreach (var row in licenseRows)
            {
                // A set flag becomes a short column marker such as "P" or "Inv(B)", and a cleared
                // flag becomes null. Dates are written day first; in a custom format string the
                // "/" is the current culture's date separator, so the separator can differ by
                // machine.
                rows.Add(new BulkLicenseExportCSVRecord()
                {
                    SystemInfoCode = row.SystemInfoCode,
                    Project = row.Project ? "P" : null,
                    Maintenance = row.Maintenance ? "M" : null,
                    Inspection = row.Inspection ? "Ins" : null,
                    InventoryOptimiser = row.InventoryOptimiser ? "Inv" : null,
                    Lifespan = row.Lifespan ? "L" : null,
                    Schedule = row.Schedule ? "Sch" : null,
                    StAMP = row.StAMP ? "StA" : null,
                    ProjectBatch = (!internalUse && row.ProjectBatch) ? "P(B)" : null,
                    MaintenanceBatch = (!internalUse && row.MaintenanceBatch) ? "M(B)" : null,
                    InspectionBatch = (!internalUse && row.InspectionBatch) ? "Ins(B)" : null,
                    InventoryOptimiserBatch = (!internalUse && row.InventoryOptimiserBatch) ? "Inv(B)" : null,
                    LifespanBatch = (!internalUse && row.LifespanBatch) ? "L(B)" : null,
                    IssueDate = row.IssueDate.ToString("dd/MM/yyyy"),
                    EndDate = row.EndDate.ToString("dd/MM/yyyy"),
                    Company = row.Company,
                    Name = row.Name,
                    Role = row.Role,
                    Email = row.Email,
                    LicenseIssueTitle = row.LicenseIssueTitle,
                    IsDemoLicense = row.IsDemoLicense
                });
            }
            return rows;
        }

        /// <summary>
        /// Gives each module a fixed CSV column position: the seven base modules take 0 to 6 and
        /// the five batch modules take 7 to 11, in the same order as the grid row's properties. Any
        /// other member maps to 12, which places it after all of them.
        /// </summary>
        public static int GetModuleOrderForCSV(ModulesEnum module)
        {
            switch (module)
            {
                case ModulesEnum.Project:
                    return 0;
                case ModulesEnum.Maintenance:
                    return 1;
                case ModulesEnum.Inspection:
                    return 2;
                case ModulesEnum.InventoryOptimiser:
                    return 3;
                case ModulesEnum.Lifespan:
                    return 4;
                case ModulesEnum.Schedule:
                    return 5;
                case ModulesEnum.StAMP:
                    return 6;
                case ModulesEnum.ProjectBatch:
                    return 7;
                case ModulesEnum.MaintenanceBatch:
                    return 8;
                case ModulesEnum.InspectionBatch:
                    return 9;
                case ModulesEnum.InventoryOptimiserBatch:
                    return 10;
                case ModulesEnum.LifespanBatch:
                    return 11;
                default:
                    return 12;
            }
        }
    }
}
