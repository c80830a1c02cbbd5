/*
 * Validates smooth operating cashflows on a pre-cyclic asset, widening the permitted time interval
 * so it starts at minus the asset's current age instead of zero. The interval is rebuilt from the
 * live asset on every read. The validator also listens to the asset's PropertyChanged event, so a
 * change to CurrentAge revalidates each of the asset's SmoothCashflowSchedules when the asset has
 * smooth operating cashflows.
 */
using ALVERO.SALVO.Common;
using System.ComponentModel;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Validator for validation of SmoothCashflows on the PreCyclics (N.b. the main asset) (& refurbs)
    /// Uses TimeMin of -(currentAge) so that the cashflows can be run from before the asset started.
    /// </summary>
    public class PreCyclicSmoothCashflowValidator : BasicOperatingCostsValidator
    {
        private Interval<double> preCyclicTimePermittedInterval;
        private LifespanPreCyclicAsset currentAsset;

        public override Interval<double> TimePermittedInterval
        {
            get
            {
                // Recomputed on each read so the left edge follows CurrentAge, while the right
                // edge comes from the base interval set in the constructor. For example,
                // CurrentAge 7 gives -7 to double.MaxValue. Reading this property needs
                // currentAsset to be set.
                preCyclicTimePermittedInterval = new Interval<double>(-currentAsset.CurrentAge, base.TimePermittedInterval.RightEdge);
                return preCyclicTimePermittedInterval;
            }

            set
            {
                preCyclicTimePermittedInterval = value;
            }
        }

        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                return currentAsset;
            }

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
                if (CurrentAsset.HasSmoothOperatingCashflows)
                {
                    foreach (var p in CurrentAsset.SmoothCashflowSchedules)
                    {
                        p.Validate();
                    }
                }
            }
        }

        public PreCyclicSmoothCashflowValidator(LifespanPreCyclicAsset currentAsset)
        {
            // Assigns through base.TimePermittedInterval so the base keeps the right edge that the
            // override reads back. The argument is dereferenced here, so a null asset throws.
            base.TimePermittedInterval = new Interval<double>(-currentAsset.CurrentAge, double.MaxValue);
            CurrentAsset = currentAsset;
        }
    }
}
