using System;
using System.Collections.Generic;
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Makes a scenario's optimised (constrained and rationalised) plan from its assembled plan:
    /// item by item it tries moving the item's occurrences a period earlier or later, each other
    /// cycle within its intervals and, for an optional item, leaving it out or putting it back, and
    /// keeps a change when the plan gets better: fewer broken constraints and dependencies first,
    /// then fewer missed objectives, then a lower discounted total business impact (NPV).
    /// </summary>
    public class StampOptimiser
    {
        private readonly StampDecision stampDecision;
        private readonly StampScenario stampScenario;

        public StampOptimiser(StampDecision stampDecision, StampScenario stampScenario)
        {
            this.stampDecision = stampDecision;
            this.stampScenario = stampScenario;
        }

        /// <summary>
        /// Runs at most maxIterations passes over the items, reporting progress, and stops early
        /// when a pass improves nothing or the run is cancelled. The result is the scenario's
        /// StampResult, left calculated at the best plan found. False, with the reason in error,
        /// when it fails.
        /// </summary>
        public bool DoSimpleOptimiseV2(IAsynchReportProgress progress, int maxIterations, ref string error)
        {
            try
            {
                StampResult plan = stampScenario.StampResult;
                StampResult assembled = stampScenario.StampAssembledResult;
                var items = stampScenario.WorkbankItemsActive.ToList();

                plan.StampResultTaskOccurrences.Clear();
                foreach (var item in items)
                {
                    plan.SetItemOccurrences(item, assembled.ItemPeriods(item));
                }
                var best = Evaluate(plan);

                for (int iteration = 1; iteration <= Math.Max(1, maxIterations); iteration++)
                {
                    progress?.ReportMajorStatusMessage(string.Format("Stage 5/5 Optimising plan - iteration {0}/{1}", iteration, maxIterations));
                    progress?.SetMaxProgressNumber(items.Count);
                    bool improved = false;
                    for (int n = 0; n < items.Count; n++)
                    {
                        if (progress?.IsAsynchCancelled == true)
                        {
                            return true;
                        }
                        var item = items[n];
                        progress?.ReportTaskCalcProgress(n + 1);
                        if (item.LockTimings)
                        {
                            continue;
                        }
                        foreach (var candidate in Candidates(plan, item))
                        {
                            var current = plan.ItemPeriods(item);
                            plan.SetItemOccurrences(item, candidate);
                            var score = Evaluate(plan);
                            if (IsBetter(score, best))
                            {
                                best = score;
                                improved = true;
                            }
                            else
                            {
                                plan.SetItemOccurrences(item, current);
                            }
                        }
                    }
                    progress?.ReportMinorStatusMessage(string.Format("Iteration {0}: NPV {1:N0}", iteration, best.Item3));
                    if (!improved)
                    {
                        break;
                    }
                }
                Evaluate(plan);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The other occurrence periods tried for an item: the whole chain a period earlier and
        /// later, each other cycle within the item's intervals, and for an
        /// optional item none at all or, when left out, its preferred timings.
        /// </summary>
        private IEnumerable<List<int>> Candidates(StampResult plan, StampWorkBankItem item)
        {
            var periods = plan.ItemPeriods(item);
            var candidates = new List<List<int>>();
            if (periods.Any())
            {
                foreach (int offset in new[] { -1, 1 })
                {
                    int first = periods[0] + offset;
                    if (first >= Math.Max(0, Math.Max(item.TaskFirstValidPlanPeriod, item.EarliestUpgradeActual0Based))
                        && first <= Math.Min(item.TaskLastValidPlanPeriod, item.LatestUpgradeActual0Based))
                    {
                        candidates.Add(periods.Select(p => p + offset).Where(p => p <= item.PlanningHorizonPeriod).ToList());
                    }
                }
                if (!item.IsOneOff && periods.Count > 1)
                {
                    int cycle = periods[1] - periods[0];
                    for (int newCycle = Math.Max(1, item.MinIntervalActual); newCycle <= item.MaxIntervalActual; newCycle++)
                    {
                        if (newCycle != cycle)
                        {
                            var info = new StampWorkbankObjectiveInfo(item);
                            info.SetOccurrences(periods[0], item.PlanningHorizonPeriod, newCycle);
                            candidates.Add(info.occurrences.ToList());
                        }
                    }
                }
                if (item.IsOptional)
                {
                    candidates.Add(new List<int>());
                }
            }
            else if (item.IsOptional)
            {
                var info = new StampWorkbankObjectiveInfo(item);
                int? first = info.PreferredInitial;
                if (first.HasValue)
                {
                    first = Math.Max(first.Value, Math.Max(0, item.TaskFirstValidPlanPeriod));
                }
                info.SetOccurrences(first, item.PlanningHorizonPeriod, info.PreferredCycle);
                candidates.Add(info.occurrences.ToList());
            }
            return candidates;
        }

        private static Tuple<int, int, decimal> Evaluate(StampResult plan)
        {
            plan.CalculateFullPlan(false, false, false, false, false);
            int broken = plan.ConstraintResults.Count(r => !IsMet(r))
                + plan.DependencyResults.Count(d => !d.DependencyOK)
                + plan.DependencySimpleResults.Count(d => !d.DependencyOK);
            int missed = plan.ObjectiveResults.Count(r => !IsMet(r));
            return Tuple.Create(broken, missed, plan.NPVHorizon);
        }

        private static bool IsMet(StampResultRule r) =>
            r.RuleResult != StampRuleValueResultEnum.TooLow && r.RuleResult != StampRuleValueResultEnum.TooHigh
            && r.RuleResult != StampRuleValueResultEnum.AboveTarget && r.RuleResult != StampRuleValueResultEnum.BelowTarget;

        private static bool IsBetter(Tuple<int, int, decimal> a, Tuple<int, int, decimal> b)
        {
            if (a.Item1 != b.Item1)
                return a.Item1 < b.Item1;
            if (a.Item2 != b.Item2)
                return a.Item2 < b.Item2;
            return a.Item3 < b.Item3;
        }
    }
}
