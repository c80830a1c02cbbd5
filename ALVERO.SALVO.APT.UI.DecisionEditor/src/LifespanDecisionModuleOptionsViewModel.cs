/*
 * Backs the option controls of a lifespan decision. The decision type decides which of three flags
 * (current asset, like-for-like, refurbished current asset) are forced and which checkboxes stay
 * enabled. Each flag property reads from the shared LifespanModuleOptions. On set, it writes to
 * the selected decision when that is a LifespanDecision, and also to those options, which act as
 * defaults for future decisions. UpdateOptions applies the per-type rules and then raises the
 * change notifications, because the flag setters raise none. The constructor runs those rules
 * first and then copies a LifespanDecision's stored flags over them.
 */
using System.Windows;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class LifespanDecisionModuleOptionsViewModel : DecisionModuleOptionsViewModel
    {
        /// <summary>
        /// Set with an "as" cast, so it is null when another ModuleOptions subtype is passed in,
        /// and every flag getter and setter dereferences it.
        /// </summary>
        private LifespanModuleOptions lifespanModuleOptions;
        private bool currentAssetOptionEnabled;
        private bool refurbAssetOptionEnabled;
        private bool nonLikeForLikeOptionEnabled;

        public LifespanDecisionModuleOptionsViewModel(ModuleOptions options, DecisionVersion selectedDecision, DecisionEditModeEnum mode)
            : base(options, selectedDecision, mode)
        {
            LifespanModuleOptions = options as LifespanModuleOptions;

            // Runs before the copy below, so for a LifespanDecision the options end up holding the
            // decision's own flags and not only the type defaults.
            UpdateOptions(selectedDecision.Decision.DecisionType, decisionTypeChanged: false);

            if (selectedDecision != null && selectedDecision is LifespanDecision)
            {
                //Decision Values
                var decision = selectedDecision as LifespanDecision;
                // Assigns the options directly instead of using the property setters, so nothing
                // is written back to SelectedDecision and no notification is raised here.
                LifespanModuleOptions.HasCurrentAsset = decision.HasCurrentAsset;
                LifespanModuleOptions.LikeForLike = decision.LikeForLike;
                LifespanModuleOptions.AllowRefurbishedCurrentAsset = decision.AllowRefurbishedCurrentAsset;
            }
        }

        public LifespanModuleOptions LifespanModuleOptions
        {
            get { return lifespanModuleOptions; }
            set
            {
                lifespanModuleOptions = value;
            }
        }

        public bool EditableHeaderField
        {
            get { return true; }
        }

        public bool HasCurrentAsset
        {
            get { return LifespanModuleOptions.HasCurrentAsset; }
            set
            {
                // With this equality guard, setting the same value again does nothing. LikeForLike
                // and AllowRefurbishedCurrentAsset have no such guard and write through on every
                // set.
                if (HasCurrentAsset != value)
                {
                    //Decision Values
                    if (SelectedDecision != null && SelectedDecision is LifespanDecision)
                    {
                        ((LifespanDecision)SelectedDecision).HasCurrentAsset = value;
                    }

                    //Default Values - Used when Creating Default For Future Decisions
                    LifespanModuleOptions.HasCurrentAsset = value;
                }
            }
        }

        public bool LikeForLike
        {
            get { return LifespanModuleOptions.LikeForLike; }
            set
            {
                //Decision Values
                if (SelectedDecision != null)
                {
                    var decision = SelectedDecision as LifespanDecision;

                    if (decision != null)
                    {
                        decision.LikeForLike = value;
                    }
                }

                //Default Values - Used when Creating Default For Future Decisions
                LifespanModuleOptions.LikeForLike = value;
            }
        }

        public bool AllowRefurbishedCurrentAsset
        {
            get { return LifespanModuleOptions.AllowRefurbishedCurrentAsset; }
            set
            {
                //Decision Values
                if (SelectedDecision != null && SelectedDecision is LifespanDecision)
                {
                    ((LifespanDecision)SelectedDecision).AllowRefurbishedCurrentAsset = value;
                }

                //Default Values - Used when Creating Default For Future Decisions
                LifespanModuleOptions.AllowRefurbishedCurrentAsset = value;
            }
        }

        /// <summary>
        /// Example: L_0_Lifespan_CurrentDefault turns current asset on, turns refurbishment and
        /// like-for-like off, and disables all three checkboxes. A type not listed in the switch
        /// changes no flag or enabled state, but the notifications below still fire.
        /// </summary>
        public override void UpdateOptions(DecisionTypeEnum value, bool decisionTypeChanged)
        {
            switch (value)
            {
                //Refurbish
                case DecisionTypeEnum.L_A_Lifespan_Refurbish:
                    // Refurbish forces current asset and refurbishment on but leaves LikeForLike
                    // unchanged, and it leaves only the like-for-like checkbox enabled.
                    HasCurrentAsset = true;
                    AllowRefurbishedCurrentAsset = true;

                    CurrentAssetOptionEnabled = false;
                    RefurbAssetOptionEnabled = false;
                    NonLikeForLikeOptionEnabled = true;
                    break;

                //Current asset (default)
                case DecisionTypeEnum.L_0_Lifespan_CurrentDefault:
                    HasCurrentAsset = true;
                    AllowRefurbishedCurrentAsset = false;
                    LikeForLike = false;

                    CurrentAssetOptionEnabled = false;
                    RefurbAssetOptionEnabled = false;
                    NonLikeForLikeOptionEnabled = false;
                    break;

                //New options for the current asset and proactive replacement
                case DecisionTypeEnum.L_B_Lifespan_NewOptionsForCurrent:
                // These two types share one rule. Current asset is forced on and the refurb and
                // like-for-like checkboxes are enabled, while CurrentAssetOptionEnabled and the
                // other two flags keep their earlier values.
                case DecisionTypeEnum.L_D_Lifespan_CurrentProactive:
                    HasCurrentAsset = true;

                    RefurbAssetOptionEnabled = true;
                    NonLikeForLikeOptionEnabled = true;
                    break;
            }

            // ShowOptions is computed from the decision type, so bindings re-read it only through
            // this notification. The three flag notifications after it stand in for the flag
            // setters, which raise none.
            OnPropertyChanged("ShowOptions");
            OnPropertyChanged("HasCurrentAsset");
            OnPropertyChanged("LikeForLike");
            OnPropertyChanged("AllowRefurbishedCurrentAsset");
        }


        public bool CurrentAssetOptionEnabled
        {
            // EditableHeaderField always returns true, so this returns the stored flag. The same
            // holds for the two enabled properties below.
            get { return currentAssetOptionEnabled && EditableHeaderField; }
            set
            {
                currentAssetOptionEnabled = value;
                OnPropertyChanged("CurrentAssetOptionEnabled");
            }
        }

        public bool RefurbAssetOptionEnabled
        {
            get { return refurbAssetOptionEnabled && EditableHeaderField; }
            set
            {
                refurbAssetOptionEnabled = value;
                OnPropertyChanged("RefurbAssetOptionEnabled");
            }
        }

        public bool NonLikeForLikeOptionEnabled
        {
            get { return nonLikeForLikeOptionEnabled && EditableHeaderField; }
            set
            {
                nonLikeForLikeOptionEnabled = value;
                OnPropertyChanged("NonLikeForLikeOptionEnabled");
            }
        }

        /// <summary>
        /// Has no setter and is recomputed from SelectedDecision on every get, so bound controls
        /// refresh only when UpdateOptions raises its notification.
        /// </summary>
        public bool ShowOptions
        {
            get
            {
                // The options are hidden only for the new-asset-only decisions. Every other
                // type shows them.
                return SelectedDecision.Decision.DecisionType != DecisionTypeEnum.L_C1_Lifespan_NewAssetOnly1 && SelectedDecision.Decision.DecisionType != DecisionTypeEnum.L_C2_Lifespan_NewAssetOnly2;
            }
        }

    }

}
