/*
 * Copies the library structure between two databases as a Quartz job, by exporting it to a CSV
 * string from one unit of work and importing that string into another. The direction comes from
 * the job data: the export session is opened with the negated direction flag and the import
 * session with the flag itself. An upload stops after committing both sessions. A download then
 * runs ImportDecisionStubs, which exports decision existence from the true-flag database, for a
 * selected object or for all roots, and imports it as stubs into the false-flag database. Every
 * failure is raised as a JobExecutionException carrying a translated message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using Quartz;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class LibraryStructureSynchroniser : IJob
    {
        /// <summary>
        /// Runs the structure sync in one direction. selectedObjectOid is only used on download,
        /// where it is passed through to ImportDecisionStubs.
        /// </summary>
        public static void SyncLibraryStructure(bool localToRemote, int selectedObjectOid)
        {
            // --------------------------------------------------------- EXPORT
            String cvsContent;
            String errorDuringExport = "";
            int itemCountDuringExport = 0;
            // The export session stays open until the import finishes, because on upload it is
            // committed only after the receiving session commits.
            using (UnitOfWork sessionFrom = SALVODbUtilities.GetNewUnitOfWork(!localToRemote))
            {
                ExternalLibrary10CSVImportExporter libraryCSVGeneratorFrom =
                        new ExternalLibrary10CSVImportExporter(
                            sessionFrom,
                            SALVODbUtilities.GetDefaultAssetGroup(sessionFrom, false),
                            true,
                            true,
                            false);
                cvsContent = libraryCSVGeneratorFrom.ExportToCSVString(ref errorDuringExport, ref itemCountDuringExport);
                // An empty or whitespace export counts as failure, so nothing is imported and the
                // error text filled in by the exporter goes into the message.
                if (string.IsNullOrWhiteSpace(cvsContent))
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorRetrievingLibraryStructure", errorDuringExport));
                }
                // --------------------------------------------------------- END EXPORT

                // --------------------------------------------------------- IMPORT
                using (UnitOfWork sessionReceive = SALVODbUtilities.GetNewUnitOfWork(localToRemote))
                {
                    ExternalLibrary10CSVImportExporter libraryCSVGeneratorReceive =
                        new ExternalLibrary10CSVImportExporter(
                            sessionReceive,
                            SALVODbUtilities.GetDefaultAssetGroup(sessionReceive, false),
                            true,
                            true,
                            false);

                    String errorDuringImport = "";
                    int organisationalObjectsImportedCount = 0, itemsAlreadyExistingCount = 0, jobsImportedCount = 0;
                    // A false result aborts before any commit, so the receiving unit of work is
                    // disposed with its changes uncommitted.
                    if (!libraryCSVGeneratorReceive.ImportFromCSVString(cvsContent, ref errorDuringImport, ref organisationalObjectsImportedCount, ref itemsAlreadyExistingCount, ref jobsImportedCount, true))
                    {
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorImportingLibraryStructure", errorDuringImport));
                    }
                    sessionReceive.CommitChanges();
                    // On upload both sessions are committed, receiver first, and decision stubs
                    // are skipped. On download the export session is not committed, and the stubs
                    // run against new units of work while these two are still open.
                    if (localToRemote)
                    {
                        sessionFrom.CommitChanges();
                        return;
                    }
                    ImportDecisionStubs(selectedObjectOid);
                }
                // --------------------------------------------------------- END IMPORT
            }
        }

        public static void ImportDecisionStubs(int selectedObjectId)
        {
            String cvsContent = string.Empty;
            String errorDuringExport = "";
            int itemCountDuringExport = 0;
            // --------------------------------------------------------- EXPORT  DECISION STUBS
            using (UnitOfWork sessionFrom = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                // Stays null when the selected object cannot be matched, which leaves cvsContent
                // empty and leads to the retrieval error below.
                List<BasicOrganisationalObject> rootObjsWithDecisions = null;

                if (selectedObjectId > -1) 
                {
                    OrganisationalObject localObject = null;
                    using (UnitOfWork sessionTo = SALVODbUtilities.GetNewUnitOfWork(false))
                    {
                        // The object is looked up by Oid in the local library, and its session is
                        // disposed right after; only its plain properties are read afterwards.
                        localObject = new XPQuery<OrganisationalObject>(sessionTo).Where(o => o.Oid == selectedObjectId).FirstOrDefault();
                    }
                    if (localObject != null)
                    {
                        using (UnitOfWork sessionFr = SALVODbUtilities.GetNewUnitOfWork(true))
                        {
                            OrganisationalObject remoteLibraryObject= null;
                            // The counterpart is matched by value rather than by Oid, taking the
                            // first match: asset groups by GroupId and Name, folders by Name
                            // alone. Any other subtype finds nothing.
                            if (localObject is AssetGroup)
                            {
                                AssetGroup localAG = localObject as AssetGroup;
                                remoteLibraryObject = new XPQuery<AssetGroup>(sessionFr).Where(ag => ag.GroupId == localAG.GroupId && ag.Name == localAG.Name).FirstOrDefault();
                            }
                            else if (localObject is OrganisationalUnit)
                            {

                                OrganisationalUnit localFolder = localObject as OrganisationalUnit;

                                remoteLibraryObject = new XPQuery<OrganisationalUnit>(sessionFr).Where(f => f.Name == localFolder.Name).FirstOrDefault();
                            }

                            if (remoteLibraryObject != null)
                            {
                                rootObjsWithDecisions = new List<BasicOrganisationalObject>() { new BasicOrganisationalObject(remoteLibraryObject.Oid) };
                            }
                        }
                    }
                }
                else
                {
                    // A selectedObjectId of -1 or lower exports decisions under all root objects
                    // returned for the true flag.
                    rootObjsWithDecisions = LibraryControl.GetRootObjects(true);
                }
              

                if (rootObjsWithDecisions != null)
                {
                    cvsContent = new DecisionExistenceCSVImportExporter(sessionFrom, rootObjsWithDecisions).ExportToCSVString(ref errorDuringExport, ref itemCountDuringExport);
                }
            }
            // --------------------------------------------------------- END EXPORT DECISION STUBS
            if (string.IsNullOrWhiteSpace(cvsContent))
            {
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorRetrievingDecision", errorDuringExport));
            }

            // --------------------------------------------------------- IMPORT DECISION STUBS
            using (UnitOfWork sessionReceive = SALVODbUtilities.GetNewUnitOfWork(false))
            {
                String errorDuringImport = "";
                int jobsImportedCount = 0;
                int itemAlreadyExists = 0;
                int stubsCreated = 0;
                // The import is scoped to the root objects returned for the false flag, matching
                // the flag of this receiving session.
                if (!new DecisionExistenceCSVImportExporter(sessionReceive, LibraryControl.GetRootObjects(false)).ImportFromCSVString(cvsContent, ref errorDuringImport, ref jobsImportedCount, ref itemAlreadyExists, ref stubsCreated, true))
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorRetrievingDecision", errorDuringImport));
                }

                // Only existing items or new stubs trigger a commit. If both counts are zero,
                // nothing is committed even when jobsImportedCount is non-zero.
                if (itemAlreadyExists > 0 || stubsCreated > 0)
                {
                    sessionReceive.CommitChanges();
                }
            }
            // --------------------------------------------------------- END IMPORT DECISION STUBS
        }

        public Task Execute(IJobExecutionContext context)
        {
            // isDownload is inverted into localToRemote, so true in the job data means a download.
            // The listener reads the same keys for its log text.
            var jobData = context.JobDetail.JobDataMap;
            bool localToRemote = !jobData.GetBoolean("isDownload");
            int selectedObjectOid = jobData.GetInt("selectedObjectOid");

            // Runs synchronously, so an exception leaves Execute before any task is returned and
            // reaches Quartz, which passes it on to job listeners.
            SyncLibraryStructure(localToRemote, selectedObjectOid);

            return Task.CompletedTask;
        }
    }
}
