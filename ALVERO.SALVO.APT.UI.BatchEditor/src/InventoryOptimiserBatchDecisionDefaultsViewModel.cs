/*
 * Exposes the decision and stock-policy defaults of an inventory optimiser batch for editing, with
 * most properties reading and writing straight through to SelectedBatch. The constructor sets the
 * batch, then registers a partial validation rule that maps view-model property names to batch
 * property paths, and validates the binding group at once. Setters re-announce the labels and
 * visibility flags derived from the value they change. The downtime unit labels are copied into
 * the shared base Defaults whenever the batch or its downtime unit changes.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// An IO decision defaults view model.
    /// </summary>
    public class InventoryOptimiserBatchDecisionDefaultsViewModel : StoryBoardViewModel
    {
        private InventoryOptimiserBatch selectedBatch = null;

        public InventoryOptimiserBatchDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch)
            : base(defaults, uow, pageInstance)
        {
            // The batch is assigned before validation is set up, because the rule and the binding
            // group item below both take SelectedBatch.
            SelectedBatch = batch;

            // Keys are this view model's property names and values are the matching paths under
            // SelectedBatch; the two downtime rate entries point at their SingleRate sub-property.
            Dictionary<string, string> partialValidationMap = new Dictionary<string, string> {
                { "DefaultCurrencySymbol", "SelectedBatch.DefaultCurrencySymbol" },
                { "DefaultCustomImpactTracking", "SelectedBatch.DefaultCustomImpactTracking" },
                { "DefaultCustomImpactUnits", "SelectedBatch.DefaultCustomImpactUnits" },
                { "DefaultDowntimeRatesPlanned", "SelectedBatch.DefaultDowntimeRatesPlanned.SingleRate" },
                { "DefaultDowntimeRatesUnplanned", "SelectedBatch.DefaultDowntimeRatesUnplanned.SingleRate" },
                { "DefaultCustomTimeUnitsPerYear", "SelectedBatch.DefaultCustomTimeUnitsPerYear" },
                { "DefaultCustomTimeUnitName", "SelectedBatch.DefaultCustomTimeUnitName" },

                { "CurrentNumberOfSpares", "SelectedBatch.CurrentNumberOfSpares" },
                { "CurrentReorderLevel", "SelectedBatch.CurrentReorderLevel" },
                { "CurrentReorderQuantity", "SelectedBatch.CurrentReorderQuantity" },
                { "CurrentReorderTarget", "SelectedBatch.CurrentReorderTarget" },
                { "MonitorInterval", "SelectedBatch.MonitorInterval" },
                { "TargetServiceLevelPercent", "SelectedBatch.TargetServiceLevelPercent" },
                { "SimulationCyclesPerStrategy", "SelectedBatch.SimulationCyclesPerStrategy" },
            };

            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, SelectedBatch, SelectedBatch.ValidateDefaults, partialValidationMap));
            bindingGroup.Items.Add(new BindingGroupItem(SelectedBatch, false, true));
            // Validation runs once straight away, so the initial batch values are checked before
            // any edit.
            bindingGroup.Validate(null);
        }

        /// <summary>
        /// Gets or sets the selected (io) batch.
        /// </summary>
        public InventoryOptimiserBatch SelectedBatch
        {
            get => selectedBatch;
            set
            {
                // The same reference exits early with no notifications; any other value must be
                // non-null, because the labels below are read from it.
                if (value == selectedBatch) return;
                selectedBatch = value;
                OnPropertyChanged("SelectedBatch");

                // Copies the batch's downtime unit labels into the base Defaults, then
                // re-announces the properties tied to the batch's downtime unit and custom time
                // unit.
                base.Defaults.DowntimeUnitPluralLabel = SelectedBatch.DowntimeUnitPluralLabel;
                base.Defaults.DowntimeUnitSingularLabel = SelectedBatch.DowntimeUnitSingularLabel;
                OnPropertyChanged("DefaultDowntimeUnit");
                OnPropertyChanged("DecisionTimeUnit");
                OnPropertyChanged("PerDowntimeUnitLabel");
                OnPropertyChanged("ShowCustomTimeUnitPanel");

                OnPropertyChanged("DefaultCustomTimeUnitName");
                OnPropertyChanged("TimeUnitPluralLabel");
            }
        }

        public BatchDecisionSpecificOptions SelectedBatchOptions
        {
            // Null when no batch is set.
            get => SelectedBatch?.DecisionOptions;
        }

        public override string TimeUnitPluralLabel
        {
            // Built as the custom time unit name followed by the translated plural suffix; with a
            // null name only the suffix remains.
            get => DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
        }

        public DecisionTypeEnum DecisionType
        {
            get => SelectedBatch.DecisionOptions.DecisionType;
            set
            {
                // Writes into the DecisionOptions object held by the batch.
                SelectedBatch.DecisionOptions.DecisionType = value;
                OnPropertyChanged("DecisionType");
            }
        }

        public string DefaultCustomTimeUnitName
        {
            get => SelectedBatch.DefaultCustomTimeUnitName;
            set
            {
                SelectedBatch.DefaultCustomTimeUnitName = value;
                OnPropertyChanged("DefaultCustomTimeUnitName");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get => SelectedBatch.DefaultAssetDowntimeUnitEnum;
            set
            {
                SelectedBatch.DefaultAssetDowntimeUnitEnum = value;
                // The labels are re-read after the unit is written, so the base Defaults matches
                // the new unit.
                base.Defaults.DowntimeUnitPluralLabel = SelectedBatch.DowntimeUnitPluralLabel;
                base.Defaults.DowntimeUnitSingularLabel = SelectedBatch.DowntimeUnitSingularLabel;
                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }

        public string DefaultCustomTimeUnitLabel
        {
            get
            {
                // Stock batches and spares batches use separate translation keys.
                if (!SelectedBatch.IsSpares)
                    return TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.ResupplyTimeUnitLabel");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.Misc.Spares.ResupplyTimeUnitLabel");
            }
        }

        public InventoryOptimiserReorderPolicyEnum ReorderPolicy
        {
            get => SelectedBatch.ReorderPolicy;
            set
            {
                SelectedBatch.ReorderPolicy = value;
                // UpdateStockPolicyType is skipped while the batch is loading. The Show flags are
                // re-announced either way, since they read StockPolicyType.
                if (!SelectedBatch.IsLoading)
                    SelectedBatch.UpdateStockPolicyType();
                OnPropertyChanged("ReorderPolicy");
                OnPropertyChanged("ShowCurrentReorderLevel");
                OnPropertyChanged("ShowCurrentReorderQuantity");
                OnPropertyChanged("ShowCurrentReorderTarget");
            }
        }
        public InventoryOptimiserReorderQuantityEnum ReorderQuantityType
        {
            get => SelectedBatch.ReorderQuantityType;
            set
            {
                SelectedBatch.ReorderQuantityType = value;
                // Follows the same loading rule and notifications as ReorderPolicy.
                if (!SelectedBatch.IsLoading)
                    SelectedBatch.UpdateStockPolicyType();
                OnPropertyChanged("ReorderQuantityType");
                OnPropertyChanged("ShowCurrentReorderLevel");
                OnPropertyChanged("ShowCurrentReorderQuantity");
                OnPropertyChanged("ShowCurrentReorderTarget");
            }
        }
        public bool BackOrderingPermitted
        {
            get => SelectedBatch.BackOrderingPermitted;
            set
            {
                SelectedBatch.BackOrderingPermitted = value;
                // The on/off label and StockPolicyString are re-announced along with the flag.
                OnPropertyChanged("BackOrderingPermitted");
                OnPropertyChanged("BackOrderingLabel");
                OnPropertyChanged("StockPolicyString");
            }
        }

        public bool ShowCurrentReorderLevel
        {
            // Spares batches hide all three reorder fields. For stock batches, ReorderLevel shows
            // level and quantity, MinMax shows level and target, and any other policy type shows
            // only the target.
            get => !SelectedBatch.IsSpares && (SelectedBatch.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel || SelectedBatch.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax);
        }
        public bool ShowCurrentReorderQuantity
        {
            get => !SelectedBatch.IsSpares && SelectedBatch.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
        }
        public bool ShowCurrentReorderTarget
        {
            get => !SelectedBatch.IsSpares && SelectedBatch.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
        }

        public string CurrentReorderLevelLabel
        {
            get => TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.CurrentReorderLevelLabel");
        }

        public string CurrentReorderTargetLabel
        {
            get => TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.CurrentReorderTargetLabel");
        }

        public string BackOrderingLabel
        {
            get
            {
                // Picks the On or Off key from the batch's flag; BackOrderingPermitted's setter
                // re-announces this label.
                if (SelectedBatch.BackOrderingPermitted)
                    return TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.BackorderingLabelOn");
                else
                    return TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.BackorderingLabelOff");
            }
        }
    }
}
