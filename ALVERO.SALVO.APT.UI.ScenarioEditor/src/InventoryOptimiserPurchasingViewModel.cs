using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maths;


namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A ViewModel that represents the purchasing panel in the Inventory Optimiser
    /// </summary>
    public class InventoryOptimiserPurchasingViewModel : StoryBoardViewModel, IChartViewModelProvider
    {
        #region Member fields

        /// <summary>
        /// The decision is read only by EmergencyOverheadValue, to check BackOrderingPermitted.
        /// </summary>
        private InventoryOptimiserDecision inventoryOptimiserDecision;
        private InventoryOptimiserStudy inventoryOptimiserStudy;
        private TypedListCollectionView<InventoryOptimiserTimePeriodRate> quantityDiscountsTable;
        private InventoryOptimiserTimePeriodRate selectedQuantityDiscount;

        private ChartViewModel selectedChart;
        private ObservableCollection<ChartViewModel> charts;

        #endregion

        #region Commands

        /// <summary>
        /// Command to update the chart method
        /// </summary>
        protected DelegateCommand updateChartCommand;
        /// <summary>
        /// Command to delete the selected quantity discount from the list
        /// Linked to the Selected item in QuantityDiscountsTable
        /// </summary>
        protected DelegateCommand deleteSelectedQuantityDiscountCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaults">Default application settings</param>
        /// <param name="uow">The database unit of work to operate within</param>
        /// <param name="pageInstance">The page of the storyboard to add to</param>
        /// <param name="inventoryOptimiserDecision">Decision to model upon</param>
        /// <param name="inventoryOptimiserStudy">Study that this page is operating on</param>
        public InventoryOptimiserPurchasingViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance,
            InventoryOptimiserDecision inventoryOptimiserDecision, InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            //	Attach to the study
            this.InventoryOptimiserStudy = inventoryOptimiserStudy;

            //	Set decision reference
            this.InventoryOptimiserDecision = inventoryOptimiserDecision;
            
            //Charting            
            this.SelectedChart = new ChartViewModel("Leadtime");
            // Axis titles are left blank here; UpdateChart fills them in later when it resets the
            // chart.
            this.SelectedChart.Reset(this, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.ChartTitle"), "", "");
            this.Charts.Add(this.SelectedChart);

            //	Validation of the controls on the screen.
            Dictionary<string, string> validatedFields = new Dictionary<string, string>();
            // Keys are the field names reported by ValidatePurchasing; values are the binding
            // paths that receive the errors. The manual lead time entries point to their Expected
            // value.
            validatedFields.Add("PurchasePrice", "InventoryOptimiserStudy.PurchasePrice");
            validatedFields.Add("PurchaseInMultiplesOf", "InventoryOptimiserStudy.PurchaseInMultiplesOf");
            validatedFields.Add("PurchaseBulkCosts", "InventoryOptimiserStudy.PurchaseBulkCosts");
            validatedFields.Add("NormalDeliveryPrice", "InventoryOptimiserStudy.NormalDeliveryPrice");
            validatedFields.Add("EmergencyDeliveryPrice", "InventoryOptimiserStudy.EmergencyDeliveryPrice");
            validatedFields.Add("LeadTimeValues", "InventoryOptimiserStudy.LeadTimeValues");
            validatedFields.Add("LeadTimeValueEmergency", "InventoryOptimiserStudy.LeadTimeValueEmergency");
            validatedFields.Add("LeadTimeManual1.Rate", "InventoryOptimiserStudy.LeadTimeManual1.Rate.Expected");
            validatedFields.Add("LeadTimeManual2.Rate", "InventoryOptimiserStudy.LeadTimeManual2.Rate.Expected");
            validatedFields.Add("LeadTimeManual3.Rate", "InventoryOptimiserStudy.LeadTimeManual3.Rate.Expected");
            validatedFields.Add("LeadTimeManual3.Condition", "InventoryOptimiserStudy.LeadTimeManual3.Condition.Expected");

            this.bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, InventoryOptimiserStudy, InventoryOptimiserStudy.ValidatePurchasing, validatedFields));

            //
            BindingGroupItem bgi = new BindingGroupItem(InventoryOptimiserStudy);
            bgi.SetFieldNameValidated("PurchasePrice");
            bgi.SetFieldNameValidated("PurchaseInMultiplesOf");
            bgi.SetFieldNameValidated("PurchaseBulkCosts");
            bgi.SetFieldNameValidated("NormalDeliveryPrice");
            bgi.SetFieldNameValidated("EmergencyDeliveryPrice");
            bgi.SetFieldNameValidated("LeadTimeValues");
            bgi.SetFieldNameValidated("LeadTimeValueEmergency");
            // The manual lead time entries are marked as whole objects, although the dictionary
            // above lists their Rate and Condition paths.
            bgi.SetFieldNameValidated("LeadTimeManual1");
            bgi.SetFieldNameValidated("LeadTimeManual2");
            bgi.SetFieldNameValidated("LeadTimeManual3");

            this.bindingGroup.Items.Add(bgi);
            //
            this.bindingGroup.Validate();
        }

        #endregion

        #region Public methods
        
        /// <summary>
        /// Whether the the purchasing panel has user-entered ranges
        /// </summary>
        public bool PurchasingHasRange { get { return InventoryOptimiserStudy.LeadTimeValue.IsRange; } }

        /// <summary>
        /// Alias for study property to stop binding from breaking
        /// </summary>
        public bool LeadTimeAllowVaries 
        {
            // The setter does nothing, so a two-way binding can write to this property without
            // throwing and the value still always comes from LeadTimeType.
            get { return (InventoryOptimiserStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual); }
            set { }
        }

        /// <summary>
        /// Whether the the lead time panel has user-entered ranges
        /// </summary>
        public bool LeadTimeHasRange 
        { 
            // Returns false rather than throwing when the study or either lead time value is null.
            get { return ((InventoryOptimiserStudy != null) && (InventoryOptimiserStudy.LeadTimeValue != null) && (inventoryOptimiserStudy.LeadTimeValueEmergency != null) && ((InventoryOptimiserStudy.LeadTimeValue.IsRange) || (InventoryOptimiserStudy.LeadTimeValueEmergency.IsRange))); } 
        }

        /// <summary>
        /// The header for the normal price column in bulk quantities
        /// </summary>
        public string QuantityDiscountCostHeader
        {
            // The currency symbol is passed into the translation so the column header shows the
            // currency.
            get { return TranslationManager.GetTranslation("InventoryOptimiser.Purchasing.Purchase.QuantityDiscount", CurrencySymbol); }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Get / set the InventoryOptimiserDecision 
        /// </summary>
        public InventoryOptimiserDecision InventoryOptimiserDecision
        {
            get { return inventoryOptimiserDecision; }
            set 
            {
                inventoryOptimiserDecision = value;
                OnPropertyChanged("InventoryOptimiserDecision");
            }
        }

        /// <summary>
        /// Get / set the study that this page is operating on
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                // Detaching from the old study first stops a replaced study from still raising
                // change notices on this page.
                if(inventoryOptimiserStudy != null)
                {
                    inventoryOptimiserStudy.PropertyChanged -= inventoryOptimiserStudy_PropertyChanged;
                }
                inventoryOptimiserStudy = value;
                if(value != null)
                {
                    inventoryOptimiserStudy.PropertyChanged += inventoryOptimiserStudy_PropertyChanged;
                }
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        /// <summary>
        /// Called when property of the inventory optimiser study changes
        /// </summary>
        /// <param name="sender">Study</param>
        /// <param name="e">Property event info</param>
        private void inventoryOptimiserStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                // The lead time type decides whether the chart is shown and what it contains, so
                // the chart is redrawn here.
                case "LeadTimeType":
                    OnPropertyChanged("LeadTimeAllowVaries");
                    OnPropertyChanged("HasChart");
                    OnPropertyChanged("LeadTimeHasRange");
                    OnPropertyChanged("PurchasingHasRange");
                    RefreshChartData(SelectedChart);
                    break;
                case "LeadTimeValue":
                    OnPropertyChanged("PurchasingHasRange");
                    RefreshChartData(SelectedChart);
                    OnPropertyChanged("LeadTimeHasRange");
                    OnPropertyChanged("PurchasingHasRange");
                    break;
            }
        }

        /// <summary>
        /// The header for the EmergencyOverhead input
        /// </summary>
        public string EmergencyOverheadLabel
        {
            get 
            {
                if(InventoryOptimiserStudy.IsSpares)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.Purchasing.Purchase.EmergencyOverheadSpares");
                }
                return TranslationManager.GetTranslation("InventoryOptimiser.Purchasing.Purchase.EmergencyOverheadStock");
            }
        }

        /// <summary>
        /// The emergency overhead value for the inventory optimiser study
        /// </summary>
        public double EmergencyOverheadValue
        {
            get
            {
                // For stock the emergency price only counts when back ordering is permitted;
                // otherwise 0 is shown while the stored price stays unchanged.
                if(InventoryOptimiserStudy.IsSpares || (InventoryOptimiserStudy.IsStock && InventoryOptimiserDecision.BackOrderingPermitted))
                {
                    return InventoryOptimiserStudy.EmergencyDeliveryPrice;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // This write is always stored, even when the getter would return 0 for the current
                // mode.
                InventoryOptimiserStudy.EmergencyDeliveryPrice = value;
                OnPropertyChanged("EmergencyOverheadValue");
            }
        }

        /// <summary>
        /// The emergency price type for the inventory optimiser study
        /// </summary>
        public InventoryOptimiserDeliveryPriceTypeEnum EmergencyDeliveryPriceType
        {
            get
            {
                // Spares always use the PerUnit price type, whatever value is stored on the
                // study.
                if(InventoryOptimiserStudy.IsSpares)
                {
                    return InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
                }
                return InventoryOptimiserStudy.EmergencyDeliveryPriceType;
            }
            set
            {
                // For spares every input is turned into PerUnit, so the stored value stays in
                // line with what the getter shows.
                if(InventoryOptimiserStudy.IsSpares)
                {
                    value = InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
                }
                InventoryOptimiserStudy.EmergencyDeliveryPriceType = value;
                OnPropertyChanged("EmergencyDeliveryPriceType");
            }
        }

        /// <summary>
        /// The normal delivery price type for the inventory optimiser study
        /// </summary>
        public InventoryOptimiserDeliveryPriceTypeEnum NormalDeliveryPriceType
        {
            get
            {
                // Spares always use the PerUnit price type, whatever value is stored on the
                // study.
                if(InventoryOptimiserStudy.IsSpares)
                {
                    return InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
                }
                return InventoryOptimiserStudy.NormalDeliveryPriceType;
            }
            set
            {
                if(InventoryOptimiserStudy.IsSpares)
                {
                    value = InventoryOptimiserDeliveryPriceTypeEnum.PerUnit;
                }
                InventoryOptimiserStudy.NormalDeliveryPriceType = value;
                OnPropertyChanged("NormalDeliveryPriceType");
            }
        }




        /// <summary>
        /// The selected item in the quantity discounts table.
        /// Bound to the grid
        /// </summary>
        public InventoryOptimiserTimePeriodRate SelectedQuantityDiscount
        {
            get { return selectedQuantityDiscount; }
            set 
            {
                selectedQuantityDiscount = value;
                RaisePropertyChanged(() => SelectedQuantityDiscount);
            }
        }

        /// <summary>
        /// The table of quantity discounts for use in table grids
        /// </summary>
        public TypedListCollectionView<InventoryOptimiserTimePeriodRate> QuantityDiscountsTable
        {
            get
            {
                if(quantityDiscountsTable == null)
                {
                    // The view is created once, on first access, over the study's
                    // PurchaseBulkCosts, with InstantiateNewResourceRecord used to build new rows.
                    quantityDiscountsTable = new TypedListCollectionView<InventoryOptimiserTimePeriodRate>(this.InventoryOptimiserStudy.PurchaseBulkCosts, InstantiateNewResourceRecord);
                    quantityDiscountsTable.SortDescriptions.Add(new SortDescription("FromPeriod", ListSortDirection.Ascending));
                    if(quantityDiscountsTable.Count > 0)
                    {
                        foreach(InventoryOptimiserTimePeriodRate itemInList in quantityDiscountsTable)
                        {
                            // Each existing row gets a reference back to the table so it can work
                            // with its neighbours; new rows get it through their constructor.
                            itemInList.RelatedLst = quantityDiscountsTable;
                        }
                    }
                }
                else
                {
                    // Puts back the FromPeriod sort order if it has been cleared, so the rows
                    // always stay in ascending order.
                    if(this.quantityDiscountsTable.SortDescriptions == null || this.quantityDiscountsTable.SortDescriptions.Count == 0)
                    {
                        this.quantityDiscountsTable.SortDescriptions.Add(new SortDescription("FromPeriod", ListSortDirection.Ascending));
                    }
                }
                return quantityDiscountsTable;
            }

            set
            {
                if(quantityDiscountsTable != value)
                {
                    quantityDiscountsTable = value;
                    OnPropertyChanged("QuantityDiscountsTable");
                }
            }
        }

        /// <summary>
        /// Creates a new quantity discount as the basis for a new record in the table
        /// </summary>
        /// <returns>The new instance</returns>
        InventoryOptimiserTimePeriodRate InstantiateNewResourceRecord()
        {
            // Reading QuantityDiscountsTable here relies on the view having been created already,
            // which it has when it asks for a new row.
            return new InventoryOptimiserTimePeriodRate(inventoryOptimiserStudy.Session, true, QuantityDiscountsTable);
        }

        #endregion

        #region Charting

        /// <summary>
        /// Whether the chart should be visible
        /// </summary>
        public bool HasChart { get { return (InventoryOptimiserStudy.LeadTimeType != InventoryOptimiserLeadtimeTypeEnum.Fixed); } }

        /// <summary>
        /// Get / Set Selected Chart
        /// </summary>
        public ChartViewModel SelectedChart
        {
            get { return selectedChart; }
            set
            {
                selectedChart = value;
                OnPropertyChanged("SelectedChart");
            }
        }

        /// <summary>
        /// Variable to store all charts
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

        /// <summary> Main update chart function. </summary>
        /// <param name="identifier"> The chart identifier.  Used to call correct update chart code.</param>
        /// <remarks> 
        /// Takes chart identifier and calls the appropriate update chart subfunction.
        /// Unknown identifiers reset and hide the chart.
        /// </remarks>
        private void UpdateChart(string identifier)
        {
            switch (identifier)
            {
                case "Leadtime":

                    // Only "Leadtime" has chart-building code; any other identifier falls through
                    // to the reset below.
                    InventoryOptimiserCharts.UpdateLeadtimeChart(this, InventoryOptimiserStudy, this.SelectedChart, this.Defaults);

                    break;
                default:

                    this.SelectedChart.Reset(this, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.Yaxis"), this.TimeUnitPluralLabel);
                    this.SelectedChart.HasData = false;
                    this.SelectedChart.HideChart();

                    break;
            }
        }

        /// <summary>
        /// Refresh chart data on this page based on the specified ChartViewModel
        /// </summary>
        /// <param name="chartVMToRefresh">The chart or chart group to refresh data on</param>
        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
            // The chart is drawn only when the lead time type is not Fixed and the page passes
            // validation; otherwise it is hidden.
            if (this.HasChart && this.IsValid)
            {
                UpdateChart(chartVMToRefresh.Identifier);
                chartVMToRefresh.HasData = true;
                chartVMToRefresh.ShowChart();
            }
            else
            {
                chartVMToRefresh.HasData = false;
                // This hides SelectedChart even when a different chart was passed in.
                SelectedChart.HideChart();
            }
        }


        /// <summary>Command to update chart</summary>        
        public ICommand UpdateChartCommand
        {
            get { return updateChartCommand ?? (updateChartCommand = new DelegateCommand(UpdateChartCommandExecute, UpdateChartCommandCanExecute)); }
        }

        /// <summary>
        /// Tests whether update chart command is executable
        /// </summary>
        /// <returns>True if Update Chart Command is allowed to execute</returns>
        public bool UpdateChartCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Executes update chart
        /// </summary>
        private void UpdateChartCommandExecute()
        {
            RefreshChartData(SelectedChart);
        }
        #endregion  

        #region Command methods

            /// <summary>
            /// Command to delete the selected quantity discount from the list
            /// Linked to the Selected item in QuantityDiscountsTable
            /// </summary>
            public ICommand DeleteSelectedQuantityDiscountCommand
            {
                get { return deleteSelectedQuantityDiscountCommand ?? (deleteSelectedQuantityDiscountCommand = new DelegateCommand(DeleteSelectedQuantityDiscountCommandExecute, DeleteSelectedQuantityDiscountCommandCanExecute)); }
            }
            /// <summary>
            /// Tests whether DeleteSelectedQuantityDiscountCommand command is executable
            /// </summary>
            /// <returns>True if DeleteSelectedQuantityDiscountCommand Command is allowed to execute</returns>
            public bool DeleteSelectedQuantityDiscountCommandCanExecute()
            {
                return (SelectedQuantityDiscount != null);
            }
            /// <summary>
            /// Executes the DeleteSelectedQuantityDiscountCommand command
            /// </summary>
            private void DeleteSelectedQuantityDiscountCommandExecute()
            {
                // After a row is removed, the remaining rows recalculate their end periods through
                // RefreshToPeriod.
                QuantityDiscountsTable.Remove(SelectedQuantityDiscount);
                // Clearing the selection makes the delete command unavailable until another row is
                // selected.
                SelectedQuantityDiscount = null;

                  //refresh to period
                foreach (var x in QuantityDiscountsTable)
                {
                    if (x is InventoryOptimiserTimePeriodRate)
                    {
                        ((InventoryOptimiserTimePeriodRate)x).RefreshToPeriod();
                    }
                }
            }

        #endregion
    }
}
