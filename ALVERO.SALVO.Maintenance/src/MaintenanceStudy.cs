namespace ALVERO.SALVO.Maintenance
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Diagnostics;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using DevExpress.Xpo;
	using ALVERO.SALVO.Common;
	using ALVERO.SALVO.Licensing;
	using ALVERO.SALVO.Maths;

	/// <summary>
	/// Represents the maintenance study.
	/// </summary>
	[Serializable, LicenseProvider(typeof(MachineLicenseProvider))]
	[MapInheritance(MapInheritanceType.ParentTable)]
	public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade
	{
		/// <summary>
		/// The initial value for the interval during the calculation process.
		/// </summary>
		private const double c_CalculationInitialInterval = 0.00;

		private readonly XPDelayedProperty res = new XPDelayedProperty();
		private double calculateStartInterval;
		private double calculationIntervalsStep;
		private uint numberOfIntervals;

		private double? currentInterval;
		private double? predictedInterval;
		private double? opportunityInterval;

		private LumpSum customCosts;

		private bool hasReliabilityCashflows;
		private bool hasOperatingCosts;
		private bool hasFallingPerformanceCashflows;
		private bool hasProlongation;

		private MaintenanceOperatingCosts operatingCosts;
		private ReplaceRestoreCollection<MaintenanceUnplannedReplace> unplannedReplaces;
		private PatchContinueCollection<MaintenancePatchContinue> patchContinues;
		private XPCollection<MaintenanceOperatingCosts> smoothCashflowSchedules;
		private MaintenanceFallingPerformance fallingPerformance;
		private Prolongation prolongation;
		private PlannedTaskTypeEnum plannedTask;

		private MaintenanceResults results;
		private SortedDictionary<double, MaintenanceResultsEntry> ageModeIntegrals;
		private SortedDictionary<double, MaintenanceResultsEntryDetached> ageModeIntegralsStamp;

		private bool opportunityAffectsPerOccasion;
		private bool opportunityAffectsDowntime;

		private double selectedInterval;
		private double? selectedMinInterval;
		private double? selectedMaxInterval;

		internal bool calculating;
		internal bool smoothCashflowsDisabledForCalc;

		private XPCollection<MaintenanceResults> maintenanceResultSets;
		private MaintenanceResultsCollection<MaintenanceResultsEntry> sensitivityResults;

		private string taskName;
		private string taskDescription;
		private string refCondition;
		private DateTime? refConditionLastDate;
		private double conditionGrade2Threshold = 1.0;
		private double conditionGrade3Threshold = 2.0;
		private double conditionGrade4Threshold = 3.0;
		private double conditionGrade5Threshold = 4.0;
		private bool hasConstraints;
		private bool hasShine;
		private double? preferredIntervalForShine;
		private string preferredIntervalShineFactor;
		private double? maxInterval;
		private string maxIntervalReason;
		private double? maxCustomCost;
		private double? maxUnplannedReplaceProbability;
		private double? maxPatchContinueFailureRate;
		private string maxFailureRateReason;
		private bool selectedMinMaintenanceIntervalIsRTF;
		private bool selectedMaxMaintenanceIntervalIsRTF;
		private double baseInterval;
		private bool customImpactInUse;
		private double customTimeUnitsPerYear;
		private string customTimeUnitName;

		private int sensitivityTypeInt;
		private FailureModesManagedCollection<FailureMode, MaintenancePatchContinue, MaintenanceUnplannedReplace> failureModes;

		private bool operatingCostsUpgraded;

		private BasicOperatingCostsValidator smoothCashflowValidator;
		private FallingPerformanceValidator fallingPerformanceValidator;
		private UnplannedReplaceValidator  unplannedReplaceValidator;
		private PatchContinueValidator     patchContinueValidator;

		internal DecisionNonFinancial nfCalc;
		private SampleRangeCalc rtfIntervalCache;

		protected BasicCosts         penaltyCosts;
		protected DowntimeCosts downtimePenaltyCosts;
		private BasicCosts directCosts;
		private Dictionary<string, string> copyFromOtherSourceList;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaintenanceStudy"/> class.
		/// </summary>
		public MaintenanceStudy()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaintenanceStudy"/> class.
		/// </summary>
		/// <param name="session">Session.</param>
		/// <param name="initialise">Indicates whether to initialise or not.</param>
		public MaintenanceStudy(Session session, bool initialise) : base(session, initialise)
		{
			// A study built through this constructor already uses the schedule list, so the
			// upgrade in CheckOperatingCostsUpgraded has nothing to move.
			OperatingCostsUpgraded = true;

			CommonInitialise();

			// Runs the same hook as a database load so that cost change events are wired for new
			// studies too.
			MaintenanceStudyOnLoaded();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaintenanceStudy"/> class.
		/// </summary>
		/// <param name="session">Session.</param>
		public MaintenanceStudy(Session session) : base(session)
		{
			// This constructor does not mark operating costs as upgraded; a study loaded from the
			// database gets that check in OnLoaded.
			CommonInitialise();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaintenanceStudy"/> class.
		/// </summary>
		/// <param name="session">Session.</param>
		/// <param name="name">Name of the study.</param>
		public MaintenanceStudy(Session session, string name) : base(session, true)
		{
			OperatingCostsUpgraded = true;

			this.Name = name;

			CommonInitialise();

			MaintenanceStudyOnLoaded();
		}

		/// <summary>
		/// Called after construction.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
			this.Initialise();
			this.SetupCollections();
			// Results read from storage are aligned with the stored selected interval, but only
			// once they have finished loading.
			if (this.IsCalculated && !this.MaintenanceResults.IsLoading)
			{
				this.MaintenanceResults.SetSelectedInterval(this.SelectedInterval);
			}
		}

		protected override void OnLoaded()
		{
			base.OnLoaded();
			MaintenanceStudyOnLoaded();
		}

		/// <summary>
		/// Upgrades the field names to the newer style stored in the internalName.
		/// </summary>
		public void UpgradeFields()
		{
			// Check in case any blank cycle names were saved
			if (this.UnplannedReplaces != null)
			{
				// Any() runs before the null check on element 0, and the Count checks on the later
				// slots likewise run before their indexer reads.
				if (this.UnplannedReplaces.Any() && this.UnplannedReplaces[0] != null &&
					string.IsNullOrEmpty(this.UnplannedReplaces[0].InternalName))
				{
					// Slots are named by position: the first unplanned replace always becomes
					// "UnplannedReplace1" when its internal name is null or empty, and names
					// already set are left alone.
					this.UnplannedReplaces[0].InternalName = "UnplannedReplace1";
				}

				if (this.UnplannedReplaces.Count > 1 && this.UnplannedReplaces[1] != null &&
					string.IsNullOrEmpty(this.UnplannedReplaces[1].InternalName))
				{
					this.UnplannedReplaces[1].InternalName = "UnplannedReplace2";
				}
			}

			if (this.PatchContinues != null)
			{
				// Up to three patch-continue slots are checked, matching the three created in
				// SetupCollections.
				if (this.PatchContinues.Any() && this.PatchContinues[0] != null &&
					string.IsNullOrEmpty(this.PatchContinues[0].InternalName))
				{
					this.PatchContinues[0].InternalName = "PatchContinue1";
				}

				if (this.PatchContinues.Count > 1 && this.PatchContinues[1] != null &&
					string.IsNullOrEmpty(this.PatchContinues[1].InternalName))
				{
					this.PatchContinues[1].InternalName = "PatchContinue2";
				}

				if (this.PatchContinues.Count > 2 && this.PatchContinues[2] != null &&
					string.IsNullOrEmpty(this.PatchContinues[2].InternalName))
				{
					this.PatchContinues[2].InternalName = "PatchContinue3";
				}
			}
		}

		internal void CheckOperatingCostsUpgraded()
		{
			// Runs at most once per study: the flag is set at the end whether or not a schedule
			// was moved, so a later load does not add the same operating costs to the list a
			// second time.
			if (!this.OperatingCostsUpgraded)
			{
				if (this.HasOperatingCosts && this.OperatingCosts != null)
				{
					// The single legacy operating-costs object is renamed with the default
					// description and becomes the first entry of SmoothCashflowSchedules.
					this.OperatingCosts.CashflowName = TranslationManager.GetTranslation(
						"Maintenance.Default.SmoothCashflow.DefaultDescription");
					this.SmoothCashflowSchedules.Add(this.OperatingCosts);
				}

				this.OperatingCostsUpgraded = true;
			}
		}

		private void MaintenanceStudyOnLoaded()
		{
			this.CheckOperatingCostsUpgraded();
			SetupCostsOnChangedEvents();
		}

		internal void CommonInitialise()
		{
		}

		private void Initialise()
		{
			// Calculation starts at interval 1 and steps by 1 unless changed later.
			this.CalculationStartInterval = 1;
			this.CalculationIntervalStep = 1;
			this.TaskName = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.DefaultTaskName");
			this.RefCondition = TranslationManager.GetTranslation("Maintenance.Misc.Fragments.DefaultReferenceCondition");
			this.DirectCosts = new BasicCosts(this.Session, true);
			this.PenaltyCosts = new BasicCosts(this.Session, true);
			this.DowntimePenaltyCosts = new DowntimeCosts(this.Session, true);
			this.customCosts = new LumpSum(this.Session);
			this.plannedTask = PlannedTaskTypeEnum.Maintenance;
			this.MaintenanceResults = new MaintenanceResults(this.Session, true);
			// Both opportunity options start switched on.
			this.opportunityAffectsDowntime = this.opportunityAffectsPerOccasion = true;
		}

		private void SetupCollections()
		{
			// Two unplanned replace slots and three patch-continue slots are created;
			// UpgradeFields and the validators address them by position.
			this.UnplannedReplaces.Add(new MaintenanceUnplannedReplace(this.Session,
				"UnplannedMaintenance1", $"{TranslationManager.GetTranslation("Maintenance.Generic.UnplannedReplaceSingular")} 1"));
			this.UnplannedReplaces.Add(new MaintenanceUnplannedReplace(this.Session,
				"UnplannedMaintenance2", $"{TranslationManager.GetTranslation("Maintenance.Generic.UnplannedReplaceSingular")} 2"));
			this.PatchContinues.Add(new MaintenancePatchContinue(this.Session,
				"PatchContinue1", $"{TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")} 1"));
			this.PatchContinues.Add(new MaintenancePatchContinue(this.Session,
				"PatchContinue2", $"{TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")} 2"));
			this.PatchContinues.Add(new MaintenancePatchContinue(this.Session,
				"PatchContinue3", $"{TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")} 3"));
		}

		private MaintenanceDecision MaintenanceDecision
		{
			get
			{
				// Null when there is no scenario, no decision version, or the decision version is
				// not a MaintenanceDecision.
				if (this.Scenario != null && this.Scenario.DecisionVersion != null)
				{
					return this.Scenario.DecisionVersion as MaintenanceDecision;
				}

				return null;
			}
		}
		#region Associations

		/// <summary>
		/// Gets or sets the maintenance results.
		/// </summary>
		[DelayedAttribute("res")]
		public MaintenanceResults MaintenanceResults
		{
			get => this.res.Value as MaintenanceResults;
			set
			{
				this.res.Value = value;
				// Only a results object not yet saved is given the current selected interval; one
				// loaded from storage keeps its own.
				if (value != null && this.Session.IsNewObject(value))
				{
					value.SetSelectedInterval(this.SelectedInterval);
				}
			}
		}

		/// <summary>
		/// Gets the available results sets.
		/// </summary>
		/// <value>The results sets.</value>
		[Association(typeof(MaintenanceResults))]
		public XPCollection<MaintenanceResults> MaintenanceResultSets
		{
			get
			{
				if (this.maintenanceResultSets == null)
				{
					this.maintenanceResultSets = this.GetCollection<MaintenanceResults>("MaintenanceResultSets");
				}
				return this.maintenanceResultSets;
			}
		}

		/// <summary>
		/// Gets the sensitivity results.
		/// </summary>
		/// <value>The sensitivity results.</value>
		[Association(typeof(MaintenanceResultsEntry)), Aggregated]
		public MaintenanceResultsCollection<MaintenanceResultsEntry> SensitivityResults
		{
			get
			{
				if (this.sensitivityResults == null)
				{
					// Created lazily and bound to the SensitivityResults association so that
					// entries are aggregated and saved with this study.
					this.sensitivityResults = new MaintenanceResultsCollection<MaintenanceResultsEntry>(this.Session,
						this,
						this.ClassInfo.GetMember("SensitivityResults"));
				}

				return this.sensitivityResults;
			}
		}

		#endregion
		/// <summary>
		/// Invokes the before property change.
		/// </summary>
		/// <param name="propertyName">Name of the property that has changed.</param>
		/// <param name="invalidatesCalculation">Indicates whether the property change invalidates calcs or not.</param>
		protected override void StudyPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
		{
			this.MaintenancePropertyChanged(propertyName, invalidatesCalculation, isPersistent);
		}

		private void MaintenancePropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
		{
			// Edits made during a calculation or while loading never clear the calculated state.
			if (!calculating && IsLoaded && (invalidatesCalculation))
			{
				this.IsCalculated = false;
			}

			// Any change discards the cached copy-from list so that it is rebuilt on next use.
			this.copyFromOtherSourceList = null;

			OnPropertyChanged(propertyName, true, invalidatesCalculation, isPersistent);
		}

		protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
		{
		    if (!calculating && IsLoaded)
		    {
			    // Plain PropertyChangedEventArgs carry no flag, so they are treated as
			    // invalidating.
			    bool invalidatesCalc = true;

			    if (e is ALVEROPropertyChangedEventArgs args)
			    {
					// Do not set IsCalculated = false, if invalidates calc is set to false.
					invalidatesCalc = args.InvalidatesCalculation;
			    }

				if (invalidatesCalc && CommonUtilities.ShouldInvalidateCalc(e.PropertyName))
				{
                    // The RTF interval cache is cleared together with the calculated flag, so the
                    // next calculation rebuilds it.
                    this.rtfIntervalCache = null; // always invalidate RTF cache.
                    this.IsCalculated = false;
                }

				this.copyFromOtherSourceList = null;
		    }

		    base.OnObjectChanged(sender, e);
		}

		private void MaintenancePropertyChanged(string propertyName)
		{
			// Properties that CommonUtilities says do not affect the calculation are still saved
			// and raised, but never clear results.
			if (!CommonUtilities.ShouldInvalidateCalc(propertyName))
			{
				this.MaintenancePropertyChanged(propertyName, false, true);
			}
			else
			{
				if (this.IsLoaded)
				{
					//maintenance study now supports saving changes to super class members automatically
					//i.e. those that do not invalidate the calc in STDF
					this.MaintenancePropertyChanged(propertyName, true, true);
				}
				else
				{
					// Before loading completes, even calculation-relevant properties are raised
					// without invalidating, so reading stored values does not wipe stored results.
					this.MaintenancePropertyChanged(propertyName, false, true);
				}
			}
		}

		//need to do recursive setting of IsLoaded over Process, FailureModes, and any aggregated processes
		/// <summary>
		/// Gets or sets a value representing whether this is loaded.
		/// </summary>
		/// <value>The is loaded.</value>
		public override bool IsLoaded
		{
			get
			{
				// While loading, the study reports itself as not loaded, which stops setters from
				// clearing results or creating defaults.
				if (IsLoading) return false;

				return base.IsLoaded;
			}
			set
			{
				// The loaded state is pushed down to every owned child, so their own setters also
				// stop invalidating while loading.
				base.IsLoaded = value;
				if (this.UnplannedReplaces != null)
				{
					foreach (MaintenanceUnplannedReplace r in this.UnplannedReplaces)
					{
						r.IsLoaded = value;
					}
				}

				if (this.PatchContinues != null)
				{
					foreach (MaintenancePatchContinue r in this.PatchContinues)
					{
						r.IsLoaded = value;
					}
				}

				foreach (MaintenanceOperatingCosts mOper in  this.SmoothCashflowSchedules)
				{
					mOper.IsLoaded = value;
				}

				//have to make sure we load these even in simple situations - can't rely on them being loaded on Process
				//ReliabilityImpactCost messes up otherwise requiring a recalc
				if (this.DirectCosts is not null)
				{
					this.DirectCosts.IsLoaded = value;
				}
				if (this.PenaltyCosts is not null)
				{
					this.PenaltyCosts.IsLoaded = value;
				}

				if (this.DowntimePenaltyCosts is not null)
				{
					this.DowntimePenaltyCosts.IsLoaded = value;
				}

				foreach (FailureMode failureMode in this.FailureModes)
				{
					failureMode.IsLoaded = value;
				}

				if (this.OperatingCosts is not null)
				{
					this.OperatingCosts.IsLoaded = value;
				}

				if (this.FallingPerformance is not null)
				{
					this.FallingPerformance.IsLoaded = value;
				}

				if (this.Prolongation is not null)
				{
					this.Prolongation.IsLoaded = value;
				}

				if (this.MaintenanceResults is not null)
				{
					this.MaintenanceResults.IsLoaded = value;
				}

				foreach (MaintenanceResults r in this.MaintenanceResultSets)
				{
					r.IsLoaded = value;
				}
			}
		}

		/// <summary>
		/// Returns whether this instance is calculated.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is calculated; otherwise, <c>false</c>.
		/// </value>
		public override bool IsCalculated
		{
			get => base.IsCalculated;
			set
			{
				//only clear results when not loading from the database
				if (!value && !this.calculating && this.IsLoaded
					&& this.MaintenanceResults != null)
				{
					// Both the main results and the sensitivity entries are cleared so that no
					// stale figures remain after an input changes.
					this.MaintenanceResults.Reset();
					this.SensitivityResults.Clear(true);
				}
				base.IsCalculated = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the task.
		/// </summary>
		/// <value>The name of the task.</value>
		public string TaskName
		{
			get => this.taskName;
			set
			{
				// Equal values are ignored, so re-assigning the same name neither re-derives the
				// reference condition nor raises a change.
				if (this.taskName != value)
				{
					this.taskName = value;
					if (this.IsLoaded)
					{
						try
						{
							if (value != null)
							{
								// A task name that matches a PlannedTaskTypeEnum member sets the
								// planned task, and the reference condition becomes the localised
								// description of the PostTaskTypeEnum with the same value.
								PlannedTaskTypeEnum t = (PlannedTaskTypeEnum)
									Enum.Parse(typeof(PlannedTaskTypeEnum), value);
								this.plannedTask = t;
								this.RefCondition = EnumUtils.GetDescriptionLocalised((PostTaskTypeEnum)t);
							}
							else
							{
								// A null name, or a name that fails to parse, falls back to the
								// maintenance task and the default reference condition.
								this.plannedTask = PlannedTaskTypeEnum.Maintenance;
								this.RefCondition = TranslationManager.GetTranslation(
										"Maintenance.Misc.Fragments.DefaultReferenceCondition");
							}
						}
						catch (Exception)
						{
							//something went wrong, default to maintenance
							this.plannedTask = PlannedTaskTypeEnum.Maintenance;
							this.RefCondition = TranslationManager.GetTranslation(
								"Maintenance.Misc.Fragments.DefaultReferenceCondition");
						}

					}

					this.MaintenancePropertyChanged("TaskName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the task description.
		/// </summary>
		/// <value>The task description.</value>
		[SizeAttribute(SizeAttribute.Unlimited)]
		public string TaskDescription
		{
			get => this.taskDescription;
			set
			{
				this.taskDescription = value;
				this.MaintenancePropertyChanged("TaskDescription");
			}
		}

		/// <summary>
		/// Gets or sets the ref condition.
		/// </summary>
		public string RefCondition
		{
			get => this.refCondition;
			set
			{
				this.refCondition = value;
				this.MaintenancePropertyChanged("RefCondition");
			}
		}


		/// <summary>
		/// Gets or sets the date of the most recent inspection or condition assessment.
		/// </summary>
		public DateTime? RefConditionLastDate
		{
			get => this.refConditionLastDate;
			set
			{
				this.refConditionLastDate = value;
				this.MaintenancePropertyChanged("RefConditionLastDate");
			}
		}


		/// <summary>
		/// Gets or sets the opportunity interval.
		/// </summary>
		/// <value>The opportunity interval.</value>
		public double? OpportunityInterval
		{
			get => this.opportunityInterval;
			set
			{
				this.opportunityInterval = value;
				this.MaintenancePropertyChanged("OpportunityInterval");
			}
		}

		/// <summary>
		/// Gets or sets the current interval, in periods/days.
		/// </summary>
		/// <value>The current interval.</value>
		public double? CurrentInterval
		{
			get => this.currentInterval;
			set
			{
				this.currentInterval = value;
				this.MaintenancePropertyChanged("CurrentInterval");
			}
		}

		/// <summary>
		/// Gets or sets the predicted/planned (maintenance) interval, in periods/days, which can be a fixed 
		/// interval or a range finding term.
		/// </summary>
		/// <value>The predicted interval.</value>
		public double? PredictedInterval
		{
			get
			{
				// When the decision has no predicted scenario yet, a stored predicted interval is
				// dropped and the change is raised without invalidating results.
				if (this.MaintenanceDecision != null && this.MaintenanceDecision.PredictedScenario == null && this.predictedInterval.HasValue)
				{
					//a decision asks for this value before doing its calcs - predicted scenario may not have run yet,
					//so need to clear it out, and make sure correct value is displayed after prompt determines the main scenario
					this.predictedInterval = null;
					// No change is raised while saving, so reading the value during a save does
					// not mark the object dirty again.
					if (!this.IsSaving)
						this.MaintenancePropertyChanged("PredictedInterval", false, true);
				}
				else if (this.MaintenanceDecision != null && this.predictedInterval != this.MaintenanceDecision.PredictedValue)
				{
					// Only the scenario named as the decision's predicted scenario copies the
					// decision's value; an RTF predicted value is already held in the field and is
					// not overwritten.
					if (this.Scenario?.Name == this.MaintenanceDecision?.PredictedScenario?.Name &&
						!this.MaintenanceDecision.PredictedValueIsRTF) // If this is RTF, we already have it in 'predictedInterval' by design.
					{
					    this.predictedInterval = this.MaintenanceDecision.PredictedValue;
						if (!this.IsSaving)
							this.MaintenancePropertyChanged("PredictedInterval", true, true);
					}
				}
				return this.predictedInterval;
			}
			set
			{
				if (this.predictedInterval != value)
				{
					this.predictedInterval = value;
					if (!this.IsSaving)
						this.MaintenancePropertyChanged("PredictedInterval", true, true);
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this has failure modes, which create failure criterion costs 
		/// depending on their CashflowTypeEnum.
		/// </summary>
		/// <value>The has failure criterion.</value>
		public bool HasReliabilityCashflows
		{
			get => this.hasReliabilityCashflows;
			set
			{
				this.hasReliabilityCashflows = value;
				this.MaintenancePropertyChanged("HasReliabilityCashflows");
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this has operating costs where these are dependent on age.
		/// </summary>
		/// <value><c>true</c> if this study has age dependant operating costs; otherwise, <c>false</c>.</value>
		public bool HasOperatingCosts
		{
			get => this.hasOperatingCosts;
			set
			{
				if (this.hasOperatingCosts != value)
				{
					this.hasOperatingCosts = value;

					// A default operating-costs object is created only when the flag is switched
					// on outside loading and none exists; switching off keeps the existing object.
					if (value && !this.IsLoading && this.OperatingCosts == null)
					{
						this.OperatingCosts = new MaintenanceOperatingCosts(
							this.Session, true);
					}

					this.MaintenancePropertyChanged("HasOperatingCosts");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this has falling performance as a function of age.
		/// </summary>
		/// <value>The falling performance.</value>
		public bool HasFallingPerformanceCashflows
		{
			get => this.hasFallingPerformanceCashflows;
			set
			{
				this.hasFallingPerformanceCashflows = value;

				// Unlike HasOperatingCosts, this setter has no equality check and raises a change
				// on every assignment.
				if (value && !this.IsLoading && this.FallingPerformance == null)
					this.FallingPerformance = new MaintenanceFallingPerformance(
						this.Session, true);

				this.MaintenancePropertyChanged("HasFallingPerformanceCashflows");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this has prolongation costs.
		/// </summary>
		/// <value><c>true</c> if this study has prolongation; otherwise, <c>false</c>.</value>
		public bool HasProlongation
		{
			get => this.hasProlongation;
			set
			{
				if (this.hasProlongation != value)
				{
					this.hasProlongation = value;
					if (!this.IsLoading && value)
					{
						if (this.Prolongation == null)
							this.Prolongation = new Prolongation(
								this.Session, true);

						// With a custom time unit (anything other than one unit per year) the
						// prolongation discount rate is reset to 0.
						if (this.CustomTimeUnitsPerYear != 1)
							this.Prolongation.DiscountRate = 0;
					}
					this.MaintenancePropertyChanged("HasProlongation");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this has constraints.
		/// </summary>
		/// <value><c>true</c> if this study has constraints; otherwise, <c>false</c>.</value>
		public bool HasConstraints
		{
			get => this.hasConstraints;
			set
			{
				this.hasConstraints = value;
				this.MaintenancePropertyChanged("HasConstraints");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this has shine constraints.
		/// </summary>
		/// <value><c>true</c> if this has a shine constraint [shine part is in the constraints part]; otherwise, <c>false</c>.</value>
		public bool HasShine
		{
			get => this.hasShine;
			set
			{
				this.hasShine = value;
				this.MaintenancePropertyChanged("HasShine");
			}
		}

		/// <summary>
		/// Gets or sets the preferred interval for shine.
		/// </summary>
		/// <value>The preferred interval for shine.</value>
		public double? PreferredIntervalForShine
		{
			get => this.preferredIntervalForShine;
			set
			{
				this.preferredIntervalForShine = value;
				this.MaintenancePropertyChanged("PreferredIntervalForShine");
			}
		}

		/// <summary>
		/// Gets or sets the preferred interval shine factor.
		/// </summary>
		/// <value>The preferred interval shine factor.</value>
		[SizeAttribute(250)]
		public string PreferredIntervalShineFactor
		{
			get => this.preferredIntervalShineFactor;
			set
			{
				this.preferredIntervalShineFactor = value;
				// Passes false for persistence, unlike most setters here.
				this.MaintenancePropertyChanged("PreferredIntervalShineFactor", /*invalidates calcs*/true, /*not persistent over top level changed*/false);
			}
		}

		/// <summary>
		/// Gets or sets the maximum interval.
		/// </summary>
		/// <value>The maximum interval.</value>
		public double? MaxInterval
		{
			get => this.maxInterval;
			set
			{
				this.maxInterval = value;
				this.MaintenancePropertyChanged("MaxInterval");
			}
		}

		/// <summary>
		/// Gets or sets the max interval reason.
		/// </summary>
		/// <value>The max interval reason.</value>
		[SizeAttribute(250)]
		public string MaxIntervalReason
		{
			get => this.maxIntervalReason;
			set
			{
				this.maxIntervalReason = value;
				MaintenancePropertyChanged("MaxIntervalReason",  /*invalidates calcs*/true, /*not persistent over top level changed*/false);
			}
		}

		/// <summary>
		/// Gets or sets the maximum custom cost.
		/// </summary>
		/// <value>The maximum custom cost.</value>
		public double? MaxCustomCost
		{
			get => this.maxCustomCost;
			set
			{
				this.maxCustomCost = value;
				this.MaintenancePropertyChanged("MaxCustomCost");
			}
		}

		/// <summary>
		/// Gets or sets the maximum unplanned replace probability.
		/// </summary>
		/// <value>The maximum unplanned replace probability.</value>
		public double? MaxUnplannedReplaceProbability
		{
			get => this.maxUnplannedReplaceProbability;
			set
			{
				this.maxUnplannedReplaceProbability = value;
				this.MaintenancePropertyChanged("MaxUnplannedReplaceProbability");
			}
		}

		/// <summary>
		/// Gets or sets the maximum patch continue failure rate.
		/// </summary>
		/// <value>The maximum patch continue failure rate.</value>
		public double? MaxPatchContinueFailureRate
		{
			get => this.maxPatchContinueFailureRate;
			set
			{
				this.maxPatchContinueFailureRate = value;
				this.MaintenancePropertyChanged("MaxPatchContinueFailureRate");
			}
		}

		/// <summary>
		/// Gets or sets the max failure rate reason.
		/// </summary>
		/// <value>The max failure rate reason.</value>
		[SizeAttribute(250)]
		public string MaxFailureRateReason
		{
			get => this.maxFailureRateReason;
			set
			{
				this.maxFailureRateReason = value;
				MaintenancePropertyChanged("MaxFailureRateReason",  /*invalidates calcs*/true, /*not persistent over top level changed*/false);
			}
		}

		/// <summary>
		/// Gets or sets the selected interval.
		/// </summary>
		/// <value>The selected interval.</value>
		public double SelectedInterval
		{
			get => this.selectedInterval;
			set
			{
				// The field is stored even while loading, but results are only updated once
				// loading has finished.
				this.selectedInterval = value;

				if (!this.IsLoading)
				{
					if (this.IsCalculated)
					{
						// Only result sets already loaded or not yet saved are updated, so delayed
						// sets are not pulled from the database just to set the interval.
						if (this.MaintenanceResults.IsLoaded ||
							this.Session.IsNewObject(this.MaintenanceResults))
						{
							this.MaintenanceResults.SetSelectedInterval(value);
						}

						foreach (MaintenanceResults r in this.MaintenanceResultSets)
						{
							if (r.IsLoaded || this.Session.IsNewObject(r))
							{
								r.SetSelectedInterval(value);
							}
						}

						// The && pairs bind tighter than ||, so benefits are flagged for
						// recalculation when this scenario's name matches either the decision's
						// selected or its base scenario.
						if (this.MaintenanceDecision?.SelectedScenario != null &&
							this.MaintenanceDecision.SelectedScenario.Name == this.Scenario?.Name ||
							this.MaintenanceDecision?.BaseScenario != null &&
							this.MaintenanceDecision.BaseScenario.Name == this.Scenario?.Name)
						{
							this.MaintenanceDecision.BenefitsNeedReCalc = true;
						}
					}

					// Saving the new selected interval should not invalidate previous results because that would result in a re-calculation.
					this.MaintenancePropertyChanged("SelectedInterval", /*invalidates calcs? */ false, true);
				}
			}
		}

		/// <summary>
		/// Applies when the SelectedMaintenanceIntervalIsRTF is true.
		/// Otherwise this value will be NULL.
		/// </summary>
		public double? SelectedMinInterval
		{
			get => this.selectedMinInterval;
			set
			{
				this.selectedMinInterval = value;
				if (!this.IsLoading)
				{
					this.MaintenancePropertyChanged("SelectedMinInterval", /*invalidates calcs? */ false, true);
				}
			}
		}
		/// <summary>
		/// Applies when the SelectedMaintenanceIntervalIsRTF is true
		/// Otherwise this value will be NULL.
		/// </summary>
		public double? SelectedMaxInterval
		{
			get => this.selectedMaxInterval;
			set
			{
				this.selectedMaxInterval = value;
				if (!this.IsLoading)
				{
					this.MaintenancePropertyChanged("SelectedMaxInterval", /*invalidates calcs? */ false, true);
				}
			}
		}

		/// <summary>
		/// Determines if the selected minimum interval value is a Range of Time Function (rtf) value.
		/// 
		/// Use this when try figure out if the SelectedMinInterval is going to have a value or the value will be NULL.
		/// </summary>
		public bool SelectedMinMaintenanceIntervalIsRTF
		{
			get => this.selectedMinMaintenanceIntervalIsRTF;
			set
			{
				this.selectedMinMaintenanceIntervalIsRTF = value;
				this.MaintenancePropertyChanged("SelectedMinMaintenanceIntervalIsRTF", /*invalidates calcs? */ false, true);

				if (!this.IsLoading)
				{
					if (value)
					{
						// Switching RTF on takes the interval of the first
						// OnFailureMaintenancePolicyExpected result; it is null when no results or
						// no such entry exist.
						this.SelectedMinInterval = this.MaintenanceResults?.Results?.FirstOrDefault(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected)?.Interval;
						this.MaintenancePropertyChanged("SelectedMinInterval", /*invalidates calcs? */ false, true);
					}
					else
					{
						// Switching RTF off always clears the paired interval.
						this.SelectedMinInterval = null;
						this.MaintenancePropertyChanged("SelectedMinInterval", /*invalidates calcs? */ false, true);
					}
				}
			}
		}
		/// <summary>
		/// Determines if the selected Maximun interval value is a Range of Time Function (rtf) value.
		/// 
		/// Use this when try figure out if the SelectedMaxInterval is going to have a value or the value will be NULL.
		/// </summary>
		public bool SelectedMaxMaintenanceIntervalIsRTF
		{
			get => this.selectedMaxMaintenanceIntervalIsRTF;
			set
			{
				this.selectedMaxMaintenanceIntervalIsRTF = value;
				this.MaintenancePropertyChanged("SelectedMaxMaintenanceIntervalIsRTF", /*invalidates calcs? */ false, true);

				if (!this.IsLoading)
				{
					if (value)
					{
						this.SelectedMaxInterval = this.MaintenanceResults?.Results?.FirstOrDefault(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected)?.Interval;
						this.MaintenancePropertyChanged("SelectedMaxInterval", /*invalidates calcs? */ false, true);
					}
					else
					{
						this.SelectedMaxInterval = null;
						this.MaintenancePropertyChanged("SelectedMaxInterval", /*invalidates calcs? */ false, true);
					}
				}
			}
		}

		[NonPersistent]
		public string SelectedIntervalDisplay
		{
			get
			{
				if (!this.SelectedIntervalIsRTF)
				{
					// Non-RTF values are shown rounded with MathTools.HybridRound(value, 3, 3);
					// RTF shows a translated label instead of a number.
					return MathTools.HybridRound(this.SelectedInterval, 3, 3).ToString();
				}
				else
				{
					return TranslationManager.GetTranslation("Maintenance.Fragment.Results.RTF");
				}
			}
		}
	}
}
