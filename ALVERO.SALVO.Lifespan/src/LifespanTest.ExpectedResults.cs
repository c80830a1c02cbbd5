/*
 * Builds fixed expected-result objects for four Lifespan cases: two cyclic new-asset cases
 * returning LifespanResults and two pre-cyclic current-asset cases returning
 * LifespanPreCyclicResults. Each method creates an empty container, fills one or two entries by
 * calling Reset on each cost field, and registers them under NamedResultEntryEnum keys. The pump
 * case also fills Results and the two chart series. Nothing is computed, but figures are linked
 * across methods. The current-asset PV values copy the optimum PVInfinityCyclic of the matching
 * new-asset case, so a change in one fixture must be carried into the other.
 */
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using ALVERO.SALVO.Common.Extensions;
namespace ALVERO.SALVO.Lifespan
{
    public static partial class LifespanTest
    {
        /// <summary>
        /// Create the expected results for the new asset test case
        /// </summary>
        public static LifespanResults GetExpectedNewAssetPumpBResults()
        {
            LifespanResults expected = new LifespanResults(session: null, true);

            //Optimum entry
            LifespanCyclicResultsEntry optimumEntry = new LifespanCyclicResultsEntry(true);
            // Reset takes a single value throughout this method. The refurbishment fixtures pass
            // three, one per slot. AverageAchievedLife of 11.7559 sits just below Interval 12, and
            // every entry in this file with a non-zero life stays below its Interval in the same
            // way.
            optimumEntry.AverageAchievedLife.Reset(11.755909422652849);
            optimumEntry.EAC.Reset(0.0);
            optimumEntry.FallingPerformanceAtReplacement.Reset(1611.0584079674597);
            // Efficiency is FallingPerformanceAtReplacement / 100000 and the percentage is that
            // times 100: 1611.0584 / 100000 = 0.016111, which gives 1.6111.
            optimumEntry.FallingPerformanceAtReplacementEfficiency.Reset(1.6110584079674596E-02);
            optimumEntry.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(1.6110584079674597);
            // FallingPerformanceEfficiency is FallingPerformanceCost / 100000: 400.5893 / 100000 =
            // 0.0040059. The percentage below is that times 100.
            optimumEntry.FallingPerformanceEfficiency.Reset(4.0058927659132080E-03);
            optimumEntry.FallingPerformanceEfficiencyPercentage.Reset(0.4005892765913208);
            optimumEntry.OperatingCostAtReplacement.Reset(0.0);
            // PerOccasionPenaltyCost is the sum of the planned, unplanned and patch-and-continue
            // per-occasion costs: 24.3219 + 6.7721 + 557.8665 = 588.9605.
            optimumEntry.PerOccasionPenaltyCost.Reset(588.9604767260157);
            optimumEntry.SurvivalProbability.Reset(0.95959595959595965);
            // DowntimePenaltyCost is 0 here and in all three cost groups, so the per-occasion
            // penalty costs carry all the penalty figures.
            optimumEntry.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.EndOfLifeCost.Reset(0.0);
            optimumEntry.EndOfLifeNPV.Reset(0.0);
            optimumEntry.FallingPerformanceCost.Reset(400.5892765913204);
            // Interval 12 must agree with the x value of both OptimumSeries points added at the
            // end of the method.
            optimumEntry.Interval = 12;
            optimumEntry.LumpyCost.Reset(151.76986918995226);
            optimumEntry.Mtbf.Reset(3.4300679242936000);
            optimumEntry.Npv.Reset(0.0);
            // OperatingCostTotal stays 0 even though SmoothCost and LumpyCost are non-zero. The
            // relation OperatingCostTotal = SmoothCost + LumpyCost, which holds in the
            // refurbishment fixtures, does not apply to this case.
            optimumEntry.OperatingCostTotal.Reset(0.0);
            optimumEntry.PatchContinueCosts.DirectCost.Reset(293.6139558327254);
            optimumEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(557.8665160821779);
            optimumEntry.PlannedCosts.DirectCost.Reset(1920.1497523011344);
            optimumEntry.PlannedCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(24.321896862481480);
            // PVInfinityCyclic equals Total divided by 0.075: 4168.3744 / 0.075 = 55578.3251. The
            // preferred entry and the refurbishment optimum follow the same ratio, and the
            // current-asset fixture reuses this value as its PV.
            optimumEntry.PVInfinityCyclic.Reset(55578.32513512034);
            optimumEntry.SmoothCost.Reset(759.8273930611172);
            optimumEntry.SurvivalProbability.Reset(0.95959595959595965);
            // Total is the sum of planned, unplanned and patch-and-continue direct and
            // per-occasion costs, plus FallingPerformanceCost, LumpyCost and SmoothCost: 1920.1498
            // + 24.3219 + 53.4637 + 6.7721 + 293.6140 + 557.8665 + 400.5893 + 151.7699 + 759.8274
            // = 4168.3744.
            optimumEntry.Total.Reset(4168.374385134026);
            optimumEntry.UnplannedCosts.DirectCost.Reset(53.463661431763285);
            optimumEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(6.7720637813563368);

            //Preferred entry
            LifespanCyclicResultsEntry preferredEntry = new LifespanCyclicResultsEntry(true);
            // The preferred entry uses interval 14. Its Total of 4183.9951 is 15.6207 above the
            // optimum's 4168.3744.
            preferredEntry.AverageAchievedLife.Reset(13.651515841246438);
            preferredEntry.EAC.Reset(0.0);
            preferredEntry.FallingPerformanceAtReplacement.Reset(2552.4934712883464);
            // 2552.4935 / 100000 = 0.025525, and the percentage is 2.5525.
            preferredEntry.FallingPerformanceAtReplacementEfficiency.Reset(2.5524934712883462E-02);
            preferredEntry.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(2.5524934712883462);
            // 547.4595 / 100000 = 0.0054746.
            preferredEntry.FallingPerformanceEfficiency.Reset(0.0054745954760441554);
            preferredEntry.FallingPerformanceEfficiencyPercentage.Reset(0.54745954760441554);
            preferredEntry.OperatingCostAtReplacement.Reset(0.0);
            // Same per-occasion sum as the optimum entry: 21.8821 + 9.6781 + 579.3369 = 610.8971.
            preferredEntry.PerOccasionPenaltyCost.Reset(610.8971119300691);
            preferredEntry.SurvivalProbability.Reset(0.91934421119108397);
            preferredEntry.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.EndOfLifeCost.Reset(0.0);
            preferredEntry.EndOfLifeNPV.Reset(0.0);
            preferredEntry.FallingPerformanceCost.Reset(547.45954760441549);
            preferredEntry.Interval = 14;
            preferredEntry.LumpyCost.Reset(138.7219913928825);
            preferredEntry.Mtbf.Reset(3.2460045902402700);
            preferredEntry.Npv.Reset(0.0);
            preferredEntry.OperatingCostTotal.Reset(0.0);
            preferredEntry.PatchContinueCosts.DirectCost.Reset(304.9141417019505);
            preferredEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(579.336869233704);
            preferredEntry.PlannedCosts.DirectCost.Reset(1727.5339041739012);
            preferredEntry.PlannedCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(21.882096119536072);
            // Same ratio as the optimum: 4183.9951 / 0.075 = 55786.6017.
            preferredEntry.PVInfinityCyclic.Reset(55786.60169214217);
            preferredEntry.SmoothCost.Reset(778.0620097640435);
            preferredEntry.SurvivalProbability.Reset(0.91934421119108397);
            // Total follows the optimum's sum rule: 1727.5339 + 21.8821 + 76.4064 + 9.6781 +
            // 304.9141 + 579.3369 + 547.4595 + 138.7220 + 778.0620 = 4183.9951.
            preferredEntry.Total.Reset(4183.995126910662);
            preferredEntry.UnplannedCosts.DirectCost.Reset(76.40642034338702);
            preferredEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(9.6781465768290222);

            // Results holds the optimum entry first and the preferred entry second.
            expected.Results.Add(optimumEntry);
            expected.Results.Add(preferredEntry);
            // One optimumEntry instance is registered under Constrained, Optimum and Recommended,
            // so all three compare against the same figures.
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Constrained, optimumEntry);
            // Both points share one y value, so the series is a flat segment running from interval
            // 15 to 42.
            expected.ConstrainedRightSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(15, 6697.6682348973445));
            expected.ConstrainedRightSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(42, 6697.6682348973445));
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Optimum, optimumEntry);
            // Two points at the same x draw a vertical marker at the optimum interval, from 0 up
            // to the entry's Total. The second y must stay equal to optimumEntry.Total.
            expected.OptimumSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(12, 0));
            expected.OptimumSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(12, 4168.374385134026));
            // Preferred is the only key in this method that maps to the preferred entry. Every
            // other key maps to the optimum entry.
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Preferred, preferredEntry);
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Recommended, optimumEntry);
            
            return expected;
        }

        /// <summary>
        /// Create the expected results for the new asset test case
        /// </summary>
        public static LifespanResults GetExpectedSampleRefurbNewAssetResults(LifespanResults actual = null)
        { 
            // Only named results are expected in this case. Results and the chart series are left
            // empty.
            LifespanResults expected = new LifespanResults(session: null, true);

            //Optimum entry
            LifespanCyclicResultsEntry optimumEntry = new LifespanCyclicResultsEntry(true);
            // From here each varying field takes three values, one per slot, and the slot order
            // must be the same in every field so the per-slot relations below keep holding.
            optimumEntry.AverageAchievedLife.Reset(19.5408615518463, 19.5408615518463, 19.5408615518463);
            optimumEntry.EAC.Reset(0.0);
            optimumEntry.FallingPerformanceAtReplacement.Reset(1000.0, 1000.0, 1000.0);
            // 1000 / 100000 = 0.01 in every slot, and the percentage is 1.0.
            optimumEntry.FallingPerformanceAtReplacementEfficiency.Reset(1.0000000000000000E-02, 1.0000000000000000E-02, 1.0000000000000000E-02);
            optimumEntry.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(1.00000, 1.00000, 1.00000);
            // Each slot is its FallingPerformanceCost / 100000, for example 136.0247 / 100000 =
            // 1.3602E-03.
            optimumEntry.FallingPerformanceEfficiency.Reset(1.36024739056341E-03, 7.57505972410959E-04, 6.49837084354208E-04);
            optimumEntry.FallingPerformanceEfficiencyPercentage.Reset(0.136024739056341, 0.0757505972410959, 0.0649837084354208);
            optimumEntry.OperatingCostAtReplacement.Reset(0.0);
            optimumEntry.SurvivalProbability.Reset(95.4440219810676, 95.4440219810676, 95.4440219810676);
            optimumEntry.EndOfLifeCost.Reset(0.0);
            optimumEntry.EndOfLifeNPV.Reset(0.0);
            // FallingPerformanceCost falls across the slots (136.0247, 75.7506, 64.9837), while
            // FallingPerformanceAtReplacement stays 1000 in all three.
            optimumEntry.FallingPerformanceCost.Reset(136.024739056341, 75.7505972410959, 64.9837084354208);
            // Interval 20, with AverageAchievedLife of 19.5409 just below it.
            optimumEntry.Interval = 20;
            optimumEntry.LumpyCost.Reset(220.856410953009, 220.856410953009, 220.856410953009);
            optimumEntry.Mtbf.Reset(62.2397398243238, 36.1518806936595, 14.7254820170917);
            optimumEntry.Npv.Reset(0.0);
            // In each slot OperatingCostTotal equals SmoothCost plus LumpyCost: 873.2246 +
            // 220.8564 = 1094.0810. LumpyCost is the same in all slots, so the slots differ only
            // through SmoothCost, for example by 16.7515 between the first two.
            optimumEntry.OperatingCostTotal.Reset(1094.08100295564, 1077.32949197439, 1064.86836066065);
            optimumEntry.PatchContinueCosts.DirectCost.Reset(6.21562247041311, 10.5763383041067, 26.447899033436);
            optimumEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(15.7462435917128, 26.821315382384, 67.001344218037);
            optimumEntry.PlannedCosts.DirectCost.Reset(1461.53901140085, 1461.53901140085, 1461.53901140085);
            optimumEntry.PlannedCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(18.5128274777435, 18.5128274777435, 18.5128274777435);
            // Slot by slot this is Total / 0.075, for example 2773.1182 / 0.075 = 36974.9096.
            // These three values come back as PV and RefurbVR in the refurbishment current-asset
            // fixture.
            optimumEntry.PVInfinityCyclic.Reset(36974.9096102773, 36149.2537535579, 36589.5402073494);
            optimumEntry.SmoothCost.Reset(873.224592002630, 856.473081021376, 844.011949707641);
            optimumEntry.SurvivalProbability.Reset(0.954440219810676, 0.954440219810676, 0.954440219810676);
            optimumEntry.Total.Reset(2773.11822077079, 2711.19403151684, 2744.21551555121);
            optimumEntry.UnplannedCosts.DirectCost.Reset(36.2002835329849, 36.3543666944674, 36.268370702725);
            optimumEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(4.52874083393726, 4.69190848859989, 4.59399362234535);

            //Preferred entry
            LifespanCyclicResultsEntry preferredEntry = new LifespanCyclicResultsEntry(true);
            preferredEntry.AverageAchievedLife.Reset(13.651515841246438);
            preferredEntry.EAC.Reset(0.0);
            preferredEntry.FallingPerformanceAtReplacement.Reset(2552.4934712883464);
            preferredEntry.FallingPerformanceAtReplacementEfficiency.Reset(2.5524934712883462E-02);
            preferredEntry.FallingPerformanceAtReplacementEfficiencyPercentage.Reset(2.5524934712883462);
            preferredEntry.FallingPerformanceEfficiency.Reset(0.0054745954760441554);
            preferredEntry.FallingPerformanceEfficiencyPercentage.Reset(0.54745954760441554);
            preferredEntry.OperatingCostAtReplacement.Reset(0.0);
            preferredEntry.SurvivalProbability.Reset(0.91934421119108397);
            preferredEntry.EndOfLifeCost.Reset(0.0);
            preferredEntry.EndOfLifeNPV.Reset(0.0);
            preferredEntry.FallingPerformanceCost.Reset(547.45954760441549);
            preferredEntry.Interval = 14;
            preferredEntry.LumpyCost.Reset(138.7219913928825);
            preferredEntry.Mtbf.Reset(2310.607676348224);
            preferredEntry.Npv.Reset(0.0);
            preferredEntry.OperatingCostTotal.Reset(0.0);
            preferredEntry.PatchContinueCosts.DirectCost.Reset(304.9141417019505);
            preferredEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(579.336869233704);
            preferredEntry.PlannedCosts.DirectCost.Reset(1727.5339041739012);
            preferredEntry.PlannedCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.PlannedCosts.PerOccasionPenaltyCost.Reset(21.882096119536072);
            preferredEntry.PVInfinityCyclic.Reset(55786.60169214217);
            preferredEntry.SmoothCost.Reset(778.0620097640435);
            preferredEntry.SurvivalProbability.Reset(0.91934421119108397);
            preferredEntry.Total.Reset(4183.995126910662);
            preferredEntry.UnplannedCosts.DirectCost.Reset(76.40642034338702);
            preferredEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            preferredEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(9.6781465768290222);

            // Only the named map is filled here. Unlike the pump case, Current is also mapped, and
            // it takes the optimum entry.
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Constrained, optimumEntry);
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Optimum, optimumEntry);
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Recommended, optimumEntry);
            expected.NamedResultsExpected.Add(NamedResultEntryEnum.Current, optimumEntry);

            return expected;
        }

        /// <summary>
        /// Create the expected results for the current asset test case
        /// </summary>
        public static LifespanPreCyclicResults GetExpectedCurrentAssetResults(LifespanPreCyclicResults actual = null)
        {
            // Indexer assignment is used below, so each name is set regardless of what the
            // constructor already placed there.
            LifespanPreCyclicResults expected = new LifespanPreCyclicResults(session: null, true);

            //Optimum entry
            LifespanPreCyclicResultsEntry optimumEntry = new LifespanPreCyclicResultsEntry(true);
            // In this zero-interval entry every failure, performance and operating cost is 0. Only
            // LumpyCost, PV, PVPremium, SurvivalProbability and Total carry values.
            optimumEntry.AverageAchievedLife.Reset(0.0);
            optimumEntry.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.EndOfLifeCost.Reset(0.0);
            optimumEntry.EndOfLifeNPV.Reset(0.0);
            optimumEntry.FallingPerformanceCost.Reset(0.0);
            optimumEntry.Interval = 0.0;
            optimumEntry.LumpyCost.Reset(750.0);
            optimumEntry.Mtbf.Reset(0.0);
            optimumEntry.OneOffCost.Reset(0.0);
            optimumEntry.OperatingCostTotal.Reset(0.0);
            optimumEntry.PatchContinueCosts.DirectCost.Reset(0.0);
            optimumEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(0.0);
            // PV equals the optimum PVInfinityCyclic of the new-asset pump case, so a change there
            // must be copied here.
            optimumEntry.PV.Reset(55578.32513512034);
            // PVPremium has a value only in its first slot, and the other two slots are 0.
            optimumEntry.PVPremium.Reset(1036.35236528277, 0.0, 0.0);
            optimumEntry.RefurbVF1.Reset(0.0);
            optimumEntry.RefurbVF2.Reset(0.0);
            optimumEntry.RefurbVPC1.Reset(0.0);
            optimumEntry.RefurbVPC2.Reset(0.0);
            optimumEntry.RefurbVR.Reset(0.0);
            optimumEntry.RefurbVREF.Reset(0.0);
            optimumEntry.SmoothCost.Reset(0.0);
            optimumEntry.SurvivalProbability.Reset(1.0);
            // Total = PV + LumpyCost: 55578.3251 + 750 = 56328.3251.
            optimumEntry.Total.Reset(56328.32513512034);
            optimumEntry.UnplannedCosts.DirectCost.Reset(0.0);
            optimumEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            optimumEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(0.0);

            //Current entry
            LifespanPreCyclicResultsEntry currentEntry = optimumEntry;
     
            // currentEntry was assigned from optimumEntry, so all four names expect exactly the
            // same figures.
            expected.NamedResultsExpected[NamedResultEntryEnum.Optimum] = optimumEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Constrained] = optimumEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Recommended] = optimumEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Current] = currentEntry;
            // Vertical marker at interval 0, running up to the entry's Total of 56328.3251.
            expected.OptimumSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(0, 0));
            expected.OptimumSeries.Add(new System.Collections.Generic.KeyValuePair<double, double>(0, 56328.32513512034));

            return expected;
        }

        /// <summary>
        /// Create the expected results for the current asset test case
        /// </summary>
        public static LifespanPreCyclicResults GetExpectedSampleRefurbCurrentAssetResults(LifespanPreCyclicResults actual)
        {
            LifespanPreCyclicResults expected = new LifespanPreCyclicResults(session: null, true);

            //Optimum entry
            LifespanPreCyclicResultsEntry optimumEntry = actual.NamedResultsExpected[NamedResultEntryEnum.Optimum];
            LifespanPreCyclicResultsEntry actualEntry = new LifespanPreCyclicResultsEntry(true);
            // Total = PV + RefurbVPC2 + RefurbVREF, slot by slot: 18224.9536 + 13451.3056 + 8000 =
            // 39676.2592.
            actualEntry.Total.Reset(39676.2591953486, 39269.2929615252, 39486.3104009884);
            actualEntry.Interval = 10;
            // AverageAchievedLife of 9.8301 is just below Interval 10.
            actualEntry.AverageAchievedLife.Reset(9.83010626791802, 9.83010626791802, 9.83010626791802);
            actualEntry.DowntimePenaltyCost.Reset(0.0);
            actualEntry.EndOfLifeCost.Reset(0.0);
            actualEntry.EndOfLifeNPV.Reset(0.0);
            actualEntry.FallingPerformanceAtReplacement.Reset(109.291814223198, 23.0402089057117, 16.5099628646207);
            // Each slot is FallingPerformanceAtReplacement / 100000, for example 109.2918 / 100000
            // = 0.0010929.
            actualEntry.FallingPerformanceAtReplacementEfficiency.Reset(0.00109291814223198, 0.000230402089057117, 0.000165099628646207);
            // Most cost fields in this entry hold one figure repeated across the slots, equal to
            // about eleven digits. Only Total, PV, RefurbVR, RefurbVF2 and the
            // performance-at-replacement figures vary by slot.
            actualEntry.FallingPerformanceCost.Reset(1934.51180606785, 1934.51180606785, 1934.51180606785);
            // 1934.5118 / 100000 = 0.019345.
            actualEntry.FallingPerformanceEfficiency.Reset(0.019345118060678505, 0.019345118060678505, 0.019345118060678505);
            actualEntry.LumpyCost.Reset(684.690838022907, 684.690838022907, 684.690838022914);
            actualEntry.Mtbf.Reset(3.6644859453678276, 3.6644859453678276, 3.6644859453678276);
            actualEntry.OneOffCost.Reset(0.0);
            // OperatingCostTotal equals SmoothCost plus LumpyCost, 5004.6214 + 684.6908 =
            // 5689.3122, the same relation as in the refurbishment new-asset entry.
            actualEntry.OperatingCostTotal.Reset(5689.31227813976, 5689.31227813976, 5689.31227813978);
            actualEntry.PatchContinueCosts.DirectCost.Reset(1869.037276995863, 1869.037276995863, 1869.037276995863);
            actualEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0, 0.0, 0.0);
            actualEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(3551.17082629214, 3551.17082629214, 3551.17082629215);
            // PV = RefurbVR + RefurbVF2, slot by slot: 17333.8947 + 891.0589 = 18224.9536.
            actualEntry.PV.Reset(18224.953638486, 17817.9874046626, 18035.0048441258);
            actualEntry.PVPremium.Reset(0.0);
            actualEntry.RefurbVF1.Reset(0.0);
            actualEntry.RefurbVF2.Reset(891.058936036502, 871.161442385397, 881.77191265299);
            actualEntry.RefurbVPC1.Reset(0.0, 0.0, 0.0);
            // RefurbVPC2 is the sum of the unplanned and patch-and-continue direct and
            // per-occasion costs, FallingPerformanceCost, LumpyCost and SmoothCost: 361.4852 +
            // 45.7881 + 1869.0373 + 3551.1708 + 1934.5118 + 684.6908 + 5004.6214 = 13451.3056.
            actualEntry.RefurbVPC2.Reset(13451.305556862602, 13451.305556862602, 13451.305556862602);
            actualEntry.RefurbVR.Reset(17333.8947024495, 16946.8259622772, 17153.2329314728);
            // RefurbVREF is 8000 in every slot, and the current entry below uses the same figure,
            // so both Totals include it.
            actualEntry.RefurbVREF.Reset(8000.0, 8000.0, 8000.0);
            actualEntry.SmoothCost.Reset(5004.62144011685, 5004.62144011685, 5004.62144011686);
            actualEntry.SurvivalProbability.Reset(0.966214777900581);
            actualEntry.UnplannedCosts.DirectCost.Reset(361.48523908310744);
            actualEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            actualEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(45.788130283857754);

            //Current entry
            LifespanPreCyclicResultsEntry currentEntry = new LifespanPreCyclicResultsEntry(true);
            // A zero interval with zero achieved life leaves only PV, PVPremium and the
            // refurbishment figures carrying values.
            currentEntry.Interval = 0.0;
            // Total = PV + RefurbVREF, slot by slot: 36974.9096 + 8000 = 44974.9096.
            currentEntry.Total.Reset(44974.9096102773, 44149.2537535579, 44589.5402073494);
            currentEntry.AverageAchievedLife.Reset(0.0);
            currentEntry.DowntimePenaltyCost.Reset(0.0);
            currentEntry.EndOfLifeCost.Reset(0.0);
            currentEntry.EndOfLifeNPV.Reset(0.0);
            currentEntry.FallingPerformanceAtReplacement.Reset(10.0);    
            // 10 / 100000 = 1E-04, which matches the ratio used in the other entries.
            currentEntry.FallingPerformanceAtReplacementEfficiency.Reset(1.0000000000000000E-04);
            currentEntry.FallingPerformanceCost.Reset(0.0, 0.0, 0.0);
            currentEntry.FallingPerformanceEfficiency.Reset(0.0);
            currentEntry.LumpyCost.Reset(0.0, 0.0, 0.0);
            currentEntry.Mtbf.Reset(0.0);
            currentEntry.OneOffCost.Reset(0.0);
            currentEntry.OperatingCostTotal.Reset(0.0, 0.0, 0.0);
            currentEntry.PatchContinueCosts.DirectCost.Reset(0.0, 0.0, 0.0);
            currentEntry.PatchContinueCosts.DowntimePenaltyCost.Reset(0.0, 0.0, 0.0);
            currentEntry.PatchContinueCosts.PerOccasionPenaltyCost.Reset(0.0, 0.0, 0.0);
            // These three values equal the optimum PVInfinityCyclic of the refurbishment new-asset
            // case, so both fixtures must be changed together.
            currentEntry.PV.Reset(36974.9096102773, 36149.2537535579, 36589.5402073494);
            // PVPremium is the Current total minus the Optimum total, slot by slot: 44974.9096 -
            // 39676.2592 = 5298.6504. Change either Total and this must move with it.
            currentEntry.PVPremium.Reset(5298.65041492866, 4879.96079203267, 5103.22980636105);
            currentEntry.RefurbVF1.Reset(0.0);
            currentEntry.RefurbVF2.Reset(0.0);
            currentEntry.RefurbVPC1.Reset(0.0, 0.0, 0.0);
            currentEntry.RefurbVPC2.Reset(0.0);
            // RefurbVR is expected to equal PV here.
            currentEntry.RefurbVR.Reset(36974.9096102773, 36149.2537535579, 36589.5402073494);
            // Because both Totals include the same 8000, PVPremium reduces to current PV minus
            // optimum PV minus RefurbVPC2: 36974.9096 - 18224.9536 - 13451.3056 = 5298.6504.
            currentEntry.RefurbVREF.Reset(8000.0, 8000.0, 8000.0);
            currentEntry.SmoothCost.Reset(0.0, 0.0, 0.0);
            currentEntry.SurvivalProbability.Reset(1.0);
            currentEntry.UnplannedCosts.DirectCost.Reset(0.0, 0.0, 0.0);
            currentEntry.UnplannedCosts.DowntimePenaltyCost.Reset(0.0);
            currentEntry.UnplannedCosts.PerOccasionPenaltyCost.Reset(0.0, 0.0, 0.0);
     
            // The interval-10 entry stands for Optimum, Constrained and Recommended. Current is a
            // separate zero-interval entry.
            expected.NamedResultsExpected[NamedResultEntryEnum.Optimum] = actualEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Constrained] = actualEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Recommended] = actualEntry;
            expected.NamedResultsExpected[NamedResultEntryEnum.Current] = currentEntry;

            return expected;
        }
    }
}
