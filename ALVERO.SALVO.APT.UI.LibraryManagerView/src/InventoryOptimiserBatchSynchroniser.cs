/*
 * Copies one inventory optimiser batch between the local and remote databases as a Quartz job.
 * Execute reads the direction, the local Oid and the clash-resolve flag from the job data and
 * passes them to SyncBatch. SyncBatch opens one unit of work per database, loads the local batch
 * and finds its remote counterpart by path, then runs CheckSyncOK before CopyBatch. CheckSyncOK
 * applies the status rules of SynchroniserBase, asks a Yes/No question on a soft refusal and
 * checks that the library decisions the batch uses are synced. CopyBatch carries the data as an
 * XML string: it either overwrites the matching target batch or creates a new one under the target
 * organisational unit. Refusals and lookup failures are raised as JobExecutionException with
 * translated messages.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView {
    public class InventoryOptimiserBatchSynchroniser : IJob {

        /// <summary>
        /// Ends either with the target committed or with a JobExecutionException, which Quartz
        /// hands to the job listener.
        /// </summary>
        public static void SyncBatch(bool isDownload, int selectedObjectOid, bool isClashResolve = false) {
            // The boolean picks which database each unit of work opens: uowInto is the target
            // store (local on download, remote on upload) and uowFrom the source.
            using (UnitOfWork uowInto = SALVODbUtilities.GetNewUnitOfWork(!isDownload)) {
                using (UnitOfWork uowFrom = SALVODbUtilities.GetNewUnitOfWork(isDownload)) {
                    // The selected Oid is local, so on upload the batch is looked up in uowFrom.
                    // ooRemote is filled by CheckSyncOK.
                    OrganisationalObject ooLocal = isDownload ? uowInto.GetObjectByKey<OrganisationalObject>(selectedObjectOid) : uowFrom.GetObjectByKey<OrganisationalObject>(selectedObjectOid), ooRemote;
                    // CheckSyncOK returns true or throws, so the else branch below handles only a
                    // source that is missing or is not a batch.
                    bool syncOK = CheckSyncOK(isDownload, uowFrom, uowInto, ooLocal, isClashResolve, out ooRemote);
                    // On upload ooTo is null when the remote has no match, which makes CopyBatch
                    // create the batch there.
                    OrganisationalObject ooFrom = isDownload ? ooRemote : ooLocal;
                    OrganisationalObject ooTo = isDownload ? ooLocal : ooRemote;
                    if (syncOK && ooFrom is InventoryOptimiserBatch bFrom) {
                        CopyBatch(isDownload, uowInto, bFrom, ooTo, isClashResolve);
                        // On upload the local source, held in uowFrom, is stamped and left as
                        // Syncing. On download CopyBatch does the same to the target instead.
                        if (isDownload == false) {
                            bFrom.LastSyncedDate = CommonUtilities.GetCurrentStandardTime(); // In the 'From' - 'Into' UoW, can be made to be relative to Local/Remote
                            bFrom.SyncStatus = SyncStatusEnum.Syncing;
                            uowFrom.CommitChanges();
                        }
                    }
                    else {
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
                    }
                }
            }
        }
        /// <summary>
        /// Overwrites an existing target batch in place unless a clash is being resolved; otherwise
        /// it creates a new batch under the target organisational unit. Both paths re-link Custom
        /// statuses by name in the target database and rethrow commit failures as
        /// JobExecutionException carrying only the message.
        /// </summary>
        public static void CopyBatch(bool isDownload, UnitOfWork uow, InventoryOptimiserBatch bToCopy, OrganisationalObject existingOO, bool isClashResolve) {
            bToCopy.LoadChildren(false);
            string bString = SerialisationUtils.XmlSerialise(bToCopy);

            if (!isClashResolve && existingOO is InventoryOptimiserBatch existingBatch) {
                // Deserialising over the target replaces CreatedDate, so the value is saved here
                // and restored below, on download only.
                DateTime? testDate = existingBatch.CreatedDate;
                existingBatch = SerialisationUtils.XmlDeserialise(bString, existingBatch);
                if (isDownload) {
                    // The status read here is the one after deserialisation. A ClashResolver
                    // target keeps that status and gets the "-[Remote]" suffix; any other status
                    // becomes Syncing.
                    if (existingBatch.SyncStatus == SyncStatusEnum.ClashResolver) {
                        existingBatch.BatchName += "-[Remote]";
                    }
                    else {
                        existingBatch.SyncStatus = SyncStatusEnum.Syncing;
                    }
                    existingBatch.CreatedDate = testDate; // Deserialise overrides CreatedDate
                    existingBatch.LastSyncedDate = CommonUtilities.GetCurrentStandardTime(); // Downloaded timestamp for sync Local/Remote ID comparing
                }

                // The user-defined status is found by name among the target database's custom
                // statuses and linked by its ID there. An unknown name throws before this unit of
                // work commits.
                if (existingBatch.BatchStatus == DecisionStatusEnum.Custom) {
                    UserDefinedStatus usd = new DecisionStatusDefaults(uow).CustomDecisionStatuses.FirstOrDefault(u => u.Name == existingBatch.tempImportSelectedUserDefinedStatusName);
                    if (usd != null) {
                        existingBatch.SelectedUserDefinedStatus = usd.ID;
                    }
                    else {
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", existingBatch.tempImportSelectedUserDefinedStatusName, ObjectName));
                    }
                }
                try {
                    uow.CommitChanges();
                }
                catch (Exception e) {
                    throw new JobExecutionException(e.Message);
                }
            }
            else {
                // Reached for clash resolution or when the target has no batch. The Resolving mark
                // is committed only together with the new copy, so it is lost if a later step
                // throws.
                if (isClashResolve) {
                    existingOO.SyncStatus = SyncStatusEnum.Resolving; // Set this partially, will be over-ridden
                }
                // On download the new batch joins the local batch's parent. On upload the local
                // parent's path must resolve in the target to an organisational unit, or
                // ParentNotFound is thrown.
                OrganisationalObject localParent = isDownload ? existingOO.Parent : bToCopy.Parent, // Into has the Parent
                                     createdIntoOO = isDownload ? localParent : CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(localParent, false, false, false), uow, OrganisationalObjectTypeEnum.OrganisationalUnit);

                if (createdIntoOO is OrganisationalUnit intoOU) {
                    intoOU.LoadChildren(false);
                    InventoryOptimiserBatch createdBatch = SerialisationUtils.XmlDeserialise<InventoryOptimiserBatch>(bString, uow);
                    if (createdBatch != null) {
                        intoOU.Members.Add(createdBatch);
                        if (isDownload) {
                            // A clash-resolve download adds a second local batch, suffixed
                            // "-[Remote]" and marked ClashResolver, next to the original, which is
                            // now marked Resolving.
                            if (isClashResolve) {
                                createdBatch.BatchName += "-[Remote]";
                                createdBatch.SyncStatus = SyncStatusEnum.ClashResolver;
                            }
                            else {
                                createdBatch.SyncStatus = SyncStatusEnum.Syncing;
                            }
                            createdBatch.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                            // Only newly created downloads have CreatedDate shifted by the local
                            // offset from UTC. At UTC+2 the difference is about two hours, so
                            // 08:00 becomes 10:00.
                            if (createdBatch.CreatedDate.HasValue) {
                                createdBatch.CreatedDate += DateTime.Now - DateTime.UtcNow; // Client wants correct dates even if Local/Remote now different
                            }
                        }

                        if (createdBatch.BatchStatus == DecisionStatusEnum.Custom) {
                            UserDefinedStatus usd = new DecisionStatusDefaults(uow).CustomDecisionStatuses.FirstOrDefault(u => u.Name == createdBatch.tempImportSelectedUserDefinedStatusName);
                            if (usd != null) {
                                createdBatch.SelectedUserDefinedStatus = usd.ID;
                            }
                            else {
                                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", createdBatch.tempImportSelectedUserDefinedStatusName, ObjectName));
                            }
                        }
                        try {
                            uow.CommitChanges();
                        }
                        catch (Exception e) {
                            throw new JobExecutionException(e.Message);
                        }
                    }
                    else {
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
                    }
                }
                else {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
                }
            }
        }
        /// <summary>
        /// Finds the remote counterpart by the local batch's path and vets the sync. A false result
        /// from SynchroniserBase becomes a Yes/No question showing its warning, and any answer but
        /// Yes throws. Statuses that SynchroniserBase committed before returning false stay saved
        /// either way. Returns true or throws.
        /// </summary>
        private static bool CheckSyncOK(bool isDownload, UnitOfWork uowFrom, UnitOfWork uowInto, OrganisationalObject ooLocal, bool isClashResolve, out OrganisationalObject ooRemote) {
            UnitOfWork uowLocal = isDownload ? uowInto : uowFrom, uowRemote = isDownload ? uowFrom : uowInto; // Holding and working is the Into uow - what is already there
            Dictionary<int, string> path = CommonUtilities.GetObjectPath(ooLocal, false, false, true);
            // The last argument is true only when the local batch is itself the ClashResolver
            // copy.
            ooRemote = CommonUtilities.GetObjectFromPath(path, uowRemote, OrganisationalObjectTypeEnum.InventoryOptimiserBatch , ooLocal.SyncStatus == SyncStatusEnum.ClashResolver);
            if (ooLocal is InventoryOptimiserBatch bLocal) {
                string msg = string.Empty;

                if (!SynchroniserBase.CheckSyncOK(isDownload, uowLocal, ooLocal, ooRemote, isClashResolve, ObjectName, ref msg)) {
                    if (MessageBox.Show(msg + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed"), bLocal.DisplayName, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes) {
                        throw new JobExecutionException(msg);
                    }
                }
                CheckRelatedEntitiesSyncOK(bLocal, ooRemote, isDownload, uowLocal);
                return true;
            }
            else {
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound", ObjectName));
            }
        }
        /// <summary>
        /// Throws while any library decision used by the source batch is not Synced locally. On
        /// download each remote decision is looked up locally by path and module type; on upload
        /// the local decision is checked directly. Each failing decision is listed once, so
        /// decisions A and B give the cue "A, B, ".
        /// </summary>
        private static void CheckRelatedEntitiesSyncOK(InventoryOptimiserBatch bLocal, OrganisationalObject ooRemote, bool isDownload, UnitOfWork uowLocal) {
            InventoryOptimiserBatch bToSync = isDownload ? ooRemote as InventoryOptimiserBatch : bLocal;
            List<DecisionVersion> decisionsNotInLibrary = new List<DecisionVersion>();
            StringBuilder decisionCue = new StringBuilder();
            foreach (DecisionVersion decV in bToSync.Decisions.Where(decV => decV.IsLibraryDecision)) {  // Check library decisions are in library (not deleted after importing batch)
                OrganisationalObject ooLocalLibDecision = isDownload ? CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(decV, true, true, false), uowLocal, OrganisationalObjectTypeEnum.DecisionVersion, false, decV?.ModuleType) : decV;
                if (!(ooLocalLibDecision is DecisionVersion decVSync) || decVSync.SyncStatus != SyncStatusEnum.Synced) {
                    if (!decisionsNotInLibrary.Contains(decV)) {
                        decisionsNotInLibrary.Add(decV);
                        decisionCue.Append($"{decV.DisplayNameFull}, ");
                    }
                }
            }
            if (decisionsNotInLibrary.Any()) {
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.DecisionsNeedSync", decisionCue));
            }
        }
        #region Quartz implementation
        /// <summary>
        /// Needs isDownload, selectedObjectOid and isClashResolve in the job data. The sync runs
        /// synchronously, so any exception leaves Execute before a task is returned.
        /// </summary>
        public Task Execute(IJobExecutionContext context) {
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");
            SyncBatch(isDownload, selectedObjectOid, isClashResolve);
            return Task.CompletedTask;
        }
        /// <summary>
        /// Translated type names used in this job's error messages.
        /// </summary>
        public static string ObjectName {
            get {
                return TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.InventoryOptimiserBatch");
            }
        }
        public static string ParentObjectName {
            get {
                return TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
            }
        }
        #endregion
    }
}
