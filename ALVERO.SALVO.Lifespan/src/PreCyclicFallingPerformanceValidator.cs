/*
 * Validates falling-performance actuals on a pre-cyclic asset, letting their time periods start
 * before zero by as much as the asset's current age. The validator keeps a reference to that asset
 * and listens to its PropertyChanged event. When CurrentAge changes and the asset has
 * falling-performance cashflows, it revalidates the asset's FallingPerformance, because the lower
 * bound of the allowed range has moved.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System.ComponentModel;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Validator for validating a FallingPerformanceActuals instance where it is affecting the precyclic (the main
    /// asset or possibly refurb assets). Uses CurrentAge and not current initial asset/
    /// </summary>
    public class PreCyclicFallingPerformanceValidator : FallingPerformanceValidator
    {
        private LifespanPreCyclicAsset currentAsset;

        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                return currentAsset;
            }

            // Detaches from the old asset before attaching to the new one, so a replaced asset no
            // longer triggers revalidation and reassigning the same asset does not subscribe it
            // twice.
            set
            {
                if (currentAsset != null)
                {
                    currentAsset.PropertyChanged -= currentAsset_PropertyChanged;
                }
                currentAsset = value;
                if (value != null)
                {
                    currentAsset.PropertyChanged += currentAsset_PropertyChanged;
                }
            }
        }

        private void currentAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentAge")
            {
                if (CurrentAsset.HasFallingPerformanceCashflows)
                {
                    if (CurrentAsset.FallingPerformance != null)
                    {
                        CurrentAsset.FallingPerformance.Validate();
                    }
                }
            }
        }

        public PreCyclicFallingPerformanceValidator(LifespanPreCyclicAsset currentAsset) : base()
        {
            CurrentAsset = currentAsset;
        }

        public override Range<double> GetTimePeriodValidRange(FallingPerformanceActuals fpToValidate)
        {
            // The lower bound is the negated current age: CurrentAge 4 gives a range from -4 up to
            // double.MaxValue. The fpToValidate argument is not consulted.
            return new Range<double>(-CurrentAsset.CurrentAge, double.MaxValue);
        }
    }
}
