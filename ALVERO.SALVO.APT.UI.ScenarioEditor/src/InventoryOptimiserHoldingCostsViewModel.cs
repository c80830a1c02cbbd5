using System.Collections.Generic;
using System.ComponentModel;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.InventoryOptimiser;


namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A ViewModel that represents the holding costs panel in the Inventory Optimiser
    /// </summary>
    public class InventoryOptimiserHoldingCostsViewModel : StoryBoardViewModel
    {
        #region Member fields

        private InventoryOptimiserStudy inventoryOptimiserStudy;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaults">Default application settings</param>
        /// <param name="uow">The database unit of work to operate within</param>
        /// <param name="pageInstance">The page of the storyboard to add to</param>
        /// <param name="inventoryOptimiserStudy">Study that this page is operating on</param>
        public InventoryOptimiserHoldingCostsViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance,
            InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            //	Attach to the study
            this.InventoryOptimiserStudy = inventoryOptimiserStudy;

            //	Validation of the controls on the screen.
            Dictionary<string, string> validatedFields = new Dictionary<string, string>();
            // Keys are the field names reported by the study's validation; values are the binding
            // paths that receive the errors.
            validatedFields.Add("CostOfCapitalPercent", "InventoryOptimiserStudy.CostOfCapitalPercent");
            validatedFields.Add("StorageCostPerYear", "InventoryOptimiserStudy.StorageCostPerYear");
            validatedFields.Add("StorageCubicMetresPerUnit", "InventoryOptimiserStudy.StorageCubicMetresPerUnit");
            validatedFields.Add("LimitedLifeYears", "InventoryOptimiserStudy.LimitedLifeYears");
            validatedFields.Add("LimitedLifeDepreciationPercentPerYear", "InventoryOptimiserStudy.LimitedLifeDepreciationPercentPerYear");
            //
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateHoldingCosts, validatedFields));

            //
            BindingGroupItem bgi = new BindingGroupItem(InventoryOptimiserStudy);
            // The same names must be marked here as keys in the dictionary above, or their errors
            // are not attached to the bound controls.
            bgi.SetFieldNameValidated("CostOfCapitalPercent");
            bgi.SetFieldNameValidated("StorageCostPerYear");
            bgi.SetFieldNameValidated("StorageCubicMetresPerUnit");
            bgi.SetFieldNameValidated("LimitedLifeYears");
            bgi.SetFieldNameValidated("LimitedLifeDepreciationPercentPerYear");
            this.bindingGroup.Items.Add(bgi);
            //
            this.bindingGroup.Validate();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Enables CompoundDepreciation
        /// </summary>
        public bool EnableCompoundDepreciation
        {
            // Only true for spares whose limited life reason is LimitedShelfLife; both parts must
            // hold.
            get { return ((InventoryOptimiserStudy.IsSpares) && (InventoryOptimiserStudy.LimitedLifeReason == InventoryOptimiserLimitedLifeReasonEnum.LimitedShelfLife)); }
        }

        /// <summary>
        /// Get / set the study that this page is operating on
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                // Detaching from the old study first stops a replaced study from still raising
                // change notices on this page.
                if(inventoryOptimiserStudy != null)
                {
                    inventoryOptimiserStudy.PropertyChanged -= inventoryOptimiserStudy_PropertyChanged;
                }
                inventoryOptimiserStudy = value;
                if(value != null)
                {
                    inventoryOptimiserStudy.PropertyChanged += new PropertyChangedEventHandler(inventoryOptimiserStudy_PropertyChanged);
                }
                OnPropertyChanged("InventoryOptimiserStudy");
                // EnableCompoundDepreciation reads the study, so it has to be raised again
                // whenever the study is replaced.
                OnPropertyChanged("EnableCompoundDepreciation");
            }
        }

        /// <summary>
        /// The currency per year string for the holding cost
        /// </summary>
        public string CurrencyPerYear
        {
            // For example, a currency symbol of "$" and a translation of "year" give "$/year".
            get { return string.Format("{0}/{1}", CurrencySymbol, TranslationManager.GetTranslation("General.Misc.Time.YearSingular")); }
        }

        /// <summary>
        /// Called when the default settings are updated
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            // CurrencyPerYear depends on CurrencySymbol from the defaults, so it has to be
            // refreshed whenever the defaults change.
            OnPropertyChanged("CurrencyPerYear");
        }

        /// <summary>
        /// Called when property of the inventory optimiser study changes
        /// </summary>
        /// <param name="sender">Study</param>
        /// <param name="e">Property event info</param>
        private void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                // Each case raises the derived properties whose getters read that study property;
                // a new derived property needs its source listed here.
                case "LimitedLifeYears":
                    OnPropertyChanged("UsefulLifeHasRange");
                    OnPropertyChanged("EnableCompoundDepreciation");
                    break;
                case "LimitedLifeReason":
                     OnPropertyChanged("EnableCompoundDepreciation");
                     break;
                // The two label properties and StorageCostHasRange all depend on this flag, so
                // they change together.
                case "StorageCostIsPercentOfCapitalPerYear":
                    OnPropertyChanged("CostOfStorageLeftLabel");
                    OnPropertyChanged("CostOfStorageRightLabel");
                    OnPropertyChanged("StorageCostHasRange");
                    break;
            }
        }

        /// <summary>
        /// Whether the the costs panel has user-entered ranges
        /// </summary>
        public bool UsefulLifeHasRange { get { return InventoryOptimiserStudy.LimitedLifeYears.IsRange; } }
        /// <summary>
        /// True for spares whose storage cost is not entered as a percentage of capital per year.
        /// </summary>
        public bool StorageCostHasRange { get { return InventoryOptimiserStudy.IsSpares && !InventoryOptimiserStudy.StorageCostIsPercentOfCapitalPerYear; } }

        /// <summary>
        /// The unit shown on the left-side of storage cost input
        /// </summary>
        public string CostOfStorageLeftLabel
        {
            get
            {
                // In percent mode the unit appears only on the right label, so the left label is
                // left blank.
                if(InventoryOptimiserStudy.StorageCostIsPercentOfCapitalPerYear)
                {
                    return string.Empty;
                }
                return CurrencySymbol;
            }
        }

        /// <summary>
        /// The unit shown on the right-side of storage cost input
        /// </summary>
        public string CostOfStorageRightLabel
        {
            get
            {
                if(InventoryOptimiserStudy.StorageCostIsPercentOfCapitalPerYear)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.Holding.PercentagePerYear");
                }
                return TranslationManager.GetTranslation("InventoryOptimiser.HoldingCosts.Holding.PerYear");
            }
        }

        #endregion
    }
}
