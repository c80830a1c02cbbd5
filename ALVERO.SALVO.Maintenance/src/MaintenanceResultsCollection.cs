using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{   
    /// <summary>
    /// Specifies the change over-time-test results collection. This is a collection of <see cref="ALVERO.SALVO.Maintenance.MaintenanceResultsEntry"/>.    
    /// </summary>
    public class MaintenanceResultsCollection<T> : ResultCollection2<T>
        where T: MaintenanceResultsEntry
    {
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="MaintenanceResultsCollection{T}"/> class.
        /// </summary>
        /// <param name="session">Session of the collection.</param>
        /// <param name="theOwner">The owner of the collection.</param>
        /// <param name="refProperty">The reference property in the owner.</param>
        public MaintenanceResultsCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="collection">Collection of <typeparamref name="T"/> entries.</param>
        public MaintenanceResultsCollection(Session session, IEnumerable<T> collection, object theOwner, XPMemberInfo refProperty)
            : base(session, collection, theOwner, refProperty)
        {
        }

        #endregion Constructors 

        #region Methods (5) 


        // Public Methods (5) 

        /// <summary>
        /// Adds a specific <typeparamref name="T"/> object to this collection
        /// </summary>
        /// <param name="item">The <typeparamref name="T"/> object to be added.</param>
        public void Add(T item, MaintenanceResultsTypeEnum type)
        {
            // The type is stamped on the item before it is added, so the entry is already tagged
            // when it enters the collection and can be picked out by the type filter of
            // GetResults.
            item.ResultsType = type;

            this.Add(item);
        }

        /// <summary>
        /// Returns a new collection over the same session holding every entry, ordered by interval.
        /// Reordering it leaves this collection as it is.
        /// </summary>
        public ResultCollection<T> GetResults()
        {
            return new ResultCollection<T>(Session, OrderByInterval());
        }

        /// <summary>
        /// Keeps only entries whose ResultsType is among the given types, ordered by interval. With
        /// no types passed the result is empty, since nothing matches an empty list.
        /// </summary>
        public ResultCollection<T> GetResults(params MaintenanceResultsTypeEnum[] types)
        {
            return new ResultCollection<T>(Session, 
                  from e in this
                  where types.Contains(e.ResultsType)
                  orderby e.Interval
                  select e);
        }

        /// <summary>
        /// Puts all failure-probability limit data back to its starting state: every range
        /// calculator is reset to zero and every limit state becomes NotAchieved. Call this before
        /// the limits are worked out again, so that a state left over from an earlier run does not
        /// carry into the new one.
        /// </summary>
        public void ResetFailureProbabilityLimits()
        {
            // Reset the sample range limits object.
            failureProbLimitUnplanned1.Reset(0);
            // The second calculator of each pair is reset as well. Both directions start again
            // from the same zero value.
            failureProbLimitUnplanned2.Reset(0);

            // Reset limit state.
            FailureProbabilityLimitStateUnplannedMin = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateUnplannedExpected = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStateUnplannedMax = FailureProbLimitAchievedEnum.NotAchieved;

            // Reset the sample range limits object.
            failureProbLimitPatchContinue1.Reset(0);
            failureProbLimitPatchContinue2.Reset(0);

            // Reset limit state.
            FailureProbabilityLimitStatePatchContinueMin = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStatePatchContinueExpected = FailureProbLimitAchievedEnum.NotAchieved;
            FailureProbabilityLimitStatePatchContinueMax = FailureProbLimitAchievedEnum.NotAchieved;
        }

        /// <summary>
        /// Builds a map from interval to results type. Because the dictionary is sorted, the keys
        /// come out in ascending interval order. Two entries with the same interval cannot both be
        /// added, so a duplicate interval makes Add fail.
        /// </summary>
        public SerializableSortedDictionary<double, MaintenanceResultsTypeEnum> ToPairsIntervalType()
        {
            SerializableSortedDictionary<double, MaintenanceResultsTypeEnum> result = new SerializableSortedDictionary<double, MaintenanceResultsTypeEnum>();

            foreach (MaintenanceResultsEntry entry in this)
            {
                result.Add(entry.Interval, entry.ResultsType);
            }

            return result;
        }

        #endregion Methods 

        #region Data Fields (4) 

        /// <summary>
        /// Each calculator starts at zero, which is the same value ResetFailureProbabilityLimits
        /// restores. These fields and the properties that wrap them are not stored by XPO.
        /// </summary>
        private SampleRangeCalc failureProbLimitUnplanned1 = new SampleRangeCalc(0);
        private SampleRangeCalc failureProbLimitUnplanned2 = new SampleRangeCalc(0);
        private SampleRangeCalc failureProbLimitPatchContinue1 = new SampleRangeCalc(0);
        private SampleRangeCalc failureProbLimitPatchContinue2 = new SampleRangeCalc(0);

        #endregion Data Fields 

        #region Properties (10) 

        /// <summary>
        /// A <see cref="ALVERO.SALVO.Common.SampleRangeCalc"/> object holding the failure probability of
        /// the unplanned maintenance approach (at the minimum).
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitUnplannedA2B
        {
            get { return failureProbLimitUnplanned1; }
            set { failureProbLimitUnplanned1 = value; }
        }

        /// <summary>
        /// Second range calculator for unplanned maintenance. It is the B2A counterpart of
        /// FailureProbLimitUnplannedA2B.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitUnplannedB2A
        {
            get { return failureProbLimitUnplanned2; }
            set { failureProbLimitUnplanned2 = value; }
        }

        /// <summary>
        /// Range calculator for patch maintenance with continued monitoring, in the A2B direction.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitPatchContinueA2B
        {
            get { return failureProbLimitPatchContinue1; }
            set { failureProbLimitPatchContinue1 = value; }
        }

        /// <summary>
        /// B2A counterpart of FailureProbLimitPatchContinueA2B.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc FailureProbLimitPatchContinueB2A
        {
            get { return failureProbLimitPatchContinue2; }
            set { failureProbLimitPatchContinue2 = value; }
        }

        /// <summary>
        /// State of the failure probability limit for the unplanned maintenance at the minimum.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateUnplannedMin { get; set; }

        /// <summary>
        /// State of the failure probability limit for the patch maintenance with continues monitoring at the minimum.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStatePatchContinueMin { get; set; }

        /// <summary>
        /// State of the failure probability limit for the unplanned maintenance at the expected value.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateUnplannedExpected { get; set; }

        /// <summary>
        /// State of the failure probability limit for the patch maintenance with continues monitoring at the expected value.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStatePatchContinueExpected { get; set; }

        /// <summary>
        /// State of the failure probability limit for the unplanned maintenance at the maximum.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStateUnplannedMax { get; set; }

        /// <summary>
        /// State of the failure probability limit for the patch maintenance with continues monitoring at the maximum.
        /// </summary>
        [NonPersistent]
        public FailureProbLimitAchievedEnum FailureProbabilityLimitStatePatchContinueMax { get; set; }

        #endregion Properties 
    }
}
