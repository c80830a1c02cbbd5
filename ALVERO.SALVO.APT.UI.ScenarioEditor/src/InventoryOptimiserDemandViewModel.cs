using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A single class containing the ViewModel data for manual demand. This is left seperate, rather than copying the entire datagrid it would otherwise require.
    /// </summary>
    public class InventoryOptimiserDemandViewModel : StoryBoardViewModel, IChartViewModelProvider
	{
        #region Constructor

        private Dictionary<string, string> errMap;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaults"></param>
        /// <param name="uow"></param>
        /// <param name="pageInstance"></param>
        /// <param name="inventoryOptimiserDecision"></param>
        /// <param name="inventoryOptimiserStudy"></param>
        public InventoryOptimiserDemandViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserDecision inventoryOptimiserDecision, InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            InventoryOptimiserStudy = inventoryOptimiserStudy;
            InventoryOptimiserDecision = inventoryOptimiserDecision;
            // A single demand chart is created and selected at start-up, with an empty axis title
            // for each axis. The axis titles are filled in when the chart is updated.
            SelectedChart = new ChartViewModel("Demand");
            SelectedChart.Reset(this,
                TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.ChartTitle"),
                "",
                "");
            Charts.Add(SelectedChart);

            // This maps the property names reported by validation to the binding paths shown on
            // the page. It is built once and shared by every rule, including the cluster rules
            // added later.
            errMap = new Dictionary<string, string>();
            errMap.Add("DemandRate", "InventoryOptimiserStudy.DemandRate");
            errMap.Add("ManualDemandPattern", "ManualDemandPattern");
            errMap.Add("DemandGrowthFactorPercent", "InventoryOptimiserStudy.DemandGrowthFactorPercent");
            errMap.Add("PlannedMaintenanceFrequency", "InventoryOptimiserStudy.PlannedMaintenanceFrequency");
            errMap.Add("PlannedMaintenanceNumberOfSpares", "InventoryOptimiserStudy.PlannedMaintenanceNumberOfSpares");

            // A single shared demand is validated through the study's own fields. Individual
            // demand validates each cluster and leaves only the planned maintenance fields on the
            // study. The same split is rebuilt in ClustersCommandExecute and must be kept in step
            // with it.
            if (!InventoryOptimiserStudy.ClustersHaveIndividualDemand)
            {
                // Each field name passed to SetFieldNameValidated below must also have an entry in
                // errMap above, so that its errors map to a binding path.
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateDemand, errMap));

                var ios = new BindingGroupItem(InventoryOptimiserStudy, false, true);
                ios.SetFieldNameValidated("DemandRate");
                ios.SetFieldNameValidated("ManualDemandPattern");
                ios.SetFieldNameValidated("DemandGrowthFactorPercent");
                ios.SetFieldNameValidated("PlannedMaintenanceFrequency");
                ios.SetFieldNameValidated("PlannedMaintenanceNumberOfSpares");
                this.bindingGroup.Items.Add(ios);
            }
            else
            {
                foreach (var system in InventoryOptimiserStudy.Clusters)
                {
                    AddSystemValidation(errMap, system);
                }
                // In individual demand mode the study still validates planned maintenance, but no
                // longer validates the shared demand rate or pattern, because each cluster now
                // carries its own demand.
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidatePlannedMaintenanceDemand, errMap));

                var ios = new BindingGroupItem(InventoryOptimiserStudy, false, true);
                ios.SetFieldNameValidated("PlannedMaintenanceFrequency");
                ios.SetFieldNameValidated("PlannedMaintenanceNumberOfSpares");
                this.bindingGroup.Items.Add(ios);
            }

            // Validating once at the end of construction sets the initial validity before the page
            // is shown, so the chart and any error display start from the real state of the study
            // rather than from an unvalidated default.
            this.bindingGroup.Validate(); //For demand we need to make sure initial vity state is correct.
        }

        /// <summary>
        /// Handles the cluster is removed, or added to the study. Changes the value of Clusters In Use, which is only true if we have multiple systems.
        /// </summary>
        /// <param name="sender">ignored</param>
        /// <param name="e">for event change and newly removed/added item</param>
        private void Systems_Changed(object sender, DevExpress.Xpo.XPCollectionChangedEventArgs e)
        {
            // The study counts as using clusters only when more than one system is listed. One
            // system, or none, sets the flag to false.
            InventoryOptimiserStudy.ClustersInUse = this.Systems.Count > 1;
            switch (e.CollectionChangedType)
            {
                case XPCollectionChangedType.AfterAdd:
                    // A newly added cluster gets its own demand rule and binding item, the same as
                    // each cluster gets in the constructor.
                    AddSystemValidation(errMap, e.ChangedObject as AssetCluster);
                    // Revalidation is skipped while the study is loading, so that bulk loading of
                    // clusters does not validate on every single add or remove.
                    if (!InventoryOptimiserStudy.IsLoading)
                    {
                        this.bindingGroup.Validate();
                    }
                    break;
                case XPCollectionChangedType.AfterRemove:
                    // Only the binding item whose object is the removed cluster is taken out. If
                    // no item matches, FirstOrDefault yields null and that null is what gets
                    // passed to Remove.
                    this.bindingGroup.Items.Remove(this.bindingGroup.Items.FirstOrDefault(i => i.Item == e.ChangedObject));
                    if (!InventoryOptimiserStudy.IsLoading)
                    {
                        this.bindingGroup.Validate();
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds validation rules and binding for a new cluster, which is part of this study. Do not ad to the error map, that is done once in the constructor
        /// </summary>
        /// <param name="errMap">The error map to add to</param>
        /// <param name="cluster">The cluster to add validation for</param>
        private void AddSystemValidation(Dictionary<string, string> errMap, AssetCluster cluster)
        {
            // Each cluster validates its own demand through the shared error map.
            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, cluster, cluster.ValidateDemand, errMap));
            this.bindingGroup.Items.Add(new BindingGroupItem(cluster, false, true));
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ViewModel representing the clusters screen, needed so we can show the cluster history correctly
        /// </summary>
        public InventoryOptimiserClustersViewModel ClustersVM
        {
            get { return clustersVM; }
            set
            {
                clustersVM = value;
                OnPropertyChanged(() => ClustersVM);
            }
        }
        InventoryOptimiserClustersViewModel clustersVM;

        /// <summary>
        /// The InventoryOptimiserDecision specified in the route
        /// </summary>
        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get { return inventoryOptimiserDecision; }
            set
            {
                inventoryOptimiserDecision = value;
                OnPropertyChanged(() => InventoryOptimiserDecision);
            }
        }
        InventoryOptimiserDecision inventoryOptimiserDecision;

        /// <summary>
        /// The current study
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }

            set
            {
                // Handlers are detached from the previous study before the new one is stored.
                // Otherwise an old study could still raise property and cluster changes against
                // this page.
                if (inventoryOptimiserStudy != null)
                {
                    inventoryOptimiserStudy.PropertyChanged -= inventoryOptimiserStudy_PropertyChanged;
                    inventoryOptimiserStudy.Clusters.CollectionChanged -= Systems_Changed;
                }
                inventoryOptimiserStudy = value;
                if (value != null)
                {
                    inventoryOptimiserStudy.PropertyChanged += inventoryOptimiserStudy_PropertyChanged;
                    inventoryOptimiserStudy.Clusters.CollectionChanged += Systems_Changed;
                }
                OnPropertyChanged(() => InventoryOptimiserStudy);
            }
        }
        InventoryOptimiserStudy inventoryOptimiserStudy;

        private void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Changes to the study type, demand type or individual-demand flag affect which
                // fields are enabled, the rate label, the manual flag and chart visibility, so all
                // of them are raised together and the chart is refreshed.
                case "IsSpares":
                case nameof(InventoryOptimiserStudy.DemandType):
                case nameof(InventoryOptimiserStudy.ClustersHaveIndividualDemand):
                    OnPropertyChanged(() => DemandFieldEnabled);
                    OnPropertyChanged(() => DemandRateLabel);
                    OnPropertyChanged(() => StockAndManual);
                    OnPropertyChanged(() => HasChart);
                    RefreshChartData(SelectedChart);
                    break;
                // A change to the demand value affects only the plotted data, so only the chart is
                // refreshed.
                case nameof(InventoryOptimiserStudy.DemandRate):
                    RefreshChartData(SelectedChart);
                    break;
                // Other property changes do not affect this page's derived state, so they are
                // ignored.
                default:
                    return;
            }
        }

        /// <summary>
        /// Whether the manual demand field are enabled or not, if its spares you need to turn on individual demand to enter values
        /// </summary>
        public bool DemandFieldEnabled
        {
            get
            {
                // For spares, the single demand field is editable only while clusters do not carry
                // individual demand. For stock, it is editable unless the demand is entered
                // manually as a pattern.
                if (InventoryOptimiserStudy.IsSpares)
                    return !InventoryOptimiserStudy.ClustersHaveIndividualDemand;
                return InventoryOptimiserStudy.DemandType != InventoryOptimiserDemandTypeEnum.Manual;
            }
        }

        /// <summary>
        /// Gets the units per time label for the demand table. Units for manual demand are the same as the time units
        /// </summary>
        public string ManualDemandUnitsPerTimeHeaderLabel
        {
            get { return ALVERO.SALVO.Common.TranslationManager.GetTranslation("InventoryOptimiser.Demand.ManulaDemand.ManualDemandUnitsHeaderLabel") + " " + PerTimeUnitLabel; }
        }

        /// <summary>
        /// The collection representing the manual demand pattern
        /// </summary>
        public TypedListCollectionView<InventoryOptimiserTimeRate> ManualDemandPattern
        {
            get
            {
                // The view is built on first use over the study's own pattern list, so edits in
                // the grid go straight into that list. It is not rebuilt if the study is later
                // replaced.
                if (manualDemandPattern == null)
                {
                    manualDemandPattern = new TypedListCollectionView<InventoryOptimiserTimeRate>((IList)InventoryOptimiserStudy.ManualDemandPattern, InstantiateNewResourceRecord);
                }
                return manualDemandPattern;
            }
            set
            {
                manualDemandPattern = value;
                OnPropertyChanged(() => ManualDemandPattern);
            }
        }
        TypedListCollectionView<InventoryOptimiserTimeRate> manualDemandPattern;

        /// <summary>
        /// The selected item in the the manual demand pattern. This references the item which is highlighted in the data grid.
        /// </summary>
        public InventoryOptimiserTimeRate SelectedManualDemandEntry
        {
            get { return selectedManualDemandEntry; }
            set
            {
                selectedManualDemandEntry = value;
                OnPropertyChanged(() => SelectedManualDemandEntry);
            }
        }
        InventoryOptimiserTimeRate selectedManualDemandEntry;

        private InventoryOptimiserTimeRate InstantiateNewResourceRecord()
        {

            // New rows are created in the study's session, so they belong to the same unit of work
            // as the study.
            return new InventoryOptimiserTimeRate(InventoryOptimiserStudy.Session, true);
        }

        /// <summary>
        /// The selected system in the manual demand pattern, which controls which asset systems costs are shown
        /// </summary>
        public AssetCluster SelectedSystem
        {
            get { return selectedSystem; }
            set
            {
                selectedSystem = value;
                OnPropertyChanged(() => SelectedSystem);
            }
        }
        AssetCluster selectedSystem;

        /// <summary>
        /// The current selection of systems
        /// </summary>
        public TypedListCollectionView<AssetCluster> Systems
        {
            get
            {
                if (systems == null)
                {
                    systems = new TypedListCollectionView<AssetCluster>((IList)InventoryOptimiserStudy.Clusters, InstantiateNewClusterResourceRecord);
                }
                return systems;
            }
            set
            {
                systems = value;
                OnPropertyChanged(() => Systems);
            }
        }
        TypedListCollectionView<AssetCluster> systems;

        private AssetCluster InstantiateNewClusterResourceRecord()
        {
            // A new cluster is created in the study's session and starts with the translated
            // default name.
            return new AssetCluster(InventoryOptimiserStudy.Session, true, TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.NewAssetSystem"));
        }


        /// <summary>
        /// Gets the demand rate label, based on whether its stock or spares
        /// </summary>
        public string DemandRateLabel
        {
            get
            {
                // The label depends on two things. For stock it depends on the demand type:
                // constant gets one label, and every other type gets the average label. For spares
                // it depends on whether the clusters carry individual demand.
                if (!InventoryOptimiserStudy.IsSpares)
                {
                    if (InventoryOptimiserStudy.DemandType == InventoryOptimiserDemandTypeEnum.Fixed)
                    {
                        return TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.TotalConstant");
                    }
                    return TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.TotalAverage");
                }
                if (InventoryOptimiserStudy.ClustersHaveIndividualDemand)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.TotalAveragePerSystem");
                }
                return TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.TotalAverageForSpares");
            }
        }

        /// <summary>
        /// Whether the study is stock and manual, true if it is, false otherwise
        /// </summary>
        public bool StockAndManual
        {
            get
            {
                // This is true only for stock studies using manual demand. Spares studies always
                // give false, whatever their demand type.
                return (!InventoryOptimiserStudy.IsSpares) && InventoryOptimiserStudy.DemandType == InventoryOptimiserDemandTypeEnum.Manual;
            }
        }

        /// <summary>
        /// The label to display for the t unit, normally its the base time unit per year, but for spares its just the number of units
        /// </summary>
        public string TUnitForStockYearForSpares
        {
            // Spares show units per year. Stock uses the study's per-time-unit label.
            get { return InventoryOptimiserStudy.IsSpares ? TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.UnitsPerYear") : PerTimeUnitLabel; }
        }

        /// <summary>
        /// The headers to display for the table
        /// </summary>
        public ObservableCollection<DataGridHeaderObject> TableHeaders
        {
            get
            {
                // The headers are built once on first use and are not rebuilt afterwards.
                if (tableHeaders == null)
                {
                    tableHeaders = new ObservableCollection<DataGridHeaderObject>();
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.AveragePerSystem"),
                                                                    TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.UnitsPerYear")));
                    tableHeaders.Add(new DataGridHeaderObject(TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.TotalAverage"),
                                                                    TranslationManager.GetTranslation("InventoryOptimiser.Demand.Demand.UnitsPerYear")));
                }
                return tableHeaders;
            }
        }
        ObservableCollection<DataGridHeaderObject> tableHeaders;

        /// <summary>
        /// The clusters command, which cannot execute if there is only a single equipment item, like in this page, this causes no clusters, and will fail validation
        /// </summary>
        public ICommand ClustersCommand
        {
            get
            {
                if (clustersCommand == null)
                {
                    clustersCommand = new DelegateCommand(ClustersCommandExecute, ClustersCommandCanExecute);
                }
                return clustersCommand;
            }
        }
        protected DelegateCommand clustersCommand;

        /// <summary>
        /// The rule for determining whether the Clusters can exceute, unless there are clusters defined its a no no.
        /// </summary>
        /// <returns>true if it can execute, false otherwise</returns>
        public bool ClustersCommandCanExecute()
        {
            // Switching to individual demand is allowed only when the clusters total more than
            // one. For example, a single cluster with NumberOfClusters of 1 gives a sum of 1 and
            // the command is disabled. Switching back is always allowed.
            if (!InventoryOptimiserStudy.ClustersHaveIndividualDemand)
            {
                return InventoryOptimiserStudy.Clusters.Sum(x => x.NumberOfClusters) > 1;
            }
            return true;
        }

        private void ClustersCommandExecute()
        {
            // The flag is toggled before the rebuild so that the branch below builds rules for the
            // new mode, not the one being left.
            InventoryOptimiserStudy.ClustersHaveIndividualDemand = !InventoryOptimiserStudy.ClustersHaveIndividualDemand;
            // Rules and items are cleared and rebuilt together because the two demand modes
            // validate different objects. Leaving the old rules in place would keep checking the
            // study's single demand, or the cluster demands, after the user has switched away from
            // that mode.
            this.bindingGroup.ValidationRules.Clear();
            this.bindingGroup.Items.Clear();
            if (!InventoryOptimiserStudy.ClustersHaveIndividualDemand)
            {
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidateDemand, errMap));

                var ios = new BindingGroupItem(InventoryOptimiserStudy, false, true);
                ios.SetFieldNameValidated("DemandRate");
                ios.SetFieldNameValidated("ManualDemandPattern");
                ios.SetFieldNameValidated("DemandGrowthFactorPercent");
                ios.SetFieldNameValidated("PlannedMaintenanceFrequency");
                ios.SetFieldNameValidated("PlannedMaintenanceNumberOfSpares");
                this.bindingGroup.Items.Add(ios);
            }
            else
            {
                foreach (var system in InventoryOptimiserStudy.Clusters)
                {
                    AddSystemValidation(errMap, system);
                }
                this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidatePlannedMaintenanceDemand, errMap));

                var ios = new BindingGroupItem(InventoryOptimiserStudy, false, true);
                ios.SetFieldNameValidated("PlannedMaintenanceFrequency");
                ios.SetFieldNameValidated("PlannedMaintenanceNumberOfSpares");
                this.bindingGroup.Items.Add(ios);
            }
            this.bindingGroup.Validate();
        }

        /// <summary>
        /// Command for updating the chart, forces the inventory optimiser study to check whether we still have a valid chart to update, if not it hides it
        /// </summary>
        public ICommand UpdateChartCommand
        {
            get
            {
                if (updateChartCommand == null)
                {
                    updateChartCommand = new DelegateCommand(UpdateChartCommandExecute, UpdateChartCommandCanExecute);
                }
                return updateChartCommand;
            }
        }
        protected DelegateCommand updateChartCommand;

        /// <summary>
        /// Rule for determining whther we can update the chart, always true
        /// </summary>
        /// <returns>true</returns>
        public bool UpdateChartCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Executes the update chart command, called from the main view
        /// </summary>
        private void UpdateChartCommandExecute()
        {
            // The study is told that the manual pattern has changed before the chart is refreshed,
            // so the chart reads the edited pattern.
            InventoryOptimiserStudy.InventoryOptimiserPropertyChanged("ManualDemandPattern", true, true);
            RefreshChartData(SelectedChart);
        }

        /// <summary>
        /// UI command for deleting the selected manual demand entry
        /// </summary>
        public ICommand DeleteSelectedManualDemandEntryCommand
        {
            get
            {
                if (deleteSelectedManualDemandEntryCommand == null)
                {
                    deleteSelectedManualDemandEntryCommand = new DelegateCommand(DeleteSelectedManualDemandEntryCommandExecute, DeleteSelectedManualDemandEntryCommandCanExecute);
                }
                return deleteSelectedManualDemandEntryCommand;
            }
        }
        protected DelegateCommand deleteSelectedManualDemandEntryCommand;

        /// <summary>
        /// Rule for determining whether we can delete the selected row, need a selection to verify it can, not otherwoise.
        /// </summary>
        /// <returns>whether a manual demand entry is selected</returns>
        public bool DeleteSelectedManualDemandEntryCommandCanExecute()
        {
            // Deleting needs a selected row. Without one there is nothing to remove from the
            // pattern.
            return SelectedManualDemandEntry != null;
        }

        /// <summary>
        /// Executes the delete command, removes the manual demand from the collection and clears the selection
        /// </summary>
        private void DeleteSelectedManualDemandEntryCommandExecute()
        {
            // The row is removed through the collection view, which removes it from the study's
            // pattern. The selection is then cleared so that it does not keep pointing at a
            // deleted row.
            ManualDemandPattern.Remove(SelectedManualDemandEntry);
            SelectedManualDemandEntry = null;
        }

        #endregion

        #region graphs

        /// <summary>
        /// Property which determines whether this page has a chart, used for designer functionality only, to determine whether the chart does appear. Only for stock studies without constant demand
        /// </summary>
        public bool HasChart { get { return InventoryOptimiserStudy.IsStock && InventoryOptimiserStudy.DemandType != InventoryOptimiserDemandTypeEnum.Fixed; } }

        /// <summary>
        /// The currently selected chart
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged(() => SelectedChart);
            }
        }
        ChartViewModel selectedChart;

        /// <summary>
        /// Collection of Chart View Models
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
        private ObservableCollection<ChartViewModel> charts;

        /// <summary>
        /// Update the selected chart based on its identifier
        /// </summary>
        private void UpdateChart(string identifier)
        {
            // Only the "Demand" identifier draws real data. Any other identifier resets the chart
            // to its titles and hides it.
            if (identifier == "Demand")
            {
                InventoryOptimiserCharts.UpdateDemandChart(this, InventoryOptimiserStudy, SelectedChart, Defaults);
            }
            else
            {
                SelectedChart.Reset(this, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.ChartTitle"),
                                            TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.Yaxis"),
                                            TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.Xaxis"));
                SelectedChart.HasData = false;
                SelectedChart.HideChart();
            }
        }

        /// <summary>
        /// Executed when the chart needs to be updated, eg a property changes that would change the chart, or a filter changes
        /// </summary>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The chart is drawn only when the page has a chart and the current inputs pass
            // validation. In every other case it is marked as having no data and hidden.
            if (HasChart && IsValid)
            {
                UpdateChart(chartVMToRefresh.Identifier);
                chartVMToRefresh.HasData = true;
                chartVMToRefresh.ShowChart();
            }
            else
            {
                chartVMToRefresh.HasData = false;
                SelectedChart.HideChart();
            }
        }

        #endregion
    }
}
