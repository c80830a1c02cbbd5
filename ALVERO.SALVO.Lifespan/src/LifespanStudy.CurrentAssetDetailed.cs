/*
 * Computes the present value of running the current asset to one candidate interval and then
 * moving to the new asset's cyclic regime, both as a grand total and as eleven per-category totals
 * returned through out parameters. Each input present value is first copied into two working sets,
 * suffixed WcO and NcO. The NcO set, together with pvicWcRiskO, has the new asset's time-zero
 * planned costs removed and multiplies the TVPI integrals. The WcO set, together with pvicWcO, is
 * optionally blended with the opportunity schedule and forms the terminal term, which is weighted
 * by survival and by the discount curve. When refurbishment applies, the horizon splits at the
 * refurbish time point into a current-asset phase and a refurbished-asset phase; each phase is
 * integrated separately, and the second is scaled by survival to the split.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Lifespan {
	/// <summary>
	/// A study for finding the economic life.
	/// </summary>
	public sealed partial class LifespanStudy : Study, ISerializable, IXmlSerializable {
		/// <summary>
		/// Calculates results of the current asset at a particular interval with more interim variable details.
		/// </summary>
		/// <param name="pvic">PVIC which has been previously calculated for this study and does not change from interval to interval. This may have been netted-off against salvage before calling this function.</param>
		/// <param name="interval">Current asset interval being calculated.</param>
		/// <param name="selectedCyclicInterval">Interval selected by the user typically based on the CCE of the new asset.</param>
		/// <param name="opportunityOffset">User defined opportunity offset from t = 0.</param>
		/// <param name="opportunityInterval">User defined opportunity interval.</param>
		/// <param name="nf">Non-financial decision which replaces the phase-in.</param>
		/// <param name="offset">Entered offset.</param>
		/// <param name="intervalIsOtherExtra">Flag indicating if the interval is the OTHER_EXTRA.</param>
		/// <param name="pvInfinityCyclicPlannedDirect">PV to infinity of equivalent annual cost — planned direct</param>
		/// <param name="pvInfinityCyclicPlannedPenalty">PV to infinity of equivalent annual cost — planned penalty</param>
		/// <param name="pvInfinityCyclicPlannedDowntime">PV to infinity of equivalent annual cost — planned downtime</param>
		/// <param name="pvInfinityCyclicPlannedEOL">PV to infinity of equivalent annual cost — planned EOL</param>
		/// <param name="pvInfinityCyclicSmooth">PV to infinity of equivalent annual cost — unplanned smooth</param>
		/// <param name="pvInfinityCyclicLumpy">PV to infinity of equivalent annual cost — unplanned lumpy</param>
		/// <param name="pvInfinityCyclicPerformance">PV to infinity of equivalent annual cost — unplanned performance</param>
		/// <param name="pvInfinityCyclicRiskDirect">PV to infinity of equivalent annual cost — unplanned risk direct</param>
		/// <param name="pvInfinityCyclicRiskPenalty">PV to infinity of equivalent annual cost — unplanned risk penalty</param>
		/// <param name="pvInfinityCyclicRiskDowntime">PV to infinity of equivalent annual cost — unplanned risk downtime</param>
		/// <param name="pvInfinityCyclicUnplannedEOL">PV to infinity of equivalent annual cost — unplanned EOL</param>
		/// <param name="total">Total of all PVs.</param>
		/// <param name="totalPlannedDirect">Total of all PVs for planned direct.</param>
		/// <param name="totalPlannedPenalty">Total of all PVs for planned penalty.</param>
		/// <param name="totalPlannedDowntime">Total of all PVs for planned downtime.</param>
		/// <param name="totalPlannedEOL">Total of all PVs for planned EOL.</param>
		/// <param name="totalSmooth">Total of all PVs for smooth.</param>
		/// <param name="totalLumpy">Total of all PVs for lumpy.</param>
		/// <param name="totalPerformance">Total of all PVs for performance.</param>
		/// <param name="totalRiskDirect">Total of all PVs for risk direct.</param>
		/// <param name="totalRiskPenalty">Total of all PVs for risk penalty.</param>
		/// <param name="totalRiskDowntime">Total of all PVs for risk downtime.</param>
		/// <param name="totalUnplannedEOL">Total of all PVs for unplanned EOL.</param>
		/// <returns>Results indexed by property name.</returns>
		public LifespanPreCyclicResultsEntry CalculateCurrentAssetAtInterval_Detailed(
			SampleRangeCalc pvic,
			double interval,
			double? selectedCyclicInterval,
			double? opportunityOffset, double? opportunityInterval, DecisionNonFinancial nf, double offset, bool intervalIsOtherExtra,

			SampleRangeCalc pvInfinityCyclicPlannedDirect,
			SampleRangeCalc pvInfinityCyclicPlannedPenalty,
			SampleRangeCalc pvInfinityCyclicPlannedDowntime,
			SampleRangeCalc pvInfinityCyclicPlannedEOL,
			SampleRangeCalc pvInfinityCyclicSmooth,
			SampleRangeCalc pvInfinityCyclicLumpy,
			SampleRangeCalc pvInfinityCyclicPerformance,
			SampleRangeCalc pvInfinityCyclicRiskDirect,
			SampleRangeCalc pvInfinityCyclicRiskPenalty,
			SampleRangeCalc pvInfinityCyclicRiskDowntime,
			SampleRangeCalc pvInfinityCyclicUnplannedEOL,

			out SampleRangeCalc total,
			out SampleRangeCalc totalPlannedDirect,
			out SampleRangeCalc totalPlannedPenalty,
			out SampleRangeCalc totalPlannedDowntime,
			out SampleRangeCalc totalPlannedEOL,
			out SampleRangeCalc totalSmooth,
			out SampleRangeCalc totalLumpy,
			out SampleRangeCalc totalPerformance,
			out SampleRangeCalc totalRiskDirect,
			out SampleRangeCalc totalRiskPenalty,
			out SampleRangeCalc totalRiskDowntime,
			out SampleRangeCalc totalUnplannedEOL) {

			// Every input gets a new SampleRangeCalc built from it, so the two sets can diverge.
			// pvicWcO and the WcO copies end up in the terminal term. pvicWcRiskO and the NcO
			// copies end up as multipliers of the TVPI integrals.
			SampleRangeCalc pvicWcO = new SampleRangeCalc(pvic);
			SampleRangeCalc pvicWcRiskO = new SampleRangeCalc(pvic);
			SampleRangeCalc pvInfinityCyclicPlannedDirectWcO = new SampleRangeCalc(pvInfinityCyclicPlannedDirect);
			SampleRangeCalc pvInfinityCyclicPlannedDirectNcO = new SampleRangeCalc(pvInfinityCyclicPlannedDirect);

			SampleRangeCalc pvInfinityCyclicPlannedPenaltyWcO = new SampleRangeCalc(pvInfinityCyclicPlannedPenalty);
			SampleRangeCalc pvInfinityCyclicPlannedPenaltyNcO = new SampleRangeCalc(pvInfinityCyclicPlannedPenalty);

			SampleRangeCalc pvInfinityCyclicPlannedDowntimeWcO = new SampleRangeCalc(pvInfinityCyclicPlannedDowntime);
			SampleRangeCalc pvInfinityCyclicPlannedDowntimeNcO = new SampleRangeCalc(pvInfinityCyclicPlannedDowntime);
			
			SampleRangeCalc pvInfinityCyclicPlannedEOLWcO = new SampleRangeCalc(pvInfinityCyclicPlannedEOL);
			SampleRangeCalc pvInfinityCyclicPlannedEOLNcO = new SampleRangeCalc(pvInfinityCyclicPlannedEOL);

			SampleRangeCalc pvInfinityCyclicSmoothWcO = new SampleRangeCalc(pvInfinityCyclicSmooth);
			SampleRangeCalc pvInfinityCyclicSmoothNcO = new SampleRangeCalc(pvInfinityCyclicSmooth);
			SampleRangeCalc pvInfinityCyclicLumpyWcO = new SampleRangeCalc(pvInfinityCyclicLumpy);
			SampleRangeCalc pvInfinityCyclicLumpyNcO = new SampleRangeCalc(pvInfinityCyclicLumpy);

			SampleRangeCalc pvInfinityCyclicRiskDirectWcO = new SampleRangeCalc(pvInfinityCyclicRiskDirect);
			SampleRangeCalc pvInfinityCyclicRiskDirectNcO = new SampleRangeCalc(pvInfinityCyclicRiskDirect);
			
			SampleRangeCalc pvInfinityCyclicRiskPenaltyWcO = new SampleRangeCalc(pvInfinityCyclicRiskPenalty);
			SampleRangeCalc pvInfinityCyclicRiskPenaltyNcO = new SampleRangeCalc(pvInfinityCyclicRiskPenalty);

			SampleRangeCalc pvInfinityCyclicRiskDowntimeWcO = new SampleRangeCalc(pvInfinityCyclicRiskDowntime);
			SampleRangeCalc pvInfinityCyclicRiskDowntimeNcO = new SampleRangeCalc(pvInfinityCyclicRiskDowntime);

			SampleRangeCalc pvInfinityCyclicUnplannedEOLWcO = new SampleRangeCalc(pvInfinityCyclicUnplannedEOL);
			SampleRangeCalc pvInfinityCyclicUnplannedEOLNcO = new SampleRangeCalc(pvInfinityCyclicUnplannedEOL);

			SampleRangeCalc pvInfinityCyclicPerformanceWcO = new SampleRangeCalc(pvInfinityCyclicPerformance);
			SampleRangeCalc pvInfinityCyclicPerformanceNcO = new SampleRangeCalc(pvInfinityCyclicPerformance);

			// These start at zero and are only overwritten by the detailed new-asset call on the
			// opportunity path. Outside that path they are not read.
			SampleRangeCalc pvPenaltyOpportunity = new SampleRangeCalc(0);
			SampleRangeCalc pvDowntimeOpportunity = new SampleRangeCalc(0);
			if (HasOpportunity) {
				SampleRangeCalc newAssetPvic, dummy1, dummy2, dummy3, dummy4, dummy5, dummy6, dummy7, dummy8, dummy9;
				// The cast of selectedCyclicInterval throws InvalidOperationException when it is
				// null, so the opportunity path needs a selected cyclic interval. Only the
				// new-asset PVIC and the penalty and downtime outputs are used; the outputs named
				// dummy are discarded.
				CalculateNewAssetAtInterval_Detailed((double)selectedCyclicInterval, null, out newAssetPvic, out dummy1, out pvPenaltyOpportunity, out pvDowntimeOpportunity, out dummy2, out dummy3, out dummy4, out dummy5, out dummy6, out dummy7, out dummy8, out dummy9, 1, false, true);
				// On the opportunity path, the TVPI multiplier and the NcO penalty and downtime
				// values come from the new asset's detailed results instead of from the pvic
				// argument and the input curves.
				pvicWcRiskO = new SampleRangeCalc(newAssetPvic);
				pvInfinityCyclicPlannedPenaltyNcO = new SampleRangeCalc(pvPenaltyOpportunity);
				pvInfinityCyclicPlannedDowntimeNcO = new SampleRangeCalc(pvDowntimeOpportunity);
			}

			// Subtract new asset planned costs as the current asset will have its own planned costs
			SampleRangeCalc pvNcPlannedDirect = NewAsset.GetPlannedDirectCost(0);
			SampleRangeCalc pvNcpPlannedDowntime = NewAsset.GetPlannedDowntimeCost(0);
			SampleRangeCalc pvNcpPlannedPenalty = NewAsset.GetPlannedPenaltyCost(0);
			// Runs after the opportunity replacement above, so on that path the planned costs are
			// removed from the new-asset figures. Example: a pvicWcRiskO of 1000 with planned
			// direct 100, downtime 20 and penalty 30 becomes 850.
			pvicWcRiskO -= pvNcPlannedDirect;
			pvicWcRiskO -= pvNcpPlannedDowntime;
			pvicWcRiskO -= pvNcpPlannedPenalty;


			// The same three time-zero planned costs are taken from the matching NcO categories,
			// so the per-category TVPI products stay consistent with the reduced pvicWcRiskO.
			pvInfinityCyclicPlannedDirectNcO -= pvNcPlannedDirect;
			pvInfinityCyclicPlannedDowntimeNcO -= pvNcpPlannedDowntime;
			pvInfinityCyclicPlannedPenaltyNcO -= pvNcpPlannedPenalty;

			// Apply opportunity cost (if any)
			if (HasOpportunity) {
				// The alignment is computed from the absolute end time, interval + offset. A null
				// result sends control to the else branch, which replaces the terminal values
				// outright.
				double? firstOpportunityAlignment = CalculateFirstOpportunityAlignment(interval + offset, selectedCyclicInterval, opportunityOffset, opportunityInterval);
				LifespanCyclicResultsEntry ncResults = CalculateNewAssetAtInterval((double)selectedCyclicInterval, null, 1d, false, true);
				// This is the per-time-unit discount factor; for example, a rate of 0.1 gives 1 /
				// 1.1 ≈ 0.9091.
				double discountFactor = 1 / (1 + DiscountRatePerTimeUnit);
				if (firstOpportunityAlignment != null) {
					// With delay d = alignment − interval − offset, opp is the share 1 − df^d of
					// the new asset's cyclic PV to infinity. For d = 2 and df ≈ 0.9091, df^2 ≈
					// 0.8264, so opp ≈ 0.1736 × PVInfinityCyclic.
					SampleRangeCalc opp = ncResults.PVInfinityCyclic.ForCalc() * (1 - Math.Pow(discountFactor, (double)firstOpportunityAlignment - interval - offset));
					// pvicWcO becomes a weighted mix: in the d = 2 example, about 0.1736 of the
					// new asset's cyclic PV plus 0.8264 of its previous value. With d = 0, df^0 =
					// 1 and opp = 0, which leaves it unchanged.
					pvicWcO = opp + pvicWcO * Math.Pow(discountFactor, (double)firstOpportunityAlignment - interval - offset);
					// The penalty and downtime terminal values are blended with the same opp only
					// when the matching OpportunityAffects flag is set. Otherwise they keep the
					// copies of the input curves.
					if (OpportunityAffectsPenalty) pvInfinityCyclicPlannedPenaltyWcO = opp + pvInfinityCyclicPlannedPenaltyWcO * Math.Pow(discountFactor, (double)firstOpportunityAlignment - interval - offset);
					if (OpportunityAffectsDowntime) pvInfinityCyclicPlannedDowntimeWcO = opp + pvInfinityCyclicPlannedDowntimeWcO * Math.Pow(discountFactor, (double)firstOpportunityAlignment - interval - offset);
				} else {
					// When there is no alignment, all three terminal values are replaced by the
					// new-asset figures, whatever the OpportunityAffects flags say.
					pvicWcO = ncResults.PVInfinityCyclic.ForCalc();
					pvInfinityCyclicPlannedPenaltyWcO = pvPenaltyOpportunity;
					pvInfinityCyclicPlannedDowntimeWcO = pvDowntimeOpportunity;
				}
			}


			// The entry gets its Interval here. Its remaining fields are filled in only inside the
			// branch that matches useRefurb.
			LifespanPreCyclicResultsEntry results = new LifespanPreCyclicResultsEntry(Session, true);
			results.Interval = interval;

			// The one-off costs for the given non-financial decision enter only the terminal term
			// of the grand total and the planned direct category.
			SampleRangeCalc vDirect = GetOneOffCostsTotal(nf);

			// Refurbishment applies only when it is allowed, a refurbished asset exists, and the
			// refurbish time point lies in [0, interval]. For example, an interval of 8 with a
			// point of 10 runs the whole horizon on the current asset.
			bool useRefurb = AllowRefurbishedCurrentAsset && hasRefurbishedCurrentAsset && CurrentAsset.RefurbishTimePoint >= 0 && CurrentAsset.RefurbishTimePoint <= interval;
			double refurbStart = interval;
			if (useRefurb) refurbStart = CurrentAsset.RefurbishTimePoint;

			// The offset stretches the current-asset integrals only without refurbishment; with
			// refurbishment it stretches the refurbished phase instead. Example with interval 8
			// and offset 2: without refurbishment the integral covers 0..10; with refurbishment at
			// 5 the phases cover 0..5 and 5..10.
			double refurbIntervalOffset = 0;
			if (!useRefurb) refurbIntervalOffset = offset;

			// Survival of the current asset is read at refurbStart: at the refurbish point when
			// refurbishing, otherwise at the interval. It scales the refurbished phase and the
			// terminal term.
			SampleRangeCalc survivalProbabilityT = CurrentAsset.GetSurvivalProbabilitySensitive(refurbStart);
			// The discount factor is read at interval, not at interval + offset. Both branches use
			// it for the terminal weighting.
			SampleRangeCalc discountFactor_T_WithOffset = discountFactorCurve.YValueSensitive(interval);


			// The total uses all six sensitivity flags. Each per-category integral below sets
			// exactly one flag, in the order smooth, riskDirect, riskPenalty, riskDowntime,
			// unplannedEOL, performance. All of them share the end point refurbStart +
			// refurbIntervalOffset.
			SampleRangeCalc vPC = new CombinedCurve(PVPC, 
				PVPCSensitiveFunc(true, true, true, true, true, true)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_smooth = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(true, false, false, false, false, false)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_riskDirect = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(false, true, false, false, false, false)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_riskPenalty = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(false, false, true, false, false, false)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_riskDowntime = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(false, false, false, true, false, false)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_unplannedEOL = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(false, false, false, false, true, false)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			SampleRangeCalc vPC_performance = new CombinedCurve(PVPC,
				PVPCSensitiveFunc(false, false, false, false, false, true)).
				IntegralOfSensitive(0, refurbStart + refurbIntervalOffset);

			// Lumpy costs are not on the PVPC curve; they are summed separately from start 0 over
			// the same horizon, using the discount curve and nf.
			SampleRangeCalc vPC_lumpy = CurrentAsset.GetLumpySumSensitive(refurbStart + refurbIntervalOffset, 0, discountFactorCurve, nf);

			// Lumpy costs are added to the total only after the per-category integrals, so
			// vPC_smooth and its siblings exclude them and lumpy stays its own category.
			vPC += vPC_lumpy;


			// This code gets the PVPC after refurb
			SampleRangeCalc vPCRefurb = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_smooth = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_riskDirect = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_riskPenalty = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_riskDowntime = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_unplannedEOL = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_performance = new SampleRangeCalc(0);
			SampleRangeCalc vPCRefurb_lumpy = new SampleRangeCalc(0);
			// The refurbished-phase integrals continue where the current-asset ones stopped,
			// running from the refurbish point to interval + offset. The zero defaults are read
			// only in the refurbished branch.
			if (useRefurb) {
				// The total and the per-category integrals below all combine the PVPCRefurb
				// curve with the refurbishment sensitivity function.
				vPCRefurb = new CombinedCurve(PVPCRefurb, 
					PVPCRefurbSensitiveFunc(true, true, true, true, true, true)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_smooth = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(true, false, false, false, false, false)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_riskDirect = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(false, true, false, false, false, false)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_riskPenalty = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(false, false, true, false, false, false)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_riskDowntime = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(false, false, false, true, false, false)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_unplannedEOL = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(false, false, false, false, true, false)).
					IntegralOfSensitive(refurbStart, interval + offset);

				vPCRefurb_performance = new CombinedCurve(PVPCRefurb,
					PVPCRefurbSensitiveFunc(false, false, false, false, false, true)).
					IntegralOfSensitive(refurbStart, interval + offset);

				// The refurbished asset's lumpy sum covers the length interval + offset −
				// refurbish point and starts at the refurbish point. For example, interval 8,
				// offset 2 and point 5 give length 5 starting at 5.
				vPCRefurb_lumpy = RefurbishedCurrentAsset.GetLumpySumSensitive(interval + offset - CurrentAsset.RefurbishTimePoint, CurrentAsset.RefurbishTimePoint, discountFactorCurve, nf);
				vPCRefurb += vPCRefurb_lumpy;


				// Normalise with survival probability
				vPCRefurb *= survivalProbabilityT;
				// Every refurbished-phase value, lumpy included, is weighted by the current
				// asset's survival to the refurbish point; with a survival of 0.8, a phase cost of
				// 100 counts as 80.
				vPCRefurb_smooth *= survivalProbabilityT;
				vPCRefurb_riskDirect *= survivalProbabilityT;
				vPCRefurb_riskPenalty *= survivalProbabilityT;
				vPCRefurb_riskDowntime *= survivalProbabilityT;
				vPCRefurb_unplannedEOL *= survivalProbabilityT;
				vPCRefurb_performance *= survivalProbabilityT;
				vPCRefurb_lumpy *= survivalProbabilityT;
			}

			// Also get the PV of refurb cost if used
			SampleRangeCalc vPCRefurb_RefurbCost = new SampleRangeCalc(0);
			if (useRefurb) {
				// The refurbishment cost is a single amount at refurbStart, weighted by survival
				// and discount there. It enters the grand total and the planned direct category.
				vPCRefurb_RefurbCost = CurrentAsset.RefurbishCostAtTimePoint.ForCalc() * survivalProbabilityT * discountFactorCurve.YValueSensitive(refurbStart);
			}


			// This gives the VF
			SampleRangeCalc vF1_through_to_F2 = new CombinedCurve(TVPI, TVPISensitive).
				IntegralOfSensitive(0, refurbStart);

			// The TVPI integral runs from 0 to refurbStart, with no offset. The per-category
			// products here use the bare integral, so they must stay above the in-place
			// multiplication by pvicWcRiskO that follows; otherwise that factor would leak into
			// every category.
			SampleRangeCalc vF1_through_to_F2_plannedDirect = vF1_through_to_F2 * pvInfinityCyclicPlannedDirectNcO;
			SampleRangeCalc vF1_through_to_F2_plannedPenalty = vF1_through_to_F2 * pvInfinityCyclicPlannedPenaltyNcO;
			SampleRangeCalc vF1_through_to_F2_plannedDowntime = vF1_through_to_F2 * pvInfinityCyclicPlannedDowntimeNcO;
			SampleRangeCalc vF1_through_to_F2_plannedEOL = vF1_through_to_F2 * pvInfinityCyclicPlannedEOLNcO;
			SampleRangeCalc vF1_through_to_F2_smooth = vF1_through_to_F2 * pvInfinityCyclicSmoothNcO;
			SampleRangeCalc vF1_through_to_F2_lumpy = vF1_through_to_F2 * pvInfinityCyclicLumpyNcO;
			SampleRangeCalc vF1_through_to_F2_smoothRiskDirect = vF1_through_to_F2 * pvInfinityCyclicRiskDirectNcO;
			SampleRangeCalc vF1_through_to_F2_smoothRiskPenalty = vF1_through_to_F2 * pvInfinityCyclicRiskPenaltyNcO;
			SampleRangeCalc vF1_through_to_F2_smoothRiskDowntime = vF1_through_to_F2 * pvInfinityCyclicRiskDowntimeNcO;
			SampleRangeCalc vF1_through_to_F2_smoothRiskUnplannedEOL = vF1_through_to_F2 * pvInfinityCyclicUnplannedEOLNcO;
			SampleRangeCalc vF1_through_to_F2_performance = vF1_through_to_F2 * pvInfinityCyclicPerformanceNcO;

			// From here on, vF1_through_to_F2 holds the integral times pvicWcRiskO, and this value
			// goes into the grand total.
			vF1_through_to_F2 *= pvicWcRiskO;

			SampleRangeCalc vF1_through_to_F2_Refurb = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_plannedDirect = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_plannedPenalty = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_plannedDowntime = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_plannedEOL = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_smooth = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_lumpy = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_smoothRiskDirect = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_smoothRiskPenalty = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_smoothRiskDowntime = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_smoothRiskUnplannedEOL = new SampleRangeCalc(0);
			SampleRangeCalc vF3_through_to_F4_performance = new SampleRangeCalc(0);
			if (useRefurb) {
				// The refurbished-phase TVPI integral runs from refurbStart to interval, also
				// without the offset.
				vF1_through_to_F2_Refurb = new CombinedCurve(TVPIRefurb, TVPIRefurbSensitive).
					IntegralOfSensitive(refurbStart, interval);

				// Normalise with survival probability
				vF3_through_to_F4_plannedDirect = vF1_through_to_F2_Refurb * pvInfinityCyclicPlannedDirectNcO * survivalProbabilityT;
				// Each category is the bare refurbished TVPI integral times its NcO value and the
				// survival to the refurbish point. The ordering rule of the current-asset products
				// applies here too.
				vF3_through_to_F4_plannedPenalty = vF1_through_to_F2_Refurb * pvInfinityCyclicPlannedPenaltyNcO * survivalProbabilityT;
				vF3_through_to_F4_plannedDowntime = vF1_through_to_F2_Refurb * pvInfinityCyclicPlannedDowntimeNcO * survivalProbabilityT;
				vF3_through_to_F4_plannedEOL = vF1_through_to_F2_Refurb * pvInfinityCyclicPlannedEOLNcO * survivalProbabilityT;
				vF3_through_to_F4_smooth = vF1_through_to_F2_Refurb * pvInfinityCyclicSmoothNcO * survivalProbabilityT;
				vF3_through_to_F4_lumpy = vF1_through_to_F2_Refurb * pvInfinityCyclicLumpyNcO * survivalProbabilityT;
				vF3_through_to_F4_smoothRiskDirect = vF1_through_to_F2_Refurb * pvInfinityCyclicRiskDirectNcO * survivalProbabilityT;
				vF3_through_to_F4_smoothRiskPenalty = vF1_through_to_F2_Refurb * pvInfinityCyclicRiskPenaltyNcO * survivalProbabilityT;
				vF3_through_to_F4_smoothRiskDowntime = vF1_through_to_F2_Refurb * pvInfinityCyclicRiskDowntimeNcO * survivalProbabilityT;
				vF3_through_to_F4_smoothRiskUnplannedEOL = vF1_through_to_F2_Refurb * pvInfinityCyclicUnplannedEOLNcO * survivalProbabilityT;
				vF3_through_to_F4_performance = vF1_through_to_F2_Refurb * pvInfinityCyclicPerformanceNcO * survivalProbabilityT;

				// Only after the category products are formed is the total scaled by pvicWcRiskO
				// and survival.
				vF1_through_to_F2_Refurb *= pvicWcRiskO * survivalProbabilityT;
			}

			if (useRefurb) {

				// Get the survial probability to T
				SampleRangeCalc survivalProbabilityMinus1T = RefurbishedCurrentAsset.GetSurvivalProbabilitySensitive(interval - refurbStart);

				// The terminal weight combines survival of the current asset to the refurbish
				// point, survival of the refurbished asset over interval − refurbStart, and
				// DF(interval). For example, 0.8 × 0.9 × 0.7 = 0.504.
				SampleRangeCalc discountFactorTimesSP = survivalProbabilityT * survivalProbabilityMinus1T * discountFactor_T_WithOffset;

				// EAC * SP * SP * DF(T)
				SampleRangeCalc vR = (pvicWcO + vDirect + RefurbishedCurrentAsset.GetEndOfLifeCost(interval - refurbStart)) * discountFactorTimesSP;
				
				// The grand total adds the current-phase PVPC and the refurbished-phase PVPC (both
				// including lumpy), the refurbishment cost, both TVPI terms, and the terminal vR.
				SampleRangeCalc CurveTotal =
					vPC +
					vPCRefurb +
					vPCRefurb_RefurbCost +
					vF1_through_to_F2 +
					vF1_through_to_F2_Refurb +
					vR;


				// Only planned direct carries the refurbishment cost and vDirect. The other
				// planned categories hold their TVPI products plus their weighted WcO value.
				SampleRangeCalc CurveTotal_plannedDirect =
					vPCRefurb_RefurbCost + 
					vF1_through_to_F2_plannedDirect + 
					vF3_through_to_F4_plannedDirect + 
					(pvInfinityCyclicPlannedDirectWcO + vDirect) * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_plannedPenalty =
					vF1_through_to_F2_plannedPenalty +
					vF3_through_to_F4_plannedPenalty +
					pvInfinityCyclicPlannedPenaltyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_plannedDowntime =
					vF1_through_to_F2_plannedDowntime +
					vF3_through_to_F4_plannedDowntime +
					pvInfinityCyclicPlannedDowntimeWcO * discountFactorTimesSP;

				// Planned EOL adds the refurbished asset's end-of-life cost at age interval −
				// refurbStart, the same cost that vR contains.
				SampleRangeCalc CurveTotal_plannedEOL =
					vF1_through_to_F2_plannedEOL +
					vF3_through_to_F4_plannedEOL +
					(pvInfinityCyclicPlannedEOLWcO + RefurbishedCurrentAsset.GetEndOfLifeCost(interval - refurbStart)) * discountFactorTimesSP;

				// Each unplanned category adds its current-phase integral, its refurbished-phase
				// integral, both TVPI products and its weighted WcO terminal value. Lumpy uses the
				// lumpy sums in place of integrals.
				SampleRangeCalc CurveTotal_unplannedSmooth =
					vPC_smooth +
					vPCRefurb_smooth +
					vF1_through_to_F2_smooth +
					vF3_through_to_F4_smooth +
					pvInfinityCyclicSmoothWcO * discountFactorTimesSP;
					
				SampleRangeCalc CurveTotal_unplannedLumpy =
					vPC_lumpy +
					vPCRefurb_lumpy +
					vF1_through_to_F2_lumpy +
					vF3_through_to_F4_lumpy +
					pvInfinityCyclicLumpyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedRiskDirect =
					vPC_riskDirect +
					vPCRefurb_riskDirect +
					vF1_through_to_F2_smoothRiskDirect +
					vF3_through_to_F4_smoothRiskDirect +
					pvInfinityCyclicRiskDirectWcO * discountFactorTimesSP;
					
				SampleRangeCalc CurveTotal_unplannedRiskPenalty =
					vPC_riskPenalty +
					vPCRefurb_riskPenalty +
					vF1_through_to_F2_smoothRiskPenalty +
					vF3_through_to_F4_smoothRiskPenalty +
					pvInfinityCyclicRiskPenaltyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedRiskDowntime =
					vPC_riskDowntime +
					vPCRefurb_riskDowntime +
					vF1_through_to_F2_smoothRiskDowntime +
					vF3_through_to_F4_smoothRiskDowntime +
					pvInfinityCyclicRiskDowntimeWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedUnplannedEOL =
					vPC_unplannedEOL +
					vPCRefurb_unplannedEOL +
					vF1_through_to_F2_smoothRiskUnplannedEOL +
					vF3_through_to_F4_smoothRiskUnplannedEOL +
					pvInfinityCyclicUnplannedEOLWcO * discountFactorTimesSP;
					
				SampleRangeCalc CurveTotal_unplannedPerformance =
					vPC_performance +
					vPCRefurb_performance +
					vF1_through_to_F2_performance +
					vF3_through_to_F4_performance +
					pvInfinityCyclicPerformanceWcO * discountFactorTimesSP;


				results.Total.Reset(CurveTotal);
				
				// On this path, the reported PVPC spans both phases including lumpy, and the
				// reported survival is the product of both survivals. The Refurb fields hold the
				// individual addends of the total.
				results.PVPC.Reset(vPC + vPCRefurb);
				results.SurvivalProbability.Reset(survivalProbabilityT * survivalProbabilityMinus1T);
				results.RefurbVPC1.Reset(vPC);
				results.RefurbVPC2.Reset(vPCRefurb);
				results.RefurbVREF.Reset(vPCRefurb_RefurbCost);
				results.RefurbVF1.Reset(vF1_through_to_F2);
				results.RefurbVF2.Reset(vF1_through_to_F2_Refurb);
				results.RefurbVR.Reset(vR);

				results.IsRefurb = true;

				// Every out parameter is assigned in both branches, as C# requires before the
				// method returns.
				total = CurveTotal;
				totalPlannedDirect = CurveTotal_plannedDirect;
				totalPlannedPenalty = CurveTotal_plannedPenalty;
				totalPlannedDowntime = CurveTotal_plannedDowntime;
				totalPlannedEOL = CurveTotal_plannedEOL;
				totalSmooth = CurveTotal_unplannedSmooth;
				totalLumpy = CurveTotal_unplannedLumpy;
				totalRiskDirect = CurveTotal_unplannedRiskDirect;
				totalRiskPenalty = CurveTotal_unplannedRiskPenalty;
				totalRiskDowntime = CurveTotal_unplannedRiskDowntime;
				totalUnplannedEOL = CurveTotal_unplannedUnplannedEOL;
				totalPerformance = CurveTotal_unplannedPerformance;
			}
			else {
				SampleRangeCalc discountFactorTimesSP;
				// Without refurbishment, refurbStart equals interval, so a single survival at the
				// interval is used. For example, survival 0.6 and DF 0.8 give 0.48.
				discountFactorTimesSP = survivalProbabilityT * discountFactor_T_WithOffset;
				
				// Example: vPC 100, TVPI term 20, pvicWcO 500, vDirect 50 and end-of-life 30 with
				// a weight of 0.48 give 100 + 20 + 580 × 0.48 = 398.4.
				SampleRangeCalc CurveTotal =
					vPC +
					vF1_through_to_F2 +
					(pvicWcO + vDirect + CurrentAsset.GetEndOfLifeCost(refurbStart)) * discountFactorTimesSP;

				// There is no refurbishment cost on this path. Planned direct is its TVPI product
				// plus the weighted sum of its WcO value and vDirect.
				SampleRangeCalc CurveTotal_plannedDirect =
					vF1_through_to_F2_plannedDirect + 
					(pvInfinityCyclicPlannedDirectWcO + vDirect) * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_plannedPenalty =
					vF1_through_to_F2_plannedPenalty + 
					pvInfinityCyclicPlannedPenaltyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_plannedDowntime =
					vF1_through_to_F2_plannedDowntime + 
					pvInfinityCyclicPlannedDowntimeWcO * discountFactorTimesSP;

				// The end-of-life cost here is the current asset's, evaluated at refurbStart,
				// which equals interval on this path.
				SampleRangeCalc CurveTotal_plannedEOL =
					vF1_through_to_F2_plannedEOL + 
					(pvInfinityCyclicPlannedEOLWcO + CurrentAsset.GetEndOfLifeCost(refurbStart)) * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedSmooth =
					vPC_smooth + 
					vF1_through_to_F2_smooth + 
					pvInfinityCyclicSmoothWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedLumpy =
					vPC_lumpy + 
					vF1_through_to_F2_lumpy + 
					pvInfinityCyclicLumpyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedRiskDirect =
					vPC_riskDirect + 
					vF1_through_to_F2_smoothRiskDirect + 
					pvInfinityCyclicRiskDirectWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedRiskPenalty =
					vPC_riskPenalty + 
					vF1_through_to_F2_smoothRiskPenalty + 
					pvInfinityCyclicRiskPenaltyWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedRiskDowntime =
					vPC_riskDowntime + 
					vF1_through_to_F2_smoothRiskDowntime + 
					pvInfinityCyclicRiskDowntimeWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedUnplannedEOL =
					vPC_unplannedEOL + 
					vF1_through_to_F2_smoothRiskUnplannedEOL + 
					pvInfinityCyclicUnplannedEOLWcO * discountFactorTimesSP;

				SampleRangeCalc CurveTotal_unplannedPerformance =
					vPC_performance + 
					vF1_through_to_F2_performance + 
					pvInfinityCyclicPerformanceWcO * discountFactorTimesSP;

				// Only Total, PVPC, SurvivalProbability and IsRefurb are set here; the Refurb
				// breakdown fields are left as the constructor made them.
				results.Total.Reset(CurveTotal);
				results.PVPC.Reset(vPC);
				results.SurvivalProbability.Reset(survivalProbabilityT);
				results.IsRefurb = false;

				total = CurveTotal;
				totalPlannedDirect = CurveTotal_plannedDirect;
				totalPlannedPenalty = CurveTotal_plannedPenalty;
				totalPlannedDowntime = CurveTotal_plannedDowntime;
				totalPlannedEOL = CurveTotal_plannedEOL;
				totalSmooth = CurveTotal_unplannedSmooth;
				totalLumpy = CurveTotal_unplannedLumpy;
				totalRiskDirect = CurveTotal_unplannedRiskDirect;
				totalRiskPenalty = CurveTotal_unplannedRiskPenalty;
				totalRiskDowntime = CurveTotal_unplannedRiskDowntime;
				totalUnplannedEOL = CurveTotal_unplannedUnplannedEOL;
				totalPerformance = CurveTotal_unplannedPerformance;
			}

			// The entry carries the summary figures, while the per-category totals reach the
			// caller only through the out parameters.
			return results;
		}
	}
}
