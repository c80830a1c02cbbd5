/*
 * Wraps one inventory optimiser decision for a storyboard page and exposes its defaults, display
 * flags and translated labels to bindings. Setting SelectedInventoryOptimiserDecision also sets
 * SelectedDecision, subscribes to the decision's PropertyChanged and announces every derived
 * property. From then on, the handler re-raises only the properties that depend on the stock
 * policy or on back-ordering. The custom time unit and downtime unit setters write to the decision
 * and then copy the labels it recomputes into the shared Defaults object. A command created on
 * first use hands the decision to the business layer so that its seed defaults are reapplied to
 * existing scenarios.
 */
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Project;
using System.Windows.Input;
namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The viewmodel for the IO Decision Defaults
    /// </summary>
    public class InventoryOptimiserDecisionDefaultsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Base-typed view of the decision. When it is set through
        /// SelectedInventoryOptimiserDecision, it holds the same object as the field below.
        /// </summary>
        private DecisionVersion selectedDecision;
        private InventoryOptimiser.InventoryOptimiserDecision selectedInventoryOptimiserDecision;

        public InventoryOptimiserDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            // For a decision of any other type, as gives null. The setter then subscribes to
            // nothing and raises only the SelectedInventoryOptimiserDecision notice.
            SelectedInventoryOptimiserDecision = decision as InventoryOptimiser.InventoryOptimiserDecision;
        }

        public DecisionVersion SelectedDecision
        {
            get
            {
                return selectedDecision;
            }
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        public InventoryOptimiser.InventoryOptimiserDecision SelectedInventoryOptimiserDecision
        {
            get
            {
                return selectedInventoryOptimiserDecision;
            }
            set
            {
                // Unhooks from the previous decision before switching, so events from an old
                // decision do not refresh this view.
                if (selectedInventoryOptimiserDecision != null)
                {
                    selectedInventoryOptimiserDecision.PropertyChanged -= selectedInventoryOptimiserDecision_PropertyChanged;
                }

                selectedInventoryOptimiserDecision = value;
                // Keeps the base-typed property pointing at the same object, and that property
                // raises its own change notice.
                SelectedDecision = value;

                if (value != null)
                {
                    selectedInventoryOptimiserDecision.PropertyChanged += selectedInventoryOptimiserDecision_PropertyChanged;
                    // Each of these getters reads the new decision, so all of them are announced
                    // to make bindings re-read after a switch.
                    OnPropertyChanged("TimeUnitLabel");
                    OnPropertyChanged("CustomTimeUnitName");
                    OnPropertyChanged("DefaultDowntimeUnit");
                    OnPropertyChanged("IsSpares");
                    OnPropertyChanged("ShowCurrentReorderLevel");
                    OnPropertyChanged("ShowCurrentReorderQuantity");
                    OnPropertyChanged("ShowCurrentReorderTarget");
                    OnPropertyChanged("CurrentReorderLevelLabel");
                    OnPropertyChanged("CurrentReorderTargetLabel");
                    OnPropertyChanged("BackorderingLabel");
                }

                // Raised last, after the derived notices, and also when the value is null.
                OnPropertyChanged("SelectedInventoryOptimiserDecision");
            }
        }

        /// <summary>
        /// Passes decision changes on to the derived display properties that depend on them.
        /// </summary>
        void selectedInventoryOptimiserDecision_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any other property name is ignored. A ModuleSubType change is not forwarded, so
            // IsSpares and TimeUnitLabel only refresh when a decision is selected again.
            switch (e.PropertyName)
            {
                case "StockPolicyType":
                    // For example, a change from ReorderLevel to ReorderCycle turns
                    // ShowCurrentReorderLevel from true to false and ShowCurrentReorderQuantity
                    // from true to false, while ShowCurrentReorderTarget goes from false to true.
                    // The two label notices make bindings re-read their fixed translations.
                    OnPropertyChanged("ShowCurrentReorderLevel");
                    OnPropertyChanged("ShowCurrentReorderQuantity");
                    OnPropertyChanged("ShowCurrentReorderTarget");
                    OnPropertyChanged("CurrentReorderLevelLabel");
                    OnPropertyChanged("CurrentReorderTargetLabel");
                    break;
                case "BackOrderingPermitted":
                    OnPropertyChanged("BackorderingLabel");
                    break;
            }
        }

        public string TimeUnitLabel
        {
            get
            {
                // as the timeUnit is meant to apply to resupply times then display the 'resupply' label.
                if (SelectedInventoryOptimiserDecision != null && SelectedInventoryOptimiserDecision.IsSpares)
                {
                    // Only a selected spares decision gets this key. When no decision is selected,
                    // the stock key below is used.
                    return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Spares.ResupplyTimeUnitLabel");
                }

                return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.ResupplyTimeUnitLabel");
            }
        }
        /// <summary>
        /// The custom TimeUnit name for the decision
        /// </summary>
        public string CustomTimeUnitName
        {
            get
            {
                return SelectedInventoryOptimiserDecision.DefaultCustomTimeUnitName;
            }
            set
            {
                SelectedInventoryOptimiserDecision.DefaultCustomTimeUnitName = value;
                // The decision works out its labels from the new name, and they are copied into
                // the shared Defaults so that other views bound to Defaults show them. The copy
                // must follow the assignment above, or the old labels would be copied.
                Defaults.TimeUnitPluralLabel = SelectedInventoryOptimiserDecision.TimeUnitPluralLabel;
                Defaults.TimeUnitSingularLabel = SelectedInventoryOptimiserDecision.TimeUnitSingularLabel;
                OnPropertyChanged("CustomTimeUnitName");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get
            {
                return SelectedInventoryOptimiserDecision.DefaultAssetDowntimeUnitEnum;

            }
            set
            {
                SelectedInventoryOptimiserDecision.DefaultAssetDowntimeUnitEnum = value;
                // Same pattern as the custom name: write the unit first, then copy the labels the
                // decision derives from it.
                Defaults.DowntimeUnitPluralLabel = SelectedInventoryOptimiserDecision.DowntimeUnitPluralLabel;
                Defaults.DowntimeUnitSingularLabel = SelectedInventoryOptimiserDecision.DowntimeUnitSingularLabel;

                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }

        public bool IsSpares
        {
            get
            {
                // Throws if no decision is selected, as do the Show properties that use it.
                return SelectedInventoryOptimiserDecision.ModuleSubType == ModuleSubTypeEnum.Spares;
            }

        }
        public bool ShowCurrentReorderLevel
        {
            get
            {
                // With reorder-cycle ordering the reorder level is hidden. The quantity appears
                // only for reorder-level ordering, and the target for every other policy.
                return !IsSpares && SelectedInventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderCycle;
            }
        }
        public bool ShowCurrentReorderQuantity
        {
            get
            {
                // For a spares decision, all three Show properties are false whatever the policy.
                // Otherwise exactly one policy, ReorderLevel, shows the quantity.
                return !IsSpares && SelectedInventoryOptimiserDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
            }
        }
        public bool ShowCurrentReorderTarget
        {
            get
            {
                return !IsSpares && SelectedInventoryOptimiserDecision.StockPolicyType != InventoryOptimiserStockOrderPolicyEnum.ReorderLevel;
            }
        }
        public string CurrentReorderLevelLabel
        {
            get
            {
                // This key does not depend on the decision, so the change notices for this label
                // and the target label only cause a re-read.
                return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.CurrentReorderLevelLabel");
            }
        }
        public string CurrentReorderTargetLabel
        {
            get
            {
                return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.CurrentReorderTargetLabel");
            }
        }
        public string BackorderingLabel
        {
            get
            {
                // The notice for this label is raised by the handler when BackOrderingPermitted
                // changes, so the on/off text follows the decision.
                if (SelectedInventoryOptimiserDecision.BackOrderingPermitted)
                {
                    return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.BackorderingLabelOn");
                }

                return Common.TranslationManager.GetTranslation("InventoryOptimiser.Misc.Stock.BackorderingLabelOff");
            }
        }

        protected DelegateCommand reapplySeedDefaultsCommand;

        public ICommand ReapplySeedDefaultsCommand
        {
            get
            {
                // Created on the first read and then reused, so every binding shares one command
                // instance.
                if (reapplySeedDefaultsCommand == null)
                {
                    reapplySeedDefaultsCommand = new DelegateCommand(ReapplySeedDefaultsCommandExecute, ReapplySeedDefaultsCommandCanExecute);
                }
                return reapplySeedDefaultsCommand;
            }
        }

        public bool ReapplySeedDefaultsCommandCanExecute()
        {
            // Always true, so the bound control is never disabled by this command.
            return true;
        }

        /// <summary>
        /// Writes this decision's seed defaults into scenarios that already exist. The command is
        /// always enabled and there is no confirmation.
        /// </summary>
        private void ReapplySeedDefaultsCommandExecute()
        {
            // Acts on whichever decision is selected at the moment of execution, not on the one
            // passed to the constructor.
            InventoryOptimiserBusiness.ReapplyDecisionSeedDefaultsToExistingScenarios(SelectedInventoryOptimiserDecision);
        }
    }
}
