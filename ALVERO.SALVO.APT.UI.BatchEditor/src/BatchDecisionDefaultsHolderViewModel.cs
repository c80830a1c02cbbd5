/*
 * Holds a batch and builds the decision defaults view model that fits the batch's module type,
 * exposing it as OptionsVM for the view. Setting SelectedBatch to a different non-null batch calls
 * SetModule. SetModule creates a new options view model only when none exists or the existing one
 * is the wrong kind for the module. The options view model shares this holder's defaults, unit of
 * work and page instance.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class BatchDecisionDefaultsHolderViewModel : StoryBoardViewModel
    {
        private Batch selectedBatch;
        private StoryBoardViewModel optionsVM;

        public BatchDecisionDefaultsHolderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Batch batch) : base(defaults, uow,  pageInstance)
        {
            this.SelectedBatch = batch;
        }
        public Batch SelectedBatch
        {
            get
            {
                return this.selectedBatch;
            }
            set
            {
                // Assigning the batch already held does nothing, so there is no rebuild and no
                // notification; setting null clears the batch but keeps the current OptionsVM.
                if (!(value == selectedBatch))
                {
                    this.selectedBatch = value;
                    if (value != null)
                    {
                        this.SetModule();
                    }
                    this.OnPropertyChanged("SelectedBatch");
                }
            }
        }
        public StoryBoardViewModel OptionsVM
        {
            get
            {
                return this.optionsVM;
            }
            set
            {
                this.optionsVM = value;
                this.OnPropertyChanged("OptionsVM");
            }
        }
        /// <summary>
        /// Here isComplete means a new options view model is needed: it is true for a non-null
        /// batch unless OptionsVM already has the type that fits its module. For example, a
        /// Maintenance batch while OptionsVM is a lifespan view model gets a new maintenance view
        /// model, while a second Lifespan batch keeps the existing lifespan one.
        /// </summary>
        public void SetModule()
        {
            var isComplete = false;
            if (SelectedBatch != null)
            {
                isComplete = true;
                if (OptionsVM != null)
                {
                    if (SelectedBatch.ModuleType == ModuleTypeEnum.Lifespan && OptionsVM is BatchLifespanDecisionDefaultsViewModel)
                    {
                        isComplete = false;
                    }
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Maintenance && OptionsVM is BatchMaintenanceDecisionDefaultsViewModel)
                    {
                        isComplete = false;
                    }
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Inspection && OptionsVM is BatchInspectionDecisionDefaultsViewModel)
                    {
                        isComplete = false;
                    }
                    else if (SelectedBatch.ModuleType == ModuleTypeEnum.Project && OptionsVM is BatchChangeEvaluatorDecisionDefaultsViewModel)
                    {
                        isComplete = false;
                    }
                }
            }
            if (isComplete)
            {
                // Module types other than these four leave OptionsVM as it is.
                switch (SelectedBatch.ModuleType)
                {
                    case ModuleTypeEnum.Lifespan:
                        OptionsVM = new BatchLifespanDecisionDefaultsViewModel(Defaults, Uow, this.PageInstance, SelectedBatch);
                        break;
                    case ModuleTypeEnum.Maintenance:
                        OptionsVM = new BatchMaintenanceDecisionDefaultsViewModel(Defaults, Uow, this.PageInstance, SelectedBatch);
                        break;
                    case ModuleTypeEnum.Inspection:
                        OptionsVM = new BatchInspectionDecisionDefaultsViewModel(Defaults, Uow, this.PageInstance, SelectedBatch);
                        break;
                    case ModuleTypeEnum.Project:
                        OptionsVM = new BatchChangeEvaluatorDecisionDefaultsViewModel(Defaults, Uow, this.PageInstance, SelectedBatch);
                        break;
                }
            }
        }
    }
}
