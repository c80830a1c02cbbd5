/*
 * Holds one task of a schedule decision, persisted through XPO. Its descriptive, cost and timing
 * values come either from its own fields or, for the four feeder task types, from the linked
 * decision version through GetFeederStudyElement, scaled by CurrencyRate and by time or downtime
 * multipliers. Property setters send their changes through ScheduleTaskPropertyChanged, which can
 * mark the owning schedule's tasks as uncalculated and reset its results. CalculateTask fills
 * FeederResults with per-interval cost entries, and ConsequencesOfDelay and GetCandidateTaskInfo
 * then read those entries, so CalculateTask must run first. Validate collects errors and warnings,
 * and the binary and XML paths write and read the fields in a fixed order.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Schedule
{
	/// <summary>
	/// With deferred deletion turned off for this class, XPO removes a deleted ScheduleTask's row
	/// outright instead of marking it as deleted.
	/// </summary>
	[DeferredDeletion(false)]
	[Serializable()]
	public class ScheduleTask : Model, ISerializable, IXmlSerializable
	{
		/// <summary>
		/// Filled by ReadObjectData and ReadXml with the feeder decision version's UniqueID.
		/// Nothing in this class turns it back into FeederDecisionVersion, so it stays only as a
		/// reference until something outside resolves it.
		/// </summary>
		internal Guid? tempFeederDecisionVersionGUID;
		/// <summary>
		/// Backing field for FeederDecisionVersion. It is read by every feeder-backed getter
		/// whenever HasFeederStudy is true.
		/// </summary>
		private DecisionVersion feederDecisionVersion;
		private ScheduleDecision feederScheduleDecision;
		private bool hasInitialEvent;
		private bool hasCyclicDependentFirstEvent;
		private ScheduleTaskType taskType;
		/// <summary>
		/// Starts at 1, so feeder costs pass through unscaled until a rate is set. Within this
		/// class the rate is applied only on feeder paths: PlannedCost, RestoreFailureCost,
		/// OneOffCosts and the feeder branches of CalculateTask.
		/// </summary>
		private double currencyRate = 1;
		private string assetGroupID;
		private string assetGroupName;
		/// <summary>
		/// Starts at 1. It multiplies every per-interval cost that CalculateTask and
		/// GetCandidateTaskInfo produce.
		/// </summary>
		private int numberOfAssets = 1;
		private string decisionName;
		private string decisionVersion;
		private string decisionReference;
		private string plannedTaskName;
		private double plannedCost;
		private double overheadCost;
		/// <summary>
		/// Holds the task's own shutdown duration. The ShutdownDuration getter uses it only when
		/// the task has no feeder study.
		/// </summary>
		private int shutdownDuration;
		/// <summary>
		/// Always the task's own value, even for feeder tasks. GetCandidateTaskInfo passes it on as
		/// DowntimeDuration.
		/// </summary>
		private int shutdownDurationTask;
		private int? group;
		private bool inSeriesInGroup;
		private int? preferredInterval;
		private int? currentInterval;
		private int? maxIntervalConstraint;
		private int minInterval;
		private int maxInterval;
		private double? consequencesOfDelay;
		private DateTime? dateLastDone;
		private bool hasResources;
		private double? oneOffCosts;
		private double? oneOffOverhead;
		private int? oneOffShutdownDuration;
		private int? preferredInitialEventTiming;
		private int? currentInitialEventTiming;
		private int? maxInitialEventTimingConstraint;
		private int earliestUpgrade;
		private int latestUpgrade;
		private bool plannedCostCapex;
		private bool restoreFailureCostCapex;
		private bool oneOffCostsCapex;

		/// <summary>
		/// ReadXml stores the UniqueID found in the XML here instead of in UniqueID. An imported
		/// task therefore keeps the Guid made at construction, and the id from the file is kept
		/// beside it.
		/// </summary>
		[NonPersistent]
		internal Guid? tempOriginalTask;
		/// <summary>
		/// ReadXml puts the XML TaskType here instead of setting TaskType.
		/// MatchScheduleTaskToDecisionVersion applies it only when no matching feeder decision
		/// version is found and the value is a defined ScheduleTaskType.
		/// </summary>
		internal int? tempTaskType;

		[Association]
		public ScheduleResultTaskOccurrence ScheduleResultTaskOccurrence;

		/// <summary>
		/// A new Guid is made for every constructed task. ReadObjectData replaces it when the
		/// stream holds a Guid, and ReadXml never replaces it.
		/// </summary>
		private Guid uniqueID = Guid.NewGuid();
		/// <summary>
		/// Identifies the task across copies and imports (results and resource links refer to it).
		/// </summary>
		public Guid UniqueID
		{
			get { return uniqueID; }
			// Calls the base notification directly with invalidatesCalculation false, so changing
			// the id never resets schedule results.
			set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); }
		}

		/// <summary>
		/// Leaves IsLoaded unset, so later property changes only notify and do not reset the owning
		/// schedule's results.
		/// </summary>
		public ScheduleTask(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// While IsLoaded is false, changes to properties that affect calculation do not touch the
		/// owning ScheduleDecision. Passing false lets a caller fill the task first and set
		/// IsLoaded afterwards.
		/// </summary>
		public ScheduleTask(Session session, bool initialise)
			: base(session)
		{
			IsLoaded = initialise;
		}

		/// <summary>
		/// ScheduleDecision and HasInitialEvent are assigned before IsLoaded. These first
		/// assignments therefore run while IsLoaded is still at its starting value, whatever
		/// initialise is.
		/// </summary>
		public ScheduleTask(Session session, ScheduleDecision scheduleDecision, bool initialise)
			: base(session)
		{
			ScheduleDecision = scheduleDecision;
			HasInitialEvent = false;
			IsLoaded = initialise;
		}

		/// <summary>
		/// After the base load, a feeder-backed task marks its FeederDecisionVersion as loaded and
		/// calls SetLoaded(false) on the selected Lifespan, Maintenance or Inspection study.
		/// MatchScheduleTaskToDecisionVersion calls this again after it links a feeder.
		/// </summary>
		protected override void OnLoaded()
		{
			base.OnLoaded();
			// HasFeederStudy depends only on TaskType, so this branch expects
			// FeederDecisionVersion to be set whenever the type is a feeder type. A null feeder
			// here would fail at the IsLoaded assignment.
			if (HasFeederStudy)
			{
				FeederDecisionVersion.IsLoaded = true;
				if (FeederDecisionVersion is LifespanDecision)
				{
					LifespanDecision ld = FeederDecisionVersion as LifespanDecision;
					if (ld.SelectedLifespanStudy != null)
					{
						ld.SelectedLifespanStudy.SetLoaded(false);
					}
				}
				else if (FeederDecisionVersion is MaintenanceDecision)
				{
					MaintenanceDecision md = FeederDecisionVersion as MaintenanceDecision;
					if (md.SelectedMaintenanceStudy != null)
					{
						md.SelectedMaintenanceStudy.SetLoaded(false);
					}
				}
				else if (FeederDecisionVersion is InspectionDecision)
				{
					InspectionDecision id = FeederDecisionVersion as InspectionDecision;
					if (id.SelectedInspectionStudy != null)
					{
						id.SelectedInspectionStudy.SetLoaded(false);
					}
				}
			}
		}

		/// <summary>
		/// Two-argument calls such as ScheduleTaskPropertyChanged("HasInitialEvent", true) land
		/// here with isPersistent true. The caller then decides invalidation directly, without the
		/// name-based check of the one-argument overload.
		/// </summary>
		private void ScheduleTaskPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
		{
			// A reset needs all three conditions. Changes made before IsLoaded is set, or while
			// the task has no owning schedule, only raise the notification below.
			if (IsLoaded && ScheduleDecision != null && invalidatesCalculation)
			{
				// Marks the schedule as needing task recalculation before its results are reset.
				// ConsequencesOfDelay's getter reads TasksAreCalculated, so it returns no value
				// until the schedule recalculates.
				ScheduleDecision.TasksAreCalculated = false;
				ScheduleDecision.ResetResults(true);
				if (HasFeederStudy)
				{
					// Force only to recalculate when the feeder study is changed
					ConsequencesOfDelay = null;
				}
			}

			// Always runs, whether or not a reset happened, so bindings see every change. The
			// second argument is passed as true on this path.
			base.OnPropertyChanged(propertyName, true, invalidatesCalculation, isPersistent);
		}

		/// <summary>
		/// This overload passes true only for a loaded task, so a calculation-affecting change that
		/// goes through here resets the schedule's results once IsLoaded is set.
		/// </summary>
		private void ScheduleTaskPropertyChanged(string propertyName)
		{
			// CommonUtilities.ShouldInvalidateCalc decides from the property name alone. A name it
			// rejects never resets results, even on a loaded task.
			if (CommonUtilities.ShouldInvalidateCalc(propertyName))
			{
				if (IsLoaded)
				{
					ScheduleTaskPropertyChanged(propertyName, true, true);
				}
				else
				{
					ScheduleTaskPropertyChanged(propertyName, false, true);
				}
			}
			else
			{
				ScheduleTaskPropertyChanged(propertyName, false, true);
			}
		}

		/// <summary>
		/// True for Lifespan, Maintenance, Inspection and ChangeEvaluator. It is false for
		/// Schedule, OneOff, CyclicManual and any value outside the enum. It checks only TaskType,
		/// not whether FeederDecisionVersion is set.
		/// </summary>
		public bool HasFeederStudy
		{
			get
			{
				switch (TaskType)
				{
					case ScheduleTaskType.Lifespan:
					case ScheduleTaskType.Maintenance:
					case ScheduleTaskType.Inspection:
					case ScheduleTaskType.ChangeEvaluator:
						return true;
					case ScheduleTaskType.OneOff:
					case ScheduleTaskType.CyclicManual:
					case ScheduleTaskType.Schedule:
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// ChangeEvaluator counts as one-off here, so it is both feeder-backed and one-off.
		/// Validate and CalculateTask therefore treat it by its first-event window rather than by
		/// its cyclic intervals.
		/// </summary>
		public bool IsOneOff
		{
			get
			{
				return TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator;
			}
		}

		/// <summary>
		/// Ratio of the feeder's time units per year to the schedule's. For example, a feeder at 12
		/// per year and a schedule at 4 per year gives 3. A feeder interval of 6 then becomes 6 / 3
		/// = 2 schedule intervals in CurrentInterval, and schedule interval 2 becomes task start 6
		/// in CalculateTask.
		/// </summary>
		public double TimeMultiplierScheduleToTask
		{
			get
			{
				if (HasFeederStudy && ScheduleDecision != null)
				{
					// Requires FeederDecisionVersion to implement IScheduleFeeder, because the
					// as-cast yields null otherwise and the member access would fail. Without an
					// owning schedule the method returns 1.
					return ((FeederDecisionVersion as IScheduleFeeder).ScheduleCustomTimeUnitsPerYear / ScheduleDecision.CustomTimeUnitsPerYear);
				}

				return 1;
			}
		}

		/// <summary>
		/// Same ratio for downtime units, using the schedule's DefaultDowntimeUnit. Feeder shutdown
		/// durations are divided by it: a feeder duration of 48 with a ratio of 2 becomes 24 in
		/// schedule downtime units.
		/// </summary>
		public double DowntimeMultiplierScheduleToTask
		{
			get
			{
				if (HasFeederStudy && ScheduleDecision != null)
				{
					return ((FeederDecisionVersion as IScheduleFeeder).ScheduleDowntimeUnitsPerYear / CommonUtilities.GetDowntimeUnitsPerYear(ScheduleDecision.DefaultDowntimeUnit));
				}

				return 1;
			}
		}

		/// <summary>
		/// Setting it does not change TaskType. MatchScheduleTaskToDecisionVersion sets both, in
		/// the order feeder first, then type.
		/// </summary>
		public DecisionVersion FeederDecisionVersion
		{
			get
			{
				return feederDecisionVersion;
			}
			set
			{
				if (feederDecisionVersion != value)
				{
					feederDecisionVersion = value;
					ScheduleTaskPropertyChanged("FeederDecisionVersion");
				}
			}
		}

		public ScheduleDecision FeederScheduleDecision
		{
			get
			{
				return feederScheduleDecision;
			}
			set
			{
				if (feederScheduleDecision != value)
				{
					feederScheduleDecision = value;
					ScheduleTaskPropertyChanged("FeederScheduleDecision");
				}
			}
		}

		/// <summary>
		/// Feeder tasks show the feeder's asset group name. Other tasks show their own
		/// AssetGroupID.
		/// </summary>
		public string DisplayName
		{
			get
			{
				if (HasFeederStudy)
				{
					return string.Format("{0}: {1}", AssetGroupName, PlannedTaskName);
				}

				return string.Format("{0}: {1}", AssetGroupID, PlannedTaskName);
			}
		}

		/// <summary>
		/// Adds the last-done date in dd/MMM/yyyy form only when it falls on or before the schedule
		/// start date. For example, last done 3 Mar with the start on 1 Apr gives "name ref: task
		/// (03/Mar/yyyy)". A later date, or a missing date, start date or owner, gives the form
		/// without a date.
		/// </summary>
		public string DisplayNameMatrix
		{
			get
			{
				if (HasFeederStudy)
				{
					if (DateLastDone != null && ScheduleDecision != null && ScheduleDecision.ScheduleStartDate != null)
					{
						if (DateLastDone.Value <= ScheduleDecision.ScheduleStartDate.Value)
						{
							return string.Format("{0} {1}: {2} ({3})",
							AssetGroupName,
							DecisionReference,
							PlannedTaskName,
							DateLastDone.Value.ToString("dd/MMM/yyyy"));
						}
					}

					return string.Format("{0} {1}: {2}",
						AssetGroupName,
						DecisionReference,
						PlannedTaskName);
				}

				if (DateLastDone != null && ScheduleDecision != null && ScheduleDecision.ScheduleStartDate != null)
				{
					if (DateLastDone.Value <= ScheduleDecision.ScheduleStartDate.Value)
					{
						return string.Format("{0} {1}: {2} ({3})",
						AssetGroupID,
						DecisionReference,
						PlannedTaskName,
						DateLastDone.Value.ToString("dd/MMM/yyyy"));
					}
				}

				return string.Format("{0} {1}: {2}",
					AssetGroupID,
					DecisionReference,
					PlannedTaskName);
			}
		}

		/// <summary>
		/// Passes true explicitly, so turning the initial event on or off always resets results on
		/// a loaded task.
		/// </summary>
		public bool HasInitialEvent
		{
			get
			{
				return hasInitialEvent;
			}
			set
			{
				if (hasInitialEvent != value)
				{
					hasInitialEvent = value;
					ScheduleTaskPropertyChanged("HasInitialEvent", true);
				}
			}
		}

		public bool HasCyclicDependentFirstEvent
		{
			get
			{
				return hasCyclicDependentFirstEvent;
			}
			set
			{
				if (hasCyclicDependentFirstEvent != value)
				{
					hasCyclicDependentFirstEvent = value;
					ScheduleTaskPropertyChanged("HasCyclicDependentFirstEvent", true);
				}
			}
		}

		/// <summary>
		/// Has no equality check, so every assignment raises both notifications, even when the
		/// value is unchanged. ScheduleTaskTypeShortName is notified because it is derived from
		/// this value.
		/// </summary>
		public ScheduleTaskType TaskType
		{
			get
			{
				return taskType;
			}
			set
			{
				taskType = value;
				ScheduleTaskPropertyChanged("TaskType");
				ScheduleTaskPropertyChanged("ScheduleTaskTypeShortName");
			}
		}

		/// <summary>
		/// Lifespan tasks show L+ when HasCyclicDependentFirstEvent is true and L- otherwise. A
		/// value outside the enum gives an empty string.
		/// </summary>
		public string ScheduleTaskTypeShortName
		{
			get
			{
				switch (TaskType)
				{
					case ScheduleTaskType.Lifespan:
						if (HasCyclicDependentFirstEvent == true)
						{
							return "L+";
						}
						else
						{
							return "L-";
						}
					case ScheduleTaskType.Maintenance:
						return "M";
					case ScheduleTaskType.Inspection:
						return "I";
					case ScheduleTaskType.ChangeEvaluator:
						return "P";
					case ScheduleTaskType.CyclicManual:
						return "C";
					case ScheduleTaskType.OneOff:
						return "O";
					case ScheduleTaskType.Schedule:
						return "S";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// Unlike most setters, it does not compare with the old value, so it notifies on every
		/// assignment, including while reading serialized data.
		/// </summary>
		public double CurrencyRate
		{
			get
			{
				return currencyRate;
			}
			set
			{
				currencyRate = value;
				ScheduleTaskPropertyChanged("CurrencyRate");
			}
		}

		/// <summary>
		/// Schedule tasks are not feeder tasks, so this is true exactly for the four feeder types,
		/// which are the only paths that apply the rate.
		/// </summary>
		public bool CurrencyRateIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && HasFeederStudy;
			}
		}

		/// <summary>
		/// For a feeder task the getter returns the feeder's value. The setter still writes the
		/// field, but that value stays hidden until TaskType becomes a non-feeder type.
		/// </summary>
		public string AssetGroupID
		{
			get
			{
				if (HasFeederStudy)
				{
					// Returns null when FeederDecisionVersion is null or does not implement
					// IScheduleFeeder, because GetFeederStudyElement returns null in those cases.
					return GetFeederStudyElement(ScheduleTaskElementEnum.AssetGroupID, FeederDecisionVersion) as string;
				}
				else
				{
					return assetGroupID;
				}
			}
			set
			{
				assetGroupID = value;
				ScheduleTaskPropertyChanged("AssetGroupID");
			}
		}

		public bool AssetGroupIDIsEditable
		{
			get
			{
				return (TaskType == ScheduleTaskType.Schedule || !HasFeederStudy);
			}
		}

		public string AssetGroupName
		{
			get
			{
				if (HasFeederStudy)
				{
					return GetFeederStudyElement(ScheduleTaskElementEnum.AssetGroupName, FeederDecisionVersion) as string;
				}
				else
				{
					return assetGroupName;
				}
			}
			set
			{
				assetGroupName = value;
				ScheduleTaskPropertyChanged("AssetGroupName");
			}
		}

		public bool AssetGroupNameIsEditable
		{
			get
			{
				return !HasFeederStudy;
			}
		}

        /// <summary>
        /// Schedule tasks report 0 whatever is stored. This also makes WriteObjectData and WriteXml
        /// save 0 for them.
        /// </summary>
        public int NumberOfAssets
        {
            get
            {
                if (TaskType == ScheduleTaskType.Schedule)
                {
                    return 0;
                }
                return numberOfAssets;
            }
            set
            {
                if (numberOfAssets != value)
                {
                    numberOfAssets = value;
                    // A change in asset count scales every cost in FeederResults, so it
                    // invalidates explicitly.
                    ScheduleTaskPropertyChanged("NumberOfAssets", true);
                }
            }
        }

		public bool NumberOfAssetsIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public string DecisionName
		{
			get
			{
				if (HasFeederStudy)
				{
					return GetFeederStudyElement(ScheduleTaskElementEnum.DecisionName, FeederDecisionVersion) as string;
				}
				else
				{
					return decisionName;
				}
			}
			set
			{
				decisionName = value;
				ScheduleTaskPropertyChanged("DecisionName");
			}
		}

		public bool DecisionNameIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		public string DecisionVersion
		{
			get
			{
				if (HasFeederStudy)
				{
					return GetFeederStudyElement(ScheduleTaskElementEnum.DecisionVersion, FeederDecisionVersion) as string;
				}
				else
				{
					return decisionVersion;
				}
			}
			set
			{
				decisionVersion = value;
				ScheduleTaskPropertyChanged("DecisionVersion");
			}
		}

		public bool DecisionVersionIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		public string DecisionReference
		{
			get
			{
				if (HasFeederStudy)
				{
					return GetFeederStudyElement(ScheduleTaskElementEnum.DecisionReference, FeederDecisionVersion) as string;
				}
				else
				{
					return decisionReference;
				}
			}
			set
			{
				decisionReference = value;
				ScheduleTaskPropertyChanged("DecisionReference");
			}
		}

		public bool DecisionReferenceIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		public string PlannedTaskName
		{
			get
			{
				if (HasFeederStudy)
				{
					return GetFeederStudyElement(ScheduleTaskElementEnum.PlannedTaskName, FeederDecisionVersion) as string;
				}
				else
				{
					return plannedTaskName;
				}
			}
			set
			{
				plannedTaskName = value;
				ScheduleTaskPropertyChanged("PlannedTaskName");
			}
		}

		public bool PlannedTaskNameIsEditable
		{
			get
			{
				return TaskType == ScheduleTaskType.Schedule || !HasFeederStudy;
			}
		}

		/// <summary>
		/// Gives an empty string when there is no feeder decision version or it has no selected
		/// scenario.
		/// </summary>
		public string ScenarioName
		{
			get
			{
				if (FeederDecisionVersion?.SelectedScenario != null)
				{
					return FeederDecisionVersion.SelectedScenario.Name;
				}
				else
				{
					return string.Empty;
				}
			}
		}

        /// <summary>
        /// For a feeder task this is CurrencyRate times the feeder's planned cost: a rate of 1.2
        /// and a feeder cost of 500 give 600. The feeder value is unboxed to double, so it must be
        /// present. The setter compares against the stored field, not against this derived value.
        /// </summary>
        public double PlannedCost
        {
            get
            {
                if (HasFeederStudy)
                {
                    return (CurrencyRate * (double)GetFeederStudyElement(ScheduleTaskElementEnum.PlannedCost, FeederDecisionVersion));
                }
                return plannedCost;
            }
            set
            {
                if (plannedCost != value)
                {
                    plannedCost = value;
                    ScheduleTaskPropertyChanged("PlannedCost", true);
                }
            }
        }


		public bool PlannedCostCapexIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public bool PlannedCostIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}
		/// <summary>
		/// Always the task's own value. Validate requires it to be no greater than PlannedCost, and
		/// GetCandidateTaskInfo subtracts it per asset from planned direct costs.
		/// </summary>
		public double OverheadCost
		{
			get
			{
				return overheadCost;
			}
			set
			{
				if (overheadCost != value)
				{
					overheadCost = value;
					ScheduleTaskPropertyChanged("OverheadCost", true);
				}
			}
		}

		public bool OverheadCostIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public int ShutdownDuration
		{
			get
			{
				if (HasFeederStudy)
				{
					// Divides the feeder duration by DowntimeMultiplierScheduleToTask before
					// converting it to int. This needs a boxed double from the feeder.
					return CommonUtilities.ConvertToInt((double)GetFeederStudyElement(ScheduleTaskElementEnum.ShutdownDuration, FeederDecisionVersion) / DowntimeMultiplierScheduleToTask, 0, true);
				}
				else
				{
					return shutdownDuration;
				}
			}
			set
			{
				if (shutdownDuration != value)
				{
					shutdownDuration = value;
					ScheduleTaskPropertyChanged("ShutdownDuration", true);
				}
			}
		}

		public bool ShutdownDurationIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		public int ShutdownDurationTask
		{
			get
			{
				return shutdownDurationTask;
			}
			set
			{
				if (shutdownDurationTask != value)
				{
					shutdownDurationTask = value;
					ScheduleTaskPropertyChanged("ShutdownDurationTask", true);
				}
			}
		}

		/// <summary>
		/// Read-only. It gives null for non-feeder tasks and CurrencyRate times the feeder's value
		/// otherwise.
		/// </summary>
		public double? RestoreFailureCost
		{
			get
			{
				if (HasFeederStudy)
				{
					return CurrencyRate * (double)GetFeederStudyElement(ScheduleTaskElementEnum.RestoreFailureCost, FeederDecisionVersion);
				}
				return null;
			}
		}

		/// <summary>
		/// GetCandidateTaskInfo turns this into the candidate's Channel, with null becoming 0.
		/// </summary>
		public int? Group
		{
			get
			{
				return group;
			}
			set
			{
				if (group != value)
				{
					group = value;
					ScheduleTaskPropertyChanged("Group", true);
				}
			}
		}

		public bool InSeriesInGroup
		{
			get
			{
				return inSeriesInGroup;
			}
			set
			{
				if (inSeriesInGroup != value)
				{
					inSeriesInGroup = value;
					ScheduleTaskPropertyChanged("InSeriesInGroup", true);
				}
			}
		}

		/// <summary>
		/// Never read from the feeder, even for feeder tasks, so ConsequencesOfDelay and
		/// GetCandidateTaskInfo always use the schedule's own choice.
		/// </summary>
		public int? PreferredInterval
		{
			get
			{
				return preferredInterval;
			}
			set
			{
				if (preferredInterval != value)
				{
					preferredInterval = value;
					// Clearing the cached ConsequencesOfDelay makes its getter recompute from
					// FeederResults at the new interval. The IsLoading check keeps a value
					// restored during loading from being wiped.
					if (HasFeederStudy && !IsLoading)
					{
						// Force only to recalculate when the feeder study is changed
						ConsequencesOfDelay = null;
					}
					// Passes invalidatesCalculation false: FeederResults do not depend on the
					// preferred interval, only ConsequencesOfDelay does, and that is cleared
					// above.
					ScheduleTaskPropertyChanged("PreferredInterval", false);
				}
			}
		}

		public bool PreferredIntervalIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator);
			}
		}

		public int? CurrentInterval
		{
			get
			{
				if (HasFeederStudy)
				{
					// The feeder value is unboxed as int?, so the feeder must return a boxed int
					// or null. For example, a feeder interval of 6 with a multiplier of 3 gives 6
					// / 3 = 2 before ConvertToInt.
					int? currentInt = (int?)GetFeederStudyElement(ScheduleTaskElementEnum.CurrentInterval, FeederDecisionVersion);
					if (currentInt != null)
					{
						return CommonUtilities.ConvertToInt(currentInt.Value / TimeMultiplierScheduleToTask, 1);
					}

					return null;
				}
				else
				{
					return currentInterval;
				}
			}
			set
			{
				if (currentInterval != value)
				{
					currentInterval = value;
					ScheduleTaskPropertyChanged("CurrentInterval", false);
				}
			}
		}

		public bool CurrentIntervalIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator) && !HasFeederStudy;
			}
		}

		public int? MaxIntervalConstraint
		{
			get
			{
				if (HasFeederStudy)
				{
					// Converted the same way as CurrentInterval. Validate then compares
					// MaxInterval against the result in schedule units.
					int? maxIntConstraint = (int?)GetFeederStudyElement(ScheduleTaskElementEnum.MaxIntervalConstraint, FeederDecisionVersion);
					if (maxIntConstraint != null)
					{
						return CommonUtilities.ConvertToInt(maxIntConstraint.Value / TimeMultiplierScheduleToTask, 1);
					}

					return null;
				}
				else
				{
					return maxIntervalConstraint;
				}
			}
			set
			{
				if (maxIntervalConstraint != value)
				{
					maxIntervalConstraint = value;
					ScheduleTaskPropertyChanged("MaxIntervalConstraint", false);
				}
			}
		}

		public bool MaxIntervalConstraintIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff) && !HasFeederStudy;
			}
		}

		/// <summary>
		/// Always the task's own value. Together with MaxInterval it sets the range that
		/// CalculateTask covers.
		/// </summary>
		public int MinInterval
		{
			get
			{
				return minInterval;
			}
			set
			{
				if (minInterval != value)
				{
					minInterval = value;
					ScheduleTaskPropertyChanged("MinInterval", false);
				}
			}
		}

		public bool MinIntervalIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator) && !IsOneOff;
			}
		}

		public int MaxInterval
		{
			get
			{
				return maxInterval;
			}
			set
			{
				if (maxInterval != value)
				{
					maxInterval = value;
					ScheduleTaskPropertyChanged("MaxInterval", false);
				}
			}
		}

		public bool MaxIntervalIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator) && !IsOneOff;
			}
		}

		/// <summary>
		/// For feeder tasks the value is derived and cached. It is computed only when the cache is
		/// null, the task has an owner, and that owner reports TasksAreCalculated. Until then it
		/// stays null, and the next read tries again.
		/// </summary>
		public double? ConsequencesOfDelay
		{
			get
			{
				if (HasFeederStudy && consequencesOfDelay == null && ScheduleDecision != null)
				{
					if (ScheduleDecision.TasksAreCalculated)
					{
						switch (TaskType)
						{
							// ChangeEvaluator uses the Risked value of the FeederResults entry
							// whose interval equals PreferredInitialEventTiming. The value stays
							// null when that timing or entry is missing.
							case ScheduleTaskType.ChangeEvaluator:
								if (PreferredInitialEventTiming != null)
								{
									ScheduleTaskFeederResultEntry selectedPeriodFeederResult = FeederResults
										.Where(r =>
									   {
										   return r.Interval == PreferredInitialEventTiming.Value;
									   }).FirstOrDefault();
									if (selectedPeriodFeederResult != null)
									{
										consequencesOfDelay = selectedPeriodFeederResult.Risked;
									}
								}

								break;
							// Gives the rise in TotalImpact from delaying one interval past
							// PreferredInterval, floored at zero. For example, preferred 4 with
							// TotalImpact 100 at 4 and 130 at 5 gives 30; 90 at 5 would give 0.
							// Both entries must exist.
							case ScheduleTaskType.Maintenance:
							case ScheduleTaskType.Inspection:
								if (PreferredInterval != null)
								{
									var selectedIntervalFeederResult = FeederResults
										.Where(r =>
									   {
										   return r.Interval == PreferredInterval.Value;
									   }).FirstOrDefault();
									var nextIntervalFeederResult = FeederResults
										.Where(r =>
									   {
										   return r.Interval == PreferredInterval.Value + 1;
									   }).FirstOrDefault();
									if (selectedIntervalFeederResult != null &&
										nextIntervalFeederResult != null)
									{
										consequencesOfDelay = Math.Max(0, nextIntervalFeederResult.TotalImpact - selectedIntervalFeederResult.TotalImpact);
									}
								}

								break;
							// Same one-interval difference, but only entries tagged "N" count.
							// Those come from the new-asset pass of CalculateTask, while the "C"
							// entries share the same interval numbers.
							case ScheduleTaskType.Lifespan:
								if (PreferredInterval != null)
								{
									var selectedIntervalFeederResult = FeederResults
										.Where(r =>
										{
											return r.Interval == PreferredInterval.Value &&
													r.Tag == "N";
										}).FirstOrDefault();
									var nextIntervalFeederResult = FeederResults
										.Where(r =>
									   {
										   return r.Interval == PreferredInterval.Value + 1 &&
												   r.Tag == "N";
									   }).FirstOrDefault();
									if (selectedIntervalFeederResult != null &&
										nextIntervalFeederResult != null)
									{
										consequencesOfDelay = Math.Max(0, nextIntervalFeederResult.TotalImpact - selectedIntervalFeederResult.TotalImpact);
									}
								}

								break;
						}
					}
				}
				return consequencesOfDelay;
			}
			set
			{
				// For feeder tasks the value is derived, so setting it only notifies. For other
				// tasks it is an input to CalculateTask's OneOff and CyclicManual costs, so it
				// invalidates.
				if (consequencesOfDelay != value)
				{
					consequencesOfDelay = value;
					if (HasFeederStudy)
					{
						ScheduleTaskPropertyChanged("ConsequencesOfDelay", false);
					}
					else
					{
						ScheduleTaskPropertyChanged("ConsequencesOfDelay", true);
					}
				}
			}
		}

		public bool ConsequencesOfDelayIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		/// <summary>
		/// Compared with the schedule start date by DisplayNameMatrix and Validate. A later date
		/// only gives a warning.
		/// </summary>
		public DateTime? DateLastDone
		{
			get
			{
				return dateLastDone;
			}
			set
			{
				if (dateLastDone != value)
				{
					dateLastDone = value;
					ScheduleTaskPropertyChanged("DateLastDone", true);
				}
			}
		}

		public bool DateLastDoneIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff);
			}
		}

		public bool HasResources
		{
			get
			{
				return hasResources;
			}
			set
			{
				if (hasResources != value)
				{
					hasResources = value;
					ScheduleTaskPropertyChanged("HasResources", true);
				}
			}
		}

		public bool HasResourcesIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public double? OneOffCosts
		{
			get
			{
				if (HasFeederStudy)
				{
					// Unboxed as double?, so a null feeder value passes through as null. A present
					// value is scaled by CurrencyRate.
					double? oneOff = (double?)GetFeederStudyElement(ScheduleTaskElementEnum.OneOffCosts, FeederDecisionVersion);
					if (oneOff != null)
					{
						return CurrencyRate * oneOff.Value;
					}
					else
					{
						return null;
					}
				}
				else
				{
					return oneOffCosts;
				}
			}
			set
			{
				if (oneOffCosts != value)
				{
					oneOffCosts = value;
					ScheduleTaskPropertyChanged("OneOffCosts", true);
				}
			}
		}

		public bool OneOffCostsIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && TaskType == ScheduleTaskType.OneOff;
			}
		}

		public double? OneOffOverhead
		{
			get
			{
				return oneOffOverhead;
			}
			set
			{
				if (oneOffOverhead != value)
				{
					oneOffOverhead = value;
					ScheduleTaskPropertyChanged("OneOffOverhead", true);
				}
			}
		}

		public bool OneOffOverheadIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && TaskType == ScheduleTaskType.OneOff;
			}
		}

		public int? OneOffShutdownDuration
		{
			get
			{
				if (HasFeederStudy)
				{
					// Unboxed as double?, so the feeder must return a boxed double or null. The
					// value is divided by DowntimeMultiplierScheduleToTask before conversion, as
					// ShutdownDuration is.
					double? oneOff = (double?)GetFeederStudyElement(ScheduleTaskElementEnum.OneOffShutdownDuration, FeederDecisionVersion);
					if (oneOff != null)
					{
						return CommonUtilities.ConvertToInt(oneOff.Value / DowntimeMultiplierScheduleToTask, 0, true);
					}
					else
					{
						return null;
					}
				}
				else
				{
					return oneOffShutdownDuration;
				}
			}
			set
			{
				if (oneOffShutdownDuration != value)
				{
					oneOffShutdownDuration = value;
					ScheduleTaskPropertyChanged("OneOffShutdownDuration", true);
				}
			}
		}

		public bool OneOffShutdownDurationIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && TaskType == ScheduleTaskType.OneOff;
			}
		}

		public int? PreferredInitialEventTiming
		{
			get
			{
				return preferredInitialEventTiming;
			}
			set
			{
				if (preferredInitialEventTiming != value)
				{
					preferredInitialEventTiming = value;
					// Clears the cached ConsequencesOfDelay, as PreferredInterval does.
					// ChangeEvaluator tasks read their delay cost at this timing.
					if (HasFeederStudy && !IsLoading)
					{
						// Force only to recalculate when the feeder study is changed
						ConsequencesOfDelay = null;
					}
					ScheduleTaskPropertyChanged("PreferredInitialEventTiming", false);
				}
			}
		}

		public bool PreferredInitialEventTimingIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public int? CurrentInitialEventTiming
		{
			get
			{
				if (HasFeederStudy)
				{
					// Unboxed as int? and converted with the time multiplier. For example, a
					// feeder timing of 9 with a multiplier of 3 gives 3.
					int? currentInt = (int?)GetFeederStudyElement(ScheduleTaskElementEnum.CurrentInitialEventTiming, FeederDecisionVersion);
					if (currentInt != null)
					{
						return CommonUtilities.ConvertToInt(currentInt.Value / TimeMultiplierScheduleToTask, 1);
					}

					return null;
				}
				else
				{
					return currentInitialEventTiming;
				}
			}
			set
			{
				if (currentInitialEventTiming != value)
				{
					currentInitialEventTiming = value;
					ScheduleTaskPropertyChanged("CurrentInitialEventTiming", false);
				}
			}
		}

		public bool CurrentInitialEventTimingIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && !HasFeederStudy;
			}
		}

		public int? MaxInitialEventTimingConstraint
		{
			get
			{
				if (HasFeederStudy)
				{
					int? maxIntConstraint = (int?)GetFeederStudyElement(ScheduleTaskElementEnum.MaxInitialEventTimingConstraint, FeederDecisionVersion);
					if (maxIntConstraint != null)
					{
						return CommonUtilities.ConvertToInt(maxIntConstraint.Value / TimeMultiplierScheduleToTask, 1);
					}

					return null;
				}
				else
				{
					return maxInitialEventTimingConstraint;
				}
			}
			set
			{
				if (maxInitialEventTimingConstraint != value)
				{
					maxInitialEventTimingConstraint = value;
					ScheduleTaskPropertyChanged("MaxInitialEventTimingConstraint", false);
				}
			}
		}

		public bool MaxInitialEventTimingConstraintIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule || TaskType == ScheduleTaskType.OneOff) && !HasFeederStudy;
			}
		}

		public int EarliestUpgrade
		{
			get
			{
				return earliestUpgrade;
			}
			set
			{
				if (earliestUpgrade != value)
				{
					earliestUpgrade = value;
					ScheduleTaskPropertyChanged("EarliestUpgrade", false);
				}
			}
		}

		/// <summary>
		/// Turns the one-based EarliestUpgrade into the zero-based period that CalculateTask and
		/// GetCandidateTaskInfo loop over. For example, 3 gives 2, 1 gives 0, and 0 stays 0.
		/// </summary>
		internal int EarliestUpgradeEffectivePeriod
		{
			get
			{
				if (EarliestUpgrade == 0)
				{
					return 0;
				}

				return EarliestUpgrade - 1;
			}
		}

		public bool EarliestUpgradeIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public int LatestUpgrade
		{
			get
			{
				return latestUpgrade;
			}
			set
			{
				if (latestUpgrade != value)
				{
					latestUpgrade = value;
					ScheduleTaskPropertyChanged("LatestUpgrade", false);
				}
			}
		}

		/// <summary>
		/// Same conversion for LatestUpgrade. For example, Earliest 3 and Latest 5 give effective
		/// periods 2 to 4, which is three periods.
		/// </summary>
		internal int LatestUpgradeEffectivePeriod
		{
			get
			{
				if (LatestUpgrade == 0)
				{
					return 0;
				}

				return LatestUpgrade - 1;
			}
		}

		public bool LatestUpgradeIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule);
			}
		}

		public bool PlannedCostCapex
		{
			get
			{
				return plannedCostCapex;
			}
			set
			{
				if (plannedCostCapex != value)
				{
					plannedCostCapex = value;
					ScheduleTaskPropertyChanged("PlannedCostCapex", true);
				}
			}
		}

		public bool RestoreFailureCostCapex
		{
			get
			{
				return restoreFailureCostCapex;
			}
			set
			{
				if (restoreFailureCostCapex != value)
				{
					restoreFailureCostCapex = value;
					ScheduleTaskPropertyChanged("RestoreFailureCostCapex", true);
				}
			}
		}

		public bool RestoreFailureCostCapexIsEditable
		{
			get
			{
				return !(TaskType == ScheduleTaskType.Schedule) && HasFeederStudy;
			}
		}

		public bool OneOffCostsCapex
		{
			get
			{
				return oneOffCostsCapex;
			}
			set
			{
				if (oneOffCostsCapex != value)
				{
					oneOffCostsCapex = value;
					ScheduleTaskPropertyChanged("OneOffCostsCapex", true);
				}
			}
		}

		/// <summary>
		/// Created on first access through XPO's GetCollection, and the same instance is reused
		/// afterwards.
		/// </summary>
		XPCollection<ScheduleTaskResource> requiredResources;
		[Association(typeof(ScheduleTaskResource))]
		public XPCollection<ScheduleTaskResource> RequiredResources
		{
			get
			{
				if (requiredResources == null)
				{
					requiredResources = GetCollection<ScheduleTaskResource>("RequiredResources");
				}

				return requiredResources;
			}
		}

		/// <summary>
		/// Plain auto-property. Assigning it raises no notification and resets nothing, yet many
		/// getters and Validate checks read through it and treat null as having no schedule.
		/// </summary>
		[Association]
		public ScheduleDecision ScheduleDecision { get; set; }

		/// <summary>
		/// Flattens the warnings dictionary into one pair per property name and message. Within a
		/// key the newest warning comes first, because AddWarning inserts at index 0.
		/// </summary>
		public List<KeyValuePair<string, string>> ValidationWarnings
		{
			get
			{
				List<KeyValuePair<string, string>> lkv = new List<KeyValuePair<string, string>>();
				try
				{
					// A Dictionary that changes during enumeration throws
					// InvalidOperationException. That exception is swallowed, and the pairs
					// gathered up to that point are returned.
					foreach (KeyValuePair<string, List<string>> kvp in warnings)
					{
						foreach (string s in kvp.Value)
						{
							lkv.Add(new KeyValuePair<string, string>(kvp.Key, s));
						}
					}
				}
				catch (InvalidOperationException)
				{
				} 
				return lkv;
			}
		}

		/// <summary>
		/// Keyed by property name, or by "ScheduleTask" for task-wide warnings. Validate clears it
		/// before each run, except for Schedule tasks, which return earlier.
		/// </summary>
		private Dictionary<string, List<string>> warnings = new Dictionary<string, List<string>>();

		/// <summary>
		/// Ignores null or empty messages and messages already stored under the same key. The
		/// propertyName must not be null, because Dictionary lookups reject a null key.
		/// </summary>
		public void AddWarning(string propertyName, string warning)
		{
			if (!string.IsNullOrEmpty(warning))
			{
				// Sets up the entry with the correct key if that doesn't exist
				if (!warnings.ContainsKey(propertyName))
				{
					warnings[propertyName] = new List<string>();
				}
				// Adds the warning if it is not already there
				if (!warnings[propertyName].Contains(warning))
				{
					warnings[propertyName].Insert(0, warning);
				}
			}
		}

		/// <summary>
		/// Builds the flattened list only to count it, so it follows ValidationWarnings, including
		/// any partial result.
		/// </summary>
		public bool HasWarnings
		{
			get
			{
				List<KeyValuePair<string, string>> ind = ValidationWarnings;
				if (ind == null || ind.Count == 0)
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Clears any earlier feeder error first, so the result reflects only the current state.
		/// Tasks without a feeder study, feeder or selected scenario end up with no error under
		/// this key.
		/// </summary>
		internal void ValidateFeeder()
		{
			ClearErrors("FeederDecisionVersion");

			if (HasFeederStudy && FeederDecisionVersion != null && FeederDecisionVersion.SelectedScenario != null)
			{
				FeederDecisionVersion.Validate();
				bool StudyIsValid = true;
				switch (TaskType)
				{
					case ScheduleTaskType.ChangeEvaluator:
						// Each branch casts the selected study to SimpleModel and validates it.
						// The cast needs a selected study of that kind. Schedule-side types leave
						// StudyIsValid true.
						SimpleModel StudyModel = (SimpleModel)(FeederDecisionVersion as ChangeEvaluatorDecision).SelectedChangeEvaluatorStudy;
						StudyModel.Validate();
						StudyIsValid = StudyModel.IsValid;
						break;
					case ScheduleTaskType.Inspection:
						SimpleModel inspectionModel = (SimpleModel)(FeederDecisionVersion as InspectionDecision).SelectedInspectionStudy;
						inspectionModel.Validate();
						StudyIsValid = inspectionModel.IsValid;
						break;
					case ScheduleTaskType.Lifespan:
						SimpleModel lifespanModel = (SimpleModel)(FeederDecisionVersion as LifespanDecision).SelectedLifespanStudy;
						lifespanModel.Validate();
						StudyIsValid = lifespanModel.IsValid;
						break;
					case ScheduleTaskType.Maintenance:
						SimpleModel maintenanceModel = (SimpleModel)(FeederDecisionVersion as MaintenanceDecision).SelectedMaintenanceStudy;
						maintenanceModel.Validate();
						StudyIsValid = maintenanceModel.IsValid;
						break;
				}

				// One localised error covers both failures: an invalid decision version or an
				// invalid study.
				if (!FeederDecisionVersion.IsValid || !StudyIsValid)
				{
					AddErrorLocalised("FeederDecisionVersion", "Schedule.Validation.ScheduleTask.StudyInvalidForCalc");
				}
			}
		}

		/// <summary>
		/// Runs in this order: common cost checks, cyclic interval checks, first-event checks,
		/// required-field checks for non-feeder tasks, date and feeder warnings, then change
		/// notifications. Most range checks use else-if chains, so each property gets at most one
		/// error per chain.
		/// </summary>
		public override void Validate()
		{
			// Returns before the warnings are cleared and before base.Validate runs, so no checks
			// or notifications happen for Schedule tasks.
			if (TaskType == ScheduleTaskType.Schedule)
			{
				// No validation for a Schedule Task
				return;
			}

			if (warnings.Count > 0)
			{
				warnings.Clear();
			}

			// Runs after the warnings are cleared but before any of this class's checks add
			// errors.
			base.Validate();

			if (NumberOfAssets < 0)
            {
				AddErrorLocalised("NumberOfAssets", "Schedule.Validation.ScheduleTask.AssetGreaterThanZero");
			}
            if (PlannedCost < 0)
            {
                AddErrorLocalised("PlannedCost", "Schedule.Validation.ScheduleTask.PCMustBeGreaterThanZero");
            }

            if (OverheadCost < 0)
            {
				AddErrorLocalised("OverheadCost", "Schedule.Validation.ScheduleTask.OCMustBeGreaterThanZero");
			}
			else if (OverheadCost > PlannedCost )
			{
				AddErrorLocalised("OverheadCost", "Schedule.Validation.ScheduleTask.OCMustBeLessThanPC");
			}
			if (ShutdownDurationTask < 0)
			{
				AddErrorLocalised("ShutdownDurationTask", "Schedule.Validation.ScheduleTask.TaskSDGreaterThanZero");
			}


			// Cyclic interval rules apply only to tasks that are not one-off, so ChangeEvaluator
			// tasks skip them as OneOff tasks do.
			if (!IsOneOff)
			{
				if (PreferredInterval != null && PreferredInterval > MaxInterval)
				{
					AddErrorLocalised("PreferredInterval", "Schedule.Validation.ScheduleTask.PIMustBeBtwMinAndMax");
				}
				else if (PreferredInterval != null && PreferredInterval < MinInterval)
				{
					AddErrorLocalised("PreferredInterval", "StampWorkBankItem.Validation.Timings.PreferredIntervalRange");
				}

				if (MinInterval > MaxInterval)
				{
					AddErrorLocalised("MinInterval", "StampWorkBankItem.Validation.Timings.MinILessThanMaxI");
				}
				else if (MinInterval < 1)
				{
					AddErrorLocalised("MinInterval", "StampWorkBankItem.Validation.Timings.MIGraterThanZero");
				}
                else if (ScheduleDecision != null && MinInterval > (ScheduleDecision.PlanningHorizon / 2))
                {
					AddErrorLocalised("MinInterval", "Schedule.Validation.ScheduleTask.MIMustBeHalfOfH");
				}

				if (MaxInterval < 1)
				{
					AddErrorLocalised("MaxInterval", "Schedule.Validation.ScheduleTask.MaxIMustBeGraterThanZero");
				}
				else if ((MaxIntervalConstraint != null && MaxInterval > MaxIntervalConstraint))
				{
					AddErrorLocalised("MaxInterval", "Schedule.Validation.ScheduleTask.MaxIMustBeLessThanMaxIC");
				}
				else if (MaxInterval - MinInterval > 75)
				{
					AddErrorLocalised("MinInterval", TranslationManager.GetTranslation("Schedule.Validation.ScheduleTask.MinIntervalShdBeLML") + " " + 75);
				}

				// An out-of-range current interval is an error for the task's own data and only a
				// warning for feeder data. CurrentIntervalIsEditable is false for feeder tasks, so
				// their value cannot be changed from here.
				if (CurrentInterval != null && CurrentInterval > MaxInterval)
				{
					if (!HasFeederStudy)
					{
						AddErrorLocalised("MaxInterval", "Schedule.Validation.ScheduleTask.MaxIMustBeGraterThanMaxCI");
					}
					else
					{
						AddWarning("MaxInterval", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.MaxIIsLCurrentI"));
					}
				}
				else if (CurrentInterval != null && CurrentInterval < MinInterval)
				{
					if (!HasFeederStudy)
					{
						AddErrorLocalised("MinInterval", "Schedule.Validation.ScheduleTask.MaxILECurrentI");
					}
					else
					{
						AddWarning("MinInterval", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.MinIIsGCurrentI"));
					}
				}
			}

			if (IsOneOff || HasInitialEvent || HasCyclicDependentFirstEvent)
			{
				// Only tasks that are cyclic and have an independent first event get the
				// first-event bounds from GetInitialTimingMin and GetInitialTimingMax. For
				// example, Min 4, Max 10 and 3 intervals before start give the range 2 to 8.
				if (HasInitialEvent && !IsOneOff && !HasCyclicDependentFirstEvent)
				{
					int minInitialTiming = GetInitialTimingMin();
					int maxInitialTiming = GetInitialTimingMax();
					if (EarliestUpgrade > maxInitialTiming || EarliestUpgrade < minInitialTiming)
					{
						AddErrorLocalised("EarliestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMinRange", false, minInitialTiming, maxInitialTiming);
					}

					if (LatestUpgrade > maxInitialTiming || LatestUpgrade < minInitialTiming)
					{
						AddErrorLocalised("LatestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMaxRange", false, minInitialTiming, maxInitialTiming);
					}
				}

				// The preferred first-event timing must lie between EarliestUpgrade and
				// LatestUpgrade. Above the top gives one message, and below the bottom gives
				// another.
				if (PreferredInitialEventTiming != null && PreferredInitialEventTiming > LatestUpgrade)
				{
					AddErrorLocalised("PreferredInitialEventTiming", "StampWorkBankItem.Validation.Timings.NextDueRange");
				}
				else if (PreferredInitialEventTiming != null && PreferredInitialEventTiming < EarliestUpgrade)
				{
					AddErrorLocalised("PreferredInitialEventTiming", "Schedule.Validation.ScheduleTask.NextDuePTMustBeInRange");
				}

				if (EarliestUpgrade > LatestUpgrade)
				{
					AddErrorLocalised("EarliestUpgrade", "StampWorkBankItem.Validation.Timings.NextminlessNextMax");
				}
				else if (EarliestUpgrade < 0)
				{
					AddErrorLocalised("EarliestUpgrade", "StampWorkBankItem.Validation.Timings.NextDueMingtZero");
				}
                else if (ScheduleDecision != null && EarliestUpgrade > (ScheduleDecision.PlanningHorizon / 2))
                {
					AddErrorLocalised("EarliestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMinMustBeInFirstHfOfHorizon");
				}

				if (LatestUpgrade < 0)
				{
					AddErrorLocalised("LatestUpgrade", "StampWorkBankItem.Validation.Timings.NextDueMaxgtZero");
				}
				else if (ScheduleDecision != null && LatestUpgrade > (ScheduleDecision.PlanningHorizon / 2))
				{
					AddErrorLocalised("LatestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMaxMustBeInFirstHfOfHorizon");
				}
				else if (MaxInitialEventTimingConstraint != null && LatestUpgrade > MaxInitialEventTimingConstraint.Value)
				{
					AddErrorLocalised("LatestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMaxMustBeLENextDueMaxConstraint");
				}

				// Error or warning depends on HasFeederStudy, for the same reason as the
				// current-interval check above.
				if (CurrentInitialEventTiming != null && CurrentInitialEventTiming > LatestUpgrade)
				{
					if (!HasFeederStudy)
					{
						AddErrorLocalised("LatestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMaxMustBeGENextDueCurrent");
					}
					else
					{
						AddWarning("LatestUpgrade", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.NextDueMaxMustBeLNextDueCurrent"));
					}
				}
				else if (CurrentInitialEventTiming != null && CurrentInitialEventTiming < EarliestUpgrade)
				{
					if (!HasFeederStudy)
					{
						AddErrorLocalised("EarliestUpgrade", "Schedule.Validation.ScheduleTask.NextDueMinMustBeLENextDueCurrent");
					}
					else
					{
						AddWarning("EarliestUpgrade", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.NextDueMinMustBeGNextDueCurrent"));
					}
				}
			}

			// Feeder tasks take these values from the feeder, so the required-field and sign
			// checks apply only to the task's own data.
			if (!HasFeederStudy)
			{
				if (string.IsNullOrWhiteSpace(AssetGroupID))
				{
					AddErrorLocalised("AssetGroupID", "Schedule.Validation.ScheduleTask.AssetGroupIsMust");
				}

				if (string.IsNullOrWhiteSpace(PlannedTaskName))
				{
					AddErrorLocalised("PlannedTaskName", "Schedule.Validation.ScheduleTask.PlannedTaskIsMust");
				}

				if (ShutdownDuration < 0)
				{
					AddErrorLocalised("ShutdownDuration", "Schedule.Validation.ScheduleTask.ShutdownDurMustBeGEZero");
				}

				if (ShutdownDurationTask < 0)
				{
					AddErrorLocalised("ShutdownDurationTask", "Schedule.Validation.ScheduleTask.ShutdownDurForTaskMustBeGEZero");
				}

				if (ConsequencesOfDelay != null && ConsequencesOfDelay < 0)
				{
					AddErrorLocalised("ConsequencesOfDelay", "Schedule.Validation.ScheduleTask.ConsequencesOfDelayMustBeGEZero");
				}

				// Tasks with a first event must have a preferred timing of 0 or more. Purely
				// cyclic tasks must have a preferred interval of 1 or more.
				if (IsOneOff || HasInitialEvent || HasCyclicDependentFirstEvent)
				{
					if (PreferredInitialEventTiming == null)
					{
						AddErrorLocalised("PreferredInitialEventTiming", "Schedule.Validation.ScheduleTask.NextDuePTIsMust");
					}
					else if (PreferredInitialEventTiming < 0)
					{
						AddErrorLocalised("PreferredInitialEventTiming", "Schedule.Validation.ScheduleTask.NextDuePTMustBeGEZero");
					}

					if (CurrentInitialEventTiming != null && CurrentInitialEventTiming < 0)
					{
						AddErrorLocalised("CurrentInitialEventTiming", "Schedule.Validation.ScheduleTask.NextDueCTMustBeGEZero");
					}

					if (MaxInitialEventTimingConstraint != null && MaxInitialEventTimingConstraint.Value < 0)
					{
						AddErrorLocalised("MaxInitialEventTimingConstraint", "Schedule.Validation.ScheduleTask.NextDueMaxTCMustBeGEZero");
					}
				}
				else
				{
					if (PreferredInterval == null)
					{
						AddErrorLocalised("PreferredInterval", "Schedule.Validation.ScheduleTask.PIIsMust");
					}
					else if (PreferredInterval < 1)
					{
						AddErrorLocalised("PreferredInterval", "Schedule.Validation.ScheduleTask.PIMustBeGEOne");
					}

					if (CurrentInterval != null && CurrentInterval < 1)
					{
						AddErrorLocalised("CurrentInterval", "Schedule.Validation.ScheduleTask.CurrentIntervalGEOne");
					}

					if (MaxIntervalConstraint != null && MaxIntervalConstraint < 1)
					{
						AddErrorLocalised("MaxIntervalConstraint", "Schedule.Validation.ScheduleTask.MaxIntervalConstraintGEOne");
					}
				}
			}

			if (DateLastDone != null && ScheduleDecision != null && ScheduleDecision.ScheduleStartDate != null)
			{
				if (DateLastDone.Value > ScheduleDecision.ScheduleStartDate.Value)
				{
					AddWarning("DateLastDone", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.LastDoneDtIsAfterSheduleStDt"));
				}
			}

			// These warnings report differences between feeder and schedule settings: opportunity
			// interval, discount rate, time units and currency. None of them blocks the
			// calculation.
			if (HasFeederStudy)
			{
				if (FeederDecisionVersion is IScheduleFeeder)
				{
					IScheduleFeeder isf = FeederDecisionVersion as IScheduleFeeder;
					if (isf.ScheduleFeederHasOpportunityInterval)
					{
						AddWarning("ScheduleTask", TranslationManager.GetTranslation("StampWorkBankItem.Validation.Header.ExistingTTIgnored"));
					}

					if (isf.ScheduleFeederHasADiscountRate && ScheduleDecision != null)
					{
						if (isf.ScheduleDiscountRatePercentPerYear != ScheduleDecision.DiscountRatePercentPerYear)
						{
							AddWarning("ScheduleTask", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.DDiscountIsOverridenSheduleDiscountRate"));
						}
					}

					if (ScheduleDecision != null)
					{
						if (isf.ScheduleCustomTimeUnitsPerYear != ScheduleDecision.CustomTimeUnitsPerYear)
						{
							AddWarning("ScheduleTask", TranslationManager.GetTranslation("StampWorkBankItem.Validation.Header.ImportedTUdiffers"));
						}
					}

					if (ScheduleDecision != null)
					{
						if (isf.ScheduleCurrencyUnit != ScheduleDecision.DefaultCurrencySymbol)
						{
							AddWarning("ScheduleTask", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.ImportedCurrencyDiff"));
						}
					}
				}

				if (FeederDecisionVersion is InspectionDecision)
				{
					InspectionDecision id = FeederDecisionVersion as InspectionDecision;
					// Expects a selected inspection study. The warning fires when the study's
					// monitoring measures more assets than the task holds, which CalculateTask
					// handles by capping that count.
					InspectionStudy fpStudy = id.SelectedInspectionStudy;
					if (fpStudy.HasMonitoringToPredictFailure && fpStudy.FailurePrediction.MeasurementNumberOfAssets > NumberOfAssets)
					{
						AddWarning("ScheduleTask", TranslationManager.GetTranslation("Schedule.Warning.ScheduleTask.ITHasMoreAssetThanTask"));
					}
				}
			}

			// Calls OnPropertyChanged with invalidatesCalculation false, so refreshing the warning
			// and validity bindings never resets schedule results.
			OnPropertyChanged("HasWarnings", true, false, false);
			OnPropertyChanged("ValidationWarnings", true, false, false);
			OnPropertyChanged("IsValid", false, false, false);
		}

		/// <summary>
		/// Gives MaxInterval minus the intervals already elapsed before the start, plus 1, floored
		/// at 0. For example, Max 10 with 3 before start gives 8, and 12 before start gives 0.
		/// Without an owner nothing is subtracted.
		/// </summary>
		internal int GetInitialTimingMax()
		{
			return Math.Max(0, MaxInterval - (ScheduleDecision?.GetIntervalsBeforeStart(this) ?? 0) + 1);
		}

		/// <summary>
		/// Same formula with MinInterval. For example, Min 4 with 3 before start gives 2.
		/// </summary>
		internal int GetInitialTimingMin()
		{
			return Math.Max(0, MinInterval - (ScheduleDecision?.GetIntervalsBeforeStart(this) ?? 0) + 1);
		}

		/// <summary>
		/// Created lazily over the XPO association member "FeederResults" and reused afterwards.
		/// CalculateTask fills it, and ConsequencesOfDelay and GetCandidateTaskInfo look entries up
		/// in it by interval and tag.
		/// </summary>
		[Association(typeof(ScheduleTaskFeederResultEntry))]
		public MTXPAssociationList<ScheduleTaskFeederResultEntry> FeederResults
		{
			get
			{
				if (feederResults == null)
				{
					feederResults = new MTXPAssociationList<ScheduleTaskFeederResultEntry>(Session, this, ClassInfo.GetMember("FeederResults"));
				}
				return feederResults;
			}
		}

		MTXPAssociationList<ScheduleTaskFeederResultEntry> feederResults;

		/// <summary>
		/// Keeps at most one entry per interval and tag. For example, adding interval 3 tagged "N"
		/// replaces an existing 3/"N" entry but keeps 3/"C", while an entry with a null tag
		/// replaces every interval-3 entry.
		/// </summary>
		private void AddFeederTaskResult(ScheduleTaskFeederResultEntry entry)
		{
			// Look for dupes and delete them before adding
			// Must ToList otherwise it raises 'collection modified' errors
			foreach (ScheduleTaskFeederResultEntry tr in FeederResults.Where(tr =>
			{
				//Only flag as dupe if the intervals and tags match, if a tag has been assigned. 
				return tr.Interval == entry.Interval &&
						(entry.Tag == null || tr.Tag == entry.Tag);
			}).ToList())
			{
				// Each duplicate is removed from the list and deleted, so the replaced entry is
				// gone from the session as well.
				if (tr != null)
				{
					FeederResults.Remove(tr);
					tr.Delete();
				}
			}

			FeederResults.Add(entry);
		}

		/// <summary>
		/// Rebuilds the per-interval costs for the task's type. With clearOldResults false, entries
		/// outside the new range remain, and only matching interval and tag pairs are replaced.
		/// </summary>
		public void CalculateTask(bool clearOldResults)
		{
			// Delete all old results first
			if (clearOldResults)
			{
				// Deletes from the last entry to the first, so the loop still works if deleting an
				// entry also drops it from the list.
				for (int i = FeederResults.Count - 1; i >= 0; i--)
				{
					FeederResults[i].Delete();
				}
			}

			switch (TaskType)
			{
				case ScheduleTaskType.Schedule:
					// Schedule tasks get all-zero entries for every interval from MinInterval to
					// MaxInterval inclusive.
					for (int i = MinInterval; i <= MaxInterval; i++)
					{
						ScheduleTaskFeederResultEntry result = new ScheduleTaskFeederResultEntry(Session, i, 0, 0, 0, 0, 0, 0, 0);
						AddFeederTaskResult(result);
					}
					break;
				// OneOff tasks get one entry per effective first-event period, with the delay cost
				// times the asset count in two of the value slots. For example, Earliest 3 and
				// Latest 5 with a delay of 50 and 2 assets give periods 2 to 4, each holding 100.
				case ScheduleTaskType.OneOff:
					double oneOffDelayCost = ConsequencesOfDelay ?? 0;
					for (int i = EarliestUpgradeEffectivePeriod; i <= LatestUpgradeEffectivePeriod; i++)
					{
						ScheduleTaskFeederResultEntry result = new ScheduleTaskFeederResultEntry(Session, i, 0, 0, 0, 0, (oneOffDelayCost * NumberOfAssets), 0, (oneOffDelayCost * NumberOfAssets));
						AddFeederTaskResult(result);
					}
					break;
				// Covers MinInterval to MaxInterval + 1. Cost grows by one step of delay cost per
				// interval from PreferredInterval on. For example, Min 2, Max 6, Preferred 4,
				// delay 10 and 1 asset give 0, 0, 10, 20, 30, 40. With no preferred interval every
				// entry is zero.
				case ScheduleTaskType.CyclicManual:
					int idx = 0;
					double cyclicDelayCost = ConsequencesOfDelay ?? 0;
					for (int i = MinInterval; i <= MaxInterval + 1; i++)
					{
						ScheduleTaskFeederResultEntry result;
						if (PreferredInterval != null && i >= PreferredInterval)
						{
							idx++;
							result = new ScheduleTaskFeederResultEntry(Session, i, 0, 0, 0, 0, (idx * cyclicDelayCost * NumberOfAssets), 0, (idx * cyclicDelayCost * NumberOfAssets));
						}
						else
						{
							result = new ScheduleTaskFeederResultEntry(Session, i, 0, 0, 0, 0, 0, 0, 0);
						}

						AddFeederTaskResult(result);
					}
					break;
				case ScheduleTaskType.ChangeEvaluator:
					ChangeEvaluatorStudy ces = (FeederDecisionVersion as ChangeEvaluatorDecision).SelectedChangeEvaluatorStudy;
					// The study itself is used here, not a clone, so SetLoaded(false) and the
					// calculation act on the selected study.
					ces.SetLoaded(false);
					double downtimeCost = ces.DowntimeCost.Total.Expected;
					ChangeEvaluatorCalc cesCalc = ChangeEvaluatorStudy.GetCalcStructure(ces, SampleRangeValueType.Expected, SampleRangeValueType.Expected, ces.ApprovalType,
						ces.ApprovalThreshold, 0, true, true);
					// The study stores its rate as a percentage, and the calculation takes a
					// fraction: 8 becomes 0.08.
					cesCalc.DiscountRatePerYear = ces.DiscountRatePercentPerYear / 100;
					// Spreads the whole benefit over the schedule's time units per year. For
					// example, a benefit of 1200 with rate 1, 2 assets and 12 units per year gives
					// 200 per period. Without an owner the divisor is 1.
					double cesTotalBenefit = (CurrencyRate * cesCalc.Calculate().TotalBenefit * NumberOfAssets) / (ScheduleDecision?.CustomTimeUnitsPerYear ?? 1);
					for (int i = EarliestUpgradeEffectivePeriod; i <= LatestUpgradeEffectivePeriod; i++)
					{
						ScheduleTaskFeederResultEntry result = new ScheduleTaskFeederResultEntry(Session, i, cesTotalBenefit, 0, downtimeCost, 0, 0, 0, cesTotalBenefit);
						AddFeederTaskResult(result);
					}
					break;
				case ScheduleTaskType.Inspection:
					InspectionStudy ist = (FeederDecisionVersion as InspectionDecision).SelectedInspectionStudy;

					InspectionStudyS istS = InspectionStudy.GetCalcStructure(ist, ALVERO.SALVO.Common.SensitivityTypeEnum.None, ALVERO.SALVO.Common.SampleRangeValueType.Expected, null);

					// Zeroes the direct, penalty and downtime penalty curves on the calculation
					// structure only. The planned cost and the study's own downtime penalty are
					// passed to each entry's constructor below.
					istS.DirectCostsCurve = new CostsCurve2(0);
					istS.PenaltyCostsCurve = new CostsCurve2(0);
					istS.DowntimePenaltyCostsCurve = new DowntimeCostsCurve2(false, new CostsCurve2(0), new CostsCurve2(0), null);
					istS.OpportunityInterval = null;

					// Feeds the calculation in task time units. For example, Min 2, Max 6 and a
					// multiplier of 3 start it at 6 with steps of 3 and request 6 intervals, one
					// more than the range, so MaxInterval + 1 is reached.
					istS.CalculationStartInterval = MinInterval * TimeMultiplierScheduleToTask;
					istS.CalculationIntervalStep = TimeMultiplierScheduleToTask;
					istS.NumberOfIntervals = (MaxInterval - MinInterval + 2);

					// Scales results from the monitored asset count to the task's count. For
					// example, 4 measured and 10 in the task give 2.5. With 12 measured and 10 in
					// the task, the factor is 1 and the measurement count is capped at 10. Without
					// monitoring the factor is the task's asset count.
					double fpNumberOfAssets = ist.HasMonitoringToPredictFailure ? ist.FailurePrediction.MeasurementNumberOfAssets : 1;
					if (fpNumberOfAssets > NumberOfAssets)
					{
						fpNumberOfAssets = 1;
						if (ist.HasMonitoringToPredictFailure && ist.FailurePrediction.MeasurementNumberOfAssets > NumberOfAssets)
						{
							istS.FailurePrediction.MeasurementNumberOfAssets = NumberOfAssets;
						}
					}
					else
					{
						fpNumberOfAssets = NumberOfAssets / fpNumberOfAssets;
					}

					InspectionCalc ic = new InspectionCalc(istS);
					foreach (InspectionResultsEntryS resultS in ic.Calculate(false))
					{
						// Each calculated row becomes one entry. The constructor receives the
						// task's PlannedCost, the study's downtime penalty, the currency rate, the
						// time multiplier and the asset factor.
						ScheduleTaskFeederResultEntry result = new ScheduleTaskFeederResultEntry(Session, PlannedCost, ist.DowntimePenaltyCosts.Total.Expected, resultS, CurrencyRate, TimeMultiplierScheduleToTask, fpNumberOfAssets);
						AddFeederTaskResult(result);
					}
					break;
				case ScheduleTaskType.Maintenance:
					MaintenanceDecision md = FeederDecisionVersion as MaintenanceDecision;
					MaintenanceStudy mStudy = md.SelectedMaintenanceStudy;
					// The study is cloned into the default session inside a transaction, and that
					// transaction is rolled back at the end, also when the calculation throws, so the
					// clone and its results are never committed. The rollback ends whatever
					// transaction is open on that session, including one that was already open
					// before this method.
					if (!XpoDefault.Session.InTransaction)
					{
						XpoDefault.Session.BeginTransaction();
					}
					try
					{
						// Works on a clone in the default session, so the cost changes below never
						// reach the user's study.
						MaintenanceStudy ms = (MaintenanceStudy)mStudy.Clone(XpoDefault.Session);
						ms.calculating = true;
						ms.PenaltyCosts.Cost = new LumpSum(XpoDefault.Session, 0);
						ms.DowntimePenaltyCosts.Duration.Cost = new LumpSum(XpoDefault.Session, 0);
						ms.PenaltyCosts.CostType = CostsTypeEnum.LumpSum;
						ms.DowntimePenaltyCosts.Duration.CostType = CostsTypeEnum.LumpSum;
						ms.OpportunityInterval = null;
						// Uses the same start, step and count as the Inspection branch, so both
						// produce entries for MinInterval through MaxInterval + 1.
						ms.CalculationStartInterval = MinInterval * TimeMultiplierScheduleToTask;
						ms.CalculationIntervalStep = TimeMultiplierScheduleToTask;
						ms.NumberOfIntervals = Convert.ToUInt32(MaxInterval - MinInterval + 2);
						MaintenanceResults msr = ms.CalculateInternal(null, false, 0);
						msr.IsLoaded = true;
						// The first pass keeps full costs and records Total times Interval for
						// each schedule interval. The first row mapped to an interval wins. The
						// second pass zeroes direct costs, and the difference between the two
						// passes is the direct part.
						Dictionary<int, double> directCostValues = new Dictionary<int, double>();
						foreach (MaintenanceResultsEntry result in msr.Results)
						{
							if (result.ResultsType == MaintenanceResultsTypeEnum.Basic)
							{
								int interval = CommonUtilities.ConvertToInt(result.Interval / TimeMultiplierScheduleToTask, 0, false);
								if (!directCostValues.ContainsKey(interval))
								{
									directCostValues.Add(interval, (result.Total.Expected * result.Interval));
								}
							}
						}

						ms.DirectCosts.Cost = new LumpSum(XpoDefault.Session, 0);
						ms.DirectCosts.CostType = CostsTypeEnum.LumpSum;
						// Second pass with direct costs set to a zero lump sum. For example, 300
						// in the first pass and 240 here give a direct value of 60, before the
						// currency rate and asset count are applied.
						MaintenanceResults results = ms.CalculateInternal(null, false, 0);
						results.IsLoaded = true;
						foreach (MaintenanceResultsEntry result in results.Results)
						{
							if (result.ResultsType == MaintenanceResultsTypeEnum.Basic)
							{
								int interval = CommonUtilities.ConvertToInt(result.Interval / TimeMultiplierScheduleToTask, 0, false);
								ScheduleTaskFeederResultEntry taskResult = new ScheduleTaskFeederResultEntry(Session);
								taskResult.Interval = interval;
								// Per-period costs are multiplied by the time multiplier, while
								// Direct is not, because it is built from totals that have already
								// been multiplied by the interval.
								taskResult.Risked = result.RiskAndReliabilityTotal.Expected * CurrencyRate * NumberOfAssets * TimeMultiplierScheduleToTask;
								taskResult.Operating = result.OperatingCosts.Expected * CurrencyRate * NumberOfAssets * TimeMultiplierScheduleToTask;
								taskResult.Performance = result.FallingPerformanceCosts.Expected * CurrencyRate * NumberOfAssets * TimeMultiplierScheduleToTask;
								taskResult.Amortised = result.ProlongationCosts.Expected * CurrencyRate * NumberOfAssets * TimeMultiplierScheduleToTask;
								taskResult.Direct = (directCostValues[interval] - (result.Total.Expected * result.Interval)) * CurrencyRate * NumberOfAssets;
								taskResult.Penalty = 0;
								taskResult.Total = taskResult.Direct + taskResult.Risked + taskResult.Operating + taskResult.Performance + taskResult.Amortised;
								// Reads the downtime penalty from the original study rather than
								// from the clone, since the clone's downtime penalty cost was set
								// to zero above.
								taskResult.DowntimePlanned = mStudy.DowntimePenaltyCosts.Total.Expected * NumberOfAssets;
								AddFeederTaskResult(taskResult);
							}
						}
						// Deletes both result sets before the rollback in the finally block ends
						// the transaction.
						msr.Delete();
						results.Delete();
					}
					finally
					{
						XpoDefault.Session.RollbackTransaction();
					}
					break;
				case ScheduleTaskType.Lifespan:
					LifespanDecision ld = FeederDecisionVersion as LifespanDecision;
					LifespanStudy lStudy = ld.SelectedLifespanStudy;
					if (!XpoDefault.Session.InTransaction)
					{
						XpoDefault.Session.BeginTransaction();
					}
					try
					{
						// Follows the same clone and rollback pattern as the Maintenance branch.
						// The discount rate of 0.1 and the interval settings are applied to the
						// clone only.
						LifespanStudy ls = (LifespanStudy)lStudy.Clone(XpoDefault.Session, null);
						// Calculate new asset for first set of costs
						ls.calculating = true;
						ls.OpportunityInterval = null;
						ls.NewAsset.CalculateStartPeriod = MinInterval * TimeMultiplierScheduleToTask;
						ls.NewAsset.CalculateInterval = TimeMultiplierScheduleToTask;
						ls.NumberOfIntervals = Convert.ToUInt32(MaxInterval - MinInterval + 2);
						ls.DiscountRatePercentPerYear = 0.1;
						LifespanResults lsr = ls.CalculateNewAssetInternal(null, false, true);
						lsr.IsLoaded = true;
						// The first pass records direct and penalty cost for each schedule
						// interval, and the first row per interval wins. The second pass zeroes
						// those costs, and each entry adds the recorded values back to its scaled
						// total.
						Dictionary<int, double> directCostValues = new Dictionary<int, double>();
						Dictionary<int, double> penaltyCostValues = new Dictionary<int, double>();
						foreach (LifespanResultsEntry result in lsr.Results)
						{
							int interval = CommonUtilities.ConvertToInt(result.Interval / TimeMultiplierScheduleToTask, 0, false);
							if (!directCostValues.ContainsKey(interval))
							{
								directCostValues.Add(interval, result.DirectCost.Expected);
							}
							if (!penaltyCostValues.ContainsKey(interval))
							{
								penaltyCostValues.Add(interval, result.PenaltyCost.Expected);
							}
						}

						// Calculate new asset for second set of costs					
						ls.NewAsset.DirectCosts.Cost = new LumpSum(XpoDefault.Session, 0);
						ls.NewAsset.DirectCosts.CostType = CostsTypeEnum.LumpSum;
						ls.NewAsset.PenaltyCosts.Cost = new LumpSum(XpoDefault.Session, 0);
						ls.NewAsset.PenaltyCosts.CostType = CostsTypeEnum.LumpSum;
						ls.NewAsset.DowntimePenaltyCosts.Duration.Cost = new LumpSum(XpoDefault.Session, 0);
						ls.NewAsset.DowntimePenaltyCosts.Duration.CostType = CostsTypeEnum.LumpSum;
						LifespanResults lr = ls.CalculateNewAssetInternal(null, false, true);
						lr.IsLoaded = true;
						foreach (LifespanCyclicResultsEntry result in lr.Results)
						{
							int interval = CommonUtilities.ConvertToInt(result.Interval / TimeMultiplierScheduleToTask, 0, false);
							ScheduleTaskFeederResultEntry taskResult = new ScheduleTaskFeederResultEntry(Session);
							taskResult.Interval = interval;
							// The "N" tag marks entries from this new-asset pass.
							// ConsequencesOfDelay and GetCandidateTaskInfo filter Lifespan entries
							// on it.
							taskResult.Tag = "N";
							taskResult.Risked = result.RiskAndReliabilityTotal.Expected * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							taskResult.Direct = directCostValues[interval] * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							taskResult.Penalty = penaltyCostValues[interval] * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							taskResult.Operating = result.OperatingCostTotal.Expected * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							taskResult.Performance = result.FallingPerformanceCost.Expected * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							taskResult.Total = (result.Total.Expected * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets) + taskResult.Penalty + taskResult.Direct;
							// PVInfinity is stored as calculated, without the currency rate,
							// multiplier or asset count that the other values receive.
							taskResult.PVInfinity = result.PVInfinityCyclic.Expected;

							taskResult.DowntimePlanned = lStudy.NewAsset.DowntimePenaltyCosts.Total.Expected * NumberOfAssets;

							taskResult.EndOfLife = result.EndOfLifeCost.Expected * CurrencyRate * TimeMultiplierScheduleToTask * NumberOfAssets;
							AddFeederTaskResult(taskResult);
						}

						lsr.Delete();
						lr.Delete();
						// A current asset adds a second set of entries tagged "C" over the
						// first-event periods. GetCandidateTaskInfo reads them as the
						// cyclic-dependent first-event costs.
						if (ls.HasCurrentAsset)
						{
							ls.CurrentAsset.CalculateStartPeriod = EarliestUpgradeEffectivePeriod * TimeMultiplierScheduleToTask;
							ls.CurrentAsset.CalculateInterval = TimeMultiplierScheduleToTask;
							ls.NumberOfIntervals = Convert.ToUInt32(LatestUpgradeEffectivePeriod - EarliestUpgrade + 2);
							ls.DiscountRatePercentPerYear = 0.1;
							ls.calculating = true;
							LifespanPreCyclicResults lsrr = ls.CalculateCurrentAssetInternal(new SampleRangeCalc(0), new double?(0), null, null, null, false, true);
							lsrr.IsLoaded = true;
							foreach (LifespanPreCyclicResultsEntry result in lsrr.Results)
							{
								int interval = CommonUtilities.ConvertToInt(result.Interval / TimeMultiplierScheduleToTask, 0, false);
								// Costs are divided by the interval to give per-period values,
								// with interval 0 mapped to 1 to avoid dividing by zero. For
								// example, interval 4, risk 200, rate 1 and 2 assets give 100.
								int intervalmod = (interval == 0) ? 1 : interval;
								ScheduleTaskFeederResultEntry taskResult = new ScheduleTaskFeederResultEntry(Session);
								taskResult.Interval = interval;
								taskResult.Tag = "C";
								// Taken from the original study's new-asset direct cost curve at 0
								// plus its one-off costs. This value is not scaled by the currency
								// rate or the asset count.
								taskResult.Direct = lStudy.NewAsset.DirectCosts.Curve.YValueSensitive(0).Expected + lStudy.GetOneOffCostsTotal().Expected;
								taskResult.Risked = result.RiskAndReliabilityTotal.Expected * CurrencyRate * Convert.ToDouble(NumberOfAssets) / intervalmod;
								taskResult.Operating = result.OperatingCostTotal.Expected * CurrencyRate * Convert.ToDouble(NumberOfAssets) / intervalmod;
								taskResult.Performance = result.FallingPerformanceCost.Expected * CurrencyRate * Convert.ToDouble(NumberOfAssets) / intervalmod;
								taskResult.EndOfLife = result.EndOfLifeCost.Expected * CurrencyRate * NumberOfAssets;
								taskResult.DowntimePlanned = 0;
								AddFeederTaskResult(taskResult);
							}
						}
					}
					finally
					{
						XpoDefault.Session.RollbackTransaction();
					}
					break;
			}

			// Every calculation path for feeder tasks ends by dropping the cached delay cost, so
			// the next read recomputes it from the new entries.
			if (HasFeederStudy)
			{
				// Force recalculation of Consequences of Delay.
				consequencesOfDelay = null;
				OnPropertyChanged("ConsequencesOfDelay", true, false, false, false, false);
			}
		}

		/// <summary>
		/// Gives 0 for one-off tasks, tasks with a cyclic-dependent first event, and tasks without
		/// an owner. Otherwise the owner does the count.
		/// </summary>
		public int GetIntervalsBeforeStart()
		{
			if (IsOneOff || HasCyclicDependentFirstEvent || ScheduleDecision == null)
			{
				return 0;
			}

			return ScheduleDecision.GetIntervalsBeforeStart(this);
		}

		public ScheduleCandidateTaskInfo GetCandidateTaskInfo(ScheduleSeedCandidateTimingEnum timingType)
		{
			// Falls back to MaxInterval when no preferred interval is set.
			int inputPreferredInterval = PreferredInterval != null ? PreferredInterval.Value : MaxInterval;
			int taskTiming = 1;
			int taskInitialEventTiming = 1;
			switch (timingType)
			{
				// Preferred timing tries Preferred, then Current, then MaxIntervalConstraint, then
				// MaxInterval. The first-event timing follows the same order, ending at
				// LatestUpgrade. The Current case swaps the first two steps.
				case ScheduleSeedCandidateTimingEnum.Preferred:
					if (PreferredInterval != null)
						taskTiming = PreferredInterval.Value;
					else if (CurrentInterval != null)
						taskTiming = CurrentInterval.Value;
					else if (MaxIntervalConstraint != null)
						taskTiming = MaxIntervalConstraint.Value;
					else
						taskTiming = MaxInterval;
					if (HasInitialEvent || IsOneOff || HasCyclicDependentFirstEvent)
					{
						if (PreferredInitialEventTiming != null)
							taskInitialEventTiming = PreferredInitialEventTiming.Value;
						else if (CurrentInitialEventTiming != null)
							taskInitialEventTiming = CurrentInitialEventTiming.Value;
						else if (MaxInitialEventTimingConstraint != null)
							taskInitialEventTiming = MaxInitialEventTimingConstraint.Value;
						else
							taskInitialEventTiming = LatestUpgrade;
					}
					break;
				case ScheduleSeedCandidateTimingEnum.Current:
					if (CurrentInterval != null)
						taskTiming = CurrentInterval.Value;
					else if (PreferredInterval != null)
						taskTiming = PreferredInterval.Value;
					else if (MaxIntervalConstraint != null)
						taskTiming = MaxIntervalConstraint.Value;
					else
						taskTiming = MaxInterval;
					if (HasInitialEvent || IsOneOff || HasCyclicDependentFirstEvent)
					{
						if (CurrentInitialEventTiming != null)
							taskInitialEventTiming = CurrentInitialEventTiming.Value;
						else if (PreferredInitialEventTiming != null)
							taskInitialEventTiming = PreferredInitialEventTiming.Value;
						else if (MaxInitialEventTimingConstraint != null)
							taskInitialEventTiming = MaxInitialEventTimingConstraint.Value;
						else
							taskInitialEventTiming = LatestUpgrade;
					}
					break;
				case ScheduleSeedCandidateTimingEnum.Min:
					taskTiming = MinInterval;
					if (HasInitialEvent || IsOneOff || HasCyclicDependentFirstEvent)
						taskInitialEventTiming = EarliestUpgrade;
					break;
				case ScheduleSeedCandidateTimingEnum.Max:
				default:
					taskTiming = MaxInterval;
					if (HasInitialEvent || IsOneOff || HasCyclicDependentFirstEvent)
						taskInitialEventTiming = LatestUpgrade;
					break;
			}

			// Converts the one-based first-event timing to a zero-based period, floored at 0.
			// Tasks without a first event keep the starting 1 and end up at 0.
			taskInitialEventTiming -= 1;
			if (taskInitialEventTiming < 0)
				taskInitialEventTiming = 0;

			// Passes the effective (zero-based) first-event window, which matches the periods
			// CalculateTask used for its entries.
			return GetCandidateTaskInfo(MinInterval, MaxInterval, taskTiming, inputPreferredInterval, EarliestUpgradeEffectivePeriod, LatestUpgradeEffectivePeriod, taskInitialEventTiming);
		}

		public ScheduleCandidateTaskInfo GetCandidateTaskInfo(int minInterval, int maxInterval, int targetInterval, int inputPreferredInterval, int firstEventMinPeriod, int firstEventMaxPeriod, int firstEventTargetPeriod)
		{
			int taskMinInterval, taskMaxInterval;
			// One-off types use the first-event window as the candidate's own range. Cyclic types
			// use the interval bounds.
			if (TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator)
			{
				taskMinInterval = firstEventMinPeriod;
				taskMaxInterval = firstEventMaxPeriod;
			}
			else
			{
				taskMinInterval = minInterval;
				taskMaxInterval = maxInterval;
			}

			ScheduleCandidateTaskInfo sCandidateTaskInfo = new ScheduleCandidateTaskInfo(this, taskMinInterval, taskMaxInterval);
			sCandidateTaskInfo.IsAggregatedSchedule = TaskType == ScheduleTaskType.Schedule;
			sCandidateTaskInfo.IsManualCyclic = TaskType == ScheduleTaskType.CyclicManual;
			sCandidateTaskInfo.Channel = Group != null ? Group.Value : 0;
			sCandidateTaskInfo.DowntimeDuration = ShutdownDurationTask;
			sCandidateTaskInfo.HasCyclicIndependentFirstEvent = HasInitialEvent && !IsOneOff;
			// Starts false. The Lifespan current-asset block below turns it on and clears the
			// independent flag.
			sCandidateTaskInfo.HasCyclicDependentFirstEvent = false;
			sCandidateTaskInfo.InSeries = InSeriesInGroup;
			sCandidateTaskInfo.IsOneOff = IsOneOff;
			sCandidateTaskInfo.LastDoneIntervalsBeforeStart = GetIntervalsBeforeStart();
			sCandidateTaskInfo.MaxInterval = maxInterval;
			sCandidateTaskInfo.MinInterval = minInterval;
			sCandidateTaskInfo.TargetInterval = targetInterval;
			sCandidateTaskInfo.InputPreferredInterval = inputPreferredInterval;
			sCandidateTaskInfo.FirstEventMinPeriod = firstEventMinPeriod;
			sCandidateTaskInfo.FirstEventMaxPeriod = firstEventMaxPeriod;
			sCandidateTaskInfo.FirstEventTargetPeriod = firstEventTargetPeriod;
			sCandidateTaskInfo.IsPlannedDirectCostCapex = PlannedCostCapex;
			sCandidateTaskInfo.OverheadCost = OverheadCost;
			sCandidateTaskInfo.TotalCost = PlannedCost;

			// Ensure target intervals are within min and max intervals
			if (sCandidateTaskInfo.TargetInterval < sCandidateTaskInfo.MinInterval)
			{
				sCandidateTaskInfo.TargetInterval = sCandidateTaskInfo.MinInterval;
			}
			else if (sCandidateTaskInfo.TargetInterval > sCandidateTaskInfo.MaxInterval)
			{
				sCandidateTaskInfo.TargetInterval = sCandidateTaskInfo.MaxInterval;
			}

			if (sCandidateTaskInfo.FirstEventTargetPeriod < sCandidateTaskInfo.FirstEventMinPeriod)
			{
				sCandidateTaskInfo.FirstEventTargetPeriod = sCandidateTaskInfo.FirstEventMinPeriod;
			}
			else if (sCandidateTaskInfo.FirstEventTargetPeriod > sCandidateTaskInfo.FirstEventMaxPeriod)
			{
				sCandidateTaskInfo.FirstEventTargetPeriod = sCandidateTaskInfo.FirstEventMaxPeriod;
			}

			// Each per-period lookup expects CalculateTask to have made an entry for that period.
			// FirstOrDefault returns null for a missing period, and reading a value from it would
			// fail.
			if (TaskType == ScheduleTaskType.OneOff || TaskType == ScheduleTaskType.ChangeEvaluator)
			{
				for (int interval = firstEventMinPeriod; interval <= firstEventMaxPeriod; interval++)
				{
					switch (TaskType)
					{
						case ScheduleTaskType.OneOff:
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Performance, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Performance);
							// Planned direct cost per period is the planned cost less overhead,
							// times the asset count. For example, planned 100, overhead 20 and 3
							// assets give 240.
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, (PlannedCost - OverheadCost) * NumberOfAssets);
							break;
						case ScheduleTaskType.ChangeEvaluator:
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Risked, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Risked);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, (PlannedCost - OverheadCost) * NumberOfAssets);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDowntime, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).DowntimePlanned);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Operating, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Operating);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Performance, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Performance);
							break;
					}
				}
			}
			else
			{
				for (int interval = minInterval; interval <= maxInterval; interval++)
				{
					switch (TaskType)
					{
						case ScheduleTaskType.Inspection:
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Risked, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Risked);
							// The Inspection entry's Direct is multiplied by the interval, and
							// then overhead per asset is subtracted. For example, Direct 30 at
							// interval 4 with overhead 10 and 2 assets gives 120 - 20 = 100.
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, (FeederResults.FirstOrDefault(f => f.Interval == interval).Direct * interval) - OverheadCost * NumberOfAssets);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDowntime, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).DowntimePlanned);
							break;
						case ScheduleTaskType.Maintenance:
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Operating, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Operating);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Risked, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Risked);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Performance, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Performance);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Amortised, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Amortised);
							// Maintenance Direct already holds an interval total from
							// CalculateTask, so only the overhead is subtracted here.
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Direct - OverheadCost * NumberOfAssets);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDowntime, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).DowntimePlanned);
							break;
						case ScheduleTaskType.Lifespan:
							// Only "N" entries count for the cyclic costs. The "C" entries feed
							// the first-event costs below.
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Operating, interval, FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").Operating);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Risked, interval, FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").Risked);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Performance, interval, FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").Performance);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, (FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").Direct * interval) - OverheadCost * NumberOfAssets);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDowntime, interval, FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").DowntimePlanned);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.EndOfLife, interval, FeederResults.FirstOrDefault(f => f.Interval == interval && f.Tag == "N").EndOfLife * interval);

							break;
						case ScheduleTaskType.CyclicManual:
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.Performance, interval, FeederResults.FirstOrDefault(f => f.Interval == interval).Performance);
							sCandidateTaskInfo.AddIntervalCost(TaskCostTypeEnum.PlannedDirect, interval, (PlannedCost - OverheadCost) * NumberOfAssets);
							break;
					}

					// For Lifespan decisions with a current asset, the candidate becomes
					// cyclic-dependent, is treated as having no intervals before the start, and
					// takes first-event costs from the "C" entries.
					if (TaskType == ScheduleTaskType.Lifespan && (FeederDecisionVersion as LifespanDecision).HasCurrentAsset)
					{
						sCandidateTaskInfo.HasCyclicDependentFirstEvent = true;
						sCandidateTaskInfo.HasCyclicIndependentFirstEvent = false;
						sCandidateTaskInfo.LastDoneIntervalsBeforeStart = 0;
						for (int intervalC = firstEventMinPeriod; intervalC <= firstEventMaxPeriod; intervalC++)
						{
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.PlannedDirect, intervalC, 0, FeederResults.FirstOrDefault(f => f.Interval == intervalC && f.Tag == "C").Direct);
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.Risked, intervalC, 0, FeederResults.FirstOrDefault(f => f.Interval == intervalC && f.Tag == "C").Risked);
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.Operating, intervalC, 0, FeederResults.FirstOrDefault(f => f.Interval == intervalC && f.Tag == "C").Operating);
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.Performance, intervalC, 0, FeederResults.FirstOrDefault(f => f.Interval == intervalC && f.Tag == "C").Performance);
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.EndOfLife, intervalC, 0, FeederResults.FirstOrDefault(f => f.Interval == intervalC && f.Tag == "C").EndOfLife);
							// Planned downtime for the first event is always given as 0.
							sCandidateTaskInfo.AddCyclicDependentFirstEventIntervalCost(TaskCostTypeEnum.PlannedDowntime, intervalC, 0, 0);
						}

						LifespanDecision ld = FeederDecisionVersion as LifespanDecision;
						LifespanStudy ls = ld.SelectedLifespanStudy;
						double scheduleMult = ScheduleDecision?.CustomTimeUnitsPerYear ?? 1;
						// The inverse of TimeMultiplierScheduleToTask. For example, a schedule at
						// 4 units per year and a feeder at 12 give 1/3, so a refurbish point at 10
						// becomes floor(3.33) = period 3. Negative results are clamped to 0.
						double timeMultTaskToSchedule = scheduleMult / ld.ScheduleCustomTimeUnitsPerYear;
						sCandidateTaskInfo.HasSpecialEvent = true;
						sCandidateTaskInfo.SpecialEventPeriod = Convert.ToInt32(Math.Floor(ls.CurrentAsset.RefurbishTimePoint * timeMultTaskToSchedule));
						// The refurbish cost is taken as the study's expected value, not scaled by
						// the currency rate or the asset count.
						sCandidateTaskInfo.SpecialEventCost = ls.CurrentAsset.RefurbishCostAtTimePoint.Expected;
						if (sCandidateTaskInfo.SpecialEventPeriod < 0)
						{
							sCandidateTaskInfo.SpecialEventPeriod = 0;
						}
					}
				}
			}

			return sCandidateTaskInfo;
		}

		/// <summary>
		/// Selects which IScheduleFeeder member GetFeederStudyElement returns. OneOffOverhead has
		/// no case there, so asking for it gives null.
		/// </summary>
		private enum ScheduleTaskElementEnum
		{
			AssetGroupID,
			AssetGroupName,
			DecisionName,
			DecisionVersion,
			DecisionReference,
			PlannedTaskName,
			PlannedCost,
			ShutdownDuration,
			RestoreFailureCost,
			MinInterval,
			MaxInterval,
			PreferredInterval,
			CurrentInterval,
			MaxIntervalConstraint,
			OneOffCosts,
			OneOffOverhead,
			OneOffShutdownDuration,
			EarliestUpgrade,
			LatestUpgrade,
			CurrentInitialEventTiming,
			MaxInitialEventTimingConstraint,
		}

		/// <summary>
		/// Returns the feeder member boxed as object, or null when dv is null or is not an
		/// IScheduleFeeder. Callers unbox it to the exact type the feeder returns: double, int? or
		/// double?.
		/// </summary>
		private static object GetFeederStudyElement(ScheduleTaskElementEnum element, DecisionVersion dv)
		{
			if (dv is IScheduleFeeder)
			{
				IScheduleFeeder isf = dv as IScheduleFeeder;
				switch (element)
				{
					case ScheduleTaskElementEnum.AssetGroupID:
						return isf.ScheduleAssetGroupID;
					case ScheduleTaskElementEnum.AssetGroupName:
						return isf.ScheduleAssetGroupName;
					case ScheduleTaskElementEnum.DecisionName:
						return isf.ScheduleDecisionName;
					case ScheduleTaskElementEnum.DecisionVersion:
						return isf.ScheduleDecisionVersion;
					case ScheduleTaskElementEnum.DecisionReference:
						return isf.ScheduleDecisionReference;
					case ScheduleTaskElementEnum.PlannedTaskName:
						return isf.SchedulePlannedTaskName;
					case ScheduleTaskElementEnum.PlannedCost:
						return isf.SchedulePlannedCost;
					case ScheduleTaskElementEnum.ShutdownDuration:
						return isf.ScheduleShutdownDuration;
					case ScheduleTaskElementEnum.RestoreFailureCost:
						return isf.ScheduleRestoreFailureCost;
					case ScheduleTaskElementEnum.MinInterval:
						return isf.ScheduleMinInterval;
					case ScheduleTaskElementEnum.MaxInterval:
						return isf.ScheduleMaxInterval;
					case ScheduleTaskElementEnum.PreferredInterval:
						return isf.SchedulePreferredInterval;
					case ScheduleTaskElementEnum.CurrentInterval:
						return isf.ScheduleCurrentInterval;
					case ScheduleTaskElementEnum.MaxIntervalConstraint:
						return isf.ScheduleMaxIntervalConstraint;
					case ScheduleTaskElementEnum.OneOffCosts:
						return isf.ScheduleOneOffCosts;
					case ScheduleTaskElementEnum.OneOffShutdownDuration:
						return isf.ScheduleOneOffShutdownDuration;
					case ScheduleTaskElementEnum.EarliestUpgrade:
						return isf.ScheduleEarliestUpgrade;
					case ScheduleTaskElementEnum.LatestUpgrade:
						return isf.ScheduleLatestUpgrade;
					case ScheduleTaskElementEnum.CurrentInitialEventTiming:
						return isf.ScheduleCurrentInitialEventTiming;
					case ScheduleTaskElementEnum.MaxInitialEventTimingConstraint:
						return isf.ScheduleMaxInitialEventTimingConstraint;
				}
			}

			return null;
		}

		/// <summary>
		/// Looks for a decision version whose asset group ID and name match when trimmed, whose
		/// decision reference matches, and whose version and decision name match. The first match
		/// becomes the feeder and sets TaskType from its module type.
		/// </summary>
		public void MatchScheduleTaskToDecisionVersion(IQueryable<AssetGroup> assetGroups)
		{
			bool isFound = false;

			// Reads the AssetGroupID and AssetGroupName getters, which return the stored fields
			// only while HasFeederStudy is false. Both values must be non-null for Trim.
			foreach (AssetGroup ag in assetGroups.Where(ag =>
				ag.GroupId.Trim() == AssetGroupID.Trim() &&
				ag.Name.Trim() == AssetGroupName.Trim()
			))
			{
				ag.LoadChildren(false);
				foreach (Decision d in ag.Decisions)
				{
					if (d.DecisionRef == DecisionReference)
					{
						d.LoadChildren();
						foreach (DecisionVersion dv in d.DecisionVersions)
						{
							if (dv.VersionRef == DecisionVersion &&
								dv.DecisionName == DecisionName)
							{
								// The feeder is set before TaskType. Module types outside the four
								// cases leave TaskType as it was.
								FeederDecisionVersion = dv;
								switch (dv.ModuleType)
								{
									case ModuleTypeEnum.Lifespan:
										TaskType = ScheduleTaskType.Lifespan;
										break;
									case ModuleTypeEnum.Maintenance:
										TaskType = ScheduleTaskType.Maintenance;
										break;
									case ModuleTypeEnum.Inspection:
										TaskType = ScheduleTaskType.Inspection;
										break;
									case ModuleTypeEnum.Project:
										TaskType = ScheduleTaskType.ChangeEvaluator;
										break;
								}
								// The break leaves the version loop. The isFound checks below then
								// leave the decision and asset-group loops, so the first match
								// wins.
								isFound = true;
								break;
							}
						}

						if (isFound)
						{
							break;
						}
					}
				}

				if (isFound)
				{
					break;
				}
			}

			if (isFound)
			{
				// Re-runs the loaded handling so the new feeder and its selected study get their
				// loaded flags.
				OnLoaded();
			}
			else if (tempTaskType.HasValue && Enum.IsDefined(typeof(ScheduleTaskType), tempTaskType))
			{
				TaskType = (ScheduleTaskType)tempTaskType.Value;
			}
		}

		#region ISerializable Members

		//add an implementation of the GetObjectData method
		public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// Both the binary and the serialization-info paths share WriteObjectData's field
			// order.
			WriteObjectData().AddToInfo(info);
		}

		//implement a constructor that is used when this object is deserialized
		public ScheduleTask(SerializationInfo info, StreamingContext ctxt)
			: this(ctxt.Context as Session)
		{
			ReadObjectData(info, ctxt);
			IsLoaded = true;
		}
		#endregion

		/// <summary>
		/// The order here must match ReadObjectData exactly. Values come from the getters, so a
		/// feeder task saves the feeder's scaled values: for example, PlannedCost is written as
		/// CurrencyRate times the feeder cost.
		/// </summary>
		public SerializationWriter WriteObjectData()
		{
			var writer = SerializationWriter.GetWriter();
			writer.WriteNullableGuid(UniqueID);
			// Writes a null Guid when there is no feeder, so the reader always finds a slot for
			// it.
			if (FeederDecisionVersion != null)
			{
				writer.WriteNullableGuid(FeederDecisionVersion.UniqueID);
			}
			else
			{
				writer.WriteNullableGuid(null);
			}
			writer.Write(AssetGroupID);
			writer.Write(AssetGroupName);
			writer.WriteNullableDouble(ConsequencesOfDelay);
			writer.Write(CurrencyRate);
			writer.WriteNullableInt32(CurrentInitialEventTiming);
			writer.WriteNullableInt32(CurrentInterval);
			writer.Write(DateLastDone);
			writer.Write(DecisionName);
			writer.Write(DecisionVersion);
			writer.Write(EarliestUpgrade);
			writer.WriteNullableInt32(Group);
			writer.Write(HasCyclicDependentFirstEvent);
			writer.Write(HasInitialEvent);
			writer.Write(HasResources);
			writer.Write(InSeriesInGroup);
			writer.Write(LatestUpgrade);
			writer.WriteNullableInt32(MaxInitialEventTimingConstraint);
			writer.Write(MaxInterval);
			writer.WriteNullableInt32(MaxIntervalConstraint);
			writer.Write(MinInterval);
			writer.Write(NumberOfAssets);
			writer.WriteNullableDouble(OneOffCosts);
			writer.Write(OneOffCostsCapex);
			writer.WriteNullableDouble(OneOffOverhead);
			writer.WriteNullableInt32(OneOffShutdownDuration);
			writer.Write(OverheadCost);
			writer.Write(PlannedCost);
			writer.Write(PlannedCostCapex);
			writer.Write(PlannedTaskName);
			writer.WriteNullableInt32(PreferredInitialEventTiming);
			writer.WriteNullableInt32(PreferredInterval);
			writer.Write(RestoreFailureCostCapex);
			writer.Write(ShutdownDuration);
			writer.Write(ShutdownDurationTask);
			writer.Write((int)TaskType);
			// FeederResults goes last, after TaskType.
			writer.WriteObject(FeederResults);


			return writer;
		}

		protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			var reader = SerializationReader.GetReader(info);
			Guid? uniqueIDtmp = null;
			uniqueIDtmp = reader.ReadGUID();
			// Keeps the Guid made at construction when the stream holds no id.
			if (uniqueIDtmp != null) UniqueID = (Guid)uniqueIDtmp;
			// The feeder is not linked here. Only its id is kept in tempFeederDecisionVersionGUID.
			tempFeederDecisionVersionGUID = reader.ReadGUID();
			AssetGroupID = reader.ReadString();
			AssetGroupName = reader.ReadString();
			ConsequencesOfDelay = reader.ReadNullableDouble();
			CurrencyRate = reader.ReadDouble();
			CurrentInitialEventTiming = reader.ReadNullableInt32();
			CurrentInterval = reader.ReadNullableInt32();
			DateLastDone = reader.ReadNullableDateTime();
			DecisionName = reader.ReadString();
			DecisionVersion = reader.ReadString();
			EarliestUpgrade = reader.ReadInt32();
			Group = reader.ReadNullableInt32();
			HasCyclicDependentFirstEvent = reader.ReadBoolean();
			HasInitialEvent = reader.ReadBoolean();
			HasResources = reader.ReadBoolean();
			InSeriesInGroup = reader.ReadBoolean();
			LatestUpgrade = reader.ReadInt32();
			MaxInitialEventTimingConstraint = reader.ReadNullableInt32();
			MaxInterval = reader.ReadInt32();
			MaxIntervalConstraint = reader.ReadNullableInt32();
			MinInterval = reader.ReadInt32();
			NumberOfAssets = reader.ReadInt32();
			OneOffCosts = reader.ReadNullableDouble();
			OneOffCostsCapex = reader.ReadBoolean();
			OneOffOverhead = reader.ReadNullableDouble();
			OneOffShutdownDuration = reader.ReadNullableInt32();
			OverheadCost = reader.ReadDouble();
			PlannedCost = reader.ReadDouble();
			PlannedCostCapex = reader.ReadBoolean();
			PlannedTaskName = reader.ReadString();
			PreferredInitialEventTiming = reader.ReadNullableInt32();
			PreferredInterval = reader.ReadNullableInt32();
			RestoreFailureCostCapex = reader.ReadBoolean();
			ShutdownDuration = reader.ReadInt32();
			ShutdownDurationTask = reader.ReadInt32();
			// TaskType is read near the end, so the earlier string and cost setters write their
			// fields while the task still has the type it was constructed with.
			TaskType = (ScheduleTaskType)reader.ReadInt32();
			// Adds the stored entries to FeederResults in this session.
			reader.ReadXPCollection(Session, FeederResults);
			return reader;
		}

		#region IXmlSerializable Members

		/// <summary>
		/// Returning null is the usual result for IXmlSerializable.GetSchema.
		/// </summary>
		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			// Does nothing unless the reader's content is an element. Each value is read by
			// element name, with defaults given for the string elements.
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				tempFeederDecisionVersionGUID = reader.ReadGuid("FeederDecisionVersionGUID");
				AssetGroupID = reader.ReadString("AssetGroupID", "");
				AssetGroupName = reader.ReadString("AssetGroupName", "");
				ConsequencesOfDelay = reader.ReadNullableDouble("ConsequencesOfDelay");
				CurrencyRate = reader.ReadDouble("CurrencyRate");
				CurrentInitialEventTiming = reader.ReadNullableInt32("CurrentInitialEventTiming");
				CurrentInterval = reader.ReadNullableInt32("CurrentInterval");
				DateLastDone = reader.ReadNullableDate("DateLastDone");
				DecisionName = reader.ReadString("DecisionName", "");
				DecisionVersion = reader.ReadString("DecisionVersion", "");
				EarliestUpgrade = reader.ReadInt32("EarliestUpgrade");
				Group = reader.ReadNullableInt32("Group");
				HasCyclicDependentFirstEvent = reader.ReadBoolean("HasCyclicDependentFirstEvent");
				HasInitialEvent = reader.ReadBoolean("HasInitialEvent");
				HasResources = reader.ReadBoolean("HasResources");
				InSeriesInGroup = reader.ReadBoolean("InSeriesInGroup");
				LatestUpgrade = reader.ReadInt32("LatestUpgrade");
				MaxInitialEventTimingConstraint = reader.ReadNullableInt32("MaxInitialEventTimingConstraint");
				MaxInterval = reader.ReadInt32("MaxInterval");
				MaxIntervalConstraint = reader.ReadNullableInt32("MaxIntervalConstraint");
				MinInterval = reader.ReadInt32("MinInterval");
				NumberOfAssets = reader.ReadInt32("NumberOfAssets");
				OneOffCosts = reader.ReadNullableDouble("OneOffCosts");
				OneOffCostsCapex = reader.ReadBoolean("OneOffCostsCapex");
				OneOffOverhead = reader.ReadNullableDouble("OneOffOverhead");
				OneOffShutdownDuration = reader.ReadNullableInt32("OneOffShutdownDuration");
				OverheadCost = reader.ReadDouble("OverheadCost");
				PlannedCost = reader.ReadDouble("PlannedCost");
				PlannedCostCapex = reader.ReadBoolean("PlannedCostCapex");
				PlannedTaskName = reader.ReadString("PlannedTaskName", "");
				PreferredInitialEventTiming = reader.ReadNullableInt32("PreferredInitialEventTiming");
				PreferredInterval = reader.ReadNullableInt32("PreferredInterval");
				RestoreFailureCostCapex = reader.ReadBoolean("RestoreFailureCostCapex");
				ShutdownDuration = reader.ReadInt32("ShutdownDuration");
				ShutdownDurationTask = reader.ReadInt32("ShutdownDurationTask");
				// Kept in tempTaskType rather than TaskType. The task therefore keeps its current
				// type, and with it its field-backed getters, until
				// MatchScheduleTaskToDecisionVersion runs.
				tempTaskType = reader.ReadNullableInt32("TaskType");
				foreach (ScheduleTaskFeederResultEntry entry in reader.ReadICollectionSimple<ScheduleTaskFeederResultEntry>(Session, "FeederResults"))
				{
					FeederResults.Add(entry);
				}

				// DecisionReference and the id are read after FeederResults, matching the order
				// WriteXml uses.
				DecisionReference = reader.ReadString("DecisionReference", "");
				tempOriginalTask = reader.ReadGuid("UniqueID");
			}
		}

		/// <summary>
		/// Like WriteObjectData, it writes getter values, so feeder tasks save feeder-derived names
		/// and costs. The element names must match ReadXml.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			// A missing feeder writes a null Guid.
			writer.Write("FeederDecisionVersionGUID", FeederDecisionVersion?.UniqueID);
			writer.Write("AssetGroupID", AssetGroupID);
			writer.Write("AssetGroupName", AssetGroupName);
			writer.Write("ConsequencesOfDelay", ConsequencesOfDelay);
			writer.Write("CurrencyRate", CurrencyRate);
			writer.Write("CurrentInitialEventTiming", CurrentInitialEventTiming);
			writer.Write("CurrentInterval", CurrentInterval);
			writer.Write("DateLastDone", DateLastDone);
			writer.Write("DecisionName", DecisionName);
			writer.Write("DecisionVersion", DecisionVersion);
			writer.Write("EarliestUpgrade", EarliestUpgrade);
			writer.Write("Group", Group);
			writer.Write("HasCyclicDependentFirstEvent", HasCyclicDependentFirstEvent);
			writer.Write("HasInitialEvent", HasInitialEvent);
			writer.Write("HasResources", HasResources);
			writer.Write("InSeriesInGroup", InSeriesInGroup);
			writer.Write("LatestUpgrade", LatestUpgrade);
			writer.Write("MaxInitialEventTimingConstraint", MaxInitialEventTimingConstraint);
			writer.Write("MaxInterval", MaxInterval);
			writer.Write("MaxIntervalConstraint", MaxIntervalConstraint);
			writer.Write("MinInterval", MinInterval);
			writer.Write("NumberOfAssets", NumberOfAssets);
			writer.Write("OneOffCosts", OneOffCosts);
			writer.Write("OneOffCostsCapex", OneOffCostsCapex);
			writer.Write("OneOffOverhead", OneOffOverhead);
			writer.Write("OneOffShutdownDuration", OneOffShutdownDuration);
			writer.Write("OverheadCost", OverheadCost);
			writer.Write("PlannedCost", PlannedCost);
			writer.Write("PlannedCostCapex", PlannedCostCapex);
			writer.Write("PlannedTaskName", PlannedTaskName);
			writer.Write("PreferredInitialEventTiming", PreferredInitialEventTiming);
			writer.Write("PreferredInterval", PreferredInterval);
			writer.Write("RestoreFailureCostCapex", RestoreFailureCostCapex);
			writer.Write("ShutdownDuration", ShutdownDuration);
			writer.Write("ShutdownDurationTask", ShutdownDurationTask);
			writer.Write("TaskType", (int)TaskType);
			// Writes a list snapshot of the entries.
			writer.Write("FeederResults", FeederResults.ToList());
			writer.Write("DecisionReference", DecisionReference);
			writer.Write("UniqueID", UniqueID);
		}

		#endregion
	}
}
