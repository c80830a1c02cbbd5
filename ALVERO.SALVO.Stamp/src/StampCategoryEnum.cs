/*
 * Holds stamp results as nested dictionaries that serialise with protobuf-net. A string-keyed
 * StampTaskResultSetCollection holds StampResultSetCollections keyed by metric id, and each of
 * those holds StampResultSet vectors of decimals, one row per period and one slot per fixed
 * category. PrepareMetrics creates the per-metric sets from the collection's period count, the
 * indexers read and write single cells, and the Add methods merge results by summing cells.
 * Category codes reach the vector through two static tables that must stay exact mirrors of each
 * other and have c_numCategories entries each.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ALVERO.SALVO.Common;
using ProtoBuf;

namespace ALVERO.SALVO.Stamp
{
    [ProtoContract]
    public class StampTaskResultSetCollection : Dictionary<string, StampResultSetCollection>
    {
        /// <summary>
        /// Leaves the dictionary empty; callers add the per-key collections.
        /// </summary>
        public StampTaskResultSetCollection(): base() { }

        // This is the parent class for the results. Surface the internal dictionary with a simple name.
        // See documentation on ProtoInclude to see why this is needed.
        [ProtoMember(1)]
        internal Dictionary<string, StampResultSetCollection> SelfInternal => this;


        /// <summary>
        /// Hands the whole dictionary to StampUtils.SerialiseP and returns its string;
        /// StampTaskResultSetCollectionDeserialiseP is the matching reverse call through
        /// StampUtils.DeserialiseP.
        /// </summary>
        public string SerialiseP()
        {
            return StampUtils.SerialiseP(this);
        }

        /// <summary>
        /// Static, so it returns whatever StampUtils.DeserialiseP produces for this type rather
        /// than filling an existing instance.
        /// </summary>
        public static StampTaskResultSetCollection StampTaskResultSetCollectionDeserialiseP(string serialisedP)
        {
            return StampUtils.DeserialiseP<StampTaskResultSetCollection>(serialisedP);
        }
    }

    /// <summary>
    /// Keyed by metric id. Key 0 is always created by PrepareMetrics, and numPeriods is serialised
    /// as member 1 alongside the entries, which go out as member 2.
    /// </summary>
    [ProtoContract]
    public class StampResultSetCollection : Dictionary<int, StampResultSet>
    {
        /// <summary>
        /// Leaves numPeriods at 0, so PrepareMetrics on this instance creates sets with only the
        /// two extra period rows, 47 * 2 = 94 cells each.
        /// </summary>
        public StampResultSetCollection() { }

        // The number of time periods used in each result in this collection
        [ProtoMember(1)]
        public int numPeriods { get; set; } = 0;

        /// <summary>
        /// Sets the period count that PrepareMetrics passes to each new StampResultSet; for
        /// example, 12 periods give each set 47 * 14 = 658 cells.
        /// </summary>
        public StampResultSetCollection(int numPeriods)
        {
            this.numPeriods = numPeriods;
        }

        /// <summary>
        /// Uses only each metric's MetricId and defers to the integer overload.
        /// </summary>
        public void PrepareMetrics(IEnumerable<DecisionNonFinancial> metrics)
        {
            PrepareMetrics(metrics.Select(m => m.MetricId));
        }

        public void PrepareMetrics(IEnumerable<int> metricIds)
        {
            // Adds key 0 first, then one entry per non-zero id. Metric id 0 is skipped because key
            // 0 already exists, but any other repeated id, or a second call on the same
            // collection, makes Dictionary.Add throw ArgumentException.
            Add(0, new StampResultSet(this.numPeriods));

            foreach (var metricId in metricIds)
            {
                if (metricId != 0)
                    this.Add(metricId, new StampResultSet(this.numPeriods));
            }
        }

        // This is the parent class for the results. Surface the internal dictionary with a simple name.
        // See documentation on ProtoInclude to see why this is needed.
        [ProtoMember(2)]
        internal Dictionary<int, StampResultSet> SelfInternal => this;

        /// <summary>
        /// Merges right into this collection. For a metric id on both sides, right's cells are
        /// summed into this side's set, which changes in place. An id found only in right is added
        /// by reference, so both collections then hold the same StampResultSet object, and later
        /// merges into this side also show up in right.
        /// </summary>
        internal void Add(StampResultSetCollection right)
        {
            foreach(var kvp in right)
            {
                // exists already
                if (ContainsKey(kvp.Key))
                {
                    this[kvp.Key].Add(kvp.Value);
                }
                else
                {
                    Add(kvp.Key, kvp.Value);
                }
            }
        }
    }

    /// <summary>
    /// The internally used numbering system. Don't use this in Decisions or BudgetInput because they are decoupled.
    /// </summary>
    [ProtoContract]
    public class StampResultSet
    {
        // Making this static is allowed because it doesn't change per instance.
        public static byte c_numCategories = (byte)47;

        /// <summary>
        /// Maps the fixed category code to it's position in the result vector.
        /// </summary>
        public static Dictionary<int, int> c_CategoryEnumToIndex = new Dictionary<int, int>((int)c_numCategories)
        {
            { (int)StampCategoryEnum.TotalBusinessImpact, 0 },
            { (int)StampCategoryEnum.TotalDirect, 1},
            { (int)StampCategoryEnum.TotalPenalty, 2 },
            { (int)StampCategoryEnum.TotalDowntimeImpact, 3 },
            { (int)StampCategoryEnum.TotalPlanned, 4 },
            { (int)StampCategoryEnum.TotalOperating, 5 },
            { (int)StampCategoryEnum.TotalPerformance, 6 },
            { (int)StampCategoryEnum.TotalRisk, 7 },
            { (int)StampCategoryEnum.NonFinancialDowntimeDuration, 8 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade, 9 },
            { (int)StampCategoryEnum.NonFinancialAvgConditionGrade, 10 },
            { (int)StampCategoryEnum.NonFinancialCntConditionGrade, 11 },
            { (int)StampCategoryEnum.NonFinancialMinConditionGrade, 12 },
            { (int)StampCategoryEnum.NonFinancialMaxConditionGrade, 13 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade1Count, 14 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade2Count, 15 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade3Count, 16 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade4Count, 17 },
            { (int)StampCategoryEnum.NonFinancialConditionGrade5Count, 18 },

            { (int)StampCategoryEnum.PlannedDirect1, 19 },
            { (int)StampCategoryEnum.PlannedPenalty, 20 },
            { (int)StampCategoryEnum.PlannedDowntime, 21 },

            { (int)StampCategoryEnum.ContinuousOperating, 22 },
            { (int)StampCategoryEnum.DiscreteOperating, 23 },
            { (int)StampCategoryEnum.PerformanceLosses, 24 },

            { (int)StampCategoryEnum.ContinuousBenefits, 25 },
            { (int)StampCategoryEnum.DiscreteBenefits, 26 },
            { (int)StampCategoryEnum.TotalBenefits, 27 },

            { (int)StampCategoryEnum.RiskDirect1, 28 },
            { (int)StampCategoryEnum.RiskPenalty, 29 },
            { (int)StampCategoryEnum.RiskDowntime, 30 },

            { (int)StampCategoryEnum.EndOfLife, 31},
            { (int)StampCategoryEnum.EndOfLifeUnplanned, 32 },

            { (int)StampCategoryEnum.OpEx, 33 },
            { (int)StampCategoryEnum.CapEx, 34 },
            { (int)StampCategoryEnum.RiskEx, 35 },
            { (int)StampCategoryEnum.OtherEx, 36 },

            { (int)StampCategoryEnum.CustomEx1, 37 },
            { (int)StampCategoryEnum.CustomEx2, 38 },
            { (int)StampCategoryEnum.CustomEx3, 39 },
            { (int)StampCategoryEnum.CustomEx4, 40 },
            { (int)StampCategoryEnum.CustomEx5, 41 },
            { (int)StampCategoryEnum.CustomEx6, 42 },
            { (int)StampCategoryEnum.CustomEx7, 43 },
            { (int)StampCategoryEnum.CustomEx8, 44 },
            { (int)StampCategoryEnum.CustomEx9, 45 },
            { (int)StampCategoryEnum.CustomEx10, 46 },
        };

        /// <summary>
        /// Maps the positions in the result vector to the fixed category code.
        /// </summary>
        public static Dictionary<int, StampCategoryEnum> c_CategoryIndexToEnum = new Dictionary<int, StampCategoryEnum>((int)c_numCategories)
        {
            { 0, StampCategoryEnum.TotalBusinessImpact },
            { 1, StampCategoryEnum.TotalDirect},
            { 2, StampCategoryEnum.TotalPenalty},
            { 3, StampCategoryEnum.TotalDowntimeImpact },
            { 4, StampCategoryEnum.TotalPlanned },
            { 5, StampCategoryEnum.TotalOperating},
            { 6, StampCategoryEnum.TotalPerformance},
            { 7, StampCategoryEnum.TotalRisk },
            { 8, StampCategoryEnum.NonFinancialDowntimeDuration},
            { 9, StampCategoryEnum.NonFinancialConditionGrade},
            { 10, StampCategoryEnum.NonFinancialAvgConditionGrade},
            { 11, StampCategoryEnum.NonFinancialCntConditionGrade},
            { 12, StampCategoryEnum.NonFinancialMinConditionGrade},
            { 13, StampCategoryEnum.NonFinancialMaxConditionGrade},
            { 14, StampCategoryEnum.NonFinancialConditionGrade1Count },
            { 15, StampCategoryEnum.NonFinancialConditionGrade2Count },
            { 16, StampCategoryEnum.NonFinancialConditionGrade3Count },
            { 17, StampCategoryEnum.NonFinancialConditionGrade4Count },
            { 18, StampCategoryEnum.NonFinancialConditionGrade5Count },

            { 19, StampCategoryEnum.PlannedDirect1 },
            { 20, StampCategoryEnum.PlannedPenalty},
            { 21, StampCategoryEnum.PlannedDowntime},

            { 22, StampCategoryEnum.ContinuousOperating},
            { 23, StampCategoryEnum.DiscreteOperating},
            { 24, StampCategoryEnum.PerformanceLosses },

            { 25, StampCategoryEnum.ContinuousBenefits},
            { 26, StampCategoryEnum.DiscreteBenefits},
            { 27, StampCategoryEnum.TotalBenefits},

            { 28, StampCategoryEnum.RiskDirect1},
            { 29, StampCategoryEnum.RiskPenalty },
            { 30, StampCategoryEnum.RiskDowntime },

            { 31, StampCategoryEnum.EndOfLife },
            { 32, StampCategoryEnum.EndOfLifeUnplanned},

            { 33, StampCategoryEnum.OpEx },
            { 34, StampCategoryEnum.CapEx },
            { 35, StampCategoryEnum.RiskEx },
            { 36, StampCategoryEnum.OtherEx },

            { 37, StampCategoryEnum.CustomEx1 },
            { 38, StampCategoryEnum.CustomEx2 },
            { 39, StampCategoryEnum.CustomEx3 },
            { 40, StampCategoryEnum.CustomEx4 },
            { 41, StampCategoryEnum.CustomEx5},
            { 42, StampCategoryEnum.CustomEx6},
            { 43, StampCategoryEnum.CustomEx7},
            { 44, StampCategoryEnum.CustomEx8},
            { 45, StampCategoryEnum.CustomEx9},
            { 46, StampCategoryEnum.CustomEx10 },
        };

        /// <summary>
        /// Leaves Amounts2 null and numPeriods 0; the indexers and Add need Amounts2 assigned
        /// first.
        /// </summary>
        public StampResultSet() { }

        // The number of time periods used in each result in this collection
        [ProtoMember(1)]
        public int numPeriods { get; set; }

        public StampResultSet(int numPeriods)
        {
            // Allocates one zeroed row of c_numCategories cells per period plus two extra rows, so
            // 10 periods give 47 * 12 = 564 decimals. The extra rows are reachable through the
            // indexers with p equal to numPeriods or numPeriods + 1, but Min, Max and CountNonZero
            // never visit them.
            Amounts2 = new decimal[c_numCategories * (numPeriods + 2)];
            this.numPeriods = numPeriods;
        }

        [ProtoMember(2)]
        public decimal[] Amounts2 { get; set; }

        /// <summary>
        /// Raw access by vector position c, from 0 to c_numCategories - 1, not by category code.
        /// Cell (c, p) sits at p * 47 + c, so position 7 in period 3 is element 148. A c of 47 or
        /// more lands in the next period's row instead of throwing while the flat index stays
        /// inside the array.
        /// </summary>
        public decimal this[int c, int p]
        {
            get
            {
                return Amounts2[p * c_numCategories + c];
            }

            set
            {
                Amounts2[p * c_numCategories + c] = value;
            }
        }

        /// <summary>
        /// Translates the category code through c_CategoryEnumToIndex, then uses the same p *
        /// c_numCategories + index layout. A code with no entry in that table makes the lookup
        /// throw KeyNotFoundException.
        /// </summary>
        public decimal this[StampCategoryEnum c, int p]
        {
            get
            {
                return Amounts2[p * c_numCategories + c_CategoryEnumToIndex[(int)c]];
            }

            set
            {
                Amounts2[p * c_numCategories + c_CategoryEnumToIndex[(int)c]] = value;
            }
        }

        /// <summary>
        /// Scans periods 0 to numPeriods - 1 only. With numPeriods 0 nothing is read and
        /// Decimal.MaxValue comes back as a sentinel rather than a real minimum.
        /// </summary>
        public decimal Min(StampCategoryEnum category)
        {
            decimal minVal = Decimal.MaxValue;

            for (var period = 0; period < numPeriods; period++)
            {
                if (this[category, period] < minVal)
                {
                    minVal = this[category, period];
                }
            }

            return minVal;
        }

        /// <summary>
        /// Same scan as Min; with numPeriods 0 it returns Decimal.MinValue.
        /// </summary>
        public decimal Max(StampCategoryEnum category)
        {
            decimal maxVal = Decimal.MinValue;

            for (var period = 0; period < numPeriods; period++)
            {
                if (this[category, period] > maxVal)
                {
                    maxVal = this[category, period];
                }
            }

            return maxVal;
        }

        /// <summary>
        /// Counts periods whose cell is not exactly zero, so the values 0, 5, 0, -2 give 2;
        /// negative values count too.
        /// </summary>
        public int CountNonZero(StampCategoryEnum category)
        {
            int sum = 0;

            for (var period = 0; period < numPeriods; period++)
            {
                if(this[category, period] != decimal.Zero)
                {
                    sum++;
                }
            }

            return sum;
        }

        /// <summary>
        /// Changes this set instead of making a new one and returns this. Right must have at least
        /// as many cells, or reading right throws IndexOutOfRangeException; extra cells in right
        /// are ignored, and numPeriods is left unchanged.
        /// </summary>
        public StampResultSet Add(StampResultSet right)
        {
            // GetUpperBound(0) is the last index of this set's array, so the loop covers every
            // cell including the two extra period rows.
            for(var i = 0; i<=Amounts2.GetUpperBound(0); i++)
            {
                Amounts2[i] += right.Amounts2[i];
            }

            return this;
        }
    }
}
