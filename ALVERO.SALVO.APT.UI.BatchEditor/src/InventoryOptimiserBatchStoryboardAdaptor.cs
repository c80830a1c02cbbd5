/*
 * Builds the storyboard that edits one inventory optimiser batch. The constructor hands the
 * batch's unique ID and the storyboard definition to the base adaptor, works out the shared
 * Defaults from the batch's state, and stores the main and editor view models.
 * RefreshPageInstances, an override of the base adaptor, turns one definition item into a page
 * instance: it picks a section view model by item type, attaches it and appends the page to the
 * caller's list. Every section receives the same Defaults object, so the editability decided at
 * construction applies to all of them.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class InventoryOptimiserBatchStoryboardAdaptor : StoryboardAdaptor
    {
        InventoryOptimiserBatch selectedBatch;

        /// <summary>
        /// A unit of work that the constructor creates itself, separate from the one passed to the
        /// base class.
        /// </summary>
        protected UnitOfWork rowsContext;

        /// <summary>
        /// This single instance is given to every section view model that RefreshPageInstances
        /// builds.
        /// </summary>
        ViewModelDefaults defaults;
        public ViewModelDefaults Defaults
        {
            get
            {
                return defaults;
            }

            set
            {
                defaults = value;
            }
        }

        public InventoryOptimiserBatchGridStoryboardViewModel ColumnChooserVM { get; set; }
        public InventoryOptimiserBatchDecisionDefaultsViewModel DefaultsVM { get; set; }

        public InventoryOptimiserBatchHeaderViewModel HeaderVM { get; set; }
        public InventoryOptimiserBatchGridViewModel GridVM { get; set; }

        public InventoryOptimiserBatch SelectedBatch
        {
            get
            {
                return selectedBatch;
            }

            set
            {
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                }
            }
        }

        IMainViewModel mainVM;
        public IMainViewModel MainVM
        {
            get
            {
                return mainVM;
            }

            set
            {
                mainVM = value;
            }
        }

        public InventoryOptimiserBatchEditorViewModel InventoryOptimiserBatchEditorViewModel { get; set; }

        /// <summary>
        /// The batch must be non-null, because its UniqueID is read in the base call and
        /// InitialiseDefaults reads it. SelectedBatch is assigned before InitialiseDefaults runs
        /// because InitialiseDefaults depends on it.
        /// </summary>
        public InventoryOptimiserBatchStoryboardAdaptor(UnitOfWork uow, UnitOfWork uowRows, InventoryOptimiserBatch batch, IMainViewModel mainVM, InventoryOptimiserBatchEditorViewModel batchEditorViewModel)
            : base("InventoryOptimiserBatch", uow, InventoryOptimiserBatchStoryboardDefinition.GetStoryboardDefinition(), batch.UniqueID)
        {
            SelectedBatch = batch;
            InitialiseDefaults();
            MainVM = mainVM;
            InventoryOptimiserBatchEditorViewModel = batchEditorViewModel;

            rowsContext = SALVODbUtilities.GetNewUnitOfWork(false);
        }

        private void InitialiseDefaults()
        {
            Defaults = new ViewModelDefaults();
            // Fields are enabled only when the batch status does not lock edits and the batch is
            // not Remote. A missing status object counts as not locking. For example, a status
            // with LocksEdits false on a Remote batch gives false, and a null status on a
            // non-Remote batch gives true.
            Defaults.FieldsEnabled = (!(SelectedBatch.BatchStatusObj?.LocksEdits ?? false) && !(SelectedBatch.SyncStatus == SyncStatusEnum.Remote));
        }

        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            StoryboardPageInstance aPageInstance = null;

            StoryBoardViewModel itemViewModel = null;

            aPageInstance = this.GetPageInstance(sdi);

            // ItemType is stored as a number and is cast to the batch item enum to choose the
            // section.
            switch ((InventoryOptimiserBatchStoryboardItemTypeEnum)sdi.ItemType)
            {
                case InventoryOptimiserBatchStoryboardItemTypeEnum.DefinitionSection:
                    {
                        // The definition section is an accordion container titled with the
                        // translated header text.
                        itemViewModel = new AccordionSubsectionViewModel(Defaults, Uow, aPageInstance, TranslationManager.GetTranslation("Batch.Definition.Header"), this);
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.Header:
                    {
                        itemViewModel = new InventoryOptimiserBatchHeaderViewModel(Defaults, Uow, aPageInstance, SelectedBatch, this);
                        // Keeps the header view model so that other code can reach it after the
                        // pages are built.
                        HeaderVM = itemViewModel as InventoryOptimiserBatchHeaderViewModel;
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.Participants:
                    {
                        itemViewModel = new InventoryOptimiserBatchParticipantsViewModel(Defaults, Uow, aPageInstance, SelectedBatch);
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.DecisionDefaults:
                    {
                        itemViewModel = new InventoryOptimiserBatchDecisionDefaultsViewModel(Defaults, Uow, aPageInstance, SelectedBatch);
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.ImportSection:
                    {
                        itemViewModel = new InventoryOptimiserBatchImportViewModel(Defaults, Uow, aPageInstance, SelectedBatch, this);
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.GridSection:
                    {
                        itemViewModel = new InventoryOptimiserBatchGridViewModel(Defaults, Uow, aPageInstance, SelectedBatch, MainVM, InventoryOptimiserBatchEditorViewModel);
                        // The grid view model is kept the same way, and it is the only section
                        // that also receives MainVM.
                        GridVM = itemViewModel as InventoryOptimiserBatchGridViewModel;
                        break;
                    }
                case InventoryOptimiserBatchStoryboardItemTypeEnum.Authorisation:
                    {
                        itemViewModel = new InventoryOptimiserBatchAuthorisationViewModel(Defaults, Uow, aPageInstance, SelectedBatch, InventoryOptimiserBatchEditorViewModel);
                        break;
                    }
                // An unrecognised item type leaves itemViewModel null, so the page is still added
                // but has no content.
                default:
                    break;
            }

            aPageInstance.ContentViewModel = itemViewModel;

            pageList.Add(aPageInstance);
        }
    }
}
