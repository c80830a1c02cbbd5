/*
 * Holds the view-model defaults and the inventory optimiser decision that scenario comparisons
 * work from. Both are passed to the constructor and exposed as plain read/write properties.
 * Neither setter raises a change notification or runs validation, so replacing either value later
 * is not signalled to bound views.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class InventoryOptimiserScenarioComparisonManager : ValidateAndNotifyObject
    {
        private ViewModelDefaults defaults;
        private InventoryOptimiserDecision inventoryOptimiserDecision;

        public InventoryOptimiserScenarioComparisonManager(ViewModelDefaults defaults, InventoryOptimiserDecision decision)
        {
            InventoryOptimiserDecision = decision;
            Defaults = defaults;
        }

        public ViewModelDefaults Defaults
        {
            get
            {
                return defaults;
            }
            set
            {
                defaults = value;
            }
        }

        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get
            {
                return inventoryOptimiserDecision;
            }
            set
            {
                inventoryOptimiserDecision = value;
            }
        }
    }
}
