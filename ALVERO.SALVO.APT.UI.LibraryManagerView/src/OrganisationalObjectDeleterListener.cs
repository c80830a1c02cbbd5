/*
 * Listens to Quartz delete jobs to write their progress to the main view's sync log and refresh
 * the library afterwards. Both callbacks read the same job data as the deleter, plus "objectName",
 * and turn the stored type name into a localised description for the messages. Before a run it
 * logs a start entry. After a run it logs success or failure, removes the job's queue entry and,
 * unless a library refresh is already under way, marks the context outdated and queues a check on
 * the UI dispatcher.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Common.Reporting;
using Quartz;
using static ALVERO.SALVO.Common.EnumUtils;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
#nullable enable
    public class OrganisationalObjectDeleterListener : IJobListener
    {
        private IMainViewModel mainVM { get; set; }
        private LibraryManagerViewModel libraryManagerVM { get; set; }
        /// <summary>
        /// jobID becomes the listener's Name, the value Quartz uses to tell listeners apart.
        /// </summary>
        public OrganisationalObjectDeleterListener(IMainViewModel mainVM, LibraryManagerViewModel lvm, string jobID)
        {
            this.mainVM = mainVM;
            this.libraryManagerVM = lvm;
            name = jobID;
        }

        private string name { get; set; }
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// A vetoed job gets no log entry and its queue entry is not removed here.
        /// </summary>
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            var dataMap = context.JobDetail.JobDataMap;
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string objectName = dataMap.GetString("objectName")!;
            string objectType = dataMap.GetString("objectType")!;
            string type = ((OrganisationalObjectTypeEnum)Enum.Parse(typeof(OrganisationalObjectTypeEnum), objectType)).GetDescriptionLocalised();

            //add log entry that shows we're running
            mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.StartingDelete", type, objectName, selectedObjectOid));
            return Task.CompletedTask;
        }

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException? jobException, CancellationToken cancellationToken = default)
        {
            var dataMap = context.JobDetail.JobDataMap;
            int selectedObjectOid = dataMap.GetInt("selectedObjectOid");
            string objectName = dataMap.GetString("objectName")!;
            string objectType = dataMap.GetString("objectType")!;
            string type =((OrganisationalObjectTypeEnum)Enum.Parse(typeof(OrganisationalObjectTypeEnum), objectType)).GetDescriptionLocalised();

            // A null jobException means the job finished without error; the failure message also
            // receives the exception itself.
            if (jobException is null)
            {
                //add log entry that shows we're completing
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.CompletedDelete",  type, objectName, selectedObjectOid));
            }
            else
            {
                //add log entry that shows we're done
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.FailedDelete", type, objectName, selectedObjectOid, jobException));
            }
            // The queue key uses the raw enum name, not the localised one, e.g. "Delete Decision -
            // Budget - 17".
            mainVM.RemoveFromQueue(string.Format("Delete {0} - {1} - {2}", objectType, objectName, selectedObjectOid), false);

            // ContextOutdated is set before CheckContext is queued, so the check runs with the
            // flag already raised.
            if (!libraryManagerVM.RefreshingLibrary)
            {
                mainVM.LogSynchronisationOutput(TranslationManager.GetTranslation("General.Panes.SyncLog.RefreshingLibrary"));
                libraryManagerVM.ContextOutdated = true;
                //drop out of the job steps and into the UI thread so we can refresh the UI
                libraryManagerVM.UIDispatcher.InvokeAsync(() => libraryManagerVM.CheckContext());
            }
            // InvokeAsync is not awaited, so the listener returns before CheckContext has run on
            // the UI thread.
            return Task.CompletedTask;
        }

    }
}
