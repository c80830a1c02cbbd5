/*
 * Turns a calculated lifespan study of a scenario into seven per-period cost cashflows and lays
 * them out as a table for the Summary view. Setting SelectedScenario attaches a PropertyChanged
 * handler to the scenario's LifespanStudy and empties the table. The table is filled only when
 * CalculateCommand runs CalculateCashflows: it builds the series from a clone of the study, and
 * UpdateDataMatrixColumns then rebuilds MyDataMatrix from them. Changes to the study's replacement
 * interval, calculated state or summary selection empty the table again. Toggling discounting or
 * survival recalculates at once if the study is calculated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    #region Class ScenarioResultsCashflowViewModel
    /// <summary>
    /// Responsible for displaying the results of the cashflow as a table
    /// </summary>
    public class ScenarioResultsCashflowViewModel : StoryBoardViewModel
    {
        #region Ctor
        /// <summary>
        /// Passes null as the third base argument. The scenario is assigned through the property,
        /// so the study subscription and the empty table are already in place when the constructor
        /// returns.
        /// </summary>
        public ScenarioResultsCashflowViewModel(ViewModelDefaults defaults, UnitOfWork uow,
            Scenario scenario)
            : base(defaults, uow, null)
        {
            // Going through the setter, not the field, runs SelectedScenarioChanged and raises the
            // change notifications.
            SelectedScenario = scenario;
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// This breaks out the calculation of the
        /// 'All' columns
        /// </summary>
        /// <param name="lifespanDecisionNonFinancial">The decision he user has made, if
        /// he is not buy an equiptment, or sell equiptment, but changing
        /// maintenance strategies or toggling other non financial 'decisions'
        /// this needs to be populated, and the study un-calced as we clone it</param>
        void CalculateCashflows(DecisionNonFinancial lifespanDecisionNonFinancial)
        {
            // Clearing happens before the guard. If the scenario has no calculated LifespanStudy,
            // the result is an empty set of series, not stale numbers from an earlier run.
            CashflowResults.Clear();
            // Only a study whose IsCalculated is true is processed. Any other study leaves
            // CashflowResults empty, and CreateMatrix then returns null.
            if (SelectedScenario != null && SelectedScenario.Study is LifespanStudy && ((LifespanStudy)SelectedScenario.Study).IsCalculated)
            {
                // Every adjustment below (interval counts, removed costs) is made on LS, the
                // object returned by Clone, and not on SelectedScenario.Study.
                LifespanStudy LS = ((LifespanStudy)SelectedScenario.Study).Clone(XpoDefault.Session, lifespanDecisionNonFinancial) as LifespanStudy;

                double horizon = 0;
                int replacementInterval = 1;
                int cyclicInterval = (int)LS.SelectedCyclicInterval;
                // Replacement length and the opportunity switches are read through LifespanStudy,
                // not through the clone LS. Both opportunity flags are false unless HasOpportunity
                // is set.
                double replacementLength = LifespanStudy.NewAsset.ReplacementLength;
                bool opportunityAffectsPenalty = LifespanStudy.HasOpportunity && LifespanStudy.OpportunityAffectsPenalty;
                bool opportunityAffectsDowntime = LifespanStudy.HasOpportunity && LifespanStudy.OpportunityAffectsDowntime;
                // Without a current asset, the interval is 0, so the new-asset cycles below start
                // posting at period 1.
                if (LS.HasCurrentAsset)
                {
                    replacementInterval = (int)LS.SelectedCurrentAssetReplacementInterval;
                }
                else
                {
                    replacementInterval = 0;
                }
                // The horizon takes the planning horizon only when that is positive. Otherwise it
                // stays 0, and only the totals entry at time 1 is produced.
                if (horizon < LS.PlanningHorizon)
                {
                    horizon = LS.PlanningHorizon;
                }
                // Both bounds are capped at 1000. This limits the size of the StAMP requests and
                // the number of loop passes below.
                if (replacementInterval > 1000)
                {
                    replacementInterval = 1000;
                }
                if (horizon > 1000)
                {
                    horizon = 1000;
                }
                // Seven series are created and added in a fixed order. That order becomes the
                // column order in CreateMatrix, because columns are built by index over
                // CashflowResults.
                TimeRateCollection results_planned_direct = new TimeRateCollection();
                TimeRateCollection results_planned_penalty = new TimeRateCollection();
                TimeRateCollection results_operating = new TimeRateCollection();
                TimeRateCollection results_end_of_life = new TimeRateCollection();
                TimeRateCollection results_unplanned = new TimeRateCollection();
                TimeRateCollection results_patch_continue = new TimeRateCollection();
                TimeRateCollection results_performance = new TimeRateCollection();
                results_planned_direct.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.PlannedDirect");
                CashflowResults.Add(results_planned_direct);
                results_planned_penalty.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.PlannedPenalty");
                CashflowResults.Add(results_planned_penalty);
                results_operating.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.OperatingCosts");
                CashflowResults.Add(results_operating);
                results_end_of_life.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.EndOfLifeCosts");
                CashflowResults.Add(results_end_of_life);
                results_unplanned.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.UnplannedCosts");
                CashflowResults.Add(results_unplanned);
                results_patch_continue.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.PatchContinueCosts");
                CashflowResults.Add(results_patch_continue);
                results_performance.Description = TranslationManager.GetTranslation("Lifespan.CashflowResults.PerformanceCosts");
                CashflowResults.Add(results_performance);
                // The clone is set to one more interval than the cyclic interval. For example, a
                // cyclic interval of 4 gives 5 intervals.
                LS.NumberOfIntervals = (uint)LS.SelectedCyclicInterval + 1;
                LS.NewAsset.CalculateInterval = 1;
                // Only a non-financial decision removes the financial-only costs.
                // CalculateCommandExecute passes null, so this step is skipped on the normal path.
                if (lifespanDecisionNonFinancial != null)
                {
                    LS.RemoveFinancialOnlyCosts();
                }
                // The result spans the replacement interval, plus the replacement year, plus the
                // replacement length rounded up, and never fewer than one cycle. For example, an
                // interval of 5 and a length of 1.5 give 5 + 1 + 2 = 8 entries.
                List<LifespanCyclicResultsEntryDetached> newAssetStAMP = LS.CalculateNewAssetStAMP(lifespanDecisionNonFinancial, (uint)Math.Max(replacementInterval + 1 + Math.Ceiling(replacementLength), cyclicInterval), replacementLength, AssumeSurvival);
                // This section covers the current asset up to its replacement. The new-asset
                // cycles are added on top of these entries afterwards.
                if (LS.HasCurrentAsset)
                {
                    LS.CurrentAsset.CalculateInterval = 1;
                    // The same length rule as above applies, without the one-cycle minimum. For
                    // example, an interval of 5 and a length of 1.5 request 5 + 1 + 2 = 8 entries.
                    List<LifespanPreCyclicResultsEntryDetached> currentAssetStAMP = LS.CalculateCurrentAssetStAMP(LS.CurrentAsset.CurrentAge, replacementInterval + 1 + (int)Math.Ceiling(replacementLength), lifespanDecisionNonFinancial, replacementLength, AssumeSurvival);
                    // The period counts the filtered entries from 1. It is not the entry's own
                    // Interval value.
                    int period = 1;
                    // Entries whose Interval is at or past the horizon are dropped before any
                    // posting.
                    foreach (LifespanPreCyclicResultsEntryDetached currentAssetEntry in from r in currentAssetStAMP
                        where r.Interval < horizon
                        select r)
                    {
                        // Planned replacement costs are posted only in the replacement year,
                        // replacementInterval + 1. Every other period gets zeros for planned
                        // direct and planned penalty.
                        if (period == replacementInterval + 1)
                        {
                            // When the new asset's direct costs are periodic, the cycle loop posts
                            // them. Here only the one-off cost is booked. Otherwise the planned
                            // direct costs are added to it.
                            if (LifespanStudy.NewAsset.DirectCosts.CostType == CostsTypeEnum.Periodic)
                            {
                                results_planned_direct.Add((double)period, currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.OneOffCost) * this.DiscountAtTime(LS, (double)period));
                            }
                            else
                            {
                                results_planned_direct.Add((double)period, (currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PlannedDirectCosts) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.OneOffCost)) * this.DiscountAtTime(LS, (double)period));
                            }
                            double penaltyCosts = 0;
                            // The opportunity fraction is computed at most once per period. It is
                            // then shared by the penalty and downtime checks.
                            double? opportunityFraction = null;
                            if (LifespanStudy.NewAsset.PenaltyCosts.CostType != CostsTypeEnum.Periodic)
                            {
                                if (opportunityAffectsPenalty)
                                {
                                    // The fraction is looked up at period - 1, which is the
                                    // zero-based time of this period.
                                    opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction((double)(period - 1), LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                                }
                                // Penalty costs are dropped only when an opportunity applies and
                                // its fraction is exactly 0. Any non-zero fraction keeps the full
                                // cost; it does not scale it.
                                if (!opportunityAffectsPenalty || opportunityFraction != 0)
                                {
                                    penaltyCosts = penaltyCosts + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PlannedPenaltyCosts);
                                }
                            }
                            // Downtime follows the same rule as penalty costs. It reuses the
                            // fraction if the penalty branch already computed one.
                            if (LifespanStudy.NewAsset.DowntimePenaltyCosts.Duration.CostType != CostsTypeEnum.Periodic)
                            {
                                if (opportunityAffectsDowntime && !opportunityFraction.HasValue)
                                {
                                    opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction((double)(period - 1), LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                                }
                                if (!opportunityAffectsDowntime || opportunityFraction != 0)
                                {
                                    penaltyCosts = penaltyCosts + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PlannedDowntimeCosts);
                                }
                            }
                            results_planned_penalty.Add((double)period, penaltyCosts * this.DiscountAtTime(LS, (double)period));
                        }
                        else
                        {
                            results_planned_direct.Add((double)period, 0);
                            results_planned_penalty.Add((double)period, 0);
                        }
                        // The comparison uses doubles, so it can only match when replacementLength
                        // is a whole number. For example, an interval of 5 and a length of 2 post
                        // end-of-life at period 8. A fractional length posts zero in every period
                        // here.
                        if (period == replacementInterval + 1 + replacementLength)
                        {
                            results_end_of_life.Add((double)period, currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.EndOfLifeCost) * this.DiscountAtTime(LS, (double)period));
                        }
                        else
                        {
                            results_end_of_life.Add((double)period, 0);
                        }
                        // Running costs are posted through the replacement interval plus the
                        // replacement length. For example, 5 + 1.5 covers periods 1 to 6.
                        if ((double)period <= replacementInterval + replacementLength)
                        {
                            results_end_of_life.Add((double)period, currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.UnplannedEndOfLife) * this.DiscountAtTime(LS, (double)period));
                            results_operating.Add((double)period, (currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.SmoothCost) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.LumpyCost)) * this.DiscountAtTime(LS, (double)period));
                            results_unplanned.Add((double)period, (currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.UnplannedDirectCosts) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.UnplannedPenaltyCosts) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.UnplannedDowntimeCosts)) * this.DiscountAtTime(LS, (double)period));
                            results_patch_continue.Add((double)period, (currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PatchContinueDirectCosts) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PatchContinuePenaltyCosts) + currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.PatchContinueDowntimeCosts)) * this.DiscountAtTime(LS, (double)period));
                            results_performance.Add((double)period, currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.FallingPerformance) * this.DiscountAtTime(LS, (double)period));
                            // The refurbishment cost is added as planned direct cost in the one
                            // entry whose ReplacementPeriod equals the refurbishment time point.
                            if (LS.RefurbishmentWillOccur && currentAssetEntry.ReplacementPeriod == (double)LS.CurrentAsset.RefurbishTimePointUI)
                            {
                                results_planned_direct.Add((double)period, currentAssetEntry.GetResult(CurrentAssetResultEntryComponentEnum.RefurbCost) * this.DiscountAtTime(LS, (double)period));
                            }
                        }
                        period++;
                    }
                }
                // Each pass is one new-asset cycle starting at i. The cyclicInterval > 0 test
                // keeps a zero interval from looping forever. For example, a start of 3, a cycle
                // of 4 and a horizon of 12 give i = 3, 7 and 11.
                for (int i = replacementInterval; cyclicInterval > 0 && (double)i < horizon; i = i + cyclicInterval)
                {
                    int intervalIndex = 0;
                    // Only the first cyclicInterval entries of the StAMP list are used for each
                    // cycle. The same entries are reused in every cycle.
                    foreach (LifespanCyclicResultsEntryDetached newAssetEntry in newAssetStAMP)
                    {
                        if (intervalIndex >= cyclicInterval)
                        {
                            break;
                        }
                        // The fraction is reset for each entry. It is shared within the entry by
                        // the periodic checks and the replacement checks below.
                        double? opportunityFraction = null;
                        // Periodic direct costs are posted at the entry's own time point, i +
                        // intervalIndex + 1, when it is within the horizon.
                        if (LS.NewAsset.DirectCosts.CostType == CostsTypeEnum.Periodic && i >= replacementInterval && (double)(i + intervalIndex + 1) <= horizon)
                        {
                            results_planned_direct.Add((double)(i + intervalIndex + 1), newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedDirectLumpyCosts) * this.DiscountAtTime(LS, (double)(i + intervalIndex + 1)));
                        }
                        if (LS.NewAsset.PenaltyCosts.CostType == CostsTypeEnum.Periodic && i >= replacementInterval && (double)(i + intervalIndex + 1) <= horizon)
                        {
                            if (opportunityAffectsPenalty)
                            {
                                // Periodic penalty costs test the opportunity at the cycle start
                                // shifted by the replacement length, i + replacementLength.
                                opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction(i + replacementLength, LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                            }
                            if (!opportunityAffectsPenalty || opportunityFraction != 0)
                            {
                                results_planned_penalty.Add((double)(i + intervalIndex + 1), newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedPenaltyLumpyCosts) * this.DiscountAtTime(LS, (double)(i + intervalIndex + 1)));
                            }
                        }
                        if (LS.NewAsset.DowntimePenaltyCosts.Duration.CostType == CostsTypeEnum.Periodic && i >= replacementInterval && (double)(i + intervalIndex + 1) <= horizon)
                        {
                            if (opportunityAffectsDowntime && !opportunityFraction.HasValue)
                            {
                                opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction(i + replacementLength, LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                            }
                            if (!opportunityAffectsDowntime || opportunityFraction != 0)
                            {
                                results_planned_penalty.Add((double)(i + intervalIndex + 1), newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedDowntimeLumpyCosts) * this.DiscountAtTime(LS, (double)(i + intervalIndex + 1)));
                            }
                        }
                        // Without a current asset, every cycle posts a replacement. With one, the
                        // first cycle is skipped, because the current-asset section already posted
                        // that replacement at replacementInterval + 1.
                        if (!LS.HasCurrentAsset && i >= replacementInterval || LS.HasCurrentAsset && i > replacementInterval)
                        {
                            // Replacement costs come from the cycle's last entry but are posted at
                            // i + 1, the cycle's first period. For example, i = 7 with a cycle of
                            // 4 posts at 8.
                            if (intervalIndex == cyclicInterval - 1)
                            {
                                if (LS.NewAsset.DirectCosts.CostType != CostsTypeEnum.Periodic)
                                {
                                    results_planned_direct.Add((double)(i + 1), newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedDirectCosts) * this.DiscountAtTime(LS, (double)(i + 1)));
                                }
                                double penaltyCosts = 0;
                                if (LS.NewAsset.PenaltyCosts.CostType != CostsTypeEnum.Periodic)
                                {
                                    // If a periodic branch already computed a fraction at i +
                                    // replacementLength, that value is reused. Otherwise it is
                                    // computed at i.
                                    if (opportunityAffectsPenalty && !opportunityFraction.HasValue)
                                    {
                                        opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction((double)i, LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                                    }
                                    if (!opportunityAffectsPenalty || opportunityFraction != 0)
                                    {
                                        penaltyCosts = penaltyCosts + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedPenaltyCosts);
                                    }
                                }
                                if (LS.NewAsset.DowntimePenaltyCosts.Duration.CostType != CostsTypeEnum.Periodic)
                                {
                                    if (opportunityAffectsDowntime && !opportunityFraction.HasValue)
                                    {
                                        opportunityFraction = new double?(OpportunityUtilities.GetOpportunityCostFraction((double)i, LifespanStudy.OpportunityInterval, LifespanStudy.OpportunityOffset, true, false));
                                    }
                                    if (!opportunityAffectsDowntime || opportunityFraction != 0)
                                    {
                                        penaltyCosts = penaltyCosts + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PlannedDowntimeCosts);
                                    }
                                }
                                results_planned_penalty.Add((double)(i + 1), penaltyCosts * this.DiscountAtTime(LS, (double)(i + 1)));
                                // End-of-life is posted one replacement length after the
                                // replacement. For example, i = 7 with a length of 2 posts at 10,
                                // if that is within the horizon.
                                if ((double)(i + 1) + replacementLength <= horizon)
                                {
                                    results_end_of_life.Add((double)(i + 1) + replacementLength, newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.EndOfLife) * this.DiscountAtTime(LS, (double)(i + 1) + replacementLength));
                                }
                            }
                        }
                        // Zero fillers give the planned and end-of-life series an entry for every
                        // period inside the horizon, so the table has no gaps.
                        if ((double)(intervalIndex + i + 1) <= horizon)
                        {
                            results_planned_direct.Add((double)(intervalIndex + i + 1), 0);
                            results_planned_penalty.Add((double)(intervalIndex + i + 1), 0);
                            results_end_of_life.Add((double)(intervalIndex + i + 1), 0);
                        }
                        // Zeros fill the running-cost series for the early periods, which the
                        // shifted postings below cannot reach.
                        if ((double)(intervalIndex + i + 1) <= replacementLength)
                        {
                            results_end_of_life.Add((double)(intervalIndex + i + 1), 0);
                            results_operating.Add((double)(intervalIndex + i + 1), 0);
                            results_unplanned.Add((double)(intervalIndex + i + 1), 0);
                            results_patch_continue.Add((double)(intervalIndex + i + 1), 0);
                            results_performance.Add((double)(intervalIndex + i + 1), 0);
                        }
                        // Running costs are shifted by the replacement length. For example, i = 0,
                        // index 0 and a length of 1.5 post at 2.5, so the table can gain
                        // fractional time rows.
                        if ((double)(intervalIndex + i + 1) + replacementLength <= horizon)
                        {
                            results_end_of_life.Add((double)(intervalIndex + i + 1) + replacementLength, newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.UnplannedEndOfLife) * this.DiscountAtTime(LS, (double)(intervalIndex + i + 1) + replacementLength));
                            results_operating.Add((double)(intervalIndex + i + 1) + replacementLength, (newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.SmoothCost) + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.LumpyCost)) * this.DiscountAtTime(LS, (double)(intervalIndex + i + 1) + replacementLength));
                            results_unplanned.Add((double)(intervalIndex + i + 1) + replacementLength, (newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.UnplannedDirectCosts) + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.UnplannedPenaltyCosts) + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.UnplannedDowntimeCosts)) * this.DiscountAtTime(LS, (double)(intervalIndex + i + 1) + replacementLength));
                            results_patch_continue.Add((double)(intervalIndex + i + 1) + replacementLength, (newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PatchContinueDirectCosts) + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PatchContinuePenaltyCosts) + newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.PatchContinueDowntimeCosts)) * this.DiscountAtTime(LS, (double)(intervalIndex + i + 1) + replacementLength));
                            results_performance.Add((double)(intervalIndex + i + 1) + replacementLength, newAssetEntry.GetResult(NewAssetResultEntryComponentEnum.FallingPerformance) * this.DiscountAtTime(LS, (double)(intervalIndex + i + 1) + replacementLength));
                        }
                        intervalIndex++;
                    }
                }
                // Each series ends with a totals entry at horizon + 1, summing the expected rates
                // up to the horizon. For example, with a horizon of 2 and values 10 and 20, the
                // entry at 3 holds 30.
                results_planned_direct.Add(horizon + 1, results_planned_direct.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_planned_penalty.Add(horizon + 1, results_planned_penalty.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_operating.Add(horizon + 1, results_operating.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_end_of_life.Add(horizon + 1, results_end_of_life.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_unplanned.Add(horizon + 1, results_unplanned.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_patch_continue.Add(horizon + 1, results_patch_continue.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
                results_performance.Add(horizon + 1, results_performance.Cashflows.Where<TimeRatePair>((TimeRatePair tr) => tr.TimePoint <= horizon).Select<TimeRatePair, double>((TimeRatePair tr) => tr.Rate.Expected).Sum());
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Assigning the study moves the PropertyChanged subscription. The rebuilt matrix is always
        /// null here, because the emptied results give MaxPeriods 0 until CalculateCommand runs.
        /// </summary>
        void SelectedScenarioChanged()
        {
            if (SelectedScenario != null && SelectedScenario.Study is LifespanStudy)
            {
                LifespanStudy = (LifespanStudy)SelectedScenario.Study;
                cashflowResults = null;
                UpdateDataMatrixColumns();
            }
            else
            {
                LifespanStudy = null;
                MyDataMatrix = null;
            }
        }

        /// <summary>
        /// A change to any of these four study properties discards the current series. Any other
        /// property change leaves the table as it is.
        /// </summary>
        private void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedCurrentAssetReplacementInterval"
                || e.PropertyName == "IsCalculated"
                || e.PropertyName == "ResultsForSummary"
                || e.PropertyName == "SelectedResultSummary")
            {
                cashflowResults = null;
                UpdateDataMatrixColumns();
            }
        }        
        #endregion
        #region Public Properties
        LifespanStudy study;
        /// <summary>
        /// The setter detaches from the previous study before attaching to the new one. Setting the
        /// same study twice therefore leaves a single handler.
        /// </summary>
        public LifespanStudy LifespanStudy
        {
            get { return study; }
            set
            {
                if (study != null)
                {
                    study.PropertyChanged -= LifespanStudy_PropertyChanged;
                }
                study = value;
                if (value != null)
                {
                    study.PropertyChanged += LifespanStudy_PropertyChanged;
                }
                OnPropertyChanged("LifespanStudy");
            }
        }

        Scenario selectedScenario;
        /// <summary>
        /// The setter runs SelectedScenarioChanged before raising notifications. Listeners
        /// therefore see LifespanStudy and MyDataMatrix already updated.
        /// </summary>
        public Scenario SelectedScenario
        {
            get { return selectedScenario; }
            set
            {
                selectedScenario = value;
                SelectedScenarioChanged();
                OnPropertyChanged("SelectedScenario");
                OnPropertyChanged("PlanningHorizon");
            }
        }        
        /// <summary>
        /// Each cashlfow is a simple set of time:rate pairs
        /// Collected in collection with description
        /// CashflowResults is an array of these collections
        /// </summary>
        ObservableCollection<TimeRateCollection> cashflowResults;
        /// <summary>
        /// The getter creates an empty collection when the field is null, so readers never get
        /// null. Resetting the field directly, as the handlers do, raises no CashflowResults
        /// notification.
        /// </summary>
        public ObservableCollection<TimeRateCollection> CashflowResults
        {
            get
            {
                if (cashflowResults == null)
                {
                    cashflowResults = new ObservableCollection<TimeRateCollection>();
                }
                return cashflowResults;
            }
            set
            {
                cashflowResults = value;
                OnPropertyChanged("CashflowResults");
            }
        }        
        /// <summary>
        /// Supports Summary tab view to set this to table display
        /// </summary>
        DataMatrix myDataMatrix;
        /// <summary>
        /// This holds the table built by CreateMatrix, or null when there are no series or no
        /// entries.
        /// </summary>
        public DataMatrix MyDataMatrix
        {
            get { return myDataMatrix; }
            set
            {
                myDataMatrix = value;
                OnPropertyChanged("MyDataMatrix");
            }
        }        
        #endregion
        #region Discounted Cashflow Rates

        /// <summary>
        /// Used to switch the cashflow results between
        /// Inflated Cashflow Costs
        /// and
        /// Discounted Cashflow Costs
        /// </summary>
        bool useDiscountedValues = false;

        /// <summary>
        /// Gives the largest entry count over all series, including each series' totals entry, or 0
        /// when there are no series.
        /// </summary>
        public int MaxPeriods
        {
            get
            {
                if (CashflowResults == null)
                {
                    return 0;
                }
                int max = 0;
                foreach (TimeRateCollection tr in CashflowResults)
                {
                    if (tr.Cashflows.Count > max)
                    {
                        max = tr.Cashflows.Count;
                    }
                }
                return max;
            }
        }

        /// <summary>
        /// Changing this setting reruns the calculation before notifying, if the study is
        /// calculated. Otherwise the old figures stay until the next calculation.
        /// </summary>
        public bool UseDiscountedValues
        {
            get { return useDiscountedValues; }
            set
            {
                useDiscountedValues = value;
                if (CalculateCommandCanExecute())
                {
                    CalculateCommandExecute();
                }
                OnPropertyChanged("UseDiscountedValues");
            }
        }

        /// <summary>
        /// Decides whether we calculate assuming that we
        /// survive until the end of the horizon, or if we 
        /// discount it down
        /// </summary>
        bool assumeSurvival = true;
        /// <summary>
        /// The value is passed into both StAMP calculations. Changing it reruns them when the study
        /// is calculated.
        /// </summary>
        public bool AssumeSurvival
        {
            get { return assumeSurvival; }
            set
            {
                assumeSurvival = value;
                if (CalculateCommandCanExecute())
                {
                    CalculateCommandExecute();
                }
                OnPropertyChanged("AssumeSurvival");
            }
        }

        /// <summary>
        /// Returns 1 while discounting is off. Otherwise it reads the study's discount curve at the
        /// zero-based time, so period 1 reads the curve at 0 and period 2.5 reads it at 1.5.
        /// </summary>
        public double DiscountAtTime(LifespanStudy ls, double time)
        {
            if (!UseDiscountedValues)
            {
                return 1;
            }
            time = time - 1;//From 0 Based...
            return ls.DiscountFactorCurve.YValue(time);
        }
        #endregion


        #region Filter / Data Matrix
        /// <summary>
        /// Creates the WPF data matrix based on the calculated cashflows.
        /// </summary>
        /// <returns>A new DataMatrix instance.</returns>
        DataMatrix CreateMatrix()
        {
            // There is no table when no series has any entry. This is the case after a scenario
            // change or an invalidating study change.
            if (CashflowResults == null
                || MaxPeriods == 0)
            {
                return null;
            }

            DataMatrix result = new DataMatrix
            {

                Columns = new ObservableCollection<MatrixColumn>()

            };

            // The first column holds the time point, or the totals label on the totals row.
            result.Columns.Add(new MatrixColumn()
            {
                Name = TimeUnitSingularLabel,
                RowID = "0",
            });



            // Each series gets a column in CashflowResults order, with RowID set to its index plus
            // one. The column shows the pair's expected rate, rounded through RoundHybridConverter
            // with parameter 3.
            for (int i = 0; i < CashflowResults.Count; i++)
            {
                MatrixColumn col = new MatrixColumn()
                {
                    Name = CashflowResults[i].Description,
                    DisplayMemberPath = "Rate.Expected",
                    RowID = (i + 1).ToString(),
                    Converter = new RoundHybridConverter(),
                    ConverterParameter = 3,
                    ElementStyleResourceName = "CashflowValueCellDisplayStyle",
                };



                result.Columns.Add(col);
            }
            String totalName = TranslationManager.GetTranslation("Lifespan.Cashflow.TableInfo.TotalColumn");
            // The last column holds each row's sum across all series and sits at index Count + 1.
            MatrixColumn totalCol = new MatrixColumn()
            {
                Name = totalName,
                RowID = (CashflowResults.Count + 1).ToString(),
                Converter = new RoundHybridConverter(),
                ConverterParameter = 3,
                ElementStyleResourceName = "CashflowValueCellDisplayStyle",
            };
            result.Columns.Add(totalCol);

            
            //Process the raw cashflow data
            for (int serie = 0; serie < CashflowResults.Count; serie++)
            {
                // Pairs are taken in time order within a series. Rows are appended when first
                // seen, so time points that only a later series has end up after the earlier rows.
                foreach (TimeRatePair tr in CashflowResults[serie].Cashflows.OrderBy(t => t.TimePoint))
                {
                    // The row search is linear. A numeric first cell matches by time point, and
                    // the totals row matches by its label when the pair lies at the planning
                    // horizon + 1.
                    object[] row = result.FirstOrDefault(r => (
                       
                        (double.TryParse(r[0].ToString(), out double val) && val == tr.TimePoint) 
                        || 
                        //Use Ordinal comparison to avoid issues with languages that have different character representations for the
                        //same string, such as French: "Totals" and total
                        //Alternatively we could have used unique ID for this
                        (r[0].ToString().Equals(totalName, StringComparison.Ordinal) && 
                            tr.TimePoint == SelectedScenario.Study.PlanningHorizon + 1)));
                    
                    if (row == null)
                    {
                        // A row has Count + 2 cells: the time or label, one pair per series, and
                        // the row sum.
                        row = new object[CashflowResults.Count + 2];
                        // The pair at the planning horizon + 1 is the series total, so its row is
                        // labelled instead of numbered.
                        if (tr.TimePoint == SelectedScenario.Study.PlanningHorizon + 1)
                        {
                            row[0] = totalName;
                        }
                        else
                        {
                            row[0] = tr.TimePoint;
                        }
                        result.Add(row);
                    }

                    // One pair fills each cell. If a series holds several pairs at one time point,
                    // the last in time order occupies the cell.
                    row[serie + 1] = tr;

                }

                // Sums are recomputed for every row after each series, and the last pass gives the
                // final figures. Only cells holding a TimeRatePair are added, so the label, the
                // time and the previous sum are never counted twice.
                foreach (object[] dataRow in result)
                {
                    double sumCost = 0;
                    foreach (object colItem in dataRow)
                    {
                        if (colItem is TimeRatePair)
                        {
                            sumCost += Convert.ToDouble((colItem as TimeRatePair).Rate.Expected);
                        }
                    }
                    dataRow[CashflowResults.Count + 1] = sumCost;
                }
            }
                     
            return result;
        }

        /// <summary>
        /// Uses the current ResultItem collection to generate dynamic columns in the results data grid.
        /// </summary>
        void UpdateDataMatrixColumns()
        {
            // Rebuilds MyDataMatrix from the current series, or sets it to null when there are
            // none.
            if (MaxPeriods != -1)
            {
                MyDataMatrix = CreateMatrix();
            }

            OnPropertyChanged("MyDataMatrix");
        }
        #endregion


        #region ICommands
        #region Calculate Results Command

        protected DelegateCommand calculateCommand;

        /// <summary>
        /// The command is created on first access. It pairs CalculateCommandExecute with
        /// CalculateCommandCanExecute.
        /// </summary>
        public ICommand CalculateCommand
        {
            get
            {
                if (calculateCommand == null)
                {
                    calculateCommand = new DelegateCommand(CalculateCommandExecute, CalculateCommandCanExecute);
                }
                return calculateCommand;
            }
        }

        /// <summary>
        /// The command is enabled only when the study exists and reports itself as calculated.
        /// </summary>
        public bool CalculateCommandCanExecute()
        {
            return LifespanStudy != null && LifespanStudy.IsCalculated;
        }

        /// <summary>
        /// Runs the calculation with no non-financial decision, then rebuilds the table. If the
        /// scenario's study is not calculated, this leaves the table empty.
        /// </summary>
        void CalculateCommandExecute()
        {
            if (LifespanStudy != null)
            {
                CalculateCashflows(null);
                UpdateDataMatrixColumns();

            }
        }

        # endregion

        #endregion

    }
    #endregion
}
