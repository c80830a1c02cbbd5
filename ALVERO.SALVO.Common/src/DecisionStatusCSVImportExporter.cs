/*
 * Exports one status row per live, parented decision. Each row is taken from the decision's latest
 * version or, failing that, from its most recently modified version. Decisions are read through
 * the unit of work and sorted by asset group id and then decision ref. Each row flattens version
 * details such as dates, author, review, approval and selected scenario into text. Import accepts
 * every row, and MergeRows returns true without changing any data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using DevExpress.Data.Filtering;

namespace ALVERO.SALVO.Common
{
    public class DecisionAndStatusCSVRecord
    {
        public string BreadCrumb { get; set; }
        public string AssetGroupID { get; set; }
        public string AssetGroupName { get; set; }
        public string Module { get; set; }
        public string DecisionType { get; set; }
        public string DecisionRef { get; set; }
        public string VersionRef { get; set; }
        public string DecisionName { get; set; }
        public string CreatedDate { get; set; }
        public string LastModifiedDate { get; set; }

        public string PrimaryInvestmentDriver { get; set; }
        public string InvestmentDrivers { get; set; }
        public string StudyLeaderID { get; set; }

        public string StudyLeaderName { get; set; }
        public string StudyleaderJobTitle { get; set; }
        public string StudyLeaderOrganisation { get; set; }
        public string LastReviewDate { get; set; }
        public string NextReviewDate { get; set; }
        public string DecisionStatus { get; set; }
        public string ApprovedBy { get; set; }
        public string AuthorisationDate { get; set; }
        public string SelectedScenario { get; set; }
        public string PlannedTaskID { get; set; }
    }


    public class DecisionAndStatusCSVImportExporter : CSVImportExporter<DecisionAndStatusCSVRecord, DecisionAndStatusCSVRecord>
    {
        /// <summary>
        /// Session that all decisions and asset groups are loaded from.
        /// </summary>
        UnitOfWork uow = null;
        bool RemoveMissing = false; //we cannot remove missing since this is not really a view view of the data ... decisions to be shown ... rather it is the state of them i.e. the status in time

        bool AddNew = true;
        bool UpdateExisting = true;

        

        /// <summary>
        /// Keeps the session and the three merge options given by the caller.
        /// </summary>
        public DecisionAndStatusCSVImportExporter(UnitOfWork uow, bool addNew, bool updateExisting, bool removeMissing)
        {
            this.uow = uow;
            AddNew = addNew;
            UpdateExisting = updateExisting;
            RemoveMissing = removeMissing;
        }

        public override List<DecisionAndStatusCSVRecord> GetCSVRecords()
        {
            List<DecisionAndStatusCSVRecord> csvList = new List<DecisionAndStatusCSVRecord>();

            XPCollection<Decision> collection = new XPCollection<Decision>(uow);
            collection.Load();

            /*get all asset groups*/
            XPCollection<AssetGroup> XPagCol = new XPCollection<AssetGroup>(uow);
            XPagCol.Load();

            // Deleted decisions and decisions with no parent are left out, and the
            // null-conditional lets a decision without an asset group sort by a null key, which
            // comes first.
            var exportDecisions = from a in collection where !a.IsDeleted && a.Parent != null orderby a.AssetGroup?.GroupId, a.DecisionRef select a;

            foreach (var decision in exportDecisions)
            {
                DecisionVersion decisionVersion = decision.LatestVersion;  //issue here if no decisions are in ready for review or released states ...so the latest version is not set
                // Without a latest version, the fallback takes the version with the newest
                // LastModifiedDate, and a decision with no versions at all is skipped.
                if (decisionVersion == null)
                {
                        if (!decision.DecisionVersions.Any())
                            continue;
                    // Descending order on a nullable date puts null dates last, so any version
                    // with a modified date is picked before one without.
                    decisionVersion = (DecisionVersion)decision.DecisionVersions.OrderByDescending(a => a.LastModifiedDate).FirstOrDefault();

                    if (decisionVersion == null)
                        continue;
                }

                // The asset group and most fields come from the chosen version, while the
                // breadcrumb and decision type come from the decision. Dates are written as
                // dd/MM/yyyy, and missing values become empty strings. Module is the localised
                // module string, unlike the non-localised one used for placement. Investment
                // drivers stored with "||" separators become comma lists, so "A||B" is written as
                // "A, B".
                csvList.Add(new DecisionAndStatusCSVRecord()
                {
                    BreadCrumb = decision.BreadCrumb,
                    AssetGroupID = decisionVersion.AssetGroup?.GroupId ?? string.Empty,
                    AssetGroupName = decisionVersion.AssetGroup?.Name ?? string.Empty,
                    Module = decisionVersion.ModuleTypeString, 
                    DecisionType = EnumUtils.GetDescriptionLocalised(decision.DecisionType), 
                    DecisionRef = decisionVersion.DecisionRef, 
                    VersionRef = decisionVersion.VersionRef, 
                    DecisionName = decisionVersion.DecisionName, 
                    CreatedDate = decisionVersion.CreatedDate?.ToString("dd/MM/yyyy")??string.Empty, 
                    LastModifiedDate = decisionVersion.LastModifiedDate?.ToString("dd/MM/yyyy")??string.Empty,
                    PrimaryInvestmentDriver = decisionVersion.PrimaryDriver??string.Empty,
                    InvestmentDrivers = decisionVersion.InvestmentDrivers?.Replace("||", ", ")??string.Empty, 
                    StudyLeaderID = decisionVersion.DecisionAuthorID??string.Empty, 
                    StudyLeaderName = decisionVersion.DecisionAuthorLastName??string.Empty,
                    StudyleaderJobTitle = decisionVersion.DecisionAuthorRole??string.Empty,
                    StudyLeaderOrganisation = decisionVersion.DecisionAuthorOrganisation??string.Empty,
                    LastReviewDate = decisionVersion.LastReviewedDate?.ToString("dd/MM/yyyy")??string.Empty, 
                    NextReviewDate = decisionVersion.NextReviewDate?.ToString("dd/MM/yyyy")??string.Empty, 
                    DecisionStatus = decisionVersion.DecisionStatusName, 
                    ApprovedBy = decisionVersion.ApprovedByLastName??string.Empty, 
                    AuthorisationDate = decisionVersion.ApprovalDate?.ToString("dd/MM/yyyy")??string.Empty,
                    SelectedScenario = decisionVersion.SelectedScenario?.DisplayName??string.Empty,
                    PlannedTaskID = decisionVersion.SelectedScenario?.Study.PlannedTaskID??string.Empty,
                });
            }



            return csvList;
        }

        /// <summary>
        /// Every row passes, with no checks made on import.
        /// </summary>
        public override bool IsRowValid(DecisionAndStatusCSVRecord row, ref string msg)
        {
            return true;
        }

        /// <summary>
        /// Returns true without changing any data or touching msg or the counters.
        /// </summary>
        public override bool MergeRows(List<DecisionAndStatusCSVRecord> rows, ref string msg, ref int rowCount, ref int unmatchedRowCount, ref int missingRowCount)
        {
            return true;
        }

    }
}
