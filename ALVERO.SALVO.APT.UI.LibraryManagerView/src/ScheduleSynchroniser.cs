/*
 * Copies one schedule decision between the primary (local) and the secondary (remote) library as a
 * Quartz job. Execute reads the direction, the object's key and the clash mode from the job data
 * map and passes them to SyncSchedule. SyncSchedule opens a unit of work on each library, finds
 * the local schedule by key and its remote counterpart by path, and asks the user to confirm when
 * the sync check fails. CopySchedule then serialises the source to XML and either overwrites the
 * matching target or creates a new schedule under the parent unit at the same path. Every failure
 * reaches the scheduler as a JobExecutionException carrying a translated or passed-through
 * message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using Quartz;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// Quartz job that copies one schedule decision between the two libraries, as the stamp and
    /// batch synchronisers do; the direction and the clash mode come from the job data map.
    /// </summary>
    public class ScheduleSynchroniser : IJob
    {
        /// <summary>
        /// When isDownload is true the copy goes from remote to local; otherwise it goes from local
        /// to remote.
        /// </summary>
        public static void SyncSchedule(bool isDownload, int selectedObjectOid, bool isClashResolve = false)
        {
            // The local unit of work is the primary library, the remote one the secondary.
            using (UnitOfWork uowLocal = SALVODbUtilities.GetNewUnitOfWork(false))
            using (UnitOfWork uowRemote = SALVODbUtilities.GetNewUnitOfWork(true))
            {
                OrganisationalObject ooLocal = uowLocal.GetObjectByKey<OrganisationalObject>(selectedObjectOid);
                // The key must name a ScheduleDecision in the local library, whatever the
                // direction.
                if (!(ooLocal is ScheduleDecision))
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.LocalNotFound", ObjectName));
                }
                // The remote object is looked up by the local object's path; the last argument is
                // true when the local object carries the ClashResolver status.
                OrganisationalObject ooRemote = ScheduleUtils.GetScheduleObjectFromPath(ScheduleUtils.GetScheduleObjectPath(ooLocal, true), uowRemote, OrganisationalObjectTypeEnum.ScheduleDecision, ooLocal.SyncStatus == SyncStatusEnum.ClashResolver);
                string warning = string.Empty;
                // The dialog appears only when the check fails; any answer other than Yes aborts
                // the job with the warning as its message.
                if (!SynchroniserBase.CheckSyncOK(isDownload, uowLocal, ooLocal, ooRemote, isClashResolve, ObjectName, ref warning) &&
                    MessageBox.Show(warning + "\n" + TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.Proceed"), ooLocal.DisplayName, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    throw new JobExecutionException(warning);
                }
                // On download the remote object is the source, so a missing remote schedule stops
                // the job here; on upload the source is the local schedule checked above.
                ScheduleDecision from = (isDownload ? ooRemote : ooLocal) as ScheduleDecision;
                if (from == null)
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.NotFound", ObjectName));
                }
                // The target unit of work is on the destination side; on upload a missing remote
                // counterpart is passed as null, so a new schedule is created.
                CopySchedule(isDownload, isDownload ? uowLocal : uowRemote, from, isDownload ? ooLocal : ooRemote, isClashResolve);
                // On upload the local record is stamped as synced and committed separately; on
                // download CopySchedule stamps the copy before its own commit.
                if (!isDownload)
                {
                    ooLocal.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
                    ooLocal.SyncStatus = SyncStatusEnum.Synced;
                    uowLocal.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Overwrites existingOO with the schedule's XML when it is a schedule and this is no clash
        /// resolve; otherwise a new schedule is made under the unit of the same path.
        /// </summary>
        public static void CopySchedule(bool isDownload, UnitOfWork uowInto, ScheduleDecision toCopy, OrganisationalObject existingOO, bool isClashResolve)
        {
            // Called before serialising, so the XML is written only after the children have been
            // loaded.
            toCopy.LoadChildren(false);
            string xml = SerialisationUtils.XmlSerialise(toCopy);
            ScheduleDecision copy;
            // The existing target is overwritten only when it is a ScheduleDecision and this is no
            // clash resolve; every other case creates a new schedule.
            if (!isClashResolve && existingOO is ScheduleDecision existing)
            {
                // The target's creation date is saved and restored, so an overwrite does not take
                // the source's date.
                DateTime? createdDate = existing.CreatedDate;
                copy = SerialisationUtils.XmlDeserialise(xml, existing);
                copy.CreatedDate = createdDate;
            }
            else
            {
                if (isClashResolve && existingOO != null)
                {
                    // In a clash resolve the existing object is marked Resolving, and the copy is
                    // created beside it instead of replacing it.
                    existingOO.SyncStatus = SyncStatusEnum.Resolving;
                }
                // The parent unit is found in the target library by the path of the source's
                // parent.
                Dictionary<int, string> parentPath = ScheduleUtils.GetScheduleObjectPath(toCopy.Parent, false);
                OrganisationalUnit parent = CommonUtilities.GetObjectFromPath(parentPath, uowInto, OrganisationalObjectTypeEnum.OrganisationalUnit) as OrganisationalUnit;
                if (parent == null)
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ParentNotFound", ParentObjectName, ObjectName));
                }
                copy = SerialisationUtils.XmlDeserialise<ScheduleDecision>(xml, uowInto);
                if (copy == null)
                {
                    throw new JobExecutionException(TranslationManager.GetTranslation("General.Panes.SyncLog.ErrorCreating", ObjectName));
                }
                parent.LoadChildren();
                parent.Members.Add(copy);
                if (isDownload && isClashResolve)
                {
                    // A downloaded clash copy gets a suffix on its version reference so it can be
                    // told apart from the local original.
                    copy.VersionRef += "-[Remote]";
                }
            }
            // An upload leaves the copy's sync fields as the XML set them; SyncSchedule stamps the
            // local object instead.
            if (isDownload)
            {
                copy.SyncStatus = isClashResolve ? SyncStatusEnum.ClashResolver : SyncStatusEnum.Synced;
                copy.LastSyncedDate = CommonUtilities.GetCurrentStandardTime();
            }
            try
            {
                // A failed commit reaches the scheduler as a JobExecutionException that carries
                // only the original message.
                uowInto.CommitChanges();
            }
            catch (Exception e)
            {
                throw new JobExecutionException(e.Message);
            }
        }

        /// <summary>
        /// The whole sync runs synchronously here, and an already completed task is returned once
        /// it is done.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            SyncSchedule(dataMap.GetBoolean("isDownload"), dataMap.GetInt("selectedObjectOid"), dataMap.GetBoolean("isClashResolve"));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Used in the log messages of the JobExecutionException throws above.
        /// </summary>
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.ScheduleDecision");

        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
    }
}
