/*
 * Reports the progress of one synchroniser job to the main view model and tidies up after it.
 * Before the job runs, it logs a start message built from the isDownload, selectedObjectOid and
 * objectName values in the job data. Afterwards it logs completion or failure, then triggers or
 * deletes the follow-on jobs listed in the job data. It also removes the finished job from the
 * scheduler and its entry from the main view model's queue, and requests a library refresh unless
 * one is already running. Calls on the library view model's scheduler, jobs and context are posted
 * to its UI dispatcher.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

using Quartz;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class OrganisationalObjectSynchroniserListener : IJobListener
    {
        private IMainViewModel mainVM               { get; set; }
        private LibraryManagerViewModel libraryManagerVM    { get; set; }


        public OrganisationalObjectSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID, bool isAssetGroup)
        {
            this.mainVM            = mainVM;
            this.libraryManagerVM  = lvm;

            // The listener's name is the job ID, and JobWasExecuted deletes the job under this
            // same name in group JobGroup.
            this.name              = jobID;

            // The label is static, so it holds whatever the most recently constructed listener
            // set.
            ObjectName = isAssetGroup ? TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.AssetGroup") : TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
        }

        private string name     { get; set; }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Type label placed in every start, completion and failure message this listener logs.
        /// </summary>
        public static string ObjectName { get; set; }


        /// <summary>
        /// Vetoed jobs get no log entry and no queue or scheduler cleanup.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Logs a start message whose key depends on the direction, filled with the type label,
        /// object name and Oid.
        /// </summary>
        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            JobDataMap data                 = context.JobDetail.JobDataMap;

            bool isDownload                 = data.GetBoolean("isDownload");
            int selectedObjectOid           = data.GetInt    ("selectedObjectOid");
            string objectName               = data.GetString ("objectName");
            bool isAssetGroup               = data.GetBoolean("isAssetGroup");

            if (isDownload)
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownload", ObjectName, objectName, selectedObjectOid));
            }
            else
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUpload", ObjectName, objectName, selectedObjectOid));
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// jobException is null on success. The outcome decides whether follow-on jobs run or are
        /// discarded, while scheduler and queue cleanup and the refresh check happen in both cases.
        /// </summary>
        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default(CancellationToken))
        {
            JobDataMap data                 = context.JobDetail.JobDataMap;

            bool isDownload                 = data.GetBoolean("isDownload");
            int selectedObjectOid           = data.GetInt    ("selectedObjectOid");
            string objectName               = data.GetString ("objectName");
            bool isAssetGroup               = data.GetBoolean("isAssetGroup");
            bool syncSubObjectsAfterCompletion = data.GetBoolean("syncSubObjectsAfterCompletion");
            string jobsToTriggerAfterCompletion = data.GetString("jobsToTriggerAfterCompletion");

            if (jobException == null)
            {
                if (isDownload)
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadComplete", ObjectName, objectName, selectedObjectOid));
                }
                else
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadComplete", ObjectName, objectName, selectedObjectOid));
                }

                if (syncSubObjectsAfterCompletion)
                {
                    string[] separator = { "||" };
                    // Follow-on job IDs are joined with "||", and empty entries are dropped, so
                    // "A||B||" gives A and B; a null string gives a null array, which is passed on
                    // as it is.
                    string[] subJobIDs = jobsToTriggerAfterCompletion?.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                    // Triggering is posted to the UI dispatcher rather than run on the job's
                    // thread.
                    this.libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.TriggerJobs(subJobIDs));
                }
            }
            else
            {
                if (isDownload)
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailed", ObjectName, objectName, selectedObjectOid, jobException));
                }
                else
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadFailed", ObjectName, objectName, selectedObjectOid, jobException));
                }

                if (syncSubObjectsAfterCompletion)
                {
                    string[] separator = { "||" };
                    string[] subJobIDs = jobsToTriggerAfterCompletion?.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                    // On failure the follow-on jobs are deleted instead of triggered.
                    this.libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.DeleteJobs(subJobIDs));
                }
                
            }

            // Removes the finished job by the listener's name in group JobGroup, so the name has
            // to equal the job's key name.
            this.libraryManagerVM.UIDispatcher.InvokeAsync(() => this.libraryManagerVM.Scheduler.DeleteJob(new JobKey(this.Name, "JobGroup"), default));

            // The queue text is built from type, name and Oid; for example, objectName X with Oid
            // 42 gives "AssetGroup - X - 42", and it is passed with the direction.
            if (isAssetGroup)
            {
                this.mainVM.RemoveFromQueue($"AssetGroup - {objectName} - {selectedObjectOid}", isDownload);
            }
            else
            {
                this.mainVM.RemoveFromQueue($"OrganisationalUnit - {objectName} - {selectedObjectOid}", isDownload);
            }

            // A refresh already in progress is left to finish; otherwise the context is flagged
            // outdated before CheckContext runs on the dispatcher.
            if (!this.libraryManagerVM.RefreshingLibrary)
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                this.libraryManagerVM.ContextOutdated = true;
                this.libraryManagerVM.UIDispatcher.InvokeAsync(() => this.libraryManagerVM.CheckContext());
            }

            return Task.CompletedTask;
        }
    }
}
