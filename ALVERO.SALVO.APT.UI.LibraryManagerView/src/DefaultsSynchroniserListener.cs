/*
 * Reports the progress of the defaults download job to the main view model. It logs translated
 * messages when the job starts, finishes or fails. After each run it clears the view model's
 * download flag and removes the job from its queue.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using Quartz;
using System.Threading;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class DefaultsSynchroniserListener : IJobListener
    {
        private IMainViewModel mainVM { get; set; }
        public DefaultsSynchroniserListener(IMainViewModel mainVM, string jobID)
        {
            this.mainVM = mainVM;
            // The job ID is also the listener name, which Quartz reads through Name.
            this.name = jobID;
        }

        private string name { get; set; }
        public string Name => this.name;

        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadDefaults"));
            return Task.CompletedTask;
        }

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default)
        {
            // A null jobException means the run finished without error. Otherwise the exception is
            // passed to the translation for the failure message.
            if (jobException == null)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CompletedDownloadDefaults"));
            }
            else
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.FailedDownloadDefaults", jobException));
            }
            // This and the queue removal run whether the job succeeded or failed.
            mainVM.EntDefaultsNeedDownload = false;
            //remove from queue

            mainVM.RemoveFromQueue(TranslationManager.GetTranslation("General.Panes.SyncLog.DefaultsJobName"), true);
            return Task.CompletedTask;
        }
    }
}
