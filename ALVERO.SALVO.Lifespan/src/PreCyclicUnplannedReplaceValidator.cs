/*
 * Validates unplanned-replace patterns on a pre-cyclic asset, letting the age-related
 * deterioration start period begin as early as minus the asset's current age. The validator
 * watches the asset's PropertyChanged event. When CurrentAge changes and the asset has reliability
 * cashflows, it revalidates every entry in UnplannedReplaces.
 */
using ALVERO.SALVO.Common;
using System.ComponentModel;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Validator for validating a UrBurninPattern instance where it is affecting the precyclic (the main
    /// asset or possibly refurb assets). Uses CurrentAge and not current initial asset/
    /// </summary>
    public class PreCyclicUnplannedReplaceValidator : UnplannedReplaceValidator
    {
        private LifespanPreCyclicAsset currentAsset;

        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                return currentAsset;
            }

            // Detaching from the previous asset first means only the current asset's age changes
            // trigger revalidation.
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
                    foreach (var p in CurrentAsset.UnplannedReplaces)
                    {
                        p.Validate();
                    }
                }
            }
        }

        public PreCyclicUnplannedReplaceValidator(LifespanPreCyclicAsset currentAsset) : base()
        {
            CurrentAsset = currentAsset;
        }

        public override double GetAgeRelatedDeteriorationStartPeriodMin(BasicUnplannedReplace urToValidate)
        {
            // Example: CurrentAge 3 gives a minimum of -3. The urToValidate argument is ignored,
            // so every pattern on this asset shares the same bound.
            return -CurrentAsset.CurrentAge;
        }
    }
}
