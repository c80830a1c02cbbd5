/*
 * Sets up the storyboard page view model for one inventory optimiser batch and makes a grid editor
 * view model the content of a child storyboard page. The constructor records the batch and unit of
 * work. It then creates a new selected page over the base page's storyboard instance and gives
 * that page an InventoryOptimiserBatchGridViewModel built from the same arguments. Bindable
 * properties raise PropertyChanged only when the new value differs from the stored one. The
 * refresh command is created on first read.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.APT.DBase;
using Xceed.Wpf.Toolkit;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class InventoryOptimiserBatchGridStoryboardViewModel : StoryBoardViewModel
    {
		/// <summary>
		/// A second reference to the constructor's UnitOfWork, the same object that is passed to
		/// the base constructor.
		/// </summary>
		protected UnitOfWork uowRows;

        private InventoryOptimiserBatch selectedBatch;

		private InventoryOptimiserBatchStoryboardAdaptor batchModuleStoryboardAdaptor;

        public InventoryOptimiserBatchGridStoryboardViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch, IMainViewModel mainVM, InventoryOptimiserBatchEditorViewModel batchEditorViewModel)
			: base(defaults, uow, pageInstance)
        {
            // Assigned through the property rather than the field so that PropertyChanged fires.
            // If batch is null, it equals the initial null field and no notification is raised.
            this.SelectedBatch = batch;
			uowRows = uow;

            // SelectedPage must exist before the next lines set its ContentViewModel. It reuses
            // this view model's Uow and the StoryboardInstance of the base page instance.
            this.PageInstance.SelectedPage = new StoryboardPageInstance(this.Uow, base.PageInstance.StoryboardInstance);

			// The grid view model gets the original pageInstance argument, not the child page just
			// created, along with the batch and both parent view models.
			InventoryOptimiserBatchGridViewModel gridEditorVM = new InventoryOptimiserBatchGridViewModel(defaults, uow, pageInstance, batch, mainVM, batchEditorViewModel);
			this.PageInstance.SelectedPage.ContentViewModel = gridEditorVM;
			// The same instance is exposed here, so code that reaches the grid through
			// GridEditorVM and code that reads the page content see one object.
			GridEditorVM = gridEditorVM;
        }

        private void BuildColumnChooserTrees()
        {
            // Empties the three column chooser collections in place, so bound views get
            // collection-change notifications instead of a new reference.
            DecisionColumnTree.Clear();
            QuickGroupsColumnTree.Clear();
            ResultsColumnTree.Clear();

        }

		public InventoryOptimiserBatch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                // Assigning the batch already held does nothing and raises no notification.
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }

		public InventoryOptimiserBatchStoryboardAdaptor BatchModuleStoryboardAdaptor
		{
			get { return batchModuleStoryboardAdaptor; }
			set { batchModuleStoryboardAdaptor = value; }
		}

		public InventoryOptimiserBatchGridViewModel GridEditorVM { get; set; }

		private Storyboard storyboardColumns;
		public Storyboard StoryboardColumns
		{
			get { return storyboardColumns; }
			set
			{
				if (value != storyboardColumns)
				{
					storyboardColumns = value;
					OnPropertyChanged("StoryboardColumns");
				}
			}
		}

        #region "Header Colour"
        private static System.Windows.Media.Color c_DecisionHeaderLevel1Color = System.Windows.Media.Colors.LightGray;
        private static System.Windows.Media.Color c_DecisionHeaderLevel2Color = System.Windows.Media.Colors.LightGray;
        private static System.Windows.Media.Color c_DecisionHeaderLevel3Color = System.Windows.Media.Colors.SkyBlue;

        #endregion

        #region "Column Tree Collection for Column Chooser"
        private ObservableCollection<ColumnChooserHeader> decisionColumnTree = new ObservableCollection<ColumnChooserHeader>();
        /// <summary>
        /// Unlike SelectedBatch, this setter and those of the two trees below raise no
        /// PropertyChanged. Bound views follow edits inside the collection but are not told when
        /// the whole collection is replaced.
        /// </summary>
        public ObservableCollection<ColumnChooserHeader> DecisionColumnTree
        {
            get { return decisionColumnTree; }
            set { decisionColumnTree = value; }
        }

        private ObservableCollection<ColumnChooserHeader> quickGroupsColumnTree = new ObservableCollection<ColumnChooserHeader>();
        public ObservableCollection<ColumnChooserHeader> QuickGroupsColumnTree
        {
            get { return quickGroupsColumnTree; }
            set { quickGroupsColumnTree = value; }
        }

        private ObservableCollection<ColumnChooserHeader> resultsColumnTree = new ObservableCollection<ColumnChooserHeader>();
        public ObservableCollection<ColumnChooserHeader> ResultsColumnTree
        {
            get { return resultsColumnTree; }
            set { resultsColumnTree = value; }
        }

        #endregion

        #region "Column Chooser"
        /// <summary>
        /// Starts as true, so columns count as visible until a caller sets it to false.
        /// </summary>
        private bool columnVisibility = true;
        public bool ColumnVisibility
        {
            get
            {
                return columnVisibility;
            }
            set
            {
                if (columnVisibility != value)
                {
                    columnVisibility = value;
                    OnPropertyChanged("ColumnVisibility");
                }
            }
        }

        private StoryboardDefinitionItem selectedStoryboardItem;
        public StoryboardDefinitionItem SelectedStoryboardItem
        {
            get
            {
                return selectedStoryboardItem;
            }
            set
            {
                if (value != selectedStoryboardItem)
                {
                    selectedStoryboardItem = value;
                    OnPropertyChanged("SelectedStoryboardItem");
                }
            }
        }

        private ObservableCollection<ColumnLayoutPattern> selectedColumnDefinitions = new ObservableCollection<ColumnLayoutPattern>();
        public ObservableCollection<ColumnLayoutPattern> SelectedColumnDefinitions
        {
            get { return selectedColumnDefinitions; }
            set
            {
                if (value != selectedColumnDefinitions)
                {
                    selectedColumnDefinitions = value;
                    OnPropertyChanged("SelectedColumnDefinitions");
                }
            }
        }
        #endregion


        #region "Commands"

        protected DelegateCommand refreshGridCommand;
        public ICommand RefreshGridCommand
        {
            get
            {
                // Built on first access and then reused, so every binding receives the same
                // DelegateCommand.
                if (refreshGridCommand == null)
                {
                    refreshGridCommand = new DelegateCommand(RefreshGridExecute, RefreshGridCanExecute);
                }
                return refreshGridCommand;
            }
        }

        /// <summary>
        /// Always returns true, so the refresh command is never disabled.
        /// </summary>
        public bool RefreshGridCanExecute()
        {
            return true;
        }
        private void RefreshGridExecute()
        {
        }

        #endregion
    }
}
