/*
 * Lets the user pick a risk category and one of its risks from the enterprise defaults, then, when
 * Apply is clicked, writes that risk's rate into the SampleRange bound through Data, scaled by
 * ConversionRate. The constructor first loads the category list from
 * DefaultManager.EnterpriseDefaults, and the list is replaced whenever the EnterpriseDefaults
 * dependency property gets a non-null value. Selection cascades through the setters: choosing a
 * category selects its first risk, and choosing a risk copies its Unit and Rate into SelectedUnit
 * and SelectedRate. Each step raises PropertyChanged for the bindings.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Markup;


using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interaction logic for AssistsRisk.xaml
    /// </summary>
    public partial class AssistsRisk : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Two-way by default, so a binding without an explicit mode can push values back; the
        /// callback reloads the category list on each change.
        /// </summary>
        public static DependencyProperty EnterpriseDefaultsDependencyProperty = DependencyProperty.Register("EnterpriseDefaults", typeof(EnterpriseDefaults), typeof(AssistsRisk), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(EnterpriseDefaultsPropertyChanged)));

        public static readonly DependencyProperty DataDependencyProperty = DependencyProperty.Register("Data", typeof(object), typeof(AssistsRisk), new FrameworkPropertyMetadata(new SampleRange(), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static DependencyProperty ProductUnitDependencyProperty = DependencyProperty.Register("ProductUnit", typeof(string), typeof(AssistsRisk), new FrameworkPropertyMetadata("Tonne", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static DependencyProperty TimeUnitDependencyProperty = DependencyProperty.Register("TimeUnit", typeof(string), typeof(AssistsRisk), new FrameworkPropertyMetadata("Year", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// Multiplier that Apply_Click applies to each bound of the selected rate; the default of 1
        /// copies the rate unchanged.
        /// </summary>
        public static DependencyProperty ConversionRateDependencyProperty = DependencyProperty.Register("ConversionRate", typeof(double), typeof(AssistsRisk), new FrameworkPropertyMetadata(1D, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public AssistsRisk()
        {
            InitializeComponent();
            // Skipped in the designer; at run time the list is taken from DefaultManager and the
            // first category is selected, which in turn selects its first risk, unit and rate.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                RiskCategories = new System.Collections.ObjectModel.ObservableCollection<ALVERO.SALVO.Common.RiskCategory>();
                RiskCategories = ALVERO.SALVO.Common.DefaultManager.EnterpriseDefaults.RiskAssists;
                SelectedRiskCategory = RiskCategories.FirstOrDefault();
                // RiskCategories is a plain auto-property, so bindings only see the new list
                // through this explicit notification.
                OnPropertyChanged("RiskCategories");
            }
        }

        private static void EnterpriseDefaultsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null new value leaves the current list and selection as they are.
            if (sender != null && sender is AssistsRisk && e.NewValue != null)
            {
                (sender as AssistsRisk).RiskCategories = ((EnterpriseDefaults)e.NewValue).RiskAssists;
                (sender as AssistsRisk).SelectedRiskCategory = (sender as AssistsRisk).RiskCategories.FirstOrDefault();

                (sender as AssistsRisk).OnPropertyChanged("RiskCategories");
            }
        }

        public EnterpriseDefaults EnterpriseDefaults
        {
            get { return (EnterpriseDefaults)GetValue(EnterpriseDefaultsDependencyProperty); }
            set { SetValue(EnterpriseDefaultsDependencyProperty, value); }
        }

        public object Data
        {
            get { return GetValue(DataDependencyProperty); }
            set { SetValue(DataDependencyProperty, value); }
        }

        public string ProductUnit
        {
            get { return (string)GetValue(ProductUnitDependencyProperty); }
            set { SetValue(ProductUnitDependencyProperty, value); }
        }

        public string TimeUnit
        {
            get { return (string)GetValue(TimeUnitDependencyProperty); }
            set { SetValue(TimeUnitDependencyProperty, value); }
        }

        public double ConversionRate
        {
            get { return (double)GetValue(ConversionRateDependencyProperty); }
            set { SetValue(ConversionRateDependencyProperty, value); }
        }

        /// <summary>
        /// Holds the list assigned by the constructor or the EnterpriseDefaults callback; assigning
        /// it raises no notification by itself.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ALVERO.SALVO.Common.RiskCategory> RiskCategories
        {
            get; set;
        }

        private RiskCategory selectedRiskCategory;
        public RiskCategory SelectedRiskCategory
        {
            get { return selectedRiskCategory; }
            set
            {
                selectedRiskCategory = value;
                OnPropertyChanged("SelectedRiskCategory");
                // A null category is stored and announced, but the risk selection below is left
                // untouched.
                if (SelectedRiskCategory != null)
                {
                    // If the category has no risks, FirstOrDefault gives null, which the
                    // SelectedRisk setter ignores, so the previous risk stays selected.
                    SelectedRisk = SelectedRiskCategory.Risks.FirstOrDefault();
                }
            }
        }

        private ALVERO.SALVO.Common.Risk selectedRisk;
        public Risk SelectedRisk
        {
            get { return selectedRisk; }
            set
            {
                // Null is ignored rather than stored, so the previous risk, unit and rate remain
                // after a null assignment.
                if (value != null)
                {
                    selectedRisk = value;
                    OnPropertyChanged("SelectedRisk");
                    if (SelectedRisk != null)
                    {
                        SelectedUnit = SelectedRisk.Unit;
                        SelectedRate = SelectedRisk.Rate;
                    }
                }
            }
        }

        private string selectedUnit;
        public string SelectedUnit
        {
            get { return selectedUnit; }
            set
            {
                if (value != null)
                {
                    selectedUnit = value;
                    OnPropertyChanged("SelectedUnit");
                }
            }
        }

        private SampleRange selectedRate;
        public SampleRange SelectedRate
        {
            get { return selectedRate; }
            set
            {
                if (value != null)
                {
                    selectedRate = value;
                    OnPropertyChanged("SelectedRate");
                }
            }
        }

        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selected rate into the bound SampleRange and scales each bound by
            // ConversionRate. IsRange is true when Expected differs from Min or Max. For example,
            // Min 2, Expected 2 and Max 3 with ConversionRate 1000 give IsRange true and Min 2000,
            // Expected 2000, Max 3000.
            if (Data != null)
            {
                (Data as SampleRange).IsRange = SelectedRate.Expected != SelectedRate.Min || SelectedRate.Expected != SelectedRate.Max;
                (Data as SampleRange).Min = SelectedRate.Min * ConversionRate;
                (Data as SampleRange).Expected = SelectedRate.Expected * ConversionRate;
                (Data as SampleRange).Max = SelectedRate.Max * ConversionRate;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; copying the handler first means a subscriber
        /// removed between the check and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
