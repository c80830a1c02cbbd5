using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// The decision's header page: its name, references, description, asset group, type and the
    /// options of its module (a DecisionModuleOptionsViewModel of the module's kind). For a new decision it
    /// also offers the licensed modules and creates the decision (CreateDecisionCommand).
    /// </summary>
    public class DecisionHeaderViewModel : StoryBoardViewModel
    {
        private DecisionVersion selectedDecision;
        private DecisionEditorViewModel decisionEditorVM;
        private DecisionModuleOptionsViewModel moduleOptionsVM;
        protected DelegateCommand createDecisionCommand;

        public DecisionHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision, DecisionEditorViewModel decisionEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.decisionEditorVM = decisionEditorVM;
            SelectedDecision = decision;
            ModuleOptionsVM = CreateModuleOptionsViewModel();
            AssetGroupsVM = new DecisionAssetGroupsViewModel(defaults, uow, null, decision);
        }

        /// <summary>
        /// The asset group the decision is for.
        /// </summary>
        public DecisionAssetGroupsViewModel AssetGroupsVM { get; private set; }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        /// <summary>
        /// New while the decision is still being defined (the editor was opened for a new
        /// decision), Edit otherwise.
        /// </summary>
        public DecisionEditModeEnum EditMode
        {
            get { return decisionEditorVM?.EditMode ?? DecisionEditModeEnum.Edit; }
        }

        public bool IsNewDecision
        {
            get { return EditMode == DecisionEditModeEnum.New; }
        }

        /// <summary>
        /// The modules a new decision can be made for: the licensed ones.
        /// </summary>
        public Dictionary<ModuleTypeEnum, string> AvailableModules
        {
            get { return SALVOBusiness.GetAvailableModules(false).Where(m => m.Key != ModuleTypeEnum.Schedule && m.Key != ModuleTypeEnum.Stamp).ToDictionary(m => m.Key, m => m.Value); }
        }

        /// <summary>
        /// The module of the decision; choosing another for a new decision offers that module's
        /// decision types and options.
        /// </summary>
        public ModuleTypeEnum ModuleType
        {
            get { return SelectedDecision.Decision.ModuleType; }
            set
            {
                if (IsNewDecision && SelectedDecision.Decision.ModuleType != value)
                {
                    SelectedDecision.Decision.ModuleType = value;
                    SelectedDecision.ModuleType = value;
                    ModuleOptionsVM = CreateModuleOptionsViewModel();
                    OnPropertyChanged("ModuleType");
                    OnPropertyChanged("AvailableDecisionTypes");
                    OnPropertyChanged("DecisionType");
                }
            }
        }

        public ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> AvailableDecisionTypes
        {
            get { return SelectedDecision.Decision.AvailableDecisionTypes; }
        }

        /// <summary>
        /// The decision's type; the module options follow it.
        /// </summary>
        public DecisionTypeEnum DecisionType
        {
            get { return SelectedDecision.Decision.DecisionType; }
            set
            {
                if (SelectedDecision.Decision.DecisionType != value)
                {
                    SelectedDecision.Decision.DecisionType = value;
                    ModuleOptionsVM?.UpdateOptions(value, true);
                    OnPropertyChanged("DecisionType");
                }
            }
        }

        public DecisionModuleOptionsViewModel ModuleOptionsVM
        {
            get { return moduleOptionsVM; }
            private set
            {
                moduleOptionsVM = value;
                OnPropertyChanged("ModuleOptionsVM");
            }
        }

        private DecisionModuleOptionsViewModel CreateModuleOptionsViewModel()
        {
            switch (SelectedDecision.Decision.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    return new LifespanDecisionModuleOptionsViewModel(new LifespanModuleOptions(), SelectedDecision, EditMode);
                case ModuleTypeEnum.Project:
                    return new ChangeEvaluatorDecisionModuleOptionsViewModel(new ChangeEvaluatorModuleOptions(), SelectedDecision, EditMode);
                case ModuleTypeEnum.InventoryOptimiser:
                    return new InventoryOptimiserDecisionModuleOptionsViewModel(new InventoryOptimiserModuleOptions(), SelectedDecision, EditMode);
                default:
                    return new DecisionModuleOptionsViewModel(new ModuleOptions(), SelectedDecision, EditMode);
            }
        }

        /// <summary>
        /// Creates the new decision from the header (module, type, options, name and refs) and
        /// opens it in the editor.
        /// </summary>
        public ICommand CreateDecisionCommand
        {
            get
            {
                if (createDecisionCommand == null)
                    createDecisionCommand = new DelegateCommand(CreateDecisionExecute, CreateDecisionCanExecute);
                return createDecisionCommand;
            }
        }

        public bool CreateDecisionCanExecute()
        {
            return IsNewDecision && decisionEditorVM != null && !string.IsNullOrWhiteSpace(SelectedDecision.DecisionName)
                && SALVOBusiness.ModuleIsLicensed(ModuleType);
        }

        private void CreateDecisionExecute()
        {
            decisionEditorVM.CreateDecision(ModuleType, DecisionType, ModuleOptionsVM.ModuleOptions);
        }

        public override string ToolTip
        {
            get
            {
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionHeader.Header");
                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionHeader.Header.Disabled");
            }
        }
    }
}
