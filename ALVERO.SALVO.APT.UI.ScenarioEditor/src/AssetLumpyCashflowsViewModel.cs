/*
 * Backs a WPF editor for one asset's lumpy cashflow schedules. It builds a main grid with one row
 * per schedule in the asset's XPO collection and one column per planning period, and a second
 * Min/Max grid for the schedule that owns the first selected cell. Changes to the study's planning
 * horizon, the decision's available measures, the asset's flags and the schedule collection
 * rebuild or patch these grids. The main grid and the asset's collection stay in step in both
 * directions: adding a schedule appends a row, and removing a row removes the schedule. Commands
 * add a new schedule (seeded or not), seed an existing all-zero schedule, and delete the selected
 * one after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{

    public class AssetLumpyCashflowsViewModel : LifespanAssetViewModelBase
    {
        /// <summary>
        /// Seeding form defaults. While IsSeeding is set, both seeding commands are disabled for a
        /// start below 1 or an interval of 0 or less, so these starting values pass that check.
        /// </summary>
        private int seedStart = 1;
        private int seedInterval = 2;
        private SampleRangeCalc seedValue = new SampleRangeCalc(0d);

        /// <summary>
        /// Holds the asset's LumpyCashflows collection; the property setter keeps exactly one
        /// CollectionChanged subscription on whichever instance is current.
        /// </summary>
        XPCollection<LumpyCashflowSchedule> lumpyCashflowSchedules;
        private DecisionVersion selectedDecision;
        private Scenario selectedScenario;
        private LifespanAsset selectedAsset;
        private DataMatrix myDataMatrix;
        private DataMatrix minMaxDataMatrix;
        /// <summary>
        /// Starts empty rather than null, so HasSelectedMatrixItem is false until the grid supplies
        /// a selection.
        /// </summary>
        IList<DataGridCellInfo> selectedGridCellCollection = new List<DataGridCellInfo>();
        IList<DataGridCellInfo> selectedMinMaxGridCellCollection = new List<DataGridCellInfo>();
        /// <summary>
        /// While true, the add and populate commands pass the seed settings to SeedCashflows; each
        /// command clears it after seeding.
        /// </summary>
        private bool isSeeding;
        private bool isSeedingExisting;

        protected DelegateCommand addNewCashflowCommand;
        protected DelegateCommand populateCashflowCommand;
        protected DelegateCommand removeCommand;

        /// <summary>
        /// Both grids are rebuilt because their headers and cells read Defaults: the main grid uses
        /// TimeUnitSingularLabel and the Min/Max grid uses CurrencySymbol.
        /// </summary>
        protected override void DefaultsUpdated()
        {
            base.DefaultsUpdated();
            this.UpdateDataMatrixColumns();
            this.RefreshMinMaxDataGrid();
        }


        /// <summary>
        /// Each row has the same slot layout that the column RowIDs point at. Slots 0 and 1 both
        /// hold the schedule: the description column binds Description and the measure drop-down
        /// binds NonFinancialForUI. Slot 2 holds the measure list for the drop-down items
        /// (ItemSourcePath "[2]"). Period i sits in slot i+3. For example, with 3 periods there are
        /// 5 columns, and period 0 binds to slot 3's Rate.Expected.
        /// </summary>
        private static DataMatrix CreateMatrix(IEnumerable<LumpyCashflowSchedule> lumpyCashflows, int lumpyMaxPeriods, ViewModelDefaults defaults, List<IDecisionNonFinancial> nonFinancialsList, bool isCurrentAsset)
        {

            var dataMatrix = new DataMatrix();

            dataMatrix.Columns = new ObservableCollection<MatrixColumn>();

            string description = TranslationManager.GetTranslation("Lifespan.LumpyCashflows.PeriodicExpenditures.Description");
            dataMatrix.Columns.Add(new MatrixColumn()
            {
                Name = description,
                DisplayMemberPath = "Description",
                RowID = "0",
                Width = 150.0,
                EditingElementStyleResourceName = "DataGridStandardText"
            });
            string measure = TranslationManager.GetTranslation("General.Generic.Measure");

            dataMatrix.Columns.Add(new MatrixColumn()
            {
                Name = measure,
                IsDropDown = true,
                ItemSourcePath = "[2]",
                ItemDisplayMemberPath = "NameWithUnit",
                SelectedItemPath = "NonFinancialForUI",
                RowID = "1",
                Width = 150.0
            });

            var defaultTextStyle = new Style();
            defaultTextStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right));

            // Each header is the time-unit label and the 1-based period number on two lines. Its
            // cell shows Rate.Expected of the TimeRate in slot i+3, right-aligned.
            for (int i = 0; i < lumpyMaxPeriods; i++)
            {
                dataMatrix.Columns.Add(new MatrixColumn()
                {
                    Name = defaults.TimeUnitSingularLabel + "\r\n" + (i + 1).ToString(),
                    DisplayMemberPath = "Rate.Expected",
                    RowID = (i + 3).ToString(),
                    Style = defaultTextStyle,
                    Width = 70.0
                });
            }
            foreach (var lc in lumpyCashflows)
            {
                // we cannot use LINQ to turn this into TDs because LINQ cannot convert our SampleRangeCalc structure to XPO persistent objects
                object[] row = new object[lumpyMaxPeriods + 4];
                row[0] = lc;
                row[1] = lc;
                row[2] = nonFinancialsList;
                for (int i = 0; i < lumpyMaxPeriods; i++)
                {
                    // TimePoint is converted to a short and matched to the 0-based period. A
                    // period with no TimeRate leaves a null cell, and when TimePoints repeat, the
                    // first match wins.
                    row[i + 3] = lc.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == i);
                }
                dataMatrix.Add(row);
            }

            return dataMatrix;
        }

        /// <summary>
        /// The order matters. SelectedAsset runs first and wires the collection, but
        /// PlanningHorizon is still -1, so its matrix rebuild returns early. SelectedDecision must
        /// be set before SelectedScenario, because the scenario setter builds the matrix and
        /// CreateMatrix reads DecisionNonFinancials from the decision.
        /// </summary>
        public AssetLumpyCashflowsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType, Scenario scenario, LifespanAsset asset, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {

            this.SelectedAsset = asset;
            this.SelectedDecision = scenario.DecisionVersion;
            this.SelectedScenario = scenario;

            // Kept in sync afterwards by SelectedAsset_PropertyChanged when HasLumpyCashflows
            // changes.
            this.IsEnabled = asset.HasLumpyCashflows;

            // monitor time horizon changes
            (this.SelectedScenario.Study as LifespanStudy).PropertyChanged += Study_PropertyChanged;
        }

        /// <summary>
        /// Return all the NonFinancials assigned to the current DecisionVersion.
        /// These are the measures that the user can choose from
        /// </summary>
        public List<IDecisionNonFinancial> DecisionNonFinancials
        {
            get
            {
                return this.selectedDecision.AvailableNonFinancialsWithCurrencyDefault;
            }
        }

        public XPCollection<LumpyCashflowSchedule> LumpyCashflowSchedules
        {
            get
            {
                return lumpyCashflowSchedules;
            }
            set
            {
                // Assigning the same instance does nothing, so no second handler is attached and
                // the matrix is not rebuilt.
                if (value != lumpyCashflowSchedules)
                {
                    if (lumpyCashflowSchedules != null)
                    {
                        lumpyCashflowSchedules.CollectionChanged -= LumpyCashflows_CollectionChanged;
                    }
                    lumpyCashflowSchedules = value;
                    if (value != null)
                    {
                        lumpyCashflowSchedules.CollectionChanged += LumpyCashflows_CollectionChanged;
                    }
                    // Rebuilds the rows from the new collection; this returns early while there is
                    // no positive planning horizon.
                    this.UpdateDataMatrixColumns();
                    OnPropertyChanged("LumpyCashflowSchedules");
                }
            }
        }

        #region Event Handlers

        private void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A horizon change alters the number of period columns, so both grids are rebuilt. A
            // change to a schedule's expected rate only refreshes the Min/Max grid, whose cells
            // wrap those rates.
            if (e.PropertyName.Equals("PlanningHorizon"))
            {
                this.OnPropertyChanged("PlanningHorizon");
                this.UpdateDataMatrixColumns();
                this.RefreshMinMaxDataGrid();
            }
            else if (e.PropertyName.Equals("LumpyCashflowSchedule.TimeRate.Rate.Expected"))
            {
                this.RefreshMinMaxDataGrid();
            }
        }

        /// <summary>
        /// Mirrors changes to the asset's schedule collection into the main grid, without
        /// rebuilding it where possible.
        /// </summary>
        private void LumpyCashflows_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            var lc = e.ChangedObject as LumpyCashflowSchedule;
            if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && lc != null)
            {
                // if the matrix has just been initialised (most likely first time usage), then we'll initialise the correct columns rather than adding rows
                if (MyDataMatrix != null && MyDataMatrix.Count == 0)
                {
                    this.UpdateDataMatrixColumns();
                    return;
                }

                // we cannot use LINQ to turn this into TDs because LINQ cannot convert our SampleRangeCalc structure to XPO persistent objects
                for (int i = 0; i < PlanningHorizon; i++)
                {
                    // Fills any missing period 0..PlanningHorizon-1 with a zero-valued TimeRate,
                    // so every period column has a cell to bind to.
                    if (lc.Cashflows.FirstOrDefault(tr => Convert.ToInt16(tr.TimePoint) == i) == null)
                    {
                        lc.Cashflows.Add(new TimeRate(this.Uow, i, 0.0, i + 1));
                    }
                }

                // Uses the same slot layout as CreateMatrix, so the new row lines up with the
                // existing columns.
                var dataRow = new object[this.PlanningHorizon + 4];
                dataRow[0] = lc;
                dataRow[1] = lc;
                dataRow[2] = this.DecisionNonFinancials;
                for (int i = 0; i < this.PlanningHorizon; i++)
                {
                    dataRow[i + 3] = lc.Cashflows.FirstOrDefault(c => Convert.ToInt16(c.TimePoint) == i);
                }

                this.MyDataMatrix.Add(dataRow);
            }

            if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove && lc != null)
            {
                // remove the row from the data matrix
                var dataRow = MyDataMatrix.FirstOrDefault(r => r[0] == lc);
                if (dataRow != null)
                {
                    MyDataMatrix.Remove(dataRow);
                }
            }
        }

        private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Toggling the flag enables or disables the page and rebuilds the grid.
                case "HasLumpyCashflows":
                    this.IsEnabled = SelectedAsset.HasLumpyCashflows;
                    this.UpdateDataMatrixColumns();
                    break;
                case "LumpyCashflows":
                    // A replaced collection goes through the LumpyCashflowSchedules setter, which
                    // moves the CollectionChanged subscription to the new instance.
                    this.LumpyCashflowSchedules = SelectedAsset.LumpyCashflows;
                    break;
            }
        }
        #endregion

        public DecisionVersion SelectedDecision
        {
            get
            {
                return this.selectedDecision;
            }
            // Moves the PropertyChanged subscription from the old decision to the new one, so only
            // the current decision can trigger rebuilds.
            set
            {
                if (this.selectedDecision != null)
                {
                    this.selectedDecision.PropertyChanged -= SelectedDecision_PropertyChanged;
                }
                this.selectedDecision = value;
                if (value != null)
                {
                    this.selectedDecision.PropertyChanged += SelectedDecision_PropertyChanged;
                }
                this.OnPropertyChanged("selectedDecision");
            }
        }

        private void SelectedDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each row's slot 2 holds the measure list that was returned when the row was built,
            // so the grid is rebuilt to pick up the new list.
            if (e.PropertyName == "AvailableNonFinancialsWithCurrencyDefault")
            {
                this.UpdateDataMatrixColumns();
            }
        }

        public Scenario SelectedScenario
        {
            get
            {
                return this.selectedScenario;
            }
            // The planning horizon comes from the scenario's study, so the column count is
            // recomputed. The study subscription itself is made once, in the constructor.
            set
            {
                this.selectedScenario = value;
                this.OnPropertyChanged("SelectedScenario");
                this.UpdateDataMatrixColumns();
                this.OnPropertyChanged("PlanningHorizon");
            }
        }

        public LifespanAsset SelectedAsset
        {
            get
            {
                return this.selectedAsset;
            }
            set
            {
                // Moves the PropertyChanged subscription to the new asset. A null value leaves
                // LumpyCashflowSchedules pointing at the previous collection.
                if (this.selectedAsset != null)
                {
                    this.selectedAsset.PropertyChanged -= SelectedAsset_PropertyChanged;
                }
                this.selectedAsset = value;
                if (value != null)
                {
                    this.selectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
                    this.LumpyCashflowSchedules = this.selectedAsset.LumpyCashflows;
                }
                this.UpdateDataMatrixColumns();
                this.OnPropertyChanged("SelectedAsset");
            }
        }

        #region Matrix
        /// <summary>
        /// Removing rows from the grid (for example with a delete key) also removes their schedules
        /// from the asset. The Contains check skips schedules that were already removed, which is
        /// the case when the row removal came from LumpyCashflows_CollectionChanged.
        /// </summary>
        private void MyDataMatrix_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (object[] item in e.OldItems)
                {
                    // if the Periodic Expenditures list no longer contains the LumpyCashflowSchedule, then remote it from the asset
                    if (this.SelectedAsset.LumpyCashflows.Contains(item[0] as LumpyCashflowSchedule))
                    {
                        this.SelectedAsset.LumpyCashflows.Remove(item[0] as LumpyCashflowSchedule);
                    }
                }
            }
        }

        public DataMatrix MyDataMatrix
        {
            get
            {
                return this.myDataMatrix;
            }
            set
            {
                this.myDataMatrix = value;
                this.OnPropertyChanged("MyDataMatrix");
            }
        }

        /// <summary>
        /// Set by the grid's selection. Only the first cell's row is used, and the Min/Max grid
        /// plus three dependent properties are refreshed.
        /// </summary>
        public IList<DataGridCellInfo> SelectedMatrixCells
        {
            get
            {
                return selectedGridCellCollection;
            }
            set
            {
                selectedGridCellCollection = value;
                RefreshMinMaxDataGrid();
                this.OnPropertyChanged("SelectedMatrixCells");
                this.OnPropertyChanged("HasSelectedMatrixItem");
                this.OnPropertyChanged("CanPopulate");
            }
        }

        public IList<DataGridCellInfo> SelectedMinMaxMatrixCells
        {
            get
            {
                return selectedMinMaxGridCellCollection;
            }
            // Only CanPopulate is re-raised; nothing shown here reads this selection.
            set
            {
                selectedMinMaxGridCellCollection = value;
                this.OnPropertyChanged("CanPopulate");
            }
        }


        private void RefreshMinMaxDataGrid()
        {
            // With no schedule row selected, the Min/Max grid is cleared rather than left showing
            // the previous schedule.
            if (this.HasSelectedMatrixItem)
            {
                this.MinMaxDataMatrix = AssetLumpyCashflowsViewModel.CreateMinMaxMatrix(this.SelectedMatrixItemDescription, this.SelectedLumpyCashflowSchedule, this.PlanningHorizon, Defaults);
            }
            else
            {
                this.MinMaxDataMatrix = null;
            }
        }

        /// <summary>
        /// Builds two rows, "Min" and "Max". Slot 0 is the label; slot 1 is the schedule in the Min
        /// row and the currency symbol in the Max row. For period i, slot i+2 holds a wrapper
        /// around that period's Rate exposing its Min or Max, with ColId i+2 to match the column
        /// RowID. A period count of zero or less gives an empty matrix with no columns.
        /// </summary>
        private static DataMatrix CreateMinMaxMatrix(string description, LumpyCashflowSchedule lumpyCashflowRow, int lumpyMaxPeriods, ViewModelDefaults defaults)
        {
            var dataMatrix = new DataMatrix();

            dataMatrix.Columns = new ObservableCollection<MatrixColumn>();

            if (lumpyMaxPeriods > 0)
            {
                int labelWidth = 290;
                dataMatrix.Columns.Add(new MatrixColumn()
                {
                    Name = description,
                    DisplayMemberPath = "",
                    RowID = "0",
                    Width = labelWidth,
                    BindingMode = System.Windows.Data.BindingMode.OneWay
                });

                var defaultTextStyle = new Style();
                defaultTextStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right));

                for (int i = 0; i < lumpyMaxPeriods; i++)
                {
                    dataMatrix.Columns.Add(new MatrixColumn()
                    {
                        Name = TranslationManager.GetTranslation("General.Misc.Time.YearSingular") + "\r\n" + (i + 1).ToString(),
                        DisplayMemberPath = "Value",
                        RowID = (i + 2).ToString(),
                        Style = defaultTextStyle,
                        Width = 70.0,
                        BindingMode = System.Windows.Data.BindingMode.TwoWay
                    });
                }

                if (lumpyCashflowRow != null && lumpyCashflowRow.Cashflows.Any())
                {
                    // Rows are built only for 1 to 300 periods; above 300 the grid keeps its
                    // columns but has no rows.
                    if (lumpyCashflowRow != null && lumpyMaxPeriods > 0 && lumpyMaxPeriods <= 300)
                    {
                        var dataRow = new object[lumpyMaxPeriods + 3];
                        dataRow[0] = TranslationManager.GetTranslation("General.Misc.Fragments.Min");
                        dataRow[1] = lumpyCashflowRow;
                        // The loop runs to lumpyMaxPeriods inclusive, and the arrays have
                        // lumpyMaxPeriods+3 slots, so index i+2 always fits. For example, with 3
                        // periods the slots are 2 to 5. Periods without a TimeRate leave null
                        // cells.
                        for (int i = 0; i <= lumpyMaxPeriods; i++)
                        {
                            var c = lumpyCashflowRow.Cashflows.FirstOrDefault(cf => Convert.ToInt16(cf.TimePoint) == i);
                            if (c != null)
                            {
                                dataRow[i + 2] = new DataMatrixSampleRangeMin() { Range = c.Rate, ColId = i + 2 };
                            }
                        }
                        dataMatrix.Add(dataRow);
                        dataRow = new object[lumpyMaxPeriods + 3];
                        dataRow[0] = TranslationManager.GetTranslation("General.Misc.Fragments.Max");
                        dataRow[1] = defaults.CurrencySymbol;
                        for (int i = 0; i <= lumpyMaxPeriods; i++)
                        {
                            var c = lumpyCashflowRow.Cashflows.FirstOrDefault(cf => Convert.ToInt16(cf.TimePoint) == i);
                            if (c != null)
                            {
                                dataRow[i + 2] = new DataMatrixSampleRangeMax() { Range = c.Rate, ColId = i + 2 };
                            }
                        }
                        dataMatrix.Add(dataRow);
                    }
                }
            }
            return dataMatrix;
        }

        /// <summary>
        /// True only when the first selected cell's row is an object[] whose slot 0 is a schedule.
        /// Min/Max rows carry a string in slot 0, so selecting them never counts.
        /// </summary>
        public bool HasSelectedMatrixItem
        {
            get
            {
                if (this.SelectedMatrixCells != null && this.SelectedMatrixCells.Any())
                {
                    if (this.SelectedMatrixCells[0].Item is Object[])
                    {
                        return (this.SelectedMatrixCells[0].Item as Object[])[0] is LumpyCashflowSchedule;
                    }
                }
                return false;
            }
        }

        public string SelectedMatrixItemDescription
        {
            get
            {
                if (this.HasSelectedMatrixItem)
                {
                    // Falls back to an empty string when the schedule is not a
                    // BasicLumpyCashflowSchedule or has no description.
                    return (this.SelectedLumpyCashflowSchedule as BasicLumpyCashflowSchedule)?.Description ?? "";
                }
                return "";
            }
        }

        public LumpyCashflowSchedule SelectedLumpyCashflowSchedule
        {
            get
            {
                if (this.HasSelectedMatrixItem)
                {
                    return (this.SelectedMatrixCells[0].Item as object[])[0] as LumpyCashflowSchedule;
                }
                return null;
            }
        }

        public DataMatrix MinMaxDataMatrix
        {
            get
            {
                return this.minMaxDataMatrix;
            }
            set
            {
                this.minMaxDataMatrix = value;
                this.OnPropertyChanged("MinMaxDataMatrix");
            }
        }

        #endregion

        #region Seeding 
        public bool IsSeeding
        {
            get
            {
                return this.isSeeding;
            }
            set
            {
                this.isSeeding = value;
                this.OnPropertyChanged("IsSeeding");
            }
        }

        public bool IsSeedingExisting
        {
            get
            {
                return this.isSeedingExisting;
            }
            set
            {
                this.isSeedingExisting = value;
                this.OnPropertyChanged("IsSeedingExisting");
            }
        }

        /// <summary>
        /// True only when every cashflow of the selected schedule has zero expected, min and max,
        /// so seeding never overwrites entered values. A schedule with no cashflows also qualifies,
        /// while no selection gives false.
        /// </summary>
        public bool CanPopulate
        {
            get
            {
                if (SelectedLumpyCashflowSchedule != null)
                {
                    return !SelectedLumpyCashflowSchedule.Cashflows.Any(c => c.Rate.Expected != 0.0 || c.Rate.Min != 0.0 || c.Rate.Max != 0.0);
                }
                return false;
            }
        }

        public int SeedStart
        {
            get
            {
                return this.seedStart;
            }
            set
            {
                this.seedStart = value;
                this.OnPropertyChanged("SeedStart");
            }
        }

        public int SeedInterval
        {
            get
            {
                return this.seedInterval;
            }
            set
            {
                this.seedInterval = value;
                this.OnPropertyChanged("SeedInterval");
            }
        }

        public SampleRangeCalc SeedValue
        {
            get
            {
                return this.seedValue;
            }
            set
            {
                this.seedValue = value;
                this.OnPropertyChanged("SeedValue");
            }
        }
        #endregion

        public int PlanningHorizon
        {
            get
            {
                // Rounds the study horizon up, so 10.2 gives 11 period columns. It returns -1 with
                // no scenario or study, which makes UpdateDataMatrixColumns skip the rebuild.
                return SelectedScenario != null && SelectedScenario.Study != null ? System.Convert.ToInt32(System.Math.Ceiling((SelectedScenario.Study as LifespanStudy).PlanningHorizon)) : -1;
            }
        }

        private void UpdateDataMatrixColumns()
        {

            // With no positive horizon, the existing matrix and its handler are left unchanged.
            if (this.PlanningHorizon <= 0)
                return;

            if (MyDataMatrix != null)
            {
                // Detaches the handler from the old matrix first, so later changes to the
                // discarded matrix cannot remove schedules from the asset.
                this.MyDataMatrix.CollectionChanged -= MyDataMatrix_CollectionChanged;
            }

            // The column count is capped at 1000 periods.
            this.MyDataMatrix = CreateMatrix(LumpyCashflowSchedules, System.Math.Min(1000, this.PlanningHorizon), this.Defaults, DecisionNonFinancials, IsForCurrentAsset);
            this.MyDataMatrix.CollectionChanged += MyDataMatrix_CollectionChanged;
            this.OnPropertyChanged("MyDataMatrix");
        }

        #region Commands

        public ICommand AddNewCashflowCommand
        {
            get
            {
                if (this.addNewCashflowCommand == null)
                {
                    this.addNewCashflowCommand = new DelegateCommand(this.AddNewCashflowExecute, this.AddNewCashflowCanExecute);
                }
                return this.addNewCashflowCommand;
            }
        }

        /// <summary>
        /// Validates the seed settings only while seeding; otherwise adding is always allowed.
        /// </summary>
        public bool AddNewCashflowCanExecute()
        {

            if (IsSeeding)
            {
                if (this.SeedStart < 1 || this.SeedInterval <= 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Creates a schedule sized to the planning horizon and seeds it if requested. It is named
        /// with the default description plus the count + 1 (two existing schedules give a suffix of
        /// 3). Adding it to the asset fires AfterAdd, which appends its grid row.
        /// </summary>
        private void AddNewCashflowExecute()
        {
            LumpyCashflowSchedule lcs = new LumpyCashflowSchedule(Uow, true);
            lcs.SetupCashflows(this.PlanningHorizon);
            if (IsSeeding)
            {
                lcs.SeedCashflows(this.PlanningHorizon, this.SeedStart, this.SeedInterval, this.SeedValue.Min, this.SeedValue.Expected, this.SeedValue.Max, false);
                // Cleared so that the next add is unseeded unless the user turns seeding on again.
                IsSeeding = false;
            }
            lcs.Description = TranslationManager.GetTranslation("Lifespan.Default.LumpyCashflow.DefaultDescription");
            lcs.Description += (this.SelectedAsset.LumpyCashflows.Count + 1).ToString();

            this.SelectedAsset.LumpyCashflows.Add(lcs);
        }

        public ICommand PopulateCashflowCommand
        {
            get
            {
                if (this.populateCashflowCommand == null)
                {
                    this.populateCashflowCommand = new DelegateCommand(this.PopulateCashflowExecute, this.PopulateCashflowCanExecute);
                }
                return this.populateCashflowCommand;
            }
        }

        /// <summary>
        /// Like AddNewCashflowCanExecute, this checks only the seed settings.
        /// </summary>
        public bool PopulateCashflowCanExecute()
        {
            if (IsSeeding)
            {
                if (this.SeedStart < 1 || this.SeedInterval <= 0)
                {
                    return false;
                }
            }

            return true;
        }

        private void PopulateCashflowExecute()
        {
            if (IsSeeding && this.SelectedLumpyCashflowSchedule != null)
            {
                // CanExecute checks only the seed settings, not the selection, so the selection
                // is checked here.
                this.SelectedLumpyCashflowSchedule.SeedCashflows(this.PlanningHorizon, this.SeedStart, this.SeedInterval, this.SeedValue.Min, this.SeedValue.Expected, this.SeedValue.Max, false);
                IsSeeding = false;
                this.IsSeedingExisting = false;
            }
            // Runs even when nothing was seeded, so CanPopulate and the Min/Max cells always
            // reflect the current values.
            this.OnPropertyChanged("CanPopulate");
            RefreshMinMaxDataGrid();
        }

        public ICommand RemoveCommand
        {
            get
            {
                if (this.removeCommand == null)
                {
                    this.removeCommand = new DelegateCommand(this.RemoveCommandExecute, this.RemoveCommandCanExecute);
                }
                return this.removeCommand;
            }
        }

        public bool RemoveCommandCanExecute()
        {
            // Requires a schedule row to be selected; a selection inside the Min/Max grid does not
            // enable removal.
            return this.HasSelectedMatrixItem && SelectedLumpyCashflowSchedule != null;
        }

        private void RemoveCommandExecute()
        {
            // The schedule is removed only on a Yes answer. The asset collection's AfterRemove
            // event then drops the grid row.
            if (this.HasSelectedMatrixItem && SelectedLumpyCashflowSchedule != null && MessageBox.Show(
              TranslationManager.GetTranslation("Lifespan.Message.ConfirmDeleteLumpyCashflow") + " - '" +
                    (SelectedLumpyCashflowSchedule as BasicLumpyCashflowSchedule).Description + "'", TranslationManager.GetTranslation("Lifespan.Message.ConfirmDeleteLumpyCashflowTitle"), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                this.SelectedAsset.LumpyCashflows.Remove(this.SelectedLumpyCashflowSchedule);
            }
        }
        #endregion


    }
}
