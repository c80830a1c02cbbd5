/*
 * Builds the column list of the batch grid from the module's column chooser and passes it to the
 * grid editor, which the constructor creates and hosts as this page's selected sub-page.
 * SetupModule must run with a non-null adaptor before anything else uses the chooser: it sets up
 * the adaptor's storyboard, takes its column storyboard, clears the page choice and refills the
 * three chooser trees, then rebuilds the grid columns. RefreshGridExecute, also behind
 * RefreshGridCommand, always builds the list in one order: decision picks, the chosen storyboard
 * page's mapped columns, quick group picks, then results picks. The adaptor is shared state that
 * the refresh, the tree building and the command's enabled state all depend on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The batch grid page: the column chooser (the module's column storyboard and its decision,
    /// quick group and results trees) with the grid editor of the batch rows as its sub-page. The
    /// chosen columns are handed to the grid editor.
    /// </summary>
    public class BatchGridStoryboardViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// A second unit of work, held beside Uow and handed to the grid editor together with it.
        /// </summary>
        protected UnitOfWork uowRows;

        private Batch selectedBatch;

        private BatchModuleStoryboardAdaptor batchModuleStoryboardAdaptor;

        /// <summary>
        /// The page instance passed in goes both to the base class and to the grid editor; the
        /// sub-page itself is a new instance on the same storyboard instance.
        /// </summary>
        public BatchGridStoryboardViewModel(ViewModelDefaults defaults, UnitOfWork uow, UnitOfWork uowRows, StoryboardPageInstance pageInstance, Batch batch, IMainViewModel mainVM, BatchEditorViewModel batchEditorViewModel)
            : base(defaults, uow, pageInstance)
        {
            this.SelectedBatch = batch;
            this.uowRows = uowRows;

            // The grid editor is hosted as the selected sub-page of this page.
            this.PageInstance.SelectedPage = new StoryboardPageInstance(this.Uow, base.PageInstance.StoryboardInstance);

            // The grid editor receives the same batch, both units of work and this page's own page
            // instance, not the new sub-page instance.
            BatchGridEditorViewModel gridEditorVM = new BatchGridEditorViewModel(defaults, uow, uowRows, pageInstance, batch, mainVM, batchEditorViewModel);
            this.PageInstance.SelectedPage.ContentViewModel = gridEditorVM;
            // Kept so that RefreshGridExecute can push the chosen columns into the grid editor.
            GridEditorVM = gridEditorVM;
        }

        public Batch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                // Assigning the batch that is already selected raises no change notification.
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }

        public BatchModuleStoryboardAdaptor BatchModuleStoryboardAdaptor
        {
            get { return batchModuleStoryboardAdaptor; }
            // RefreshGridCanExecute, BuildColumnChooserTrees and AddSelectedColumns all read this
            // value, and the last two dereference it.
            set { batchModuleStoryboardAdaptor = value; }
        }

        public BatchGridEditorViewModel GridEditorVM { get; set; }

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

        /// <summary>
        /// Takes the column adaptor of the batch's module: builds its column storyboard and the
        /// chooser trees, then shows the preselected columns in the grid.
        /// </summary>
        public void SetupModule(BatchModuleStoryboardAdaptor adaptor)
        {
            // The adaptor is stored even when it is null, which disables the refresh command; the
            // trees and the columns then keep their previous contents.
            BatchModuleStoryboardAdaptor = adaptor;
            if (adaptor == null)
            {
                return;
            }
            // This runs first, so the column storyboard, the trees and the column map are all read
            // only after the adaptor has set up its storyboard.
            adaptor.SetupStoryboard();
            StoryboardColumns = adaptor.BatchColumnsStoryboard;
            // A page chosen in the previous module's storyboard is dropped, so the first refresh
            // shows only the columns picked in the chooser trees.
            SelectedStoryboardItem = null;
            BuildColumnChooserTrees();
            // Called directly rather than through the command; the adaptor is known to be non-null
            // at this point.
            RefreshGridExecute();
        }

        /// <summary>
        /// The same collection instances are cleared and refilled, so bound views stay attached and
        /// repeated setups do not pile up headers.
        /// </summary>
        private void BuildColumnChooserTrees()
        {
            DecisionColumnTree.Clear();
            QuickGroupsColumnTree.Clear();
            ResultsColumnTree.Clear();
            BatchModuleStoryboardAdaptor.BuildDecisionColumnChooserTree(DecisionColumnTree);
            BatchModuleStoryboardAdaptor.BuildQuickGroupsColumnChooserTree(QuickGroupsColumnTree);
            BatchModuleStoryboardAdaptor.BuildResultsColumnChooserTree(ResultsColumnTree);
        }

        #region "Header Colour"
        /// <summary>
        /// These three colours go to every AddColumns call, for the quick group and results trees
        /// as well as for the decision tree; levels 1 and 2 share one colour.
        /// </summary>
        private static System.Windows.Media.Color c_DecisionHeaderLevel1Color = System.Windows.Media.Colors.LightGray;
        private static System.Windows.Media.Color c_DecisionHeaderLevel2Color = System.Windows.Media.Colors.LightGray;
        private static System.Windows.Media.Color c_DecisionHeaderLevel3Color = System.Windows.Media.Colors.SkyBlue;
        #endregion

        #region "Column Tree Collection for Column Chooser"
        /// <summary>
        /// BuildColumnChooserTrees clears and refills this instance and never replaces it.
        /// </summary>
        private ObservableCollection<ColumnChooserHeader> decisionColumnTree = new ObservableCollection<ColumnChooserHeader>();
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
        /// Changing the page does not refresh the grid by itself; the new page's columns appear on
        /// the next RefreshGridExecute.
        /// </summary>
        private StoryboardDefinitionItem selectedStoryboardItem;
        /// <summary>
        /// The page of the module's column storyboard whose columns are shown beside the chosen
        /// decision, quick group and results columns.
        /// </summary>
        public StoryboardDefinitionItem SelectedStoryboardItem
        {
            get { return selectedStoryboardItem; }
            set
            {
                if (value != selectedStoryboardItem)
                {
                    selectedStoryboardItem = value;
                    OnPropertyChanged("SelectedStoryboardItem");
                }
            }
        }

        /// <summary>
        /// Each refresh replaces this with a new collection, and the notification lets bindings
        /// pick up the new instance.
        /// </summary>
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
        /// <summary>
        /// Created lazily on first access, so every binding shares the same command instance.
        /// </summary>
        protected DelegateCommand refreshGridCommand;
        public ICommand RefreshGridCommand
        {
            get
            {
                if (refreshGridCommand == null)
                {
                    refreshGridCommand = new DelegateCommand(RefreshGridExecute, RefreshGridCanExecute);
                }
                return refreshGridCommand;
            }
        }

        /// <summary>
        /// The refresh is enabled only once SetupModule has stored a non-null adaptor.
        /// </summary>
        public bool RefreshGridCanExecute()
        {
            return BatchModuleStoryboardAdaptor != null;
        }

        /// <summary>
        /// The grid shows the selected items of the decision tree, then the columns of the selected
        /// storyboard page, then the selected quick group and results items.
        /// </summary>
        private void RefreshGridExecute()
        {
            // A fresh collection each time, so the list handed to the grid editor on an earlier
            // refresh is never changed by this class.
            ObservableCollection<ColumnLayoutPattern> columns = new ObservableCollection<ColumnLayoutPattern>();
            AddSelectedColumns(columns, DecisionColumnTree);
            // A page adds columns only when one is chosen and the adaptor's map holds an entry for
            // it. For example, decision columns D1 and D2, page column P1 and results column R1
            // give the grid D1, D2, P1, R1.
            if (SelectedStoryboardItem != null && BatchModuleStoryboardAdaptor.StoryboardItemColumnMap.TryGetValue(SelectedStoryboardItem, out List<ColumnLayoutPattern> pageColumns))
            {
                foreach (ColumnLayoutPattern column in pageColumns)
                {
                    columns.Add(column);
                }
            }
            AddSelectedColumns(columns, QuickGroupsColumnTree);
            AddSelectedColumns(columns, ResultsColumnTree);
            SelectedColumnDefinitions = columns;
            // The grid editor gets the same instance that SelectedColumnDefinitions now holds.
            GridEditorVM?.UpdateSelectedColumns(SelectedColumnDefinitions);
        }

        /// <summary>
        /// The adaptor turns each selected item's identifier into columns and appends them, so one
        /// item may add several columns or none.
        /// </summary>
        private void AddSelectedColumns(ObservableCollection<ColumnLayoutPattern> columns, ObservableCollection<ColumnChooserHeader> tree)
        {
            // Only items directly under each header are checked; they are taken in header order,
            // then in item order.
            foreach (ColumnChooserItem item in tree.SelectMany(h => h.Items).Where(i => i.Selected))
            {
                BatchModuleStoryboardAdaptor.AddColumns(columns, item.Identifier, c_DecisionHeaderLevel1Color, c_DecisionHeaderLevel2Color, c_DecisionHeaderLevel3Color);
            }
        }
        #endregion
    }
}
