/*
 * Builds the Quartz jobs that copy or delete library objects between the two databases, and offers
 * commands that open the selected library object in its editor. Each queue method derives a job
 * name and a trigger name, puts the IDs and flags the job needs into its job data, and hands the
 * job to Scheduler. It then registers a listener that matches only that job's key, so the outcome
 * is reported back to this view model and mainVM. The queue methods need Scheduler to be set
 * before they are called. The editor commands reload the current selection from Uow by its Oid and
 * pass it to mainVM.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using Quartz;
using Quartz.Impl.Matchers;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    /// <summary>
    /// The library's synchronisation jobs: the scheduler (made by StartScheduler) and the queueing
    /// of the synchronisers and the deleter with their listeners, and the editors the library
    /// opens its selection in.
    /// </summary>
    public partial class LibraryManagerViewModel
    {
        /// <summary>
        /// The program's scheduler of the synchronisation jobs; null until StartScheduler makes it
        /// (two databases only).
        /// </summary>
        public IScheduler Scheduler { get; set; }

        #region Queueing

        /// <summary>
        /// This and the four wrappers below forward every argument unchanged, but the Start methods
        /// take isDownload before the object, the reverse of the wrappers' order.
        /// </summary>
        protected void QueueDecisionSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isClashResolve = false, bool fireImmediately = true)
        {
            StartDecisionSynchroniserJob(isDownload, boo, jobName, isClashResolve, fireImmediately);
        }

        protected void QueueStampSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isClashResolve = false, bool fireImmediately = true)
        {
            StartStampSynchroniserJob(isDownload, boo, jobName, isClashResolve, fireImmediately);
        }

        protected void QueueScheduleSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isClashResolve = false, bool fireImmediately = true)
        {
            StartScheduleSynchroniserJob(isDownload, boo, jobName, isClashResolve, fireImmediately);
        }

        protected void QueueBatchSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isClashResolve = false, bool fireImmediately = true)
        {
            StartBatchSynchroniserJob(isDownload, boo, jobName, isClashResolve, fireImmediately);
        }

        protected void QueueInventoryOptimiserBatchSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isClashResolve = false, bool fireImmediately = true)
        {
            StartInventoryOptimiserBatchSynchroniserJob(isDownload, boo, jobName, isClashResolve, fireImmediately);
        }

        protected void QueueDefaultsSync()
        {
            StartDefaultsSynchroniserJob();
        }

        /// <summary>
        /// Queues the copy of one organisational unit or asset group. With recurse and members
        /// (the "||"-joined job IDs SyncAsAppropriate collected), those jobs are triggered when
        /// this one succeeds and deleted when it fails.
        /// </summary>
        protected async void QueueOrganisationalObjectSync(BasicOrganisationalObject boo, bool isDownload, string jobName, bool isAssetGroup = false, bool parentIsAssetGroup = false, bool recurse = false, string members = "", bool fireImmediately = true)
        {
            // Example: isDownload true and jobName "Site A" give "Job - Download Site A"; false
            // gives "Job - Upload Site A". Only direction and jobName make up the key.
            var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
            var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

            IJobDetail job = JobBuilder.Create<OrganisationalObjectSynchroniser>()
              .WithIdentity(jobGroup, "JobGroup")
              .UsingJobData("isDownload", isDownload)
              .UsingJobData("selectedObjectOid", boo.Oid)
              .UsingJobData("objectName", boo.DisplayName)
              .UsingJobData("isAssetGroup", isAssetGroup)
              .UsingJobData("parentIsAssetGroup", parentIsAssetGroup)
              .UsingJobData("syncSubObjectsAfterCompletion", recurse && !string.IsNullOrWhiteSpace(members))
              .UsingJobData("jobsToTriggerAfterCompletion", members ?? string.Empty)
              .StoreDurably(true)
              .Build();

            ITrigger trigger = TriggerBuilder.Create()
              .WithIdentity(triggerGroup, "JobGroup")
              .StartNow()
              .ForJob(jobGroup, "JobGroup")
              .Build();

            // When fireImmediately is false the trigger built above is not used. The job is only
            // stored, to be fired later by its key, for example from a parent job's
            // jobsToTriggerAfterCompletion list.
            if (fireImmediately)
            {
                await Scheduler.ScheduleJob(job, trigger);
            }
            else
            {
                await Scheduler.AddJob(job, false);
            }

            // The KeyEquals matcher limits this listener to the single job just queued, so each
            // queued copy gets its own listener carrying its jobGroup and isAssetGroup.
            Scheduler.ListenerManager.AddJobListener(new OrganisationalObjectSynchroniserListener(this.mainVM, this, jobGroup, isAssetGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
        }

        /// <summary>
        /// Queues the copy of the library structure (with selected, of the part under it).
        /// </summary>
        protected async void QueueLibraryStructureSync(bool isDownload, BasicOrganisationalObject selected = null)
        {
            // With no selection the Oid part is -1, so a whole-library download is keyed "Job -
            // Download Structure -1".
            var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load Structure " + (selected?.Oid ?? -1);
            var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load Structure " + (selected?.Oid ?? -1);

            // This job is not durable, unlike the organisational-object job, because it is always
            // scheduled together with its trigger below.
            IJobDetail job = JobBuilder.Create<LibraryStructureSynchroniser>()
              .WithIdentity(jobGroup, "JobGroup")
              .UsingJobData("isDownload", isDownload)
              .UsingJobData("selectedObjectOid", selected?.Oid ?? -1)
              .Build();

            ITrigger trigger = TriggerBuilder.Create()
              .WithIdentity(triggerGroup, "JobGroup")
              .StartNow()
              .ForJob(jobGroup, "JobGroup")
              .Build();

            await Scheduler.ScheduleJob(job, trigger);

            Scheduler.ListenerManager.AddJobListener(new LibraryStructureSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
        }

        /// <summary>
        /// Queues the deletion of the object here and in the other library; queueText is the
        /// upload queue's entry ("Delete {type} - {name} - {oid}").
        /// </summary>
        protected async void QueueOrganisationalObjectDelete(int oid, string objectName, string queueText, string objectType)
        {
            // The key is built from the queue text, which carries type, name and Oid. Example:
            // "Delete AssetGroup - Pumps - 42" gives "Job - Delete AssetGroup - Pumps - 42".
            var jobGroup = "Job - " + queueText;
            var triggerGroup = "Trigger - " + queueText;

            IJobDetail job = JobBuilder.Create<OrganisationalObjectDeleter>()
              .WithIdentity(jobGroup, "JobGroup")
              .UsingJobData("selectedObjectOid", oid)
              .UsingJobData("objectName", objectName)
              .UsingJobData("objectType", objectType)
              .Build();

            ITrigger trigger = TriggerBuilder.Create()
              .WithIdentity(triggerGroup, "JobGroup")
              .StartNow()
              .ForJob(jobGroup, "JobGroup")
              .Build();

            await Scheduler.ScheduleJob(job, trigger);

            Scheduler.ListenerManager.AddJobListener(new OrganisationalObjectDeleterListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
        }

        #endregion

        /// <summary>
        /// The other object of a clash pair: for the local object the copy brought down to resolve
        /// the clash ("-[Remote]", ClashResolver), and the other way round; both sit under the
        /// same parent. Null when there is none.
        /// </summary>
        private OrganisationalObject GetClashResolverObject(OrganisationalObject orgObject, bool remote)
        {
            // A ClashResolver object looks for its Resolving counterpart; an object with any other
            // status looks for a ClashResolver.
            SyncStatusEnum otherStatus = orgObject.SyncStatus == SyncStatusEnum.ClashResolver ? SyncStatusEnum.Resolving : SyncStatusEnum.ClashResolver;
            // Only non-deleted siblings of exactly the same runtime type qualify, never the object
            // itself. FirstOrDefault returns the first match if there are several, and null when
            // nothing matches or Parent is null.
            return orgObject.Parent?.Members.FirstOrDefault(o => o != orgObject && o.GetType() == orgObject.GetType() && o.SyncStatus == otherStatus && !o.IsDeleted);
        }

        #region Editors

        public ICommand EditScenarioCommand
        {
            get
            {
                // The command is created on first read and cached in its field, so every binding
                // receives the same instance.
                if (editScenarioCommand == null)
                    editScenarioCommand = new DelegateCommand(EditScenarioExecute, EditScenarioCanExecute);
                return editScenarioCommand;
            }
        }

        public bool EditScenarioCanExecute()
        {
            // Enabled exactly when the selection is a scenario; the Execute method below relies on
            // this.
            return ScenarioSelected;
        }

        /// <summary>
        /// Opens the scenario's decision version in the decision editor, showing the scenario.
        /// </summary>
        private void EditScenarioExecute()
        {
            // The scenario is loaded from Uow by the selected Oid. Nothing opens when it is not
            // found or has no decision version.
            Scenario scenario = Uow.GetObjectByKey<Scenario>(SelectedBasicOrganisationalObject.Oid);
            if (scenario?.DecisionVersion != null)
            {
                mainVM.OpenDecision(scenario.DecisionVersion, scenario);
            }
        }

        public ICommand EditBatchCommand
        {
            get
            {
                if (editBatchCommand == null)
                    editBatchCommand = new DelegateCommand(EditBatchExecute, EditBatchCanExecute);
                return editBatchCommand;
            }
        }

        public bool EditBatchCanExecute()
        {
            return BatchSelected;
        }

        /// <summary>
        /// Opens the selected batch in the batch editor.
        /// </summary>
        private void EditBatchExecute()
        {
            // A null selection or an Oid with no matching Batch leaves the command doing nothing.
            Batch batch = SelectedBasicOrganisationalObject != null ? Uow.GetObjectByKey<Batch>(SelectedBasicOrganisationalObject.Oid) : null;
            if (batch != null)
            {
                mainVM.CreateNewBatchEditorViewModel(batch);
            }
        }

        public ICommand EditInventoryOptimiserBatchCommand
        {
            get
            {
                if (editInventoryOptimiserBatchCommand == null)
                    editInventoryOptimiserBatchCommand = new DelegateCommand(EditInventoryOptimiserBatchExecute, EditInventoryOptimiserBatchCanExecute);
                return editInventoryOptimiserBatchCommand;
            }
        }

        public bool EditInventoryOptimiserBatchCanExecute()
        {
            return InventoryOptimiserBatchSelected;
        }

        private void EditInventoryOptimiserBatchExecute()
        {
            // Inventory-optimiser batches open through the same batch-editor factory as ordinary
            // batches.
            InventoryOptimiserBatch batch = SelectedBasicOrganisationalObject != null ? Uow.GetObjectByKey<InventoryOptimiserBatch>(SelectedBasicOrganisationalObject.Oid) : null;
            if (batch != null)
            {
                mainVM.CreateNewBatchEditorViewModel(batch);
            }
        }

        public ICommand EditScheduleCommand
        {
            get
            {
                if (editScheduleCommand == null)
                    editScheduleCommand = new DelegateCommand(EditScheduleExecute, EditScheduleCanExecute);
                return editScheduleCommand;
            }
        }

        public bool EditScheduleCanExecute()
        {
            return ScheduleSelected;
        }

        /// <summary>
        /// Opens the selected schedule in the schedule editor.
        /// </summary>
        private void EditScheduleExecute()
        {
            // The selected Oid is read as a ScheduleDecision. When no such object is found, no
            // editor opens.
            ScheduleDecision schedule = SelectedBasicOrganisationalObject != null ? Uow.GetObjectByKey<ScheduleDecision>(SelectedBasicOrganisationalObject.Oid) : null;
            if (schedule != null)
            {
                mainVM.CreateNewScheduleEditorViewModel(schedule);
            }
        }

        #endregion
    }
}
