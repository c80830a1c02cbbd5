/*
 * Backs a grid of inventory-optimiser decision rows for one batch. The batch's decision oids are
 * snapshotted, then loaded in the background through an asynchronous command, each decision into
 * its own unit of work and wrapped as a batch row. Two change handlers keep BatchRows, the binding
 * group and the batch's Decisions collection in step. A removal is first flagged on the row
 * (IsRemoved), and SaveBatchRows later drops it from BatchRows. SelectedRows drives save, refresh
 * and remove, while each row's own IsSelected drives SelectAll and the CSV export. RefreshCurrency
 * derives one batch currency label, or none when rows mix currencies.
 */
using LANTENO.Utils.ChartBase;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Core;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class InventoryOptimiserBatchGridViewModel : StoryBoardViewModel
    {
	    private string statusMessage;
             public UnitOfWork uowLibraryControl = SALVODbUtilities.GetNewUnitOfWork ();
        /// <summary>
        /// Sets nothing beyond the base, so SelectedBatch, BatchEditorViewModel, MainVM,
        /// KeyResultsVM and ColumnsToPresentToUser stay null until assigned.
        /// </summary>
        public InventoryOptimiserBatchGridViewModel (ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance) : base (defaults, uow, pageInstance)
        {
        }

        /// <summary>
        /// Assigning the batch starts the background row load at once. Unlike the fullest
        /// constructor, this one attaches no BatchRows change handler and leaves the editor, main
        /// and key-results view models null.
        /// </summary>
        public InventoryOptimiserBatchGridViewModel (ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch) : base (defaults, uow, pageInstance)
        {
	        SelectedBatch = batch;
        }

        public InventoryOptimiserBatchGridViewModel (ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch, IMainViewModel mainVM, InventoryOptimiserBatchEditorViewModel batchEditorViewModel) : base (defaults, uow, pageInstance)
        {
	        // The background load starts here, before the editor view model below is set; the
	        // loader touches BatchEditorViewModel only behind a null check.
	        SelectedBatch = batch;
	        ColumnsToPresentToUser = new ObservableCollection<ColumnLayoutPattern> ();
	        MainVM = mainVM;
	        BatchEditorViewModel = batchEditorViewModel;
	        // SelectedBatchRowChanged casts KeyResultsVM back to this concrete type, so it must
	        // stay a ScenarioResultsCurrentAssetKeyResultsViewModel.
	        KeyResultsVM = new ScenarioResultsCurrentAssetKeyResultsViewModel(Defaults, Uow, null, null);
	        HandlesOwnEnabledFields = true;

	        // This must follow the SelectedBatch assignment. That assignment creates BatchRows
	        // while batchRows is still null, and the BatchRows setter moves this handler only when
	        // an old collection already exists.
	        BatchRows.CollectionChanged += BatchRows_CollectionChanged;
	        bindingGroup.Validate();
        }

        /// <summary>
        /// Holds the rows picked for save, refresh, remove and the count message. It is kept apart
        /// from each row's IsSelected flag, which SelectAll sets and the CSV export reads.
        /// </summary>
        private ObservableCollection<InventoryOptimiserBatchRow> selectedRows = new ObservableCollection<InventoryOptimiserBatchRow>();
        public ObservableCollection<InventoryOptimiserBatchRow> SelectedRows
        {
	        get => selectedRows;
		        set{selectedRows = value;
					OnPropertyChanged("SelectedRows");}
        }

             /// <summary>
             /// Adding only when the row is absent keeps each row in the list once, so the count in
             /// SelectedCountMessage stays exact. This does not raise SelectedCountMessage;
             /// SelectedChanged does that.
             /// </summary>
             public void SelectRow(InventoryOptimiserBatchRow row)
             {
                 if (!SelectedRows.Contains(row)) SelectedRows.Add(row);
             }

        public bool ShowErrors => false;
        public string ErrorMessage => "";
        public bool ShowGrid => true;

        /// <summary>
        /// While decisions are loading, this shows the loading text in place of the count.
        /// Afterwards it shows the selected count against BatchRows.Count, and that total includes
        /// rows flagged IsRemoved that have not yet been dropped by SaveBatchRows.
        /// </summary>
        public string SelectedCountMessage
        {
	        get
	        {
		        if (LoadDecisionsIsExecuting)
		        {
			        return TranslationManager.GetTranslation("InventoryOptimiser.BatchGrid.Loading.LoadingMessage");
		        }
		        if (BatchRows == null || SelectedRows == null) return String.Empty;
		        return TranslationManager.GetTranslation ("InventoryOptimiser.BatchGrid.SelectionCount", SelectedRows.Count, BatchRows.Count);
	        }
        }

        public string StatusMessage
        {
	        get { return statusMessage; }
	        set
	        {
		        statusMessage = value;
		        OnPropertyChanged("StatusMessage");
	        }
        }

        private IMainViewModel mainVM;

        public IMainViewModel MainVM
        {
        	get => mainVM;
        	set => mainVM = value;
        }

        public InventoryOptimiserBatchEditorViewModel BatchEditorViewModel { get; set; }

        public StoryBoardViewModel KeyResultsVM { get; set; }

        private ChartViewModel selectedChart;
        /// <summary>
        /// The setter tells the batch editor that the page changed only on a real change. It
        /// dereferences BatchEditorViewModel, so that must already be set.
        /// </summary>
        public ChartViewModel SelectedChart
        {
	        get => selectedChart;
		        set
		        {
			        if (selectedChart != value)
			        {
				        selectedChart = value;
				        OnPropertyChanged("SelectedChart");
				        BatchEditorViewModel.PageChanged();
			        }
		        }
        }


        private ObservableCollection<ChartViewModel> charts;

        /// <summary>
        /// Created on first read, so the collection bound by the view exists even before any chart
        /// is added.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
	        get
	        {
				if (charts == null)
				{
					charts = new ObservableCollection<ChartViewModel>();

				}
				return charts;
	        }
        }

        private ChartViewModel selectedRowChartVM;
        /// <summary>
        /// The first read has side effects. It creates the single "Row" chart, adds it to Charts
        /// and makes the batch editor refresh its chart list, so this happens on the first row
        /// selection rather than at construction.
        /// </summary>
        private ChartViewModel SelectedRowChartVM
        {
	        get
	        {
		        if (selectedRowChartVM == null)
		        {
			        selectedRowChartVM = new ChartViewModel("Row");
			        Charts.Add(selectedRowChartVM);
			        BatchEditorViewModel.RefreshAvailableCharts();
		        }
		        return selectedRowChartVM;
	        }
	        set
	        {
		        if (value != selectedRowChartVM)
		        {
			        selectedRowChartVM = value;
		        }
	        }
        }

        /// <summary>
        /// A snapshot of the selected batch's decision oids, taken when a load starts. Both loaders
        /// join against it, so decisions added to the batch later reach the grid only through
        /// DecisionsInBatch_CollectionChanged.
        /// </summary>
        private MTObservableCollection<int> decisionIndex;

		private InventoryOptimiserBatch selectedBatch;

		/// <summary>
		/// Changing the batch detaches the old batch's Decisions handler, empties SelectedRows, and
		/// reloads rows for the new batch. Setting null clears the selection but leaves the
		/// previous BatchRows in place.
		/// </summary>
		public InventoryOptimiserBatch SelectedBatch
		{
			get { return selectedBatch; }

			set
			{
				// Detaching first stops adds and removals on the previous batch from creating or
				// flagging rows in this grid.
				if (SelectedBatch != null && SelectedBatch.Decisions != null)
				{
					SelectedBatch.Decisions.CollectionChanged -= DecisionsInBatch_CollectionChanged;
				}

				// The selected rows belong to the old batch's rows, so they are cleared before the
				// rows are replaced.
				SelectedRows.Clear();
				selectedBatch = value;
				if (value != null)
				{
                    // This replaces BatchRows with an empty collection and starts the background
                    // load. The BatchRows setter raises no notification of its own, so the view
                    // learns of the new collection from the line below.
                    LoadBatchRowsAsync();
                    OnPropertyChanged (nameof(BatchRows));

                    // Hooked after the oid snapshot is taken, so only later changes to Decisions
                    // come through this handler.
                    SelectedBatch.Decisions.CollectionChanged += DecisionsInBatch_CollectionChanged;
                }


				OnPropertyChanged("SelectedBatch");
			}
		}

        private MTObservableCollection<InventoryOptimiserBatchRow> batchRows;

        /// <summary>
        /// The setter raises no PropertyChanged for BatchRows, so callers raise it themselves. It
        /// re-derives the currency label, which for a new empty collection becomes empty.
        /// </summary>
        public MTObservableCollection<InventoryOptimiserBatchRow> BatchRows
        {
	        get
			{
				return batchRows;
			}
	        set
	        {
		        if (value != batchRows)
		        {
			        // A replaced row list hands its change tracking to the new one, and its rows'
			        // binding items are dropped with it.
			        if (batchRows != null && value != null)
			        {
				        batchRows.CollectionChanged -= BatchRows_CollectionChanged;
				        value.CollectionChanged += BatchRows_CollectionChanged;
				        bindingGroup.Items.Clear();
			        }
			        batchRows = value;
			        RefreshCurrency();
		        }
	        }
        }

		/// <summary>
		/// Rows flagged IsRemoved, whether by removal from Decisions or by RemoveSelectedExecute,
		/// stay in BatchRows until SaveBatchRows drops them. This filtered view hides them in the
		/// meantime and is recomputed on every read.
		/// </summary>
		public IEnumerable<InventoryOptimiserBatchRow> VisibleBatchRows
		{
			get { return batchRows.Where(x => !x.IsRemoved); }
		}

        private ObservableCollection<ColumnLayoutPattern> columnsToPresentToUser;
        public ObservableCollection<ColumnLayoutPattern> ColumnsToPresentToUser
        {
	        get
	        {
		        return columnsToPresentToUser;
	        }
	        set
	        {
		        if (value != columnsToPresentToUser)
		        {
			        columnsToPresentToUser = value;
			        OnPropertyChanged("ColumnsToPresentToUser");
		        }
	        }
        }

        private bool selectAll;

        /// <summary>
        /// Pushes the value onto every row in BatchRows, including rows flagged IsRemoved. It
        /// changes only IsSelected on each row and leaves SelectedRows as it is.
        /// </summary>
        public bool SelectAll
        {
	        get
	        {
		        return selectAll;
	        }
	        set
	        {
		        if (value != selectAll)
		        {
			        selectAll = value;
			        OnPropertyChanged("SelectAll");
			        if (selectAll)
			        {
				        foreach (InventoryOptimiserBatchRow aob in BatchRows)
				        {
					        aob.IsSelected = true;
				        }
			        }
			        else
			        {
				        foreach (InventoryOptimiserBatchRow aob in BatchRows)
				        {
					        aob.IsSelected = false;
				        }
			        }
		        }
	        }
        }

        private InventoryOptimiserBatchRow selectedBatchRow;
        /// <summary>
        /// There is no equality check, so reassigning the same row still rebuilds the key-results
        /// defaults and re-selects the row chart.
        /// </summary>
        public InventoryOptimiserBatchRow SelectedBatchRow
        {
	        get
	        {
		        return selectedBatchRow;
	        }
	        set
	        {
		        selectedBatchRow = value;
		        SelectedBatchRowChanged();
		        OnPropertyChanged("SelectedBatchRow");
		        OnPropertyChanged("SelectedRowTitle");
	        }
        }


        /// <summary>
        /// RefreshCurrency clears this limit to null when the rows' currencies differ, because one
        /// total cannot then be stated in a single currency.
        /// </summary>
        private double? maxTotalExpenditure;

        public double? MaxTotalExpenditure
        {
	        get { return maxTotalExpenditure; }
	        set
	        {
		        maxTotalExpenditure = value;
		        OnPropertyChanged("MaxTotalExpenditure");
	        }
        }


		/// <summary>
		/// Picks one of three texts. One is for no row or no decision, one names only the decision
		/// when no scenario is selected, and one names both the decision and the scenario.
		/// </summary>
		public string SelectedRowTitle
		{
			get
			{
				if (SelectedBatchRow == null || SelectedBatchRow.DecisionVersion == null)
				{
					return TranslationManager.GetTranslation("Batch.GridEditor.SelectedRowTitleNoneSelected");
				}
				if (SelectedBatchRow.DecisionVersion.SelectedScenario == null)
				{
					return TranslationManager.GetTranslation("Batch.GridEditor.SelectedRowTitleNoScenaro",
						SelectedBatchRow.DecisionVersion.DisplayName);
				}
				return TranslationManager.GetTranslation("Batch.GridEditor.SelectedRowTitle",
					SelectedBatchRow.DecisionVersion.DisplayName, SelectedBatchRow.DecisionVersion.SelectedScenario.DisplayName);
			}
		}

		public bool isRanked;

		/// <summary>
		/// With no batch, both IsSpares and IsStock are false.
		/// </summary>
		public bool IsSpares => SelectedBatch != null && SelectedBatch.IsSpares;

		public bool IsStock => SelectedBatch != null && !SelectedBatch.IsSpares;

		public bool IsRanked
		{
			get { return isRanked; }
			set
			{
				isRanked = value;
				OnPropertyChanged("IsRanked");
			}
		}



		private bool batchIsSingleCurrency;
		/// <summary>
		/// Derived from BatchCurrencyLabel and not set elsewhere in this class.
		/// </summary>
		public bool BatchIsSingleCurrency
		{
			get { return batchIsSingleCurrency; }
			set
			{
				if(batchIsSingleCurrency != value)
				{
					batchIsSingleCurrency = value;
					OnPropertyChanged(nameof(BatchIsSingleCurrency));
				}
			}
		}

		private string batchCurrencyLabel;
		public string BatchCurrencyLabel
		{ 
			get
			{
				return batchCurrencyLabel;
			}
			set 
			{
				if (batchCurrencyLabel != value)
				{
					batchCurrencyLabel = value;
					OnPropertyChanged(nameof(BatchCurrencyLabel));
					// Re-derived only when the label actually changes. For example, a change from
					// "$" to "" sets this to false.
					BatchIsSingleCurrency = !String.IsNullOrEmpty(batchCurrencyLabel);
				}
			}
		}

		/// <summary>
		/// The value is stored on the batch itself, so it follows the batch and not this view
		/// model.
		/// </summary>
		public bool ShowUnits
		{
			get { return SelectedBatch.ShowUnits; }
			set { SelectedBatch.ShowUnits = value; }
		}

		/// <summary>
		/// Set to true while a save, refresh or remove is running and back to false afterwards. It
		/// starts as null until the first of these runs.
		/// </summary>
		private bool? updateStarted;

		public bool? UpdateStarted
		{
			get { return updateStarted; }
			set
			{
				updateStarted = value;
				this.OnPropertyChanged(nameof(UpdateStarted));
			}
		}
		
		/// <summary>
		/// An empty grid counts as not valid. With 0 rows the result is false, and with 3 rows of
		/// which one is invalid it is also false.
		/// </summary>
		public bool RowsAllValid
		{
			get
			{
				if (BatchRows.Count > 0)
				{
					return BatchRows.All(x => x.IsValid);
				}
				return false;
			}
		}

		private bool processingSelectedChanged;

        /// <summary>
        /// Replaces the collection instead of clearing it. The setter moves the change handler,
        /// clears the binding items and resets the currency label. The oids are then snapshotted
        /// and the asynchronous command runs the load.
        /// </summary>
        public void LoadBatchRowsAsync()
		{
            BatchRows = new MTObservableCollection<InventoryOptimiserBatchRow>();
            decisionIndex = new MTObservableCollection<int>(SelectedBatch.Decisions.Select(x => x.Oid));

            LoadDecisionsCommandAsync.DoExecute(null);
        }

		/// <summary>
		/// A synchronous form of the load. It reuses the existing collection and the async
		/// command's cancellation flag, and reports no progress.
		/// </summary>
		public void LoadBatchRows()
		{

			// Clear raises a Reset, which empties the binding group. Reset carries no old items,
			// so the cleared rows are not flagged IsRemoved.
			BatchRows.Clear();

			decisionIndex = new MTObservableCollection<int>(SelectedBatch.Decisions.Select(x => x.Oid));
			using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork ())
            {
	            try
	            {
		            LoadDecisionsIsExecuting = true;
		            int numLoaded = 0;
		            int numToLoad = decisionIndex.Count;
		            // Enumerable.Join keeps the snapshot's order, so rows appear in the batch's
		            // decision order. An oid with no matching decision in the database produces no
		            // row.
		            foreach (InventoryOptimiserDecision iod in decisionIndex.Join(new XPQuery<InventoryOptimiserDecision>(uow), oid => oid, d => d.Oid, (oid, d) => d))
		            {
						if (LoadDecisionsCommandAsync.CancelIfRequested())
							return;
						AddExistingDecisionAsBatchRow(iod);
			            numLoaded++;
		            }
		            RefreshCurrency();
	            }
	            finally
	            {
		            LoadDecisionsIsExecuting = false;
                    OnPropertyChanged(nameof(SelectedCountMessage));
	            }
            }
		}

        /// <summary>
        /// Saves each row's own unit of work: all live rows when saveAll is true, otherwise only
        /// live rows that are in SelectedRows. Rows flagged IsRemoved are taken out of the editor
        /// batch's Decisions and then dropped from BatchRows.
        /// </summary>
        public void SaveBatchRows(bool saveAll)
        {
            try
            {
                UpdateStarted = true;
                string message;
                var removed = new List<int>();
                int i = 0;
                foreach (var row in BatchRows)
                {
	                if (row.IsRemoved == false)
	                {
		                // Rows are compared by reference, so only the exact row objects held in
		                // SelectedRows are saved.
		                if (saveAll || SelectedRows.Any(x => x == row))
		                {
			                if(!SALVODbUtilities.SaveDBChanges(row.Uow, out message))
			                {
				                MessageBox.Show(message, TranslationManager.GetTranslation("InventoryOptimiser.Batch.DBError"));
				                // The first database failure stops the whole loop. Later rows are
				                // neither saved nor, if removed, taken out of Decisions or
				                // BatchRows.
				                break;
			                }

			                // Cleared only after a successful save, so a row whose save failed
			                // keeps its changed state.
			                row.Changed = false;
		                }
	                }
					if(row.IsRemoved)
					{
                        // This looks in the batch editor's SelectedBatch, not in this view
                        // model's, and matches the decision by Oid.
                        var decision = BatchEditorViewModel.SelectedBatch.Decisions.FirstOrDefault(x => x.Oid == row.DecisionVersion.Oid);
						if(decision != null)
						{
							BatchEditorViewModel.SelectedBatch.Decisions.Remove(decision);
						}
						// Indices are collected because BatchRows cannot be changed while the
						// foreach is enumerating it.
						removed.Add(i);
					}
					i++;
                }

                // Removing from the highest index down keeps the lower indices valid. With removed
                // = [1, 3], index 3 goes first and then index 1; removing 1 first would shift the
                // row at 3 down to 2. Each RemoveAt raises Remove, which drops the row's binding
                // item.
                foreach (var i2 in removed.Reverse<int>())
                {
                    BatchRows.RemoveAt(i2);
                }
            }
            finally
            {
                UpdateStarted = false;
            }
        }

		
		/// <summary>
		/// Keeps the binding group in step with BatchRows (the add methods put each added row in it);
		/// added rows are shown at once. Rows removed from the collection are also flagged IsRemoved,
		/// so SaveBatchRows and VisibleBatchRows treat them as gone.
		/// </summary>
		private void BatchRows_CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				RefreshCurrency();
				OnPropertyChanged(nameof(VisibleBatchRows));
			}
			if (e.Action == NotifyCollectionChangedAction.Remove)
			{
				// Rows removed by RemoveAt lose their binding item here and are flagged IsRemoved,
				// even if they were already flagged.
				foreach (InventoryOptimiserBatchRow br in e.OldItems)
				{
					BindingGroupItem item = bindingGroup.Items.FirstOrDefault(bg => bg.Item == br);
					if (item != null) bindingGroup.Items.Remove(item);
					br.IsRemoved = true;
				}
			}
			// A Reset, raised by Clear, brings no old items, so the binding group is emptied
			// wholesale and the rows' flags are not touched.
			if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				bindingGroup.Items.Clear();
			}
		}

		/// <summary>
		/// Every existing decision is reloaded by Oid into a fresh unit of work, so each row can be
		/// edited and saved on its own. The row keeps that unit of work, and SaveBatchRows commits
		/// it.
		/// </summary>
		private void AddExistingDecisionAsBatchRow(DecisionVersion dv)
		{
			UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
			DecisionVersion workingDV = SALVODbUtilities.LoadDecisionVersion(uow, dv.Oid);
			// A decision the user may not read is silently left out of the grid, and its new unit
			// of work is simply dropped.
			if(!Permissions.UserHasPermission(workingDV, PermissionActionEnum.Read))
			{
				return;
			}
			InventoryOptimiserBatchRow newRow = null;

			// Only inventory-optimiser decisions that are not deleted and not already shown,
			// matched by Oid, become rows. A duplicate add from Decisions therefore yields no
			// second row.
			if (workingDV is InventoryOptimiserDecision iod && iod.IsDeleted == false 
			                                                && BatchRows.All(b => b.DecisionVersion.Oid != iod.Oid))
			{
				newRow = new InventoryOptimiserBatchRow(iod, uow);
				newRow.Batch = SelectedBatch;
			}

			if(newRow != null)
			{
				newRow.IsLoaded = true;
				newRow.Batch = SelectedBatch;
				newRow.Validate();
				// This Add fires BatchRows_CollectionChanged, which re-derives the currency and
				// raises VisibleBatchRows before the binding item is added.
				BatchRows.Add(newRow);
				bindingGroup.Items.Add(new BindingGroupItem(newRow));
			}
			
		}

		/// <summary>
		/// Used for decisions not yet saved. Such a decision cannot be found by Oid in a fresh unit
		/// of work, so the row takes the decision's own Session as its unit of work. There is no
		/// permission or duplicate check here.
		/// </summary>
		public void AddNewDecisionAsBatchRow(DecisionVersion dv)
		{
			InventoryOptimiserBatchRow newRow = null;
			if (dv is InventoryOptimiserDecision iod && iod.IsDeleted == false)
			{
				newRow = new InventoryOptimiserBatchRow(iod , (UnitOfWork)iod.Session);
			}

			if(newRow != null)
			{
				newRow.IsLoaded = true;
				newRow.Batch = SelectedBatch;
				newRow.Validate();
				BatchRows.Add(newRow);
				bindingGroup.Items.Add(new BindingGroupItem(newRow));
			}
		}

		/// <summary>
		/// Mirrors changes to the batch's Decisions into the grid. An add creates a row, and a
		/// removal only flags the matching row and drops its binding item, leaving the row in
		/// BatchRows until SaveBatchRows.
		/// </summary>
		private void DecisionsInBatch_CollectionChanged(object sender, XPCollectionChangedEventArgs  e)
		{
			if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd)
			{
				if (e.ChangedObject is DecisionVersion dv)
				{
					// A positive Oid means the decision is saved and can be reloaded into its own
					// unit of work. Any other Oid is treated as a new decision still held in its
					// creating session.
					if (dv.Oid > 0)
					{
						AddExistingDecisionAsBatchRow(dv);
					}
					else
					{
						AddNewDecisionAsBatchRow(dv);
					}
				}
			}

			if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
			{
				if (e.ChangedObject is DecisionVersion dv)
				{
					// Matched by Oid. If no row matches, for example because the decision had no
					// read permission, the removal is ignored.
					InventoryOptimiserBatchRow br = BatchRows.FirstOrDefault(r => r.DecisionVersion.Oid == dv.Oid);
					if (br != null)
					{
						BindingGroupItem item = bindingGroup.Items.FirstOrDefault(bg => bg.Item == br);
						if (item != null) bindingGroup.Items.Remove(item);
						br.IsRemoved = true;
					}
				}
			}
		}



		/// <summary>
		/// The incoming columns are copied into a new collection, so later changes to the caller's
		/// collection do not reach the grid. The replacement raises a single property change.
		/// </summary>
		public void UpdateSelectedColumns (ObservableCollection<ColumnLayoutPattern> selectedColumnDefinitions)
        {
	        ColumnsToPresentToUser = new ObservableCollection<ColumnLayoutPattern>(selectedColumnDefinitions);
        }

        /// <summary>
        /// Only raises the count message. It does not read or change SelectedRows or the rows'
        /// IsSelected flags.
        /// </summary>
        public void SelectedChanged()
        {
	        OnPropertyChanged(nameof(SelectedCountMessage));
        }
		/// <summary>
		/// Points the key results view at the selected row's scenario and copies that decision's
		/// currency and unit labels into new defaults. KeyResultsVM, a
		/// ScenarioResultsCurrentAssetKeyResultsViewModel, is made in the constructor.
		/// </summary>
		private void SelectedBatchRowChanged ()
		{
			// This relies on KeyResultsVM being the concrete type set in the fullest constructor.
			ScenarioResultsCurrentAssetKeyResultsViewModel keyResultsVM = KeyResultsVM as ScenarioResultsCurrentAssetKeyResultsViewModel;
			if (SelectedBatchRow != null)
			{
				keyResultsVM.SelectedScenario = SelectedBatchRow.Scenario;

				// A new defaults object is built on every selection, so the labels of the
				// previously selected decision never carry over.
				ViewModelDefaults defaults = new ViewModelDefaults();
				defaults.CurrencySymbol = SelectedBatchRow.DecisionVersion.DefaultCurrencySymbol;
				defaults.DowntimeUnitSingularLabel = SelectedBatchRow.DecisionVersion.DowntimeUnitSingularLabel;
				defaults.CustomImpactLabel = SelectedBatchRow.DecisionVersion.DefaultCustomImpactTracking;
				defaults.CustomImpactUnitLabel = SelectedBatchRow.DecisionVersion.DefaultCustomImpactUnits;
				defaults.CustomImpactInUse = SelectedBatchRow.DecisionVersion.CustomImpactInUse;

				defaults.TimeUnitPluralLabel = SelectedBatchRow.InventoryOptimiserDecision.TimeUnitPluralLabel;
				defaults.TimeUnitSingularLabel = SelectedBatchRow.InventoryOptimiserDecision.TimeUnitSingularLabel;
				KeyResultsVM.Defaults = defaults;

				// HasData is set only on a selection here and is not reset when the selection is
				// cleared.
				SelectedRowChartVM.HasData = true;
			}
			else
			{
				keyResultsVM.SelectedScenario = null;
			}
			// Runs for a null selection too, so the row chart stays the selected chart and the
			// first call creates it.
			SelectedChart = SelectedRowChartVM;
		}

		/// <summary>
		/// The first row's currency symbol becomes the label unless any later row differs. For
		/// example, "$", "$" gives "$", while "$", "€" gives "" and clears MaxTotalExpenditure. An
		/// empty grid also gives "", which makes BatchIsSingleCurrency false.
		/// </summary>
		public void RefreshCurrency()
		{
			string symbol = "";
			bool isFirst = true;
			foreach (InventoryOptimiserBatchRow row in BatchRows)
			{
				if (isFirst)
				{
					isFirst = false;
					symbol = row.DecisionVersion.DefaultCurrencySymbol;
				}
				else if (symbol != row.DecisionVersion.DefaultCurrencySymbol)
				{
					symbol = "";
					MaxTotalExpenditure = null;
					break;
				}
			}
			BatchCurrencyLabel = symbol;
		}

        /// <summary>
        /// Shows the busy state before asking the main view model to open the decision editor at
        /// the given scenario.
        /// </summary>
        public void OpenDecision(DecisionVersion decisionVersion, Scenario scenario)
        {
	        UIHelper.SetBusyState();
	        MainVM.CreateNewDecisionEditorViewModel(decisionVersion, scenario, true);
        }

		protected DelegateCommand addNewRowCommand;

		public ICommand AddNewRowCommand
		{
			get
			{
				if (addNewRowCommand == null)
				{
					addNewRowCommand = new DelegateCommand ( AddNewRowExecute, AddNewRowCanExecute);
				}
				return addNewRowCommand;
			}
		}

		/// <summary>
		/// Checks the CreateDecision permission on the first asset group found, through a fresh
		/// unit of work each time the command's state is queried.
		/// </summary>
		public bool AddNewRowCanExecute()
		{
			using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
			{
				return Permissions.UserHasPermission(new XPCollection<AssetGroup>(uow).FirstOrDefault(), PermissionActionEnum.CreateDecision);
			}
		}

		/// <summary>
		/// Builds a new unsaved decision from the batch's defaults and adds it as a grid row only.
		/// SelectedBatch.Decisions is not changed here.
		/// </summary>
		private void AddNewRowExecute()
		{
			// This unit of work is not disposed, because the new decision lives in it.
			// AddNewDecisionAsBatchRow uses the decision's Session as the row's unit of work.
			UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
			EnterpriseDefaults defaults = new EnterpriseDefaults(uow, true);
			defaults.DefaultCurrencySymbol = SelectedBatch.DefaultCurrencySymbol;
			defaults.CustomImpactInUse = SelectedBatch.CustomImpactInUse;
			defaults.DefaultAssetDowntimeUnitEnum = SelectedBatch.DefaultAssetDowntimeUnitEnum;
			defaults.DefaultCustomImpactTracking = SelectedBatch.DefaultCustomImpactTracking;
			defaults.DefaultCustomImpactUnits = SelectedBatch.DefaultCustomImpactUnits;

			if(SelectedBatch.DefaultDowntimeRatesPlanned != null)
			{
				// The batch's downtime rates are cloned into the new unit of work, so the new
				// decision gets its own copy and does not share the batch's objects. Missing rates
				// become a new empty set.
				defaults.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(uow, SelectedBatch.DefaultDowntimeRatesPlanned, null);
			}
			else
			{
				defaults.DefaultDowntimeRatesPlanned = new DowntimeRates(uow);
			}

			if (SelectedBatch.DefaultDowntimeRatesUnplanned != null)
			{
				defaults.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(uow, SelectedBatch.DefaultDowntimeRatesUnplanned, null);
			}
			else
			{
				defaults.DefaultDowntimeRatesUnplanned = new DowntimeRates(uow);
			}

			defaults.PlanningHorizon = SelectedBatch.PlanningHorizon;

			DecisionVersion newDecisionVersion = null;

			OrganisationalObject assetGroup = null;
			XPCollection<AssetGroup> assetGroups = new XPCollection<AssetGroup>(uow);
			// The new decision is placed under the first asset group, the same group whose
			// permission AddNewRowCanExecute checks.
			assetGroup = assetGroups.FirstOrDefault();

				Decision inventoryOptimiserDecision =
					InventoryOptimiserBusiness.CreateNewInventoryOptimiserDecision(uow, assetGroup, null, defaults, null);
				inventoryOptimiserDecision.DecisionType = SelectedBatch.DecisionType;
                // Need to do this else get empty list of scenarios! So just make a new version of a new decision.
                // Another way is to save it, requires a commit, then refresh VM. But that's also slow.
                InventoryOptimiserBusiness.SetupNewDecisionVersion(inventoryOptimiserDecision.LatestVersion as InventoryOptimiserDecision);
				newDecisionVersion = inventoryOptimiserDecision.LatestVersion as InventoryOptimiserDecision;

			if(newDecisionVersion == null)
			{
				return;
			}

			// The first scenario becomes the selected one, so the row has a scenario to show and
			// edit.
			newDecisionVersion.SelectedScenario = newDecisionVersion.Scenarios[0] as Scenario;
			AddNewDecisionAsBatchRow(newDecisionVersion);
		}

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
        /// Needs at least one selected row and no load in progress.
        /// </summary>
        public bool RefreshGridCanExecute()
        {
	        return 
		        SelectedRows != null && SelectedRows.Count > 0 
		        && LoadDecisionsIsExecuting == false;
        }

		/// <summary>
		/// When all rows or none are selected, changes are saved and the whole batch is reloaded.
		/// Otherwise only the selected rows reload their decisions.
		/// </summary>
		public void RefreshGridExecute()
		{
            UpdateStarted = true;
			// For example, 5 rows with 5 selected triggers a full reload, while 5 rows with 2
			// selected reloads just those 2. RefreshGridCanExecute blocks the case with no
			// selection, so that case arises only from a direct call.
			if (SelectedRows.Count == BatchRows.Count || (SelectedRows.Count == 0 && BatchRows.Count > 0))
			{
				if (SaveDBChanges())
				{
					Uow = SALVODbUtilities.GetNewUnitOfWork();
					// This expects exactly one batch with that Oid. Assigning it runs the
					// SelectedBatch setter, which clears the selection and starts a new background
					// load.
					SelectedBatch = new XPQuery<InventoryOptimiserBatch>(Uow).Where(b => b.Oid == SelectedBatch.Oid).Single();
				}
			}
			else
			{
				foreach (var batch in SelectedRows)
				{
					// The row gets a fresh unit of work and reloads its decision from the
					// database. Unsaved edits held in the old unit of work are not carried over.
					batch.Uow = SALVODbUtilities.GetNewUnitOfWork();
					batch.InventoryOptimiserDecision = SALVODbUtilities.LoadDecisionVersion(batch.Uow, batch.InventoryOptimiserDecision.Oid) as InventoryOptimiserDecision;
					batch.PropertyChanged(nameof(InventoryOptimiserBatchRow.DecisionIsReadOnly));
				}
			}
			RefreshCurrency();
			OnPropertyChanged(nameof(BatchRows));
			OnPropertyChanged(nameof(VisibleBatchRows));
			UpdateStarted = false;
		}

        protected DelegateCommand removeSelectedCommand;

        public ICommand RemoveSelectedCommand
        {
	        get
	        {
		        if (removeSelectedCommand == null)
		        {
			        removeSelectedCommand = new DelegateCommand(RemoveSelectedExecute, RemoveSelectedCanExecute);
		        }
		        return removeSelectedCommand;
	        }
        }

        public bool RemoveSelectedCanExecute()
        {
	        return 
		        SelectedRows != null && SelectedRows.Count > 0
		        && LoadDecisionsIsExecuting == false;
        }

        /// <summary>
        /// Flags every selected row as removed and marks the batch changed. SaveBatchRows(false)
        /// then saves nothing, because every selected row is now flagged, but it takes the rows out
        /// of Decisions and BatchRows. The editor's save command persists the batch afterwards.
        /// </summary>
        public void RemoveSelectedExecute()
        {
	        UpdateStarted = true;
	        foreach (var batch in SelectedRows)
	        {
		        batch.IsRemoved = true;
	        }
            SelectedBatch.HasChanged = true;
            SaveBatchRows (false);
            BatchEditorViewModel.SaveBatchWrapperCommand.Execute(null);
	        UpdateStarted = false;
        }

        protected DelegateCommand openScenarioCommand;

        public ICommand OpenScenarioCommand
        {
	        get
	        {
		        if (openScenarioCommand == null)
		        {
			        openScenarioCommand = new DelegateCommand(OpenScenarioExecute, OpenScenarioCanExecute);
		        }
		        return openScenarioCommand;
	        }
        }

        /// <summary>
        /// Only saved decisions, with a positive Oid, can be opened.
        /// </summary>
        public bool OpenScenarioCanExecute()
        {
	        return SelectedBatchRow != null 
			        && SelectedBatchRow.DecisionVersion.Oid > 0;
        }

        private void OpenScenarioExecute()
        {
	        OpenDecision (SelectedBatchRow.DecisionVersion, SelectedBatchRow.Scenario);
        }
        
        protected DelegateCommand<InventoryOptimiserBatchRow> editDecisionCommand;
        
        public ICommand EditDecisionCommand
        {
	        get
	        {
		        if (editDecisionCommand == null)
		        {
			        editDecisionCommand = new DelegateCommand<InventoryOptimiserBatchRow>(EditDecisionExecute, EditDecisionCanExecute);
		        }
		        return editDecisionCommand;
	        }
        }

        /// <summary>
        /// The row is added to SelectedRows before opening, so a later refresh of the selection
        /// includes the decision that was edited.
        /// </summary>
        private void EditDecisionExecute (InventoryOptimiserBatchRow row)
        {
	        if (!SelectedRows.Contains(row))
	        SelectedRows.Add(row);
	        OpenDecision (row.DecisionVersion, row.Scenario);
        }

        private bool EditDecisionCanExecute (InventoryOptimiserBatchRow row)
        {
	        return row != null && row.DecisionVersion != null && row.Scenario != null;
        }


        /// <summary>
        /// Writes four header rows and then one line for each row whose IsSelected is set. The
        /// first three header rows hold the group header levels and the fourth holds the column
        /// names. Multi-part columns take 13 cells for a condition probability and 3 cells for an
        /// asset decision result.
        /// </summary>
        internal void ExportSelectedRowsToCSV(string fileFullPath)
        {
	        StreamWriter cwr = null;
	        try
	        {
		        cwr = new StreamWriter(fileFullPath);

		        //for csv, we only include grid columns, and flatten multi component columns eg summary, transitions, custom impact
		        List<ColumnLayoutPattern> columnsToBeExported = new List<ColumnLayoutPattern>();
		        ObservableCollection<ColumnChooserHeader> decisionColumns = new ObservableCollection<ColumnChooserHeader> ();
		        ObservableCollection<ColumnLayoutPattern> columnDefinitionsToAdapt = new ObservableCollection<ColumnLayoutPattern> ();
		        // Every decision column in the chooser tree is expanded into its layout patterns,
		        // whether or not it is shown in the grid.
		        BatchEditorViewModel.BatchColumnStoryboardAdaptor.BuildDecisionColumnChooserTree (decisionColumns);
		        foreach (ColumnChooserHeader cchItem in decisionColumns)
		        {
			        foreach (ColumnChooserItem cciBranch in cchItem.Items)
			        {
				        BatchEditorViewModel.BatchColumnStoryboardAdaptor.AddColumns(columnDefinitionsToAdapt, cciBranch.Identifier, Colors.White ,
					        Colors.White, Colors.White);
			        }
		        }

				// Image columns and columns with no binding path are skipped, because they have no
				// value to write.
				foreach (ColumnLayoutPattern ci in columnDefinitionsToAdapt)
		        {
			        if ((ci.ColumnDataType != ColumnDataType.Image) && (string.IsNullOrEmpty(ci.ColumnBindingPath) == false))
			        {
					        columnsToBeExported.Add(ci);
			        }
		        }
				// Then come the columns of every storyboard group, followed by every results
				// column, in that order. The header rows and data rows walk the same list, so they
				// stay aligned.
				foreach (List<ColumnLayoutPattern> group in BatchEditorViewModel.BatchColumnStoryboardAdaptor.StoryboardItemColumnMap.Values)
		        {
			        foreach (ColumnLayoutPattern ci in group)
			        {
				        if ((ci.ColumnDataType != ColumnDataType.Image) && (string.IsNullOrEmpty(ci.ColumnBindingPath) == false))
				        {
						        columnsToBeExported.Add(ci);
				        }
			        }
		        }

		        ObservableCollection<ColumnChooserHeader> resultColumns = new ObservableCollection<ColumnChooserHeader> ();
		        ObservableCollection<ColumnLayoutPattern> resultColumnDefinitionsToAdapt = new ObservableCollection<ColumnLayoutPattern> ();
		        BatchEditorViewModel.BatchColumnStoryboardAdaptor.BuildResultsColumnChooserTree (resultColumns);
		        foreach (ColumnChooserHeader cchItem in resultColumns)
		        {
			        foreach (ColumnChooserItem cciBranch in cchItem.Items)
			        {
				        BatchEditorViewModel.BatchColumnStoryboardAdaptor.AddColumns(resultColumnDefinitionsToAdapt, cciBranch.Identifier, Colors.White ,
					        Colors.White, Colors.White);
			        }
		        }

		        foreach (ColumnLayoutPattern ci in resultColumnDefinitionsToAdapt)
		        {
			        if ((ci.ColumnDataType != ColumnDataType.Image) && (string.IsNullOrEmpty(ci.ColumnBindingPath) == false))
			        {
				        columnsToBeExported.Add(ci);
			        }
		        }

		        // Each group header level is repeated across all cells of a multi-part column so
		        // the header width matches the data: 12 + 1 = 13 cells for a condition probability
		        // and 3 for an asset decision result.
		        bool isFirst = true;
		        foreach (ColumnLayoutPattern column in columnsToBeExported)
		        {
			        if (isFirst)
			        {
				        isFirst = false;
			        }
			        else
			        {
				        cwr.Write(",");
			        }

			        switch (column.ColumnDataType)
			        {
				        case ColumnDataType.ConditionProbability:
					        for (int i = 1; i <= 12; i++)
					        {
						        cwr.Write(GetCSVCellValue(column.GroupHeaderPattern.Level1DisplayName));
						        cwr.Write(",");
					        }

					        cwr.Write(GetCSVCellValue(column.GroupHeaderPattern.Level1DisplayName));
					        break;
				        case ColumnDataType.AssetDecisionResults:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level1DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level1DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level1DisplayName));
					        break;
				        default:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level1DisplayName));
					        break;
			        }

		        }

		        cwr.Write(cwr.NewLine);
		        isFirst = true;
		        foreach (ColumnLayoutPattern column in columnsToBeExported)
		        {
			        if (isFirst)
			        {
				        isFirst = false;
			        }
			        else
			        {
				        cwr.Write(",");
			        }
			        switch (column.ColumnDataType)
			        {
				        case ColumnDataType.ConditionProbability:
					        for (int i = 1; i <= 12; i++)
					        {
						        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
						        cwr.Write(",");
					        }

					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
					        break;
				        case ColumnDataType.AssetDecisionResults:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
					        break;
				        default:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level2DisplayName));
					        break;
			        }
		        }

		        cwr.Write(cwr.NewLine);
		        isFirst = true;
		        foreach (ColumnLayoutPattern column in columnsToBeExported)
		        {
			        if (isFirst)
			        {
				        isFirst = false;
			        }
			        else
			        {
				        cwr.Write(",");
			        }
			        switch (column.ColumnDataType)
			        {
				        case ColumnDataType.ConditionProbability:
					        for (int i = 1; i <= 12; i++)
					        {
						        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
						        cwr.Write(",");
					        }

					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
					        break;
				        case ColumnDataType.AssetDecisionResults:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
					        cwr.Write(",");
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
					        break;
				        default:
					        cwr.Write(GetCSVCellValue (column.GroupHeaderPattern.Level3DisplayName));
					        break;
			        }
		        }

		        cwr.Write(cwr.NewLine);
		        isFirst = true;
		        foreach (ColumnLayoutPattern column in columnsToBeExported)
		        {
			        if (isFirst)
			        {
				        isFirst = false;
			        }
			        else
			        {
				        cwr.Write(",");
			        }
			        // The fourth row names each cell. A condition probability gives one type cell
			        // plus four cells for each of three conditions (the condition, then Min,
			        // Likely and Max), 1 + 3 × 4 = 13 in all.
			        switch (column.ColumnDataType)
			        {
				        case ColumnDataType.ConditionProbability:
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Type")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}1"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue ($"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}1 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}1 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}1 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}2"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue ($"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}2 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}2 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}2 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}3"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue ($"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}3 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}3 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition")}3 {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max")}"));

					        break;
				        case ColumnDataType.AssetDecisionResults:
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely")}"));
					        cwr.Write(",");
					        cwr.Write (GetCSVCellValue( $"{TranslationManager.GetTranslation(column.ColumnName)} {TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max")}"));
					        break;
				        default:
					        cwr.Write (GetCSVCellValue( TranslationManager.GetTranslation( column.ColumnName)));
					        break;
			        }
		        }

		        // The export follows each row's IsSelected flag, not SelectedRows. Rows flagged
		        // IsRemoved but still in BatchRows are written if that flag is set.
		        foreach (InventoryOptimiserBatchRow row in BatchRows)
		        {
			        if (row.IsSelected)
			        {
				        isFirst = true;
				        cwr.Write(cwr.NewLine);
						foreach (ColumnLayoutPattern column in columnsToBeExported)
						{
							if (isFirst)
							{
								isFirst = false;
							}
							else
							{
								cwr.Write (",");
							}
							switch (column.ColumnDataType)
							{

								case ColumnDataType.EnumDataType:
									// Enum values are written as their localised description, and
									// a non-enum value gives an empty cell.
									object rawValue = GetValueFromObject (row, column.ColumnBindingPath);
									if (rawValue is Enum @v)
									{
										cwr.Write (GetCSVCellValue (EnumUtils.GetDescriptionLocalised (@v)));
									}
									else
									{
										cwr.Write (string.Empty);
									}
									break;
								case ColumnDataType.ConditionProbability:
									// This property path returns text that already holds 13
									// comma-separated cells, so it is written without quoting. An
									// empty result becomes twelve commas, which is 13 empty cells,
									// keeping later columns aligned.
									string valueArray0 = (GetValueFromObject (row, column.ColumnBindingPath + ".GetAsCSV13Cols")).ToString ();
									if(String.IsNullOrEmpty(valueArray0))
									{
										valueArray0 = ",,,,,,,,,,,,";
									}
									cwr.Write (valueArray0);

									break;
								case ColumnDataType.AssetDecisionResults:
									string valueArray1 = (GetValueFromObject (row, column.ColumnBindingPath + ".GetAsCSV3Cols")).ToString ();
									if(String.IsNullOrEmpty(valueArray1))
									{
										valueArray1 = ",,";
									}
									cwr.Write (valueArray1);

									break;
								case ColumnDataType.ObjectDataType:
									// Object columns are written through the object's DisplayName.
									// A path that resolves to null gives string.Empty, so the cell
									// is empty.
									cwr.Write (GetCSVCellValue ((GetValueFromObject (row, column.ColumnBindingPath + ".DisplayName")).ToString ()));
									break;
								default:
									cwr.Write (GetCSVCellValue ((GetValueFromObject (row, column.ColumnBindingPath)).ToString ()));
									break;
							}
				        }
						cwr.Flush ();
			        }
		        }

                
	        }
	        finally
	        {
		        // The writer is always flushed and closed, even after a failure, and any error
		        // while closing is swallowed.
		        if (cwr != null)
		        {
			        try
			        {
				        cwr.Flush();
				        cwr.Close();
				        cwr.Dispose();
			        }
			        catch (Exception) { }
		        }
	        }
        }

		/// <summary>
		/// Resolves a dot-separated property path by reflection, for example
		/// "Scenarios[2].DisplayName". An indexed segment looks up the property and then steps into
		/// element 2, and DisplayName is then read from that element. A null or out-of-range step
		/// ends the walk and yields string.Empty rather than null.
		/// </summary>
		private object GetValueFromObject(object obj, string propertyPath)
		{
			Type type = obj.GetType();
			string[] subBases = propertyPath.Split(new char[] { '.' });

			object subObj = obj;
			foreach (string s in subBases)
			{
				string s2 = s;
				// A segment ending in "]" is split on "[". The first part names the property, and
				// each later part is an index, so "A[0][1]" indexes twice.
				if (s2.EndsWith("]"))
				{
					string[] bits = s2.Split(new char[]{'['});
					
					bool first = true;
					foreach (string s3 in bits)
					{
						int itemIndex = -1;
						if (first)
						{
							first = false;
							s2 = s3;
							subObj = type.GetProperty(s2).GetValue(subObj);
							if (subObj == null)
							{
								type = null;
								break;
							}
							type = subObj.GetType();
						}
						else
						{
							// An out-of-range index on an IList stops the walk with no value. For
							// example, index 3 on a 2-item list yields string.Empty.
							itemIndex = int.Parse(s3.TrimEnd(new char[]{']'}));
							if (itemIndex > -1)
							{

								IList list = subObj as IList;
								if (list != null)
								{
									s2 = String.Empty;
									if (list.Count > itemIndex)
									{
										subObj = (subObj as IList)[itemIndex];
										type = subObj.GetType();
									}
									else
									{
										subObj = null;
										type = null;
										break;
									}
								}
								else
								{
									// When the object is not an IList, the first indexed property
									// found is called with the index.
									if (subObj != null)
									{
										foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
										{
											if (prop.GetIndexParameters().Length > 0)
											{
												subObj = prop.GetValue(subObj,new object[]{itemIndex});
												if (subObj == null)
												{
													break;
												}

												type = subObj.GetType();
												break;

											}
										}
									}

								}

							}
						}
					}
					if (subObj == null)
					{
						break;
					}
				}
				else
				{
					// A type left null by an earlier bracket step ends the walk here.
					if (type != null)
					{
						object newObj = type.GetProperty(s2).GetValue(subObj);
						IList list = newObj as IList;
						if (list != null)
						{
							// A plain segment that lands on a list steps into its first element;
							// an empty list gives no value.
							if (list.Count == 0)
							{
								subObj = null;
								break;
							}
							subObj = (newObj as IList)[0];
							type = subObj.GetType();

						}
						else
						{
							if (newObj != null)
							{
								type = newObj.GetType();
								subObj = newObj;

							}
							else
							{
								subObj = null;
								break;
							}
						}
					}
					else
					{
						subObj = null;
						break;
					}
				}
			}
			// string.Empty is returned in place of null so callers can call ToString on the
			// result.
			if (subObj == null)
			{
				return string.Empty;
			}
			return subObj;
		}

		/// <summary>
		/// Wraps a value in double quotes when it holds a quote or a comma, writing each inner
		/// quote with a preceding backslash. For example, a,b becomes "a,b", and say "hi" becomes
		/// "say \"hi\"". Other values pass through unchanged.
		/// </summary>
		private string GetCSVCellValue(string raw)
		{
			if ((raw.Contains('"')) || (raw.Contains(',')))
			{
				return $"\"{raw.Replace( "\"","\\\"")}\"";
            }

			return raw;
		}
		
		
		#region Load Decisions in background

		/// <summary>
		/// Created on first read. Its CancelIfRequested flag is also checked by the synchronous
		/// LoadBatchRows.
		/// </summary>
		protected AsynchronousCommand loadDecisionsCommandAsync;
		public AsynchronousCommand LoadDecisionsCommandAsync
		{
			get
			{
				if (loadDecisionsCommandAsync == null)
				{
					loadDecisionsCommandAsync = new AsynchronousCommand(LoadDecisionsCommandAsyncExecute, LoadDecisionsCommandAsyncCanExecute);
				}
				return loadDecisionsCommandAsync;
			}
		}

		/// <summary>
		/// Blocks a second load while one is running.
		/// </summary>
		public bool LoadDecisionsCommandAsyncCanExecute()
		{
			return !LoadDecisionsIsExecuting;
		}

		/// <summary>
		/// Loads every decision in the oid snapshot through its own unit of work, which serves only
		/// the query. Rows are added one at a time with progress reports, cancellation is checked
		/// before each row, and the currency is re-derived at the end.
		/// </summary>
		private void LoadDecisionsCommandAsyncExecute()
		{
			using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
			{
				try
				{
					LoadDecisionsIsExecuting = true;
					int numLoaded = 0;
					int numToLoad = decisionIndex.Count;
					// An initial report of 0 loaded is sent before the loop. When the batch has no
					// decisions this report already counts as complete.
					LoadDecisionsCommandAsync.ReportProgress(() => LoadDecisionsCommandAsyncProgress(numToLoad, numLoaded));
					foreach (InventoryOptimiserDecision iod in decisionIndex.Join(new XPQuery<InventoryOptimiserDecision>(uow), oid => oid, d => d.Oid, (oid, d) => d))
					{
						// Once at least one decision has matched, the batch's decision type is
						// locked in the editor header.
						if(numLoaded == 0 && BatchEditorViewModel != null)
						{
							BatchEditorViewModel.StoryboardAdaptor.HeaderVM.DecisionTypeIsEditable = false;
						}
						if (LoadDecisionsCommandAsync.CancelIfRequested())
							return;

						AddExistingDecisionAsBatchRow(iod);
						numLoaded++;

						LoadDecisionsCommandAsync.ReportProgress(() => LoadDecisionsCommandAsyncProgress(numToLoad, numLoaded));
					}
					RefreshCurrency();
				}
				finally
				{
					LoadDecisionsIsExecuting = false;
					OnPropertyChanged(nameof(SelectedCountMessage));
				}
			}
		} 
		/// <summary>
		/// Copies the counts to the progress bindings. For example, 3 of 10 shows the n-of-m text,
		/// and 10 of 10 shows the completion text and ends the executing state.
		/// </summary>
		private void LoadDecisionsCommandAsyncProgress (int numToLoad, int numLoaded)
		{
			LoadProgressMax = numToLoad;
			LoadProgress = numLoaded;
			// This ends the executing state as soon as the counts match, before the loader's
			// finally block also clears it.
			if (numLoaded == numToLoad)
			{
				StatusMessage = TranslationManager.GetTranslation("InventoryOptimiser.BatchGrid.Loading.LoadComplete");
				LoadDecisionsIsExecuting = false;
				OnPropertyChanged(nameof(SelectedCountMessage));
			}
			else
			{
				StatusMessage = TranslationManager.GetTranslation("InventoryOptimiser.BatchGrid.Loading.LoadNOfM"
					,numToLoad, numLoaded);
			}
		}

		private bool loadDecisionsIsExecuting;
		/// <summary>
		/// Gates the refresh, remove and load commands and switches SelectedCountMessage to the
		/// loading text while set.
		/// </summary>
		public bool LoadDecisionsIsExecuting
		{
			get { return loadDecisionsIsExecuting; }
			set
			{
				loadDecisionsIsExecuting = value;
				OnPropertyChanged("LoadDecisionsIsExecuting");
			}
		}

		private int loadProgressMax;
		/// <summary>
		/// The progress maximum is the total number of oids in the snapshot, and LoadProgress
		/// counts the decisions loaded so far.
		/// </summary>
		public int LoadProgressMax
		{
			get { return loadProgressMax; }
			set
			{
				loadProgressMax = value;
				OnPropertyChanged("LoadProgressMax");
			}
		}

		private int loadProgress;
		public int LoadProgress
		{
			get { return loadProgress; }
			set
			{
				loadProgress = value;
				OnPropertyChanged("LoadProgress");
			}
		}

        #endregion
    }
}
