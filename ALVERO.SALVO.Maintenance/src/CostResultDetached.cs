/*
 * Holds one cost breakdown as SampleRangeCalc values: a direct cost, a per-occasion penalty, a
 * downtime penalty and a custom impact, each set to zero by the constructor. Total adds the first
 * three, and PenaltyCost returns the per-occasion penalty. Reset and ResetPenalty copy another
 * instance by reducing each of its ranges to one value chosen by a SampleRangeValueType.
 * CloneAndConvertToSingle, Equals and ToString cover only the three costs.
 */
namespace ALVERO.SALVO.Maintenance {
    using System;
    using ALVERO.SALVO.Common;
    public class CostResultDetached: IEquatable<CostResultDetached>{
        SampleRangeCalc directCost;
        SampleRangeCalc perOccasionPenaltyCost;
        SampleRangeCalc downtimePenaltyCost;
        SampleRangeCalc customImpact;

        public CostResultDetached() {
            directCost = new SampleRangeCalc(0);
            perOccasionPenaltyCost = new SampleRangeCalc(0);
            downtimePenaltyCost = new SampleRangeCalc(0);
            customImpact = new SampleRangeCalc(0);
        }

        /// <summary>
        /// Marked NonPersistent for XPO; it returns the same object as PerOccasionPenaltyCost.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public SampleRangeCalc PenaltyCost {
            get {
                return PerOccasionPenaltyCost;
            }
        }

        public SampleRangeCalc PerOccasionPenaltyCost {
            get {
                return perOccasionPenaltyCost;
            }
            set {
                perOccasionPenaltyCost = value;
            }
        }
        public SampleRangeCalc DowntimePenaltyCost {
            get {
                return downtimePenaltyCost;
            }
            set {
                downtimePenaltyCost = value;
            }
        }

        public SampleRangeCalc DirectCost {
            get
            {
                return directCost;
            }
            set
            {
                directCost = value;
            }
        }

        /// <summary>
        /// Uses SampleRangeCalc's + operator. If any of the three parts has been set to null, the
        /// result is a fresh zero. The custom impact is not part of the sum.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public SampleRangeCalc Total {
            get {
                if (DirectCost != null && PenaltyCost != null && DowntimePenaltyCost != null) {
                    return DirectCost + PenaltyCost + DowntimePenaltyCost;
                }
                else {
                    return new SampleRangeCalc(0);
                }
            }
        }

        /// <summary>
        /// Clears the existing objects in place, so the three cost properties must not be null. The
        /// custom impact is left untouched.
        /// </summary>
        public void Clear() {
            DirectCost.Clear();          
            ClearPenalty();
        }

        public void ClearPenalty() {
            DowntimePenaltyCost.Clear();
            PerOccasionPenaltyCost.Clear();
        }

        /// <summary>
        /// Keeps this instance's own objects. GetValue picks one value from each of old's ranges by
        /// the given type, and Reset writes that value into the matching field here.
        /// </summary>
        public void Reset(CostResultDetached old,SampleRangeValueType valueTypeUseAsSingleValue) {
            directCost.Reset(old.directCost.GetValue(valueTypeUseAsSingleValue));            
            ResetPenalty(old,valueTypeUseAsSingleValue);            
        }

        /// <summary>
        /// Reset reaches the custom impact only through this call.
        /// </summary>
        public void ResetPenalty(CostResultDetached old, SampleRangeValueType valueTypeUseAsSingleValue) {
            perOccasionPenaltyCost.Reset(old.perOccasionPenaltyCost.GetValue(valueTypeUseAsSingleValue));
            downtimePenaltyCost.Reset(old.downtimePenaltyCost.GetValue(valueTypeUseAsSingleValue));
            customImpact.Reset(old.customImpact.GetValue(valueTypeUseAsSingleValue));            
        }

        /// <summary>
        /// The initializer replaces the constructor's three zeros with converted clones. The custom
        /// impact keeps its zero.
        /// </summary>
        public CostResultDetached CloneAndConvertToSingle(SampleRangeValueType valueTypeToConvert) {
            return new CostResultDetached {
                DirectCost = this.DirectCost.CloneAndConvertToSingle(valueTypeToConvert),
                PerOccasionPenaltyCost = this.PerOccasionPenaltyCost.CloneAndConvertToSingle(valueTypeToConvert),
                DowntimePenaltyCost = this.DowntimePenaltyCost.CloneAndConvertToSingle(valueTypeToConvert)
            };
        }

        /// <summary>
        /// Gives "total (direct + per-occasion + downtime)", each part formatted by
        /// SampleRangeCalc.
        /// </summary>
        public override string ToString() {
            return String.Format("{0} ({1} + {2} + {3})",Total,DirectCost,PerOccasionPenaltyCost,DowntimePenaltyCost);
        }

        /// <summary>
        /// The custom impact does not affect equality.
        /// </summary>
        public bool Equals(CostResultDetached other) {
            return
                DirectCost.Equals(other.DirectCost) &&
                DowntimePenaltyCost.Equals(other.DowntimePenaltyCost) &&
                PerOccasionPenaltyCost.Equals(other.PerOccasionPenaltyCost);
        }
    }
}
