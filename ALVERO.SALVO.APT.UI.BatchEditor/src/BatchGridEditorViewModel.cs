/*
 * Drives a grid that shows one editable row per decision in a selected batch, with a results panel
 * and charts for the row the user picks. Setting SelectedBatch picks a key-results view model for
 * the batch's module type. It then reloads each decision in the batch into a fresh unit of work
 * and wraps it in a module-specific row, which is also added to the inherited binding group. A
 * handler on the batch's Decisions collection keeps rows in step as decisions come and go, and
 * SaveBatchRows commits each chosen row through its own unit of work. For project batches, rows
 * can be ranked and drawn in a criterion chart and a cumulative cost chart, and selected rows can
 * be written to a CSV file whose cells are read by walking property paths with reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using System.IO;


namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Uow, Defaults and bindingGroup are inherited from StoryBoardViewModel. Each add path in this
    /// class puts a row in BatchRows and a matching BindingGroupItem in bindingGroup, and each
    /// remove path drops both, so the two lists stay matched one to one.
    /// </summary>
    public class BatchGridEditorViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        /// <summary>
        /// A unit of work of its own, opened when the view model is constructed and kept apart from
        /// the base Uow and from the per-row units of work.
        /// </summary>
        public UnitOfWork uowLibraryControl = SALVODbUtilities.GetNewUnitOfWork();

        #region Member variables

        /// <summary>
        /// The main window's view model. OpenDecision hands decisions to it so that they open in a
        /// full decision editor.
        /// </summary>
        private IMainViewModel mainVM;

        /// <summary>
        /// Backing fields for the three charts. Each stays null until its property is first read,
        /// and the property then creates the chart and registers it in Charts.
        /// </summary>
        private ChartViewModel selectedRowChartVM;
        private ChartViewModel changeEvaluatorCriterionChartVM;
        private ChartViewModel changeEvaluatorCumulativeChartVM;

        #endregion

        /// <summary>
        /// Order matters here: the batch is set before the collection handler is attached, because
        /// the SelectedBatch setter is what creates BatchRows. Each row works through its own unit
        /// of work rather than the one passed to the base class.
        /// </summary>
        public BatchGridEditorViewModel (ViewModelDefaults defaults, UnitOfWork uow, UnitOfWork uowRows, StoryboardPageInstance pageInstance, Batch batch, IMainViewModel mainVM,BatchEditorViewModel batchEditorViewModel)
            : base(defaults, uow, pageInstance)
        {
            base.Uow.ObjectChanged += new ObjectChangeEventHandler(Uow_ObjectChanged);
            // The batch must not be null. Only a non-null batch makes the setter build BatchRows,
            // which the constructor subscribes to next. No code that the setter runs in this class
            // reads BatchEditorViewModel, so assigning that property afterwards is enough.
            SelectedBatch = batch;
            ColumnsToPresentToUser = new ObservableCollection<ColumnLayoutPattern>();
            this.mainVM = mainVM;
            BatchEditorViewModel = batchEditorViewModel;
            // Subscribes to the BatchRows collection that SelectedBatch created above, so the
            // order of these two lines matters. A later change that replaces BatchRows moves this
            // handler to the new collection.
            BatchRows.CollectionChanged += new NotifyCollectionChangedEventHandler(BatchRows_CollectionChanged);
            // Runs validation over the binding group once every loaded row has its binding item in
            // place.
            bindingGroup.Validate();
        }

        /// <summary>
        /// The body is empty, so changes raised by the base unit of work do not touch the grid.
        /// Rows are driven by the batch's Decisions collection instead.
        /// </summary>
        private void Uow_ObjectChanged(object sender, ObjectChangeEventArgs e)
        {
        }

        /// <summary>
        /// Replaces KeyResultsVM with the key-results view model that matches the batch's module
        /// type, each one built on the base Defaults and Uow. SelectedBatchRowChanged casts
        /// KeyResultsVM back to that same type with as, so this must run for the current batch
        /// before any row is selected. With no batch, nothing changes and no notification is
        /// raised.
        /// </summary>
        public void UpdateModule()
        {
            if (SelectedBatch != null)
            {
                // A module type other than these four keeps whatever KeyResultsVM was set before.
                switch (SelectedBatch.ModuleType)
                {
                    case ModuleTypeEnum.Lifespan:
                        KeyResultsVM = new ScenarioResultsCurrentAssetKeyResultsViewModel(Defaults, Uow, null, null);
                        break;
                    case ModuleTypeEnum.Maintenance:
                        KeyResultsVM = new MaintenanceKeyResultsViewModel(Defaults, Uow, null, null);
                        break;
                    case ModuleTypeEnum.Inspection:
                        KeyResultsVM = new InspectionKeyResultsViewModel(Defaults, Uow, null, null);
                        break;
                    case ModuleTypeEnum.Project:
                        KeyResultsVM = new ChangeEvaluatorKeyResultsViewModel(Defaults, Uow, null, null);
                        break;
                }
                // Raised even when no case matched, so bindings re-read the property whenever a
                // batch is set.
                OnPropertyChanged("KeyResultsVM");
            }
        }

        /// <summary>
        /// Commits rows one at a time. With saveAll false, only rows whose IsSelected is true are
        /// committed, and the rest keep their pending changes in their own units of work for a
        /// later call. Before each commit the decision's parent is fixed in three steps whose order
        /// matters: attach an orphan, move the parent into the row's session, then make sure
        /// Members lists the decision.
        /// </summary>
        public void SaveBatchRows(bool saveAll)
        {
            foreach (BatchRow row in BatchRows)
            {
                if (saveAll || row.IsSelected)
                {
                    // A decision with no parent is attached to the first OrganisationalObject in
                    // the row's own unit of work before it is saved.
                    if (row.DecisionVersion != null && row.DecisionVersion.Decision != null && row.DecisionVersion.Decision.Parent == null)
                    {
                        // The query must find at least one OrganisationalObject, because unit is
                        // used below without a null check.
                        var unit = row.Uow.Query<OrganisationalObject>().FirstOrDefault();
                        row.DecisionVersion.Decision.Parent = unit;
                        // Members is filled here as well as Parent, so the membership check
                        // further down finds the decision already present and does not add it a
                        // second time.
                        unit.Members.Add(row.DecisionVersion.Decision);
                    }


                    // Parent must belong to the same session as the row. If it does not, it is
                    // reloaded by Oid from row.Uow so that CommitChanges does not mix objects from
                    // two units of work.
                    if (row.DecisionVersion != null && row.DecisionVersion.Decision != null &&
                        row.DecisionVersion.Decision.Parent != null &&
                        row.DecisionVersion.Decision.Parent.Session != row.Uow)
                    {
                        // First expects an object with the parent's Oid to be found through
                        // row.Uow. If none is found, First throws, and this row and every row
                        // after it in the loop are not committed.
                        var unit2 = row.Uow.Query<OrganisationalObject>()
                                       .First(o => o.Oid == row.DecisionVersion.Decision.Parent.Oid);
                        row.DecisionVersion.Decision.Parent = unit2;
                    }


                    // Parent.Members must contain the decision. This covers a parent that was just
                    // swapped for its copy from row.Uow, whose Members list may not yet hold it.
                    if (row.DecisionVersion != null && row.DecisionVersion.Decision != null &&
                        row.DecisionVersion.Decision.Parent != null &&
                        (!row.DecisionVersion.Decision.Parent.Members.Contains(row.DecisionVersion.Decision)))
                    {
                        row.DecisionVersion.Decision.Parent.Members.Add(row.DecisionVersion.Decision);
                    }

                    // Each row has its own unit of work, so every committed row saves on its own.
                    // If one row fails, the rows before it stay saved.
                    row.Uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Keeps derived state in step with BatchRows. Add and Remove are the only actions handled,
        /// and a Reset, Replace or Move does nothing here. The constructor attaches this handler,
        /// and the BatchRows setter moves it to each new list.
        /// </summary>
        private void BatchRows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //the add methods put new rows in the Binding Group; removed ones are dropped here
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // A new row can bring a different currency symbol. For example, rows in $ plus a
                // new row in € make RefreshCurrency clear the label and MaxTotalExpenditure.
                RefreshCurrency();
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (BatchRow br in e.OldItems)
                {
                    //find the now removed BatchRow in the Binding Group
                    BindingGroupItem item = bindingGroup.Items.FirstOrDefault(bg => bg.Item == br);
                    // The item is matched by reference to the row object, so a row that has no
                    // binding item is passed over.
                    if (item != null)
                    {
                        bindingGroup.Items.Remove(item);
                    }
                }
            }
        }

        #region Properties


        //view Model (row = BatchGridRow, Column = StoryboardColumnDefinition), view (binds to GridCell)

        public IMainViewModel MainVM
        {
            get { return mainVM; }
            set { mainVM = value; }
        }

        /// <summary>
        /// The parent batch editor. It has to be set before any chart property is read or
        /// SelectedChart changes, because those call RefreshAvailableCharts and PageChanged on it.
        /// The CSV export also takes its column adaptor from here.
        /// </summary>
        public BatchEditorViewModel BatchEditorViewModel { get; set; }

        /// <summary>
        /// Set only by UpdateModule. SelectedBatchRowChanged gives it a fresh Defaults object for
        /// each row it shows.
        /// </summary>
        public StoryBoardViewModel KeyResultsVM { get; set; }

        /// <summary>
        /// Used for the picked row's results, whatever the module type. RefreshChartData matches
        /// only "Criterion" and "Cumulative", so this chart is redrawn through
        /// SelectedBatchRowChanged and never there.
        /// </summary>
        private ChartViewModel SelectedRowChartVM
        {
            get
            {
                // Charts are created only when first read. Creating one adds it to Charts and
                // tells the parent editor to refresh its chart list.
                if (selectedRowChartVM == null)
                {
                    selectedRowChartVM = new ChartViewModel("Row");
                    Charts.Add(selectedRowChartVM);
                    BatchEditorViewModel.RefreshAvailableCharts();

                }
                return selectedRowChartVM;
            }
            // The setter only stores the value. If null is stored, the next read creates another
            // chart and adds it to Charts as a new entry.
            set
            {
                if (value != selectedRowChartVM)
                {
                    selectedRowChartVM = value;
                }
            }
        }

        /// <summary>
        /// Holds the ranked bar chart built by RefreshChangeEvaluatorCriterionChart. The string it
        /// is created with is the same one RefreshChartData switches on, so the chart can be
        /// rebuilt after a later ranking.
        /// </summary>
        ChartViewModel ChangeEvaluatorCriterionChartVM
        {
            get
            {
                if (this.changeEvaluatorCriterionChartVM == null)
                {
                    this.changeEvaluatorCriterionChartVM = new ChartViewModel("Criterion");
                    Charts.Add(this.changeEvaluatorCriterionChartVM);
                    BatchEditorViewModel.RefreshAvailableCharts();

                }
                return this.changeEvaluatorCriterionChartVM;
            }
            set
            {
                if (value != changeEvaluatorCriterionChartVM)
                {
                    this.changeEvaluatorCriterionChartVM = value;
                }
            }

        }

        /// <summary>
        /// Holds the stacked cumulative cost chart built by RefreshChangeEvaluatorCumulativeChart.
        /// As with the criterion chart, its name matches a case in RefreshChartData.
        /// </summary>
        ChartViewModel ChangeEvaluatorCumulativeChartVM
        {
            get
            {
                if (this.changeEvaluatorCumulativeChartVM == null)
                {
                    this.changeEvaluatorCumulativeChartVM = new ChartViewModel("Cumulative");
                    Charts.Add(this.changeEvaluatorCumulativeChartVM);
                    BatchEditorViewModel.RefreshAvailableCharts();

                }

                return this.changeEvaluatorCumulativeChartVM;
            }
            set
            {
                if (value != changeEvaluatorCumulativeChartVM)
                {
                    this.changeEvaluatorCumulativeChartVM = value;
                }
            }

        }

        private Batch selectedBatch;
        /// <summary>
        /// Setting a different batch rebuilds all grid state from it: the key-results view model,
        /// the row list with its binding items, and the currency label. Setting null only stores
        /// the value and notifies, and the old rows stay in place.
        /// </summary>
        public Batch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                if (value != selectedBatch)
                {
                    selectedBatch = value;

                    if (value != null)
                    {
                        UpdateModule();

                        // Replaces the row list and rebuilds it from the new batch. This runs
                        // after UpdateModule, so KeyResultsVM already matches the batch's module
                        // type.
                        BatchRows = new ObservableCollection<BatchRow>();
                        // Rows come from the batch's Decisions collection. A decision that fails
                        // the permission, type, deleted or duplicate checks in
                        // AddExistingDecisionAsBatchRow gets no row, so BatchRows can hold fewer
                        // entries than Decisions.
                        foreach (var decision in SelectedBatch.Decisions)
                        {
                            AddExistingDecisionAsBatchRow(decision);
                        }

                        // For the first batch, the new list has no handler yet, so the adds above
                        // do not refresh the currency and this call does it. For later batches,
                        // the BatchRows setter has already moved the handler, so each add
                        // refreshed it and this call gives the same result again.
                        RefreshCurrency();

                        // The handler is attached each time a different batch is set, and no
                        // handler is removed from the previous batch.
                        SelectedBatch.Decisions.CollectionChanged += new XPCollectionChangedEventHandler(DecisionsInBatch_CollectionChanged);
                    }
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }

        /// <summary>
        /// Adds a grid row for a decision that already belongs to the batch. Nothing is added if
        /// the user may not read the decision, its type differs from the batch's module, it is
        /// marked deleted, or a row with its Oid already exists. In those cases no row takes the
        /// unit of work created below.
        /// </summary>
        private void AddExistingDecisionAsBatchRow(DecisionVersion dv)
        {
            // Each existing decision is reloaded into a new unit of work of its own. This keeps
            // row edits apart from the batch session until the row is saved.
            UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
            // Loaded by Oid from the new unit of work, so the checks and the row use this
            // session's object rather than the one the batch holds.
            DecisionVersion clonedDV = SALVODbUtilities.LoadDecisionVersion(uow, dv.Oid);

            //check we have permission to view this one
            if (!Permissions.UserHasPermission(clonedDV, PermissionActionEnum.Read))
            {
                // A decision the user may not read is left out of the grid silently, with no
                // message.
                return;
            }


            BatchRow br = null;
            // The four cases differ only in the decision type they cast to and the row class they
            // build. A decision whose type does not match the module, or a module type with no
            // case, leaves br null.
            switch (SelectedBatch.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    LifespanDecision ld = clonedDV as LifespanDecision;
                    if (ld != null)
                    {
                        //check we've not added already
                        if (!ld.IsDeleted)
                        {
                            // Skips a decision whose Oid is already shown, so the same decision
                            // never gets two rows.
                            if (BatchRows.All(b => b.DecisionVersion.Oid != ld.Oid))
                            {


                                // The row is given the same unit of work that loaded the decision,
                                // and SaveBatchRows later commits through it.
                                br = new LifespanBatchRow(ld, uow);
                            }
                        }
                    }
                    break;
                case ModuleTypeEnum.Maintenance:
                    MaintenanceDecision md = clonedDV as MaintenanceDecision;
                    if (md != null)
                    {
                        //check we've not added already
                        if (!md.IsDeleted)
                        {
                            // All on an empty BatchRows returns true, so the first row always
                            // passes this check. With rows for Oids 5 and 7, a decision with Oid 7
                            // fails it and is skipped.
                            if (BatchRows.All(b => b.DecisionVersion.Oid != md.Oid))
                            {

                                br = new MaintenanceBatchRow(md, uow);
                            }
                        }
                    }
                    break;
                case ModuleTypeEnum.Inspection:
                    InspectionDecision id = clonedDV as InspectionDecision;
                    if (id != null)
                    {
                        //check we've not added already
                        if (!id.IsDeleted)
                        {
                            if (BatchRows.All(b => b.DecisionVersion.Oid != id.Oid))
                            {


                                br = new InspectionBatchRow(id, uow);
                            }
                        }
                    }
                    break;
                case ModuleTypeEnum.Project:
                    ChangeEvaluatorDecision pd = clonedDV as ChangeEvaluatorDecision;
                    if (pd != null)
                    {
                        //check we've not added already
                        if (!pd.IsDeleted)
                        {
                            if (BatchRows.All(b => b.DecisionVersion.Oid != pd.Oid))
                            {
                                br = new ChangeEvaluatorBatchRow(pd, uow);
                            }
                        }
                    }
                    break;

            }
            // The row goes into BatchRows before its binding item is added. When the collection
            // handler is attached, the Add event refreshes the currency, and a later Remove finds
            // this binding item to drop.
            if (br != null)
            {
                br.IsLoaded = true;
                BatchRows.Add(br);
                bindingGroup.Items.Add(new BindingGroupItem(br, true, false));
            }
        }

        /// <summary>
        /// Adds a row for a decision just created by AddNewRowExecute. Unlike
        /// AddExistingDecisionAsBatchRow, it checks neither read permission nor duplicate Oids, and
        /// it does not add the decision to the batch's Decisions collection.
        /// </summary>
        private void AddNewDecisionAsBatchRow(DecisionVersion dv)
        {
            BatchRow br = null;


            // Each case casts the decision's session to UnitOfWork. This holds because
            // AddNewRowExecute creates the decision in a UnitOfWork, and a decision from any other
            // kind of session would make the cast throw.
            switch (SelectedBatch.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    LifespanDecision ld = dv as LifespanDecision;
                    if (ld != null)
                    {
                        if (!ld.IsDeleted)
                        {
                            // A new decision keeps the unit of work it was created in, with no
                            // reload. It has not been saved yet, so it has no stored Oid to reload
                            // by.
                            br = new LifespanBatchRow(ld, (UnitOfWork)ld.Session);
                        }
                    }
                    break;
                case ModuleTypeEnum.Maintenance:
                    MaintenanceDecision md = dv as MaintenanceDecision;
                    if (md != null)
                    {
                        if (!md.IsDeleted)
                        {
                            br = new MaintenanceBatchRow(md, (UnitOfWork)md.Session);
                        }
                    }
                    break;
                case ModuleTypeEnum.Inspection:
                    InspectionDecision id = dv as InspectionDecision;
                    if (id != null)
                    {
                        if (!id.IsDeleted)
                        {
                            br = new InspectionBatchRow(id, (UnitOfWork)id.Session);
                        }
                    }
                    break;
                case ModuleTypeEnum.Project:
                    ChangeEvaluatorDecision pd = dv as ChangeEvaluatorDecision;
                    if (pd != null)
                    {
                        if (!pd.IsDeleted)
                        {
                            br = new ChangeEvaluatorBatchRow(pd, (UnitOfWork)pd.Session);
                        }
                    }
                    break;

            }
            // Same order as the existing-decision path: the row goes into the list first and its
            // binding item second.
            if (br != null)
            {
                br.IsLoaded = true;
                BatchRows.Add(br);
                bindingGroup.Items.Add(new BindingGroupItem(br, true, false));
            }
        }

        /// <summary>
        /// Runs when the batch's Decisions collection changes, for example through
        /// DeleteDecisionExecute. Only AfterAdd and AfterRemove are acted on, and a changed object
        /// that is not a DecisionVersion is ignored.
        /// </summary>
        private void DecisionsInBatch_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            //need to keep the corresponding BatchGridRows in sync
            DecisionVersion dv = e.ChangedObject as DecisionVersion;
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd)
            {
                if (dv != null)
                {
                    // Batch.Decisions is the source of truth. Adding to it adds a grid row through
                    // this handler, and removing from it drops the row below.
                    AddExistingDecisionAsBatchRow(dv);
                }
            }
            if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
            {
                if (dv != null)
                {
                    //its tricky to removing a row because decision is already removed (bound to d/collection)
                    //need to do the following:
                    //1. remove the row from the Batch Row collection
                    //2. Find the corresponding Binding Group item
                    //3. remove it from the Binding Group,
                    //note that step 1 will result in CollectionChanged being fired - but because there's not a Binding Group item there - it just no ops

                    BatchRow row = this.BatchRows.FirstOrDefault(r => r.DecisionVersion.Oid == dv.Oid);
                    // Rows are matched by Oid rather than by reference, because each row's
                    // DecisionVersion was loaded through that row's own unit of work. If no row
                    // matches, for example a decision that was filtered out on load, nothing is
                    // removed.
                    if (row != null)
                    {
                        BindingGroupItem item = this.bindingGroup.Items.FirstOrDefault(bg => bg.Item == row);
                        if (item != null)
                        {
                            this.bindingGroup.Items.Remove(item);
                        }
                        // The binding group item is removed first. By the time BatchRows.Remove
                        // fires its own Remove handler, no item is left to find, so that handler
                        // does nothing.
                        this.BatchRows.Remove(row);
                    }
                }
            }
        }


        private ObservableCollection<BatchRow> batchRows;
        /// <summary>
        /// Every replacement notifies the view and recomputes the currency label from the new rows.
        /// </summary>
        public ObservableCollection<BatchRow> BatchRows
        {
            get { return batchRows; }
            set
            {
                if (value != batchRows)
                {
                    // A replaced row list hands its change tracking to the new one, and its rows'
                    // binding items are dropped with it.
                    if (batchRows != null && value != null)
                    {
                        // The handler moves only when both lists exist. On the first assignment,
                        // made from the SelectedBatch setter during construction, the old list is
                        // null and the constructor attaches the handler itself.
                        batchRows.CollectionChanged -= BatchRows_CollectionChanged;
                        value.CollectionChanged += BatchRows_CollectionChanged;
                        // Cleared so that the new list starts with no binding items. The rows
                        // added next bring their own.
                        bindingGroup.Items.Clear();
                    }
                    batchRows = value;
                    OnPropertyChanged("BatchRows");
                    RefreshCurrency();
                }
            }
        }


        private ObservableCollection<ColumnLayoutPattern> columnsToPresentToUser;
        /// <summary>
        /// The columns the grid shows. UpdateSelectedColumns replaces the whole collection rather
        /// than editing it in place.
        /// </summary>
        public ObservableCollection<ColumnLayoutPattern> ColumnsToPresentToUser
        {
            get { return columnsToPresentToUser; }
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
        /// Pushes its value to the IsSelected of every row present at that moment. Rows added
        /// later, and changes made to single rows, do not update this flag.
        /// </summary>
        public bool SelectAll
        {
            get { return selectAll; }
            set
            {
                //note that this will still set because we make the binding mode TwoWay
                if (value != selectAll)
                {
                    selectAll = value;
                    OnPropertyChanged("SelectAll");

                    if (selectAll)
                    {
                        foreach (var v in BatchRows)
                        {
                            v.IsSelected = true;
                        }
                    }
                    else
                    {
                        foreach (var v in BatchRows)
                        {
                            v.IsSelected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the given columns into a new collection, so later changes to the caller's
        /// collection do not reach the grid. The copy is always a new reference, so the setter
        /// always notifies.
        /// </summary>
        public void UpdateSelectedColumns(ObservableCollection<ColumnLayoutPattern> selectedColumnDefinitions)
        {
            ColumnsToPresentToUser = new ObservableCollection<ColumnLayoutPattern>(selectedColumnDefinitions);
        }

        private BatchRow selectedBatchRow;
        public BatchRow SelectedBatchRow
        {
            get { return selectedBatchRow; }
            // There is no equality check, so setting the same row again reloads its results and
            // chart. The title notification comes after SelectedBatchRowChanged, so the title
            // reflects the row just shown.
            set { selectedBatchRow = value; SelectedBatchRowChanged(); OnPropertyChanged("SelectedBatchRow"); OnPropertyChanged("SelectedRowTitle"); }
        }

        private ChangeEvaluatorApprovalTypeEnum cumulativeSourceRankColumn;
        /// <summary>
        /// Read by CalcCumulativeExecute for the ranking, and by both ranked charts for the value
        /// plotted and for the chart titles.
        /// </summary>
        public ChangeEvaluatorApprovalTypeEnum CumulativeSourceRankColumn
        {
            get { return cumulativeSourceRankColumn; }
            set
            {
                cumulativeSourceRankColumn = value;
                OnPropertyChanged("CumulativeSourceRankColumn");
            }
        }

        private bool cumulativePrioritiseCompliance;
        /// <summary>
        /// This flag and CumulativePrioritiseShine below are only passed on to
        /// ChangeEvaluatorBatchRow.CalcCumulative. This class reads neither of them itself.
        /// </summary>
        public bool CumulativePrioritiseCompliance
        {
            get { return cumulativePrioritiseCompliance; }
            set
            {
                cumulativePrioritiseCompliance = value;
                OnPropertyChanged("CumulativePrioritiseCompliance");
            }
        }
        private bool cumulativePrioritiseShine;
        public bool CumulativePrioritiseShine
        {
            get { return cumulativePrioritiseShine; }
            set
            {
                cumulativePrioritiseShine = value;
                OnPropertyChanged("CumulativePrioritiseShine");
            }
        }

        private double? maxTotalExpenditure;
        /// <summary>
        /// The budget for the cumulative chart, or null for none. Rows whose
        /// CumulativeCostTotal.Expected exceeds it are drawn in the over-budget slots, and
        /// RefreshCurrency sets it to null when rows mix currencies.
        /// </summary>
        public double? MaxTotalExpenditure
        {
            get { return maxTotalExpenditure; }
            set
            {
                this.maxTotalExpenditure = value;
                OnPropertyChanged("MaxTotalExpenditure");
            }
        }

        /// <summary>
        /// The cashflow series last built for the selected project row. It is set to null when that
        /// row's study has not been calculated.
        /// </summary>
        private ChangeEvaluatorCashflowResultCollection results;

        /// <summary>
        /// Loads the picked row into KeyResultsVM and SelectedRowChartVM. Every module follows the
        /// same steps: set the scenario on the key-results view model, build a new
        /// ViewModelDefaults from the row's decision and study, hand it to KeyResultsVM, redraw the
        /// chart and mark it as having data. The first read of SelectedRowChartVM in here creates
        /// the chart, so the parent editor's chart list is refreshed on the first selection.
        /// </summary>
        private void SelectedBatchRowChanged()
        {
            //set the defaults from the selected decision
            //find the result and show the charts 

            //load the defaults from the selected decision version and load the SEVM.KeyResults
            switch (SelectedBatch.ModuleType)
            {
                case ModuleTypeEnum.Lifespan:
                    // The as cast relies on UpdateModule having set a view model of this type.
                    // With any other type it yields null, and the next use of it throws.
                    ScenarioResultsCurrentAssetKeyResultsViewModel lifespanKeyResultsVM = KeyResultsVM as ScenarioResultsCurrentAssetKeyResultsViewModel;
                    // A row of the wrong kind, or no row, clears the scenario and resets the
                    // chart. This keeps stale results from staying on screen.
                    if (selectedBatchRow != null && selectedBatchRow is LifespanBatchRow)
                    {
                        LifespanBatchRow lifespanRow = selectedBatchRow as LifespanBatchRow;
                        //causes the results to be loaded.
                        lifespanKeyResultsVM.SelectedScenario = lifespanRow.Scenario;

                        // A fresh defaults object per row, so the currency symbol and unit labels
                        // follow the picked decision rather than the batch or the row picked
                        // before.
                        ViewModelDefaults newDefaults = new ViewModelDefaults();
                        newDefaults.CurrencySymbol = lifespanRow.DecisionVersion.DefaultCurrencySymbol;
                        newDefaults.DowntimeUnitSingularLabel = lifespanRow.DecisionVersion.DowntimeUnitSingularLabel;
                        newDefaults.CustomImpactLabel = lifespanRow.DecisionVersion.DefaultCustomImpactTracking;
                        newDefaults.CustomImpactUnitLabel = lifespanRow.DecisionVersion.DefaultCustomImpactUnits;
                        newDefaults.CustomImpactInUse = lifespanRow.DecisionVersion.CustomImpactInUse;

                        // For lifespan the time unit labels come from the decision, while the
                        // other modules read them from their study.
                        newDefaults.TimeUnitPluralLabel = lifespanRow.LifespanDecision.TimeUnitPluralLabel;
                        newDefaults.TimeUnitPluralLabelWithoutBrackets = lifespanRow.LifespanDecision.TimeUnitPluralLabelWithoutBrackets;
                        newDefaults.TimeUnitSingularLabel = lifespanRow.LifespanDecision.TimeUnitSingularLabel;

                        KeyResultsVM.Defaults = newDefaults;

                        // The chart is drawn from the study's CurrentAssetResults, using the
                        // currency symbol of the defaults just built.
                        LifespanCharts.UpdateCurrentAssetResultsChart(this, lifespanRow.LifespanStudy, SelectedRowChartVM, newDefaults.CurrencySymbol, newDefaults, lifespanRow.LifespanStudy.CurrentAssetResults, false);

                        SelectedRowChartVM.HasData = true;
                    }
                    else
                    {
                        lifespanKeyResultsVM.SelectedScenario = null;
                        SelectedRowChartVM.Reset(this, "", "", "");
                    }

                    break;

                case ModuleTypeEnum.Maintenance:
                    MaintenanceKeyResultsViewModel maintenanceKeyResultsVM = KeyResultsVM as MaintenanceKeyResultsViewModel;
                    if (selectedBatchRow != null && selectedBatchRow is MaintenanceBatchRow)
                    {
                        MaintenanceBatchRow maintenanceBatchRow = selectedBatchRow as MaintenanceBatchRow;
                        //causes the results to be loaded.
                        maintenanceKeyResultsVM.SelectedScenario = maintenanceBatchRow.Scenario;

                        //copy the default from the selected batch row (i.e. currency symbol) through to the key results engine
                        ViewModelDefaults maintenanceDefaults = new ViewModelDefaults();
                        maintenanceDefaults.CurrencySymbol = maintenanceBatchRow.DecisionVersion.DefaultCurrencySymbol;
                        maintenanceDefaults.DowntimeUnitSingularLabel = maintenanceBatchRow.DecisionVersion.DowntimeUnitSingularLabel;
                        maintenanceDefaults.CustomImpactLabel = maintenanceBatchRow.DecisionVersion.DefaultCustomImpactTracking;
                        maintenanceDefaults.CustomImpactUnitLabel = maintenanceBatchRow.DecisionVersion.DefaultCustomImpactUnits;
                        maintenanceDefaults.CustomImpactInUse = maintenanceBatchRow.DecisionVersion.CustomImpactInUse;
                        maintenanceDefaults.TimeUnitPluralLabel = maintenanceBatchRow.MaintenanceStudy.TimeUnitPluralLabel;
                        maintenanceDefaults.TimeUnitPluralLabelWithoutBrackets = maintenanceBatchRow.MaintenanceStudy.TimeUnitPluralLabelWithoutBrackets;
                        maintenanceDefaults.TimeUnitSingularLabel = maintenanceBatchRow.MaintenanceStudy.TimeUnitSingularLabel;

                        KeyResultsVM.Defaults = maintenanceDefaults;
                        
                        // Same steps as the lifespan case, but results and time labels are read
                        // from the row's MaintenanceStudy.
                        MaintenanceCharts.UpdateResultsChart(this, 
                            maintenanceBatchRow.MaintenanceStudy, 
                            SelectedRowChartVM, 
                            maintenanceBatchRow.MaintenanceStudy.MaintenanceResults, 
                            maintenanceDefaults.CurrencySymbol, 
                            maintenanceDefaults,
                            false);

                        SelectedRowChartVM.HasData = true;
                    }
                    else
                    {
                        maintenanceKeyResultsVM.SelectedScenario = null;
                        SelectedRowChartVM.Reset(this, "", "", "");
                    }

                    break;

                case ModuleTypeEnum.Inspection:
                    InspectionKeyResultsViewModel inspectionKeyResultsVM = KeyResultsVM as InspectionKeyResultsViewModel;
                    if (selectedBatchRow != null && selectedBatchRow is InspectionBatchRow)
                    {
                        InspectionBatchRow inspectionBatchRow = selectedBatchRow as InspectionBatchRow;
                        inspectionKeyResultsVM.SelectedScenario = inspectionBatchRow.Scenario;

                        ViewModelDefaults inspectionDefaults = new ViewModelDefaults();
                        inspectionDefaults.CurrencySymbol = inspectionBatchRow.DecisionVersion.DefaultCurrencySymbol;
                        inspectionDefaults.DowntimeUnitSingularLabel = inspectionBatchRow.DecisionVersion.DowntimeUnitSingularLabel;
                        inspectionDefaults.CustomImpactLabel = inspectionBatchRow.DecisionVersion.DefaultCustomImpactTracking;
                        inspectionDefaults.CustomImpactUnitLabel = inspectionBatchRow.DecisionVersion.DefaultCustomImpactUnits;
                        inspectionDefaults.CustomImpactInUse = inspectionBatchRow.DecisionVersion.CustomImpactInUse;
                        inspectionDefaults.TimeUnitPluralLabel = inspectionBatchRow.InspectionStudy.TimeUnitPluralLabel;
                        inspectionDefaults.TimeUnitPluralLabelWithoutBrackets = inspectionBatchRow.InspectionStudy.TimeUnitPluralLabelWithoutBrackets;
                        inspectionDefaults.TimeUnitSingularLabel = inspectionBatchRow.InspectionStudy.TimeUnitSingularLabel;

                        KeyResultsVM.Defaults = inspectionDefaults;
                        // Results are read from the row's InspectionStudy and drawn into the same
                        // row chart.
                        InspectionCharts.UpdateResultsChart(this, inspectionBatchRow.InspectionStudy, SelectedRowChartVM, inspectionBatchRow.InspectionStudy.InspectionResults, inspectionDefaults.CurrencySymbol, inspectionDefaults, false);
                        SelectedRowChartVM.HasData = true;
                    }
                    else
                    {
                        inspectionKeyResultsVM.SelectedScenario = null;
                        SelectedRowChartVM.Reset(this, "", "", "");
                    }
                    break;
                case ModuleTypeEnum.Project:

                    ChangeEvaluatorKeyResultsViewModel ceKeyResultsVM = KeyResultsVM as ChangeEvaluatorKeyResultsViewModel;
                    if (selectedBatchRow != null && selectedBatchRow is ChangeEvaluatorBatchRow)
                    {
                        ChangeEvaluatorBatchRow ceBatchRow = selectedBatchRow as ChangeEvaluatorBatchRow;
                        //causes the results to be loaded.
                        ceKeyResultsVM.SelectedScenario = ceBatchRow.Scenario;

                        //copy the default from the selected batch row (i.e. currency symbol) through to the key results engine
                        ViewModelDefaults newDefaults = new ViewModelDefaults();
                        newDefaults.CurrencySymbol = ceBatchRow.DecisionVersion.DefaultCurrencySymbol;
                        newDefaults.DowntimeUnitSingularLabel = ceBatchRow.DecisionVersion.DowntimeUnitSingularLabel;
                        newDefaults.CustomImpactLabel = ceBatchRow.DecisionVersion.DefaultCustomImpactTracking;
                        newDefaults.CustomImpactUnitLabel = ceBatchRow.DecisionVersion.DefaultCustomImpactUnits;
                        newDefaults.CustomImpactInUse = ceBatchRow.DecisionVersion.CustomImpactInUse;

                        newDefaults.TimeUnitPluralLabel = ceBatchRow.ChangeEvaluatorStudy.TimeUnitPluralLabel;
                        newDefaults.TimeUnitPluralLabelWithoutBrackets = ceBatchRow.ChangeEvaluatorStudy.TimeUnitPluralLabelWithoutBrackets;
                        newDefaults.TimeUnitSingularLabel = ceBatchRow.ChangeEvaluatorStudy.TimeUnitSingularLabel;

                        KeyResultsVM.Defaults = newDefaults;


                        // Year is the starting value. It is kept whenever a calculated study fails
                        // the month test below.
                        ProjectCashflowGraphTimeUnitEnum graphUnit = ProjectCashflowGraphTimeUnitEnum.Year;

                        // The cashflow chart shows months only when both horizons are 3 or less
                        // and the expected discounted payback is 36 or less, for example payback
                        // 30 on planning horizon 2. Any other case uses years. An uncalculated
                        // study resets the chart instead.
                        if (ceBatchRow.ChangeEvaluatorStudy.IsCalculated)
                        {
                            // A null BenefitsHorizon does not force years, so then the planning
                            // horizon and the payback decide on their own. For example, a planning
                            // horizon of 5 gives years whatever the payback is.
                            if (ceBatchRow.ChangeEvaluatorStudy.PlanningHorizon > 3 ||
                                (ceBatchRow.ChangeEvaluatorStudy.BenefitsHorizon.HasValue &&
                                 ceBatchRow.ChangeEvaluatorStudy.BenefitsHorizon.Value > 3))
                            {
                                graphUnit = ProjectCashflowGraphTimeUnitEnum.Year;
                            }
                            else
                            {
                                if (ceBatchRow.ChangeEvaluatorStudy.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected <= 36)
                                {
                                    graphUnit = ProjectCashflowGraphTimeUnitEnum.Month;
                                }
                                else
                                {
                                    graphUnit = ProjectCashflowGraphTimeUnitEnum.Year;
                                }
                            }



                        
                            // Discounted cashflows are built at the decision's discount rate over
                            // the decision's PlanningHorizon, in the unit chosen above, while the
                            // month test reads the study's PlanningHorizon. The series is kept in
                            // results.
                            results = ceBatchRow.ChangeEvaluatorStudy.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted, ceBatchRow.ChangeEvaluatorDecision.DiscountRatePercentPerYear, graphUnit, ceBatchRow.ChangeEvaluatorDecision.PlanningHorizon, null);
                            ChangeEvaluatorCharts.UpdateCashflowChart(this, SelectedRowChartVM, newDefaults.CurrencySymbol, false, results, graphUnit, ceBatchRow.ChangeEvaluatorStudy);
                            SelectedRowChartVM.HasData = true;
                        }
                        else
                        {
                            results = null;
                            SelectedRowChartVM.Reset(this, "", "", "");
                        }

                    }
                    else
                    {
                        ceKeyResultsVM.SelectedScenario = null;
                        SelectedRowChartVM.Reset(this, "", "", "");
                    }
                    break;
            }

            // The selected-row chart is shown after every change of row, and this replaces any
            // criterion or cumulative chart that was on screen.
            SelectedChart = SelectedRowChartVM;
        }

        /// <summary>
        /// Three cases. No row or no decision gives the none-selected text. A decision with no
        /// selected scenario gives its name alone. Otherwise the decision name and the scenario
        /// name are both filled into the translated text. Only the SelectedBatchRow setter raises a
        /// notification for this property.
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
                    return TranslationManager.GetTranslation("Batch.GridEditor.SelectedRowTitleNoScenaro", SelectedBatchRow.DecisionVersion.DisplayName);
                }
                return TranslationManager.GetTranslation("Batch.GridEditor.SelectedRowTitle", SelectedBatchRow.DecisionVersion.DisplayName, SelectedBatchRow.DecisionVersion.SelectedScenario.DisplayName);
            }
        }

        public bool isRanked;
        /// <summary>
        /// In this class IsRanked is set only by CalcCumulativeExecute, to true. The rank and
        /// criterion commands both require it, since their bars are laid out by CumulativeRank.
        /// </summary>
        public bool IsRanked
        {
            get { return isRanked; }
            set { isRanked = value; OnPropertyChanged("IsRanked"); }
        }

        /// <summary>
        /// Reads SelectedBatch without a null check, so a batch must be set before this is bound.
        /// The SelectedBatch setter raises no notification for this property.
        /// </summary>
        public bool ShowControlsPane
        {
            get { return SelectedBatch.ModuleType == ModuleTypeEnum.Project; }
        }

        public bool BatchIsSingleCurrency
        {
            // True only when RefreshCurrency found one shared symbol. An empty batch or a
            // mixed-currency batch both leave the label as "".
            get { return this.BatchCurrencyLabel != ""; }
        }

        private string batchCurrencyLabel;
        /// <summary>
        /// Written by RefreshCurrency with the shared symbol. The cumulative chart puts it into its
        /// Y-axis title.
        /// </summary>
        public string BatchCurrencyLabel
        {
            get { return batchCurrencyLabel; }
            set
            {
                this.batchCurrencyLabel = value;
                OnPropertyChanged("BatchCurrencyLabel");
            }
        }

        /// <summary>
        /// Sets BatchCurrencyLabel to the currency symbol only if every row has the same one. If
        /// the rows mix currencies, the label becomes "" and MaxTotalExpenditure is cleared,
        /// because one budget cannot apply across currencies. An empty batch also gives "", so
        /// BatchIsSingleCurrency is false.
        /// </summary>
        private void RefreshCurrency()
        {
            string currentCurrency = "";
            bool isFirst = true;
            foreach (var row in this.BatchRows)
            {
                if (isFirst)
                {
                    isFirst = false;
                    // The first row sets the symbol to compare against. For example, $, $, € takes
                    // $ from the first row, matches it on the second, and stops at the third.
                    currentCurrency = row.DecisionVersion.DefaultCurrencySymbol;
                }
                else
                {
                    if (currentCurrency != row.DecisionVersion.DefaultCurrencySymbol)
                    {
                        currentCurrency = "";
                        this.MaxTotalExpenditure = null;
                        break;
                    }
                }
            }

            this.BatchCurrencyLabel = currentCurrency;

            // BatchIsSingleCurrency is computed from the label and has no setter, so its
            // notification is raised here by name.
            OnPropertyChanged("BatchIsSingleCurrency");
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the busy state first, then asks the main view model to open an editor on the given
        /// decision and scenario.
        /// </summary>
        public void OpenDecision(DecisionVersion decisionVersion, Scenario scenario)
        {
            UIHelper.SetBusyState();

            MainVM.CreateNewDecisionEditorViewModel(decisionVersion, scenario, true);
        }
        #endregion

        #region Commands

        protected DelegateCommand addNewRowCommand;

        /// <summary>
        /// The command is created on first read and reused after that. The same pattern holds for
        /// every command below.
        /// </summary>
        public ICommand AddNewRowCommand
        {
            get
            {
                if (addNewRowCommand == null)
                    addNewRowCommand = new DelegateCommand(
                        AddNewRowExecute, AddNewRowCanExecute);
                return addNewRowCommand;
            }
        }

        /// <summary>
        /// A unit of work is opened and disposed on each call, and nothing loaded through it is
        /// kept.
        /// </summary>
        public bool AddNewRowCanExecute()
        {
            // Create permission is checked against the first AssetGroup, read through a new unit
            // of work. New rows are attached to that same group in AddNewRowExecute.
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                return Permissions.UserHasPermission(new XPCollection<AssetGroup>(uow).FirstOrDefault(), PermissionActionEnum.CreateDecision);
            }
        }

        /// <summary>
        /// Creates a new decision for the batch's module in a fresh unit of work, filled from the
        /// batch's defaults and decision options, then adds it as a row. Nothing is committed here.
        /// The row keeps this unit of work, so the decision is stored only when SaveBatchRows
        /// commits the row, and until then it has no stored Oid for OpenScenarioCanExecute to
        /// accept.
        /// </summary>
        private void AddNewRowExecute()
        {
            UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork();
            EnterpriseDefaults edefaults = new EnterpriseDefaults(uow, true);
            // Currency, custom impact, downtime unit and planning horizon are copied from the
            // batch, so a new row starts with the batch's settings.
            edefaults.DefaultCurrencySymbol = SelectedBatch.DefaultCurrencySymbol;
            edefaults.CustomImpactInUse = SelectedBatch.CustomImpactInUse;
            edefaults.DefaultAssetDowntimeUnitEnum = SelectedBatch.DefaultAssetDowntimeUnitEnum;
            edefaults.DefaultCustomImpactTracking = SelectedBatch.DefaultCustomImpactTracking;
            edefaults.DefaultCustomImpactUnits = SelectedBatch.DefaultCustomImpactUnits;
            if (SelectedBatch.DefaultDowntimeRatesPlanned != null)
            {
                // The downtime rate objects are cloned into the new unit of work, so the new
                // decision does not share the batch's instances.
                edefaults.DefaultDowntimeRatesPlanned = SerialisationUtils.BinaryClone(uow, SelectedBatch.DefaultDowntimeRatesPlanned);
            }
            else
            {
                // A batch without planned downtime rates gives the decision an empty DowntimeRates
                // created in the same unit of work. The unplanned rates below follow the same
                // rule.
                edefaults.DefaultDowntimeRatesPlanned = new DowntimeRates(uow);
            }
            if (SelectedBatch.DefaultDowntimeRatesUnplanned != null)
            {
                edefaults.DefaultDowntimeRatesUnplanned = SerialisationUtils.BinaryClone(uow, SelectedBatch.DefaultDowntimeRatesUnplanned);
            }
            else
            {
                edefaults.DefaultDowntimeRatesUnplanned = new DowntimeRates(uow);
            }
            edefaults.PlanningHorizon = SelectedBatch.PlanningHorizon;

            DecisionVersion dv = null;
            // The group is read through the new unit of work, so the parent lives in the same
            // session as the decision it will own.
            XPCollection<AssetGroup> groups = new XPCollection<AssetGroup>(uow);
            // note this will depend on the role of the user
            OrganisationalObject parent = null;
            // FirstOrDefault returns null when no AssetGroup exists, and that null is passed on as
            // the parent.
            parent = groups.FirstOrDefault();

            // A module type with none of these cases leaves dv null, so no row is added.
            switch (SelectedBatch.ModuleType)
            {
                // verify the batch type
                case ModuleTypeEnum.Lifespan:
                    // The options object is cast to the type that matches ModuleType. If a batch's
                    // options do not match its module type, the field reads below get a null.
                    LifespanBatchDecisionOptions lbdo = SelectedBatch.DecisionOptions as LifespanBatchDecisionOptions;
                    // Lifespan options supply the time unit and the discount rate. The maintenance
                    // and inspection options below supply only custom time units, and the project
                    // options supply the discount rate.
                    edefaults.LifespanTimeUnit = lbdo.TimeUnit;
                    edefaults.CustomTimeUnitName = lbdo.CustomTimeUnitName;
                    edefaults.CustomTimeUnitsPerYear = lbdo.CustomTimeUnitsPerYear;
                    edefaults.DiscountRatePercentPerYear = lbdo.DiscountRatePercentPerYear;
                    // create the decision at this point

                    Decision decision = LifespanBusiness.CreateNewLifespanDecision(uow, parent, null, edefaults, null) as Decision;
                    // DecisionType is set on the decision after it is created.
                    // SetupNewDecisionVersion then prepares the latest version, which becomes the
                    // row's decision.
                    decision.DecisionType = lbdo.DecisionType;
                    LifespanDecision ld = decision.LatestVersion as LifespanDecision;
                    LifespanBusiness.SetupNewDecisionVersion(ld);
                    dv = ld;
                    break;
                case ModuleTypeEnum.Maintenance:
                    MaintenanceBatchDecisionOptions mBatchDecOptions = SelectedBatch.DecisionOptions as MaintenanceBatchDecisionOptions;
                    edefaults.CustomTimeUnitName = mBatchDecOptions.DefaultCustomTimeUnitName;
                    edefaults.CustomTimeUnitsPerYear = mBatchDecOptions.DefaultCustomTimeUnitsPerYear;
                    // create the decision at this point
                    Decision mDec = MaintenanceBusiness.CreateNewMaintenanceDecision(uow, parent, null, edefaults, null) as Decision;
                    mDec.DecisionType = mBatchDecOptions.DecisionType;
                    MaintenanceDecision md = mDec.LatestVersion as MaintenanceDecision;
                    MaintenanceBusiness.SetupNewDecisionVersion(md);
                    dv = md;
                    break;
                case ModuleTypeEnum.Inspection:
                    InspectionBatchDecisionOptions iBatchDecOptions = SelectedBatch.DecisionOptions as InspectionBatchDecisionOptions;
                    edefaults.CustomTimeUnitName = iBatchDecOptions.DefaultCustomTimeUnitName;
                    edefaults.CustomTimeUnitsPerYear = iBatchDecOptions.DefaultCustomTimeUnitsPerYear;
                    // create the decision at this point
                    Decision iDec = InspectionBusiness.CreateNewInspectionDecision(uow, parent, null, edefaults, null) as Decision;
                    iDec.DecisionType = iBatchDecOptions.DecisionType;
                    InspectionDecision id = iDec.LatestVersion as InspectionDecision;
                    InspectionBusiness.SetupNewDecisionVersion(id);
                    dv = id;
                    break;
                case ModuleTypeEnum.Project:
                    ChangeEvaluatorBatchDecisionOptions peBatchDecOptions = SelectedBatch.DecisionOptions as ChangeEvaluatorBatchDecisionOptions;
                    edefaults.DiscountRatePercentPerYear = peBatchDecOptions.DiscountRatePercentPerYear;
                    // create the decision at this point
                    Decision peDec = ChangeEvaluatorBusiness.CreateNewChangeEvaluatorDecision(uow, parent, null, edefaults, null) as Decision;
                    peDec.DecisionType = peBatchDecOptions.DecisionType;
                    ChangeEvaluatorDecision pd = peDec.LatestVersion as ChangeEvaluatorDecision;
                    // The planned task name is set on the version before setup. The cumulative
                    // chart reads the same name from the batch's options for its titles.
                    pd.PlannedTaskName = peBatchDecOptions.PlannedTaskName;
                    ChangeEvaluatorBusiness.SetupNewDecisionVersion(pd);
                    dv = pd;
                    break;
            }
            if (dv != null)
            {
                // Every new decision starts on its first scenario. This relies on Setup having
                // created at least one.
                dv.SelectedScenario = dv.Scenarios[0] as Scenario;
                // The new row goes straight into BatchRows and the binding group, without passing
                // through the batch's Decisions collection.
                AddNewDecisionAsBatchRow(dv);
            }
        }

        protected DelegateCommand openScenarioCommand;

        public ICommand OpenScenarioCommand
        {
            get
            {
                if (openScenarioCommand == null)
                    openScenarioCommand = new DelegateCommand(
                        OpenScenarioExecute, OpenScenarioCanExecute);
                return openScenarioCommand;
            }
        }

        public bool OpenScenarioCanExecute()
        {
            // Oid > 0 keeps a row that has never been saved from being opened.
            return SelectedBatchRow != null
                   && selectedBatchRow.DecisionVersion.Oid > 0;
        }

        private void OpenScenarioExecute()
        {
            // Opens the row's own scenario, so the editor starts on the scenario shown in this
            // grid.
            OpenDecision(selectedBatchRow.DecisionVersion, selectedBatchRow.Scenario);
        }

        protected DelegateCommand deleteDecisionCommand;
        public ICommand DeleteDecisionCommand
        {
            get
            {
                if (deleteDecisionCommand == null)
                    deleteDecisionCommand = new DelegateCommand(
                        DeleteDecisionExecute, DeleteDecisionCanExecute);
                return deleteDecisionCommand;
            }
        }
        /// <summary>
        /// Needs a picked row and delete permission on that row's decision version.
        /// </summary>
        public bool DeleteDecisionCanExecute()
        {
            return SelectedBatchRow != null && Permissions.UserHasPermission(this.selectedBatchRow.DecisionVersion, PermissionActionEnum.DeleteDecision);
        }
        private void DeleteDecisionExecute()
        {
            // Only removes the decision from the batch. The grid row goes through
            // DecisionsInBatch_CollectionChanged, and nothing here deletes the decision itself.
            DecisionVersion dv = SelectedBatch.Decisions.FirstOrDefault(d => d.Oid == this.SelectedBatchRow.DecisionVersion.Oid);
            // Removing it fires DecisionsInBatch_CollectionChanged, which drops the binding item
            // and then the row.
            SelectedBatch.Decisions.Remove(dv);
        }


        protected DelegateCommand calcCumulativeCommand;
        public ICommand CalcCumulativeCommand
        {
            get
            {
                if (calcCumulativeCommand == null)
                    calcCumulativeCommand = new DelegateCommand(
                        CalcCumulativeExecute, CalcCumulativeCanExecute);
                return calcCumulativeCommand;
            }
        }

        /// <summary>
        /// Ranking applies only to project batches. This also keeps CalcCumulativeExecute from
        /// running for any other module type.
        /// </summary>
        public bool CalcCumulativeCanExecute()
        {
            return SelectedBatch.ModuleType == ModuleTypeEnum.Project;
        }
        private void CalcCumulativeExecute()
        {
            // Ranks every row in the grid with the current ranking settings. The charts below read
            // each row's CumulativeRank and CumulativeCostTotal after this call.
            ChangeEvaluatorBatchRow.CalcCumulative(BatchRows, CumulativeSourceRankColumn, CumulativePrioritiseCompliance, CumulativePrioritiseShine);
            // Set before the refresh, so the command checks that RefreshChartData calls find the
            // batch ranked.
            IsRanked = true;
            // Rebuilds the chart on screen only when it is the criterion or cumulative chart. With
            // the row chart or no chart selected, nothing is redrawn.
            RefreshChartData(this.SelectedChart);
            // Setting SelectedChart to null and then back forces a change notification, because
            // the setter skips the notification when the value is unchanged.
            var chart = this.SelectedChart;
            this.SelectedChart = null;
            this.SelectedChart = chart;
            //trigger a reload of the charts in the view...
        }


        protected DelegateCommand rankChartCommand;
        public ICommand RankChartCommand
        {
            get
            {
                if (rankChartCommand == null)
                    rankChartCommand = new DelegateCommand(
                        RankChartExecute, RankChartCanExecute);
                return rankChartCommand;
            }
        }

        /// <summary>
        /// For example, a ranked project batch whose rows use $ and € gives false. The cumulative
        /// chart's axis title shows the one shared currency label, which a mixed batch does not
        /// have.
        /// </summary>
        public bool RankChartCanExecute()
        {
            return IsRanked && SelectedBatch.ModuleType == ModuleTypeEnum.Project && this.BatchIsSingleCurrency;
        }

        protected DelegateCommand criterionChartCommand;
        public ICommand CriterionChartCommand
        {
            get
            {
                if (criterionChartCommand == null)
                    criterionChartCommand = new DelegateCommand(
                        CriterionChartExecute, CriterionChartCanExecute);
                return criterionChartCommand;
            }
        }

        public bool CriterionChartCanExecute()
        {
            if (IsRanked && SelectedBatch.ModuleType == ModuleTypeEnum.Project)
            {
                // The enterprise default approval type decides this, not
                // CumulativeSourceRankColumn, which picks the value plotted. For example, default
                // RequiredPI with mixed currencies gives true, while default RequiredNPV with
                // mixed currencies gives false.
                ChangeEvaluatorApprovalTypeEnum defaultApprovalType = ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalType;

                // IRR and NPV criteria need one currency across the batch. Any other default
                // approval type allows the chart even when currencies are mixed.
                return (defaultApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredIRR && defaultApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredNPV) || this.BatchIsSingleCurrency;
            }
            else
            {
                return false;
            }

        }
        private void CriterionChartExecute()
        {
            RefreshChangeEvaluatorCriterionChart();
        }

        /// <summary>
        /// Both dictionaries are rebuilt on each refresh and bound to the charts. Keys are built
        /// from the decision and version references. Values hold one slot for the criterion chart
        /// and nine for the cumulative chart, read through paths such as Value[0].
        /// </summary>
        private Dictionary<string, Object[]> comparisonResults;
        private Dictionary<string, Object[]> comparisonRankResults;

        /// <summary>
        /// Draws one bar per calculated project row with a finite criterion result, in rank order,
        /// plus a flat line at the enterprise approval threshold. Each bar's height is the expected
        /// value of the metric named by CumulativeSourceRankColumn.
        /// </summary>
        private void RefreshChangeEvaluatorCriterionChart()
        {
            Color seriesColour = Colors.Blue;
            string chartYTitle = "";
            // A column value with no case here keeps the initial title and blue bars.
            switch (this.CumulativeSourceRankColumn)
            {
                case (ChangeEvaluatorApprovalTypeEnum.RequiredIRR):
                    chartYTitle = "IRR %";
                    seriesColour = Colors.LightBlue;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                    chartYTitle = "Discounted Payback Period months";
                    seriesColour =Colors.Blue;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                    chartYTitle = "Profitability Index";
                    seriesColour =Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                    chartYTitle = "NPV";
                    seriesColour = Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                    chartYTitle = "FYRR";
                    seriesColour = Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    chartYTitle = TranslationManager.GetTranslation("ChangeEvaluator.Misc.Fragments.BCR");
                    seriesColour = Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                    chartYTitle = TranslationManager.GetTranslation("ChangeEvaluator.Misc.Fragments.BCR2");
                    seriesColour = Colors.Aquamarine;
                    break;
            }

            // Each refresh calls Reset first and then fixes the axes. Y starts at 0, and X spans a
            // fixed range from 0 to 1 with auto-scaling off.
            ChangeEvaluatorCriterionChartVM.Reset(this, "Project comparison", chartYTitle, "Project");
            ChangeEvaluatorCriterionChartVM.ChartSettings.YAxisMinVal = 0;
            ChangeEvaluatorCriterionChartVM.ChartSettings.YAxisMinAutoScale = false;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XAxisMinVal = 0;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XAxisMaxVal = 1;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XAxisMaxAutoScale = false;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XAxisMinAutoScale = false; ;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XInterval = 10;
            ChangeEvaluatorCriterionChartVM.ChartSettings.XAxisLinearVisible = false;



            // A new dictionary each time, so bars from an earlier refresh do not carry over.
            comparisonResults = new Dictionary<string, object[]>();
            // Only project rows are charted, since OfType skips rows of other types. LINQ OrderBy
            // is stable, so rows with equal CumulativeRank keep their grid order.
            var x = this.BatchRows.OfType<ChangeEvaluatorBatchRow>();
            // optimal behaviour would build an appropraite model and extend the base chart to allow it to be drawn in abstract, fo now as moment will bind to the weird little object soiup
            int i = 0;
            // Bars are laid out in CumulativeRank order, so CalcCumulative must run before this
            // chart is meaningful. The chart commands check IsRanked for this reason.
            foreach (ChangeEvaluatorBatchRow batchRow in x.OrderBy(r => r.CumulativeRank))
            {
                // Rows whose study has not been calculated are left out.
                if (batchRow.ChangeEvaluatorStudy.IsCalculated)
                {
                    if (batchRow.ChangeEvaluatorStudy.ApprovalCriterionResult.HasValue)
                    {
                        // Rows with no result or an infinite result are left out, because an
                        // infinite value cannot be drawn as a bar.
                        if (!double.IsInfinity(batchRow.ChangeEvaluatorStudy.ApprovalCriterionResult.Value))
                        {
                            ChangeEvaluatorStudy study = batchRow.ChangeEvaluatorStudy;

                               
                            // One slot per bar. A CumulativeSourceRankColumn with no case below
                            // leaves it null.
                            Object[] rowData = new Object[1];
                            switch (this.CumulativeSourceRankColumn)
                            {
                                case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                                    rowData[0] = study.ChangeEvaluatorResults.IRR.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:

                                    rowData[0] = study.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected;
                                    // Discounted payback can be very large. Values above 10000 are
                                    // held at 10000 so one row does not flatten the bars of the
                                    // others.
                                    if ((double)rowData[0] > 10000)
                                    {
                                        rowData[0] = 10000d;
                                    }
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                                    rowData[0] = study.ChangeEvaluatorResults.NPV.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                                    rowData[0] = study.ChangeEvaluatorResults.ProfitabilityIndex.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                                    rowData[0] = study.ChangeEvaluatorResults.FYRR.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                                    rowData[0] = study.ChangeEvaluatorResults.BCR.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                                    rowData[0] = study.ChangeEvaluatorResults.BCR2.Expected;
                                    break;
                            }

                            string dvKey = batchRow.ChangeEvaluatorDecision.DecisionRef;
                            // Same key scheme as the cumulative chart. The key is
                            // DecisionRef\VersionRef, and a repeat pair gets a "(n)" suffix from a
                            // counter shared across the chart so that Add never hits an existing
                            // key.
                            if (comparisonResults.ContainsKey(batchRow.ChangeEvaluatorDecision.DecisionRef + "\\" + batchRow.ChangeEvaluatorDecision.VersionRef))
                            {
                                i++;
                                // For example, rows for D1\A, D1\A, D2\B and D2\B give the keys
                                // D1\A, D1\A(1), D2\B and D2\B(2).
                                dvKey = string.Format("{0}\\{1}({2})", batchRow.ChangeEvaluatorDecision.DecisionRef, batchRow.ChangeEvaluatorDecision.VersionRef, i);
                            }
                            else
                            {
                                dvKey = string.Format("{0}\\{1}", batchRow.ChangeEvaluatorDecision.DecisionRef, batchRow.ChangeEvaluatorDecision.VersionRef);
                            }
                            
                            
                            comparisonResults.Add(dvKey, rowData);
                        }
                    }
                }
            }
            

            // Key and Value[0] are binding paths into each dictionary entry. The key labels the
            // bar and the first slot gives its height.
            ChangeEvaluatorCriterionChartVM.AddSeries("Projects", comparisonResults, false, "Key", "Value[0]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, seriesColour, 1, "Stack", true);

            //to plot approval criterion
            List<KeyValuePair<double, double>> criterionHelperLine = new List<KeyValuePair<double, double>>();
            // The threshold is drawn as a flat line from x=0 to x=1. This matches the fixed 0..1 X
            // axis set above.
            criterionHelperLine.Add(new KeyValuePair<double, double>(0, ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdHelperValue));
            // The threshold comes from the enterprise defaults and is the same whichever metric is
            // plotted.
            criterionHelperLine.Add(new KeyValuePair<double, double>(1, ChangeEvaluatorDefaultManager.EnterpriseDefaults.ApprovalThresholdHelperValue));
            ChangeEvaluatorCriterionChartVM.AddSeries("Decision approval threshold", criterionHelperLine, false, "Key", "Value", LANTENO.Utils.ChartBase.ChartTypeEnum.SteppedLine, Colors.Green, false);
            
            ChangeEvaluatorCriterionChartVM.HasData = true;
            // Selecting the chart notifies the view and the parent editor, but only when a
            // different chart was shown before.
            SelectedChart = ChangeEvaluatorCriterionChartVM;
        }

        private void RankChartExecute()
        {
            // Setting the chart to null first makes sure the cumulative chart raises a change
            // notification even if it was already selected.
            this.SelectedChart = null;
            RefreshChangeEvaluatorCumulativeChart();

        }

        /// <summary>
        /// Draws stacked bars of each calculated project row's cumulative cost range in rank order,
        /// coloured by compliance and budget. A budget line is added when MaxTotalExpenditure is
        /// set.
        /// </summary>
        private void RefreshChangeEvaluatorCumulativeChart()
        {
            // The options are cast to the project type. In this class, this chart is reached only
            // through the command check and refresh path, and both require a project batch.
            ChangeEvaluatorBatchDecisionOptions CBD = SelectedBatch.DecisionOptions as ChangeEvaluatorBatchDecisionOptions;

            // The axis title uses BatchCurrencyLabel. RankChartCanExecute only allows this chart
            // when the whole batch shares one currency, so the label is not empty here.
            ChangeEvaluatorCumulativeChartVM.Reset(this, string.Format("{0}s cumulative cost - sorted by {1}",CBD.PlannedTaskName,EnumUtils.GetDescriptionLocalised(BatchEditorViewModel.BatchGridEditorViewModel.CumulativeSourceRankColumn)), string.Format("Cumulative {0}s cost ({1})", CBD.PlannedTaskName, (this.BatchCurrencyLabel)), CBD.PlannedTaskName);
            ChangeEvaluatorCumulativeChartVM.ChartSettings.YAxisMinVal = 0;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.YAxisMinAutoScale = false;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.XAxisMinVal = 0;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.XAxisMaxVal = 1;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.XAxisMaxAutoScale = false;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.XAxisMinAutoScale = false; ;
            ChangeEvaluatorCumulativeChartVM.ChartSettings.XInterval = 10;
            // Rebuilt on every refresh and keyed in the same way as the criterion chart.
            comparisonRankResults = new Dictionary<string, object[]>();
            var x = this.BatchRows.OfType<ChangeEvaluatorBatchRow>();

            int i = 0;
            foreach (ChangeEvaluatorBatchRow batchRow in x.OrderBy(r => r.CumulativeRank))
            {
                // Uncalculated studies are skipped, so only rows with results take part in the
                // stack.
                if (batchRow.ChangeEvaluatorStudy.IsCalculated)
                {
                    // A compliance row starts at 0 and moves to 6 only when it is over budget. A
                    // non-compliance row starts at 3 and moves to 6 when over budget. With no
                    // MaxTotalExpenditure nothing is over budget, so slots 6-8 stay empty.
                    int multiplier = 0;
                    // For example, with a budget of 1000, a compliance row whose expected
                    // cumulative cost is 800 fills slots 0 to 2, and a non-compliance row at 800
                    // fills slots 3 to 5. Either kind at 1200 fills slots 6 to 8.
                    if (batchRow.ChangeEvaluatorStudy.IsStudyChangesCompliance)
                    {
                        if (this.MaxTotalExpenditure != null && batchRow.CumulativeCostTotal.Expected > this.MaxTotalExpenditure)
                        { multiplier = 6; }
                    }
                    else
                    {
                        multiplier = 3;
                        if (this.MaxTotalExpenditure != null && batchRow.CumulativeCostTotal.Expected > this.MaxTotalExpenditure)
                        { multiplier = multiplier + 3; }
                    }

                    // The other six slots stay null, so each row shows only the three series that
                    // match its state.
                    Object[] rowData = new Object[9];
                    // Bars stack upward, so each segment holds a difference rather than a total.
                    // For example min 100, likely 150, max 200 gives segments 100, 50 and 50. When
                    // likely equals min, the min segment is 0 and the whole likely value goes in
                    // the middle segment.
                    if (batchRow.CumulativeCostTotal.Expected == batchRow.CumulativeCostTotal.Min)
                    {
                        rowData[0 + multiplier] = 0;
                        rowData[1 + multiplier] = batchRow.CumulativeCostTotal.Expected;
                    }
                    else
                    {
                        rowData[0 + multiplier] = batchRow.CumulativeCostTotal.Min;
                        rowData[1 + multiplier] = batchRow.CumulativeCostTotal.Expected - batchRow.CumulativeCostTotal.Min;
                    }
                    // The top segment is the spread from likely to max, so the full stacked bar
                    // reaches Max.
                    rowData[2 + multiplier] = batchRow.CumulativeCostTotal.Max - batchRow.CumulativeCostTotal.Expected;

                    string dvKey = batchRow.ChangeEvaluatorDecision.DecisionRef;
                    // The key is DecisionRef\VersionRef. A repeat pair gets a "(n)" suffix so that
                    // Dictionary.Add does not throw. The counter n is shared by all repeats in the
                    // chart, so the suffixes run 1, 2, 3 across different pairs rather than
                    // restarting for each pair.
                    if (comparisonRankResults.ContainsKey(batchRow.ChangeEvaluatorDecision.DecisionRef + "\\" + batchRow.ChangeEvaluatorDecision.VersionRef))
                    {
                        i++;
                        dvKey = string.Format("{0}\\{1}({2})", batchRow.ChangeEvaluatorDecision.DecisionRef, batchRow.ChangeEvaluatorDecision.VersionRef,i);
                    }
                    else
                    {
                        dvKey = string.Format("{0}\\{1}", batchRow.ChangeEvaluatorDecision.DecisionRef, batchRow.ChangeEvaluatorDecision.VersionRef);
                    }
                    comparisonRankResults.Add(dvKey, rowData);
                }
            }
       
            // Each of the nine series reads one slot. Slots 0 to 2 are compliance rows, 3 to 5 are
            // rows within budget, and 6 to 8 are rows over budget, each split into min, likely and
            // max segments.
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Compliance {0}s Min",CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[0]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.LightBlue, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Compliance {0}s Likely", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[1]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.Blue, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Compliance {0}s Max", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[2]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.DarkBlue, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Within Budget {0}s Min", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[3]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.LightGreen, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Within Budget {0}s Likely", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[4]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.Green, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Within Budget {0}s Max", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[5]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.DarkGreen, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Overbudget {0}s Min", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[6]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.Red, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Overbudget {0}s Likely", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[7]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.IndianRed, 1, "Stack", true);
            ChangeEvaluatorCumulativeChartVM.AddSeries(string.Format("Overbudget {0}s Max", CBD.PlannedTaskName), comparisonRankResults, false, "Key", "Value[8]", LANTENO.Utils.ChartBase.ChartTypeEnum.Bar, Colors.PaleVioletRed, 1, "Stack", true);
            // The budget line and the hidden linear X axis are both added only when a budget
            // exists.
            if (this.MaxTotalExpenditure != null)
            {
                List<KeyValuePair<double, double>> maxSpend = new List<KeyValuePair<double, double>>();
                // The budget line spans the fixed 0..1 X axis, in the same way as the threshold
                // line on the criterion chart.
                maxSpend.Add(new KeyValuePair<double, double>(0, (double)this.MaxTotalExpenditure));
                maxSpend.Add(new KeyValuePair<double, double>(1, (double)this.MaxTotalExpenditure));
                ChangeEvaluatorCumulativeChartVM.AddSeries("Max total expenditure", maxSpend, false, "Key", "Value", LANTENO.Utils.ChartBase.ChartTypeEnum.SteppedLine, Colors.Red,false);
                ChangeEvaluatorCumulativeChartVM.ChartSettings.XAxisLinearVisible = false;
            }

            ChangeEvaluatorCumulativeChartVM.HasData = true;
            SelectedChart = ChangeEvaluatorCumulativeChartVM;
        }

        private ChartViewModel selectedChart;
        /// <summary>
        /// Each change notifies the view and calls PageChanged on the parent editor, so
        /// BatchEditorViewModel has to be set first. Assigning the chart already shown does
        /// neither.
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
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
        /// Created on first read. The chart properties add to it as each chart is first built, and
        /// nothing in this class removes from it.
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

        

        /// <summary>
        /// Rebuilds a ranked chart after the data behind it changes. Null, and any other identifier
        /// such as the row chart, are ignored.
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            if (chartVMToRefresh != null)
            {
                // Only the criterion and cumulative charts are rebuilt here. When their command
                // can no longer run, for example after currencies stop matching, the chart is
                // hidden instead.
                switch (chartVMToRefresh.Identifier)
                {

                    case "Criterion":
                        if (this.CriterionChartCanExecute())
                        {
                            RefreshChangeEvaluatorCriterionChart();
                        }
                        else
                        {
                            chartVMToRefresh.HasData = false;
                            chartVMToRefresh.HideChart();
                        }
                        break;
                    case "Cumulative":
                        if (this.RankChartCanExecute())
                        {
                            RefreshChangeEvaluatorCumulativeChart();
                        }
                        else
                        {
                            chartVMToRefresh.HasData = false;
                            chartVMToRefresh.HideChart();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the selected rows to a CSV file: four header lines, then one line per selected
        /// row. Columns are gathered from three sources in this order: the decision column chooser,
        /// the storyboard column map and the results column chooser. A column takes one cell, three
        /// for a tolerance int, or thirteen for a value repeated by unit type, and every header
        /// line and data line uses the same counts so that the cells line up.
        /// </summary>
        internal void ExportSelectedRowsToCSV(string fileFullPath)
        {
            System.IO.StreamWriter csvWriter = null;
            try
            {
                // A StreamWriter built from a path creates the file, or overwrites it if it
                // already exists.
                csvWriter = new System.IO.StreamWriter(fileFullPath);

                // Columns that are derived or have no binding path are left out, since every
                // exported cell is read by walking ColumnBindingPath.
                List<ColumnLayoutPattern> columnsTouse = new List<ColumnLayoutPattern>();

                ObservableCollection<ColumnChooserHeader> dec = new ObservableCollection<ColumnChooserHeader>();
                

                ObservableCollection<ColumnLayoutPattern> possDecCols = new ObservableCollection<ColumnLayoutPattern>();
                // The chooser tree lists the available column identifiers. AddColumns turns each
                // identifier into the column patterns that are written out.
                this.BatchEditorViewModel.BatchColumnStoryboardAdaptor.BuildDecisionColumnChooserTree(dec);
                foreach (ColumnChooserHeader item in dec)
                {
                    foreach (ColumnChooserItem item2 in item.Items)
                    {
                        this.BatchEditorViewModel.BatchColumnStoryboardAdaptor.AddColumns(possDecCols, item2.Identifier, Colors.White, Colors.White, Colors.White);
                    }
                }
                foreach (ColumnLayoutPattern item in possDecCols)
                {
                    if (item.ColumnDataType != ColumnDataType.DerivedDecisionData && !string.IsNullOrEmpty(item.ColumnBindingPath))
                    {
                        columnsTouse.Add(item);
                    }
                }
                // Every column list in the storyboard map is included, after the decision columns
                // and before the result columns.
                foreach (List<ColumnLayoutPattern> item in this.BatchEditorViewModel.BatchColumnStoryboardAdaptor.StoryboardItemColumnMap.Values)
                {
                    foreach (ColumnLayoutPattern item2 in item)
                    {
                        if (item2.ColumnDataType != ColumnDataType.DerivedDecisionData && !string.IsNullOrEmpty(item2.ColumnBindingPath))
                        {
                            columnsTouse.Add(item2);
                        }
                    }
                }
                ObservableCollection<ColumnChooserHeader> res = new ObservableCollection<ColumnChooserHeader>();
                ObservableCollection<ColumnLayoutPattern> possResultCols = new ObservableCollection<ColumnLayoutPattern>();
                
                this.BatchEditorViewModel.BatchColumnStoryboardAdaptor.BuildResultsColumnChooserTree(res);
                foreach (ColumnChooserHeader item in res)
                {
                    foreach (ColumnChooserItem item2 in item.Items)
                    {
                        this.BatchEditorViewModel.BatchColumnStoryboardAdaptor.AddColumns(possResultCols, item2.Identifier, Colors.White, Colors.White, Colors.White);
                    }
                }
                foreach (ColumnLayoutPattern item in possResultCols)
                {
                    if (item.ColumnDataType != ColumnDataType.DerivedDecisionData && !string.IsNullOrEmpty(item.ColumnBindingPath))
                    {
                        columnsTouse.Add(item);
                    }
                }

                // First header line: each column's level 1 group name, repeated across all the
                // cells that column uses.
                bool isFirst = true;
                foreach (ColumnLayoutPattern item in columnsTouse)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        csvWriter.Write(",");
                    }
                    // The header rows must lay out the same number of cells as the data rows. A
                    // tolerance int uses 3 cells (min, likely, max), and a by-unit-type value uses
                    // 13 cells (type plus three conditions, each with a name, min, likely and
                    // max). The same label is repeated across all of them.
                    switch (item.ColumnDataType)
                    {
                        case ColumnDataType.ValueWithToleranceInt:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                            break;
                        case ColumnDataType.ValueWithToleranceRepeatedByUnitType:
                            // The label and a comma are written twelve times, then the label once,
                            // giving thirteen cells with twelve separators.
                            for (int i1 = 1; i1 <= 12; i1++)
                            {
                                csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                                csvWriter.Write(",");
                            }
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                            break;
                        default:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level1DisplayName));
                            break;
                    }

                }

                csvWriter.Write(csvWriter.NewLine);

                isFirst = true;
                foreach (ColumnLayoutPattern item in columnsTouse)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        csvWriter.Write(",");
                    }
                    // Second header line, with the same layout and the level 2 group name.
                    switch (item.ColumnDataType)
                    {
                        case ColumnDataType.ValueWithToleranceInt:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                            break;
                        case ColumnDataType.ValueWithToleranceRepeatedByUnitType:
                            for (int i1 = 1; i1 <= 12; i1++)
                            {
                                csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                                csvWriter.Write(",");
                            }
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                            break;
                        default:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level2DisplayName));
                            break;
                    }
                }

                csvWriter.Write(csvWriter.NewLine);

                isFirst = true;
                foreach (ColumnLayoutPattern item in columnsTouse)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        csvWriter.Write(",");
                    }

                    // Third header line, with the same layout and the level 3 group name.
                    switch (item.ColumnDataType)
                    {
                        

                        case ColumnDataType.ValueWithToleranceInt:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                            break;
                        case ColumnDataType.ValueWithToleranceRepeatedByUnitType:
                            for (int i1 = 1; i1 <= 12; i1++)
                            {
                                csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                                csvWriter.Write(",");
                            }
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                            break;
                        default:
                            csvWriter.Write(GetCSVCellValue(item.GroupHeaderPattern.Level3DisplayName));
                            break;
                    }
                }

                csvWriter.Write(csvWriter.NewLine);

                isFirst = true;
                foreach (ColumnLayoutPattern item in columnsTouse)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        csvWriter.Write(",");
                    }

                    // Fourth header line: the translated column name, with Min, Likely and Max
                    // suffixes for tolerance ints.
                    switch (item.ColumnDataType)
                    {
                        case ColumnDataType.ValueWithToleranceInt:

                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"))));

                            break;
                        case ColumnDataType.ValueWithToleranceRepeatedByUnitType:
                            // Thirteen labels: Type, then Condition 1 to 3, each followed by its
                            // Min, Likely and Max labels.
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Type"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}1", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}1 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}1 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}1 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}2", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}2 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}2 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}2 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}3", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}3 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Min"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}3 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Likely"))));
                            csvWriter.Write(",");
                            csvWriter.Write(GetCSVCellValue(string.Format("{0} {1}3 {2}", TranslationManager.GetTranslation(item.ColumnName), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Condition"), TranslationManager.GetTranslation("Batch.Misc.CSV.Fragments.Max"))));
                            break;
                        default:
                            csvWriter.Write(GetCSVCellValue(TranslationManager.GetTranslation(item.ColumnName)));
                            break;
                    }
                }

                // Only selected rows are written. Each row starts on a new line, so the fourth
                // header line ends without a line break.
                foreach (BatchRow item in this.BatchRows)
                {
                    // Unselected rows are skipped, so an export with no row selected gives a file
                    // that holds only the headers.
                    if (item.IsSelected)
                    {
                        isFirst = true;
                        csvWriter.Write(csvWriter.NewLine);

                        // Columns are written in the same order as the headers.
                        foreach (ColumnLayoutPattern col in columnsTouse)
                        {
                            if (isFirst)
                            {
                                isFirst = false;
                            }
                            else
                            {
                                csvWriter.Write(",");
                            }

                            // ToString uses the current culture, so a decimal such as 1.5 may come
                            // out as 1,5. GetCSVCellValue then quotes it because of the comma.
                            switch (col.ColumnDataType)
                            {
                                case ColumnDataType.String:
                                case ColumnDataType.Int:
                                case ColumnDataType.Decimal:
                                case ColumnDataType.DateTime:
                                default:
                                    // GetValueFromObject returns string.Empty on a null anywhere
                                    // in the path, so ToString does not see null here.
                                    csvWriter.Write(GetCSVCellValue(this.GetValueFromObject(item, col.ColumnBindingPath).ToString()));
                                    break;
                                case ColumnDataType.NamedObject:
                                    // The path gets .DisplayName appended, so the referenced
                                    // object's name is written rather than the object itself.
                                    csvWriter.Write(GetCSVCellValue(this.GetValueFromObject(item, col.ColumnBindingPath + ".DisplayName").ToString()));
                                    break;
                                case ColumnDataType.Enum:
                                    // An enum is written as its localised description. Any other
                                    // result, including string.Empty from a null path, writes an
                                    // empty cell.
                                    object valueObject = this.GetValueFromObject(item, col.ColumnBindingPath);
                                    if (valueObject is System.Enum)
                                    {                                       
                                        csvWriter.Write(GetCSVCellValue(EnumUtils.GetDescriptionLocalised((System.Enum)valueObject)));
                                    }
                                    else
                                    {
                                        csvWriter.Write(string.Empty);
                                    }
                                    break;
                                case ColumnDataType.ValueWithToleranceRepeatedByUnitType:
                                    // hacky - hardcoding number od trimmed list columns per column...
                                    string trimmedlist = this.GetValueFromObject(item,  col.ColumnBindingPath + ".GetAsCSV13Cols").ToString();
                                    // GetAsCSV13Cols is read as a property by GetValueFromObject.
                                    // Its text is written without GetCSVCellValue, so it must
                                    // already hold thirteen comma-separated cells.
                                    if(string.IsNullOrEmpty(trimmedlist))
                                    {
                                        // An empty value still writes 13 cells, using 12 commas,
                                        // so the columns after it stay aligned.
                                        trimmedlist = ",,,,,,,,,,,,"; //12 commas for 13 cols,,,,,,
                                    }
                                    csvWriter.Write(trimmedlist);
                                    break;
                                case ColumnDataType.ValueWithToleranceInt:
                                    // hacky - hardcoding number od trimmed list columns per column...
                                    string strlist = this.GetValueFromObject(item, col.ColumnBindingPath + ".GetAsCSV3Cols").ToString();
                                    // Same rule for three cells. GetAsCSV3Cols is read as a
                                    // property and written as it stands.
                                    if (string.IsNullOrEmpty(strlist))
                                    {
                                        // An empty value still writes 3 cells, using 2 commas.
                                        strlist = ",,"; //2 commas for 3 cols
                                    }
                                    csvWriter.Write(strlist);
                                    break;
                            }
                        }
                        // Flushes after each row, so rows written before a failure reach the file.
                        csvWriter.Flush();
                    }
                }
            }
            finally
            {
                // Errors while closing are swallowed so that any error from the writing above is
                // the one that reaches the caller.
                if (csvWriter != null)
                {
                    try
                    {
                        csvWriter.Flush();
                        csvWriter.Close();
                        csvWriter.Dispose();
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Walks a dotted property path by reflection, such as "A.B[2].C". A name followed by [n]
        /// indexes into an IList, or uses the first indexer property on any other type. A plain
        /// step that lands on an IList takes item 0. A null on the way, or an index past the end,
        /// returns string.Empty rather than null.
        /// </summary>
        private object GetValueFromObject(object obj, string propertyPath)
        {
            // t holds the type of the current object. It becomes null once the walk reaches a
            // null, which ends the later steps.
            Type t = obj.GetType();
            // Each dotted part is one step. For example, Study.Results[2].Name walks Study, then
            // Results with index 2, then Name.
            string[] pPathArr = propertyPath.Split(new char[] { '.' });
            object crntObj = obj;
            // loop over the parts of the path
            foreach (string s in pPathArr)
            {
                string ss = s;
                if (ss.EndsWith("]"))
                {
                    // A part such as Items[2] splits into Items and 2]. A part with two indexes,
                    // such as Grid[1][3], splits into Grid, 1] and 3], and the indexes are applied
                    // in turn.
                    string[] indexerArr = ss.Split(new char[] { '[' });
                    bool first = true;
                    foreach (string n in indexerArr)
                    {
                        int index = -1;
                        if (first)
                        {
                            first = false;
                            ss = n;
                            //just set the collection to the current one one
                            crntObj = t.GetProperty(ss).GetValue(crntObj, null);
                            // A null property value ends this part, and the null check after the
                            // inner loop then ends the whole walk.
                            if (crntObj == null)
                            {
                                t = null;
                                break;
                            }
                            t = crntObj.GetType();
                        }
                        else
                        {
                            // The text before ] must be a whole number, or Int32.Parse throws. A
                            // negative index fails the test below, so that index step is skipped
                            // and the current object is kept.
                            index = Int32.Parse(n.TrimEnd(new Char[] { ']' }));
                            if (index > -1)
                            {
                                // so if the objet is a list, just do an index otherwise get each of the objects in the listand get the property
                                if (crntObj is IList)
                                {
                                    ss = string.Empty;
                                    // For example, Items[3] on a list of two items gives
                                    // string.Empty.
                                    if ((crntObj as IList).Count > index)
                                    {
                                        crntObj = (crntObj as IList)[index];
                                        t = crntObj.GetType();
                                    }
                                    else
                                    {
                                        crntObj = null;
                                        t = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (crntObj != null)
                                    {
                                        // Types that are not lists use the first property with
                                        // index parameters that GetProperties returns, called with
                                        // the int index. If none is found, the current object is
                                        // kept.
                                        foreach (System.Reflection.PropertyInfo item in t.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static))
                                        {
                                            if (item.GetIndexParameters().Length > 0)
                                            {
                                                // The indexer's result replaces the current object,
                                                // and a null result ends this index chain.
                                                crntObj = item.GetValue(crntObj, new object[] { index });
                                                if (crntObj != null)
                                                {
                                                    t = crntObj.GetType();
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                                break;
                                            }
                                        }
                                    }                                 
                                }
                            }
                        }
                    }
                    if (crntObj == null)
                    {
                        break;
                    }
                }
                else
                {
                    if (t != null)
                    {
                        // GetProperty returns null for a name that is not a public property, so
                        // every plain part of the path must name one.
                        object intObject = t.GetProperty(ss).GetValue(crntObj, null);
                        // For example, Scenarios.DisplayName, where Scenarios is a list, reads
                        // DisplayName of the first scenario, and an empty list gives string.Empty.
                        if (intObject is IList)
                        {
                            if ((intObject as IList).Count == 0)
                            {
                                crntObj = null;
                                break;
                            }
                            crntObj = (intObject as IList)[0];
                            t = crntObj.GetType();
                        }
                        else if (intObject != null)
                        {
                            t = intObject.GetType();
                            crntObj = intObject;
                        }
                        else
                        {
                            crntObj = null;
                            break;
                        }
                    }
                    else
                    {
                        crntObj = null;
                        break;
                    }
                }
            }
            // Callers call ToString on the result without a null check, which works because null
            // is turned into string.Empty here.
            if (crntObj == null)
            {
                return string.Empty;
            }
            return crntObj;
        }

        /// <summary>
        /// Quotes a cell that holds a comma or a double quote, and doubles the inner quotes. For
        /// example a"b,c becomes "a""b,c".
        /// </summary>
        private string GetCSVCellValue(string raw)
        {
            // raw must not be null. Only commas and double quotes cause quoting, and any other
            // text is returned unchanged.
            if(raw.Contains(',') || raw.Contains('"'))
            {
                return "\"" + raw.Replace("\"", "\"\"") + "\"";
            }
            else
            {
                return raw;
            }
        }


        #endregion
    }
}
