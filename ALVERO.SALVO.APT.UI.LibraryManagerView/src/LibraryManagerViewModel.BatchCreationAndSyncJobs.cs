/*
 * Creates new library items (batches of four module kinds, inventory optimiser batches, schedules
 * and stamps) under the selected organisational unit or asset group, and queues Quartz jobs that
 * synchronise such items. NewBatchLaunchCanExecute gates the launch, and NewBatchLaunchExecute
 * dispatches on NewBatchModuleType to a create method and then to the matching edit command. Every
 * create method builds the object in the shared Uow, links it to its parent, saves, refreshes the
 * library and selects the new item in the tree. The synchroniser starters build a job keyed by
 * direction and job name, then either schedule it to fire now or only store it. Each then
 * registers a listener that matches that job's key.
 */
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScheduleEditor;
using ALVERO.SALVO.APT.UI.StampEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using DevExpress.Xpo;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
  public partial class LibraryManagerViewModel : DataViewModelBase, INotifyPropertyChanged, INotesProvider, ICleanup
  {
    /// <summary>
    /// For Schedule and Stamp, a demo licence refuses at once, and EditDecision on the selected
    /// object plus the user's module and the module licence grant access. When those grant checks
    /// fail, control falls through to the general CreateBatch check, which also decides every other
    /// module type.
    /// </summary>
    public bool NewBatchLaunchCanExecute()
    {
      if (NewBatchModuleType == ModuleTypeEnum.Schedule)
      {
        if (mainVM.IsDemoLicense)
          return false;

        if (Permissions.UserHasPermission(this.SelectedBasicOrganisationalObject, PermissionActionEnum.EditDecision) && Permissions.UserHasModule(ModuleTypeEnum.Schedule) && SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Schedule))
          return true;
      }
      if (NewBatchModuleType == ModuleTypeEnum.Stamp)
      {
        if (mainVM.IsDemoLicense)
          return false;

        if (Permissions.UserHasPermission(this.SelectedBasicOrganisationalObject, PermissionActionEnum.EditDecision) && Permissions.UserHasModule(ModuleTypeEnum.Stamp) && SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Stamp))
          return true;
      }
      return Permissions.UserHasPermission(PermissionActionEnum.CreateBatch);
    }

    /// <summary>
    /// Each create step runs before its edit command because the create methods finish by making
    /// the new object the tree selection. A module type matching no case creates nothing and only
    /// closes the popup.
    /// </summary>
    private void NewBatchLaunchExecute()
    {
      switch (this.NewBatchModuleType)
      {
        case ModuleTypeEnum.Lifespan:
        case ModuleTypeEnum.Maintenance:
        case ModuleTypeEnum.Inspection:
        case ModuleTypeEnum.Project:
          CreateNewBatch(NewBatchModuleType);
          EditBatchExecute();
          break;

        case ModuleTypeEnum.InventoryOptimiser:
          CreateInventoryOptimiserBatch();
          EditInventoryOptimiserBatchExecute();
          break;

        case ModuleTypeEnum.Schedule:
          CreateSchedule();
          EditScheduleExecute();
          break;

        case ModuleTypeEnum.Stamp:
          CreateStamp();
          EditStampExecute();
          break;
      }
      // Runs after every branch, including an unmatched module type, so the popup never stays open
      // after a launch.
      NewBatchPopupOpen = false;
    }

    /// <summary>
    /// Built on first access and cached in addBatchCommand, so bindings always get the same command
    /// instance.
    /// </summary>
    public ICommand AddBatchCommand
    {
      get
      {
        if (addBatchCommand == null)
          addBatchCommand = new DelegateCommand(AddBatchExecute, AddBatchCanExecute);
        return addBatchCommand;
      }
    }

    bool INotesProvider.NoteLocked { get; set; }

    /// <summary>
    /// A demo licence always refuses, and only an organisational unit selection can pass, so an
    /// asset group selection never does. It passes with CreateBatch on the object plus at least one
    /// available module, or with Schedule edit rights on the object.
    /// </summary>
    public bool AddBatchCanExecute()
    {
      if (mainVM.IsDemoLicense)
        return false;

      if (OrganisationalUnitSelected)
      {
        if (Permissions.UserHasPermission(this.SelectedBasicOrganisationalObject, PermissionActionEnum.CreateBatch) && SALVOBusiness.GetAvailableModules(true, true).Any() ||
          (Permissions.UserHasPermission(this.SelectedBasicOrganisationalObject, PermissionActionEnum.EditDecision) && Permissions.UserHasModule(ModuleTypeEnum.Schedule) && SALVOBusiness.ModuleIsLicensed(ModuleTypeEnum.Schedule)))
          return true;
      }
      return false;
    }

    public void AddBatchExecute()
    {
      // Only opens the chooser; the item is created later in NewBatchLaunchExecute from the type
      // picked there.
      NewBatchPopupOpen = true;
    }

    /// <summary>
    /// Creates one batch of the given module type from enterprise defaults, attaches it under the
    /// selected unit or group, saves, refreshes and selects it.
    /// </summary>
    public void CreateNewBatch(ModuleTypeEnum moduleType)
    {
      // expand the tree view node
      var temp = this.SelectedBasicOrganisationalObject;
      this.SelectedBasicOrganisationalObject.IsExpanded = true;
      // Assigns the same object held in temp back to the selection, so the property setter runs
      // again after the node is expanded.
      this.SelectedBasicOrganisationalObject = temp;

      // update the database
      Batch newBatch = moduleType == ModuleTypeEnum.Lifespan ? new LifespanBatch(Uow, true) : moduleType == ModuleTypeEnum.Maintenance ? new MaintenanceBatch(Uow, true) : moduleType == ModuleTypeEnum.Inspection ? new InspectionBatch(Uow, true) : (Batch)new ProjectBatch(Uow, true);
      newBatch.BatchName = TranslationManager.GetTranslation("Misc.LibraryManager.Library.BatchDefaultName");

      EnterpriseDefaults defaults = mainVM.GetEnterpriseDefaults();
      newBatch.DefaultCurrencySymbol = defaults.DefaultCurrencySymbol;
      newBatch.CustomImpactInUse = defaults.CustomImpactInUse;
      newBatch.DefaultAssetDowntimeUnitEnum = defaults.DefaultAssetDowntimeUnitEnum;
      newBatch.DefaultCustomImpactTracking = defaults.DefaultCustomImpactTracking;
      newBatch.DefaultCustomImpactUnits = defaults.DefaultCustomImpactUnits;

      // Both downtime rate sets go through SerialisationUtils.BinaryClone against Uow rather than
      // being assigned straight from the defaults object.
      newBatch.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(Uow, defaults.DefaultDowntimeRatesPlanned, null, false);
      newBatch.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(Uow, defaults.DefaultDowntimeRatesUnplanned, null, false);
      newBatch.PlanningHorizon = defaults.PlanningHorizon;

      newBatch.ModuleType = moduleType;
      // Only Lifespan options take time unit, custom unit and discount rate values from the
      // defaults; the other three kinds get a new options object with nothing set here.
      switch (newBatch.ModuleType)
      {
        case ModuleTypeEnum.Lifespan:
          {
            newBatch.DecisionOptions = new LifespanBatchDecisionOptions(Uow, true);
            LifespanBatchDecisionOptions decisionOptions = ((LifespanBatchDecisionOptions)newBatch.DecisionOptions);
            decisionOptions.TimeUnit = defaults.LifespanTimeUnit;
            decisionOptions.CustomTimeUnitName = defaults.CustomTimeUnitName;
            decisionOptions.CustomTimeUnitsPerYear = defaults.CustomTimeUnitsPerYear;
            decisionOptions.DiscountRatePercentPerYear = defaults.DiscountRatePercentPerYear;
            break;
          }
        case ModuleTypeEnum.Maintenance:
          newBatch.DecisionOptions = new MaintenanceBatchDecisionOptions(Uow, true);
          break;
        case ModuleTypeEnum.Inspection:
          newBatch.DecisionOptions = new InspectionBatchDecisionOptions(Uow, true);
          break;
        case ModuleTypeEnum.Project:
          newBatch.DecisionOptions = new ChangeEvaluatorBatchDecisionOptions(Uow, true);
          break;
      }

      // The parent link is set on both sides, Parent and Members. If neither a unit nor a group is
      // selected, the batch is saved with no parent.
      if (OrganisationalUnitSelected)
      {
        OrganisationalUnit ou = Uow.GetObjectByKey<OrganisationalUnit>(this.SelectedBasicOrganisationalObject.Oid);
        newBatch.Parent = ou;
        ou.Members.Add(newBatch);
      }
      else if (AssetGroupSelected)
      {
        AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(this.SelectedBasicOrganisationalObject.Oid);
        newBatch.Parent = ag;
        ag.Members.Add(newBatch);
      }
      // The save comes before the refresh and the Oid lookup. FirstOrDefault yields null if the
      // refreshed AllObjects lacks the new item.
      SaveDBChanges();

      // update the library details
      RefreshLibrary(false);

      this.SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newBatch.Oid);
    }

    /// <summary>
    /// Unlike batches, a schedule takes no enterprise defaults and gets a fixed, untranslated name
    /// and version reference.
    /// </summary>
    public void CreateSchedule()
    {
      // update the database
      ScheduleDecision newSchedule = new ScheduleDecision(Uow, true);
      newSchedule.ScheduleName = "New Schedule";
      newSchedule.DecisionType = ScheduleDecisionTypeEnum.Step53a;
      newSchedule.VersionRef = "v1";
      if (OrganisationalUnitSelected)
      {
        OrganisationalUnit ou = Uow.GetObjectByKey<OrganisationalUnit>(this.SelectedBasicOrganisationalObject.Oid);
        newSchedule.Parent = ou;
        ou.Members.Add(newSchedule);
      }
      else if (AssetGroupSelected)
      {
        AssetGroup ag = Uow.GetObjectByKey<AssetGroup>(this.SelectedBasicOrganisationalObject.Oid);
        newSchedule.Parent = ag;
        ag.Members.Add(newSchedule);
      }
      SaveDBChanges();

      // update the library details
      RefreshLibrary(false);

      this.SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newSchedule.Oid);
    }

    /// <summary>
    /// The parent is resolved first because StampBusiness.CreateStampDecision takes it as an
    /// argument; the stamp is then added to the parent's Members here.
    /// </summary>
    public void CreateStamp()
    {
      OrganisationalObject ooParent = null;
      if (OrganisationalUnitSelected)
      {
        ooParent = Uow.GetObjectByKey<OrganisationalUnit>(this.SelectedBasicOrganisationalObject.Oid);
      }
      else if (AssetGroupSelected)
      {
        ooParent = Uow.GetObjectByKey<AssetGroup>(this.SelectedBasicOrganisationalObject.Oid);
      }

      // update the database
      StampDecision newStamp = StampBusiness.CreateStampDecision(Uow, ooParent);
      // ooParent is still null here when neither an organisational unit nor an asset group is
      // selected.
      ooParent.Members.Add(newStamp);

      SaveDBChanges();

      // update the library details
      RefreshLibrary(false);

      this.SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newStamp.Oid);
    }

    /// <summary>
    /// Builds an inventory optimiser batch from enterprise defaults. It attaches a parent only for
    /// an organisational unit selection, so with an asset group selected it is saved without a
    /// parent.
    /// </summary>
    public void CreateInventoryOptimiserBatch()
    {
      // expand the tree view node
      var temp = this.SelectedBasicOrganisationalObject;
      this.SelectedBasicOrganisationalObject.IsExpanded = true;
      this.SelectedBasicOrganisationalObject = temp;

      // update the database
      InventoryOptimiserBatch newBatch = new InventoryOptimiserBatch(Uow, true);
      newBatch.BatchName = "New Inventory Optimiser Batch";

      EnterpriseDefaults defaults = mainVM.GetEnterpriseDefaults();
      newBatch.DefaultCurrencySymbol = defaults.DefaultCurrencySymbol;

      // Setup these fields to Month as default
      newBatch.DefaultCustomTimeUnitName = "Month";
      newBatch.DefaultCustomTimeUnitsPerYear = 12;

      newBatch.CustomImpactInUse = defaults.CustomImpactInUse;
      newBatch.DefaultAssetDowntimeUnitEnum = defaults.DefaultAssetDowntimeUnitEnum;
      newBatch.DefaultCustomImpactTracking = defaults.DefaultCustomImpactTracking;
      newBatch.DefaultCustomImpactUnits = defaults.DefaultCustomImpactUnits;

      newBatch.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(Uow, defaults.DefaultDowntimeRatesPlanned, null, false);
      newBatch.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(Uow, defaults.DefaultDowntimeRatesUnplanned, null, false);
      newBatch.PlanningHorizon = defaults.PlanningHorizon;
      // The simulation cycle count comes from InventoryOptimiserDefaultManager rather than from
      // the defaults object returned by mainVM.
      newBatch.SimulationCyclesPerStrategy = InventoryOptimiserDefaultManager.EnterpriseDefaults.SimulationCyclesPerStrategy;

      if (OrganisationalUnitSelected)
      {
        OrganisationalUnit ou = Uow.GetObjectByKey<OrganisationalUnit>(this.SelectedBasicOrganisationalObject.Oid);
        newBatch.Parent = ou;
        ou.Members.Add(newBatch);
      }

      SaveDBChanges();

      // update the library details
      RefreshLibrary(false);

      this.SelectedTreeViewObject = libraryControl.AllObjects.FirstOrDefault(o => o.Oid == newBatch.Oid);
    }

    /// <summary>
    /// With isDownload true and jobName "Pump A", the job key is "Job - Download Pump A" and the
    /// trigger key "Trigger - Download Pump A", both in group "JobGroup". Two calls with the same
    /// direction and name therefore produce the same keys.
    /// </summary>
    public async Task StartDecisionSynchroniserJob(bool isDownload, BasicOrganisationalObject boo, string jobName, bool isClashResolve, bool fireImmediately)
    {
      var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
      var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

      // The job data carries the item's Oid, its display name and both flags for the running job
      // to read. Quartz accepts AddJob for a job with no trigger only when it is durable, which
      // StoreDurably(true) provides.
      IJobDetail job = JobBuilder.Create<DecisionSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .UsingJobData("isDownload", isDownload)
        .UsingJobData("selectedObjectOid", boo.Oid)
        .UsingJobData("decisionName", boo.DisplayName)
        .UsingJobData("isClashResolve", isClashResolve)
        .StoreDurably(true)
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      // When fireImmediately is true, the StartNow trigger runs the job at once; otherwise the job
      // is only stored and runs when triggered elsewhere. With replace false, Quartz rejects
      // AddJob for a key that already exists, and ScheduleJob likewise rejects an existing job.
      if (fireImmediately)
      {
        await Scheduler.ScheduleJob(job, trigger);
      }
      else
      {
        await Scheduler.AddJob(job, false);
      }

      // The listener is registered after the job is added, with a matcher on this job's key, so it
      // receives only this job's events. It gets the main view model, this view model and the key
      // name.
      Scheduler.ListenerManager.AddJobListener(new DecisionSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }

    /// <summary>
    /// Uses fixed keys and no job data, is not stored durably, always fires at once, and its
    /// listener gets no reference to this view model.
    /// </summary>
    public async Task StartDefaultsSynchroniserJob()
    {
      var jobGroup = "Job - Download Defaults";
      var triggerGroup = "Trigger - Download Defaults";

      IJobDetail job = JobBuilder.Create<DefaultsSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      await Scheduler.ScheduleJob(job, trigger);

      Scheduler.ListenerManager.AddJobListener(new DefaultsSynchroniserListener(this.mainVM, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }

    /// <summary>
    /// Follows the decision synchroniser pattern with StampSynchroniser; the display name travels
    /// under "stampName" and a StampSynchroniserListener watches the key.
    /// </summary>
    public async Task StartStampSynchroniserJob(bool isDownload, BasicOrganisationalObject boo, string jobName, bool isClashResolve, bool fireImmediately)
    {
      var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
      var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

      // jobName alone separates these keys from other kinds' jobs, since every starter uses the
      // same "Job - " and "Trigger - " prefixes and the same group.
      IJobDetail job = JobBuilder.Create<StampSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .UsingJobData("isDownload", isDownload)
        .UsingJobData("selectedObjectOid", boo.Oid)
        .UsingJobData("stampName", boo.DisplayName)
        .UsingJobData("isClashResolve", isClashResolve)
        .StoreDurably(true)
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      if (fireImmediately)
      {
        await Scheduler.ScheduleJob(job, trigger);
      }
      else
      {
        await Scheduler.AddJob(job, false);
      }

      Scheduler.ListenerManager.AddJobListener(new StampSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }

    /// <summary>
    /// Same pattern for schedules: ScheduleSynchroniser reads the name from "scheduleName", and
    /// ScheduleSynchroniserListener watches the job's key.
    /// </summary>
    public async Task StartScheduleSynchroniserJob(bool isDownload, BasicOrganisationalObject boo, string jobName, bool isClashResolve, bool fireImmediately)
    {
      var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
      var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

      IJobDetail job = JobBuilder.Create<ScheduleSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .UsingJobData("isDownload", isDownload)
        .UsingJobData("selectedObjectOid", boo.Oid)
        .UsingJobData("scheduleName", boo.DisplayName)
        .UsingJobData("isClashResolve", isClashResolve)
        .StoreDurably(true)
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      if (fireImmediately)
      {
        await Scheduler.ScheduleJob(job, trigger);
      }
      else
      {
        await Scheduler.AddJob(job, false);
      }

      Scheduler.ListenerManager.AddJobListener(new ScheduleSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }

    /// <summary>
    /// Same pattern for module batches: BatchSynchroniser reads the name from "batchName", and
    /// BatchSynchroniserListener watches the job's key.
    /// </summary>
    public async Task StartBatchSynchroniserJob(bool isDownload, BasicOrganisationalObject boo, string jobName, bool isClashResolve, bool fireImmediately)
    {
      var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
      var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

      IJobDetail job = JobBuilder.Create<BatchSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .UsingJobData("isDownload", isDownload)
        .UsingJobData("selectedObjectOid", boo.Oid)
        .UsingJobData("batchName", boo.DisplayName)
        .UsingJobData("isClashResolve", isClashResolve)
        .StoreDurably(true)
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      if (fireImmediately)
      {
        await Scheduler.ScheduleJob(job, trigger);
      }
      else
      {
        await Scheduler.AddJob(job, false);
      }

      Scheduler.ListenerManager.AddJobListener(new BatchSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }

    /// <summary>
    /// Same pattern for inventory optimiser batches. It also uses the "batchName" data key, and an
    /// InventoryOptimiserBatchSynchroniserListener is registered for the key.
    /// </summary>
    public async Task StartInventoryOptimiserBatchSynchroniserJob(bool isDownload, BasicOrganisationalObject boo, string jobName, bool isClashResolve, bool fireImmediately)
    {
      var jobGroup = "Job - " + (isDownload ? "Down" : "Up") + "load " + jobName;
      var triggerGroup = "Trigger - " + (isDownload ? "Down" : "Up") + "load " + jobName;

      IJobDetail job = JobBuilder.Create<InventoryOptimiserBatchSynchroniser>()
        .WithIdentity(jobGroup, "JobGroup")
        .UsingJobData("isDownload", isDownload)
        .UsingJobData("selectedObjectOid", boo.Oid)
        .UsingJobData("batchName", boo.DisplayName)
        .UsingJobData("isClashResolve", isClashResolve)
        .StoreDurably(true)
        .Build();

      ISimpleTrigger trigger = (ISimpleTrigger)TriggerBuilder.Create()
        .WithIdentity(triggerGroup, "JobGroup")
        .StartNow()
        .ForJob(jobGroup, "JobGroup")
        .Build();

      if (fireImmediately)
      {
        await Scheduler.ScheduleJob(job, trigger);
      }
      else
      {
        await Scheduler.AddJob(job, false);
      }

      // The matcher is built from the same key string passed to WithIdentity, so a change to the
      // naming must stay the same in both places.
      Scheduler.ListenerManager.AddJobListener(new InventoryOptimiserBatchSynchroniserListener(this.mainVM, this, jobGroup), KeyMatcher<JobKey>.KeyEquals(new JobKey(jobGroup, "JobGroup")));
    }
  }
}
