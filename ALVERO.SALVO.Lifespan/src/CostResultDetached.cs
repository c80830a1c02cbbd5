/*
 * Holds one result's cost breakdown as seven SampleRangeCalc values: direct, direct lumpy,
 * per-occasion penalty, penalty lumpy, downtime penalty, downtime lumpy and custom impact. Total
 * combines four of them with SampleRangeCalc's + operator, and ToString and Equals work on a
 * similar subset. Clear, Reset and ResetPenalty change the existing instances in place.
 * CloneAndConvertToSingle instead builds a new object that holds converted copies.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Licensing;
using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Lifespan
{
    public class CostResultDetached: IEquatable <CostResultDetached>
    {
        /// <summary>
        /// Every component starts as a zero SampleRangeCalc, so Total's null checks pass and Clear,
        /// Reset and the clone can call into the fields straight after construction.
        /// </summary>
        public CostResultDetached()
        {
            directCost = new SampleRangeCalc(0);
            perOccasionPenaltyCost = new SampleRangeCalc(0);
            downtimePenaltyCost = new SampleRangeCalc(0);
            customImpact = new SampleRangeCalc(0);
            directLumpyCost = new SampleRangeCalc(0);
            penaltyLumpyCost = new SampleRangeCalc(0);
            downtimeLumpyCost = new SampleRangeCalc(0);
        }

        private SampleRangeCalc directCost;
        private SampleRangeCalc perOccasionPenaltyCost;
        private SampleRangeCalc downtimePenaltyCost;
        private SampleRangeCalc customImpact;
        private SampleRangeCalc directLumpyCost;
        private SampleRangeCalc penaltyLumpyCost;
        private SampleRangeCalc downtimeLumpyCost;

        /// <summary>
        /// Read-only alias of PerOccasionPenaltyCost; it returns the same instance, so changes made
        /// through it reach the per-occasion field.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc PenaltyCost { get { return PerOccasionPenaltyCost; } }

        #region Properties
        public SampleRangeCalc PerOccasionPenaltyCost
        {
            get { return perOccasionPenaltyCost; }
            set { perOccasionPenaltyCost = value; }
        }

        public SampleRangeCalc PenaltyLumpyCost
        {
            get { return penaltyLumpyCost; }
            set { penaltyLumpyCost = value; }
        }

        public SampleRangeCalc DowntimePenaltyCost
        {
            get { return downtimePenaltyCost; }
            set { downtimePenaltyCost = value; }
        }

        public SampleRangeCalc DowntimeLumpyCost
        {
            get { return downtimeLumpyCost; }
            set { downtimeLumpyCost = value; }
        }

        public SampleRangeCalc DirectCost
        {
            get { return directCost; }
            set { directCost = value; }
        }

        public SampleRangeCalc DirectLumpyCost
        {
            get { return directLumpyCost; }
            set { directLumpyCost = value; }
        }

        public SampleRangeCalc CustomImpact
        {
            get { return customImpact; }
            set { customImpact = value; }
        }

        /// <summary>
        /// Sums the direct, per-occasion penalty and downtime penalty costs, and adds
        /// DirectLumpyCost only when it is not null; if any of the other three is null, a new zero
        /// value is returned instead.
        /// </summary>
        [NonPersistent]
        public SampleRangeCalc Total
        {
            get
            {
                if (DirectCost != null && PenaltyCost != null && DowntimePenaltyCost != null)
                {
                    if (DirectLumpyCost != null)
                        return DirectCost + DirectLumpyCost + PenaltyCost + DowntimePenaltyCost;
                    else
                        return DirectCost + PenaltyCost + DowntimePenaltyCost;
                }

                return new SampleRangeCalc(0);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Clears direct and direct lumpy costs, then both penalty parts through ClearPenalty;
        /// every property it touches must hold an instance, because Clear is called on each one
        /// directly.
        /// </summary>
        public void Clear()
        {
            DirectCost.Clear();
            DirectLumpyCost.Clear();
            ClearPenalty();
        }

        public void ClearPenalty()
        {
            DowntimePenaltyCost.Clear();
            PerOccasionPenaltyCost.Clear();
        }

        /// <summary>
        /// Resets direct cost to the single value that old's direct cost yields for the given value
        /// type, then does the same for the penalty and custom parts; the existing instances are
        /// reset in place, not replaced.
        /// </summary>
        public void Reset(CostResultDetached old, SampleRangeValueType valueTypeUseAsSingleValue)
        {
            directCost.Reset(old.directCost.GetValue(valueTypeUseAsSingleValue));
            ResetPenalty(old, valueTypeUseAsSingleValue);
        }

        public void ResetPenalty(CostResultDetached old, SampleRangeValueType valueTypeUseAsSingleValue)
        {
            perOccasionPenaltyCost.Reset(old.perOccasionPenaltyCost.GetValue(valueTypeUseAsSingleValue));
            downtimePenaltyCost.Reset(old.downtimePenaltyCost.GetValue(valueTypeUseAsSingleValue));
            customImpact.Reset(old.customImpact.GetValue(valueTypeUseAsSingleValue));
        }

        /// <summary>
        /// Builds a new result whose direct, direct lumpy, per-occasion and downtime parts are
        /// single-value copies; the other parts keep the zero values the constructor gives them.
        /// </summary>
        public CostResultDetached CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert)
        {
            return new CostResultDetached
            {
                DirectCost = DirectCost.CloneAndConvertToSingle(valueTypeToConvert),
                DirectLumpyCost = DirectLumpyCost.CloneAndConvertToSingle(valueTypeToConvert),
                PerOccasionPenaltyCost = PerOccasionPenaltyCost.CloneAndConvertToSingle(valueTypeToConvert),
                DowntimePenaltyCost = DowntimePenaltyCost.CloneAndConvertToSingle(valueTypeToConvert)
            };
        }

        /// <summary>
        /// Output takes the form Total followed, in brackets, by direct, per-occasion penalty and
        /// downtime penalty joined by plus signs.
        /// </summary>
        public override string ToString()
        {
            return
              string.Format
              (
                "{0} ({1} + {2} + {3})",
                Total,
                DirectCost,
                PerOccasionPenaltyCost,
                DowntimePenaltyCost
              );
        }

        #endregion Methods

        #region IEquatable Members

        /// <summary>
        /// Two results are equal when their direct, downtime penalty and per-occasion penalty parts
        /// are equal by SampleRangeCalc.Equals; the lumpy and custom parts are not compared.
        /// </summary>
        public bool Equals(CostResultDetached other)
        {
            return
              DirectCost.Equals(other.DirectCost) &&
              DowntimePenaltyCost.Equals(other.DowntimePenaltyCost) &&
              PerOccasionPenaltyCost.Equals(other.PerOccasionPenaltyCost);
        }

        #endregion IEquatable Members
    }
}
