/*
 * Validates patch-and-continue failure modes on a pre-cyclic asset, letting both the failure-rate
 * time and the initial replacement period go as low as minus the asset's current age. The
 * validator subscribes to the asset's PropertyChanged event. When CurrentAge changes and the asset
 * has reliability cashflows, it revalidates each entry in PatchContinues against the new bound.
 */
using ALVERO.SALVO.Common;
using System.ComponentModel;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Validator for validating FailureRate and arguments for a PatchContinue instance where the Falure Rate and patch&Continue are affecting the precyclic (the main
    /// or possibly refurb assets. Uses CurrentAge and not current initial asset 
    /// </summary>
    public class PreCyclicPatchContinueValidator : PatchContinueValidator
    {
        private LifespanPreCyclicAsset currentAsset;

        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                return currentAsset;
            }

            // Detaching before attaching keeps this validator subscribed to exactly one asset, and
            // only once.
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
                if (CurrentAsset.HasReliabilityCashflows)
                {
                    foreach (var p in CurrentAsset.PatchContinues)
                    {
                        p.Validate();
                    }
                }
            }
        }

        public PreCyclicPatchContinueValidator(LifespanPreCyclicAsset currentAsset) : base()
        {
            CurrentAsset = currentAsset;
        }

        public override double GetFailureRateTimeMin(FailureModePatchContinue pcToValidate)
        {
            // Example: an asset with CurrentAge 6 allows a failure-rate time of -6 or later.
            return -CurrentAsset.CurrentAge;
        }

        public override double GetInitialReplacementPeriodMin(FailureModePatchContinue pcToValidate)
        {
            // Uses the same bound as GetFailureRateTimeMin; the pcToValidate argument is not used.
            return -CurrentAsset.CurrentAge;
        }
    }
}
