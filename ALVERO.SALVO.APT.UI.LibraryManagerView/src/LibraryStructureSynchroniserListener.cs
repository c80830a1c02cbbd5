/*
 * Reports the progress of a library structure sync job to the main view model's synchronisation
 * log, and updates its queue state when the job ends. Quartz calls JobToBeExecuted before the job
 * and JobWasExecuted after it, and both read the same isDownload and selectedObjectOid keys the
 * job uses. JobWasExecuted also triggers a library context refresh on the UI dispatcher, unless
 * one is already in progress.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using Quartz;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class LibraryStructureSynchroniserListener : IJobListener
    {
        private IMainViewModel mainVM { get; set; }
        private LibraryManagerViewModel libraryManagerVM { get; set; }

        public LibraryStructureSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID)
        {
            this.mainVM = mainVM;
            this.libraryManagerVM = lvm;
            // The job ID becomes the listener Name, which Quartz uses to identify the listener.
            this.name = jobID;
        }

        private String name { get; set; }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// A vetoed run gets no log entry and no queue cleanup here.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }

        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {

            var jobData = context.JobDetail.JobDataMap;
            bool localToRemote = !jobData.GetBoolean("isDownload");
            int selectedObjectOid = jobData.GetInt("selectedObjectOid");

            if (localToRemote)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUploadStructure"));
            }
            else
            {
                // Only the download message carries the selected Oid, since the upload path does
                // not use it.
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadStructure") + " - " + selectedObjectOid);
            }
            return Task.CompletedTask;
        }

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default(CancellationToken))
        {
            bool localToRemote = !context.JobDetail.JobDataMap.GetBoolean("isDownload");
            // A null jobException means the job completed. Otherwise the translated failure
            // message is given the exception itself.
            if (jobException == null)
            {
                if (localToRemote)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CompletedUploadStructure"));
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CompletedDownloadStructure"));
                }
            }
            else
            {
                if (localToRemote)
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.FailedUploadStructure", jobException));
                }
                else
                {
                    mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.FailedDownloadStructure", jobException));
                }
            }
            // The pending flag is cleared and the structure job removed from the queue whether the
            // job succeeded or failed.
            if (localToRemote)
            {
                mainVM.LibraryStructureNeedsUpload = false;
                mainVM.RemoveFromQueue(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureJobName"), false);
            }
            else
            {
                mainVM.LibraryStructureNeedsDownload = false;
                mainVM.RemoveFromQueue(TranslationManager.GetTranslation("General.Panes.SyncLog.StructureJobName"), true);
            }

            // If a refresh is already running, it is left to finish. Otherwise the context is
            // marked outdated and CheckContext is queued on the view model's UI dispatcher,
            // because this callback runs on the Quartz thread that executed the job rather than on
            // the UI thread.
            if (!libraryManagerVM.RefreshingLibrary)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                libraryManagerVM.ContextOutdated = true;
                libraryManagerVM.UIDispatcher.InvokeAsync(() =>
                {
                    libraryManagerVM.CheckContext();
                });
            }

            return Task.CompletedTask;
        }
    }
}
