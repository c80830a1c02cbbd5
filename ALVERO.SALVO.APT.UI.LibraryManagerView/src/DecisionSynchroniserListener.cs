/*
 * A Quartz job listener that reports one decision-version sync job to the main view model's sync
 * log and cleans up afterwards. Before the job runs, it logs a start message chosen by direction
 * and clash flag. After the job runs, it logs success or failure, removes the job from the
 * scheduler and from the main view's queue, and asks the library manager to refresh its context
 * unless a refresh is already under way. Changes to the library manager's state go through its UI
 * dispatcher.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using Quartz;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DecisionSynchroniserListener : IJobListener
    {
        /// <summary>
        /// jobID becomes the listener's Name. It is also used with the group "JobGroup" to delete
        /// the job, so it must be the job's key name.
        /// </summary>
        public DecisionSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID)
        {
            this.mainVM = mainVM;
            this.libraryManagerVM = lvm;
            this.name = jobID;
        }

        private string name { get; set; }

        public string Name { get { return name; } }

        /// <summary>
        /// Vetoed jobs are neither logged nor cleaned up.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Also reads decisionName, so the job data map must carry that key as well as the three
        /// keys the job itself reads.
        /// </summary>
        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            JobDataMap jobDataMap = context.JobDetail.JobDataMap;
            bool isDownload = jobDataMap.GetBoolean("isDownload");
            int selectedObjectOid = jobDataMap.GetInt("selectedObjectOid");
            string decisionName = jobDataMap.GetString("decisionName");
            bool isClashResolve = jobDataMap.GetBoolean("isClashResolve");
            // Picks one of four start messages: download or upload, each with or without clash
            // resolution.
            if (isDownload)
            {
                if (isClashResolve)
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadCR", ObjectName, decisionName, selectedObjectOid));
                }
                else
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownload", ObjectName, decisionName, selectedObjectOid));
                }
            }
            else if (isClashResolve)
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUploadCR", ObjectName, decisionName, selectedObjectOid));
            }
            else
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUpload", ObjectName, decisionName, selectedObjectOid));
            }
            return Task.CompletedTask;
        }

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default(CancellationToken))
        {
            JobDataMap jobDataMap = context.JobDetail.JobDataMap;
            bool isDownload = jobDataMap.GetBoolean("isDownload");
            int selectedObjectOid = jobDataMap.GetInt("selectedObjectOid");
            string decisionName = jobDataMap.GetString("decisionName");
            bool isClashResolve = jobDataMap.GetBoolean("isClashResolve");
            // A null exception means the job succeeded.
            if (jobException == null)
            {
                if (isDownload)
                {
                    if (isClashResolve)
                    {
                        this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadCompleteCR", ObjectName, decisionName, selectedObjectOid));
                    }
                    else
                    {
                        this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadComplete", ObjectName, decisionName, selectedObjectOid));
                    }
                }
                else
                {
                    // Upload success uses one message whether or not clash resolution was on.
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadComplete", ObjectName, decisionName, selectedObjectOid));
                }
                if (isClashResolve)
                {
                    // After a successful clash resolution, the UI is switched to show the
                    // clash-resolve decisions. This is done on the dispatcher thread.
                    this.libraryManagerVM.UIDispatcher.InvokeAsync(() => this.libraryManagerVM.DisplayClashResolveDecisions = true);
                }
            }
            else
            {
                if (isDownload)
                {
                    if (isClashResolve)
                    {
                        // Failure messages pass the exception itself to the translation as an
                        // extra argument.
                        this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailedCR", ObjectName, decisionName, selectedObjectOid, jobException));
                    }
                    else
                    {
                        this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailed", ObjectName, decisionName, selectedObjectOid, jobException));
                    }
                }
                else
                {
                    this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadFailed", ObjectName, decisionName, selectedObjectOid, jobException));
                }
            }
            // Runs after both success and failure. The job is deleted from the scheduler
            // asynchronously on the UI dispatcher.
            this.libraryManagerVM.UIDispatcher.InvokeAsync(() => this.libraryManagerVM.Scheduler.DeleteJob(new JobKey(this.Name, "JobGroup"), default(CancellationToken)));
            // The queue entry is identified by this text, for example "DecisionVersion - Pump A -
            // 42 (-[Remote] version)" for a clash job, together with the direction.
            this.mainVM.RemoveFromQueue(string.Format("{0} - {1} - {2}{3}", typeof(DecisionVersion).Name, decisionName, selectedObjectOid, isClashResolve ? " (-[Remote] version)" : ""), isDownload);
            // Skips the refresh while one is already running. Otherwise ContextOutdated is set on
            // this thread before CheckContext is queued on the dispatcher.
            if (!(this.libraryManagerVM.RefreshingLibrary))
            {
                this.mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                this.libraryManagerVM.ContextOutdated = true;
                this.libraryManagerVM.UIDispatcher.InvokeAsync(() => this.libraryManagerVM.CheckContext());
            }
            return Task.CompletedTask;
        }

        #region Properties

        private IMainViewModel mainVM { get; set; }

        private LibraryManagerViewModel libraryManagerVM { get; set; }
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.DecisionVersion");

        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.AssetGroup");

        #endregion Properties
    }
}
