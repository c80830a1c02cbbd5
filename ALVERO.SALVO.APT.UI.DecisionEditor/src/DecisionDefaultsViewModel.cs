/*
 * Exposes a Lifespan decision's default settings (planning horizon, time units, discount rate,
 * downtime units) as bindable properties. Each setter writes straight through to
 * SelectedLifespanDecision. Where unit labels depend on the change, the setter then copies the
 * decision's freshly derived labels into the shared Defaults object before raising change
 * notifications. The constructor fixes which decision these pass-through properties read; the base
 * class holds the general SelectedDecision, which both typed selection setters also replace.
 */
using System;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The viewmodel for the Decision Defaults
    /// </summary>
    public class DecisionDefaultsViewModel : DecisionDefaultsViewModelBase
    {
        /// <summary>
        /// Backing field for the typed Lifespan selection; every pass-through property reads
        /// through it, so it must be non-null before any of them is used.
        /// </summary>
        private LifespanDecision selectedLifespanDecision;
        /// <summary>
        /// Kept only for the InventoryOptimiser selection; none of the pass-through properties read
        /// it.
        /// </summary>
        private InventoryOptimiser.InventoryOptimiserDecision selectedInventoryOptimiserDecision;

        public DecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance, decision)
        {
            // The Lifespan storyboard builds this page; the pass-through properties read the
            // Lifespan decision.
            SelectedLifespanDecision = decision as LifespanDecision;
        }

        // Either a Lifespan or InventoryOptimiser
        public LifespanDecision SelectedLifespanDecision
        {
            get
            {
                return selectedLifespanDecision;
            }
            set
            {
                selectedLifespanDecision = value;
                // Also replaces the base SelectedDecision so the general selection points at the
                // same object.
                SelectedDecision = value;
                OnPropertyChanged("SelectedLifespanDecision");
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
                selectedInventoryOptimiserDecision = value;
                // Replaces the general selection as well, but SelectedLifespanDecision keeps its
                // previous value, so the pass-through properties still read the Lifespan decision.
                SelectedDecision = value;
                OnPropertyChanged("SelectedInventoryOptimiserDecision");
            }
        }
        /// <summary>
        /// The planning horizon
        /// </summary>
        public Double PlanningHorizon
        {
            get
            {
                return SelectedLifespanDecision.PlanningHorizon;
            }
            set
            {
                SelectedLifespanDecision.PlanningHorizon = value;
                OnPropertyChanged("PlanningHorizon");
            }
        }
        /// <summary>
        /// When the field is disabled the tooltip changes expalining this
        /// </summary>
        public override string ToolTip
        {
            get
            {
                // IsEnabled comes from the base class; the two keys select the normal and the
                // disabled cue-card text.
                if (IsEnabled)
                {
                    return Common.TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header");
                }
                
                return Common.TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header.Disabled");
            }
        }
        /// <summary>
        /// The TimeUnit for the decision
        /// </summary>
        public LifespanTimeUnitEnum DecisionTimeUnit
        {
            get
            {
                return SelectedLifespanDecision.TimeUnit;
            }
            set
            {
                SelectedLifespanDecision.TimeUnit = value;
                // The time unit is written first because the labels are then re-read from the
                // decision; copying them into Defaults passes the new unit names to anything else
                // bound to Defaults.
                Defaults.TimeUnitPluralLabel = SelectedLifespanDecision.TimeUnitPluralLabel;
                Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedLifespanDecision.TimeUnitPluralLabelWithoutBrackets;
                Defaults.TimeUnitSingularLabel = SelectedLifespanDecision.TimeUnitSingularLabel;
                OnPropertyChanged("DecisionTimeUnit");
                // ShowCustomTimeUnitPanel is computed from DecisionTimeUnit, so it must be
                // re-raised here for the panel to appear or hide.
                OnPropertyChanged("ShowCustomTimeUnitPanel");
            }
        }
        /// <summary>
        /// The DiscountRatePercentPerYear
        /// </summary>
        public Double DiscountRatePercentPerYear
        {
            get
            {
                return SelectedLifespanDecision.DiscountRatePercentPerYear;
            }
            set
            {
                SelectedLifespanDecision.DiscountRatePercentPerYear = value;
                OnPropertyChanged("DiscountRatePercentPerYear");
            }
        }
        /// <summary>
        /// Whether to show the custom TimeUnit panel
        /// </summary>
        public Boolean ShowCustomTimeUnitPanel
        {
            get
            {
                // True only for Custom: switching from any built-in unit to Custom shows the
                // panel, and switching back hides it.
                return DecisionTimeUnit == LifespanTimeUnitEnum.Custom;
            }
        }

        /// <summary>
        /// The custom TimeUnit name for the decision
        /// </summary>
        public String CustomTimeUnitName
        {
            get
            {
                return SelectedLifespanDecision.CustomTimeUnitName;
            }
            set
            {
                SelectedLifespanDecision.CustomTimeUnitName = value;
                // The labels are re-read from the decision after the name changes and copied into
                // Defaults, as in the DecisionTimeUnit setter.
                Defaults.TimeUnitPluralLabel = SelectedLifespanDecision.TimeUnitPluralLabel;
                Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedLifespanDecision.TimeUnitPluralLabelWithoutBrackets;
                Defaults.TimeUnitSingularLabel = SelectedLifespanDecision.TimeUnitSingularLabel;
                OnPropertyChanged("CustomTimeUnitName");
            }
        }
        /// <summary>
        /// The custom TimeUnits per year for the decision
        /// </summary>
        public Double CustomTimeUnitsPerYear
        {
            get
            {
                return SelectedLifespanDecision.CustomTimeUnitsPerYear;
            }
            set
            {
                SelectedLifespanDecision.CustomTimeUnitsPerYear = value;
                // Unlike the name and unit setters, this one leaves the Defaults labels as they
                // are.
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get
            {
                return SelectedLifespanDecision.DefaultAssetDowntimeUnitEnum;

            }
            set
            {
                SelectedLifespanDecision.DefaultAssetDowntimeUnitEnum = value;
                // Written after the unit changes so Defaults receives the downtime labels for the
                // new unit.
                Defaults.DowntimeUnitPluralLabel = SelectedLifespanDecision.DowntimeUnitPluralLabel;
                Defaults.DowntimeUnitSingularLabel = SelectedLifespanDecision.DowntimeUnitSingularLabel;

                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }
    }
}
