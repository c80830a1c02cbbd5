/*
 * Owns the per-count result entries of one spares optimisation, plus its sensitivity and
 * breakpoint rows, and marks out the entries that matter. UpdateResultsWithAnalysis stores the
 * current, predicted and target figures and the spare cost. It then clears every entry's flags and
 * rebuilds NamedResultsExpected with the current, predicted, optimum, constrained and
 * target-service-level entries. SetSelectedNumberOfSpares adds a Selected entry, and
 * PremiumPaidForSubOptimalSelection compares that entry with the constrained or optimum one.
 * Entries read CostOfASpare, NumberOfSparesCurrent and TargetServiceLevel back from this object,
 * so those values drive their derived figures. Because the analysis empties the dictionary, a
 * selection has to be set again after each analysis.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// Holds the results of a spares optimisation, one entry per number of spare parts,
    /// together with its sensitivities and breakpoints.
    /// <para>The list is then used by various output functions</para>
    /// </summary>
    
    [
    DeferredDeletion(false)
    ]
    public class InventoryOptimiserSparesResults : SimpleModel
    {
        /// <summary>
        /// Backing fields for the three child lists, each created on first access by its property.
        /// </summary>
        private MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> results;
        private MTXPAssociationListNonNotifying<InventoryOptimiserSensitivitiesRow> sensitivities;
        private MTXPAssociationListNonNotifying<InventoryOptimiserBreakpointRow> breakpoints;
        /// <summary>
        /// Named entries keyed by role; the constructors create it, and UpdateResultsWithAnalysis
        /// empties and refills it.
        /// </summary>
        private Dictionary<InventoryOptimiserSparesNamedResultEntryEnum, InventoryOptimiserSparesResultEntry> namedResultsExpected;

        /// <summary>
        /// Both constructors run Initialise so the named-result dictionary exists before any lookup
        /// or Add on it.
        /// </summary>
        protected InventoryOptimiserSparesResults(Session session) : base(session)
        {
            this.Initialise();
        }

        public InventoryOptimiserSparesResults(Session session, bool initialise) : base(session)
        {
            this.Initialise();
        }

        /// <summary>
        /// Deletes all result, sensitivity and breakpoint children through the session.
        /// </summary>
        public void Reset()
        {
            this.Clear(true);
        }

        private void Initialise()
        {
            this.NamedResultsExpected = new Dictionary<InventoryOptimiserSparesNamedResultEntryEnum, InventoryOptimiserSparesResultEntry>();
        }

        /// <summary>
        /// Aggregated makes the entries part of this object, so deleting it deletes them too.
        /// </summary>
        [Association("Results", typeof(InventoryOptimiserSparesResultEntry))]
        [Aggregated]
        public MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry> Results
        {
            get
            {
                if (this.results == null)
                {
                    // Built once from this object's session, with this object as owner and the
                    // metadata of the Results member, so later reads return the same list.
                    this.results = new MTXPAssociationListNonNotifying<InventoryOptimiserSparesResultEntry>(this.Session, this, this.ClassInfo.GetMember("Results"));
                }
                return this.results;
            }
        }

        /// <summary>
        /// Same lazy pattern as Results, for the sensitivity rows.
        /// </summary>
        [Association("Sensitivities", typeof(InventoryOptimiserSensitivitiesRow))]
        [Aggregated]
        public MTXPAssociationListNonNotifying<InventoryOptimiserSensitivitiesRow> Sensitivities
        {
            get
            {
                if (this.sensitivities == null)
                {
                    this.sensitivities = new MTXPAssociationListNonNotifying<InventoryOptimiserSensitivitiesRow>(this.Session, this, this.ClassInfo.GetMember("Sensitivities"));
                }
                return this.sensitivities;
            }
        }

        /// <summary>
        /// Same lazy pattern again, for the breakpoint rows.
        /// </summary>
        [Association("Breakpoints", typeof(InventoryOptimiserBreakpointRow))]
        [Aggregated]
        public MTXPAssociationListNonNotifying<InventoryOptimiserBreakpointRow> Breakpoints
        {
            get
            {
                if (this.breakpoints == null)
                {
                    this.breakpoints = new MTXPAssociationListNonNotifying<InventoryOptimiserBreakpointRow>(this.Session, this, this.ClassInfo.GetMember("Breakpoints"));
                }
                return this.breakpoints;
            }
        }

        /// <summary>
        /// Puts the results in a list that you can use to display a table of results.
        /// This ensures results are always in ascending order of the number of spare parts.
        /// </summary>
        public List<InventoryOptimiserSparesResultEntry> ResultsForTableExpected { get { return Results.OrderBy((r) => r.NumberOfSpares).ToList(); } }

        /// <summary>
        /// Puts the results in a list that you can use to select a result.
        /// This ensures results are always in ascending order of the number of spare parts.
        /// </summary>
        public List<InventoryOptimiserSparesResultEntry> ResultsForSelection { get { return Results.OrderBy((r) => r.NumberOfSpares).ToList(); } }

        /// <summary>
        /// Puts the results in a list that you can use to display a graph of results.
        /// This ensures results are always in ascending order of the number of spare parts.
        /// </summary>
        public List<InventoryOptimiserSparesResultEntry> ResultsForGraph { get { return Results.Where((r) => r.IncludeInGraph).OrderBy((r) => r.NumberOfSpares).ToList(); } }

        /// <summary>
        /// The number of spare parts the user currently has.
        /// </summary>
        [NonPersistent] public int? NumberOfSparesCurrent { get; set; }

        /// <summary>
        /// The predicted number of spare parts the user should keep.
        /// </summary>
        [NonPersistent] public int? NumberOfSparesPredicted { get; set; }

        /// <summary>
        /// The cost of a single spare, used to work out the investment needed.
        /// </summary>
        [NonPersistent]
        public double CostOfASpare { get; set; }

        /// <summary>
        /// The service level percentage goal (not a requirement) the user wishes to achieve.
        /// </summary>
        [NonPersistent]
        public double? TargetServiceLevel { get; set; }

        /// <summary>
        /// A dictionary of special results so that you can eaisly look up important information.
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public Dictionary<InventoryOptimiserSparesNamedResultEntryEnum, InventoryOptimiserSparesResultEntry> NamedResultsExpected { get { return namedResultsExpected; } set { namedResultsExpected = value; } }

        /// <summary>
        /// Any earlier selection is removed first, since Dictionary.Add would throw on a duplicate
        /// key. A negative count only clears the selection and raises no change notice. A count
        /// with no entry, such as 12 when entries cover 0 to 10, leaves no selection but still
        /// raises the change for PremiumPaidForSubOptimalSelection, which then reads 0.
        /// </summary>
        public void SetSelectedNumberOfSpares(int numberOfSpares)
        {
            if (this.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
            {
                this.NamedResultsExpected.Remove(InventoryOptimiserSparesNamedResultEntryEnum.Selected);
            }
            if (numberOfSpares >= 0)
            {
                var result = this.GetResultAt(numberOfSpares);
                if (result != null)
                {
                    this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.Selected, result);
                }
                this.OnPropertyChanged("PremiumPaidForSubOptimalSelection", false, false, false);
            }
        }

        /// <summary>
        /// Returns the first entry in Results order with exactly this count, or null when the count
        /// is negative or has no entry.
        /// </summary>
        public InventoryOptimiserSparesResultEntry GetResultAt(int numberOfSpares)
        {
            if (numberOfSpares >= 0)
            {
                return this.Results.FirstOrDefault(r => r.NumberOfSpares == numberOfSpares);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes each sensitivity row through the session. It walks from the end so the indices
        /// still to visit stay valid if a deletion removes a row from the list; with remove false
        /// it changes nothing.
        /// </summary>
        public void ClearSensitivities(bool remove = true)
        {
            for (int i = this.Sensitivities.Count - 1; i >= 0; i--)
            {
                if (remove)
                {
                    this.Session.Delete(this.Sensitivities[i]);
                }
            }
        }

        /// <summary>
        /// Same as ClearSensitivities, for the breakpoint rows.
        /// </summary>
        public void ClearBreakpoints(bool remove = true)
        {
            for (int i = this.Breakpoints.Count - 1; i >= 0; i--)
            {
                if (remove)
                {
                    this.Session.Delete(this.Breakpoints[i]);
                }
            }
        }

        /// <summary>
        /// Deletes the result entries first, then the sensitivity and breakpoint rows, all with the
        /// same remove flag.
        /// </summary>
        public void Clear(bool remove = true)
        {
            for (int i = this.Results.Count - 1; i >= 0; i--)
            {
                if (remove)
                {
                    this.Session.Delete(this.Results[i]);
                }
            }
            this.ClearSensitivities(remove);
            this.ClearBreakpoints(remove);
        }

        internal void UpdateResultsWithAnalysis(bool serviceLevelIsRequired, double? targetServiceLevel, int? currentNumberOfSpares, SampleRange costOfASpare, int? predictedNumberOfSpares)
        {
            // Cleared for the duration so PremiumPaidForSubOptimalSelection returns 0 while the
            // named results are being rebuilt.
            this.ResultsAnalysed = false;
            // Only the expected value of the cost range is kept; entries multiply it by their
            // positive change to get InvestmentNeeded.
            this.CostOfASpare = costOfASpare.Expected;
            this.NumberOfSparesCurrent = currentNumberOfSpares;
            this.NumberOfSparesPredicted = predictedNumberOfSpares;
            this.TargetServiceLevel = targetServiceLevel;
            // Emptying the dictionary also drops any Selected entry, and it lets the Add calls
            // below run without duplicate-key errors.
            this.NamedResultsExpected.Clear();
            if (this.Results.Count > 0)
            {
                // All flags are reset first so an entry marked in an earlier run does not keep a
                // stale mark.
                foreach (var r in this.Results)
                {
                    r.IsOptimum = false;
                    r.IsTargetServiceLevel = false;
                    r.IsCurrent = false;
                    r.IsPredicted = false;
                    r.IsConstrained = false;
                    // If several entries share the current count, each of them gets IsCurrent, but
                    // the indexer keeps only the last one as Current.
                    if (currentNumberOfSpares.HasValue && r.NumberOfSpares == currentNumberOfSpares.Value)
                    {
                        if (this.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Current))
                        {
                            this.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Current] = r;
                        }
                        else
                        {
                            this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.Current, r);
                        }
                        r.IsCurrent = true;
                    }
                    if (predictedNumberOfSpares.HasValue && r.NumberOfSpares == predictedNumberOfSpares.Value)
                    {
                        if (this.NamedResultsExpected.ContainsKey(InventoryOptimiserSparesNamedResultEntryEnum.Predicted))
                        {
                            this.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Predicted] = r;
                        }
                        else
                        {
                            this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.Predicted, r);
                        }
                        r.IsPredicted = true;
                    }
                }

                // Optimum ignores the target: passing false makes GetOptimumEntry pick the lowest
                // TotalImpact among all entries. It is stored even when null, which HasNamedResult
                // and the check below allow for.
                var optimum = GetOptimumEntry(this.Results, false, targetServiceLevel);
                this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.Optimum, optimum);

                if (targetServiceLevel.HasValue)
                {
                    if (serviceLevelIsRequired)
                    {
                        // Constrained is the lowest TotalImpact among entries meeting the target,
                        // kept only when it differs from the optimum. For example, if the optimum
                        // of 3 spares gives 90% and the target is 95%, the cheapest entry at 95%
                        // or more, say 5 spares, becomes Constrained.
                        var constrained = GetOptimumEntry(this.Results, serviceLevelIsRequired, targetServiceLevel.Value);
                        if (constrained != null && constrained.NumberOfSpares != optimum?.NumberOfSpares)
                        {
                            constrained.IsConstrained = true;
                            this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.Constrained, constrained);
                        }
                    }

                    // Regardless of serviceLevelIsRequired, this marks the fewest spares whose
                    // service level reaches the target.
                    var serviceLevelResult = GetServiceLevelEntry(this.Results, targetServiceLevel.Value);
                    if (serviceLevelResult != null)
                    {
                        this.NamedResultsExpected.Add(InventoryOptimiserSparesNamedResultEntryEnum.TargetServiceLevel, serviceLevelResult);
                        serviceLevelResult.IsTargetServiceLevel = true;
                    }
                }

                // Optimum was always added above in this branch, so the indexer cannot miss; only
                // a null optimum is skipped.
                if (this.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum] != null)
                {
                    this.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].IsOptimum = true;
                }
            }

            // Set even when there are no entries, which leaves the dictionary empty.
            this.ResultsAnalysed = true;
        }

        /// <summary>
        /// Orders by count and returns the first entry at or above the minimum. With levels 80, 93
        /// and 97 for 0, 1 and 2 spares and a minimum of 95, it returns 2 spares; it returns null
        /// when none reaches the minimum or entries is empty.
        /// </summary>
        public static T GetServiceLevelEntry<T>(IEnumerable<T> entries, double minServiceLevelPercent) where T : InventoryOptimiserSparesResultEntryBase
        {
            T min = null;
            foreach (var inv in entries.OrderBy((e) => e.NumberOfSpares))
            {
                if (inv.ServiceLevelPercent >= minServiceLevelPercent)
                {
                    min = inv;
                    break;
                }
            }
            return min;
        }

        /// <summary>
        /// Keeps the entry with the lowest TotalImpact; the strict comparison leaves ties with the
        /// earliest entry in enumeration order, and an entry whose TotalImpact is NaN or positive
        /// infinity is never picked. The service-level filter applies only when it is required and
        /// a minimum is given; null comes back when nothing qualifies.
        /// </summary>
        public static T GetOptimumEntry<T>(IEnumerable<T> entries, bool serviceLevelIsRequired, double? minServiceLevelPercent) where T : InventoryOptimiserSparesResultEntryBase
        {
            double min = double.PositiveInfinity;
            T minResult = null;
            foreach (var result in entries)
            {
                if (!serviceLevelIsRequired || !minServiceLevelPercent.HasValue || result.ServiceLevelPercent >= minServiceLevelPercent.Value)
                {
                    if (result.TotalImpact < min)
                    {
                        min = result.TotalImpact;
                        minResult = result;
                    }
                }
            }
            return minResult;
        }

        /// <summary>
        /// Guards PremiumPaidForSubOptimalSelection; UpdateResultsWithAnalysis sets it false on
        /// entry and true on exit.
        /// </summary>
        [NonPersistent]
        public bool ResultsAnalysed { get; set; }

        /// <summary>
        /// The extra total impact of the selected number of spares over the constrained or optimum result.
        /// </summary>
        public double PremiumPaidForSubOptimalSelection
        {
            get
            {
                // Selected total impact minus the constrained one when present, otherwise minus
                // the optimum: 12,400 against 11,900 gives 500. It can be negative when the
                // selection is cheaper than a constrained entry. It is 0 before analysis, without
                // a selection, or without a baseline.
                if (this.ResultsAnalysed && this.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                {
                    if (this.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Constrained))
                    {
                        return NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].TotalImpact - NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Constrained].TotalImpact;
                    }
                    else if (this.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Optimum))
                    {
                        return NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].TotalImpact - NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Optimum].TotalImpact;
                    }
                }
                return 0;
            }
        }

        public bool HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum resultType)
        {
            // Treats a role stored with a null entry, as can happen for Optimum, the same as a
            // missing role.
            return this.NamedResultsExpected.ContainsKey(resultType) && this.NamedResultsExpected[resultType] != null;
        }
    }
}
