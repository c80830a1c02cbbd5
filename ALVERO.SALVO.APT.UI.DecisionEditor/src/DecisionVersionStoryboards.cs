/*
 * Builds the page view models for decision-version storyboards, with one adaptor class per
 * decision kind. Each adaptor passes its kind's storyboard definition to the base class through
 * its constructors. It then overrides CreateViewModels, which casts the definition item's ItemType
 * to that kind's enum and switches on it to pick a view model for the given page instance. Items
 * without a matching case fall back to a plain StoryBoardViewModel. The Scenarios case also keeps
 * its list view model in the inherited ScenarioVM property. The new-decision adaptor works
 * differently: it overrides RefreshPageInstances to create the page instances itself, keeps the
 * header view model in DecisionHeaderVM, and returns null from CreateViewModels.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Adaptor class for Change Evaluation Decision Versions.
    /// </summary>
    public class ChangeEvaluatorDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        /// <summary>
        /// Constructor for Existing ChangeEvaluatorDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="decisionEditorVM"></param>
        /// <param name="selectedScenario"></param>
        public ChangeEvaluatorDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
          : base(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario, ChangeEvaluatorDecisionVersionDefinition.GetDecisionVersionDefinition())
        { 
        }

        /// <summary>
        /// Constructor for New ChangeEvaluatorDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        public ChangeEvaluatorDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, selectedScenario, ChangeEvaluatorDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
        }

        /// <summary>
        /// Picks the content view model for one change-evaluator storyboard item. The incoming vm
        /// argument is overwritten in every branch, so its value never reaches the result. Every
        /// branch that builds a view model passes it the same pageInstance.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            // C# enum casts do not check the value, so an ItemType number outside this enum still
            // converts and ends up in the default branch rather than throwing.
            switch ((ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    // Both section items use DecisionSubListViewModel and pass the adaptor itself.
                    // The title string is the only difference between this case and
                    // DecisionMakingSection.
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision definition", DecisionVersion, this); 
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    // The header, status and benefits view models receive DecisionEditorVM. Of
                    // this class's two constructors, only the existing-version one takes an editor
                    // view model.
                    vm = new DecisionHeaderViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;                    
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Participants:
                    vm = new DecisionParticipantsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Defaults:
                    // Defaults is the item that changes by decision kind; each adaptor builds its
                    // own defaults view model here.
                    vm = new ChangeEvaluatorDecisionDefaultsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.Scenarios:
                    // The scenario list starts from the SelectedScenario given when the adaptor
                    // was constructed.
                    vm = new DecisionScenarioListViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion, SelectedScenario);
                    // The as-cast cannot give null here because vm was just created as this type.
                    // Keeping it in ScenarioVM exposes the scenario list beyond this page.
                    ScenarioVM = vm as DecisionScenarioListViewModel;
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision-Making", DecisionVersion, this); 
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionResults:
                    // Results use a view model specific to this decision kind, which also receives
                    // the editor view model.
                    vm = new ChangeEvaluatorDecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.DecisionStatus:
                    // Status auditing is the same view model type in all four kind-specific
                    // adaptors.
                    vm = new DecisionStatusAuditingViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                case ChangeEvaluatorDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation:
                    // The inventory-optimiser adaptor has no BenefitsCalculation case, so only
                    // this adaptor, the inspection adaptor and the maintenance adaptor build this
                    // view model.
                    vm = new DecisionBenefitsCalculationViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                default:
                    // The fallback still returns a usable page content for any unlisted item type,
                    // so the method never returns null.
                    vm = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                    break;
            }
            return vm;
        }
    }


   /// <summary>
    /// Adaptor class for IO Decision Versions.
    /// </summary>
    public class InventoryOptimiserDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        /// <summary>
        /// Constructor for Existing IODecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="decisionEditorVM"></param>
        /// <param name="selectedScenario"></param>
        public InventoryOptimiserDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
          : base(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario,InventoryOptimiserDecisionVersionDefinition.GetDecisionVersionDefinition())
        { 
        }

        /// <summary>
        /// Constructor for New IODecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        public InventoryOptimiserDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, selectedScenario, InventoryOptimiserDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
        }

        /// <summary>
        /// Same dispatch as the change-evaluator adaptor, but with no benefits-calculation item.
        /// Its Defaults item also sets the page's guidance subsection.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            // ItemType is read as an inventory-optimiser item type. The numeric values must
            // therefore follow this enum's layout, not the other kinds' enums.
            switch ((InventoryOptimiserDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision definition", DecisionVersion, this);
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    vm = new DecisionHeaderViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;                    
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Participants:
                    vm = new DecisionParticipantsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Defaults:
                    // Casts DecisionVersion to InventoryOptimiserDecision. If the version is any
                    // other type, the cast throws InvalidCastException, so this adaptor needs an
                    // inventory-optimiser decision.
                    if (((ALVERO.SALVO.InventoryOptimiser.InventoryOptimiserDecision)DecisionVersion).IsSpares)
                    {
                        // Example: a decision with IsSpares true gets subsection "SPARES"; any
                        // other gets "STOCK". The value is written on the page instance before the
                        // defaults view model is built from it.
                        pageInstance.GuidanceSubsection = "SPARES";
                    }
                    else
                    {
                        pageInstance.GuidanceSubsection = "STOCK";
                    }
                    // Constructed after GuidanceSubsection is set, so the page instance it
                    // receives already carries the chosen subsection.
                    vm = new InventoryOptimiserDecisionDefaultsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.Scenarios:
                    vm = new DecisionScenarioListViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion, SelectedScenario);
                    // The reference is stored as in the other adaptors, so ScenarioVM points at
                    // the newest scenario list built.
                    ScenarioVM = vm as DecisionScenarioListViewModel;
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision-Making", DecisionVersion, this); 
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionResults:
                    // Results view model specific to inventory optimisation.
                    vm = new InventoryOptimiserDecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InventoryOptimiserDecisionVersionStoryboardItemTypeEnum.DecisionStatus:
                    vm = new DecisionStatusAuditingViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                // BenefitsCalculation and any other unlisted item type land here and get a plain
                // StoryBoardViewModel.
                default:
                    vm = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                    break;
            }
            return vm;
        }
    }

    /// <summary>
    /// Adaptor class for Inspection Decision Versions.
    /// </summary>
    public class InspectionDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        /// <summary>
        /// Constructor for Existing InspectionDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="decisionEditorVM"></param>
        /// <param name="selectedScenario"></param>
        public InspectionDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
          : base(uow, decisionVersion, defaults, decisionEditorVM,  selectedScenario, InspectionDecisionVersionDefinition.GetDecisionVersionDefinition())
        { 
        }

        /// <summary>
        /// Constructor for New InspectionDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        public InspectionDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, selectedScenario, InspectionDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
        }

        /// <summary>
        /// Inspection dispatch. Apart from the enum used and the defaults and results view model
        /// types, it has the same cases as the change-evaluator adaptor.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            // Uses the inspection item-type enum, so ItemType values are matched against that
            // enum's members.
            switch ((InspectionDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {
                case InspectionDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision definition", DecisionVersion, this); 
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    vm = new DecisionHeaderViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;                    
                case InspectionDecisionVersionStoryboardItemTypeEnum.Participants:
                    vm = new DecisionParticipantsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.Defaults:
                    // Inspection-specific defaults view model, built from the page instance and
                    // decision version only.
                    vm = new InspectionDecisionDefaultsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.Scenarios:
                    vm = new DecisionScenarioListViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion, SelectedScenario);
                    // Replaces any earlier ScenarioVM, so it refers to the most recently created
                    // scenario list.
                    ScenarioVM = vm as DecisionScenarioListViewModel;
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision-Making", DecisionVersion, this); 
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.DecisionResults:
                    // Results view model specific to inspections, given the editor view model.
                    vm = new InspectionDecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.DecisionStatus:
                    vm = new DecisionStatusAuditingViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                case InspectionDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation:
                    // Benefits calculation is included for inspection decisions.
                    vm = new DecisionBenefitsCalculationViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                default:
                    // Unlisted item types still get a base view model, so a page always has
                    // content.
                    vm = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                    break;
            }
            return vm;
        }
    }



    /// <summary>
    /// Adaptor class for Maintenance Decision Versions.
    /// </summary>
    public class MaintenanceDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        /// <summary>
        /// Constructor for Existing MaintenanceDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="decisionEditorVM"></param>
        /// <param name="selectedScenario"></param>
        public MaintenanceDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
          : base(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario, MaintenanceDecisionVersionDefinition.GetDecisionVersionDefinition())
        { 
        }

        /// <summary>
        /// Constructor for New MaintenanceDecisionVersions.
        /// </summary>
        /// <param name="uow"></param>
        /// <param name="decisionVersion"></param>
        /// <param name="defaults"></param>
        /// <param name="selectedScenario"></param>
        public MaintenanceDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, Scenario selectedScenario)
            : base(uow, decisionVersion, defaults, selectedScenario, MaintenanceDecisionVersionDefinition.GetDecisionVersionDefinition())
        {
        }

        /// <summary>
        /// Maintenance dispatch. It has the same set of cases as the inspection adaptor, with
        /// maintenance-specific defaults and results view models.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            // Uses the maintenance item-type enum to interpret ItemType.
            switch ((MaintenanceDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {

                case MaintenanceDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    // The title here is "Decision Definition" with a capital D, unlike the
                    // lowercase title used by the other three kind-specific adaptors.
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision Definition", DecisionVersion, this); 
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    vm = new DecisionHeaderViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.Participants:
                    vm = new DecisionParticipantsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.Defaults:
                    // Maintenance-specific defaults view model.
                    vm = new MaintenanceDecisionDefaultsViewModel(Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.Scenarios:
                    vm = new DecisionScenarioListViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion, SelectedScenario);
                    // Keeps the scenario list view model in ScenarioVM, as the other adaptors do.
                    ScenarioVM = vm as DecisionScenarioListViewModel;
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection:
                    vm = new DecisionSubListViewModel(Defaults, Uow, pageInstance, "Decision-Making", DecisionVersion, this); 
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionResults:
                    // Maintenance-specific results view model, given the editor view model.
                    vm = new MaintenanceDecisionScenarioResultConslusionViewModel(DecisionEditorVM, Defaults, Uow, pageInstance, DecisionVersion);
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionStatus:
                    vm = new DecisionStatusAuditingViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                case MaintenanceDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation:
                    // Benefits calculation is included for maintenance decisions.
                    vm = new DecisionBenefitsCalculationViewModel(Defaults, Uow, pageInstance, DecisionVersion, DecisionEditorVM);
                    break;
                default:
                    // Fallback for item types with no case above.
                    vm = new StoryBoardViewModel(Defaults, Uow, pageInstance);
                    break;
            }
            return vm;
        }
    }



    /// <summary>
    /// Adaptor class for New Decision Versions.
    /// </summary>
    public class NewDecisionVersionStoryboardAdaptor : DecisionVersionStoryboardAdaptor
    {
        /// <summary>
        /// Backing field for DecisionHeaderVM. It stays null until RefreshPageInstances handles a
        /// DefinitionDetails item.
        /// </summary>
        private DecisionHeaderViewModel decisionHeaderVM = null;

        /// <summary>
        /// Unlike the other adaptors, this one calls a base constructor that takes a name, the
        /// definition and decisionVersion.UniqueID. The version must therefore be non-null before
        /// the base call runs. The editor view model is the concrete DecisionEditorViewModel type,
        /// not the interface.
        /// </summary>
        public NewDecisionVersionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, DecisionEditorViewModel decisionEditorVM)
            : base("NewDecisionVersion", uow, NewDecisionVersionDefinition.GetDecisionVersionDefinition(), decisionVersion.UniqueID)
        {
            // These assignments run after the base constructor has finished, so nothing the base
            // constructor does can see Defaults, DecisionVersion or DecisionEditorVM yet.
            Defaults = defaults;
            DecisionVersion = decisionVersion;
            DecisionEditorVM = decisionEditorVM;
        }

        /// <summary>
        /// Exposes the header view model that RefreshPageInstances creates for the
        /// DefinitionDetails item.
        /// </summary>
        public DecisionHeaderViewModel DecisionHeaderVM { get => decisionHeaderVM; set => decisionHeaderVM = value; }

        /// <summary>
        /// Builds the page for one definition item directly instead of going through
        /// CreateViewModels. Each call creates exactly one page instance, attaches a view model as
        /// its content and appends it to pageList.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            StoryboardPageInstance spi = null;
            StoryBoardViewModel vm = null;

            // The page is created first, in the storyboard instance's session, because every view
            // model below needs it as a constructor argument.
            spi = new StoryboardPageInstance(StoryboardInstance.Session, StoryboardInstance);
            // Item types are read with the lifespan item-type enum; only the two definition items
            // get dedicated view models.
            switch ((LifespanDecisionVersionStoryboardItemTypeEnum)sdi.ItemType)
            {
                case LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionSection:
                    // The sub-list receives this adaptor, as in the other adaptors' section items.
                    vm = new DecisionSubListViewModel(Defaults, Uow, spi, "Decision Definition", DecisionVersion, this); 
                    break;
                case LifespanDecisionVersionStoryboardItemTypeEnum.DefinitionDetails:
                    vm = new DecisionHeaderViewModel(Defaults, Uow, spi, DecisionVersion, DecisionEditorVM);
                    // Each DefinitionDetails item overwrites DecisionHeaderVM, so it always refers
                    // to the last header view model built.
                    DecisionHeaderVM = vm as DecisionHeaderViewModel;
                    break;
                default:
                    // Any other item type gets a plain base view model as the page content.
                    vm = new StoryBoardViewModel(Defaults, Uow, spi);
                    break;
            }
            // The view model is attached only after the switch, so every branch's result,
            // including the fallback, becomes the page content.
            spi.ContentViewModel = vm;
            // The caller's list is changed in place; nothing is returned.
            pageList.Add(spi);
        }

        /// <summary>
        /// Returns null for every item, because this adaptor builds its view models in
        /// RefreshPageInstances.
        /// </summary>
        protected override StoryBoardViewModel CreateViewModels(StoryboardDefinitionItem sdi, StoryboardPageInstance pageInstance, StoryBoardViewModel vm)
        {
            return null;
        }
    }
}
