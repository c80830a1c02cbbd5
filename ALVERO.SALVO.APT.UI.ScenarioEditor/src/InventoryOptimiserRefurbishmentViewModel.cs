/*
 * Drives the refurbishment and planned-maintenance panel of the Inventory Optimiser for one study.
 * The constructor attaches the study through its property, which subscribes to the study's change
 * events. It then shows the panel only for spares, registers the study's refurbishment validation
 * over nine fields and runs it once. Afterwards the change handler keeps the panel's visibility
 * and range flag in step with edits to the study. The study must be non-null when constructed,
 * since the constructor reads it directly.
 */
using System.Collections.Generic;
using System.ComponentModel;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.InventoryOptimiser;


namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A ViewModel that represents the refurbishment panel in the Inventory Optimiser
    /// </summary>
    public class InventoryOptimiserRefurbishmentViewModel : StoryBoardViewModel
    {
        #region Member fields

        /// <summary>
        /// Backing field for the study; the constructor writes it through the property setter, so
        /// the change-event subscription follows it.
        /// </summary>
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
        public InventoryOptimiserRefurbishmentViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance,
            InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            //	Attach to the study
            this.InventoryOptimiserStudy = inventoryOptimiserStudy;

            //
            this.IsVisible = InventoryOptimiserStudy.IsSpares;

            //	Validation of the controls on the screen.
            Dictionary<string, string> validatedFields = new Dictionary<string, string>();

            // Errors recorded earlier under these nine field names are cleared before validation
            // is set up, so the Validate call at the end of the constructor reports only the
            // current state.
            ClearErrors("PlannedMaintenanceDurationOfPMNoSpare");
            ClearErrors("PlannedMaintenanceSwaptime");
            ClearErrors("PlannedMaintenanceDurationOfPMWithSpare");
            ClearErrors("PlannedMaintenanceCost");
            ClearErrors("RefurbishmentChancePercent");
            ClearErrors("RefurbishmentLeadTime");
            ClearErrors("RefurbishmentLeadTimeEmergency");
            ClearErrors("RefurbishmentCost");
            ClearErrors("RefurbishmentCostEmergency");

            // Each key is the field name the panel reports errors under, and each value is the
            // binding path to the matching study property; the same nine names are marked on the
            // binding group item below.
            validatedFields.Add("PlannedMaintenanceDurationOfPMNoSpare", "InventoryOptimiserStudy.PlannedMaintenanceDurationOfPMNoSpare");
            validatedFields.Add("PlannedMaintenanceSwaptime", "InventoryOptimiserStudy.PlannedMaintenanceSwaptime");
            validatedFields.Add("PlannedMaintenanceDurationOfPMWithSpare", "InventoryOptimiserStudy.PlannedMaintenanceDurationOfPMWithSpare");
            validatedFields.Add("PlannedMaintenanceCost", "InventoryOptimiserStudy.PlannedMaintenanceCost");
            validatedFields.Add("RefurbishmentChancePercent", "InventoryOptimiserStudy.RefurbishmentChancePercent");
            validatedFields.Add("RefurbishmentLeadTime", "InventoryOptimiserStudy.RefurbishmentLeadTime");
            validatedFields.Add("RefurbishmentLeadTimeEmergency", "InventoryOptimiserStudy.RefurbishmentLeadTimeEmergency");
            validatedFields.Add("RefurbishmentCost", "InventoryOptimiserStudy.RefurbishmentCost");
            validatedFields.Add("RefurbishmentCostEmergency", "InventoryOptimiserStudy.RefurbishmentCostEmergency");
            //
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, inventoryOptimiserStudy, inventoryOptimiserStudy.ValidateRefurbishment, validatedFields));

            //
            BindingGroupItem bgi = new BindingGroupItem(inventoryOptimiserStudy);
            // Marks the same nine study fields as validated, in a slightly different order from
            // the dictionary above.
            bgi.SetFieldNameValidated("PlannedMaintenanceDurationOfPMNoSpare");
            bgi.SetFieldNameValidated("PlannedMaintenanceSwaptime");
            bgi.SetFieldNameValidated("PlannedMaintenanceDurationOfPMWithSpare");
            bgi.SetFieldNameValidated("PlannedMaintenanceCost");
            bgi.SetFieldNameValidated("RefurbishmentChancePercent");
            bgi.SetFieldNameValidated("RefurbishmentLeadTime");
            bgi.SetFieldNameValidated("RefurbishmentCost");
            bgi.SetFieldNameValidated("RefurbishmentLeadTimeEmergency");
            bgi.SetFieldNameValidated("RefurbishmentCostEmergency");
            this.bindingGroup.Items.Add(bgi);
            //
            this.bindingGroup.Validate();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Get / set the study that this page is operating on
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                // Detaching from the old study first means reassigning, even to the same instance,
                // leaves exactly one handler attached, and a replaced study no longer drives this
                // panel.
                if(inventoryOptimiserStudy != null)
                {
                    inventoryOptimiserStudy.PropertyChanged -= inventoryOptimiserStudy_PropertyChanged;
                }
                inventoryOptimiserStudy = value;
                // A null value leaves the view model with no subscription at all.
                if(value != null)
                {
                    inventoryOptimiserStudy.PropertyChanged += inventoryOptimiserStudy_PropertyChanged;
                }
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                // Visibility follows the study type, so switching between spares and stock shows
                // or hides the panel without rebuilding it.
                case "IsSpares":  
                    IsVisible = this.InventoryOptimiserStudy.IsSpares;
                    break;
                // Lead time changes are passed on only as change notices under the names
                // PurchasingHasRange and LeadTimeAllowVaries.
                case "LeadTimeValue":
                    OnPropertyChanged("PurchasingHasRange");
                    break;
                // A change to any of the five values tested by RefurbishmentHasRange makes the
                // view re-read that flag.
                case "RefurbishmentChancePercent":
                case "RefurbishmentLeadTime":
                case "RefurbishmentCost":
                case "RefurbishmentLeadTimeEmergency":
                case "RefurbishmentCostEmergency":
                    OnPropertyChanged("RefurbishmentHasRange");
                    break;
                case "LeadTimeType":
                    OnPropertyChanged("LeadTimeAllowVaries");
                    break;
            }
        }

        /// <summary>
        /// Flag that is set if any of the refurbishment variables are stored as a range
        /// </summary>
        public bool RefurbishmentHasRange
        {
            // True when at least one of the five refurbishment values holds a range; evaluation
            // stops at the first range found, and each value read up to that point must be
            // non-null.
            get {return InventoryOptimiserStudy.RefurbishmentChancePercent.IsRange || InventoryOptimiserStudy.RefurbishmentLeadTime.IsRange || InventoryOptimiserStudy.RefurbishmentCost.IsRange || InventoryOptimiserStudy.RefurbishmentLeadTimeEmergency.IsRange || InventoryOptimiserStudy.RefurbishmentCostEmergency.IsRange; } 
        }

        #endregion
    }
}
