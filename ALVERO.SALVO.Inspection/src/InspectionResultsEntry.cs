/*
 * Holds the result of an inspection-interval calculation for one interval as an XPO persistent
 * object. Each quantity is kept as a SampleRange, which stores a minimum, an expected and a
 * maximum value. The internal constructors fill those ranges from one or three
 * InspectionResultsEntryS calculation records. CloneAndConvertToSingle copies them into a new
 * entry reduced to a single value type. Read-only properties derive weighted risk and inspection
 * costs from the stored ranges through SampleRangeCalc arithmetic and add them into totals, and
 * GetResult picks one of these figures by enum and returns its expected value.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.ComponentModel;

namespace ALVERO.SALVO.Inspection
{
	/// <summary>
	/// XPO stores this class in the table of its base type instead of a table of its own.
	/// DeferredDeletion(false) makes deleting an entry remove its row at once rather than marking
	/// it as deleted.
	/// </summary>
	[DeferredDeletion(false), DesignerCategory("Code"), MapInheritance(MapInheritanceType.ParentTable)]
	public class InspectionResultsEntry : TimePointResult
	{
		/// <summary>
		/// The three constraint flags are NonPersistent, so they exist only on the object in memory
		/// and are false again after a reload; whatever sets them has to run again after loading.
		/// </summary>
		private bool minExceedsConstraint;
		private bool expectedExceedsConstraint;
		private bool maxExceedsConstraint;
		/// <summary>
		/// There is one backing field for each SampleRange quantity, thirty in all. The (Session,
		/// bool) constructor creates every one of them, while the plain (Session) constructor
		/// creates none.
		/// </summary>
		private SampleRange probabilityInFailedState;
		private SampleRange fractionalDeadTime;
		private SampleRange probabilityOfFailureOnDemand;
		private SampleRange probabilityOfFindingOutsideLimits;
		private SampleRange probabilityOfOperationalFailure;
		/// <summary>
		/// These two flags have setters that raise no change notification, unlike the constraint
		/// flags above.
		/// </summary>
		private bool hasMaxPermittedInspectionIntervalExceeded;
		private bool hasMaxAcceptableFailureProbabilityExceeded;
		private SampleRange probabilityInFailedStateMean;
		private SampleRange averageAchievedLife;
		private SampleRange proportionSurviving;
		private SampleRange broughtForwardFactor;
		private SampleRange presentValueOfRemainingCycle;
		private SampleRange fPOperationalDirectCostResult;
		private SampleRange fPOperationalPenaltyCostResult;
		private SampleRange fPOperationalDowntimeCostResult;
		private SampleRange fPOperationalDowntimeDurationResult;
		private SampleRange fPOperationalCustomCostResult;
		private SampleRange fPPermissibleLimitDirectCostResult;
		private SampleRange fPPermissibleLimitPenaltyCostResult;
		private SampleRange fPPermissibleLimitDowntimeCostResult;
		private SampleRange fPPermissibleLimitDowntimeDurationResult;
		private SampleRange fPPermissibleLimitCustomCostResult;
		private SampleRange fFDirectCostResult;
		private SampleRange fFPenaltyCostResult;
		private SampleRange fFDowntimeCostResult;
		private SampleRange fFDowntimeDurationResult;
		private SampleRange fFCustomCostResult;
		private SampleRange inspectionDirectCostResult;
		private SampleRange inspectionPenaltyCostResult;
		private SampleRange inspectionDowntimeCostResult;
		private SampleRange inspectionDowntimeDurationResult;
		private SampleRange inspectionCustomCostResult;
		/// <summary>
		/// This is the stored form of ResultsType; the enum is cast to and from this int.
		/// </summary>
		private int resultsTypeInt;

		/// <summary>
		/// Back-reference to the owning results object, paired by XPO with the other side of the
		/// unnamed association. It is marked NonSerialized so that serialisation honouring that
		/// attribute skips it.
		/// </summary>
		[NonSerialized, Association()]
		public InspectionResults InspectionResults;

		/// <summary>
		/// Back-reference to the owning study, declared the same way as the InspectionResults link
		/// above.
		/// </summary>
		[NonSerialized, Association()]
		public InspectionStudy InspectionStudy;

		/// <summary>
		/// Text form of Interval after MathTools.HybridRound with the arguments 5 and 3. It is
		/// recomputed on every read, because the property has no setter or field.
		/// </summary>
		public string DisplayInterval {
			get { return MathTools.HybridRound(Interval, 5, 3).ToString(); }
		}

		/// <summary>
		/// Each constraint flag raises a change notification when set, even if the value is
		/// unchanged, so a bound view refreshes on every assignment.
		/// </summary>
		[NonPersistent]
		public bool MinExceedsConstraint
		{
			get { return minExceedsConstraint; }
			set
			{
				minExceedsConstraint = value;
				OnPropertyChanged("MinExceedsConstraint", true, false, false);
			}
		}
		[NonPersistent]
		public bool ExpectedExceedsConstraint
		{
			get { return expectedExceedsConstraint; }
			set
			{
				expectedExceedsConstraint = value;
				OnPropertyChanged("ExpectedExceedsConstraint", true, false, false);
			}
		}
		[NonPersistent]
		public bool MaxExceedsConstraint
		{
			get { return maxExceedsConstraint; }
			set
			{
				maxExceedsConstraint = value;
				OnPropertyChanged("MaxExceedsConstraint", true, false, false);
			}
		}

		/// <summary>
		/// Average achieved life is the divisor in the operational, outside-limits and inspection
		/// formulas below. Doubling it halves all three of those sources, but it leaves
		/// hidden-failure costs unchanged.
		/// </summary>
		public SampleRange AverageAchievedLife
		{
			get { return averageAchievedLife; }
			set { averageAchievedLife = value; }
		}
		/// <summary>
		/// Proportion surviving is the weight in the inspection cost formulas, where it plays the
		/// part a failure probability plays for the other sources.
		/// </summary>
		public SampleRange ProportionSurviving
		{
			get { return proportionSurviving; }
			set { proportionSurviving = value; }
		}

		/// <summary>
		/// Adds direct, penalty and downtime cost over all four sources. Custom costs and downtime
		/// durations are not part of this sum; TotalCustomCosts and TotalDowntimeDuration report
		/// them separately. Every read rebuilds the whole chain of formulas from the stored ranges.
		/// </summary>
		public SampleRangeCalc TotalBusinessImpact
		{
			get { return TotalDirect + TotalPenalty + TotalDowntimeCost; }
		}
		/// <summary>
		/// Direct cost summed over the hidden-failure, outside-limits, operational-failure and
		/// inspection sources. Each term is already weighted by its own formula, so the terms can
		/// be added as they are.
		/// </summary>
		public SampleRangeCalc TotalDirect
		{
			get { return HiddenFailureRisksDirect + OutsideLimitsRiskDirectCosts + OperationalFailureRiskDirectCosts + InspectionDirectCosts; }
		}
		/// <summary>
		/// This total adds durations, not money, from the same four sources, so it must not be
		/// mixed into the cost totals.
		/// </summary>
		public SampleRangeCalc TotalDowntimeDuration
		{
			get { return HiddenFailureRisksDowntimeDuration + OutsideLimitsRiskDowntimeDuration + OperationalFailureRiskDowntimeDuration + InspectionDowntimeDuration; }
		}
		public SampleRangeCalc TotalPenalty
		{
			get { return HiddenFailureRisksPenalty + OutsideLimitsRiskPenaltyCosts + OperationalFailureRiskPenaltyCosts + InspectionPenaltyCosts; }
		}
		public SampleRangeCalc TotalDowntimeCost
		{
			get { return HiddenFailureRisksDowntimeCost + OutsideLimitsRiskDowntimeCost + OperationalFailureRiskDowntimeCost + InspectionDowntimeCost; }
		}
		/// <summary>
		/// Custom costs from the four sources, kept apart from TotalBusinessImpact.
		/// </summary>
		public SampleRangeCalc TotalCustomCosts
		{
			get { return HiddenFailureRisksCustom + OutsideLimitsRiskCustomCosts + OperationalFailureRiskCustomCosts + InspectionCustomCosts; }
		}

		/// <summary>
		/// Adds the direct, penalty and downtime costs of an operational failure, multiplies the
		/// sum by the probability of operational failure and divides by average achieved life.
		/// ForCalc turns each stored SampleRange into the SampleRangeCalc form that the operators
		/// work on. For example, with expected costs 1000, 200 and 300, a probability of 0.1 and a
		/// life of 5, the formula gives 1500 × 0.1 / 5 = 30.
		/// </summary>
		public SampleRangeCalc OperationalFailureRiskCosts
		{
			get { return (FPOperationalDirectCostResult.ForCalc() + FPOperationalPenaltyCostResult.ForCalc() + FPOperationalDowntimeCostResult.ForCalc())
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		/// <summary>
		/// Each single-component property applies the same probability and life factors to one cost
		/// result. Under ordinary arithmetic, the direct, penalty and downtime versions therefore
		/// add up to OperationalFailureRiskCosts.
		/// </summary>
		public SampleRangeCalc OperationalFailureRiskDirectCosts
		{
			get { return FPOperationalDirectCostResult.ForCalc()
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OperationalFailureRiskPenaltyCosts
		{
			get { return FPOperationalPenaltyCostResult.ForCalc()
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OperationalFailureRiskDowntimeCost
		{
			get { return FPOperationalDowntimeCostResult.ForCalc()
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		/// <summary>
		/// The same weighting applied to a downtime duration gives a duration per unit of average
		/// achieved life, not a cost.
		/// </summary>
		public SampleRangeCalc OperationalFailureRiskDowntimeDuration
		{
			get { return FPOperationalDowntimeDurationResult.ForCalc()
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OperationalFailureRiskCustomCosts
		{
			get { return FPOperationalCustomCostResult.ForCalc()
					 * ProbabilityOfOperationalFailure.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		/// <summary>
		/// Same shape as the operational figure, but weighted by the probability of finding the
		/// item outside its permissible limits. For example, costs totalling 800 with a probability
		/// of 0.25 and a life of 4 give 800 × 0.25 / 4 = 50.
		/// </summary>
		public SampleRangeCalc OutsideLimitsRiskCosts
		{
			get { return (FPPermissibleLimitDirectCostResult.ForCalc() + FPPermissibleLimitPenaltyCostResult.ForCalc() + FPPermissibleLimitDowntimeCostResult.ForCalc())
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OutsideLimitsRiskDirectCosts
		{
			get { return FPPermissibleLimitDirectCostResult.ForCalc()
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OutsideLimitsRiskPenaltyCosts
		{
			get { return FPPermissibleLimitPenaltyCostResult.ForCalc()
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OutsideLimitsRiskDowntimeCost
		{
			get { return FPPermissibleLimitDowntimeCostResult.ForCalc()
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OutsideLimitsRiskDowntimeDuration
		{
			get { return FPPermissibleLimitDowntimeDurationResult.ForCalc()
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc OutsideLimitsRiskCustomCosts
		{
			get { return FPPermissibleLimitCustomCostResult.ForCalc()
					 * ProbabilityOfFindingOutsideLimits.ForCalc() / AverageAchievedLife.ForCalc(); }
		}

		/// <summary>
		/// Hidden-failure costs are weighted by the probability of failure on demand and, unlike
		/// the other three sources, are not divided by average achieved life. Costs totalling 2000
		/// with a probability of 0.01 give 2000 × 0.01 = 20.
		/// </summary>
		public SampleRangeCalc HiddenFailureRisksCost
		{
			get { return (FFDirectCostResult.ForCalc() + FFPenaltyCostResult.ForCalc() + FFDowntimeCostResult.ForCalc())
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}
		public SampleRangeCalc HiddenFailureRisksDirect
		{
			get { return FFDirectCostResult.ForCalc()
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}
		public SampleRangeCalc HiddenFailureRisksPenalty
		{
			get { return FFPenaltyCostResult.ForCalc()
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}
		public SampleRangeCalc HiddenFailureRisksDowntimeCost
		{
			get { return FFDowntimeCostResult.ForCalc()
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}
		public SampleRangeCalc HiddenFailureRisksDowntimeDuration
		{
			get { return FFDowntimeDurationResult.ForCalc()
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}
		public SampleRangeCalc HiddenFailureRisksCustom
		{
			get { return FFCustomCostResult.ForCalc()
					 * ProbabilityOfFailureOnDemand.ForCalc(); }
		}

		/// <summary>
		/// Inspection costs are weighted by ProportionSurviving instead of a failure probability,
		/// then divided by average achieved life. Costs totalling 600 with 0.9 surviving and a life
		/// of 3 give 600 × 0.9 / 3 = 180.
		/// </summary>
		public SampleRangeCalc InspectionCosts
		{
			get { return (InspectionDirectCostResult.ForCalc() + InspectionPenaltyCostResult.ForCalc() + InspectionDowntimeCostResult.ForCalc())
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc InspectionPenaltyCosts
		{
			get { return InspectionPenaltyCostResult.ForCalc()
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc InspectionDowntimeCost
		{
			get { return InspectionDowntimeCostResult.ForCalc()
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc InspectionDowntimeDuration
		{
			get { return InspectionDowntimeDurationResult.ForCalc()
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc InspectionDirectCosts
		{
			get { return InspectionDirectCostResult.ForCalc()
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}
		public SampleRangeCalc InspectionCustomCosts
		{
			get { return InspectionCustomCostResult.ForCalc()
					 * ProportionSurviving.ForCalc() / AverageAchievedLife.ForCalc(); }
		}

		/// <summary>
		/// Penalty plus downtime cost of inspection; the direct inspection cost is left out.
		/// </summary>
		public SampleRangeCalc InspectionPenaltyAndDowntimeCost
		{
			get { return InspectionPenaltyCosts + InspectionDowntimeCost; }
		}

		/// <summary>
		/// This range and the two after it are carried through every constructor and through
		/// CloneAndConvertToSingle, just like the others.
		/// </summary>
		public SampleRange ProbabilityInFailedStateMean
		{
			get { return probabilityInFailedStateMean; }
			set { probabilityInFailedStateMean = value; }
		}
		public SampleRange BroughtForwardFactor
		{
			get { return broughtForwardFactor; }
			set { broughtForwardFactor = value; }
		}
		public SampleRange PresentValueOfRemainingCycle
		{
			get { return presentValueOfRemainingCycle; }
			set { presentValueOfRemainingCycle = value; }
		}
		/// <summary>
		/// Weight used by every OperationalFailureRisk property above.
		/// </summary>
		public SampleRange ProbabilityOfOperationalFailure
		{
			get { return probabilityOfOperationalFailure; }
			set { probabilityOfOperationalFailure = value; }
		}
		/// <summary>
		/// Weight used by every OutsideLimitsRisk property above.
		/// </summary>
		public SampleRange ProbabilityOfFindingOutsideLimits
		{
			get { return probabilityOfFindingOutsideLimits; }
			set { probabilityOfFindingOutsideLimits = value; }
		}
		/// <summary>
		/// Weight used by every HiddenFailureRisks property above.
		/// </summary>
		public SampleRange ProbabilityOfFailureOnDemand
		{
			get { return probabilityOfFailureOnDemand; }
			set { probabilityOfFailureOnDemand = value; }
		}
		/// <summary>
		/// Stored as a fraction; FractionalDeadTimePercent multiplies it by 100.
		/// </summary>
		public SampleRange FractionalDeadTime
		{
			get { return fractionalDeadTime; }
			set { fractionalDeadTime = value; }
		}
		/// <summary>
		/// NonPersistent, so only the fraction is stored. The percentage is rebuilt on each read,
		/// for example 0.025 becomes 2.5.
		/// </summary>
		[NonPersistent]
		public SampleRangeCalc FractionalDeadTimePercent
		{
			get { return FractionalDeadTime.ForCalc() * 100; }
		}
		public SampleRange ProbabilityInFailedState
		{
			get { return probabilityInFailedState; }
			set { probabilityInFailedState = value; }
		}

		/// <summary>
		/// Cost inputs for an operational failure, read only through ForCalc in the
		/// OperationalFailureRisk properties.
		/// </summary>
		public SampleRange FPOperationalDirectCostResult
		{
			get { return fPOperationalDirectCostResult; }
			set { fPOperationalDirectCostResult = value; }
		}
		public SampleRange FPOperationalPenaltyCostResult
		{
			get { return fPOperationalPenaltyCostResult; }
			set { fPOperationalPenaltyCostResult = value; }
		}
		public SampleRange FPOperationalDowntimeCostResult
		{
			get { return fPOperationalDowntimeCostResult; }
			set { fPOperationalDowntimeCostResult = value; }
		}
		public SampleRange FPOperationalDowntimeDurationResult
		{
			get { return fPOperationalDowntimeDurationResult; }
			set { fPOperationalDowntimeDurationResult = value; }
		}
		public SampleRange FPOperationalCustomCostResult
		{
			get { return fPOperationalCustomCostResult; }
			set { fPOperationalCustomCostResult = value; }
		}
		/// <summary>
		/// PermissibleLimit cost inputs, read through ForCalc in the OutsideLimitsRisk properties.
		/// </summary>
		public SampleRange FPPermissibleLimitDirectCostResult
		{
			get { return fPPermissibleLimitDirectCostResult; }
			set { fPPermissibleLimitDirectCostResult = value; }
		}
		public SampleRange FPPermissibleLimitPenaltyCostResult
		{
			get { return fPPermissibleLimitPenaltyCostResult; }
			set { fPPermissibleLimitPenaltyCostResult = value; }
		}
		public SampleRange FPPermissibleLimitDowntimeCostResult
		{
			get { return fPPermissibleLimitDowntimeCostResult; }
			set { fPPermissibleLimitDowntimeCostResult = value; }
		}
		public SampleRange FPPermissibleLimitDowntimeDurationResult
		{
			get { return fPPermissibleLimitDowntimeDurationResult; }
			set { fPPermissibleLimitDowntimeDurationResult = value; }
		}
		public SampleRange FPPermissibleLimitCustomCostResult
		{
			get { return fPPermissibleLimitCustomCostResult; }
			set { fPPermissibleLimitCustomCostResult = value; }
		}
		/// <summary>
		/// FF cost inputs, read through ForCalc in the HiddenFailureRisks properties.
		/// </summary>
		public SampleRange FFDirectCostResult
		{
			get { return fFDirectCostResult; }
			set { fFDirectCostResult = value; }
		}
		public SampleRange FFPenaltyCostResult
		{
			get { return fFPenaltyCostResult; }
			set { fFPenaltyCostResult = value; }
		}
		public SampleRange FFDowntimeCostResult
		{
			get { return fFDowntimeCostResult; }
			set { fFDowntimeCostResult = value; }
		}
		public SampleRange FFDowntimeDurationResult
		{
			get { return fFDowntimeDurationResult; }
			set { fFDowntimeDurationResult = value; }
		}
		public SampleRange FFCustomCostResult
		{
			get { return fFCustomCostResult; }
			set { fFCustomCostResult = value; }
		}
		/// <summary>
		/// Inspection cost inputs, read through ForCalc in the Inspection cost properties.
		/// </summary>
		public SampleRange InspectionDirectCostResult
		{
			get { return inspectionDirectCostResult; }
			set { inspectionDirectCostResult = value; }
		}
		public SampleRange InspectionPenaltyCostResult
		{
			get { return inspectionPenaltyCostResult; }
			set { inspectionPenaltyCostResult = value; }
		}
		public SampleRange InspectionDowntimeCostResult
		{
			get { return inspectionDowntimeCostResult; }
			set { inspectionDowntimeCostResult = value; }
		}
		public SampleRange InspectionDowntimeDurationResult
		{
			get { return inspectionDowntimeDurationResult; }
			set { inspectionDowntimeDurationResult = value; }
		}
		public SampleRange InspectionCustomCostResult
		{
			get { return inspectionCustomCostResult; }
			set { inspectionCustomCostResult = value; }
		}


		/// <summary>
		/// Constructor that takes only a session. It creates no SampleRange objects itself, unlike
		/// the overload below.
		/// </summary>
		public InspectionResultsEntry(Session session) : base(session) { }

		/// <summary>
		/// Creates a fresh SampleRange in the same session for every range field. The Reset calls
		/// in the other constructors and in CloneAndConvertToSingle need an object to write into.
		/// The value of the bool does not change what is created.
		/// </summary>
		public InspectionResultsEntry(Session session,bool initialise) : base(session)
		{
			probabilityInFailedState = new SampleRange(Session);
			fractionalDeadTime = new SampleRange(Session);
			probabilityOfFailureOnDemand = new SampleRange(Session);
			probabilityOfFindingOutsideLimits = new SampleRange(Session);
			probabilityOfOperationalFailure = new SampleRange(Session);
			probabilityInFailedStateMean = new SampleRange(Session);
			averageAchievedLife = new SampleRange(Session);
			proportionSurviving = new SampleRange(Session);
			broughtForwardFactor = new SampleRange(Session);
			presentValueOfRemainingCycle = new SampleRange(Session);
			// From here the ranges are assigned through their properties, which write the same
			// backing fields as the direct assignments above.
			FPOperationalDirectCostResult = new SampleRange(Session);
			FPOperationalPenaltyCostResult = new SampleRange(Session);
			FPOperationalDowntimeCostResult = new SampleRange(Session);
			FPOperationalDowntimeDurationResult = new SampleRange(Session);
			FPOperationalCustomCostResult = new SampleRange(Session);
			FPPermissibleLimitDirectCostResult = new SampleRange(Session);
			FPPermissibleLimitPenaltyCostResult = new SampleRange(Session);
			FPPermissibleLimitDowntimeCostResult = new SampleRange(Session);
			FPPermissibleLimitDowntimeDurationResult = new SampleRange(Session);
			FPPermissibleLimitCustomCostResult = new SampleRange(Session);
			FFDirectCostResult = new SampleRange(Session);
			FFPenaltyCostResult = new SampleRange(Session);
			FFDowntimeCostResult = new SampleRange(Session);
			FFDowntimeDurationResult = new SampleRange(Session);
			FFCustomCostResult = new SampleRange(Session);
			InspectionDirectCostResult = new SampleRange(Session);
			InspectionPenaltyCostResult = new SampleRange(Session);
			InspectionDowntimeCostResult = new SampleRange(Session);
			InspectionDowntimeDurationResult = new SampleRange(Session);
			InspectionCustomCostResult = new SampleRange(Session);
		}

		/// <summary>
		/// Combines three calculation records into one entry. For each quantity, the minimum,
		/// expected and maximum records supply Reset's three arguments in that order. ResultsType
		/// and Interval come from the expected record only, so the three records must describe the
		/// same interval and results type. Chaining to the (Session, true) constructor first makes
		/// every range exist before Reset writes into it.
		/// </summary>
		internal InspectionResultsEntry(Session session, InspectionResultsEntryS calcEntry, InspectionResultsEntryS calcMinEntry, InspectionResultsEntryS calcMaxEntry)
			: this(session,true)
		{
			ResultsType = calcEntry.ResultType;
			Interval = calcEntry.Interval;
			// Total belongs to the base class and is filled the same way as the ranges declared
			// here.
			Total.Reset(calcMinEntry.Total,calcEntry.Total,calcMaxEntry.Total);
			probabilityInFailedState.Reset(calcMinEntry.ProbabilityInFailedState, calcEntry.ProbabilityInFailedState, calcMaxEntry.ProbabilityInFailedState);
			fractionalDeadTime.Reset(calcMinEntry.FractionalDeadTime, calcEntry.FractionalDeadTime, calcMaxEntry.FractionalDeadTime);
			probabilityOfFailureOnDemand.Reset(calcMinEntry.ProbabilityOfFailureOnDemand, calcEntry.ProbabilityOfFailureOnDemand, calcMaxEntry.ProbabilityOfFailureOnDemand);
			probabilityOfFindingOutsideLimits.Reset(calcMinEntry.ProbabilityOfFindingOutsideLimits, calcEntry.ProbabilityOfFindingOutsideLimits, calcMaxEntry.ProbabilityOfFindingOutsideLimits);
			probabilityOfOperationalFailure.Reset(calcMinEntry.ProbabilityOfOperationalFailure, calcEntry.ProbabilityOfOperationalFailure, calcMaxEntry.ProbabilityOfOperationalFailure);
			probabilityInFailedStateMean.Reset(calcMinEntry.ProbabilityInFailedStateMean, calcEntry.ProbabilityInFailedStateMean, calcMaxEntry.ProbabilityInFailedStateMean);
			averageAchievedLife.Reset(calcMinEntry.AverageAchievedLife, calcEntry.AverageAchievedLife, calcMaxEntry.AverageAchievedLife);
			proportionSurviving.Reset(calcMinEntry.ProportionSurviving, calcEntry.ProportionSurviving, calcMaxEntry.ProportionSurviving);
			broughtForwardFactor.Reset(calcMinEntry.BroughtForwardFactor, calcEntry.BroughtForwardFactor, calcMaxEntry.BroughtForwardFactor);
			presentValueOfRemainingCycle.Reset(calcMinEntry.PresentValueOfRemainingCycle, calcEntry.PresentValueOfRemainingCycle, calcMaxEntry.PresentValueOfRemainingCycle);
			FPOperationalDirectCostResult.Reset(calcMinEntry.FPOperationalDirectCostResult, calcEntry.FPOperationalDirectCostResult, calcMaxEntry.FPOperationalDirectCostResult);
			FPOperationalPenaltyCostResult.Reset(calcMinEntry.FPOperationalPenaltyCostResult, calcEntry.FPOperationalPenaltyCostResult, calcMaxEntry.FPOperationalPenaltyCostResult);
			FPOperationalDowntimeCostResult.Reset(calcMinEntry.FPOperationalDowntimeCostResult, calcEntry.FPOperationalDowntimeCostResult, calcMaxEntry.FPOperationalDowntimeCostResult);
			FPOperationalDowntimeDurationResult.Reset(calcMinEntry.FPOperationalDowntimeDurationResult, calcEntry.FPOperationalDowntimeDurationResult, calcMaxEntry.FPOperationalDowntimeDurationResult);
			FPOperationalCustomCostResult.Reset(calcMinEntry.FPOperationalCustomCostResult, calcEntry.FPOperationalCustomCostResult, calcMaxEntry.FPOperationalCustomCostResult);
			FPPermissibleLimitDirectCostResult.Reset(calcMinEntry.FPPermissibleLimitDirectCostResult, calcEntry.FPPermissibleLimitDirectCostResult, calcMaxEntry.FPPermissibleLimitDirectCostResult);
			FPPermissibleLimitPenaltyCostResult.Reset(calcMinEntry.FPPermissibleLimitPenaltyCostResult, calcEntry.FPPermissibleLimitPenaltyCostResult, calcMaxEntry.FPPermissibleLimitPenaltyCostResult);
			FPPermissibleLimitDowntimeCostResult.Reset(calcMinEntry.FPPermissibleLimitDowntimeCostResult, calcEntry.FPPermissibleLimitDowntimeCostResult, calcMaxEntry.FPPermissibleLimitDowntimeCostResult);
			FPPermissibleLimitDowntimeDurationResult.Reset(calcMinEntry.FPPermissibleLimitDowntimeDurationResult, calcEntry.FPPermissibleLimitDowntimeDurationResult, calcMaxEntry.FPPermissibleLimitDowntimeDurationResult);
			FPPermissibleLimitCustomCostResult.Reset(calcMinEntry.FPPermissibleLimitCustomCostResult, calcEntry.FPPermissibleLimitCustomCostResult, calcMaxEntry.FPPermissibleLimitCustomCostResult);
			FFDirectCostResult.Reset(calcMinEntry.FFDirectCostResult, calcEntry.FFDirectCostResult, calcMaxEntry.FFDirectCostResult);
			FFPenaltyCostResult.Reset(calcMinEntry.FFPenaltyCostResult, calcEntry.FFPenaltyCostResult, calcMaxEntry.FFPenaltyCostResult);
			FFDowntimeCostResult.Reset(calcMinEntry.FFDowntimeCostResult, calcEntry.FFDowntimeCostResult, calcMaxEntry.FFDowntimeCostResult);
			FFDowntimeDurationResult.Reset(calcMinEntry.FFDowntimeDurationResult, calcEntry.FFDowntimeDurationResult, calcMaxEntry.FFDowntimeDurationResult);
			FFCustomCostResult.Reset(calcMinEntry.FFCustomCostResult, calcEntry.FFCustomCostResult, calcMaxEntry.FFCustomCostResult);
			InspectionDirectCostResult.Reset(calcMinEntry.InspectionDirectCostResult, calcEntry.InspectionDirectCostResult, calcMaxEntry.InspectionDirectCostResult);
			InspectionPenaltyCostResult.Reset(calcMinEntry.InspectionPenaltyCostResult, calcEntry.InspectionPenaltyCostResult, calcMaxEntry.InspectionPenaltyCostResult);
			InspectionDowntimeCostResult.Reset(calcMinEntry.InspectionDowntimeCostResult, calcEntry.InspectionDowntimeCostResult, calcMaxEntry.InspectionDowntimeCostResult);
			InspectionDowntimeDurationResult.Reset(calcMinEntry.InspectionDowntimeDurationResult, calcEntry.InspectionDowntimeDurationResult, calcMaxEntry.InspectionDowntimeDurationResult);
			InspectionCustomCostResult.Reset(calcMinEntry.InspectionCustomCostResult, calcEntry.InspectionCustomCostResult, calcMaxEntry.InspectionCustomCostResult);
		}

		/// <summary>
		/// Single-record variant: each range is Reset from the one record's value instead of from a
		/// minimum, expected and maximum triple.
		/// </summary>
		internal InspectionResultsEntry(Session session, InspectionResultsEntryS calcEntry) : this(session, true)
		{
			ResultsType = calcEntry.ResultType;
			Interval = calcEntry.Interval;

			Total.Reset(calcEntry.Total);
			probabilityInFailedState.Reset(calcEntry.ProbabilityInFailedState);
			fractionalDeadTime.Reset(calcEntry.FractionalDeadTime);
			probabilityOfFailureOnDemand.Reset(calcEntry.ProbabilityOfFailureOnDemand);
			probabilityOfFindingOutsideLimits.Reset(calcEntry.ProbabilityOfFindingOutsideLimits);
			probabilityOfOperationalFailure.Reset(calcEntry.ProbabilityOfOperationalFailure);
			probabilityInFailedStateMean.Reset(calcEntry.ProbabilityInFailedStateMean);
			averageAchievedLife.Reset(calcEntry.AverageAchievedLife);
			proportionSurviving.Reset(calcEntry.ProportionSurviving);
			broughtForwardFactor.Reset(calcEntry.BroughtForwardFactor);
			presentValueOfRemainingCycle.Reset(calcEntry.PresentValueOfRemainingCycle);
			FPOperationalDirectCostResult.Reset(calcEntry.FPOperationalDirectCostResult);
			FPOperationalPenaltyCostResult.Reset(calcEntry.FPOperationalPenaltyCostResult);
			FPOperationalDowntimeCostResult.Reset(calcEntry.FPOperationalDowntimeCostResult);
			FPOperationalDowntimeDurationResult.Reset(calcEntry.FPOperationalDowntimeDurationResult);
			FPOperationalCustomCostResult.Reset(calcEntry.FPOperationalCustomCostResult);
			FPPermissibleLimitDirectCostResult.Reset(calcEntry.FPPermissibleLimitDirectCostResult);
			FPPermissibleLimitPenaltyCostResult.Reset(calcEntry.FPPermissibleLimitPenaltyCostResult);
			FPPermissibleLimitDowntimeCostResult.Reset(calcEntry.FPPermissibleLimitDowntimeCostResult);
			FPPermissibleLimitDowntimeDurationResult.Reset(calcEntry.FPPermissibleLimitDowntimeDurationResult);
			FPPermissibleLimitCustomCostResult.Reset(calcEntry.FPPermissibleLimitCustomCostResult);
			FFDirectCostResult.Reset(calcEntry.FFDirectCostResult);
			FFPenaltyCostResult.Reset(calcEntry.FFPenaltyCostResult);
			FFDowntimeCostResult.Reset(calcEntry.FFDowntimeCostResult);
			FFDowntimeDurationResult.Reset(calcEntry.FFDowntimeDurationResult);
			FFCustomCostResult.Reset(calcEntry.FFCustomCostResult);
			InspectionDirectCostResult.Reset(calcEntry.InspectionDirectCostResult);
			InspectionPenaltyCostResult.Reset(calcEntry.InspectionPenaltyCostResult);
			InspectionDowntimeCostResult.Reset(calcEntry.InspectionDowntimeCostResult);
			InspectionDowntimeDurationResult.Reset(calcEntry.InspectionDowntimeDurationResult);
			InspectionCustomCostResult.Reset(calcEntry.InspectionCustomCostResult);

		}


		/// <summary>
		/// The getter casts the stored int. An int that matches no enum member comes back as an
		/// undefined enum value without error.
		/// </summary>
		public InspectionResultsTypeEnum ResultsType
		{
			get { return (InspectionResultsTypeEnum)ResultsTypeInt; }
			set
			{
				// Comparing the int first means that assigning the current type raises no
				// notification. Both property names are notified because they share one field.
				if (resultsTypeInt != (int)value)
				{
					resultsTypeInt = (int)value;
					OnPropertyChanged("ResultsType", true, true, true, true, true);
					OnPropertyChanged("ResultsTypeInt", true, true, true, true, true);
				}
			}
		}
		/// <summary>
		/// This setter raises both notifications every time, even when the value is unchanged,
		/// unlike ResultsType.
		/// </summary>
		public int ResultsTypeInt
		{
			get { return resultsTypeInt; }
			set
			{
				resultsTypeInt = value;
				OnPropertyChanged("ResultsType", true, true, true, true, true);
				OnPropertyChanged("ResultsTypeInt", true, true, true, true, true);
			}
		}

		/// <summary>
		/// Maps each component enum value to the Expected part of the matching stored range or
		/// derived figure, so a derived case recomputes its whole formula on each call. Any enum
		/// value without a case throws NotSupportedException, so a new component needs both a
		/// property and a case here.
		/// </summary>
		public double GetResult(InspectionResultEntryComponentEnum resultType)
		{
			switch (resultType)
			{
				// Interval is a plain number on the base class, returned as it is.
				case InspectionResultEntryComponentEnum.Interval: return Interval;
				// Total is read from the base class range, not summed from the components listed
				// below.
				case InspectionResultEntryComponentEnum.Total: return Total.Expected;
				case InspectionResultEntryComponentEnum.InspectionCosts: return InspectionCosts.Expected;
				case InspectionResultEntryComponentEnum.HiddenFailureRisks: return HiddenFailureRisksCost.Expected;
				case InspectionResultEntryComponentEnum.OutsideLimitsCosts: return OutsideLimitsRiskCosts.Expected;
				case InspectionResultEntryComponentEnum.OperationFailureRiskCosts: return OperationalFailureRiskCosts.Expected;
				case InspectionResultEntryComponentEnum.TotalImpactCosts: return TotalBusinessImpact.Expected;
				case InspectionResultEntryComponentEnum.InspectionCostsDirect: return InspectionDirectCosts.Expected;
				case InspectionResultEntryComponentEnum.InspectionCostsPenalty: return InspectionPenaltyCosts.Expected;
				case InspectionResultEntryComponentEnum.InspectionCostsDowntime: return InspectionDowntimeCost.Expected;
				case InspectionResultEntryComponentEnum.InspectionCostsDowntimeDuration: return InspectionDowntimeDuration.Expected;
				case InspectionResultEntryComponentEnum.HiddenFailureRisksDirect: return HiddenFailureRisksDirect.Expected;
				case InspectionResultEntryComponentEnum.HiddenFailureRisksPenalty: return HiddenFailureRisksPenalty.Expected;
				case InspectionResultEntryComponentEnum.HiddenFailureRisksDowntime: return HiddenFailureRisksDowntimeCost.Expected;
				case InspectionResultEntryComponentEnum.HiddenFailureRisksDowntimeDuration: return HiddenFailureRisksDowntimeDuration.Expected;
				case InspectionResultEntryComponentEnum.OutsideLimitsCostsDirect: return OutsideLimitsRiskDirectCosts.Expected;
				case InspectionResultEntryComponentEnum.OutsideLimitsCostsPenalty: return OutsideLimitsRiskPenaltyCosts.Expected;
				case InspectionResultEntryComponentEnum.OutsideLimitsCostsDowntime: return OutsideLimitsRiskDowntimeCost.Expected;
				case InspectionResultEntryComponentEnum.OutsideLimitsCostsDowntimeDuration: return OutsideLimitsRiskDowntimeDuration.Expected;
				case InspectionResultEntryComponentEnum.OperationFailureRiskCostsDirect: return OperationalFailureRiskDirectCosts.Expected;
				case InspectionResultEntryComponentEnum.OperationFailureRiskCostsPenalty: return OperationalFailureRiskPenaltyCosts.Expected;
				case InspectionResultEntryComponentEnum.OperationFailureRiskCostsDowntime: return OperationalFailureRiskDowntimeCost.Expected;
				case InspectionResultEntryComponentEnum.OperationFailureRiskCostsDowntimeDuration: return OperationalFailureRiskDowntimeDuration.Expected;
				case InspectionResultEntryComponentEnum.TotalImpactCostsDirect: return TotalDirect.Expected;
				case InspectionResultEntryComponentEnum.TotalImpactCostsPenalty: return TotalPenalty.Expected;
				case InspectionResultEntryComponentEnum.TotalImpactCostsDowntime: return TotalDowntimeCost.Expected;
				case InspectionResultEntryComponentEnum.TotalImpactCostsDowntimeDuration: return TotalDowntimeDuration.Expected;
				case InspectionResultEntryComponentEnum.ProbabilityInFailedState: return ProbabilityInFailedState.Expected;
				case InspectionResultEntryComponentEnum.FractionalDeadTime: return FractionalDeadTime.Expected;
				// Returns the percentage form, for example 2.5 for a stored fraction of 0.025.
				case InspectionResultEntryComponentEnum.FractionalDeadTimePercent: return FractionalDeadTimePercent.Expected;
				case InspectionResultEntryComponentEnum.ProbabilityFailureOnDemand: return ProbabilityOfFailureOnDemand.Expected;
				case InspectionResultEntryComponentEnum.ProbabilityFindingOutsideLimits: return ProbabilityOfFindingOutsideLimits.Expected;
				case InspectionResultEntryComponentEnum.ProbabilityOperationalFailure: return ProbabilityOfOperationalFailure.Expected;
				case InspectionResultEntryComponentEnum.TotalCustomCosts: return TotalCustomCosts.Expected;
				default: throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Copied by CloneAndConvertToSingle, unlike the NonPersistent constraint flags.
		/// </summary>
		public bool HasMaxPermittedInspectionIntervalExceeded
		{
			get
			{
				return hasMaxPermittedInspectionIntervalExceeded;
			}
			set
			{
				hasMaxPermittedInspectionIntervalExceeded = value;
			}
		}
		public bool HasMaxAcceptableFailureProbabilityExceeded
		{
			get
			{
				return hasMaxAcceptableFailureProbabilityExceeded;
			}
			set
			{
				hasMaxAcceptableFailureProbabilityExceeded = value;
			}
		}

		/// <summary>
		/// Delegates the copy to SerialisationUtils.XmlClone, so what is copied depends on what
		/// that serialisation writes; the two association fields carry NonSerialized.
		/// </summary>
		public override object Clone()
		{
			return SerialisationUtils.XmlClone<InspectionResultsEntry>(this);
		}

		/// <summary>
		/// Builds a new entry in the same session and fills each of its ranges with this entry's
		/// range collapsed by CloneAndConvertToSingle for the chosen value type. The derived costs
		/// on the copy are then computed from those collapsed values. The constraint flags and the
		/// InspectionResults and InspectionStudy links are not copied, so the copy starts
		/// unattached, with the constraint flags false.
		/// </summary>
		public InspectionResultsEntry CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
		{
			// The (Session, true) constructor is needed so that each target range exists before
			// Reset writes into it.
			InspectionResultsEntry e = new InspectionResultsEntry(Session, true);
			e.ResultsType = ResultsType;
			e.Interval = Interval;
			// Total comes from the base class and is converted the same way as the ranges declared
			// here.
			e.Total.Reset(Total.CloneAndConvertToSingle(valueTypeToConvert));
			e.AverageAchievedLife.Reset(AverageAchievedLife.CloneAndConvertToSingle(valueTypeToConvert));
			e.BroughtForwardFactor.Reset(BroughtForwardFactor.CloneAndConvertToSingle(valueTypeToConvert));
			e.FractionalDeadTime.Reset(FractionalDeadTime.CloneAndConvertToSingle(valueTypeToConvert));
			// The two exceeded flags are copied as they are, because they are plain booleans with
			// nothing to convert.
			e.HasMaxAcceptableFailureProbabilityExceeded = HasMaxAcceptableFailureProbabilityExceeded;
			e.HasMaxPermittedInspectionIntervalExceeded = HasMaxPermittedInspectionIntervalExceeded;
			e.PresentValueOfRemainingCycle.Reset(PresentValueOfRemainingCycle.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProbabilityInFailedState.Reset(ProbabilityInFailedState.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProbabilityInFailedStateMean.Reset(ProbabilityInFailedStateMean.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProbabilityOfFailureOnDemand.Reset(ProbabilityOfFailureOnDemand.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProbabilityOfFindingOutsideLimits.Reset(ProbabilityOfFindingOutsideLimits.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProbabilityOfOperationalFailure.Reset(ProbabilityOfOperationalFailure.CloneAndConvertToSingle(valueTypeToConvert));
			e.ProportionSurviving.Reset(ProportionSurviving.CloneAndConvertToSingle(valueTypeToConvert));

			// The cost results follow, grouped by source. Each one is copied with the same
			// conversion, so all thirty ranges and Total end up reduced to one value type.
			e.InspectionCustomCostResult.Reset(InspectionCustomCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.InspectionDirectCostResult.Reset(InspectionDirectCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.InspectionDowntimeCostResult.Reset(InspectionDowntimeCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.InspectionDowntimeDurationResult.Reset(InspectionDowntimeDurationResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.InspectionPenaltyCostResult.Reset(InspectionPenaltyCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FFCustomCostResult.Reset(FFCustomCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FFDirectCostResult.Reset(FFDirectCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FFDowntimeCostResult.Reset(FFDowntimeCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FFDowntimeDurationResult.Reset(FFDowntimeDurationResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FFPenaltyCostResult.Reset(FFPenaltyCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPOperationalCustomCostResult.Reset(FPOperationalCustomCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPOperationalDirectCostResult.Reset(FPOperationalDirectCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPOperationalDowntimeCostResult.Reset(FPOperationalDowntimeCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPOperationalDowntimeDurationResult.Reset(FPOperationalDowntimeDurationResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPOperationalPenaltyCostResult.Reset(FPOperationalPenaltyCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPPermissibleLimitCustomCostResult.Reset(FPPermissibleLimitCustomCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPPermissibleLimitDirectCostResult.Reset(FPPermissibleLimitDirectCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPPermissibleLimitDowntimeCostResult.Reset(FPPermissibleLimitDowntimeCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPPermissibleLimitDowntimeDurationResult.Reset(FPPermissibleLimitDowntimeDurationResult.CloneAndConvertToSingle(valueTypeToConvert));
			e.FPPermissibleLimitPenaltyCostResult.Reset(FPPermissibleLimitPenaltyCostResult.CloneAndConvertToSingle(valueTypeToConvert));
			return e;
		}

	} // class InspectionResultsEntry
}
