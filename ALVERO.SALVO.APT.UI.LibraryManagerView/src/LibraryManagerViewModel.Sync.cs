/*
 * Turns library-tree selections into queued sync jobs and manages those jobs on a scheduler. Each
 * single-object command builds a job name of the form "TypeName - DisplayName - Oid" and asks
 * CheckQueues whether that name and Oid are already in DownloadQueue or UploadQueue. If not, it
 * records the job in the matching queue, marks the object Syncing and hands it to the Queue*Sync
 * method for its ObjectType. SyncAsAppropriate does the same down a tree, picks the direction from
 * each object's SyncStatus and returns "Job - Download ..." or "Job - Upload ..." IDs that
 * TriggerJobs and DeleteJobs use as Quartz job keys in "JobGroup". The clash commands re-read the
 * selected object from Uow, change its status and delete one of the two versions before committing
 * and refreshing.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using Quartz;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public partial class LibraryManagerViewModel : DataViewModelBase, INotesProvider, ICleanup
    {
        /// <summary>
        /// Queues a download of the selected object alone; unlike SyncAsAppropriate it never visits
        /// members. The job name is the dedupe key: an AssetGroup shown as Pumps with Oid 12 gives
        /// "AssetGroup - Pumps - 12".
        /// </summary>
        private void DownloadObjectExecute()
        {
            string entityType = SelectedBasicOrganisationalObject.ObjectType.Name;
            string jobName = $"{entityType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

            // CheckQueues logs its own reason, so a clash simply ends the command here.
            if(!CheckQueues(SelectedBasicOrganisationalObject, true, jobName))
            {
                return;
            }

            // The entry goes into the queue before the Queue call, so a second click on the same
            // object is caught by CheckQueues while this job is pending. Both the name and the Oid
            // must match for a later check to see a clash.
            DownloadQueue.Add(new KeyValuePair<string?, int?>(jobName, SelectedBasicOrganisationalObject.Oid));

            SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

            // The dispatch is chosen by exact ObjectType equality, so each handled type needs its
            // own branch, and this chain and the ones in UploadObjectExecute and SyncAsAppropriate
            // must be kept in step.
            if (SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion))
            {
                QueueDecisionSync(SelectedBasicOrganisationalObject, true, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(StampDecision))
            {
                QueueStampSync(SelectedBasicOrganisationalObject, true, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(AssetGroup))
            {
                // Only an AssetGroup whose parent is itself an AssetGroup is a small sync. A group
                // under an OrganisationalUnit is not, and neither is one with no parent, because
                // the null-conditional then yields null and the comparison is false.
                bool smallSync = SelectedBasicOrganisationalObject.Parent?.ObjectType == typeof(AssetGroup);

                // The fourth argument is true only for AssetGroup; OrganisationalUnit falls back
                // to the method's defaults here.
                QueueOrganisationalObjectSync(SelectedBasicOrganisationalObject, true, jobName, true, smallSync);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(OrganisationalUnit))
            {
                QueueOrganisationalObjectSync(SelectedBasicOrganisationalObject, true, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(ScheduleDecision))
            {
                QueueScheduleSync(SelectedBasicOrganisationalObject, true, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(Batch))
            {
                QueueBatchSync(SelectedBasicOrganisationalObject, true, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(InventoryOptimiserBatch))
            {
                QueueInventoryOptimiserBatchSync(SelectedBasicOrganisationalObject, true, jobName);
            }
        }

        #region Upload command

        /// <summary>
        /// The command is created on first read and cached in uploadObjectCommand, so every binding
        /// gets the same instance.
        /// </summary>
        public ICommand UploadObjectCommand
        {
            get
            {
                if (uploadObjectCommand is null)
                {
                    uploadObjectCommand = new DelegateCommand(UploadObjectExecute, UploadObjectCanExecute);
                }

                return uploadObjectCommand;
            }
        }

        /// <summary>
        /// Enabled whenever anything is selected; the type checks happen in the execute step.
        /// </summary>
        public bool UploadObjectCanExecute()
        {
            return SelectedBasicOrganisationalObject != null;
        }

        /// <summary>
        /// Mirror of DownloadObjectExecute with isDownload false and UploadQueue in place of
        /// DownloadQueue.
        /// </summary>
        private void UploadObjectExecute()
        {
            string entityType = SelectedBasicOrganisationalObject.ObjectType.Name;
            string jobName = $"{entityType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid}";

            if (!CheckQueues(SelectedBasicOrganisationalObject, false, jobName))
            {
                return;
            }

            UploadQueue.Add(new KeyValuePair<string?, int?>(jobName, SelectedBasicOrganisationalObject.Oid));

            SelectedBasicOrganisationalObject.SyncStatus = SyncStatusEnum.Syncing;

            if (SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion))
            {
                QueueDecisionSync(SelectedBasicOrganisationalObject, false, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(StampDecision))
            {
                QueueStampSync(SelectedBasicOrganisationalObject, false, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(AssetGroup))
            {
                bool smallSync = SelectedBasicOrganisationalObject.Parent?.ObjectType == typeof(AssetGroup);

                QueueOrganisationalObjectSync(SelectedBasicOrganisationalObject, false, jobName, true, smallSync);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(OrganisationalUnit))
            {
                QueueOrganisationalObjectSync(SelectedBasicOrganisationalObject, false, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(ScheduleDecision))
            {
                QueueScheduleSync(SelectedBasicOrganisationalObject, false, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(Batch))
            {
                QueueBatchSync(SelectedBasicOrganisationalObject, false, jobName);
            }
            else if (SelectedBasicOrganisationalObject.ObjectType == typeof(InventoryOptimiserBatch))
            {
                QueueInventoryOptimiserBatchSync(SelectedBasicOrganisationalObject, false, jobName);
            }
        }
        #endregion

        #region SyncWithAllBelow command

        /// <summary>
        /// Built lazily and cached like the other commands, so the binding keeps one instance.
        /// </summary>
        public ICommand SyncWithAllBelowCommand
        {
            get
            {
                if (syncWithAllBelowCommand == null)
                {
                    syncWithAllBelowCommand = new DelegateCommand(SyncWithAllBelowExecute, SyncWithAllBelowCanExecute);
                }

                return syncWithAllBelowCommand;
            }
        }

        public bool SyncWithAllBelowCanExecute()
        {
            return SelectedBasicOrganisationalObject != null;
        }

        /// <summary>
        /// Starts from the selection with recursion and immediate firing both on. The job list
        /// SyncAsAppropriate returns is not used here.
        /// </summary>
        private void SyncWithAllBelowExecute()
        {
            SyncAsAppropriate(SelectedBasicOrganisationalObject, true, true);
        }

        /// <summary>
        /// Queues a sync for boo and, when recurse is set and boo is an OrganisationalUnit or
        /// AssetGroup, for each member first. It returns boo's own job ID or, when boo gets no job,
        /// the "||"-joined IDs gathered from its members. Synced, Local and Resolved upload; Remote
        /// and RemoteChanged download. Undefined queues nothing for boo but still walks its
        /// members. Any other status returns an empty string without touching the members.
        /// </summary>
        protected string SyncAsAppropriate(BasicOrganisationalObject boo, bool recurse, bool fireImmediately)
        {
            bool fireJob = true;

            // Members inherit immediate firing only while the walk stays among Undefined
            // containers, because every status that gives boo its own job clears this flag.
            // Example: an Undefined OrganisationalUnit called with fireImmediately true passes
            // true to its members, but a Synced one passes false, and its members' IDs travel in
            // members for its own job instead.
            bool passFireImmediatelyToNext = recurse && (boo.ObjectType == typeof(OrganisationalUnit) || boo.ObjectType == typeof(AssetGroup)) && fireImmediately;
            bool isDownload = true;

            switch(boo.SyncStatus)
            {
                case SyncStatusEnum.Synced:
                case SyncStatusEnum.Local:
                case SyncStatusEnum.Resolved:
                    //We good, set it going
                    isDownload = false;
                    passFireImmediatelyToNext = false;
                    break;
                case SyncStatusEnum.RemoteChanged:
                case SyncStatusEnum.Remote:
                    isDownload = true;
                    passFireImmediatelyToNext = false;
                    break;
                // A container in this state still recurses below, with passFireImmediatelyToNext
                // left as computed above.
                case SyncStatusEnum.Undefined:
                    //Nothing below here to worry about
                    fireJob = false;
                    break;
                default:
                    //If we get here then its SyncingManual/SyncingNow so something below is inprogress, ignore
                    return string.Empty;
            }

            string entityType = boo.ObjectType.Name;
            string jobName = $"{entityType} - {boo.DisplayName} - {boo.Oid}";

            //Cant check queues for 'SyncingRecursive', but we can assume its ok
            if (fireJob)
            {
                // Only objects that will get a job are checked; an Undefined container goes
                // straight on to its members.
                if (!CheckQueues(boo, isDownload, jobName))
                {
                    //That object has clashed, nothing we can do but report and return
                    return string.Empty;
                }
            }

            // This stays empty for leaf types or when recurse is false, so
            // QueueOrganisationalObjectSync then receives an empty member list.
            string members = string.Empty;

            if (recurse && (boo.ObjectType == typeof(OrganisationalUnit) || boo.ObjectType == typeof(AssetGroup)))
            {
                //Do members now
                StringBuilder sb = new StringBuilder();

                // Members are handled before boo's own job is queued, so their IDs are already
                // collected when members is passed to QueueOrganisationalObjectSync.
                foreach(BasicOrganisationalObject memberBOO in boo.Members)
                {
                    //Start sync for children, not push to delegate this time
                    string memberJob = SyncAsAppropriate(memberBOO, recurse, passFireImmediatelyToNext);

                    // A member returns empty when it is in progress, clashed, or is an Undefined
                    // leaf, and then adds nothing. An Undefined container returns its own "||"
                    // list, so the result can contain "||||". Splitting with RemoveEmptyEntries,
                    // as DeleteJobs does, drops the empty pieces. Example: two uploaded members
                    // give "Job - Upload Batch - B1 - 4||Job - Upload Batch - B2 - 5||".
                    if(!string.IsNullOrWhiteSpace(memberJob))
                    {
                        //Send job names back
                        sb.Append(memberJob + "||");
                    }
                }

                members = sb.ToString();
            }

            //Now push this object to the sync jobs
            if (fireJob)
            {
                //Send jobs for processing
                if (isDownload)
                {
                    DownloadQueue.Add(new KeyValuePair<string?, int?>(jobName, boo.Oid));
                }
                else
                {
                    UploadQueue.Add(new KeyValuePair<string?, int?>(jobName, boo.Oid));
                }

                // Once boo is Syncing it falls into the default case on any later walk and is
                // skipped until its status changes.
                boo.SyncStatus = SyncStatusEnum.Syncing;

                if (boo.ObjectType == typeof(DecisionVersion))
                {
                    // fireImmediately is passed through as received, not
                    // passFireImmediatelyToNext, so boo itself keeps the caller's setting.
                    QueueDecisionSync(boo, isDownload, jobName, false, fireImmediately);
                }
                else if (boo.ObjectType == typeof(StampDecision))
                {
                    QueueStampSync(boo, isDownload, jobName, false, fireImmediately);
                }
                else if (boo.ObjectType == typeof(AssetGroup))
                {
                    bool smallSync = boo.Parent?.ObjectType == typeof(AssetGroup);

                    QueueOrganisationalObjectSync(boo, isDownload, jobName, true, smallSync, recurse, members, fireImmediately);
                }
                else if (boo.ObjectType == typeof(OrganisationalUnit))
                {
                    QueueOrganisationalObjectSync(boo, isDownload, jobName, false, false, recurse, members, fireImmediately);
                }
                else if (boo.ObjectType == typeof(ScheduleDecision))
                {
                    QueueScheduleSync(boo, isDownload, jobName, false, fireImmediately);
                }
                else if (boo.ObjectType == typeof(Batch))
                {
                    QueueBatchSync(boo, isDownload, jobName, false, fireImmediately);
                }
                else if (boo.ObjectType == typeof(InventoryOptimiserBatch))
                {
                    QueueInventoryOptimiserBatchSync(boo, isDownload, jobName, false, fireImmediately);
                }

                //Crap out a [Download/Upload] or [SyncRecursively] string - note recurse with getting syncids is a little odd, but only way to do it
                return $"Job - {(isDownload ? "Down" : "Up")}load {jobName}";
            }

            // Only Undefined objects reach this line: a container returns its members' IDs and a
            // leaf returns an empty string.
            return members;
        }

        /// <summary>
        /// Fires each listed job at once by key in "JobGroup", the same group DeleteJobs uses. The
        /// IDs are taken in the "Job - ..." form that SyncAsAppropriate returns.
        /// </summary>
        public void TriggerJobs(string[] jobIDs)
        {
            foreach(string jobID in jobIDs)
            {
                Scheduler.TriggerJob(new JobKey(jobID, "JobGroup"));
            }
        }

        /// <summary>
        /// Cancels jobs by ID. For each one it removes the matching queue entry so CheckQueues
        /// stops blocking that object, logs the cancellation, deletes any child jobs listed in the
        /// job's data, then deletes the job itself. IDs without a Download or Upload prefix skip
        /// the queue step.
        /// </summary>
        public async void DeleteJobs(string[] jobIDs)
        {
            foreach(string jobID in jobIDs)
            {
                if(jobID.StartsWith("Job - Download"))
                {
                    //Download
                    string jobName = jobID.Substring(15);

                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CancellingParentFailed", jobID));

                    // The match is on name only, not Oid, and only the first matching entry is
                    // removed.
                    DownloadQueue.Remove(DownloadQueue.FirstOrDefault(kvp => kvp.Key == jobName));
                }
                else if (jobID.StartsWith("Job - Upload"))
                {
                    //Upload
                    string jobName = jobID.Substring(13);

                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CancellingParentFailed", jobID));

                    UploadQueue.Remove(UploadQueue.FirstOrDefault(kvp => kvp.Key == jobName));
                }
                //Else its a blah sync recursive and we dont need to anything

                //Delete job
                var jobKey = new JobKey(jobID, "JobGroup");

                // The job detail is read before deletion because its data map holds the list of
                // follow-on jobs needed below.
                JobDataMap jobData = (await Scheduler.GetJobDetail(jobKey)).JobDataMap;

                // Only a job flagged to sync sub-objects after completion carries the "||"-joined
                // list of follow-on IDs. Those jobs are cancelled by a recursive call before this
                // job is deleted.
                if (jobData.TryGetBoolean("syncSubObjectsAfterCompletion", out bool syncSubObjectsAfter) && syncSubObjectsAfter)
                {
                    string jobsToTrigger = jobData.GetString("jobsToTriggerAfterCompletion");

                    string[] jobsToDelete = jobsToTrigger?.Split(new[] { "||" }, 
                        StringSplitOptions.RemoveEmptyEntries);

                    DeleteJobs(jobsToDelete);
                }

                Scheduler.DeleteJob(jobKey);
            }
        }

        /// <summary>
        /// Returns false and logs when an entry with the same name and Oid is already in either
        /// queue. Both queues are checked whatever the direction; isDownload only chooses which
        /// queue is checked first and which of the four messages is logged. The same Oid under a
        /// changed display name gives a different name and passes.
        /// </summary>
        private bool CheckQueues(BasicOrganisationalObject boo, bool isDownload, string jobName)
        {
            if (isDownload)
            {
                //We need to see if something is uploading that conflicts at the same time
                if (DownloadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid))
                {
                    //Report
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.IsDownNoDown", boo.DisplayName));

                    return false;
                }
                else if (UploadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid))
                {
                    //Report
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.IsUpNoDown", boo.DisplayName));

                    return false;
                }
            }
            else
            {
                //We need to see if something is uploading that conflicts at the same time
                if (UploadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid))
                {
                    //Report
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.IsUpNoUp", boo.DisplayName));

                    return false;
                }
                else if (DownloadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid))
                {
                    //Report
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.IsDownNoUp", boo.DisplayName));

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same test for deletions: an entry with this name and Oid in either queue
        /// blocks it, with one message for both cases.
        /// </summary>
        private bool CheckDeletionQueues(BasicOrganisationalObject boo, string jobName)
        {
            if (DownloadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid) 
                || UploadQueue.Any(kvp => kvp.Key == jobName && kvp.Value == boo.Oid))
            {
                //An up or a down is running
                //Report
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.IsDelNoDel", boo.DisplayName));

                return false;
            }

            return true;
        }
        #endregion

        #region CopyLibraryStructureRemoteToLocal Command

        public ICommand CopyLibraryStructureRemoteToLocalCommand
        {
            get
            {
                if (copyLibraryStructureRemoteToLocalCommand == null)
                {
                    copyLibraryStructureRemoteToLocalCommand = new DelegateCommand(CopyLibraryStructureRemoteToLocalExecute, CopyLibraryStructureRemoteToLocalCanExecute);
                }

                return copyLibraryStructureRemoteToLocalCommand;
            }
        }

        /// <summary>
        /// Always enabled; the execute method itself does nothing when UowSecondary is null.
        /// </summary>
        public bool CopyLibraryStructureRemoteToLocalCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Queues a full library structure download. The two main-view flags act as a single-slot
        /// guard: a pending structure download or upload refuses a new one.
        /// LibraryStructureNeedsDownload is set before queuing, so a repeat click is refused.
        /// </summary>
        public void CopyLibraryStructureRemoteToLocalExecute()
        {
            if (UowSecondary != null)
            {
                if (mainVM.LibraryStructureNeedsDownload == true)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureIsDownNoDown"));
                }
                else if (mainVM.LibraryStructureNeedsUpload == true)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureIsUpNoDown"));
                }
                else
                {
                    mainVM.LibraryStructureNeedsDownload = true;

                    // This entry has a null Oid, so it never matches an object job in CheckQueues.
                    DownloadQueue.Add(new KeyValuePair<string?, int?>(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureJobName"), null));

                    QueueLibraryStructureSync(true);

                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureDownQueued"));
                }
            }
        }

        public ICommand CopyLibraryStructureRemoteToLocalForceOOCommand
        {
            get
            {
                if (copyLibraryStructureRemoteToLocalForceOOCommand == null)
                {
                    copyLibraryStructureRemoteToLocalForceOOCommand = new DelegateCommand(CopyLibraryStructureRemoteToLocalForceOOExecute, CopyLibraryStructureRemoteToLocalForceOOCanExecute);
                }

                return copyLibraryStructureRemoteToLocalForceOOCommand;
            }
        }

        /// <summary>
        /// Enabled only when an OrganisationalUnit or AssetGroup is selected; the selection becomes
        /// the scope passed to QueueLibraryStructureSync.
        /// </summary>
        public bool CopyLibraryStructureRemoteToLocalForceOOCanExecute()
        {
            return OrganisationalUnitSelected || AssetGroupSelected;
        }

        /// <summary>
        /// Scoped variant. It refuses only while a structure upload is pending and never sets
        /// LibraryStructureNeedsDownload, so it can run beside a queued full download and repeated
        /// scoped requests are not blocked.
        /// </summary>
        public void CopyLibraryStructureRemoteToLocalForceOOExecute()
        {
            if (UowSecondary != null)
            {
                if (mainVM.LibraryStructureNeedsUpload == true)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureIsUpNoDown"));
                }
                else
                {
                    // The key falls back to an empty string when the translation is null, and the
                    // entry carries the selection's Oid rather than null.
                    DownloadQueue.Add(new KeyValuePair<string?, int?>(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureJobName") ?? "", 
                        SelectedBasicOrganisationalObject?.Oid));

                    QueueLibraryStructureSync(true, SelectedBasicOrganisationalObject);

                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureDownQueued") + " - " + SelectedBasicOrganisationalObject?.DisplayName);
                }
            }
        }

        /// <summary>
        /// Uses the same single-slot guard as the structure download, with EntDefaultsNeedDownload.
        /// There is no upload flag to check and no UowSecondary test.
        /// </summary>
        public void CopyDefaultsRemoteToLocal()
        {
            if (mainVM.EntDefaultsNeedDownload == true)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DefaultsIsDownNoDown"));
            }
            else
            {
                mainVM.EntDefaultsNeedDownload = true;

                DownloadQueue.Add(new KeyValuePair<string?, int?>(TranslationManager.GetTranslation("General.Panes.SyncLog.DefaultsJobName"), null));

                QueueDefaultsSync();

                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DefaultsDownQueued"));
            }
        }
        #endregion

        #region BeginResolveClash Command

        public ICommand BeginResolveClashCommand
        {
            get
            {
                if (beginResolveClashCommand == null)
                {
                    beginResolveClashCommand = new DelegateCommand(BeginResolveClashExecute, BeginResolveClashCanExecute);
                }

                return beginResolveClashCommand;
            }
        }

        public bool BeginResolveClashCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Starts clash resolution by downloading the remote copy next to the local one. boName
        /// only fills the confirmation text and stays empty for types without a branch.
        /// </summary>
        private void BeginResolveClashExecute()
        {
            string boName = string.Empty;
            if (DecisionVersionSelected)
            {
                boName = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.DecisionVersion");
            }
            else if (BatchSelected)
            {
                boName = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.Batch");
            }
            else if (InventoryOptimiserBatchSelected)
            {
                boName = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.InventoryOptimiserBatch");
            }
            else if (ScheduleSelected)
            {
                boName = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.ScheduleDecision");
            }
            else if (StampSelected)
            {
                boName = TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");
            }

            if (MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BeginResolve", boName), 
                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.BeginResolveTitle"), MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                string entityType = SelectedBasicOrganisationalObject.ObjectType.Name;
                // The " (-[Remote] version)" suffix keeps this name apart from a normal sync of
                // the same object, so CheckQueues does not treat a pending ordinary job as a
                // clash, and the reverse holds too.
                string jobName = $"{entityType} - {SelectedBasicOrganisationalObject.DisplayName} - {SelectedBasicOrganisationalObject.Oid} (-[Remote] version)";

                if(!CheckQueues(SelectedBasicOrganisationalObject, false, jobName))
                {
                    return;
                }

                // SyncStatus is left as it is here, unlike in DownloadObjectExecute.
                DownloadQueue.Add(new KeyValuePair<string?, int?>(jobName, SelectedBasicOrganisationalObject.Oid));

                if (SelectedBasicOrganisationalObject.ObjectType == typeof(DecisionVersion))
                {
                    QueueDecisionSync(SelectedBasicOrganisationalObject, true, jobName, isClashResolve:true);
                }
                else if (SelectedBasicOrganisationalObject.ObjectType == typeof(StampDecision))
                {
                    QueueStampSync(SelectedBasicOrganisationalObject, true, jobName, isClashResolve: true);
                }
                else if (SelectedBasicOrganisationalObject.ObjectType == typeof(ScheduleDecision))
                {
                    QueueScheduleSync(SelectedBasicOrganisationalObject, true, jobName, isClashResolve: true);
                }
                else if (SelectedBasicOrganisationalObject.ObjectType == typeof(Batch))
                {
                    QueueBatchSync(SelectedBasicOrganisationalObject, true, jobName, isClashResolve: true);
                }
                else if (SelectedBasicOrganisationalObject.ObjectType == typeof(InventoryOptimiserBatch))
                {
                    QueueInventoryOptimiserBatchSync(SelectedBasicOrganisationalObject, true, jobName, isClashResolve: true);
                }
            }
        }
        #endregion BeginResolveClash Command

        #region MarkClashAsResolved Command

        public ICommand MarkClashAsResolvedCommand
        {
            get
            {
                if (markClashAsResolvedCommand == null)
                {
                    markClashAsResolvedCommand = new DelegateCommand(MarkClashAsResolvedExecute, MarkClashAsResolvedCanExecute);
                }

                return markClashAsResolvedCommand;
            }
        }

        public bool MarkClashAsResolvedCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Ends a resolution. The object is fetched from Uow by Oid and changed only if it is still
        /// Resolving. It is marked Resolved and the counterpart from GetClashResolverObject with
        /// false is deleted. Both changes are saved by the one CommitChanges call.
        /// </summary>
        private void MarkClashAsResolvedExecute()
        {
            if (MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.FinishResolve"),
                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.FinishResolveTitle"), MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                OrganisationalObject? orgObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

                if (orgObject != null && orgObject.SyncStatus == SyncStatusEnum.Resolving)
                {
                    orgObject.SyncStatus = SyncStatusEnum.Resolved;

                    var otherObject = GetClashResolverObject(orgObject, false);

                    //Remove B version
                    if (otherObject != null)
                    {
                        otherObject.Delete();
                    }

                    Uow.CommitChanges();

                    //No need to recurse past organisational unit
                    RefreshLibrary(false, false);
                }
            }
        }
        #endregion MarkClashAsResolved Command

        #region ReplaceWithRemote Command

        public ICommand ReplaceWithRemoteCommand
        {
            get
            {
                if (replaceWithRemoteCommand == null)
                {
                    replaceWithRemoteCommand = new DelegateCommand(ReplaceWithRemoteExecute, ReplaceWithRemoteCanExecute);
                }

                return replaceWithRemoteCommand;
            }
        }

        /// <summary>
        /// Offered only while the selection is Resolving and has at least one member.
        /// </summary>
        public bool ReplaceWithRemoteCanExecute()
        {
            return (SelectedBasicOrganisationalObject?.SyncStatus == SyncStatusEnum.Resolving
                && SelectedBasicOrganisationalObject.Members.Any());
        }

        /// <summary>
        /// Works the other way from MarkClashAsResolved: it keeps the counterpart from
        /// GetClashResolverObject with true, marks it Syncing and deletes the local object. If no
        /// counterpart is found nothing changes, so the local copy is never deleted without a
        /// replacement present.
        /// </summary>
        private void ReplaceWithRemoteExecute()
        {
            if (MessageBox.Show(TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.ReplaceWithRemote"),
                TranslationManager.GetTranslation("MessageBox.LibraryManager.DualLibrary.ReplaceWithRemoteTitle"), MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                OrganisationalObject? orgObject = Uow.GetObjectByKey<OrganisationalObject>(SelectedBasicOrganisationalObject.Oid);

                if(orgObject != null && orgObject.SyncStatus == SyncStatusEnum.Resolving)
                {
                    var otherObject = GetClashResolverObject(orgObject, true);

                    if(otherObject != null)
                    {
                        otherObject.SyncStatus = SyncStatusEnum.Syncing;

                        //Delete this, library sync will then come along and pull down the remote version
                        orgObject.Delete();

                        Uow.CommitChanges();

                        //No need to recurse past organisational unit
                        RefreshLibrary(false, false);
                    }
                }
            }
        }
        #endregion ReplaceWithRemote Command

        /// <summary>
        /// Builds a Quartz scheduler once through SchedulerBuilder with no extra properties and
        /// starts it on every call. Because the method is async void, callers cannot await it, and
        /// Scheduler is assigned only after GetScheduler completes.
        /// </summary>
        private async void StartScheduler()
        {
            if (Scheduler is null)
            {
                //Make
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RetrievingScheduler"));

                ISchedulerFactory schedFact = SchedulerBuilder.Create(null).Build();

                Scheduler = await schedFact.GetScheduler();

                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.SchedulerRetrieved"));
            }

            //Start - This won't do anything if its running again
            mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingScheduler"));

            Scheduler.Start();
        }
    }
}
