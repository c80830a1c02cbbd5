/*
 * Reports the progress of a stamp synchronisation job to the main view model's sync log and tidies
 * up after it. Quartz calls JobToBeExecuted before the job runs and JobWasExecuted after it. Both
 * read the same job data as the job itself, plus stampName. After every run, whether it succeeded
 * or failed, the job is deleted from the scheduler, the entry is removed from the sync queue, and
 * a library refresh is requested unless one is already in progress.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpo.DB;
using Quartz;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class StampSynchroniserListener : IJobListener
	{
		public static string ObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.StampDecision");
		
		public static string ParentObjectName => TranslationManager.GetTranslation("General.Enum.OrganisationalObjectType.OrganisationalUnit");

		private IMainViewModel mainVM { get; set; }
		private LibraryManagerViewModel libraryManagerVM { get; set; }
        /// <summary>
        /// jobID becomes the listener's Name, which JobWasExecuted also uses as the job key name in
        /// group "JobGroup". The job is only deleted if it was scheduled under that same key.
        /// </summary>
        public StampSynchroniserListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID)
		{
			this.mainVM = mainVM;
			libraryManagerVM = lvm;
			name = jobID;
        }
		
		#region IJobListener

		private string name { get; set; }
		public string Name
		{
			get
            {
				return name;
            }
		}

		public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default)
		{
			return Task.CompletedTask;
		}

		public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
			JobDataMap dataMap = context.JobDetail.JobDataMap;
			bool isDownload = dataMap.GetBoolean("isDownload");
			int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
			string stampName = dataMap.GetString("stampName");
			bool isClashResolve = dataMap.GetBoolean("isClashResolve");

			// Four start messages cover the combinations of download or upload with and without
			// clash resolve. Each receives the object label, the stamp name and the Oid.
			if (isDownload)
				if(isClashResolve)
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownloadCR", ObjectName, stampName, selectedObjectOid));
				else
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDownload", ObjectName, stampName, selectedObjectOid));
            else
				if (isClashResolve)
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUploadCR", ObjectName, stampName, selectedObjectOid));
				else
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingUpload", ObjectName, stampName, selectedObjectOid));

			return Task.CompletedTask;
		}

		public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default)
		{
			// Result of job
			JobDataMap dataMap = context.JobDetail.JobDataMap;
			bool isDownload = dataMap.GetBoolean("isDownload");
			int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
			string stampName = dataMap.GetString("stampName");
			bool isClashResolve = dataMap.GetBoolean("isClashResolve");

			// A null jobException means the job finished normally, and uploads have no separate
			// clash-resolve message. After a successful clash resolve, the library manager is told
			// on its UI thread to show the clash-resolve decisions.
			if (jobException == null)
			{
				if (isDownload)
					if (isClashResolve)
						mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadCompleteCR", ObjectName, stampName, selectedObjectOid));
					else
						mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadComplete", ObjectName, stampName, selectedObjectOid));
				else
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadComplete", ObjectName, stampName, selectedObjectOid));
				if (isClashResolve)
					libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.DisplayClashResolveDecisions = true);
			}
            else
            {
				if (isDownload)
					if (isClashResolve)
						mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailedCR", ObjectName, stampName, selectedObjectOid, jobException));
					else
						mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.DownloadFailed", ObjectName, stampName, selectedObjectOid, jobException));
                else
					mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.UploadFailed", ObjectName, stampName, selectedObjectOid, jobException));
			}
			
			// Scheduler and view-model work is posted to the UI dispatcher instead of running
			// directly in the listener callback.
			libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.Scheduler.DeleteJob(new JobKey(Name,"JobGroup")));
			// The queue entry text is rebuilt from the job data. For example, stamp "Pumps" with
			// Oid 42 in clash-resolve mode gives "StampDecision - Pumps - 42 (-[Remote] version)".
			mainVM.RemoveFromQueue(string.Format("{0} - {1} - {2}{3}", typeof(StampDecision).Name, stampName, selectedObjectOid, isClashResolve ? " (-[Remote] version)" : string.Empty), isDownload);

			// A refresh is requested only when none is already running. ContextOutdated is set
			// before CheckContext is queued on the UI thread.
			if (!libraryManagerVM.RefreshingLibrary)
			{
				mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
				libraryManagerVM.ContextOutdated = true;
				libraryManagerVM.UIDispatcher.InvokeAsync(() => { libraryManagerVM.CheckContext(); });
			}
			return Task.CompletedTask;
        }
        #endregion
    }
}
