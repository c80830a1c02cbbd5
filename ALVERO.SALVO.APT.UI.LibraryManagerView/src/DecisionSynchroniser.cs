/*
 * A Quartz job that copies one decision version between the local and the remote library, in
 * either direction. Execute reads the job data map and calls SyncDecision. SyncDecision opens both
 * units of work, finds the matching remote object through CheckSyncOK, and passes the decision
 * class for the module type to CopyDecision. CopyDecision serialises the source version and its
 * notes to XML. It then either overwrites an existing target in place or builds a new version
 * under the matching decision or asset group, and commits the target unit of work. On upload the
 * local source is also marked as synced and committed. Failures are reported by throwing
 * JobExecutionException.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Utils;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DecisionSynchroniser : IJob
    {
        #region Public Methods

        /// <summary>
        /// Opens one unit of work per library; uowInto is opened with the opposite flag to uowFrom,
        /// so it always sits on the other side of the copy. Any failure, including a missing
        /// object, ends as a JobExecutionException so the listener logs it as a failed job.
        /// </summary>
        public static void SyncDecision(bool isDownload, int selectedObjectOid, bool isClashResolve = false)
        {
            // Both units of work are disposed when the method ends, whether it returns or throws.
            using (UnitOfWork uowInto = SALVODbUtilities.GetNewUnitOfWork(!isDownload))
            {
                using (UnitOfWork uowFrom = SALVODbUtilities.GetNewUnitOfWork(isDownload))
                {
                    // The selected Oid belongs to the local library, so it is looked up in uowInto
                    // on download and in uowFrom on upload.
                    var selectedOrganisationalObject = isDownload ? uowInto.GetObjectByKey<OrganisationalObject>(selectedObjectOid) : uowFrom.GetObjectByKey<OrganisationalObject>(selectedObjectOid);
                    // CheckSyncOK either returns true or throws. So the exception at the end of
                    // this block is reached only when the source object is not a DecisionVersion,
                    // for example when no remote match exists on download.
                    if (CheckSyncOK(isDownload, uowFrom, uowInto, selectedOrganisationalObject, isClashResolve, out var remoteOO))
                    {
                        // sourceObject is the version copied and targetObject the one it may overwrite:
                        // remote into local on download, local into remote on upload.
                        var sourceObject = isDownload ? remoteOO : selectedOrganisationalObject;
                        var targetObject = isDownload ? selectedOrganisationalObject : remoteOO;
                        if (sourceObject is DecisionVersion dvToCopy)
                        {
                            // Picks the concrete decision type for the generic copy. For any other
                            // module type nothing is copied, and control still reaches the status
                            // update below.
                            switch (dvToCopy.ModuleType)
                            {
                                case ModuleTypeEnum.Lifespan:
                                    CopyDecision<LifespanDecision>(isDownload, uowInto, uowFrom, dvToCopy, targetObject, isClashResolve);
                                    break;

                                case ModuleTypeEnum.Maintenance:
                                    CopyDecision<MaintenanceDecision>(isDownload, uowInto, uowFrom, dvToCopy, targetObject, isClashResolve);
                                    break;

                                case ModuleTypeEnum.Inspection:
                                    CopyDecision<InspectionDecision>(isDownload, uowInto, uowFrom, dvToCopy, targetObject, isClashResolve);
                                    break;

                                case ModuleTypeEnum.Project:
                                    CopyDecision<ChangeEvaluatorDecision>(isDownload, uowInto, uowFrom, dvToCopy, targetObject, isClashResolve);
                                    break;

                                case ModuleTypeEnum.InventoryOptimiser:
                                    CopyDecision<InventoryOptimiserDecision>(isDownload, uowInto, uowFrom, dvToCopy, targetObject, isClashResolve);
                                    break;

                                default:
                                    break;
                            }
                            // On download, the target's sync state was already set and committed
                            // inside CopyDecision. The remote source is left unchanged.
                            if (isDownload)
                                return;
                            // Upload only: the local source version is stamped as synced and saved
                            // in its own unit of work.
                            dvToCopy.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                            dvToCopy.SyncStatus = SyncStatusEnum.Synced;
                            uowFrom.CommitChanges();
                            return;
                        }
                    }
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
                }
            }
        }

        /// <summary>
        /// Copies dvToCopy into uowInto. existingOO is the target-side object that the caller
        /// resolved. For a normal sync where existingOO is already a T, the target is overwritten
        /// in place. Otherwise a new version is created from the XML, either under the matching
        /// decision or together with a new decision under the asset group.
        /// </summary>
        public static void CopyDecision<T>(bool isDownload, UnitOfWork uowInto, UnitOfWork uowFrom, DecisionVersion dvToCopy, OrganisationalObject existingOO, bool isClashResolve) where T : DecisionVersion
        {
            // Children are loaded before the collation is built, so the serialised snapshot
            // includes them.
            dvToCopy.LoadChildren(isTemplate: false);
            // The XML string is the only thing passed between the two units of work. Every later
            // step rebuilds objects from it inside uowInto.
            string xmlString = SerialisationUtils.XmlSerialise<DecisionVersionNotesCollation>(new DecisionVersionNotesCollation(uowFrom, dvToCopy, new ViewModelDefaults()));
            T existingT;
            // existingT is assigned inside the condition. The in-place branch runs only when clash
            // resolution is off and the target has the same decision type.
            if (!isClashResolve && (existingT = existingOO as T) != null)
            {
                // CreatedDate is captured before the XML overwrite and put back only on download,
                // so a downloaded local version keeps its own creation date.
                DateTime? createdDate = existingT.CreatedDate;
                DecisionVersionNotesCollation decisionVersionNotesCollation = new DecisionVersionNotesCollation(uowInto, existingT, new ViewModelDefaults());
                // This overload fills the collation that wraps existingT, so the existing object
                // is updated instead of a new one being created.
                decisionVersionNotesCollation = SerialisationUtils.XmlDeserialise(xmlString, decisionVersionNotesCollation);
                decisionVersionNotesCollation.RestoreNotes(uowInto, new ViewModelDefaults());
                if (isDownload)
                {
                    // A target already marked ClashResolver keeps that status and gets "-[Remote]"
                    // appended, so "V2" becomes "V2-[Remote]". Repeating the download appends the
                    // suffix again.
                    if (existingT.SyncStatus == SyncStatusEnum.ClashResolver)
                    {
                        existingT.VersionRef += "-[Remote]";
                    }
                    else
                    {
                        existingT.SyncStatus = SyncStatusEnum.Synced;
                    }
                    existingT.CreatedDate = createdDate;
                    existingT.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                }
                // Custom statuses are matched by the name in
                // tempImportSelectedUserDefinedStatusName against the target library's statuses,
                // and that library's ID is stored. If the name is missing, the method throws
                // before anything is committed.
                if (existingT.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    UserDefinedStatus userDefinedStatus = new DecisionStatusDefaults(uowInto).CustomDecisionStatuses.FirstOrDefault((UserDefinedStatus u) => u.Name == existingT.tempImportSelectedUserDefinedStatusName);
                    if (userDefinedStatus != null)
                    {
                        existingT.SelectedUserDefinedStatus = userDefinedStatus.ID;
                    }
                    else
                    {
                        throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", existingT.tempImportSelectedUserDefinedStatusName, ObjectName));
                    }
                }
                try
                {
                    // Any commit error is rethrown as JobExecutionException carrying only the
                    // original message.
                    uowInto.CommitChanges();
                    return;
                }
                catch (Exception ex)
                {
                    throw new JobExecutionException(ex.Message);
                }
            }
            // New-version path, used for clash resolution or when the target is missing or of
            // another type.
            if (isClashResolve)
            {
                existingOO.SyncStatus = SyncStatusEnum.Resolving;
            }
            // This is always the local version's parent decision: on download the target is local,
            // and on upload the source is local.
            OrganisationalObject selectedOOParent = isDownload ? existingOO.Parent : dvToCopy.Parent;
            // On a normal download, the local version is unlinked and deleted so the copy from the
            // XML replaces it. The deletion is committed together with the new version.
            if (isDownload && !isClashResolve && existingOO is DecisionVersion decisionVersion)
            {
                decisionVersion.Decision.DecisionVersions.Remove(decisionVersion);
                decisionVersion.Delete();
            }
            // On download the asset group is the local decision's own parent. On upload the local
            // asset group's path is resolved in the remote unit of work, restricted to AssetGroup
            // objects.
            OrganisationalObject decisionParent = isDownload ? selectedOOParent.Parent : CommonUtilities.GetObjectFromPath(CommonUtilities.GetObjectPath(selectedOOParent.Parent), uowInto, OrganisationalObjectTypeEnum.AssetGroup);
            if (decisionParent is AssetGroup assetGroup)
            {
                assetGroup.LoadChildren();
                // On upload the remote decision is found by DisplayName among the group's
                // decisions, and the first match wins. On download the local decision is reused.
                OrganisationalObject organisationalObject = (isDownload ? selectedOOParent : assetGroup.Decisions.FirstOrDefault((OrganisationalObject dec) => dec.DisplayName == selectedOOParent.DisplayName));
                T createdDv = null;
                if (organisationalObject is Decision decision)
                {
                    DecisionVersionNotesCollation decisionVersionNotesCollation = SerialisationUtils.XmlDeserialise<DecisionVersionNotesCollation>(xmlString, uowInto);
                    decisionVersionNotesCollation.RestoreNotes(uowInto, new ViewModelDefaults());
                    createdDv = (T)decisionVersionNotesCollation.AssociatedDecisionVersion;
                    decision.DecisionVersions.Add(createdDv);
                }
                else if (isClashResolve)
                {
                    // Clash resolution needs an existing decision to attach the extra version to.
                    // It never creates a new decision.
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
                }
                else
                {
                    DecisionVersionNotesCollation decisionVersionNotesCollation = SerialisationUtils.XmlDeserialise<DecisionVersionNotesCollation>(xmlString, uowInto);
                    decisionVersionNotesCollation.RestoreNotes(uowInto, new ViewModelDefaults());
                    createdDv = (T)decisionVersionNotesCollation.AssociatedDecisionVersion;
                    // With no matching decision, the decision that the deserialised version
                    // belongs to is added to the asset group.
                    assetGroup.Decisions.Add(createdDv.Parent);
                }
                // createdDv is null only when the collation yields no associated version. That
                // case falls through to the ErrorCreating exception.
                if (createdDv != null)
                {
                    if (isDownload)
                    {
                        if (isClashResolve)
                        {
                            // A clash download keeps the local version and adds the remote one
                            // next to it, marked ClashResolver and renamed with the "-[Remote]"
                            // suffix.
                            createdDv.VersionRef += "-[Remote]";
                            createdDv.SyncStatus = SyncStatusEnum.ClashResolver;
                        }
                        else
                        {
                            createdDv.SyncStatus = SyncStatusEnum.Synced;
                        }
                        createdDv.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                        if (createdDv.CreatedDate.HasValue)
                        {
                            // Shifts CreatedDate by the machine's offset from UTC. For example, at
                            // UTC+2 a value of 10:00 becomes 12:00.
                            TimeSpan utcOffset = DateTime.Now - DateTime.UtcNow;
                            createdDv.CreatedDate = createdDv.CreatedDate + utcOffset;
                        }
                    }
                    if (createdDv.DecisionStatus == DecisionStatusEnum.Custom)
                    {
                        UserDefinedStatus userDefinedStatus = new DecisionStatusDefaults(uowInto).CustomDecisionStatuses.FirstOrDefault((UserDefinedStatus u) => u.Name == createdDv.tempImportSelectedUserDefinedStatusName);
                        if (userDefinedStatus != null)
                        {
                            createdDv.SelectedUserDefinedStatus = userDefinedStatus.ID;
                        }
                        else
                        {
                            throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.StatusNotFound", createdDv.tempImportSelectedUserDefinedStatusName, ObjectName));
                        }
                    }
                    try
                    {
                        uowInto.CommitChanges();
                        return;
                    }
                    catch (Exception ex)
                    {
                        throw new JobExecutionException(ex.Message);
                    }
                }
                throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
            }
            // Reached when no asset group could be found to hold the decision.
            throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Finds the remote counterpart of the local version and runs the shared sync checks. It
        /// never returns false: it either returns true or throws.
        /// </summary>
        private static bool CheckSyncOK(bool isDownload, UnitOfWork uowFrom, UnitOfWork uowInto, OrganisationalObject ooLocal, bool isClashResolve, out OrganisationalObject ooRemote)
        {
            // localUow is always the local library and remoteUow the remote one, whichever
            // direction the copy runs.
            UnitOfWork localUow = (isDownload ? uowInto : uowFrom);
            UnitOfWork remoteUow = (isDownload ? uowFrom : uowInto);
            if (ooLocal is DecisionVersion decisionVersion)
            {
                Dictionary<int, string> objectPath = CommonUtilities.GetObjectPath(ooLocal, true, true);
                // The local object's path, module type and whether it is a ClashResolver copy are
                // all passed to the lookup in the remote library.
                ooRemote = CommonUtilities.GetObjectFromPath(objectPath, remoteUow, OrganisationalObjectTypeEnum.DecisionVersion, ooLocal.SyncStatus == SyncStatusEnum.ClashResolver, decisionVersion.ModuleType);
                string warningMsg = string.Empty;
                // If the shared check fails, the user sees the warning and is asked whether to
                // proceed. Only Yes continues; any other answer aborts the job with the warning
                // text.
                if (!SynchroniserBase.CheckSyncOK(isDownload, localUow, ooLocal, ooRemote, isClashResolve, ObjectName, ref warningMsg) && MessageBox.Show(warningMsg + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed"), decisionVersion.DisplayNameFull, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    throw new JobExecutionException(warningMsg);
                }
                return true;
            }
            // Reached when the Oid found no object or found something that is not a
            // DecisionVersion.
            throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound", ObjectName));
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// The name is translated on every read, so it follows the current language.
        /// </summary>
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.DecisionVersion");

        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.AssetGroup");

        #endregion Public Properties

        #region IJob Members

        /// <summary>
        /// Expects isDownload, selectedObjectOid and isClashResolve in the job data map. The sync
        /// runs synchronously, and a thrown JobExecutionException reaches the job listener as the
        /// job's exception.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap jobDataMap = context.JobDetail.JobDataMap;
            bool isDownload = jobDataMap.GetBoolean("isDownload");
            int selectedObjectOid = jobDataMap.GetInt("selectedObjectOid");
            bool isClashResolve = jobDataMap.GetBoolean("isClashResolve");
            SyncDecision(isDownload, selectedObjectOid, isClashResolve);
            return Task.CompletedTask;
        }

        #endregion IJob Members
    }
}
