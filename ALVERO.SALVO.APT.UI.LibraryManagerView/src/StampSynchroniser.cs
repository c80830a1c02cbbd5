/*
 * Copies one stamp decision between the local and remote databases as a Quartz job, in either
 * direction. Execute reads the direction, the local object Oid and the clash-resolve flag from the
 * job data and calls SyncStampDecision. That method opens one unit of work per database, finds the
 * counterpart stamp by its path, and runs CheckSyncOK before CopyStampDecision. CheckSyncOK may
 * ask the user whether to proceed, and it refuses the sync while any asset group or decision
 * version the stamp uses is not yet synced on the side it is checked against. CopyStampDecision
 * moves the stamp as JSON, either overwriting the existing target stamp or creating a new one
 * under the matching parent unit. Failures are raised as JobExecutionException.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.APT.UI.StampEditor.Models;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class StampSynchroniser : IJob
    {
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");

        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");

        /// <summary>
        /// Opens both databases, pairs the selected local stamp with its remote counterpart, and
        /// copies from source to target. On upload, once CopyStampDecision has committed the remote
        /// side, the local source is marked Synced with the current time and committed in its own
        /// unit. If the copy throws, the local record is left untouched.
        /// </summary>
        public static void SyncStampDecision(bool isDownload, int selectedObjectOid, bool isClashResolve = false)
        {
            // The flag passed to GetNewUnitOfWork is inverted between the two units, so each opens
            // the opposite database: uowInto the target (local on download, remote on upload).
            using (UnitOfWork uowInto = SALVODbUtilities.GetNewUnitOfWork(!isDownload))
            using (UnitOfWork uowFrom = SALVODbUtilities.GetNewUnitOfWork(isDownload))
            {
                // The selected Oid is local, so on upload this is read from uowFrom, which is the
                // unit opened with isDownload false.
                OrganisationalObject ooLocal = isDownload ? uowInto.GetObjectByKey<OrganisationalObject>(selectedObjectOid) : uowFrom.GetObjectByKey<OrganisationalObject>(selectedObjectOid);
                // CheckSyncOK either returns true or throws, so the else branch below is reached
                // only when the source side holds no stamp decision, for example when no remote
                // counterpart was found on download.
                bool syncOK = CheckSyncOK(isDownload, uowFrom, uowInto, ooLocal, isClashResolve, out OrganisationalObject ooRemote);
                // Maps the local/remote pair onto source/target: on download the remote stamp is
                // copied over the local one, and on upload the reverse. On upload ooTo is null
                // when the remote database has no copy yet.
                OrganisationalObject ooFrom = isDownload ? ooRemote : ooLocal;
                OrganisationalObject ooTo = isDownload ? ooLocal : ooRemote;
                if (syncOK && ooFrom is StampDecision sdFrom)
                {
                    CopyStampDecision(isDownload, uowInto, uowFrom, sdFrom, ooTo, isClashResolve);
                    if (!isDownload)
                    {
                        sdFrom.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                        sdFrom.SyncStatus = SyncStatusEnum.Synced;
                        uowFrom.CommitChanges();
                    }
                }
                else
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
            }
        }

        /// <summary>
        /// Serializes the stamp from the source unit and deserializes the JSON into the target
        /// unit, so no object from uowFrom is placed into uowInto. An existing target stamp is
        /// overwritten in place unless a clash is being resolved. Otherwise a new stamp is built
        /// from the JSON and added to the parent unit found on the target side. Both paths commit
        /// uowInto and rethrow commit errors as JobExecutionException carrying only the message.
        /// </summary>
        public static void CopyStampDecision(bool isDownload, UnitOfWork uowInto, UnitOfWork uowFrom, StampDecision stampToCopy, OrganisationalObject existingOO, bool isClashResolve)
        {
            // Get JSON of the stamp decision
            StampDecisionNotesCollation notesCollation = new StampDecisionNotesCollation(uowFrom, stampToCopy, new ViewModelDefaults());
            // The JSON is produced with the selected scenario's name, and the notes collation
            // built from uowFrom is passed in so the notes travel with the stamp.
            string stampJson = StampUtils.JsonSerialize(stampToCopy, stampToCopy.SelectedScenario.Name, true, notesCollation, true);

            if (!isClashResolve
                && existingOO is StampDecision existingStamp)
            {
                // Stamp exists in database so update it
                DateTime? createdDate = existingStamp.CreatedDate;
                // CreatedDate is captured before this deserialization overwrites the target's
                // fields. It is put back only on download, so a downloaded update keeps the local
                // creation date.
                StampDecisionNotesCollation.JsonDeserialize(stampJson, existingStamp, true).RestoreNotes(uowInto, new ViewModelDefaults());
                if (isDownload)
                {
                    // A local stamp already marked ClashResolver, as copies created while
                    // resolving a clash are, keeps that status and gets another "-[Remote]" suffix
                    // on its VersionRef. Any other stamp becomes Synced.
                    if (existingStamp.SyncStatus == SyncStatusEnum.ClashResolver)
                        existingStamp.VersionRef += "-[Remote]";
                    else
                        existingStamp.SyncStatus = SyncStatusEnum.Synced;
                    existingStamp.CreatedDate = createdDate;
                    existingStamp.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                }
                // A custom decision status is carried by name in
                // tempImportSelectedUserDefinedStatusName and mapped to the ID of the same-named
                // status in the target database. If the target has no status with that name, the
                // job fails before anything is committed.
                if (existingStamp.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    UserDefinedStatus udStatus = new DecisionStatusDefaults(uowInto).CustomDecisionStatuses.FirstOrDefault(u => u.Name == existingStamp.tempImportSelectedUserDefinedStatusName);
                    if (udStatus != null)
                        existingStamp.SelectedUserDefinedStatus = udStatus.ID;
                    else
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", existingStamp.tempImportSelectedUserDefinedStatusName, ObjectName));
                }
                try
                {
                    uowInto.CommitChanges();
                }
                catch (Exception ex)
                {
                    throw new JobExecutionException(ex.Message);
                }
            }
            else
            {
                // Reached when there is no target stamp or when a clash is being resolved. In the
                // clash case the existing target stamp is kept and marked Resolving, and the
                // incoming stamp is added beside it.
                if (isClashResolve)
                    existingOO.SyncStatus = SyncStatusEnum.Resolving;

                // Create the stamp.
                OrganisationalObject parentTo = isDownload ? existingOO.Parent : stampToCopy.Parent;
                OrganisationalObject parentFrom = isDownload ? parentTo : CommonUtilities.GetObjectFromPath(StampUtils.GetStampObjectPath(parentTo), uowInto, OrganisationalObjectTypeEnum.OrganisationalUnit);
                if (parentFrom is OrganisationalUnit ouFrom)
                {
                    ouFrom.LoadChildren();
                    StampDecisionNotesCollation notesCollationTo = StampDecisionNotesCollation.JsonDeserialize(stampJson, uowInto, true);
                    notesCollationTo.RestoreNotes(uowInto, new ViewModelDefaults());
                    StampDecision createdStamp = notesCollationTo.AssociatedStampDecision;
                    if (createdStamp != null)
                    {
                        ouFrom.Members.Add(createdStamp);
                        if (isDownload)
                        {
                            // A downloaded clash copy gets a "-[Remote]" VersionRef suffix and the
                            // ClashResolver status so it sits beside the local stamp and is
                            // recognised by the update branch above. Uploads set no status here.
                            if (isClashResolve)
                            {
                                createdStamp.VersionRef += "-[Remote]";
                                createdStamp.SyncStatus = SyncStatusEnum.ClashResolver;
                            }
                            else
                                createdStamp.SyncStatus = SyncStatusEnum.Synced;
                            createdStamp.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                        }
                        if (createdStamp.DecisionStatus == DecisionStatusEnum.Custom)
                        {
                            UserDefinedStatus udStatus = new DecisionStatusDefaults(uowInto).CustomDecisionStatuses.FirstOrDefault(u => u.Name == createdStamp.tempImportSelectedUserDefinedStatusName);
                            if (udStatus != null)
                                createdStamp.SelectedUserDefinedStatus = udStatus.ID;
                            else
                                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", createdStamp.tempImportSelectedUserDefinedStatusName, ObjectName));
                        }
                        try
                        {
                            uowInto.CommitChanges();
                        }
                        catch (Exception ex)
                        {
                            throw new JobExecutionException(ex.Message);
                        }
                    }
                    else throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
                }
                else throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
            }
        }

        /// <summary>
        /// Finds the remote counterpart by following the local stamp's path in the remote database,
        /// then runs the shared sync checks. When those checks fail, the user is asked with a
        /// Yes/No box, and any answer but Yes aborts the job with the reason. It never returns
        /// false: it returns true or throws, including when the local object is not a stamp
        /// decision.
        /// </summary>
        private static bool CheckSyncOK(bool isDownload, UnitOfWork uowFrom, UnitOfWork uowInto, OrganisationalObject ooLocal, bool isClashResolve, out OrganisationalObject ooRemote)
        {
            UnitOfWork uowLocal = isDownload ? uowInto : uowFrom;
            UnitOfWork uowRemote = isDownload ? uowFrom : uowInto;
            Dictionary<int, string> ooPath = StampUtils.GetStampObjectPath(ooLocal, true);
            // The last argument is true only when the local stamp is itself a clash-resolver copy,
            // and it is passed on to the path lookup.
            ooRemote = StampUtils.GetStampObjectFromPath(ooPath, uowRemote, OrganisationalObjectTypeEnum.StampDecision, ooLocal.SyncStatus == SyncStatusEnum.ClashResolver);
            if (ooLocal is StampDecision sdLocal)
            {
                string showReason = string.Empty;
                bool syncOK = SynchroniserBase.CheckSyncOK(isDownload, uowLocal, ooLocal, ooRemote, isClashResolve, ObjectName, ref showReason);
                if (!syncOK && MessageBox.Show(showReason + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed"), sdLocal.DisplayNameFull, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                    throw new JobExecutionException(showReason);
                // Dependencies are checked even after the user chose to proceed, so unsynced asset
                // groups or decision versions still block the job.
                CheckRelatedEntitiesSyncOK(sdLocal, ooRemote, isDownload, uowLocal);
                return true;
            }
            else throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound", ObjectName));
        }

        /// <summary>
        /// Checks the dependencies of the source stamp: the remote one on download, the local one
        /// on upload. On download each dependency is looked up by path in the local database. On
        /// upload the local dependency object itself is checked. A dependency passes only if it is
        /// found with the expected type and Synced status.
        /// </summary>
        private static void CheckRelatedEntitiesSyncOK(StampDecision sdLocal, OrganisationalObject ooRemote, bool isDownload, UnitOfWork uowLocal)
        {
            StampDecision sd = isDownload ? ooRemote as StampDecision : sdLocal;

            List<AssetGroup> assetGroupsNeedingSync = new List<AssetGroup>();
            StringBuilder assetGroupNames = new StringBuilder();
            foreach (AssetGroup ag in sd.AvailableAssetGroups)
            {
                OrganisationalObject ooTest = isDownload ? CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(ag), uowLocal, OrganisationalObjectTypeEnum.AssetGroup) : ag;
                if (!(ooTest is AssetGroup agTest) || agTest.SyncStatus != SyncStatusEnum.Synced)
                {
                    assetGroupsNeedingSync.Add(ag);
                    assetGroupNames.Append(ag.DisplayName + ", ");
                }
            }
            // All failing asset groups are reported together before decision versions are checked,
            // so a stamp with both problems reports only its groups. The names keep a trailing
            // separator: groups A and B give "A, B, ".
            if (assetGroupsNeedingSync.Any())
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.AssetGroupsNeedSync", assetGroupNames));

            List<DecisionVersion> versionsNeedingSync = new List<DecisionVersion>();
            StringBuilder versionNames = new StringBuilder();
            // Decision versions come from the master work bank items and from every scenario's
            // work bank items, skipping imported tasks. The Contains check keeps a version used by
            // several items to one entry in both the list and the message.
            foreach (StampCandidateWorkBankItem dvWBI in sd.MasterWorkBankItems.Where(i => !i.IsImportedTask))
            {
                OrganisationalObject ooTest = isDownload ? CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(dvWBI.DecisionVersion, true, true), uowLocal, OrganisationalObjectTypeEnum.DecisionVersion, moduleType: dvWBI.DecisionVersion?.ModuleType) : dvWBI.DecisionVersion;
                if (!(ooTest is DecisionVersion dvTest) || dvTest.SyncStatus != SyncStatusEnum.Synced)
                {
                    if (!versionsNeedingSync.Contains(dvWBI.DecisionVersion))
                    {
                        versionsNeedingSync.Add(dvWBI.DecisionVersion);
                        versionNames.Append(dvWBI.DecisionVersion?.DisplayNameFull + ", ");
                    }
                }
            }
            foreach (StampScenario dvScenario in sd.Scenarios)
            {
                foreach (StampWorkBankItem dvWBI in dvScenario.WorkBankItems.Where(i => !i.IsImportedTask))
                {
                    OrganisationalObject ooTest = isDownload ? CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(dvWBI.DecisionVersion, true, true), uowLocal, OrganisationalObjectTypeEnum.DecisionVersion, moduleType: dvWBI.DecisionVersion?.ModuleType) : dvWBI.DecisionVersion;
                    if (!(ooTest is DecisionVersion dvTest) || dvTest.SyncStatus != SyncStatusEnum.Synced)
                    {
                        if (!versionsNeedingSync.Contains(dvWBI.DecisionVersion))
                        {
                            versionsNeedingSync.Add(dvWBI.DecisionVersion);
                            versionNames.Append(dvWBI.DecisionVersion?.DisplayNameFull + ", ");
                        }
                    }
                }

            }
            if (versionsNeedingSync.Any())
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.DecisionsNeedSync", versionNames));
        }

        #region IJob

        /// <summary>
        /// Runs the sync synchronously and returns an already completed task, so any exception
        /// thrown by the sync escapes Execute directly. The data map must hold isDownload,
        /// selectedObjectOid and isClashResolve.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");
            SyncStampDecision(isDownload, selectedObjectOid, isClashResolve);
            return Task.CompletedTask;
        }

        #endregion
    }
}
