using System;
using ALVERO.SALVO.Common;
using ProtoBuf;

// This is a dumping ground for the multiple classes in this dll that are only used temporarily during the generation process.


namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A non-persisted object holding a single result value of a work bank item
    /// for the current results analysis.
    /// </summary>
    [Serializable]
    public class StampWorkBankItemResultEntry
    {
        // XmlSerializer constructor.
        public StampWorkBankItemResultEntry()
        { 
        }


        #region Public Properties.

        /// <summary>
        /// Tag that can be used to identify this bad boy when sorting lists.
        /// </summary>
        public string Tag { get; set; }


        /// <summary>
        /// The local period in the WorkBank item that this value is associated with.
        /// </summary>
        public int LocalPeriodNumber { get; set; }


        /// <summary>
        /// The 'footprint' affected by this result entry.
        /// </summary>
        public StampCategoryEnum Category { get; set; }


        /// <summary>
        /// The metric ID associated with this result entry.
        /// </summary>
        public int MetricId { get; set; }


        /// <summary>
        /// The associated 'value' of the result entry.
        /// </summary>
        public double Amount { get; set; }

        #endregion

        #region Constructors.

        /// <summary>
        /// Constructor with the items populated.
        /// </summary>
        public StampWorkBankItemResultEntry(string tag, int localPeriodNumber, StampCategoryEnum category, int metricId, double amount)
        {
            // Storage format is Tag,Period,Category-as-int,MetricId,Amount; see ToStorageString.
            Tag = tag;
            LocalPeriodNumber = localPeriodNumber;
            Category = category;
            MetricId = metricId;
            Amount = amount;
        }


        /// <summary>
        /// Create an object from Storage string (CSV).
        /// </summary>
        /// <param name="csv"></param>
        public StampWorkBankItemResultEntry(string csv)
        {
            // Tag must not contain a comma, or every later field shifts. The parses use the
            // current culture, so a decimal-comma culture would also break Amount.
            string[] parts = csv.Split(',');
            
            Tag = parts[0];
            LocalPeriodNumber = int.Parse(parts[1]);
            Category = (StampCategoryEnum)int.Parse(parts[2]);
            MetricId = int.Parse(parts[3]);
            Amount = double.Parse(parts[4]);
        }

        #endregion

        #region Methods.

        /// <summary>
        /// Get the string that is persisted to the Stamp scenario field.
        /// </summary>
        /// <returns></returns>
        public string ToStorageString()
        {
            // Category is written as its integer so the CSV constructor can parse it back; Amount
            // uses current-culture formatting.
            return string.Format("{0},{1},{2},{3},{4}", Tag, LocalPeriodNumber, (int)Category, MetricId, Amount);
        }


        /// <summary>
        /// String of all the items for the current scenario grid.
        /// </summary>
        /// <returns></returns>
        public string ToCSVString()
        {
            // Just the first 5 fields as we don't need dates for the results grid
            return string.Format("{0},{1},{2},{3},{4}", Tag, LocalPeriodNumber, Category, MetricId, Amount);
        }


        /// <summary>
        /// Provides a readable string of the object with minimal reliance on the
        /// display text being translated and loaded.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1} localP#{2} - {3} - M{4} - V{5}", "StampWorkBankItemResultEntry", Tag, LocalPeriodNumber, Category, MetricId, Amount);
        }
        #endregion
    }

    /// <summary>
    /// Represents the aggregated 'value' (category) for an overall plan (i.e. across all <see cref="StampWorkBankItem"/> instances.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class StampPlanResultEntry : IEquatable<StampPlanResultEntry>
    {
        #region Private Fields

        /// <summary>
        /// Protobuf field numbers 1 to 5 identify cached data; renumbering any of them breaks
        /// existing caches.
        /// </summary>
        private int periodNumber;
        private StampCategoryEnum category;
        private int metricId;
        private decimal amountUndiscounted;
        /// <summary>
        /// The constraint result needs to be an instance variable as it is only 'bubbled up' from 
        /// the <see cref="StampWorkBankItemResultEntry"/> data.
        /// </summary>
        [ProtoMember(5)]
        private StampRuleValueResultEnum constraintResult;

        #endregion

        #region Constructors

        /// <summary>
        /// Blank constructor for deserialisation.
        /// </summary>
        public StampPlanResultEntry()
        {
        }


        /// <summary>
        /// Constructor with the items populated.
        /// </summary>
        public StampPlanResultEntry(int periodNumber, StampCategoryEnum category, int metricId, decimal amount)
        {
            PeriodNumber = periodNumber;
            Category = category;
            MetricId = metricId;
            AmountUndiscounted = amount;
        }

        #endregion

        #region IEquatable Implementation

        /// <summary>
        /// Implementation of <see cref="IEquatable{T}"/> for sorting purposes. Note that the
        /// constraint result is *not* used for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(StampPlanResultEntry other)
        {
            // Throws on a null argument. Amount takes part, so equal keys with different totals
            // are unequal. GetHashCode is not overridden, so hash-based collections will not group
            // equal entries.
            return category == other.category &&
                metricId == other.metricId &&
                periodNumber == other.periodNumber && 
                amountUndiscounted == other.amountUndiscounted;
        }


        public override bool Equals(object obj)
        {
            // The type test already rejects null.
            if (obj == null || !(obj is StampPlanResultEntry))
            {
                return false;
            }
            return Equals((StampPlanResultEntry)obj);
        }

        #endregion

        #region Public Properties


        /// <summary>
        /// Tag to the accumulated entry, which is really the decision's Local X position.
        /// </summary>
        [ProtoMember(1)]
        public int PeriodNumber
        {
            get { return periodNumber; }
            set { periodNumber = value; }
        }

        /// <summary>
        /// Extra display string that doesn't show when serialised.
        /// </summary>
        public string PeriodNumberDisplay
        {
            // Not a ProtoMember, so it is lost on a protobuf round-trip.
            get;
            set;
        }


        /// <summary>
        /// The category for this result.
        /// </summary>
        [ProtoMember(2)]
        public StampCategoryEnum Category
        {
            get { return category; }
            set { category = value; }
        }


        /// <summary>
        /// The metric ID associated with this entry.
        /// </summary>
        [ProtoMember(3)]
        public int MetricId
        {
            get { return metricId; }
            set { metricId = value; }
        }


        /// <summary>
        /// The un-discounted (or even) value for this combination of Category/Tag/Metric.
        /// </summary>
        /// <remarks>
        /// N.B. Don't move this around unless you know what you are doing or the cached plans won't deserialise.
        /// </remarks>
        [ProtoMember(4)]
        public decimal AmountUndiscounted
        {
            get { return amountUndiscounted; }
            set { amountUndiscounted = value; }
        }


        /// <summary>
        /// The result for any constraint validation rules that were applied to the associated workbank items.
        /// </summary>
        public StampRuleValueResultEnum ConstraintResult
        {
            // Read-only; change it through SetConstraintResult so that the escalation rule is
            // kept.
            get { return constraintResult; }
        }


        /// <summary>
        /// Allows the setting of the constraint result for this combination of items. This is really
        /// setting it for the whole lot.
        /// </summary>
        /// <param name="updatedResult"></param>
        /// <param name="force"></param>
        public void SetConstraintResult(StampRuleValueResultEnum updatedResult, bool force = false)
        {
            // Don't combine symptoms once an error is found.
            if (force || constraintResult == StampRuleValueResultEnum.None || constraintResult == StampRuleValueResultEnum.OK)
            {
                // Once a value other than None or OK is held, later updates are ignored unless
                // force is set, so the first failure wins.
                constraintResult = updatedResult;
            }
        }
        #endregion

        /// <summary>
        /// Provides a readable string of the object with minimal reliance on the
        /// display text being translated and loaded.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1} - P#{2} - M{3} - V{4}", "StampPlanResultEntry", Category, PeriodNumber, MetricId, AmountUndiscounted);
        }
    }
}
