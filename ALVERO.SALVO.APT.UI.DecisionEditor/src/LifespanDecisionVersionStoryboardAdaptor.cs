/*
 * Provides the lifespan-specific page view model for each storyboard item type of a decision
 * version and reacts to changes on the lifespan decision. CreateViewModels maps each item type to
 * a view model. The Scenarios item's view model is also set as the base class's ScenarioVM, which
 * starts the chart and notes merging. The decision version is also held as a LifespanDecision, and
 * a change to its AllowRefurbishedCurrentAsset clears the scenario list's adaptor cache.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class LifespanDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        #region Attributes

        /// <summary>
        /// The decision version cast to LifespanDecision; null when the version is of another type.
        /// </summary>
        private LifespanDecision lifespanDecisionVersion;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Editor constructor: uses the lifespan storyboard definition and leaves CreateVMs true,
        /// so page view models are built.
        /// </summary>
        public LifespanDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario, LifespanDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
            this.LifespanDecisionVersion = decisionVersion as LifespanDecision;
        }

        /// <summary>
        /// Constructor for import. Passes decision editorvm as null
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        public LifespanDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, selectedScenario, LifespanDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
            // Import path: the base constructor has cleared CreateVMs, so page refresh does not
            // call CreateViewModels, but the property-change hook is still attached.
            this.LifespanDecisionVersion = decisionVersion as LifespanDecision;
        }

        #endregion

        #region Public properties

        private LifespanDecision LifespanDecisionVersion
        {
            get { return lifespanDecisionVersion; }
            set
            {
                // Detaches from the old decision before attaching to the new one, so a replaced
                // decision no longer triggers cache resets; assigning the same instance does
                // nothing.
                if (lifespanDecisionVersion != value)
                {
                    if (lifespanDecisionVersion != null)
                    {
                        lifespanDecisionVersion.PropertyChanged -= lifespanDecisionVersion_PropertyChanged;
                    }

                    lifespanDecisionVersion = value;

                    if (lifespanDecisionVersion != null)
                    {
                        lifespanDecisionVersion.PropertyChanged += lifespanDecisionVersion_PropertyChanged;
                    }
                }
            }
        }

        private void lifespanDecisionVersion_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts to this one property, and only after a Scenarios page has set ScenarioVM.
            if (e.PropertyName == "AllowRefurbishedCurrentAsset" && ScenarioVM != null)
            {
                ScenarioVM.ResetAdaptorCache();
            }
        }

        #endregion

        #region Protected/private methods

        /// <summary>
        /// Every branch, default included, assigns a new view model, so this override never returns
        /// null, and each item gets a page whenever view models are created. The incoming vm
        /// argument is overwritten, not read.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            // ItemType is cast to the lifespan enum; values outside the listed cases get a plain
            // StoryBoardViewModel.
            switch ((LifespanDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {
                case LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    // Both section pages use DecisionSubListViewModel, differing only in title,
                    // and receive this adaptor.
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision Definition", DecisionVersion, this);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    vm = new DecisionHeaderViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.Participants:
                    vm = new DecisionParticipantsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.Defaults:
                    vm = new DecisionDefaultsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.Scenarios:
                    vm = new DecisionScenarioListViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion, SelectedScenario);
                    // Assigning ScenarioVM hooks the scenario list and its storyboard adaptor, so
                    // CombinedCharts and NotesList start tracking the study charts and notes.
                    this.ScenarioVM = vm as DecisionScenarioListViewModel;
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision-Making", DecisionVersion, this);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.DecisionResults:
                    // A decision with a current asset gets the standard conclusion view model;
                    // otherwise the NA variant is used.
                    if (LifespanDecisionVersion.HasCurrentAsset)
                    {
                        vm = new LifespanDecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    }
                    else
                    {
                        vm = new LifespanNADecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    }
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.DecisionCashflowResults:
                    vm = new DecisionCashflowResultViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.DecisionStatus:
                    vm = new DecisionStatusAuditingViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;

                case LifespanDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation:
                    vm = new DecisionBenefitsCalculationViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;

                default:
                    vm = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                    break;
            }

            return vm;
        }

        #endregion
    }
}
