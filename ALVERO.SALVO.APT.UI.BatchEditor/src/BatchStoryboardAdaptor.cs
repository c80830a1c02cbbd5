/*
 * Builds the page view models for the batch editor's storyboard. The constructor hands the base
 * adaptor the batch storyboard definition and the batch's UniqueID. It also creates a second unit
 * of work for row data. RefreshPageInstances maps each storyboard item type to a view model,
 * attaches it to the item's page instance and appends that page to the list. Along the way it
 * keeps references to the defaults and grid view models when those items are processed.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class BatchStoryboardAdaptor : StoryboardAdaptor
    {
        /// <summary>
        /// A second unit of work, passed alongside Uow only to the decision-selection and grid view
        /// models.
        /// </summary>
        protected UnitOfWork rowsContext;
        private Batch selectedBatch;
        private ViewModelDefaults defaults;

        private IMainViewModel mainVM;
        /// <summary>
        /// batch must be non-null, because batch.UniqueID is read in the base-constructor call
        /// before the body runs.
        /// </summary>
        public BatchStoryboardAdaptor(UnitOfWork uow, UnitOfWork uowRows, Batch batch, IMainViewModel mainVM, BatchEditorViewModel batchEditorViewModel)
            : base("Batch", uow, BatchStoryboardDefinition.GetBatchDefinition(), batch.UniqueID)
        {
            this.SelectedBatch = batch;
            // This single ViewModelDefaults instance is shared by every view model the adaptor
            // creates.
            this.Defaults = new ViewModelDefaults();
            this.MainVM = mainVM;
            this.BatchEditorViewModel = batchEditorViewModel;

            // Obtained from SALVODbUtilities.GetNewUnitOfWork(false) rather than from Uow.
            rowsContext = SALVODbUtilities.GetNewUnitOfWork(false);
        }

        public Batch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                }
            }
        }

        public ViewModelDefaults Defaults
        {
            get { return defaults; }
            set
            {
                defaults = value;
            }
        }

        /// <summary>
        /// Set only as a side effect of RefreshPageInstances handling a GridSection item, and null
        /// until then.
        /// </summary>
        public BatchGridStoryboardViewModel ColumnChooserVM { get; set; }

        /// <summary>
        /// Set only as a side effect of RefreshPageInstances handling a DecisionDefaults item, and
        /// null until then.
        /// </summary>
        public BatchDecisionDefaultsHolderViewModel DefaultsVM { get; set; }

        public BatchGridEditorViewModel GridVM { get; set; }

        public IMainViewModel MainVM
        {
            get { return mainVM; }
            set { mainVM = value; }
        }

        public BatchEditorViewModel BatchEditorViewModel { get; set; }
        /// <summary>
        /// Runs once for each storyboard item. A new view model is built on every call, so
        /// refreshing the same item again replaces DefaultsVM or ColumnChooserVM with the new
        /// instance.
        /// </summary>
        protected override void RefreshPageInstances(StoryboardDefinitionItem sdi, List<StoryboardPageInstance> pageList)
        {
            StoryboardPageInstance spi = null;
            StoryBoardViewModel viewModel = null;

            // Get the StoryboardPageInstance for this item
            spi = GetPageInstance(sdi);

            // ItemType is cast to BatchStoryboardItemTypeEnum. Any value without a case falls to
            // the default and gets a plain StoryBoardViewModel.
            switch ((BatchStoryboardItemTypeEnum)sdi.ItemType)
            {
                case BatchStoryboardItemTypeEnum.DefinitionSection:
                    viewModel = new AccordionSubsectionViewModel(Defaults, Uow, spi, TranslationManager.GetTranslation("Batch.Definition.Header"), this);
                    break;
                case BatchStoryboardItemTypeEnum.BatchDefinition:
                    viewModel = new BatchDefinitionViewModel(Defaults, Uow, spi, SelectedBatch);
                    break;
                case BatchStoryboardItemTypeEnum.DecisionDefaults:
                    viewModel = new BatchDecisionDefaultsHolderViewModel(Defaults, Uow, spi, SelectedBatch);
                    DefaultsVM = viewModel as BatchDecisionDefaultsHolderViewModel;
                    break;
                case BatchStoryboardItemTypeEnum.PlaylistEditor:
                    viewModel = new BatchPlaylistViewModel(Defaults, Uow, spi, SelectedBatch);
                    break;
                case BatchStoryboardItemTypeEnum.DecisionSelectionSection:
                    // The sections that work with rows receive rowsContext as well as Uow.
                    viewModel = new BatchDecisionSelectionSectionViewModel(Defaults, Uow, rowsContext, spi, SelectedBatch);
                    break;
                case BatchStoryboardItemTypeEnum.GridSection:

                    viewModel = new BatchGridStoryboardViewModel(
                                Defaults,
                                Uow,
                                rowsContext,
                                spi,
                                SelectedBatch,

                                MainVM, this.BatchEditorViewModel);

                    ColumnChooserVM = viewModel as BatchGridStoryboardViewModel;

                    break;
                default:
                    viewModel = new StoryBoardViewModel(Defaults, Uow, spi);
                    break;
            }

            // The as cast leaves ContentViewModel null if the chosen view model does not implement
            // IStoryboardViewModel. The page is appended to pageList either way.
            spi.ContentViewModel = viewModel as IStoryboardViewModel;
            pageList.Add(spi);

        }
    }
}
