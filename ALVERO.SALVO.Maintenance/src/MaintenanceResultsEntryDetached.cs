/*
 * Holds one row of maintenance results for a single interval: cost, life and reliability figures,
 * each stored as a SampleRangeCalc range value. The combined costs are not stored but added up on
 * every read from the planned, unplanned and patch & continue CostResultDetached groups. GetResult
 * turns an enum value into the Expected part of one figure, and the static arrays list which enum
 * values a chart may offer. ResultsType marks rows of the three on-failure policy types, which
 * changes what IsRTF and DisplayInterval return. CloneAndConvertToSingle builds a copy in which
 * each range is reduced to a single value for a chosen mode. No call order is required, because
 * every field starts as a new default object.
 */
using System;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Maintenance
{
	/// <summary>
	/// A plain object with no base class, where every range field starts as a new default instance,
	/// so a freshly built entry can be read through every getter and through GetResult with no null
	/// checks; setters store whatever is passed, including null, and a null group would then make
	/// the combined cost getters throw NullReferenceException.
	/// </summary>
	public class MaintenanceResultsEntryDetached
	{
		//Interval
		private Double interval;

		//Total Costs
		private SampleRangeCalc total = new SampleRangeCalc();

		//All Results for Planned, Unplanned and Patch & Continue maintenance actions
		private CostResultDetached planned = new CostResultDetached();
		/// <summary>
		/// Each of the three cost groups is its own instance, and DirectCost,
		/// PerOccasionPenaltyCost and DowntimePenaltyCost add the matching member of all three.
		/// </summary>
		private CostResultDetached unplanned = new CostResultDetached();
		private CostResultDetached patchContinue = new CostResultDetached();

		//Operation and Support
		private SampleRangeCalc fallingPerformance = new SampleRangeCalc();
		/// <summary>
		/// These sit outside the three cost groups, so none of the combined cost sums include them;
		/// GetResult reports each one under its own enum value.
		/// </summary>
		private SampleRangeCalc operatingCosts = new SampleRangeCalc();
		private SampleRangeCalc prolongationCosts = new SampleRangeCalc();

		//Achieved Life
		private SampleRangeCalc minAchievedLife = new SampleRangeCalc(1);

		//Reliability Data
		private SampleRangeCalc survivalProbability = new SampleRangeCalc(1);
		/// <summary>
		/// Like most ranges here, this one is built with the parameterless constructor;
		/// minAchievedLife and survivalProbability above pass 1 to the constructor instead.
		/// </summary>
		private SampleRangeCalc failureDensity = new SampleRangeCalc();
		private SampleRangeCalc overallMeanTimeBetweenFailures = new SampleRangeCalc(); //MTBF for all failures types (sum of other entries combined)
		private SampleRangeCalc meanTimeBetweenRestoreFailures = new SampleRangeCalc();
		private SampleRangeCalc meanTimeBetweenContinueFailures = new SampleRangeCalc();
		private SampleRangeCalc fallingPerformanceEfficiency = new SampleRangeCalc();
		private SampleRangeCalc fallingPerformanceAtOverhaulEfficiency = new SampleRangeCalc();
		private SampleRangeCalc fallingPerformanceCostAtOverhaul = new SampleRangeCalc();
		private SampleRangeCalc operatingCostsAtOverhaul = new SampleRangeCalc();
		private SampleRangeCalc expectedLife = new SampleRangeCalc();

		//Failure Cost Rate per unit time
		private SampleRangeCalc failureRate = new SampleRangeCalc();

		//For Graphing purposes, a type flag is to be in place, instead of using the interval value....
		private Int32 resultsTypeInt = (Int32)MaintenanceResultsTypeEnum.Basic;

		//Flags that a constraint exceedance was observed for SX21
		private bool minExceedsConstraint = false;
		/// <summary>
		/// The three flags start false and nothing in this class computes them; they change only
		/// through their properties and are carried over by CloneAndConvertToSingle.
		/// </summary>
		private bool expectedExceedsConstraint = false;
		private bool maxExceedsConstraint = false;

		/// <summary>
		/// Leaves every field at its initializer: Interval 0, ResultsType Basic, all three flags
		/// false.
		/// </summary>
		public MaintenanceResultsEntryDetached()
		{
		}

		#region Chart Type

		/// <summary>
		/// Stored as given, then read unrounded by GetResult's Interval case and rounded by
		/// DisplayInterval.
		/// </summary>
		public Double Interval
		{
			get { return interval; }
			set { interval = value; }
		}

		/// <summary>
		/// Set by callers and never derived from the cost groups in this class, so it need not
		/// equal their sum.
		/// </summary>
		public SampleRangeCalc Total
		{
			get { return total; }
			set { total = value; }
		}


		/// <summary>
		/// Stored as the Int32 in resultsTypeInt and cast back on read; the inequality check only
		/// skips writing the same value again, so the effect is the same as a plain assignment.
		/// </summary>
		public MaintenanceResultsTypeEnum ResultsType
		{
			get
			{
				return (MaintenanceResultsTypeEnum)ResultsTypeInt;
			}
			set
			{
				if (resultsTypeInt != (Int32)value)
				{
					resultsTypeInt = (Int32)value;
				}
			}
		}

		/// <summary>
		/// The raw store behind ResultsType, which accepts any Int32; a number with no named enum
		/// member still casts back, matches none of the three on-failure types, and so IsRTF
		/// returns false and DisplayInterval shows the rounded interval.
		/// </summary>
		public Int32 ResultsTypeInt
		{
			get { return resultsTypeInt; }
			set { resultsTypeInt = value; }
		}

		#endregion


		/// <summary>
		/// True only when the mode matches the one variant of ResultsType: with ResultsType
		/// OnFailureMaintenancePolicyExpected, mode Expected gives true but modes Min and Max give
		/// false, and a Basic row gives false for every mode.
		/// </summary>
		public Boolean IsRTF(SampleRangeValueType mode)
		{
			//SX21 - Min, Expected and Max has been added since SALVO 3.4
			return (mode == SampleRangeValueType.Min && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin) ||
				(mode == SampleRangeValueType.Expected && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected) ||
				(mode == SampleRangeValueType.Max && ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax);
		}
		
		/// <summary>
		/// Unlike IsRTF, this ignores the mode and treats all three on-failure policy types alike.
		/// </summary>
		public String DisplayInterval
		{
			get
			{
				// Any of the three on-failure types shows the translated text looked up by key
				// instead of a number.
				if (ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin ||
						ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected ||
						ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax)
					return TranslationManager.GetTranslation("Maintenance.Fragment.Results.RTF");

					// Every other type, Basic included, shows Interval passed through
					// MathTools.HybridRound with arguments 5 and 3 and then turned into a string.
					return MathTools.HybridRound(Interval, 5, 3).ToString();
			}
		}

		#region Constraint exceedance Boolean
		/// <summary>
		/// Identifies if this results row is one that has been responsible for driving a constrained string.
		/// </summary>
		[NonPersistent]
		public Boolean MinExceedsConstraint
		{
			get { return minExceedsConstraint; }
			set { minExceedsConstraint = value; }
		}

		/// <summary>
		/// Identifies if this results row is one that has been responsible for driving a constrained string.
		/// </summary>
		[NonPersistent]
		public Boolean ExpectedExceedsConstraint
		{
			get { return expectedExceedsConstraint; }
			set { expectedExceedsConstraint = value; }
		}

		/// <summary>
		/// Identifies if this results row is one that has been responsible for driving a constrained string.
		/// </summary>
		public Boolean MaxExceedsConstraint
		{
			get { return maxExceedsConstraint; }
			set { maxExceedsConstraint = value; }
		}
		#endregion

		#region Costs

		#region Cost combinations

		/// <summary>
		/// Computed on each read from whatever groups are set at that moment, and nothing is
		/// cached, so replacing a group through its setter changes the next read.
		/// </summary>
		public SampleRangeCalc DirectCost
		{
			get { return PlannedCosts.DirectCost + UnplannedCosts.DirectCost + PatchContinueCosts.DirectCost; }
		}

		public SampleRangeCalc  PerOccasionPenaltyCost
		{
			get { return PlannedCosts.PerOccasionPenaltyCost + UnplannedCosts.PerOccasionPenaltyCost + PatchContinueCosts.PerOccasionPenaltyCost; }
		}

		public SampleRangeCalc DowntimePenaltyCost
		{
			get { return PlannedCosts.DowntimePenaltyCost + UnplannedCosts.DowntimePenaltyCost + PatchContinueCosts.DowntimePenaltyCost; }
		}

		/// <summary>
		/// Adds only the patch &amp; continue and unplanned group totals and leaves PlannedCosts
		/// out.
		/// </summary>
		public SampleRangeCalc RiskAndReliabilityTotal
		{
			get { return PatchContinueCosts.Total + UnplannedCosts.Total; }
		}

		/// <summary>
		/// Virtual, and in this class it is just the per-occasion sum, so GetResult returns the
		/// same number for TotalPenalty and TotalPerOccasion unless a subclass overrides it;
		/// DowntimePenaltyCost is not added in.
		/// </summary>
		public virtual SampleRangeCalc PenaltyCosts
		{
			get	{ return PerOccasionPenaltyCost; }
		}

		#endregion

		// Fort SX21 refactoring, we want to expose SampleRangeCalc instead of Double
		public SampleRangeCalc FallingPerformanceCosts
		{
			// Backed by the field fallingPerformance, and read by GetResult under
			// FallingPerformanceCost.
			get { return fallingPerformance; }
			set { fallingPerformance = value; }
		}



		// Fort SX21 refactoring, we want to expose SampleRangeCalc instead of Double
		public SampleRangeCalc OperatingCosts
		{
			get { return operatingCosts; }
			set { operatingCosts = value; }
		}

		// Fort SX21 refactoring, we want to expose SampleRangeCalc instead of Double
		public SampleRangeCalc ProlongationCosts
		{
			get { return prolongationCosts; }
			set { prolongationCosts = value; }
		}
		

		/// <summary>
		/// Replacing a group here changes every combined cost read afterwards, because those
		/// properties read the current groups each time.
		/// </summary>
		public CostResultDetached PlannedCosts
		{
			get { return planned; }
			set { planned = value; }
		}

		public CostResultDetached UnplannedCosts
		{
			get { return unplanned; }
			set { unplanned = value; }
		}

		public CostResultDetached PatchContinueCosts
		{
			get { return patchContinue; }
			set { patchContinue = value; }
		}

		#endregion

		#region Life

		public SampleRangeCalc SurvivalProbability
		{
			get { return survivalProbability; }
			set { survivalProbability = value; }
		}

		/// <summary>
		/// Survival probability as a percentage
		/// </summary>
		[NonPersistent]
		[XmlIgnore]
		public SampleRangeCalc SurvivalPercent
		{
			// Scaled by 100 on each read through SampleRangeCalc's * operator, and marked
			// NonPersistent and XmlIgnore so that neither XPO nor XmlSerializer stores it; only
			// SurvivalProbability carries the data.
			get { return survivalProbability * 100; }
		}

		/// <summary>
		/// Backed by the field named minAchievedLife; both GetResult and CloneAndConvertToSingle go
		/// through this property.
		/// </summary>
		public SampleRangeCalc MeanAchievedLife
		{
			get { return minAchievedLife; }
			set { minAchievedLife = value; }
		}
		#endregion

		#region Reliability

		public SampleRangeCalc MeanTimeBetweenRestoreFailures
		{
			get { return meanTimeBetweenRestoreFailures; }
			set { meanTimeBetweenRestoreFailures = value; }
		}
		public SampleRangeCalc MeanTimeBetweenContinueFailures
		{
			get { return meanTimeBetweenContinueFailures; }
			set { meanTimeBetweenContinueFailures = value; }
		}

		public SampleRangeCalc ExpectedLife
		{
			get { return expectedLife; }
			set { expectedLife = value; }
		}

		public SampleRangeCalc OperatingCostsAtOverhaul
		{
			get { return operatingCostsAtOverhaul; }
			set { operatingCostsAtOverhaul = value; }
		}

		public SampleRangeCalc FallingPerformanceCostAtOverhaul
		{
			get { return fallingPerformanceCostAtOverhaul; }
			set { fallingPerformanceCostAtOverhaul = value; }
		}
		public SampleRangeCalc FallingPerformanceEfficiency
		{
			get { return fallingPerformanceEfficiency; }
			set { fallingPerformanceEfficiency = value; }
		}

		/// <summary>
		/// Derived and without a setter, so the clone copies only the stored efficiency and this
		/// value follows from it.
		/// </summary>
		public SampleRangeCalc FallingPerformanceEfficiencyPercentage
		{
			get { return fallingPerformanceEfficiency * 100; }
		}

		public SampleRangeCalc FallingPerformanceAtOverhaulEfficiency
		{
			get { return fallingPerformanceAtOverhaulEfficiency; }
			set { fallingPerformanceAtOverhaulEfficiency = value; }
		}

		/// <summary>
		/// Derived the same way from fallingPerformanceAtOverhaulEfficiency, with no stored value
		/// of its own.
		/// </summary>
		public SampleRangeCalc FallingPerformanceAtOverhaulEfficiencyPercentage
		{
			get { return fallingPerformanceAtOverhaulEfficiency * 100; }
		}

		/// <summary>
		/// GetResult returns neither FailureDensity nor FailureRate, so they are reached only
		/// through their properties and copied by the clone.
		/// </summary>
		public SampleRangeCalc FailureDensity
		{
			get { return failureDensity; }
			set { failureDensity = value; }
		}

		public SampleRangeCalc FailureRate
		{
			get { return failureRate; }
			set { failureRate = value; }
		}

		/// <summary>
		/// Gets the value for the given maintenance result type
		/// </summary>
		/// <param name="maintenanceResultType">Maintenance result type</param>
		/// <returns>Value for the maintenance result type</returns>
		public Double GetResult(MaintenanceResultEntryComponentEnum maintenanceResultType)
		{
			// Every case reads the Expected part only, so min and max values are never returned
			// here; enum values with no case reach default and throw NotSupportedException.
			switch (maintenanceResultType)
			{
				// Interval is a plain Double and the only case not read from a range.
				case MaintenanceResultEntryComponentEnum.Interval: return Interval;

				// These use each group's own Total rather than the combined properties.
				case MaintenanceResultEntryComponentEnum.Planned: return PlannedCosts.Total.Expected;
				case MaintenanceResultEntryComponentEnum.UnplannedCost: return UnplannedCosts.Total.Expected;
				case MaintenanceResultEntryComponentEnum.PatchAndContinueCost: return PatchContinueCosts.Total.Expected;
				case MaintenanceResultEntryComponentEnum.FallingPerformanceCost: return FallingPerformanceCosts.Expected;
				case MaintenanceResultEntryComponentEnum.OperatingCost:	return OperatingCosts.Expected;
				case MaintenanceResultEntryComponentEnum.ProlongationCost: return ProlongationCosts.Expected;
				// Returns the stored Total field as set by callers, not a sum of the groups.
				case MaintenanceResultEntryComponentEnum.Total: return Total.Expected;

				// These go through the combined properties, so each call adds the three groups
				// again.
				case MaintenanceResultEntryComponentEnum.TotalDirect: return DirectCost.Expected;
				case MaintenanceResultEntryComponentEnum.TotalPenalty: return PenaltyCosts.Expected;
				case MaintenanceResultEntryComponentEnum.TotalPerOccasion: return PerOccasionPenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.TotalDowntimeCost: return DowntimePenaltyCost.Expected;

				// The per-group cases read the same members that the combined properties add, and
				// also each group's own PenaltyCost.
				case MaintenanceResultEntryComponentEnum.PlannedDirect: return PlannedCosts.DirectCost.Expected;
				case MaintenanceResultEntryComponentEnum.PlannedPenalty: return PlannedCosts.PenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.PlannedPerOccasion: return PlannedCosts.PerOccasionPenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.PlannedDowntimeCost: return PlannedCosts.DowntimePenaltyCost.Expected;

				case MaintenanceResultEntryComponentEnum.UnplannedDirect: return UnplannedCosts.DirectCost.Expected;
				case MaintenanceResultEntryComponentEnum.UnplannedPenalty: return UnplannedCosts.PenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.UnplannedPerOccasion: return UnplannedCosts.PerOccasionPenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.UnplannedDowntimeCost: return UnplannedCosts.DowntimePenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.UnplannedCustom: return UnplannedCosts.DowntimePenaltyCost.Expected;

				case MaintenanceResultEntryComponentEnum.PatchAndContinueDirect: return PatchContinueCosts.DirectCost.Expected;
				case MaintenanceResultEntryComponentEnum.PatchAndContinuePenalty: return PatchContinueCosts.PenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.PatchAndContinuePerOccasion: return PatchContinueCosts.PerOccasionPenaltyCost.Expected;
				case MaintenanceResultEntryComponentEnum.PatchAndContinueDowntimeCost: return PatchContinueCosts.DowntimePenaltyCost.Expected;

				case MaintenanceResultEntryComponentEnum.OverallMeanTimeBetweenFailures: return OverallMeanTimeBetweenFailures.Expected;
				case MaintenanceResultEntryComponentEnum.MeanTimeBetweenRestoreFailures: return MeanTimeBetweenRestoreFailures.Expected;
				case MaintenanceResultEntryComponentEnum.MeanTimeBetweenContinueFailures: return MeanTimeBetweenContinueFailures.Expected;
				case MaintenanceResultEntryComponentEnum.MeanAchievedLife: return MeanAchievedLife.Expected;
				// Derived from SurvivalProbability by scaling, so this and the next case describe
				// the same stored figure.
				case MaintenanceResultEntryComponentEnum.SurvivalPercent: return SurvivalPercent.Expected;
				case MaintenanceResultEntryComponentEnum.SurvivalProbability: return SurvivalProbability.Expected;

				case MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiency: return FallingPerformanceEfficiency.Expected;
				case MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiencyPercent: return FallingPerformanceEfficiencyPercentage.Expected;
				case MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiency: return FallingPerformanceAtOverhaulEfficiency.Expected;
				case MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiencyPercent: return FallingPerformanceAtOverhaulEfficiencyPercentage.Expected;
				case MaintenanceResultEntryComponentEnum.FallingPerformanceCostAtOverhaul: return FallingPerformanceCostAtOverhaul.Expected;
				case MaintenanceResultEntryComponentEnum.OperatingCostsAtOverhaul: return OperatingCostsAtOverhaul.Expected;
				case MaintenanceResultEntryComponentEnum.ExpectedLife: return ExpectedLife.Expected;

				// The message does not name the enum value that was passed.
				default: throw new NotSupportedException("Non supported maintenance result type");
			}
		}

		/// <summary>
		/// Lists the default graph types
		/// </summary>
		public static MaintenanceResultEntryComponentEnum[] DefaultTypes
		{
			// Builds a new array on every read, so a caller may reorder or change the one it gets
			// without affecting other callers.
			get
			{
				return new MaintenanceResultEntryComponentEnum[] {
					MaintenanceResultEntryComponentEnum.Planned, 
					MaintenanceResultEntryComponentEnum.UnplannedCost, 
					MaintenanceResultEntryComponentEnum.PatchAndContinueCost, 
					MaintenanceResultEntryComponentEnum.FallingPerformanceCost,
					MaintenanceResultEntryComponentEnum.OperatingCost, 
					MaintenanceResultEntryComponentEnum.ProlongationCost, 
					MaintenanceResultEntryComponentEnum.Total,
					MaintenanceResultEntryComponentEnum.TotalDirect, 
					MaintenanceResultEntryComponentEnum.TotalPenalty, 
					MaintenanceResultEntryComponentEnum.TotalPerOccasion, 
					MaintenanceResultEntryComponentEnum.TotalDowntimeCost, 
					MaintenanceResultEntryComponentEnum.TotalCustom,
					MaintenanceResultEntryComponentEnum.UnplannedDirect, 
					MaintenanceResultEntryComponentEnum.UnplannedPenalty, 
					MaintenanceResultEntryComponentEnum.UnplannedPerOccasion, 
					MaintenanceResultEntryComponentEnum.UnplannedDowntimeCost, 
					MaintenanceResultEntryComponentEnum.UnplannedCustom,
					MaintenanceResultEntryComponentEnum.PatchAndContinueDirect, 
					MaintenanceResultEntryComponentEnum.PatchAndContinuePenalty,
					MaintenanceResultEntryComponentEnum.PatchAndContinuePerOccasion, 
					MaintenanceResultEntryComponentEnum.PatchAndContinueDowntimeCost, 
					MaintenanceResultEntryComponentEnum.PatchAndContinueCustom,
					MaintenanceResultEntryComponentEnum.MeanTimeBetweenRestoreFailures, 
					MaintenanceResultEntryComponentEnum.MeanTimeBetweenContinueFailures, 
					MaintenanceResultEntryComponentEnum.OverallMeanTimeBetweenFailures,
					MaintenanceResultEntryComponentEnum.MeanAchievedLife, 
					MaintenanceResultEntryComponentEnum.SurvivalProbability,
					MaintenanceResultEntryComponentEnum.FallingPerformanceEfficiency, 
					MaintenanceResultEntryComponentEnum.FallingPerformanceAtOverhaulEfficiency, 
					MaintenanceResultEntryComponentEnum.FallingPerformanceCostAtOverhaul, 
					MaintenanceResultEntryComponentEnum.OperatingCostsAtOverhaul,  
					MaintenanceResultEntryComponentEnum.ExpectedLife};
			}
		}

		/// <summary>
		/// Gets the result types to show when SALVO is the software installed
		/// </summary>
		public static MaintenanceResultEntryComponentEnum[] SALVOTypes
		{
			// Also a fresh array on each read; it holds only cost figures, and each of its eleven
			// entries is also in DefaultTypes.
			get
			{
				return new MaintenanceResultEntryComponentEnum[] { 
					MaintenanceResultEntryComponentEnum.TotalDirect,  //Not in APT
					MaintenanceResultEntryComponentEnum.TotalPerOccasion,  //Not in APT
					MaintenanceResultEntryComponentEnum.TotalDowntimeCost,  //Not in APT
					MaintenanceResultEntryComponentEnum.Total, 
					MaintenanceResultEntryComponentEnum.FallingPerformanceCost, 
					MaintenanceResultEntryComponentEnum.OperatingCost, 
					MaintenanceResultEntryComponentEnum.ProlongationCost, 
					MaintenanceResultEntryComponentEnum.Planned, 
					MaintenanceResultEntryComponentEnum.UnplannedCost, 
					MaintenanceResultEntryComponentEnum.PatchAndContinueCost,
					MaintenanceResultEntryComponentEnum.TotalCustom};
			}
		}

		/// <summary>
		/// Gets the result types to show when APT is the sofware installed
		/// </summary>
		public static MaintenanceResultEntryComponentEnum[] APTTypes
		{
			// Nine cost entries, all of them also in the list above; it leaves out
			// TotalDowntimeCost and TotalCustom, and its order differs.
			get
			{
				return new MaintenanceResultEntryComponentEnum[] { 
					MaintenanceResultEntryComponentEnum.Total, 
					MaintenanceResultEntryComponentEnum.TotalDirect, 
					MaintenanceResultEntryComponentEnum.TotalPerOccasion, 
					MaintenanceResultEntryComponentEnum.FallingPerformanceCost, 
					MaintenanceResultEntryComponentEnum.OperatingCost, 
					MaintenanceResultEntryComponentEnum.ProlongationCost, 
					MaintenanceResultEntryComponentEnum.Planned, 
					MaintenanceResultEntryComponentEnum.UnplannedCost, 
					MaintenanceResultEntryComponentEnum.PatchAndContinueCost};
			}
		}

		/// <summary>
		/// MTBF for all failures types (sum of other entries combined)
		/// </summary>
		public SampleRangeCalc OverallMeanTimeBetweenFailures
		{
			// Stored like the other ranges and not summed in this class; whoever sets it supplies
			// the combined figure.
			get { return overallMeanTimeBetweenFailures; }
			set { overallMeanTimeBetweenFailures = value; }
		}

		#endregion

		/// <summary>
		/// Clone and convert to single.
		/// </summary>
		/// <param name="valueTypeToConvert">The value type to convert.</param>
		/// <returns>Cloned object, with all sample range values adjusted to be single values.</returns>
		public MaintenanceResultsEntryDetached CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
		{
			// The copy gets the figures listed here, this entry's ResultsType and the three
			// constraint flags, so IsRTF and DisplayInterval on the copy match the source.
			// Interval is a plain Double and is copied as is.
			return new MaintenanceResultsEntryDetached()
			{
				Interval = Interval,
				ResultsType = ResultsType,
				MinExceedsConstraint = MinExceedsConstraint,
				ExpectedExceedsConstraint = ExpectedExceedsConstraint,
				MaxExceedsConstraint = MaxExceedsConstraint,
				Total = Total.CloneAndConvertToSingle(valueTypeToConvert),
				ExpectedLife = ExpectedLife.CloneAndConvertToSingle(valueTypeToConvert),
				FailureDensity = FailureDensity.CloneAndConvertToSingle(valueTypeToConvert),
				FailureRate = FailureRate.CloneAndConvertToSingle(valueTypeToConvert),
				FallingPerformanceCostAtOverhaul = FallingPerformanceCostAtOverhaul.CloneAndConvertToSingle(valueTypeToConvert),
				FallingPerformanceAtOverhaulEfficiency = FallingPerformanceAtOverhaulEfficiency.CloneAndConvertToSingle(valueTypeToConvert),
				FallingPerformanceCosts = FallingPerformanceCosts.CloneAndConvertToSingle(valueTypeToConvert),
				FallingPerformanceEfficiency = FallingPerformanceEfficiency.CloneAndConvertToSingle(valueTypeToConvert),
				MeanAchievedLife = MeanAchievedLife.CloneAndConvertToSingle(valueTypeToConvert),
				MeanTimeBetweenContinueFailures = MeanTimeBetweenContinueFailures.CloneAndConvertToSingle(valueTypeToConvert),
				MeanTimeBetweenRestoreFailures = MeanTimeBetweenRestoreFailures.CloneAndConvertToSingle(valueTypeToConvert),
				OperatingCosts = OperatingCosts.CloneAndConvertToSingle(valueTypeToConvert),
				OperatingCostsAtOverhaul = OperatingCostsAtOverhaul.CloneAndConvertToSingle(valueTypeToConvert),
				OverallMeanTimeBetweenFailures = OverallMeanTimeBetweenFailures.CloneAndConvertToSingle(valueTypeToConvert),
				PatchContinueCosts = PatchContinueCosts.CloneAndConvertToSingle(valueTypeToConvert),
				PlannedCosts = PlannedCosts.CloneAndConvertToSingle(valueTypeToConvert),
				ProlongationCosts = ProlongationCosts.CloneAndConvertToSingle(valueTypeToConvert),
				SurvivalProbability = SurvivalProbability.CloneAndConvertToSingle(valueTypeToConvert),
				UnplannedCosts = UnplannedCosts.CloneAndConvertToSingle(valueTypeToConvert),
			};
		}
	}
}
