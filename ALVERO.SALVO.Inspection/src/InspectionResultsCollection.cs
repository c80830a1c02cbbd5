using ALVERO.SALVO.Common;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Results collection class for inspection and maintenance scheme calculations. Holds a collection inspection or major maintenance results (usually at different timepoints), and optionally additional data for the range of failure probabilities calculated by SampleRange.
    /// </summary>
    /// <typeparam name="T">The kind of inspection results to be stored, either Inspection- or MajorMaintenanceResultsEntry</typeparam>
    public class InspectionResultsCollection<T> : ResultCollection2<T> where T : InspectionResultsEntry
    {
        public InspectionResultsCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }

        /// <summary>
        /// Add a result of a given type to the collection
        /// </summary>
        public void Add(T item, InspectionResultsTypeEnum type)
        {
            // The type is stamped on the item before it is added, so GetResults filtering sees the
            // type as soon as the item is in the collection.
            item.ResultsType = type;
            Add(item);
        }

        /// <summary>
        /// Holds the results of the failure probability limit checking
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitFailureOnDemandA2B { get; set; } = new SampleRangeCalc(0);
        /// <summary>
        /// The four limit ranges start at 0 and are not persisted. They are rebuilt each
        /// calculation pass and cleared by ResetFailureProbabilityLimits.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitFailureOnDemandB2A { get; set; } = new SampleRangeCalc(0);
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitOperationalFailureA2B { get; set; } = new SampleRangeCalc(0);
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitOperationalFailureB2A { get; set; } = new SampleRangeCalc(0);

        /// <summary>
        /// Holds the statuses of the failure probability limit checking (maximum, expected and minimum)
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateHiddenFailuresMin { get; set; }
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateOperationalFailureMin { get; set; }
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateHiddenFailuresExpected { get; set; }
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateOperationalFailureExpected { get; set; }
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateHiddenFailuresMax { get; set; }
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateOperationalFailureMax { get; set; }

        /// <summary>
        /// Allow joint access to dependencies obtained from different passes of calculation for external inspection intervals, common cause failures, and inspection for evident failures.
        /// </summary>
        public ResultCollection<T> GetResults()
        {
            // Returns every entry regardless of ResultsType, in interval order, wrapped in a new
            // collection on the same Session.
            return new ResultCollection<T>(Session, OrderByInterval());
        }

        /// <summary>
        /// Allow access to the results for certain results types.
        /// </summary>
        public ResultCollection<T> GetResults(params InspectionResultsTypeEnum[] types)
        {
            // An entry is included only if its ResultsType appears in types, so passing no types
            // gives an empty collection. The result is ordered by ascending Interval, like the
            // parameterless overload.
            return new ResultCollection<T>(Session, this.Where(e => types.Contains(e.ResultsType)).OrderBy(e => e.Interval));
        }

        /// <summary>
        /// Resets failure probabilities and their limit checking results, so they don't contain NaN if there are no results
        /// </summary>
        public void ResetFailureProbabilityLimits()
        {
            // Each range is reset to 0 and each state to NotAchieved, so a collection with no
            // results reports limits as not achieved instead of carrying NaN or values left over
            // from an earlier pass.
            FailureProbLimitFailureOnDemandA2B.Reset(0);
            FailureProbLimitFailureOnDemandB2A.Reset(0);
            FailureProbabilityLimitStateHiddenFailuresMin = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateHiddenFailuresExpected = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateHiddenFailuresMax = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbLimitOperationalFailureA2B.Reset(0);
            FailureProbLimitOperationalFailureB2A.Reset(0);
            FailureProbabilityLimitStateOperationalFailureMin = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateOperationalFailureExpected = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateOperationalFailureMax = FailureProbLimitAchievedEnum.NotAchieved;
        }

        /// <summary>
        /// Stores the interval-type relationship for the maximum inspection / maintenance impact
        /// (first of the tuple the maximum inspection / maintenance interval, second the type of the results)
        /// </summary>
        public SerializableSortedDictionary<double,InspectionResultsTypeEnum> ToPairsIntervalType()
        {
            // The keys are intervals, so two entries with the same Interval make Add throw instead
            // of overwriting. The sorted dictionary returns the pairs in ascending interval order.
            var result = new SerializableSortedDictionary<double, InspectionResultsTypeEnum>();
            foreach (InspectionResultsEntry res in this)
                result.Add(res.Interval, res.ResultsType);
            return result;
        }

        /// <summary>
        /// Usually this function is used to evaluate the interval from a range of calculated intervals / impacts.
        /// Neither one of the input would be violated, and subject to this given constraint, the minimum impact is returned. 
        /// </summary>
        public InspectionResultsEntry GetConstrainedOptimum(double maxPermittedInspectionInterval,
            double maxAcceptableFailureProbability)
        {
            // Deferred query: it is enumerated once by Any and again by Aggregate, and both passes
            // see the current collection contents.
            var filtered =
                from res in this
                where res.Interval <= maxPermittedInspectionInterval &&
                      res.ProbabilityOfOperationalFailure <= maxAcceptableFailureProbability
                select res;
            // Only entries with Interval <= maxPermittedInspectionInterval and
            // ProbabilityOfOperationalFailure <= maxAcceptableFailureProbability are considered.
            // The fold keeps the entry with the lowest expected total business impact, and ties
            // keep the earlier entry because the comparison is strict. An empty filtered set
            // returns null.
            return filtered.Any() ? 
                filtered.Aggregate((curmin, x) => curmin == null || x.TotalBusinessImpact.Expected < curmin.TotalBusinessImpact.Expected ? x : curmin)
                : null;
        }
        public double GetConstrainedOptimumInterval(double maxPermittedInspectionInterval,
            double maxAcceptableFailureProbability)
        {
            var res = GetConstrainedOptimum(maxPermittedInspectionInterval, maxAcceptableFailureProbability);

            // NaN signals that no interval meets both limits, so callers must test with
            // double.IsNaN, because NaN compares unequal even to itself.
            return res != null ? res.Interval : double.NaN;
        }
    }
}
