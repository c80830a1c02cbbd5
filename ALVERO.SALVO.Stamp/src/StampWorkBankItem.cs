/*
 * Holds one persisted work bank item that belongs to a stamp scenario, built and refreshed from a
 * candidate master item. UpdateFromMaster copies the asset, decision and scheduling values from
 * the master inside a bulkPropertyUpdating window, in which property changes are still recorded
 * but raise no events and invalidate nothing. It then calls CheckAndResedDefaults, which clamps
 * the intervals and the first-event window and picks each cost treatment, either from the schedule
 * feeder's amounts or from the item's own costs and the decision's defaults. Outside that window,
 * setters go through StampWorkBankItemPropertyChanged, which, once IsLoaded is set, can flag
 * recalculation and reset the owning scenario's results or filter. Many getters prefer the linked
 * Asset, AssetGroup or DecisionVersion and fall back to the stored copies only when no link
 * exists.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Stamp
{
	[Serializable]
	[MapInheritance(MapInheritanceType.OwnTable)]
	public partial class StampWorkBankItem : TaskBase, IWorkBankItemInfo, ISerializable, IXmlSerializable, IStampPersistBase
	{
		[Size(SizeAttribute.Unlimited)]
		public String OccurrencesStore { get; set; } = string.Empty;

		[Size(SizeAttribute.Unlimited)]
		public String ParamsStore { get; set; } = string.Empty;

		[Size(SizeAttribute.Unlimited)]
		public String TaskCalculateSignatureA { get; set; } = string.Empty;

		[Size(SizeAttribute.Unlimited)]
		public String TaskCalculateSignatureO { get; set; } = string.Empty;

		/// <summary>
		/// While true, every property change is passed to OnPropertyChanged with events off and
		/// without marking calculation, plan or filter invalid; UpdateFromMaster sets it and clears
		/// it in a finally block, so a thrown exception still ends the window.
		/// </summary>
		internal bool bulkPropertyUpdating = false;

		public static long trpre;
		public static long trpost;

		bool include = true;
		bool hidden = false;

		bool includeInPlan = true;
		/// <summary>
		/// Not persisted, and it notifies only on a real change; toggling it resets the scenario
		/// filter but neither flags recalculation nor resets the plan results.
		/// </summary>
		[NonPersistent]
		public bool IncludeInPlan
		{
			get { return includeInPlan; }
			set
			{
				if (includeInPlan != value)
				{
					includeInPlan = value;
					StampWorkBankItemPropertyChanged(nameof(IncludeInPlan), false, false, false, true, true);
				}
			}
		}

		internal Guid? tempScenarioGUID = null;
		Scenario scenario;
		internal Guid? tempDecisionVersionGUID = null;
		DecisionVersion decisionVersion, reloadedDecisionVersion;
		IScheduleFeeder scheduleFeeder;
		string sourceID = string.Empty;

		internal Guid? tempAssetGroupGUID = null;
		internal Guid? tempAssetGUID = null;

		AssetGroup assetGroup;
		AssetEntity asset;

		/// <summary>
		/// The four planned direct cost treatments and the end-of-life treatment start at the
		/// enum's default value, the other planned ones at OpEx and the risk ones at RiskEx;
		/// CheckAndResedDefaults overwrites all of them.
		/// </summary>
		StampCostTreatmentEnum plannedDirectCost1Treatment, plannedDirectCost2Treatment, plannedDirectCost3Treatment, endOfLifeCostTreatment;
		StampCostTreatmentEnum plannedPenaltyCostTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum plannedDowntimeCostTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum continuousCostTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum discreteCostTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum performanceCostTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum continuousBenefitTreatment = StampCostTreatmentEnum.OpEx;
		StampCostTreatmentEnum discreteBenefitTreatment = StampCostTreatmentEnum.OpEx;

		StampCostTreatmentEnum riskDirectCost1Treatment = StampCostTreatmentEnum.RiskEx;
		StampCostTreatmentEnum riskDirectCost2Treatment = StampCostTreatmentEnum.RiskEx;
		StampCostTreatmentEnum riskDirectCost3Treatment = StampCostTreatmentEnum.RiskEx;
		StampCostTreatmentEnum riskPenaltyCostTreatment = StampCostTreatmentEnum.RiskEx;
		StampCostTreatmentEnum riskDowntimeCostTreatment = StampCostTreatmentEnum.RiskEx;

		private bool isImportedTask;
		private bool isCompiledTask;
		private bool isFromFeederStamp;
		private bool useManualCashflows;
		private bool hasManualCashflows;

		string primaryDriver, assetGroupID, assetGroupName, assetType, assetID, assetName, assetDescription, assetLocation, assetManufacturer;
		DateTime assetInstallDate;
		DateTime? assetRemoveDate;
		string assetAttributes;
		[NonPersistent]
		Dictionary<string, string> assetAttributesDict;

		string plannedTaskID, plannedTaskName;
		double plannedCostDirect1, plannedCostDirect2, plannedCostDirect3, plannedCostPenalty, plannedCostDowntime, plannedDowntimeDuration, impactOfDelay;

		string externalAssetID;
		int? dependencyPriority1;
		string dependencySimpleID = string.Empty, dependencyGroupID1 = string.Empty;

		/// <summary>
		/// Not persisted; UpdateFromMaster clears it to null on every refresh instead of copying it
		/// from the master.
		/// </summary>
		[NonPersistent]
		[ColumnDefaultValue(null)]
		int? nonPlannedPostCashflowsStartPeriod;
		decimal percentPreEventIncludePostEvent;

		public StampResultSetCollection tempResultsPre, tempResultsPost, tempResultsResidual;

		string decisionRef, decisionName, decisionVersionRef, scenarioName, typeString;

		/// <summary>
		/// Owning scenario; InvalidatePlan and InvalidateFilter do nothing while it is null, and
		/// both multipliers read the decision through it.
		/// </summary>
		[Association]
		public StampScenario StampScenario;

		public StampWorkBankItem(Session session) : base(session) { }
		/// <summary>
		/// While IsLoaded is false, property changes are still forwarded to OnPropertyChanged but
		/// never flag NeedsCalculation or reset the scenario.
		/// </summary>
		public StampWorkBankItem(Session session, bool initialise) : base(session)
		{
			IsLoaded = initialise;
		}

		/// <summary>
		/// StampScenario is assigned before the copy, and IsLoaded is set only after it, so
		/// building the item neither flags recalculation nor resets the scenario's results.
		/// </summary>
		public StampWorkBankItem(Session session, StampCandidateWorkBankItem masterWorkBankItem, StampDecision stampDecision, StampScenario scenario)
		   : base(session)
		{
			StampScenario = scenario;
			UpdateFromMaster(masterWorkBankItem, stampDecision, false);
			IsLoaded = true;
		}

		/// <summary>
		/// The whole copy runs with bulkPropertyUpdating set, so the many setter calls below fire
		/// no events; the order matters because later steps read values set earlier, such as
		/// WorkBankItemType, Asset and DecisionVersion.
		/// </summary>
		public void UpdateFromMaster(StampCandidateWorkBankItem masterWorkBankItem, StampDecision stampDecision, bool setHidden)
		{
			try
			{
				bulkPropertyUpdating = true;
				this.UniqueID = masterWorkBankItem.UniqueID;
				WorkBankItemType = masterWorkBankItem.WorkBankItemType;

				// Set master asset group, asset, decision and versions
				Asset = masterWorkBankItem.Asset;
				AssetGroup = masterWorkBankItem.AssetGroup;
				DecisionVersion = masterWorkBankItem.DecisionVersion;
				Scenario = masterWorkBankItem.Scenario;
				// Include is set back to true on every refresh, whatever it was before.
				this.Include = true;
				HasManualCashflows = masterWorkBankItem.HasManualCashflows;
				UseManualCashflows = masterWorkBankItem.UseManualCashflows;
				IsCompiledTask = masterWorkBankItem.IsCompiledTask;
				IsFromFeederStamp = masterWorkBankItem.IsFromFeederStamp;
				SourceID = masterWorkBankItem.SourceID;
				PrimaryDriver = masterWorkBankItem.PrimaryDriver;

				AssetAttributes = masterWorkBankItem.AssetAttributes;

				this.nonPlannedPostCashflowsStartPeriod = null;

				// The descriptive asset fields are copied only when the master has no linked
				// Asset; with a link, getters such as AssetType read the linked objects and ignore
				// these stored copies.
				if (!(masterWorkBankItem.HasFeederAsset))
				{
					this.AssetGroupID = masterWorkBankItem.AssetGroupID;
					this.AssetGroupName = masterWorkBankItem.AssetGroupName;
					this.AssetID = masterWorkBankItem.AssetID;
					this.AssetName = masterWorkBankItem.AssetName;
					this.AssetDescription = masterWorkBankItem.AssetDescription;
					this.AssetType = masterWorkBankItem.AssetType;
					this.AssetLocation = masterWorkBankItem.AssetLocation;
					this.AssetManufacturer = masterWorkBankItem.AssetManufacturer;
					this.AssetInstallDate = masterWorkBankItem.AssetInstallDate;
					this.AssetRemoveDate = masterWorkBankItem.AssetEndOfLifeDate;
					HasConditionGrade = masterWorkBankItem.HasConditionGrade;
				}

				// Depends on WorkBankItemType copied above: OneOff and ChangeEvaluator items get
				// no first event, and every other type gets one.
				HasFirstEvent = !IsOneOff;
				// An asset installed on or after the plan start has no earlier event, so the
				// last-done date is cleared; otherwise the master's date is kept.
				if (AssetInstallDate >= this.PlanStartDate)
				{
					DateLastDone = null;
				}
				else
				{
					DateLastDone = masterWorkBankItem.DateLastDone;
				}

				// Otherwise, it is a feeder study
				if (!(masterWorkBankItem.HasFeederStudy))
				{
					IsOptional = masterWorkBankItem.IsOptional;

					this.PlannedTaskID = masterWorkBankItem.PlannedTaskID;
					this.PlannedTaskName = masterWorkBankItem.PlannedTaskName;

					DecisionRef = masterWorkBankItem.DecisionRef;
					DecisionVersionRef = masterWorkBankItem.DecisionVersionRef;
					DecisionName = masterWorkBankItem.DecisionName;
					ScenarioName = masterWorkBankItem.ScenarioName;

					this.ConditionNextDue = masterWorkBankItem.ConditionNextDue;
					this.CurrentCondition = masterWorkBankItem.CurrentCondition;
					this.ConditionDeteriorationRate = masterWorkBankItem.ConditionDeteriorationRate;
					this.NextDue = masterWorkBankItem.NextDue;

					this.PlannedCostDirect1 = masterWorkBankItem.PlannedCostDirect1;
					this.PlannedCostDirect2 = masterWorkBankItem.PlannedCostDirect2;
					this.PlannedCostDirect3 = masterWorkBankItem.PlannedCostDirect3;
					this.PlannedCostPenalty = masterWorkBankItem.PlannedCostPenalty;
					this.PlannedCostDowntime = masterWorkBankItem.PlannedCostDowntime;
					this.PlannedDowntimeDuration = masterWorkBankItem.PlannedDowntimeDuration;

					this.ImpactOfDelay = masterWorkBankItem.ImpactOfDelay;
					this.EarliestUpgrade = masterWorkBankItem.EarliestUpgrade;
					this.PreferredNextEventTime = masterWorkBankItem.PreferredUpgrade;
					this.LatestUpgrade = masterWorkBankItem.LatestUpgrade;
					this.PreferredInterval = masterWorkBankItem.PreferredInterval ?? 1;
					this.MinInterval = masterWorkBankItem.MinInterval;
					this.MaxInterval = masterWorkBankItem.MaxInterval;
					this.HasIndependentFirstEvent = masterWorkBankItem.HasIndependentFirstEvent;

					IsImportedTask = masterWorkBankItem.IsImportedTask;
					PercentPreEventIncludePostEvent = masterWorkBankItem.PercentPreEventIncludePostEvent;
				}
				else
				{
					// Lifespan items with a feeder study whose asset predates the plan take the
					// install date as last done, if it lies after the fixed cutoff and before the
					// plan start; otherwise they take the date StudyAge periods before period 0,
					// capped at PlanStartDate. HasIndependentFirstEvent here is this item's own
					// current value, because the copy from the master happens only in the branch
					// above.
					if (WorkBankItemType == StampTaskType.Lifespan && !AssetStartsWithinPlan && HasIndependentFirstEvent)
					{
						if (AssetInstallDate > new DateTime(1980, 1, 1) && AssetInstallDate < PlanStartDate)
						{
							this.DateLastDone = AssetInstallDate;
						}
						else
						{
							var studyPreStart = ConvertPeriodToDate(0 - StudyAge);
							if (studyPreStart < PlanStartDate)
							{
								this.DateLastDone = studyPreStart;
							}
							else
							{
								this.DateLastDone = PlanStartDate;
							}
						}
					}

					this.IsOptional = false;
					// For one-off feeder items, each schedule date is converted to a period and
					// stored plus one, and the master's value is used when the schedule has no
					// date; all three intervals are then forced to 1.
					if (IsOneOff)
					{
						var scheduleEarliestDate = ScheduleFeeder.ScheduleEarliestDate;
						if (scheduleEarliestDate != null)
						{
							EarliestUpgrade = ConvertDateToPeriod((DateTime)(ScheduleFeeder.ScheduleEarliestDate), false) + 1;
						}
						else
						{
							EarliestUpgrade = masterWorkBankItem.EarliestUpgrade;
						}

						var scheduleDateNextDue = ScheduleFeeder.ScheduleDateNextDue;
						if (scheduleDateNextDue != null)
						{
							PreferredNextEventTime = ConvertDateToPeriod((DateTime)(ScheduleFeeder.ScheduleDateNextDue), false) + 1;
						}
						else
						{
							PreferredNextEventTime = masterWorkBankItem.PreferredUpgrade;
						}

						var scheduleLatestDate = ScheduleFeeder.ScheduleLatestDate;
						if (scheduleLatestDate != null)
						{
							LatestUpgrade = ConvertDateToPeriod((DateTime)(ScheduleFeeder.ScheduleLatestDate), false) + 1;
						}
						else
						{
							LatestUpgrade = masterWorkBankItem.LatestUpgrade;
						}

						this.MinInterval = 1;
						this.PreferredInterval = 1;
						this.MaxInterval = 1;
					}
					else
					{
						// Recurring feeder items take their intervals from the master, with the
						// preferred interval falling back to the master's MaxInterval; the window
						// comes from the item's default-value properties, and an earliest value of
						// 0 or below, such as -2, becomes 1.
						this.MinInterval = masterWorkBankItem.MinInterval;
						this.MaxInterval = masterWorkBankItem.MaxInterval;
						this.PreferredInterval = masterWorkBankItem.PreferredInterval ?? masterWorkBankItem.MaxInterval;
						this.EarliestUpgrade = this.EarliestUpgradeDefaultValue;
						if (this.EarliestUpgrade <= 0) this.EarliestUpgrade = 1;
						this.PreferredNextEventTime = this.PreferredNextEventTimeDefaultValue;
						this.LatestUpgrade = this.LatestUpgradeDefaultValue;
					}
				}

				// Runs while the bulk flag is still set, so the clamping and treatment choices
				// below also fire no events.
				CheckAndResedDefaults(stampDecision);

				this.Hidden = hidden;
			}
			finally
			{
				bulkPropertyUpdating = false;
			}
		}

		/// <summary>
		/// Repairs the scheduling values so they are consistent and then chooses the cost
		/// treatments. Intervals are raised to at least 1, and the preferred interval is then
		/// clamped to MinInterval and after that to MaxInterval, so MaxInterval wins when the two
		/// cross: Min 6, Max 4, Preferred 5 gives 6 and then 4.
		/// </summary>
		public void CheckAndResedDefaults(StampDecision stampDecision)
		{
			if (MinInterval < 1)
			{
				MinInterval = 1;
			}

			if (MaxInterval < 1)
			{
				MaxInterval = 1;
			}

			if (PreferredInterval < 1)
			{
				PreferredInterval = 1;
			}

			if (PreferredInterval < MinInterval)
			{
				PreferredInterval = MinInterval;
			}

			if (PreferredInterval > MaxInterval)
			{
				PreferredInterval = MaxInterval;
			}

			// Remove all RTF statuses
			EarliestUpgradeIsRTF = false;
			LatestUpgradeIsRTF = false;
			PreferredNextEventTimeIsRTF = false;
			MinIntervalIsRTF = false;
			MaxIntervalIsRTF = false;
			PreferredIntervalIsRTF = false;

			// Ensure within bounds
			if (EarliestUpgrade < FirstEventMinAllowedUI) EarliestUpgrade = FirstEventMinAllowedUI;
			if (LatestUpgrade < FirstEventMinAllowedUI) LatestUpgrade = FirstEventMinAllowedUI;
			if (EarliestUpgrade > FirstEventMaxAllowedUI) EarliestUpgrade = FirstEventMaxAllowedUI;
			if (LatestUpgrade > FirstEventMaxAllowedUI) LatestUpgrade = FirstEventMaxAllowedUI;

			if (PreferredNextEventTime < EarliestUpgrade) PreferredNextEventTime = EarliestUpgrade;
			if (PreferredNextEventTime > LatestUpgrade) PreferredNextEventTime = LatestUpgrade;

			RefreshSeededRTFCheck();

			// 100% pull-in
			if (LatestUpgradeActual > TaskLastValidPlanPeriod + 1)
			{
				IsOptional = true;
			}

			// Each treatment comes from GetFinancialBudget, given the decision's default
			// treatment, the feeder's own amount for that cost stream and the decision's threshold
			// settings; streams that have no threshold on the decision pass false and 0.0.
			if (HasFeederStudy && ScheduleFeeder != null)
			{
				// This branch also requires ScheduleFeeder. HasFeederStudy only proves
				// that DecisionVersion is set, and ScheduleFeeder is non-null only when that
				// version implements IScheduleFeeder.
				PlannedDirectCost1Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost1Treatment, ScheduleFeeder.StampPlannedCostDirect1, stampDecision.PlannedDirectCost1UseThreshold, stampDecision.PlannedDirectCost1Threshold);
				PlannedDirectCost2Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost2Treatment, ScheduleFeeder.StampPlannedCostDirect2, stampDecision.PlannedDirectCost2UseThreshold, stampDecision.PlannedDirectCost2Threshold);
				PlannedDirectCost3Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost3Treatment, ScheduleFeeder.StampPlannedCostDirect3, stampDecision.PlannedDirectCost3UseThreshold, stampDecision.PlannedDirectCost3Threshold);
				PlannedPenaltyCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedPenaltyCostTreatment, ScheduleFeeder.StampPlannedCostPenalty, stampDecision.PlannedPenaltyCostUseThreshold, stampDecision.PlannedPenaltyCostThreshold);
				PlannedDowntimeCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDowntimeCostTreatment, ScheduleFeeder.StampPlannedCostDowntime, DefaultUseThreshold: false, DefaultThreshold: 0.0);
				EndOfLifeCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.EndOfLifeCostTreatment, ScheduleFeeder.StampEndOfLife, DefaultUseThreshold: false, DefaultThreshold: 0.0);
				ContinuousCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.ContinuousCostTreatment, ScheduleFeeder.StampContinuousOperatingCost, DefaultUseThreshold: false, DefaultThreshold: 0.0);
				DiscreteCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.DiscreteCostTreatment, ScheduleFeeder.StampDiscreteOperatingCost, stampDecision.DiscreteCostUseThreshold, stampDecision.DiscreteCostThreshold);
				PerformanceCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.PerformanceCostTreatment, ScheduleFeeder.StampPerformanceCost, DefaultUseThreshold: false, DefaultThreshold: 0.0);
				ContinuousBenefitTreatment = StampBusiness.GetFinancialBudget(stampDecision.ContinuousBenefitTreatment, ScheduleFeeder.StampContinuousOperatingBenefit, DefaultUseThreshold: false, DefaultThreshold: 0.0);
				DiscreteBenefitTreatment = StampBusiness.GetFinancialBudget(stampDecision.DiscreteBenefitTreatment, ScheduleFeeder.StampDiscreteOperatingBenefit, DefaultUseThreshold: false, DefaultThreshold: 0.0);

				RiskDirectCost1Treatment = StampBusiness.GetFinancialBudget(stampDecision.RiskDirectCost1Treatment, ScheduleFeeder.StampRiskCostDirect1, stampDecision.RiskDirectCost1UseThreshold, stampDecision.RiskDirectCost1Threshold);
				RiskDirectCost2Treatment = StampBusiness.GetFinancialBudget(stampDecision.RiskDirectCost2Treatment, ScheduleFeeder.StampRiskCostDirect2, stampDecision.RiskDirectCost2UseThreshold, stampDecision.RiskDirectCost2Threshold);
				RiskDirectCost3Treatment = StampBusiness.GetFinancialBudget(stampDecision.RiskDirectCost3Treatment, ScheduleFeeder.StampRiskCostDirect3, stampDecision.RiskDirectCost3UseThreshold, stampDecision.RiskDirectCost3Threshold);
				RiskPenaltyCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.RiskPenaltyCostTreatment, ScheduleFeeder.StampRiskCostPenalty, stampDecision.RiskPenaltyCostUseThreshold, stampDecision.RiskPenaltyCostThreshold);
				RiskDowntimeCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.RiskDowntimeCostTreatment, ScheduleFeeder.StampRiskCostDowntime, DefaultUseThreshold: false, DefaultThreshold: 0.0);
			}
			else
			{
				// Without a usable feeder, all three direct cost treatments are judged against
				// PlannedCostDirectTotal rather than against each cost on its own, penalty against
				// PlannedCostPenalty, and the remaining treatments are copied straight from the
				// decision.
				PlannedDirectCost1Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost1Treatment, PlannedCostDirectTotal, stampDecision.PlannedDirectCost1UseThreshold, stampDecision.PlannedDirectCost1Threshold);
				PlannedDirectCost2Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost2Treatment, PlannedCostDirectTotal, stampDecision.PlannedDirectCost2UseThreshold, stampDecision.PlannedDirectCost2Threshold);
				PlannedDirectCost3Treatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedDirectCost3Treatment, PlannedCostDirectTotal, stampDecision.PlannedDirectCost3UseThreshold, stampDecision.PlannedDirectCost3Threshold);
				PlannedPenaltyCostTreatment = StampBusiness.GetFinancialBudget(stampDecision.PlannedPenaltyCostTreatment, PlannedCostPenalty, stampDecision.PlannedPenaltyCostUseThreshold, stampDecision.PlannedPenaltyCostThreshold);
				PlannedDowntimeCostTreatment = stampDecision.PlannedDowntimeCostTreatment;
				EndOfLifeCostTreatment = stampDecision.EndOfLifeCostTreatment;
				ContinuousCostTreatment = stampDecision.ContinuousCostTreatment;
				DiscreteCostTreatment = stampDecision.DiscreteCostTreatment;
				PerformanceCostTreatment = stampDecision.PerformanceCostTreatment;
				ContinuousBenefitTreatment = stampDecision.ContinuousBenefitTreatment;
				DiscreteBenefitTreatment = stampDecision.DiscreteBenefitTreatment;

				RiskDirectCost1Treatment = stampDecision.RiskDirectCost1Treatment;
				RiskDirectCost2Treatment = stampDecision.RiskDirectCost2Treatment;
				RiskDirectCost3Treatment = stampDecision.RiskDirectCost3Treatment;
				RiskPenaltyCostTreatment = stampDecision.RiskPenaltyCostTreatment;
				RiskDowntimeCostTreatment = stampDecision.RiskDowntimeCostTreatment;
			}
		}

		/// <summary>
		/// Resets the owning scenario's results with the flags true, true, false, and does nothing
		/// when the item has no scenario.
		/// </summary>
		protected override void InvalidatePlan()
		{
			if (StampScenario != null)
			{
				StampScenario.ResetResults(true, true, false);
			}
		}

		protected void InvalidateFilter()
		{
			if (StampScenario != null)
			{
				StampScenario.InvalidateFilter();
			}
		}

		/// <summary>
		/// Routes the base class's notifications through this class's handler, so the bulk
		/// suppression and the scenario invalidation apply to inherited properties too.
		/// </summary>
		protected override void TaskPropertyChanged(string propertyName)
		{
			StampWorkBankItemPropertyChanged(propertyName);
		}

		protected override void TaskPropertyChanged(string propertyName, bool invalidatesTaskCalculation, bool invalidatesPlan, bool isPersistent, bool fireEvents = true)
		{
			StampWorkBankItemPropertyChanged(propertyName, invalidatesTaskCalculation, invalidatesPlan, isPersistent, fireEvents);
		}

		/// <summary>
		/// During a bulk update it only records the change, with events off and the third flag
		/// false. Otherwise, for a loaded item, it flags recalculation, resets the plan or resets
		/// the filter as requested, then forwards the change with the requested event setting. For
		/// example, setting Include on a loaded item resets the scenario's results.
		/// </summary>
		void StampWorkBankItemPropertyChanged(string propertyName, bool invalidatesTaskCalculation, bool invalidatesPlan, bool isPersistent, bool fireEvents = true, bool invalidatesFilter = false)
		{
			if (!bulkPropertyUpdating)
			{
				if (IsLoaded)
				{
					if (invalidatesTaskCalculation)
					{
						NeedsCalculation = true;
					}

					if (invalidatesPlan)
					{
						InvalidatePlan();
					}

					if (invalidatesFilter)
					{
						InvalidateFilter();
					}
				}

				OnPropertyChanged(propertyName, true, invalidatesTaskCalculation, isPersistent, fireEvents);
			}
			else
			{
				OnPropertyChanged(propertyName, true, false, isPersistent, false);
			}
		}

		/// <summary>
		/// Unlike the longer overload, this one does nothing at all during a bulk update; otherwise
		/// it reports a persistent change that invalidates nothing.
		/// </summary>
		void StampWorkBankItemPropertyChanged(string propertyName)
		{
			if (!bulkPropertyUpdating)
			{
				StampWorkBankItemPropertyChanged(propertyName, false, false, true, true);
			}
		}

		/// <summary>
		/// The setter notifies and resets the plan on every assignment, even when the value is
		/// unchanged.
		/// </summary>
		public bool Include
		{
			get { return include; }
			set
			{
				include = value;
				StampWorkBankItemPropertyChanged(nameof(Include), false, true, true, true);
			}
		}

		public bool Hidden
		{
			get { return hidden; }
			set
			{
				hidden = value;
				StampWorkBankItemPropertyChanged(nameof(Hidden), false, true, true, true);
			}
		}

		/// <summary>
		/// Uses a per-type icon while the session is saving or when there is no feeder study, and
		/// the decision version's icon otherwise. OneOff and CyclicManual share the import icon,
		/// unlisted types get the signpost icon, and a failed resource load falls back to the
		/// import icon.
		/// </summary>
		public System.Windows.Media.ImageSource TaskTypeImage
		{
			get
			{
				if (Session.IsObjectsSaving || !HasFeederStudy)
				{
					try
					{
						switch (WorkBankItemType)
						{
							case StampTaskType.Inspection:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_InspectionEvaluator_16icon.png");
							case StampTaskType.Lifespan:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_LifespanEvaluator_16icon.png");
							case StampTaskType.Maintenance:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_MaintenanceEvaluator_16icon.png");
							case StampTaskType.ChangeEvaluator:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ProjectChangeEvaluator_16icon.png");
							case StampTaskType.Schedule:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ScheduleEvaluator_16icon.png");
							case StampTaskType.OneOff:
							case StampTaskType.CyclicManual:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/Import.ico");
							default:
								return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/IconEx/S16/signpost_redgreen_16.png");
						}
					}
					catch (Exception)
					{
						return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/Import.ico");
					}
				}
				else
				{
					return DecisionVersion.DecisionIconImage;
				}
			}
		}

		[NonPersistent]
		public string WorkBankItemRef
		{
			// Joins the asset and task IDs with a slash, so "P1" and "T7" give "P1/T7" and two
			// empty IDs give "/"; the setter discards its value.
			get { return AssetID + "/" + PlannedTaskID; }
			set { }
		}

		public override Scenario Scenario
		{
			// Read from the decision version's selected scenario, so it is null without a decision
			// version and does not return the stored scenario field.
			get { return DecisionVersion?.SelectedScenario; }
			set
			{
				scenario = value;
				StampWorkBankItemPropertyChanged(nameof(Scenario));
			}
		}

		/// <summary>
		/// Setting the version also recaches ScheduleFeeder; HasFeederStudy, PrimaryDriver,
		/// TaskTypeImage and both multipliers all depend on it.
		/// </summary>
		public override DecisionVersion DecisionVersion
		{
			get { return decisionVersion; }
			set
			{
				decisionVersion = value;
				scheduleFeeder = value as IScheduleFeeder; // Won't always work as PA-C works in a different way.
				StampWorkBankItemPropertyChanged(nameof(DecisionVersion));
			}
		}

		[NonPersistent]
		public DecisionVersion ReloadedDecisionVersion
		{
			get { return reloadedDecisionVersion; }
			set
			{
				reloadedDecisionVersion = value;
				StampWorkBankItemPropertyChanged(nameof(ReloadedDecisionVersion));
			}
		}

		/// <summary>
		/// Returns the cast cached by the DecisionVersion setter, which is null whenever the
		/// version does not implement IScheduleFeeder.
		/// </summary>
		public override IScheduleFeeder ScheduleFeeder
		{
			get
			{
				return scheduleFeeder;
			}
		}

		public AssetGroup AssetGroup
		{
			get { return assetGroup; }
			set
			{
				assetGroup = value;
				StampWorkBankItemPropertyChanged(nameof(AssetGroup));
				// AssetGroupDisplay is notified as well, since it depends on the group.
				StampWorkBankItemPropertyChanged(nameof(AssetGroupDisplay));
			}
		}

		public AssetEntity Asset
		{
			get { return asset; }
			set
			{
				asset = value;
				StampWorkBankItemPropertyChanged(nameof(Asset));
			}
		}

		/// <summary>
		/// These flags test only whether the links are set; the asset getters below choose between
		/// linked and stored values by them.
		/// </summary>
		public override bool HasFeederStudy { get { return (DecisionVersion != null); } }
		public bool HasFeederAsset { get { return (Asset != null); } }
		public bool HasFeederAssetGroup { get { return (AssetGroup != null); } }
		/// <summary>
		/// ChangeEvaluator items count as one-off, as OneOff items do.
		/// </summary>
		public override bool IsOneOff { get { return WorkBankItemType == StampTaskType.OneOff || WorkBankItemType == StampTaskType.ChangeEvaluator; } }

		public bool IsImportedTask
		{
			get
			{
				// OneOff and CyclicManual items always read as imported, so setting the flag to
				// false does not change the result for them.
				return (isImportedTask || (WorkBankItemType == StampTaskType.CyclicManual || WorkBankItemType == StampTaskType.OneOff));
			}
			set { isImportedTask = value; }
		}

		public bool IsCompiledTask
		{
			get { return isCompiledTask; }
			set { isCompiledTask = value; }
		}

		public bool IsFromFeederStamp
		{
			get
			{
				return isFromFeederStamp;
			}
			set
			{
				if (isFromFeederStamp !=  value)
				{
					isFromFeederStamp = value;
					// Unlike most setters here, these call OnPropertyChanged directly with every
					// flag true and bypass the bulk handler, so they notify even inside
					// UpdateFromMaster, though only on a real change.
					this.OnPropertyChanged(nameof(IsFromFeederStamp), true, true, true, true, true);
				}
			}
		}

		public string SourceID
		{
			get
			{
				// Null, empty and whitespace-only IDs all read as an empty string, so "  " returns
				// "".
				if (!string.IsNullOrWhiteSpace(sourceID))
				{
					return sourceID;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (value != sourceID)
				{
					sourceID = value;
					this.OnPropertyChanged(nameof(SourceID), true, true, true, true, true);
				}
			}
		}


		public bool UseManualCashflows
		{
			get
			{
				// All three conditions must hold: an imported or feeder-stamp item with manual
				// cashflows that also has the flag set; an item that is neither reads false even
				// with both flags stored as true.
				return (IsImportedTask || IsFromFeederStamp) && HasManualCashflows && useManualCashflows;
			}
			set
			{
				if (useManualCashflows != value)
				{
					useManualCashflows = value;
					this.OnPropertyChanged(nameof(UseManualCashflows), true, true, true, true, true);
				}
			}
		}

		public bool HasManualCashflows
		{
			get
			{
				// Gated the same way, so the stored flag only counts for imported or feeder-stamp
				// items.
				return (IsImportedTask || IsFromFeederStamp) && hasManualCashflows;
			}
			set
			{
				if (hasManualCashflows != value)
				{
					hasManualCashflows = value;
					this.OnPropertyChanged(nameof(HasManualCashflows), true, true, true, true, true);
				}
			}
		}

		public StampTaskType WorkBankItemType { get; set; }

		public override double TimeMultiplierScheduleToTask
		{
			get
			{
				if (HasFeederStudy)
				{
					// The schedule's custom time units per year divided by the decision's, such as
					// 12 and 4 giving 3; the result is 1 when the version is not a schedule feeder
					// or when the scenario or decision is missing.
					return (DecisionVersion as IScheduleFeeder)?.ScheduleCustomTimeUnitsPerYear / StampScenario?.StampDecision?.CustomTimeUnitsPerYear ?? 1;
				}
				else
				{
					return 1;
				}
			}
		}

		public override double DowntimeMultiplierScheduleToTask
		{
			get
			{
				var stampDecision = StampScenario?.StampDecision;
				if (HasFeederStudy && stampDecision != null)
				{
					// Scales downtime from the schedule's units to the decision's default downtime
					// unit. The result is 1 when there is no feeder study, no StampDecision or a
					// version that is no schedule feeder.
					return (DecisionVersion as IScheduleFeeder)?.ScheduleDowntimeUnitsPerYear / CommonUtilities.GetDowntimeUnitsPerYear(stampDecision.DefaultDowntimeUnit) ?? 1;
				}
				else
				{
					return 1;
				}
			}
		}

		public string PrimaryDriver
		{
			get
			{
				// A linked decision version's driver takes priority, so the stored value is only
				// read when no version is set.
				return DecisionVersion != null ? DecisionVersion.PrimaryDriver : primaryDriver;
			}
			set
			{
				if (primaryDriver != value)
				{
					primaryDriver = value;
					this.OnPropertyChanged(nameof(PrimaryDriver), true, true, true, true, true);
				}
			}
		}

		public string AssetGroupID
		{
			get
			{
				// Group ID and name come from the linked AssetGroup when there is one, and the
				// stored strings are used only without a link.
				return HasFeederAssetGroup ? AssetGroup.GroupId : assetGroupID;
			}
			set
			{
				if (assetGroupID != value)
				{
					assetGroupID = value;
					StampWorkBankItemPropertyChanged(nameof(AssetGroupID));
				}
			}
		}

		public string AssetGroupName
		{
			get { return HasFeederAssetGroup ? AssetGroup.Name : assetGroupName; }
			set
			{
				if (assetGroupName != value)
				{
					assetGroupName = value;
					StampWorkBankItemPropertyChanged(nameof(AssetGroupName));
				}
			}
		}

		public string AssetType
		{
			// Prefers the linked Asset's type and falls back to the stored copy that
			// UpdateFromMaster fills only when the master has no asset.
			get { return HasFeederAsset ? Asset.AssetType : assetType; }
			set
			{
				if (assetType != value)
				{
					assetType = value;
					StampWorkBankItemPropertyChanged(nameof(AssetType));
				}
			}
		}

		public string AssetPath
		{
			get
			{
				// Without a linked asset group, the path is an empty string instead of a
				// breadcrumb.
				if (!HasFeederAssetGroup)
				{
					return "";
				}

				return AssetGroup.BreadCrumb;
			}
		}

		public void CleanUp()
		{
		}
	}
}
