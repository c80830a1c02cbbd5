/*
 * Owns the collection of result rows for one stock item and analyses it. UpdateResultsWithAnalysis
 * must run before the named results and the premium mean anything. It records the current,
 * predicted and target inputs, resets each row's flags, and fills NamedResultsExpected with the
 * Current, Predicted, Optimum and TargetServiceLevel entries. GetOptimumEntry picks the cheapest
 * row that meets the service-level filter, and can break near-ties using an enterprise default.
 * SetSelectedNumberOfStock adds a Selected entry, and PremiumPaidForSubOptimalSelection compares
 * it with the Optimum entry. Several properties return Results in a sort order or as lists of
 * distinct counts, for display.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ALVERO.SALVO.InventoryOptimiser
{
    [DeferredDeletion(false)]
    public class InventoryOptimiserStockResults : SimpleModel
    {
        #region Constructors
        /// <summary>
        /// Both constructors create the named-result dictionary. Members such as
        /// SetSelectedNumberOfStock and HasNamedResult index it without a null check.
        /// </summary>
        protected InventoryOptimiserStockResults(Session session)
            : base(session)
        {
            Initialise();
        }

        public InventoryOptimiserStockResults(Session session, bool initialise)
            : base(session)
        {
            Initialise();
        }

        /// <summary>
        /// Calls Clear with its default of remove = true, so every result row is deleted through
        /// the session.
        /// </summary>
        public void Reset()
        {
            this.Clear();
        }

        private void Initialise()
        {
            NamedResultsExpected = new Dictionary<InventoryOptimiserStockNamedResultEntryEnum, InventoryOptimiserStockResultEntry>();
        }
        #endregion Constructors

        #region Fields
        MTXPAssociationListNonNotifying<InventoryOptimiserStockResultEntry> results;
        #endregion

        #region Properies

        /// <summary>
        /// Created lazily on first access and bound to this object's session and its "Results"
        /// member. Aggregated makes the rows part of this object for XPO.
        /// </summary>
        [Association("Results", typeof(InventoryOptimiserStockResultEntry)), Aggregated]
        public MTXPAssociationListNonNotifying<InventoryOptimiserStockResultEntry> Results
        {
            get
            {
                if (results == null)
                {
                    results = new MTXPAssociationListNonNotifying<InventoryOptimiserStockResultEntry>(Session, this, ClassInfo.GetMember("Results"));
                }
                return results;
            }
        }

        /// <summary>
        /// Enumerable.OrderBy is a stable sort, so the second OrderBy sets the main key. Rows come
        /// out by NumberOfResult2, with NumberOfResult1 ascending inside each group. For example,
        /// (2,1), (1,2) and (1,1) come out as (1,1), (2,1), (1,2).
        /// </summary>
        public List<InventoryOptimiserStockResultEntry> ResultsForTableExpected
        {
            get
            {
                return Results
                    .OrderBy(r => r.NumberOfResult1)
                    .OrderBy(r => r.NumberOfResult2)
                    .ToList();
            }
        }

        public List<InventoryOptimiserStockResultEntry> ResultsForSelection
        {
            get
            {
                return Results
                    .OrderBy(r => r.NumberOfResult1)
                    .OrderBy(r => r.NumberOfResult2)
                    .ToList();
            }
        }

        public List<InventoryOptimiserStockResultEntry> ResultsForGraph
        {
            get
            {
                return Results
                    .OrderBy(r => r.NumberOfResult1)
                    .OrderBy(r => r.NumberOfResult2)
                    .ToList();
            }
        }

        /// <summary>
        /// By the same stable-sort rule, the main key is NumberOfResult1 descending and ties keep
        /// NumberOfResult2 ascending. For example, (1,2), (2,1) and (1,1) come out as (2,1), (1,1),
        /// (1,2).
        /// </summary>
        public List<InventoryOptimiserStockResultEntry> ResultsForReport
        {
            get
            {
                return Results
                    .OrderBy(r => r.NumberOfResult2)
                    .OrderByDescending(r => r.NumberOfResult1)
                    .ToList();
            }
        }

        /// <summary>
        /// Inputs kept from the last UpdateResultsWithAnalysis call. The row-level ChangeTo
        /// properties and ServiceLevelExceedsConstraint read them.
        /// </summary>
        [NonPersistent]
        public int? NumberOfResult1Current { get; set; }

        [NonPersistent]
        public int? NumberOfResult2Current { get; set; }

        [NonPersistent]
        public int? NumberOfResult1Predicted { get; set; }

        [NonPersistent]
        public int? NumberOfResult2Predicted { get; set; }

        [NonPersistent]
        public double? TargetServiceLevel { get; set; }
        #endregion Properies

        #region Methods
        /// <summary>
        /// Rebuilt on each analysis and not saved or serialized. A key can be present with a null
        /// value when no optimum row qualifies, which is why callers use HasNamedResult.
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public Dictionary<InventoryOptimiserStockNamedResultEntryEnum, InventoryOptimiserStockResultEntry> NamedResultsExpected { get; set; }

        public void SetSelectedNumberOfStock(int numberOfResult1, int numberOfResult2)
        {
            // Any earlier selection is dropped first. A negative count, or a pair with no matching
            // row, therefore leaves no Selected entry.
            if (NamedResultsExpected.ContainsKey(InventoryOptimiserStockNamedResultEntryEnum.Selected))
            {
                NamedResultsExpected.Remove(InventoryOptimiserStockNamedResultEntryEnum.Selected);
            }

            if (numberOfResult1 >= 0 && numberOfResult2 >= 0)
            {
                InventoryOptimiserStockResultEntry result = GetResultAt(numberOfResult1, numberOfResult2);

                if (result != null)
                {
                    NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.Selected, result);
                }

                // Notifies a change to the premium, since it depends on the Selected entry.
                // Negative input returns before this point and raises no notification.
                OnPropertyChanged("PremiumPaidForSubOptimalSelection", false);
            }
        }

        /// <summary>
        /// Linear search that returns the first row with both counts equal. Negative input, or a
        /// pair that is not present, gives null.
        /// </summary>
        public InventoryOptimiserStockResultEntry GetResultAt(int numberOfResult1, int numberOfResult2)
        {
            if (numberOfResult1 >= 0 && numberOfResult2 >= 0)
            {
                return Results.FirstOrDefault(r => r.NumberOfResult1 == numberOfResult1 && r.NumberOfResult2 == numberOfResult2);
            }
            return null;
        }

        public void Clear(bool remove = true)
        {
            // Walks from the last index down to 0. If deleting a row takes it out of Results, the
            // indices still to be visited stay valid.
            for (int i = Results.Count - 1; i >= 0; --i)
            {
                if (remove)
                {
                    Session.Delete(Results[i]);
                }
            }
        }

        /// <summary>
        /// Distinct values of NumberOfResult1 across the rows, giving an empty list when there are
        /// none. ListResult1 and ListResult2 below work out the same lists as properties.
        /// </summary>
        public List<int> GetListResult1()
        {
            return (from x in Results select x.NumberOfResult1).Distinct().ToList();
        }

        public List<int> GetListResult2()
        {
            return (from x in Results select x.NumberOfResult2).Distinct().ToList();
        }

        public List<int> ListResult1
        {
            get
            {
                return (from x in Results select x.NumberOfResult1).Distinct().ToList();
            }
        }

        public List<int> ListResult2
        {
            get
            {
                return (from x in Results select x.NumberOfResult2).Distinct().ToList();
            }
        }

        /// <summary>
        /// The flag is false while the rows are being relabelled, so
        /// PremiumPaidForSubOptimalSelection returns 0 during that time.
        /// </summary>
        internal void UpdateResultsWithAnalysis(InventoryOptimiserStockOrderPolicyEnum resultPolicy, bool serviceLevelIsRequired, double? targetServiceLevel, 
            int? currentNumberOfResult1, int? currentNumberOfResult2, int? predictedNumberOfResult1, int? predictedNumberOfResult2)
        {
            ResultsAnalysed = false;

            NumberOfResult1Current = currentNumberOfResult1;
            NumberOfResult2Current = currentNumberOfResult2;
            NumberOfResult1Predicted = predictedNumberOfResult1;
            NumberOfResult2Predicted = predictedNumberOfResult2;
            TargetServiceLevel = targetServiceLevel;

            // Named results from the previous run, Selected included, are dropped here.
            NamedResultsExpected.Clear();

            if(Results.Count > 0)
            {
                foreach (InventoryOptimiserStockResultEntry result in Results)
                {
                    // IsGeneralOptimum is reset here so flags from a previous run do not persist.
                    result.IsGeneralOptimum = false;
                    result.IsOptimum = false;
                    result.IsTargetServiceLevel = false;
                    result.IsCurrent = false;
                    result.IsPredicted = false;

                    // A comparison with a nullable current value is false when that value is null,
                    // so no Current entry is made. Each pair is expected to appear once, because a
                    // second match would make Dictionary.Add throw on the repeated key.
                    if (result.NumberOfResult1 == currentNumberOfResult1 && result.NumberOfResult2 == currentNumberOfResult2)
                    {
                        NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.Current, result);
                        result.IsCurrent = true;
                    }
                    if (result.NumberOfResult1 == predictedNumberOfResult1 && result.NumberOfResult2 == predictedNumberOfResult2)
                    {
                        NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.Predicted, result);
                        result.IsPredicted = true;
                    }
                }

                // The reorder-cycle policy picks the plain lowest TotalImpact. When a target is
                // given, it also finds the cheapest row that meets it, whether or not
                // serviceLevelIsRequired is set.
                if (resultPolicy == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
                {
                    InventoryOptimiserStockResultEntry optimumRrResult = GetOptimumEntry(Results, serviceLevelIsRequired, targetServiceLevel);

                    // Added even when null, so HasNamedResult then reports no Optimum.
                    NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.Optimum, optimumRrResult);

                    if (optimumRrResult != null)
                    {
                        NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].IsOptimum = true;
                    }

                    if (targetServiceLevel != null)
                    {
                        InventoryOptimiserStockResultEntry targetRrResult = GetOptimumEntry(Results, true, targetServiceLevel.Value);

                        if (targetRrResult != null)
                        {
                            NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.TargetServiceLevel, targetRrResult);
                            targetRrResult.IsTargetServiceLevel = true;
                        }
                    }
                }
                else
                {
                    // Other policies use the tie-breaking rule. They then mark as general optimum
                    // every row whose rounded TotalImpact matches the optimum's, so equal-cost
                    // alternatives stand out.
                    InventoryOptimiserStockResultEntry optimumRsResult = GetOptimumEntry(Results, serviceLevelIsRequired, targetServiceLevel, true);

                    NamedResultsExpected.Add(InventoryOptimiserStockNamedResultEntryEnum.Optimum, optimumRsResult);

                    if (optimumRsResult != null)
                    {
                        NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].IsOptimum = true;
                    }

                    if (optimumRsResult != null)
                    {
                        double minTotalCost = optimumRsResult.TotalImpact;

                        foreach (InventoryOptimiserStockResultEntry result in Results)
                        {
                            // HybridRound is applied to both sides with the same arguments used
                            // inside GetOptimumEntry, so the set of ties matches the ones the
                            // optimum was chosen from.
                            if (MathTools.HybridRound(result.TotalImpact, 4, 3) == MathTools.HybridRound(minTotalCost, 4, 3))
                            {
                                result.IsGeneralOptimum = true;
                            }
                        }
                    }
                }
            }

            ResultsAnalysed = true;
        }

        /// <summary>
        /// Returns null for empty input or when no entry passes the service-level filter.
        /// </summary>
        public static T GetOptimumEntry<T>(IEnumerable<T> entries, bool serviceLevelIsRequired, double? minServiceLevelPercent, bool useExtraCriteria = false) where T : InventoryOptimiserStockResultEntryBase
        {
            double minComponentValue = double.PositiveInfinity;
            double minComponentValue2 = double.PositiveInfinity;
            double maxComponentValue = double.NegativeInfinity;
            // Read from the enterprise defaults on each call, and used only when useExtraCriteria
            // is true.
            InventoryOptimiserStockRecommendedResultDiscriminatorEnum sparesRecommendedResultDiscriminator = InventoryOptimiserDefaultManager.EnterpriseDefaults.SparesRecommendedResultDiscriminator;

            T result = null;

            foreach (T entry in entries)
            {
                // Every entry passes when serviceLevelIsRequired is false or no minimum is given.
                // Otherwise ServiceLevelPercent must be at least the minimum, so 95 passes a
                // minimum of 95 and 94.9 does not.
                if (!(serviceLevelIsRequired && minServiceLevelPercent.HasValue) || entry.ServiceLevelPercent >= minServiceLevelPercent.Value)
                {
                    if (useExtraCriteria)
                    {
                        // A rounded TotalImpact that is strictly lower takes over as the result,
                        // and the tie-break tracker for the current discriminator is reset to that
                        // entry's value.
                        if (MathTools.HybridRound(entry.TotalImpact, 4, 3) < MathTools.HybridRound(minComponentValue, 4, 3))
                        {
                            result = entry;
                            minComponentValue = entry.TotalImpact;

                            switch (sparesRecommendedResultDiscriminator)
                            {
                                case InventoryOptimiserStockRecommendedResultDiscriminatorEnum.AverageStock:
                                    minComponentValue2 = entry.AverageStock;
                                    break;
                                case InventoryOptimiserStockRecommendedResultDiscriminatorEnum.ServiceLevel:
                                    maxComponentValue = entry.ServiceLevelPercent;
                                    break;
                            }
                        }
                        else if (MathTools.HybridRound(entry.TotalImpact, 4, 3) == MathTools.HybridRound(minComponentValue, 4, 3))
                        {
                            // Ties keep the first cost and go to the smaller AverageStock or the
                            // higher ServiceLevelPercent. For example, costs 100 and 100 with
                            // average stocks 5 and then 3 select the second entry. Any other
                            // discriminator leaves the earlier entry.
                            switch (sparesRecommendedResultDiscriminator)
                            {
                                case InventoryOptimiserStockRecommendedResultDiscriminatorEnum.AverageStock:
                                    if (entry.AverageStock < minComponentValue2)
                                    {
                                        minComponentValue2 = entry.AverageStock;
                                        result = entry;
                                    }
                                    break;
                                case InventoryOptimiserStockRecommendedResultDiscriminatorEnum.ServiceLevel:
                                    if (entry.ServiceLevelPercent > maxComponentValue)
                                    {
                                        maxComponentValue = entry.ServiceLevelPercent;
                                        result = entry;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Strict less-than on the unrounded value, so the first of equal minimum
                        // costs is kept.
                        if (entry.TotalImpact < minComponentValue)
                        {
                            minComponentValue = entry.TotalImpact;
                            result = entry;
                        }
                    }
                }
            }

            return result;
        }
        #endregion Methods

        /// <summary>
        /// Set only by UpdateResultsWithAnalysis, false at the start of a run and true at the end.
        /// </summary>
        [NonPersistent]
        public bool ResultsAnalysed { get; set; }

        /// <summary>
        /// Extra cost of the selection over the optimum. For example, a Selected entry at 1050
        /// against an Optimum at 1000 gives 50. Returns 0 before analysis, or when either entry is
        /// missing or null.
        /// </summary>
        public double PremiumPaidForSubOptimalSelection
        {
            get
            {
                if (ResultsAnalysed && HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Optimum) && HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
                    return NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected].TotalImpact
                        - NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Optimum].TotalImpact;

                return 0;
            }
        }

        /// <summary>
        /// True only when the key is present and maps to a non-null row.
        /// </summary>
        public bool HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum resultType)
        {
            return NamedResultsExpected.ContainsKey(resultType) && NamedResultsExpected[resultType] != null;
        }
    }
}
