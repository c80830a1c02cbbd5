/*
 * Reports the life cycle of a batch sync job to the main view model: before the job runs it logs a
 * start line, and afterwards it logs success or failure with the exception. When the job ends it
 * also deletes the job from the scheduler, drops the job's queue entry and starts a library
 * refresh unless one is already running. It reads the same job-data keys as the sync job, plus
 * "batchName", and sends view-model updates that touch the UI through the library manager's
 * dispatcher. The listener is named after the job id, which is also the key of the job it deletes.
 */
namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    #region using

    #region System usings

    using System.Threading;
    using System.Threading.Tasks;

    #endregion System used

    #region Quartz usings

    using Quartz;

    #endregion Quartz usings

    #region Salvo usings

    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.APT.UI.LibraryManagerView;
    using ALVERO.SALVO.Common;

    #endregion Salvo usings

    #endregion usings

    public class BatchSynchroniserListener : IJobListener
    {
        private IMainViewModel mainVM { get; set; }
        private LibraryManagerViewModel libraryManagerVM { get; set; }
        /// <summary>
        /// jobID becomes the listener's Name and, in JobWasExecuted, the key of the job deleted
        /// from "JobGroup".
        /// </summary>
        public BatchSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID)
        {
            this.mainVM = mainVM;
            this.libraryManagerVM = lvm;
            this.name = jobID;
        }

        #region Props and fields
        private string name { get; set; }
        public string Name => name;
        #endregion

        #region Job listener interface implementation

        #region OK status
        /// <summary>
        /// Vetoed jobs are ignored, so their queue entry and scheduled job are not cleaned up here.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Picks one of four start messages by direction and clash-resolve flag. Each message gets
        /// the object type, batch name and Oid.
        /// </summary>
        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;

            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string batchName = dataMap.GetString("batchName");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");

            if (isDownload)
            {
                if (isClashResolve)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadCR", ObjectName, batchName, selectedObjectOid));
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownload", ObjectName, batchName, selectedObjectOid));
                }
            }
            else
            {
                if (isClashResolve)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUploadCR", ObjectName, batchName, selectedObjectOid));
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUpload", ObjectName, batchName, selectedObjectOid));
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Called after every run. A null jobException means success. On failure the exception is
        /// passed to the message so that its text appears in the sync log. Uploads have one
        /// completion message whatever the clash-resolve flag.
        /// </summary>
        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException? jobException, CancellationToken cancellationToken = default)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;

            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string batchName = dataMap.GetString("batchName");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");

            if (jobException is null)
            {
                if (isDownload)
                {
                    if (isClashResolve)
                    {
                        mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadCompleteCR", ObjectName, batchName, selectedObjectOid));
                    }
                    else
                    {
                        mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadComplete", ObjectName, batchName, selectedObjectOid));
                    }
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadComplete", ObjectName, batchName, selectedObjectOid));
                }

                // display the clash resolve decisions
                if (isClashResolve)
                {
                    // Set through the dispatcher because the listener runs on a scheduler thread,
                    // not the UI thread.
                    libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.DisplayClashResolveDecisions = true);
                }
            }
            else
            {
                if (isDownload)
                {
                    if (isClashResolve)
                    {
                        mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailedCR", ObjectName, batchName, selectedObjectOid, jobException));
                    }
                    else
                    {
                        mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailed", ObjectName, batchName, selectedObjectOid, jobException));
                    }
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadFailed", ObjectName, batchName, selectedObjectOid, jobException));
                }
            }

            // remove the finished job from the scheduler
            libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.Scheduler.DeleteJob(new JobKey(Name, "JobGroup"))); 

            // The key is rebuilt from the job data; for example, batch "Mix" with Oid 42 under
            // clash resolve gives "Batch - Mix - 42 (-[Remote] version)".
            mainVM.RemoveFromQueue($"Batch - {batchName} - {selectedObjectOid}{(isClashResolve ? " (-[Remote] version)" : string.Empty)}", isDownload);

            // refreshes the library
            if (!libraryManagerVM.RefreshingLibrary)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                // ContextOutdated is set before CheckContext is queued, so the refresh runs
                // against a context already marked stale.
                libraryManagerVM.ContextOutdated = true;
                libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.CheckContext());
            }
            return Task.CompletedTask;
        }
        #endregion

        #endregion Job listener interface implementation
        public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.Batch");
        public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");
    }
}
