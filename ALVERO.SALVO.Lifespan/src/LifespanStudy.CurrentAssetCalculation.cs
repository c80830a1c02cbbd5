/*
 * Values keeping an existing asset in service until each of a set of candidate replacement
 * intervals, and fills the study's shared CurrentAssetResults with one entry per interval.
 * CalculateCurrentAssetInternal first builds the candidate intervals: regular steps,
 * opportunity-aligned points, current, maximum, predicted and preferred intervals, run-to-failure
 * points and small offsets around opportunity alignments. It then prices each candidate through
 * CalculateCurrentAssetAtInterval. Each cost component is found by setting one disable flag on the
 * current and refurbished assets, recomputing every interval and storing the full total minus the
 * reduced total, then clearing the flag. Order matters: the full totals must exist before any
 * component pass, and CalculateCurrentAssetPostInternal runs only after PV and every component are
 * filled in.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Common;
namespace ALVERO.SALVO.Lifespan;

/// <summary>
/// Time based Replacement Interval Decision Support Model
/// </summary>
public sealed partial class LifespanStudy : Common.Study, ISerializable, IXmlSerializable
{
	/// <summary>
	/// Requires a current asset, and a refurbished asset when one is flagged, or throws
	/// ArgumentException. With isSchedule true, the run-to-failure candidates and the extra
	/// opportunity neighbours are left out.
	/// </summary>
	public LifespanPreCyclicResults CalculateCurrentAssetInternal(SampleRangeCalc newAssetPVIC, double? selectedCyclicInterval, double? opportunityOffset, double? opportunityInterval, DecisionNonFinancial nf, bool isForecastScenario, bool isSchedule = false)
	{
		if (!HasCurrentAsset || CurrentAsset == null)
			throw new ArgumentException("No Pre-Cyclic Asset to calculate");
		if (HasRefurbishedCurrentAsset && RefurbishedCurrentAsset == null)
			throw new ArgumentException("No Pre-Cyclic Refurbished Asset to calculate");
		// The study's own results object is cleared and refilled, so every call returns the same
		// instance and the previous contents are lost.
		LifespanPreCyclicResults results = CurrentAssetResults;
		results.Reset();
		LifespanPreCyclicAsset ca = CurrentAsset;
		ca.SetCurrentNonFinancialForCalc(nf);
		LifespanRefurbishedPreCyclicAsset crca = RefurbishedCurrentAsset;
		PreCalculate(false);
		// Keys are intervals. Each key goes through AddIfNotPresent, so an interval reached by
		// more than one rule keeps whichever type was added for it first.
		Dictionary<decimal, LifespanResultsTypeEnum> intervalCandidates = new Dictionary<decimal, LifespanResultsTypeEnum>();
		ca.rtfIntervalCache = null;
		bool hasRTF = HasPreCyclicRTF(SampleRangeValueType.Expected);
		// Without run-to-failure data, or in schedule mode, these stay at 100000, so only
		// currentAssetExtraMaximumInterval limits the regular grid.
		decimal rtfExpected = new decimal(100000.0);
		double rtfMin = 100000.0;
		double rtfMax = 100000.0;
		if (hasRTF == true && isSchedule == false)
		{
			rtfExpected = (decimal)GetPreCyclicRTF(SampleRangeValueType.Expected);
			rtfMin = GetPreCyclicRTF(SampleRangeValueType.Min);
			rtfMax = GetPreCyclicRTF(SampleRangeValueType.Max);
		}
		double replacementLength = NewAsset.ReplacementLength;
		// Example: start period 2, step 1, 10 intervals gives 12, so the loop adds 2 to 11. With
		// rtfExpected 7.5 it adds only 2 to 7.
		decimal currentAssetExtraMaximumInterval = (decimal)ca.CalculateStartPeriod + ((decimal)ca.CalculateInterval * (decimal)this.NumberOfIntervals);
		for (decimal i = (decimal)(ca.CalculateStartPeriod); i <= rtfExpected && i < currentAssetExtraMaximumInterval; i += (decimal)(ca.CalculateInterval))
			intervalCandidates.AddIfNotPresent(i, LifespanResultsTypeEnum.Basic);
		if (HasOpportunity)
		{
			// Since && binds tighter than ||, the loop runs while (run-to-failure applies and i <=
			// rtfExpected) or i < the grid maximum. Points before the start period are dropped,
			// and rounding to 7 places keeps repeated additions on matching keys. Example: offset
			// 5, opportunity interval 3, replacementLength 1, start 0 gives 1, 4, 7 and so on.
			for (decimal i = (decimal)((OpportunityOffset.HasValue ? OpportunityOffset.Value - opportunityInterval!.Value : ca.CalculateStartPeriod) - replacementLength); hasRTF == true && isSchedule == false && i <= rtfExpected || i < currentAssetExtraMaximumInterval; i += (decimal)(OpportunityInterval!.Value))
				if (i >= (decimal)ca.CalculateStartPeriod)
					intervalCandidates.AddIfNotPresent(Math.Round(i, 7), LifespanResultsTypeEnum.ExtraOportunityAndMultiple);
			// Same pattern, but stepping by the selected cyclic interval back from the opportunity
			// offset.
			for (decimal i = (decimal)((OpportunityOffset.HasValue ? OpportunityOffset.Value - SelectedCyclicInterval : ca.CalculateStartPeriod) - replacementLength); hasRTF == true && isSchedule == false && i <= rtfExpected || i < currentAssetExtraMaximumInterval; i += (decimal)SelectedCyclicInterval)
			{
				if (i >= (decimal)ca.CalculateStartPeriod)
					intervalCandidates.AddIfNotPresent(Math.Round(i, 7), LifespanResultsTypeEnum.ExtraOportunityAndMultiple);
			}
		}
		// Example: CurrentInterval 10 at age 6 adds 4. An asset already older than its interval
		// adds 0, meaning replace now.
		if (CurrentAsset.CurrentInterval.HasValue && CurrentAsset.CurrentAge > CurrentAsset.CurrentInterval) intervalCandidates.AddIfNotPresent(0, LifespanResultsTypeEnum.Basic);
		else if (CurrentAsset.CurrentInterval.HasValue) intervalCandidates.AddIfNotPresent((decimal)(CurrentAsset.CurrentInterval.Value - CurrentAsset.CurrentAge), LifespanResultsTypeEnum.Basic);
		// Negative predicted or preferred intervals are ignored.
		if (isForecastScenario)
		{
			if (CurrentAsset.PredictedInterval.HasValue)
				if (CurrentAsset.PredictedInterval!.Value >= 0)
					intervalCandidates.AddIfNotPresent((decimal)CurrentAsset.PredictedInterval!.Value, LifespanResultsTypeEnum.Basic);
		}
		if (CurrentAsset.HasShine)
			if (CurrentAsset.PreferredIntervalForShine.HasValue)
				if (CurrentAsset.PreferredIntervalForShine!.Value >= 0)
					intervalCandidates.AddIfNotPresent((decimal)CurrentAsset.PreferredIntervalForShine!.Value, LifespanResultsTypeEnum.Basic);
		// Same rule for the maximum-interval constraint. Example: MaxInterval 15 at age 12 adds 3,
		// and age 16 adds 0.
		if (CurrentAsset.HasConstraints && CurrentAsset.MaxInterval.HasValue && CurrentAsset.CurrentAge > CurrentAsset.MaxInterval) intervalCandidates.AddIfNotPresent(0, LifespanResultsTypeEnum.Basic);
		else if (CurrentAsset.HasConstraints && CurrentAsset.MaxInterval.HasValue) intervalCandidates.AddIfNotPresent((decimal)(CurrentAsset.MaxInterval!.Value - CurrentAsset.CurrentAge), LifespanResultsTypeEnum.Basic);
		// The minimum and maximum run-to-failure points are added only when they differ from the
		// expected one, so coinciding points keep the RTFExpected type.
		if (hasRTF == true && isSchedule == false)
		{
			intervalCandidates.AddIfNotPresent(rtfExpected, LifespanResultsTypeEnum.RTFExpected);
			if (rtfMin != (double)rtfExpected) intervalCandidates.AddIfNotPresent((decimal)rtfMin, LifespanResultsTypeEnum.RTFMin);
			if (rtfMax != (double)rtfExpected) intervalCandidates.AddIfNotPresent((decimal)rtfMax, LifespanResultsTypeEnum.RTFMax);
			// Extends the grid past its maximum toward rtfMax. Example: maximum 12, step 1, rtfMax
			// 15.5 adds 12, 13, 14 and 15 as OtherExtra.
			if (rtfMax > (double)currentAssetExtraMaximumInterval + ca.CalculateInterval && isSchedule == false)
				for (decimal i = currentAssetExtraMaximumInterval; i < (decimal)rtfMax; i += (decimal)(ca.CalculateInterval))
					intervalCandidates.AddIfNotPresent(i, LifespanResultsTypeEnum.OtherExtra);
		}
		if (isSchedule == false && HasOpportunity)
		{
			// Iterates a snapshot, because the dictionary changes inside the loop. Points added
			// here are not revisited.
			foreach (var h in intervalCandidates.ToList())
			{
				if (h.Value != LifespanResultsTypeEnum.OtherExtra && h.Value != LifespanResultsTypeEnum.RTFMax)
				{
					// The alignment is tested at the time the replacement completes, the candidate
					// plus replacementLength.
					double? firstOpportunityAlignment = CalculateFirstOpportunityAlignment((double)h.Key + replacementLength, selectedCyclicInterval, opportunityOffset, opportunityInterval);
					if (firstOpportunityAlignment.HasValue)
					{
						// Adds neighbours a tenth of the new asset's step either side, the lower
						// one only if it is not negative. Example: key 4 with step 1 adds 4.1 and
						// 3.9.
						intervalCandidates.AddIfNotPresent(h.Key + (decimal)NewAsset.CalculateInterval / 10, LifespanResultsTypeEnum.OtherExtra);
						if (h.Key - (decimal)NewAsset.CalculateInterval / 10 >= 0)
							intervalCandidates.AddIfNotPresent(h.Key - (decimal)NewAsset.CalculateInterval / 10, LifespanResultsTypeEnum.OtherExtra);
					}
				}
			}
		}
		// Now calculate at chosen Intervals
		foreach (var i in intervalCandidates.OrderBy(i => i.Key))
		{
			bool intervalIsOtherExtra = i.Value == LifespanResultsTypeEnum.OtherExtra;
			LifespanPreCyclicResultsEntry e = CalculateCurrentAssetAtInterval(newAssetPVIC, i.Key, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra);
			e.ResultsType = i.Value;
			results.Results.Add(e);
		}
		if (hasRTF == true && isSchedule == false)
		{
			LifespanPreCyclicResultsEntry r1 = results.Results.GetResultApproximatelyAt((double)rtfExpected);
			LifespanPreCyclicResultsEntry r2 = results.Results.GetResultApproximatelyAt(rtfMin);
			LifespanPreCyclicResultsEntry r3 = results.Results.GetResultApproximatelyAt(rtfMax);
			// This fixes the situation where the RTF max is within the max interval so duplicate results were being returned from GetResultApproximatelyAt
			if (r1 != null) r1.ResultsType = LifespanResultsTypeEnum.RTFExpected;
			if (r2 != null)
			{
				// When two run-to-failure points resolve to the same entry, a clone gets the
				// second type so each type has its own entry. Clones are appended after the sorted
				// entries.
				if (r2 == r1)
				{
					r2 = r1.CloneEntry();
					results.Results.Add(r2);
				}
				r2.ResultsType = LifespanResultsTypeEnum.RTFMin;
			}
			if (r3 != null)
			{
				if (r3 == r1)
				{
					r3 = r1.CloneEntry();
					results.Results.Add(r3);
				}
				r3.ResultsType = LifespanResultsTypeEnum.RTFMax;
			}
		}
		if (LikeForLike == false)
		{
			// need to set the cost of the new asset to 0 before calculating PV( Future replacements)
			// because we have chosen Not-like-for-like
			ca.oneOffCostsDisabledForCalc = true;
			foreach (LifespanPreCyclicResultsEntry r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				// One-off cost is the full total minus the total with one-off costs switched off
				// on the current asset.
				r1.OneOffCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.oneOffCostsDisabledForCalc = false;
		}
		// Each entry's premium is its distance from the optimum total, so an entry whose total
		// equals that optimum gets zero.
		SampleRangeCalc optimumTotal = ResultCollection2<LifespanResultsEntry>.GetOptimumTotal(results.Results);
		foreach (var r1 in results.Results)
			r1.PVPremium.Reset(r1.Total.ForCalc() - optimumTotal);
		// Example: a full total of 1000 and 850 with smooth cashflows off gives SmoothCost 150.
		// Clearing the flag afterwards keeps later passes on the full model.
		if (ca.HasSmoothOperatingCashflows || (crca != null && crca.HasSmoothOperatingCashflows)) // Smooth Operating PV needed for PV Unplanned "above plan" costs
		{
			ca.smoothCashflowsDisabledForCalc = true;
			if (crca != null) crca.smoothCashflowsDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.SmoothCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.smoothCashflowsDisabledForCalc = false;
			if (crca != null) crca.smoothCashflowsDisabledForCalc = false;
		}
		if (ca.HasLumpyCashflows || (crca != null && crca.HasLumpyCashflows)) // Lumpy PV needed for PV Unplanned "above plan" costs
		{
			ca.lumpyCashflowsDisabledForCalc = true;
			if (crca != null) crca.lumpyCashflowsDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.LumpyCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.lumpyCashflowsDisabledForCalc = false;
			if (crca != null) crca.lumpyCashflowsDisabledForCalc = false;
		}
		if (ca.HasFallingPerformanceCashflows || (crca != null && crca.HasFallingPerformanceCashflows)) // Falling Performance PV needed for PV Unplanned Costs
		{
			ca.performanceCashflowsDisabledForCalc = true;
			if (crca != null) crca.performanceCashflowsDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.FallingPerformanceCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.performanceCashflowsDisabledForCalc = false;
			if (crca != null) crca.performanceCashflowsDisabledForCalc = false;
		}
		// Each category pass disables only its own flag, so every component is measured against
		// the same full total rather than cumulatively.
		if (ca.HasEndOfLifeCashflows || (crca != null && crca.HasEndOfLifeCashflows)) // End-of-Life PV needed for NFV
		{
			ca.endOfLifeCashflowsDisabledForCalc = true;
			if (crca != null) crca.endOfLifeCashflowsDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.EndOfLifeCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.endOfLifeCashflowsDisabledForCalc = false;
			if (crca != null) crca.endOfLifeCashflowsDisabledForCalc = false;
		}
		// Six separate sub-passes, each disabling a single unplanned or patch-and-continue part,
		// so each part is isolated from the others.
		if (ca.HasReliabilityCashflows || (crca != null && crca.HasReliabilityCashflows)) // Unplanned PV needed for PV Unplanned Costs
		{
			ca.unplannedDirectDisabledForCalc = true;
			if (crca != null) crca.unplannedDirectDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.UnplannedCosts.DirectCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.unplannedDirectDisabledForCalc = false;
			if (crca != null) crca.unplannedDirectDisabledForCalc = false;
			ca.unplannedPerOccasionPenaltyDisabledForCalc = true;
			if (crca != null) crca.unplannedPerOccasionPenaltyDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.UnplannedCosts.PerOccasionPenaltyCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.unplannedPerOccasionPenaltyDisabledForCalc = false;
			if (crca != null) crca.unplannedPerOccasionPenaltyDisabledForCalc = false;
			ca.unplannedDowntimeDisabledForCalc = true;
			if (crca != null) crca.unplannedDowntimeDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.UnplannedCosts.DowntimePenaltyCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.unplannedDowntimeDisabledForCalc = false;
			if (crca != null) crca.unplannedDowntimeDisabledForCalc = false;
			ca.patchContinueDirectDisabledForCalc = true;
			if (crca != null) crca.patchContinueDirectDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.PatchContinueCosts.DirectCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.patchContinueDirectDisabledForCalc = false;
			if (crca != null) crca.patchContinueDirectDisabledForCalc = false;
			ca.patchContinuePerOccasionPenaltyDisabledForCalc = true;
			if (crca != null) crca.patchContinuePerOccasionPenaltyDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.PatchContinueCosts.PerOccasionPenaltyCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.patchContinuePerOccasionPenaltyDisabledForCalc = false;
			if (crca != null) crca.patchContinuePerOccasionPenaltyDisabledForCalc = false;
			ca.patchContinueDowntimeDisabledForCalc = true;
			if (crca != null) crca.patchContinueDowntimeDisabledForCalc = true;
			foreach (var r1 in results.Results)
			{
				bool intervalIsOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
				r1.PatchContinueCosts.DowntimePenaltyCost.Reset(r1.Total.ForCalc() - CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra).Total.ForCalc());
			}
			ca.patchContinueDowntimeDisabledForCalc = false;
			if (crca != null) crca.patchContinueDowntimeDisabledForCalc = false;
		}
		// Takes a copy of the refurbishment cost before it is zeroed in place, so it can be
		// restored afterwards.
		SampleRange refurbishCostSampleRange = new Common.SampleRange(this.Session, ca.RefurbishCostAtTimePoint);
		// Disables every category on the current asset at once, and every category except one-off
		// costs on the refurbished asset. The recomputed total is stored as the entry's PV.
		ca.oneOffCostsDisabledForCalc = true;
		ca.smoothCashflowsDisabledForCalc = true;
		ca.lumpyCashflowsDisabledForCalc = true;
		ca.performanceCashflowsDisabledForCalc = true;
		ca.unplannedAllDisabledForCalc = true;
		ca.patchContinueAllDisabledForCalc = true;
		ca.endOfLifeCashflowsDisabledForCalc = true;
		ca.RefurbishCostAtTimePoint.Reset(0);
		if (crca != null)
		{
			crca.smoothCashflowsDisabledForCalc = true;
			crca.lumpyCashflowsDisabledForCalc = true;
			crca.performanceCashflowsDisabledForCalc = true;
			crca.unplannedAllDisabledForCalc = true;
			crca.patchContinueAllDisabledForCalc = true;
			crca.endOfLifeCashflowsDisabledForCalc = true;
		}
		foreach (var r1 in results.Results)
		{
			bool isIntervalOtherExtra = r1.ResultsType == LifespanResultsTypeEnum.OtherExtra;
			r1.PV = CalculateCurrentAssetAtInterval(newAssetPVIC, r1.Interval, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, isIntervalOtherExtra).Total;
		}
		ca.oneOffCostsDisabledForCalc = false;
		ca.smoothCashflowsDisabledForCalc = false;
		ca.lumpyCashflowsDisabledForCalc = false;
		ca.performanceCashflowsDisabledForCalc = false;
		ca.unplannedAllDisabledForCalc = false;
		ca.patchContinueAllDisabledForCalc = false;
		ca.endOfLifeCashflowsDisabledForCalc = false;
		// Restores the refurbishment cost saved before the PV pass.
		ca.RefurbishCostAtTimePoint.Reset(refurbishCostSampleRange);
		if (crca != null)
		{
			crca.smoothCashflowsDisabledForCalc = false;
			crca.lumpyCashflowsDisabledForCalc = false;
			crca.performanceCashflowsDisabledForCalc = false;
			crca.unplannedAllDisabledForCalc = false;
			crca.patchContinueAllDisabledForCalc = false;
			crca.endOfLifeCashflowsDisabledForCalc = false;
		}
		// Runs after PV and every component are set on all entries.
		foreach (var i in results.Results)
		{
			CalculateCurrentAssetPostInternal(i);
		}
		return results;
	}

	private LifespanPreCyclicResultsEntry CalculateCurrentAssetAtInterval(SampleRangeCalc pvic, decimal intervalD, double? selectedCyclicInterval, double? opportunityOffset, double? opportunityInterval, DecisionNonFinancial nf, double replacementLength, bool intervalIsOtherExtra)
	{
		// Converts the decimal key to double. The caller's replacementLength becomes the offset
		// parameter.
		return CalculateCurrentAssetAtInterval(pvic, (double)intervalD, selectedCyclicInterval, opportunityOffset, opportunityInterval, nf, replacementLength, intervalIsOtherExtra);
	}

	/// <summary>
	/// The total is the PV of planned and lumpy costs up to the interval, plus the TVPI integral
	/// scaled by offsetAsset, plus the replacement value. The replacement value is new asset PV,
	/// one-off costs and end-of-life cost, weighted by survival probability and discounted to the
	/// interval. With a refurbishment split, each term is divided between the current asset up to
	/// RefurbishTimePoint and the refurbished asset after it.
	/// </summary>
	private LifespanPreCyclicResultsEntry CalculateCurrentAssetAtInterval(SampleRangeCalc pvic, double interval, double? selectedCyclicInterval, double? opportunityOffset, double? opportunityInterval, DecisionNonFinancial nf, double offset, bool intervalIsOtherExtra)
	{
		// Both values start from the caller's new-asset PV.
		SampleRangeCalc newAsset = new SampleRangeCalc(pvic);
		SampleRangeCalc offsetAsset = new SampleRangeCalc(pvic);
		if (HasOpportunity)
		{
			// With an opportunity, offsetAsset takes the new asset's infinite-cycle PV at the
			// selected interval instead.
			offsetAsset = CalculateNewAssetAtInterval(selectedCyclicInterval!.Value, null, 1, false, true).PVInfinityCyclic.ForCalc();
		}
		// The new asset's planned direct, downtime and penalty costs at time 0 are subtracted from
		// it.
		offsetAsset += -NewAsset.GetPlannedDirectCost(0);
		offsetAsset += -NewAsset.GetPlannedDowntimeCost(0);
		offsetAsset += -NewAsset.GetPlannedPenaltyCost(0);
		if (HasOpportunity)
		{
			double? firstOpportunityAlignment = CalculateFirstOpportunityAlignment(interval + offset, selectedCyclicInterval, opportunityOffset, opportunityInterval);
			LifespanCyclicResultsEntry cyclicEntry = CalculateNewAssetAtInterval(selectedCyclicInterval!.Value, null, 1, false, true);
			double discountPerTimeUnit = 1 / (1 + DiscountRatePerTimeUnit);
			// With g = alignment − interval − offset and d = 1/(1+rate), newAsset = cyclic×(1−d^g)
			// + pvic×d^g. Example: rate 0.1, g 2 gives d^2 ≈ 0.826, so 0.174×cyclic + 0.826×pvic.
			// With no alignment the cyclic PV is used on its own.
			if (firstOpportunityAlignment.HasValue)
				newAsset = cyclicEntry.PVInfinityCyclic.ForCalc() * (1 - Math.Pow(discountPerTimeUnit, firstOpportunityAlignment.Value - interval - offset))
					+ newAsset * Math.Pow(discountPerTimeUnit, firstOpportunityAlignment.Value - interval - offset);
			else
				newAsset = cyclicEntry.PVInfinityCyclic.ForCalc();
		}
		LifespanPreCyclicResultsEntry e = new LifespanPreCyclicResultsEntry(Session, true);
		e.Interval = interval;
		SampleRangeCalc oneOffCost = GetOneOffCostsTotal(nf);
		// The split applies only when refurbishing is allowed, a refurbished asset exists, and the
		// refurbishment time lies within 0 to the interval.
		bool useSplitCurrentAsset = AllowRefurbishedCurrentAsset
			&& hasRefurbishedCurrentAsset
			&& CurrentAsset!.RefurbishTimePoint >= 0
			&& CurrentAsset!.RefurbishTimePoint <= interval;
		double currentAssetInterval = interval;
		// Example: RefurbishTimePoint 4 at interval 10 values the current asset over 0 to 4 and
		// the refurbished asset over 4 to 10 plus the offset.
		if (useSplitCurrentAsset) currentAssetInterval = CurrentAsset!.RefurbishTimePoint;
		double refurbishedAssetOffset = 0;
		// The offset extends the current asset's cost window only when there is no split;
		// otherwise it extends the refurbished window.
		if (!useSplitCurrentAsset) refurbishedAssetOffset = offset;
		// PV of current asset's planned costs (including lumpy costs)
		SampleRangeCalc vpc1 = new CombinedCurve(PVPC, PVPCSensitive).IntegralOfSensitive(0, currentAssetInterval + refurbishedAssetOffset);
		vpc1 += CurrentAsset!.GetLumpySumSensitive(currentAssetInterval + refurbishedAssetOffset, 0, discountFactorCurve, nf);
		SampleRangeCalc refurbvpc2 = new SampleRangeCalc(0);
		if (useSplitCurrentAsset)
		{
			refurbvpc2 = new CombinedCurve(PVPCRefurb, PVPCRefurbSensitive).IntegralOfSensitive(currentAssetInterval, interval + offset);
			refurbvpc2 += RefurbishedCurrentAsset!.GetLumpySumSensitive(interval + offset - CurrentAsset.RefurbishTimePoint, CurrentAsset.RefurbishTimePoint, discountFactorCurve, nf);
			// Refurbished-period costs count only if the current asset survives to the
			// refurbishment point.
			refurbvpc2 *= (CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval));
		}
		// PV of current asset's refurbishment
		SampleRangeCalc refurbxN = new SampleRangeCalc(0);
		if (useSplitCurrentAsset)
		{
			// Refurbishment cost is weighted by survival to the refurbishment point and discounted
			// to that time.
			refurbxN = CurrentAsset!.RefurbishCostAtTimePoint.ForCalc();
			refurbxN *= CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval);
			refurbxN *= ((SimpleCurve)discountFactorCurve).YValueSensitive(currentAssetInterval);
		}
		// AV of current asset
		SampleRangeCalc vf1 = new CombinedCurve(TVPI, TVPISensitive).IntegralOfSensitive(0, currentAssetInterval);
		vf1 *= offsetAsset;
		SampleRangeCalc refurbvf2 = new SampleRangeCalc(0);
		if (useSplitCurrentAsset)
		{
			// The refurbished-period TVPI integral ends at the interval, without the offset, and
			// is scaled like vf1 and then by survival to the refurbishment point.
			refurbvf2 = new CombinedCurve(TVPIRefurb, TVPIRefurbSensitive).IntegralOfSensitive(currentAssetInterval, interval);
			refurbvf2 *= offsetAsset;
			refurbvf2 *= CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval);
		}
		if (useSplitCurrentAsset)
		{
			// Replacement value in the split case requires survival through both phases,
			// discounted to the full interval.
			SampleRangeCalc vr = (newAsset + oneOffCost + RefurbishedCurrentAsset!.GetEndOfLifeCost(interval - currentAssetInterval))
					* CurrentAsset.GetSurvivalProbabilitySensitive(currentAssetInterval)
					* RefurbishedCurrentAsset!.GetSurvivalProbabilitySensitive(interval - currentAssetInterval)
					* ((SimpleCurve)discountFactorCurve).YValueSensitive(interval);
			e.Total.Reset(vpc1 + refurbvpc2 + refurbxN + vf1 + refurbvf2 + vr);
			// PVPC holds only the planned-cost terms. Total also includes refurbishment, TVPI and
			// replacement terms.
			e.PVPC.Reset(vpc1 + refurbvpc2);
			e.SurvivalProbability.Reset(CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval) * RefurbishedCurrentAsset!.GetSurvivalProbabilitySensitive(interval - currentAssetInterval));
			e.RefurbVPC1.Reset(vpc1);
			e.RefurbVPC2.Reset(refurbvpc2);
			e.RefurbVREF.Reset(refurbxN);
			e.RefurbVF1.Reset(vf1);
			e.RefurbVF2.Reset(refurbvf2);
			e.RefurbVR.Reset(vr);
			e.IsRefurb = true;
		}
		else
		{
			// Without a split, the end-of-life cost and survival are taken at the interval itself.
			SampleRangeCalc vr = (newAsset + oneOffCost + CurrentAsset!.GetEndOfLifeCost(currentAssetInterval))
					* CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval)
					* ((SimpleCurve)discountFactorCurve).YValueSensitive(interval);
			e.Total.Reset(vpc1 + vf1 + vr);
			e.PVPC.Reset(vpc1);
			e.SurvivalProbability.Reset(CurrentAsset!.GetSurvivalProbabilitySensitive(currentAssetInterval));
			e.IsRefurb = false;
		}
		return e;
	}

}
