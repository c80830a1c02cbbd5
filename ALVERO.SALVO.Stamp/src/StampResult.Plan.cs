using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Assembling a plan: each active work bank item of the scenario is given its occurrences
    /// from its own timings (seeded at the preferred, current, earliest or latest timing), and
    /// the occurrences are moved until the scenario's dependencies are kept.
    /// </summary>
    public partial class StampResult
    {
        /// <summary>
        /// The plan keeps every simple (pairwise) dependency.
        /// </summary>
        public bool MeetsSimpleDependencies => DependencySimpleResults.All(d => d.DependencyOK);

        /// <summary>
        /// Tells the session the plan has changed, so it is saved with the unit of work.
        /// </summary>
        public void MarkUpdatedForSaving()
        {
            if (Session != null && !IsLoading)
            {
                Session.Save(this);
            }
        }

        /// <summary>
        /// Places the occurrences of the scenario's active work bank items: the first at the
        /// seed timing and the next ones every interval of that timing up to the planning
        /// horizon (a one-off item occurs once). clearPlan drops the occurrences placed before;
        /// optional items are left out unless includeOptional; firePlanChanged tells the views.
        /// </summary>
        public void Assemble(SchedulingSeedTimingEnum seedTiming, bool clearPlan, bool includeOptional, bool firePlanChanged)
        {
            if (clearPlan)
            {
                StampResultTaskOccurrences.Clear();
            }
            foreach (StampWorkBankItem item in StampScenario.WorkbankItemsActive.ToList())
            {
                if (item.IsOptional && !includeOptional)
                {
                    continue;
                }
                var info = new StampWorkbankObjectiveInfo(item);
                GetSeed(item, info, seedTiming, out int? first, out int cycle);
                if (first.HasValue)
                {
                    first = Math.Max(first.Value, Math.Max(0, item.TaskFirstValidPlanPeriod));
                }
                info.SetOccurrences(first, item.PlanningHorizonPeriod, cycle);
                SetItemOccurrences(item, info.occurrences);
            }
            if (firePlanChanged)
            {
                OnPropertyChanged(nameof(StampResultTaskOccurrences), true, false, false);
            }
        }

        /// <summary>
        /// Moves occurrences until the dependencies are kept: an item that must come after
        /// (before, with) another is moved to the first period that keeps it within its own
        /// timing window, and the members of a group that must not run in parallel are spread
        /// out; then the dependencies are checked again. False, with the dependencies still
        /// broken in msg, when some cannot be kept.
        /// </summary>
        public bool AssembleWithDependencies(SchedulingSeedTimingEnum seedTiming, bool firePlanChanged, out string msg)
        {
            msg = string.Empty;
            var items = StampScenario.WorkbankItemsActive.ToList();
            int maxPasses = Math.Max(1, items.Count) * 2;
            for (int pass = 0; pass < maxPasses; pass++)
            {
                bool moved = false;
                foreach (StampSimpleDependency dependency in StampScenario.WorkbankSimpleDependencies.ToList())
                {
                    moved |= MoveForSimpleDependency(dependency);
                }
                foreach (StampDependencyGroup group in StampScenario.DependencyGroups.ToList())
                {
                    moved |= MoveForDependencyGroup(group);
                }
                if (!moved)
                {
                    break;
                }
            }

            Objective.CalculateDependencies(StampScenario.DependencyGroups, DependencyResults, items, StampResultTaskOccurrences);
            Objective.CalculateDependenciesSimple(DependencySimpleResults, items, StampResultTaskOccurrences);
            if (firePlanChanged)
            {
                OnPropertyChanged(nameof(StampResultTaskOccurrences), true, false, false);
            }
            if (MeetsDependencies)
            {
                return true;
            }
            var broken = new StringBuilder();
            foreach (var d in DependencyResults.Where(d => !d.DependencyOK))
            {
                broken.Append(d.DependencyGroup?.DependencyGroupID).Append(' ').Append(d.PeriodNumberDisplay).Append("; ");
            }
            foreach (var d in DependencySimpleResults.Where(d => !d.DependencyOK))
            {
                broken.Append(d.DependencyStatement).Append("; ");
            }
            msg = broken.ToString();
            return false;
        }

        #region Helpers
        private static void GetSeed(StampWorkBankItem item, StampWorkbankObjectiveInfo info, SchedulingSeedTimingEnum seedTiming, out int? first, out int cycle)
        {
            switch (seedTiming)
            {
                case SchedulingSeedTimingEnum.Min:
                    first = info.GetEarliest();
                    cycle = item.MinIntervalActual;
                    break;
                case SchedulingSeedTimingEnum.Max:
                    first = info.GetLatest(item.PlanningHorizonPeriod + 1);
                    cycle = item.MaxIntervalActual;
                    break;
                case SchedulingSeedTimingEnum.Current:
                    first = item.NextDue.HasValue ? item.ConvertDateToPeriod(item.NextDue.Value, false) : info.PreferredInitial;
                    cycle = item.ScheduleFeeder?.ScheduleCurrentInterval ?? info.PreferredCycle;
                    break;
                default:
                    first = info.PreferredInitial;
                    cycle = info.PreferredCycle;
                    break;
            }
            if (item.IsOneOff)
            {
                cycle = 0;
            }
        }

        /// <summary>
        /// Replaces the item's occurrences in the plan by occurrences at the given periods,
        /// linked in order, each with the item's timings.
        /// </summary>
        internal void SetItemOccurrences(StampWorkBankItem item, IEnumerable<int> periods)
        {
            foreach (var old in StampResultTaskOccurrences.Where(o => o.Task == item).ToList())
            {
                StampResultTaskOccurrences.Remove(old);
            }
            StampResultTaskOccurrence previous = null;
            foreach (int period in periods.Distinct().OrderBy(p => p))
            {
                var taskParams = new StampResultTaskParams(item)
                {
                    StampResult = this,
                    InputPreferredInterval = item.PreferredIntervalActual,
                    MinInterval = item.MinIntervalActual,
                    MaxInterval = item.MaxIntervalActual,
                    FirstEventMinPeriod = item.EarliestUpgradeActual0Based,
                    FirstEventMaxPeriod = item.LatestUpgradeActual0Based
                };
                var occurrence = new StampResultTaskOccurrence(item, period, this, taskParams);
                if (previous != null)
                {
                    previous.Next = occurrence;
                    occurrence.Prev = previous;
                }
                StampResultTaskOccurrences.Add(occurrence);
                previous = occurrence;
            }
        }

        internal List<int> ItemPeriods(StampWorkBankItem item) =>
            StampResultTaskOccurrences.Where(o => o.Task == item).Select(o => o.PeriodNumber).OrderBy(p => p).ToList();

        /// <summary>
        /// Shifts all of the item's occurrences so its first one is at the period, if that lies in
        /// its first event window and its plan periods; true when moved.
        /// </summary>
        private bool MoveFirstTo(StampWorkBankItem item, int period)
        {
            var periods = ItemPeriods(item);
            if (!periods.Any() || periods[0] == period || item.LockTimings)
            {
                return false;
            }
            if (period < Math.Max(0, item.TaskFirstValidPlanPeriod) || period > item.TaskLastValidPlanPeriod
                || period < item.EarliestUpgradeActual0Based || period > item.LatestUpgradeActual0Based)
            {
                return false;
            }
            int offset = period - periods[0];
            SetItemOccurrences(item, periods.Select(p => p + offset).Where(p => p >= 0 && p <= item.PlanningHorizonPeriod));
            return true;
        }

        private bool MoveForSimpleDependency(StampSimpleDependency dependency)
        {
            if (dependency.Item == null || dependency.DependsOnItem == null)
            {
                return false;
            }
            var itemPeriods = ItemPeriods(dependency.Item);
            var otherPeriods = ItemPeriods(dependency.DependsOnItem);
            if (!itemPeriods.Any() || !otherPeriods.Any())
            {
                return false;
            }
            int item = itemPeriods[0], other = otherPeriods[0];
            if (Objective.IsSimpleDependencyMet(dependency.Item, dependency.DependsOnItem, item, other, dependency.Type))
            {
                return false;
            }
            switch (dependency.Type)
            {
                case StampDependencySimpleTypeEnum.After:
                    return MoveFirstTo(dependency.Item, other + 1) || MoveFirstTo(dependency.DependsOnItem, item - 1);
                case StampDependencySimpleTypeEnum.AfterOrSame:
                    return MoveFirstTo(dependency.Item, other) || MoveFirstTo(dependency.DependsOnItem, item);
                case StampDependencySimpleTypeEnum.Before:
                    return MoveFirstTo(dependency.Item, other - 1) || MoveFirstTo(dependency.DependsOnItem, item + 1);
                case StampDependencySimpleTypeEnum.BeforeOrSame:
                case StampDependencySimpleTypeEnum.Same:
                    return MoveFirstTo(dependency.Item, other) || MoveFirstTo(dependency.DependsOnItem, item);
                default:
                    return false;
            }
        }

        /// <summary>
        /// All in parallel: the members follow the first member's occurrences. Not in parallel: a
        /// member sharing a period with another moves to the next free period. Series are only
        /// checked.
        /// </summary>
        private bool MoveForDependencyGroup(StampDependencyGroup group)
        {
            var members = group.GetItemMembers().Where(m => ItemPeriods(m).Any()).ToList();
            bool moved = false;
            switch (group.DependencyType)
            {
                case StampDependencyTypeEnum.ParallelAll:
                    var lead = members.Where(m => !m.IsOneOff).OrderBy(m => ItemPeriods(m)[0]).FirstOrDefault();
                    if (lead != null)
                    {
                        var leadPeriods = ItemPeriods(lead);
                        foreach (var member in members.Where(m => m != lead && !m.IsOneOff && !m.LockTimings))
                        {
                            var periods = leadPeriods.Where(p => member.IsAvailableInPeriod(p)).ToList();
                            if (!periods.SequenceEqual(ItemPeriods(member)))
                            {
                                SetItemOccurrences(member, periods);
                                moved = true;
                            }
                        }
                    }
                    break;
                case StampDependencyTypeEnum.NotParallel:
                    var taken = new HashSet<int>();
                    foreach (var member in members.OrderBy(m => ItemPeriods(m)[0]))
                    {
                        var periods = ItemPeriods(member);
                        if (periods.Any(taken.Contains))
                        {
                            int next = periods[0];
                            while (taken.Contains(next) && next <= member.TaskLastValidPlanPeriod)
                            {
                                next++;
                            }
                            if (MoveFirstTo(member, next))
                            {
                                moved = true;
                                periods = ItemPeriods(member);
                            }
                        }
                        taken.UnionWith(periods);
                    }
                    break;
            }
            return moved;
        }
        #endregion
    }
}
