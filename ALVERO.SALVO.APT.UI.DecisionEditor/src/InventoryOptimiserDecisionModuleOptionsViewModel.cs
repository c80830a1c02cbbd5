/*
 * Edits an InventoryOptimiser decision's module options: its demand type, its module subtype and
 * whether planned maintenance is allowed. It also sets which of these choices the view may change.
 * Values live on the options object and, whenever the selected decision is an
 * InventoryOptimiserDecision, are mirrored onto it. UpdateOptions holds the central rule: for a
 * given decision type it fixes or frees the demand type, derives the module subtype from it, and
 * sets the enable flags. The constructor seeds the options from the decision before calling it,
 * and the DemandType setter calls it again after every change.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Project;
using System.Collections.Generic;
namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class InventoryOptimiserDecisionModuleOptionsViewModel : DecisionModuleOptionsViewModel
    {
        /// <summary>
        /// Same object as the options passed to the constructor, typed for the InventoryOptimiser
        /// members.
        /// </summary>
        private InventoryOptimiserModuleOptions inventoryOptimiserModuleOptions;
        private Dictionary<byte, string> moduleSubTypeList;
        /// <summary>
        /// Raw enable flags; each public getter also requires EditableHeaderField.
        /// </summary>
        private bool demandTypeEnabled;
        private bool stockOptionEnabled;
        private bool sparesOptionEnabled;

        public InventoryOptimiserDecisionModuleOptionsViewModel(ModuleOptions options, DecisionVersion selectedDecision, DecisionEditModeEnum mode)
            : base(options, selectedDecision, mode)
        {
            InventoryOptimiserModuleOptions = options as InventoryOptimiserModuleOptions;

            // Copies the decision's saved choices into the options before UpdateOptions runs, so
            // its rules start from them rather than from the options' previous values.
            if (selectedDecision != null && selectedDecision is InventoryOptimiserDecision)
            {
                InventoryOptimiserDecision ivd = selectedDecision as InventoryOptimiserDecision;
                InventoryOptimiserModuleOptions.ModuleSubType = ivd.ModuleSubType;
                InventoryOptimiserModuleOptions.DemandType = ivd.DemandType;
                InventoryOptimiserModuleOptions.PlannedMaintenanceAllowed = ivd.PlannedMaintenanceAllowed;
            }

            // Passes false, so an existing demand type is kept instead of being reset to spares.
            UpdateOptions(selectedDecision.Decision.DecisionType, false);
        }

        public InventoryOptimiserModuleOptions InventoryOptimiserModuleOptions
        {
            get
            {
                return inventoryOptimiserModuleOptions;
            }
            set
            {
                inventoryOptimiserModuleOptions = value;
            }
        }

        /// <summary>
        /// Always true, so each Enabled getter below reduces to its own field.
        /// </summary>
        public bool EditableHeaderField
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A dictionary of the options that are available in the combobox
        /// </summary>
        public Dictionary<byte, string> ModuleSubTypeList
        {
            get
            {
                // Built on first read and then cached, so the labels are those the enterprise
                // defaults held at that moment.
                if (moduleSubTypeList == null)
                {
                    moduleSubTypeList = new Dictionary<byte, string>();
                    // Keys are bytes, the same type as DemandType, so an entry's key can be stored
                    // there directly.
                    moduleSubTypeList.Add((byte)DemandTypeEnum.SparesType, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIsSparesLabel);
                    moduleSubTypeList.Add(3, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIndeterminateLabel);
                    moduleSubTypeList.Add((byte)DemandTypeEnum.StockType, InventoryOptimiserDefaultManager.EnterpriseDefaults.DecisionUsageIsStockLabel);
                }
                return moduleSubTypeList;
            }
        }

        public bool ShowOptions
        {
            get
            {
                return true;
            }
        }

        public byte DemandType
        {
            get
            {
                return InventoryOptimiserModuleOptions.DemandType;
            }
            set
            {
                InventoryOptimiserModuleOptions.DemandType = value;
                OnPropertyChanged("DemandType");
                // Runs after the options hold the new value, because UpdateOptions reads it to
                // pick the subtype and enable flags; for example, choosing the stock type on a
                // spares decision sets ModuleSubType to Stock, enables the stock option and
                // disables spares. Passing false keeps the chosen value rather than resetting it
                // to spares.
                UpdateOptions(SelectedDecision.Decision.DecisionType, false);

                if (SelectedDecision != null && SelectedDecision is InventoryOptimiserDecision)
                {
                    // we set this directly too so that the view does not lose track of what is going on.
                    ((InventoryOptimiserDecision)SelectedDecision).DemandType = value;
                }
            }
        }

        public ModuleSubTypeEnum ModuleSubType
        {
            get
            {
                return InventoryOptimiserModuleOptions.ModuleSubType;
            }
            set
            {
                // we set this directly too so that the view does not lose track of what is going on.
                if (SelectedDecision != null && SelectedDecision is InventoryOptimiserDecision)
                {
                    ((InventoryOptimiserDecision)SelectedDecision).ModuleSubType = value;
                }

                InventoryOptimiserModuleOptions.ModuleSubType = value;
                OnPropertyChanged("ModuleSubType");
            }
        }

        public bool PlannedMaintenanceAllowed
        {
            get
            {
                return InventoryOptimiserModuleOptions.PlannedMaintenanceAllowed;
            }
            set
            {
                // we set this directly too so that the view does not lose track of what is going on.
                if (SelectedDecision != null && SelectedDecision is InventoryOptimiserDecision)
                {
                    ((InventoryOptimiserDecision)SelectedDecision).PlannedMaintenanceAllowed = value;
                }

                InventoryOptimiserModuleOptions.PlannedMaintenanceAllowed = value;
                OnPropertyChanged("PlannedMaintenanceAllowed");
            }
        }

        public bool DemandTypeEnabled
        {
            get
            {
                return demandTypeEnabled && EditableHeaderField;
            }
            set
            {
                demandTypeEnabled = value;
                OnPropertyChanged("DemandTypeEnabled");
            }
        }

        public bool StockOptionEnabled
        {
            get
            {
                return stockOptionEnabled && EditableHeaderField;
            }
            set
            {
                stockOptionEnabled = value;
                OnPropertyChanged("StockOptionEnabled");
            }
        }

        public bool SparesOptionEnabled
        {
            get
            {
                return sparesOptionEnabled && EditableHeaderField;
            }
            set
            {
                sparesOptionEnabled = value;
                OnPropertyChanged("SparesOptionEnabled");
            }
        }

        /// <summary>
        /// Updates the available options for certain decision types
        /// </summary>
        /// <param name="decisionType">The decision type</param>
        public override void UpdateOptions(DecisionTypeEnum decisionType, bool decisionTypeChanged)
        {
            // Runs the base update before applying the InventoryOptimiser rules.
            base.UpdateOptions(decisionType, decisionTypeChanged);

            switch (decisionType)
            {
                case DecisionTypeEnum.Inv_InventoryOptimiser_HowManyStock:
                case DecisionTypeEnum.Inv_InventoryOptimiser_MinMaxStock:
                    // Stock decisions always force the stock demand type and lock every choice.
                    // The demand type is written to the options object directly, so the decision's
                    // own DemandType is not updated by this path.
                    InventoryOptimiserModuleOptions.DemandType = (byte)DemandTypeEnum.StockType;
                    DemandTypeEnabled = false;
                    // Assigned through the property, which also writes the subtype onto an
                    // InventoryOptimiserDecision and raises its change.
                    ModuleSubType = ModuleSubTypeEnum.Stock;
                    StockOptionEnabled = false;
                    SparesOptionEnabled = false;

                    // Needed because the demand type was written to the options field, not through
                    // the DemandType setter, which would raise it.
                    OnPropertyChanged("DemandType");

                    break;
                case DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares:
                case DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate:
                case DecisionTypeEnum.Inv_InventoryOptimiser_UnitsOrKits:
                case DecisionTypeEnum.Inv_InventoryOptimiser_Vendors:
                // The spares decisions and any unlisted type all share this path.
                default:
                    // The demand type stays selectable on this path.
                    DemandTypeEnabled = true;

                    if (decisionTypeChanged)
                    {
                        // Only a change of decision type resets the demand type to spares; writing
                        // the options field rather than the DemandType property avoids calling
                        // UpdateOptions again from inside itself.
                        InventoryOptimiserModuleOptions.DemandType = (byte)DemandTypeEnum.SparesType;
                        if (SelectedDecision != null && SelectedDecision is InventoryOptimiserDecision)
                        {
                            ((InventoryOptimiserDecision)SelectedDecision).DemandType = (byte)DemandTypeEnum.SparesType;
                        }
                    }

                    // The subtype and enable flags follow the demand type now in the options: the
                    // spares type gives the Spares subtype with only spares enabled, and the stock
                    // type gives the Stock subtype with only stock enabled.
                    switch (InventoryOptimiserModuleOptions.DemandType)
                    {
                        case (byte)DemandTypeEnum.SparesType:
                            ModuleSubType = ModuleSubTypeEnum.Spares;
                            StockOptionEnabled = false;
                            SparesOptionEnabled = true;
                            break;
                        case (byte)DemandTypeEnum.StockType:
                            ModuleSubType = ModuleSubTypeEnum.Stock;
                            StockOptionEnabled = true;
                            SparesOptionEnabled = false;
                            break;
                        // Any other value, such as the entry keyed 3 in ModuleSubTypeList, leaves
                        // ModuleSubType as it was and enables both options.
                        default:
                            StockOptionEnabled = true;
                            SparesOptionEnabled = true;
                            break;
                    }

                    // Raised unconditionally because the demand type may have been reset above
                    // without going through its setter.
                    OnPropertyChanged("DemandType");

                    break;
            }
        }
    }
}
