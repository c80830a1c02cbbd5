/*
 * Reports the progress of one batch sync job to the main view model's sync log and tidies up
 * afterwards. It is named by the job ID it is built with and reads the same job data as the job,
 * plus batchName. From these it chooses a start message and then a success or failure message;
 * every message has a clash-resolve variant except the upload results. After each run it deletes
 * the job from the library manager's scheduler and removes the batch from the main view model's
 * queue. Unless a refresh is already under way, it also marks the library context outdated and
 * rechecks it on the UI thread.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using Quartz;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView {
    public class InventoryOptimiserBatchSynchroniserListener : IJobListener {
        private IMainViewModel mainVM { get; set; }
        private LibraryManagerViewModel libraryManagerVM { get; set; }
        /// <summary>
        /// jobID serves as both the listener name and the job key name that JobWasExecuted deletes
        /// in group "JobGroup".
        /// </summary>
        public InventoryOptimiserBatchSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID) {
            this.mainVM = mainVM;
            this.libraryManagerVM = lvm;
            this.name = jobID;
        }
        private string name { get; set; }
        public string Name {
            get {
                return this.name;
            }
        }

        /// <summary>
        /// A vetoed run needs no logging or cleanup here.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default) {
            return Task.CompletedTask;
        }

        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default) {
            #region Logging
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string batchName = dataMap.GetString("batchName");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");
            if (isDownload) {
                mainVM.LogSynchronisationOutput(
                    isClashResolve ?
                        TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadCR", ObjectName, batchName, selectedObjectOid) :
                        TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownload", ObjectName, batchName, selectedObjectOid)
                    );
            }
            else { // Bulk exports and sub export do not call this by model design
                mainVM.LogSynchronisationOutput(
                    isClashResolve ?
                        TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUploadCR", ObjectName, batchName, selectedObjectOid) :
                        TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUpload", ObjectName, batchName, selectedObjectOid));
            }
            #endregion
            return Task.CompletedTask;
        }

        /// <summary>
        /// jobException is null on success; on failure it is passed into the translated failure
        /// message.
        /// </summary>
        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default) {
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            bool isDownload = dataMap.GetBoolean("isDownload");
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string batchName = dataMap.GetString("batchName");
            bool isClashResolve = dataMap.GetBoolean("isClashResolve");

            if (jobException == null) {
                if (isDownload) {
                    mainVM.LogSynchronisationOutput(
                        isClashResolve ?
                            TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadCompleteCR", ObjectName, batchName, selectedObjectOid) :
                            TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadComplete", ObjectName, batchName, selectedObjectOid)
                        );
                }
                else { // Bulk exports and sub export do not call this by model design
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadComplete", ObjectName, batchName, selectedObjectOid));
                }
                // Only a successful clash-resolve run asks the library manager, through its UI
                // dispatcher, to show the clash-resolve decisions.
                if (isClashResolve) {
                    libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.DisplayClashResolveDecisions = true);
                }

            } else {
                if (isDownload) {
                    mainVM.LogSynchronisationOutput(
                        isClashResolve ?
                            TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailedCR", ObjectName, batchName, selectedObjectOid, jobException) :
                            TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailed", ObjectName, batchName, selectedObjectOid, jobException)
                        );
                }
                else { // Bulk exports and sub export do not call this by model design
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadFailed", ObjectName, batchName, selectedObjectOid, jobException));
                }
            }
            // The cleanup below runs after both success and failure. The job is deleted by the key
            // built from this listener's name.
            libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.Scheduler.DeleteJob(new JobKey(this.Name, "JobGroup")));
            // The queue entry text is built from the job data. For example, batch "Pumps" with Oid
            // 42 under clash resolve gives "InventoryOptimiserBatch - Pumps - 42 (-[Remote]
            // version)".
            mainVM.RemoveFromQueue($"{nameof(InventoryOptimiserBatch)} - {batchName} - {selectedObjectOid}{(isClashResolve? " (-[Remote] version)" :string.Empty)}", isDownload);


           
            // The refresh is skipped while the library is already refreshing. Otherwise
            // ContextOutdated is set on this thread before CheckContext is queued on the UI
            // dispatcher, so it is already true when CheckContext runs.
            if (!libraryManagerVM.RefreshingLibrary) {
                // Remote refresh
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                libraryManagerVM.ContextOutdated = true;
                libraryManagerVM.UIDispatcher.InvokeAsync(() => { libraryManagerVM.CheckContext(); });
            }

            return Task.CompletedTask;
        }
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
    }
}
