/*
 * A WPF user control that holds up to three general cost items, their cashflow schedules, a
 * downtime penalty and many display settings as dependency properties, and shows their combined
 * minimum, expected and maximum totals. When a cost, schedule or penalty property is given a new
 * object, a shared static callback subscribes the control to that object's PropertyChanged event
 * and re-announces the four total properties, so bindings read them again. The totals are not
 * stored: each read calls GetTotal, which adds every present item either from its own value or
 * from its schedule summed over PlanningHorizon. The remaining properties are plain bindable
 * settings such as labels, visibility flags, offsets, copy-from options and widths, and nothing in
 * this class reads them.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.Core
{
    public partial class CombinedGeneralCostControl : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        public CombinedGeneralCostControl()
        {
            // Loads the XAML layout. Every dependency property default comes from the static
            // registrations, so a new control has null costs and all totals at zero until bindings
            // supply objects.
            InitializeComponent();
        }

        /// <summary>
        /// Takes a newly assigned cost, schedule or penalty object and subscribes to its
        /// PropertyChanged event, so later edits inside that object also refresh the totals. The
        /// handler stays attached to the object after it is replaced.
        /// </summary>
        private void SetHandler(IValidateAndNotify obj)
        {
            // A null object, or a value that does not implement IValidateAndNotify, reaches here
            // as null. Nothing is subscribed then, but the totals are still refreshed below,
            // because clearing a property also changes the sums.
            if (obj != null)
            {
                obj.PropertyChanged += new PropertyChangedEventHandler(Costs_PropertyChanged);
            }
            // Runs even when nothing was subscribed, so the totals update as soon as the property
            // is replaced, not only on the next inner change.
            UpdateTotals();
        }

        /// <summary>
        /// Ignores which property of which object changed. Any change in any subscribed cost object
        /// re-announces all four totals.
        /// </summary>
        private void Costs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateTotals();
        }

        /// <summary>
        /// Only raises notifications and computes nothing. Bindings on TotalIsRange, MinTotal,
        /// MaxTotal and ExpectedTotal then read their getters, and each getter runs GetTotal from
        /// scratch.
        /// </summary>
        private void UpdateTotals()
        {
            OnPropertyChanged("TotalIsRange");
            OnPropertyChanged("MinTotal");
            OnPropertyChanged("MaxTotal");
            OnPropertyChanged("ExpectedTotal");
        }

        /// <summary>
        /// The shared PropertyChangedCallback named in the metadata of Costs1–3,
        /// CashflowSchedule1–3, DowntimeDurationSchedule, DowntimePenaltyCost and CustomCosts. WPF
        /// calls it with the control whose value changed, and it passes the new value on to
        /// SetHandler.
        /// </summary>
        private static void CostsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as CombinedGeneralCostControl).SetHandler(e.NewValue as IValidateAndNotify);
        }

        /// <summary>
        /// The command and its string parameter default to null. The code-behind never runs the
        /// command; it only keeps the values for bindings in the layout.
        /// </summary>
        public static DependencyProperty CopyCostsFromCommandDependencyProperty = DependencyProperty.Register("CopyCostsFromCommand", typeof(ICommand), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null));
        public ICommand CopyCostsFromCommand
        {
            get { return (ICommand)GetValue(CopyCostsFromCommandDependencyProperty); }
            set { SetValue(CopyCostsFromCommandDependencyProperty, value); }
        }

        public static DependencyProperty CopyCostsFromCommandParameterDependencyProperty = DependencyProperty.Register("CopyCostsFromCommandParameter", typeof(string), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null));
        public string CopyCostsFromCommandParameter
        {
            get { return (string)GetValue(CopyCostsFromCommandParameterDependencyProperty); }
            set { SetValue(CopyCostsFromCommandParameterDependencyProperty, value); }
        }

        /// <summary>
        /// Binds two-way by default, so a binding on this property writes changes back to its
        /// source without an explicit Mode.
        /// </summary>
        public static DependencyProperty CopyFromOtherSourceDependencyProperty = DependencyProperty.Register("CopyFromOtherSource", typeof(string), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public string CopyFromOtherSource
        {
            get { return (string)GetValue(CopyFromOtherSourceDependencyProperty); }
            set { SetValue(CopyFromOtherSourceDependencyProperty, value); }
        }

        /// <summary>
        /// Uses plain PropertyMetadata, so unlike CopyFromOtherSource it binds one-way by default.
        /// The dictionary is kept by reference, so changing its entries in place raises no property
        /// change here.
        /// </summary>
        public static DependencyProperty CopyFromOtherSourceListDependencyProperty = DependencyProperty.Register("CopyFromOtherSourceList", typeof(Dictionary<string, string>), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public Dictionary<string, string> CopyFromOtherSourceList
        {
            get { return (Dictionary<string, string>)GetValue(CopyFromOtherSourceListDependencyProperty); }
            set { SetValue(CopyFromOtherSourceListDependencyProperty, value); }
        }

        /// <summary>
        /// Defaults to true and binds two-way, so the copy-from option starts enabled unless a
        /// binding says otherwise.
        /// </summary>
        public static DependencyProperty CopyFromOtherEnabledDependencyProperty = DependencyProperty.Register("CopyFromOtherEnabled", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool CopyFromOtherEnabled
        {
            get { return (bool)GetValue(CopyFromOtherEnabledDependencyProperty); }
            set { SetValue(CopyFromOtherEnabledDependencyProperty, value); }
        }

        /// <summary>
        /// Has no metadata, so the default is 0.0. GetTotal passes this value to every GetSum call
        /// for periodic items. Changing it does not call UpdateTotals, so the totals shown stay as
        /// they were until some cost change re-announces them.
        /// </summary>
        public static DependencyProperty PlanningHorizonDependencyProperty =
            DependencyProperty.Register("PlanningHorizon", typeof(double), typeof(CombinedGeneralCostControl));

        public double PlanningHorizon
        {
            get { return (double)GetValue(PlanningHorizonDependencyProperty); }
            set { SetValue(PlanningHorizonDependencyProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, so text bound to it shows nothing until a
        /// unit is set.
        /// </summary>
        public static DependencyProperty PlanningHorizonUnitDependencyProperty =
            DependencyProperty.Register("PlanningHorizonUnit", typeof(string), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(string.Empty));

        public string PlanningHorizonUnit
        {
            get { return (string)GetValue(PlanningHorizonUnitDependencyProperty); }
            set { SetValue(PlanningHorizonUnitDependencyProperty, value); }
        }

        /// <summary>
        /// ShowDirect2, ShowDirect3, ShowDowntime and ShowPenalty all default to true and are never
        /// read in the code-behind. Hiding an item this way does not remove it from GetTotal.
        /// </summary>
        public static DependencyProperty ShowDirect2DependencyProperty = DependencyProperty.Register("ShowDirect2", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true));

        public bool ShowDirect2
        {
            get { return (bool)GetValue(ShowDirect2DependencyProperty); }
            set { SetValue(ShowDirect2DependencyProperty, value); }
        }

        public static DependencyProperty ShowDirect3DependencyProperty = DependencyProperty.Register("ShowDirect3", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true));

        public bool ShowDirect3
        {
            get { return (bool)GetValue(ShowDirect3DependencyProperty); }
            set { SetValue(ShowDirect3DependencyProperty, value); }
        }
        public static DependencyProperty ShowDowntimeDependencyProperty = DependencyProperty.Register("ShowDowntime", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true));

        public bool ShowDowntime
        {
            get { return (bool)GetValue(ShowDowntimeDependencyProperty); }
            set { SetValue(ShowDowntimeDependencyProperty, value); }
        }
        public static DependencyProperty ShowPenaltyDependencyProperty = DependencyProperty.Register("ShowPenalty", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true));

        public bool ShowPenalty
        {
            get { return (bool)GetValue(ShowPenaltyDependencyProperty); }
            set { SetValue(ShowPenaltyDependencyProperty, value); }
        }
        /// <summary>
        /// The first cost item. A new value runs CostsPropertyChanged, which subscribes to the
        /// object and refreshes the totals. GetTotal reads its IsRange and CostType to decide where
        /// its amount comes from.
        /// </summary>
        public static DependencyProperty Costs1DependencyProperty = DependencyProperty.Register("Costs1", typeof(BasicCosts), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public BasicCosts Costs1
        {
            get { return (BasicCosts)GetValue(Costs1DependencyProperty); }
            set { SetValue(Costs1DependencyProperty, value); }
        }

        /// <summary>
        /// Used only when Costs1.CostType is Periodic. In that case GetTotal takes item 1's amount
        /// from this schedule's GetSum over PlanningHorizon instead of from Costs1 itself.
        /// </summary>
        public static DependencyProperty CashflowSchedule1DependencyProperty = DependencyProperty.Register("CashflowSchedule1", typeof(ChangeEvaluatorLumpyCashflowSchedule), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public ChangeEvaluatorLumpyCashflowSchedule CashflowSchedule1
        {
            get { return (ChangeEvaluatorLumpyCashflowSchedule)GetValue(CashflowSchedule1DependencyProperty); }
            set { SetValue(CashflowSchedule1DependencyProperty, value); }
        }

        /// <summary>
        /// Second cost item, handled by GetTotal exactly like Costs1 and paired with
        /// CashflowSchedule2.
        /// </summary>
        public static DependencyProperty Costs2DependencyProperty = DependencyProperty.Register("Costs2", typeof(BasicCosts), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public BasicCosts Costs2
        {
            get { return (BasicCosts)GetValue(Costs2DependencyProperty); }
            set { SetValue(Costs2DependencyProperty, value); }
        }

        /// <summary>
        /// Read only when Costs2 is Periodic, in the same way as CashflowSchedule1.
        /// </summary>
        public static DependencyProperty CashflowSchedule2DependencyProperty = DependencyProperty.Register("CashflowSchedule2", typeof(ChangeEvaluatorLumpyCashflowSchedule), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public ChangeEvaluatorLumpyCashflowSchedule CashflowSchedule2
        {
            get { return (ChangeEvaluatorLumpyCashflowSchedule)GetValue(CashflowSchedule2DependencyProperty); }
            set { SetValue(CashflowSchedule2DependencyProperty, value); }
        }

        /// <summary>
        /// Third cost item, handled like Costs1 and paired with CashflowSchedule3.
        /// </summary>
        public static DependencyProperty Costs3DependencyProperty = DependencyProperty.Register("Costs3", typeof(BasicCosts), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public BasicCosts Costs3
        {
            get { return (BasicCosts)GetValue(Costs3DependencyProperty); }
            set { SetValue(Costs3DependencyProperty, value); }
        }

        /// <summary>
        /// Read only when Costs3 is Periodic, in the same way as CashflowSchedule1.
        /// </summary>
        public static DependencyProperty CashflowSchedule3DependencyProperty = DependencyProperty.Register("CashflowSchedule3", typeof(ChangeEvaluatorLumpyCashflowSchedule), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public ChangeEvaluatorLumpyCashflowSchedule CashflowSchedule3
        {
            get { return (ChangeEvaluatorLumpyCashflowSchedule)GetValue(CashflowSchedule3DependencyProperty); }
            set { SetValue(CashflowSchedule3DependencyProperty, value); }
        }

        /// <summary>
        /// The schedule GetTotal uses for the downtime duration, read only when
        /// DowntimePenaltyCost.Duration.CostType is Periodic. Its sum is multiplied by a rate, not
        /// added directly.
        /// </summary>
        public static DependencyProperty DowntimeDurationScheduleDependencyProperty = DependencyProperty.Register("DowntimeDurationSchedule", typeof(ChangeEvaluatorLumpyCashflowSchedule), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public ChangeEvaluatorLumpyCashflowSchedule DowntimeDurationSchedule
        {
            get { return (ChangeEvaluatorLumpyCashflowSchedule)GetValue(DowntimeDurationScheduleDependencyProperty); }
            set { SetValue(DowntimeDurationScheduleDependencyProperty, value); }
        }

        /// <summary>
        /// Label texts default to null and feed only the layout. They play no part in the totals.
        /// </summary>
        public static DependencyProperty Cost1LabelDependencyProperty = DependencyProperty.Register("Cost1Label", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string Cost1Label
        {
            get { return (string)GetValue(Cost1LabelDependencyProperty); }
            set { SetValue(Cost1LabelDependencyProperty, value); }
        }

        public static DependencyProperty Cost2LabelDependencyProperty = DependencyProperty.Register("Cost2Label", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string Cost2Label
        {
            get { return (string)GetValue(Cost2LabelDependencyProperty); }
            set { SetValue(Cost2LabelDependencyProperty, value); }
        }

        public static DependencyProperty Cost3LabelDependencyProperty = DependencyProperty.Register("Cost3Label", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string Cost3Label
        {
            get { return (string)GetValue(Cost3LabelDependencyProperty); }
            set { SetValue(Cost3LabelDependencyProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so offsets start hidden. The offset values below are never read by
        /// GetTotal either way.
        /// </summary>
        public static DependencyProperty ShowOffsetsDependencyProperty = DependencyProperty.Register("ShowOffsets", typeof(bool), typeof(CombinedGeneralCostControl), new PropertyMetadata(false));

        public bool ShowOffsets
        {
            get { return (bool)GetValue(ShowOffsetsDependencyProperty); }
            set { SetValue(ShowOffsetsDependencyProperty, value); }
        }

        /// <summary>
        /// A nullable value that defaults to null and binds two-way, so clearing the input can
        /// write null back rather than zero. Cost2Offset, Cost3Offset and DowntimeOffset work the
        /// same way.
        /// </summary>
        public static DependencyProperty Cost1OffsetDependencyProperty = DependencyProperty.Register("Cost1Offset", typeof(double?), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? Cost1Offset
        {
            get { return (double?)GetValue(Cost1OffsetDependencyProperty); }
            set { SetValue(Cost1OffsetDependencyProperty, value); }
        }

        public static DependencyProperty Cost2OffsetDependencyProperty = DependencyProperty.Register("Cost2Offset", typeof(double?), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? Cost2Offset
        {
            get { return (double?)GetValue(Cost2OffsetDependencyProperty); }
            set { SetValue(Cost2OffsetDependencyProperty, value); }
        }

        public static DependencyProperty Cost3OffsetDependencyProperty = DependencyProperty.Register("Cost3Offset", typeof(double?), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? Cost3Offset
        {
            get { return (double?)GetValue(Cost3OffsetDependencyProperty); }
            set { SetValue(Cost3OffsetDependencyProperty, value); }
        }

        public static DependencyProperty DowntimeOffsetDependencyProperty = DependencyProperty.Register("DowntimeOffset", typeof(double?), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? DowntimeOffset
        {
            get { return (double?)GetValue(DowntimeOffsetDependencyProperty); }
            set { SetValue(DowntimeOffsetDependencyProperty, value); }
        }

        /// <summary>
        /// The field name differs from the registered name. Bindings, XAML and styles must use the
        /// registered name TimeUnitPluralLabel.
        /// </summary>
        public static DependencyProperty TimeUnitLabelDependencyProperty = DependencyProperty.Register("TimeUnitPluralLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string TimeUnitPluralLabel
        {
            get { return (string)GetValue(TimeUnitLabelDependencyProperty); }
            set { SetValue(TimeUnitLabelDependencyProperty, value); }
        }

        /// <summary>
        /// Changes run ArfArf, whose body is empty, so setting the currency symbol triggers no
        /// refresh here.
        /// </summary>
        public static DependencyProperty CurrencySymbolDependencyProperty = DependencyProperty.Register("CurrencySymbol", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null, ArfArf));

        public string CurrencySymbol
        {
            get { return (string)GetValue(CurrencySymbolDependencyProperty); }
            set { SetValue(CurrencySymbolDependencyProperty, value); }
        }

        private static void ArfArf(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other labels, this one defaults to a non-null literal, so it shows text even
        /// when nothing is bound to it.
        /// </summary>
        public static DependencyProperty DowntimeLabelDependencyProperty = DependencyProperty.Register("DowntimeLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata("$Downtime$"));

        public string DowntimeLabel
        {
            get { return (string)GetValue(DowntimeLabelDependencyProperty); }
            set { SetValue(DowntimeLabelDependencyProperty, value); }
        }

        /// <summary>
        /// The downtime penalty. A new value subscribes the control and refreshes the totals like
        /// the cost items. GetTotal reads its Rate, Duration, Total, UseDefaultRate and
        /// DefaultRates.
        /// </summary>
        public static DependencyProperty DowntimePenaltyCostDependencyProperty = DependencyProperty.Register("DowntimePenaltyCost", typeof(DowntimeCosts), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public DowntimeCosts DowntimePenaltyCost
        {
            get { return (DowntimeCosts)GetValue(DowntimePenaltyCostDependencyProperty); }
            set { SetValue(DowntimePenaltyCostDependencyProperty, value); }
        }

        /// <summary>
        /// Registered as DowntimeUnitPluralLabel, which differs from the field name. Bindings must
        /// use the registered name.
        /// </summary>
        public static DependencyProperty DowntimeUnitLabelDependencyProperty = DependencyProperty.Register("DowntimeUnitPluralLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string DowntimeUnitPluralLabel
        {
            get { return (string)GetValue(DowntimeUnitLabelDependencyProperty); }
            set { SetValue(DowntimeUnitLabelDependencyProperty, value); }
        }

        public static DependencyProperty DowntimeUnitSingularLabelDependencyProperty = DependencyProperty.Register("DowntimeUnitSingularLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string DowntimeUnitSingularLabel
        {
            get { return (string)GetValue(DowntimeUnitSingularLabelDependencyProperty); }
            set { SetValue(DowntimeUnitSingularLabelDependencyProperty, value); }
        }

        public static DependencyProperty CustomImpactInUseDependencyProperty = DependencyProperty.Register("CustomImpactInUse", typeof(bool), typeof(CombinedGeneralCostControl), new PropertyMetadata(false));

        public bool CustomImpactInUse
        {
            get { return (bool)GetValue(CustomImpactInUseDependencyProperty); }
            set { SetValue(CustomImpactInUseDependencyProperty, value); }
        }

        public static DependencyProperty CustomImpactLabelDependencyProperty = DependencyProperty.Register("CustomImpactLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string CustomImpactLabel
        {
            get { return (string)GetValue(CustomImpactLabelDependencyProperty); }
            set { SetValue(CustomImpactLabelDependencyProperty, value); }
        }

        /// <summary>
        /// Registered with CostsPropertyChanged, so assigning or editing it re-announces the
        /// totals. GetTotal itself adds only Costs1–3 and the downtime penalty.
        /// </summary>
        public static DependencyProperty CustomCostsDependencyProperty = DependencyProperty.Register("CustomCosts", typeof(LumpSum), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CostsPropertyChanged)));

        public LumpSum CustomCosts
        {
            get { return (LumpSum)GetValue(CustomCostsDependencyProperty); }
            set { SetValue(CustomCostsDependencyProperty, value); }
        }

        public static DependencyProperty CustomImpactUnitLabelDependencyProperty = DependencyProperty.Register("CustomImpactUnitLabel", typeof(string), typeof(CombinedGeneralCostControl), new PropertyMetadata(null));

        public string CustomImpactUnitLabel
        {
            get { return (string)GetValue(CustomImpactUnitLabelDependencyProperty); }
            set { SetValue(CustomImpactUnitLabelDependencyProperty, value); }
        }
        /// <summary>
        /// VaryingEnabled and IncreasingEnabled default to true, while PeriodicEnabled defaults to
        /// false. All three bind two-way and are only passed on to the layout.
        /// </summary>
        public static DependencyProperty VaryingEnabledDependencyProperty = DependencyProperty.Register("VaryingEnabled", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool VaryingEnabled
        {
            get { return (bool)GetValue(VaryingEnabledDependencyProperty); }
            set { SetValue(VaryingEnabledDependencyProperty, value); }
        }

        public static DependencyProperty IncreasingEnabledDependencyProperty = DependencyProperty.Register("IncreasingEnabled", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IncreasingEnabled
        {
            get { return (bool)GetValue(IncreasingEnabledDependencyProperty); }
            set { SetValue(IncreasingEnabledDependencyProperty, value); }
        }

        public static DependencyProperty PeriodicEnabledDependencyProperty = DependencyProperty.Register("PeriodicEnabled", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool PeriodicEnabled
        {
            get { return (bool)GetValue(PeriodicEnabledDependencyProperty); }
            set { SetValue(PeriodicEnabledDependencyProperty, value); }
        }

        /// <summary>
        /// Defaults to false and binds two-way. The code-behind never reads it.
        /// </summary>
        public static DependencyProperty HasAssistDependencyProperty = DependencyProperty.Register("HasAssist", typeof(bool), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool HasAssist
        {
            get { return (bool)GetValue(HasAssistDependencyProperty); }
            set { SetValue(HasAssistDependencyProperty, value); }
        }

        /// <summary>
        /// Only stored and passed to bindings. No calculation in this class reads it.
        /// </summary>
        public static DependencyProperty EnterpriseDefaultsDependencyProperty = DependencyProperty.Register("EnterpriseDefaults", typeof(EnterpriseDefaults), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public EnterpriseDefaults EnterpriseDefaults
        {
            get { return (EnterpriseDefaults)GetValue(EnterpriseDefaultsDependencyProperty); }
            set { SetValue(EnterpriseDefaultsDependencyProperty, value); }
        }

        /// <summary>
        /// Both label widths default to double.NaN, which WPF layout treats as Auto when the value
        /// is used as an element width. They bind two-way so that several controls can share one
        /// width.
        /// </summary>
        public static DependencyProperty LeftLabelWidthDependencyProperty = DependencyProperty.Register("LeftLabelWidth", typeof(double), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static DependencyProperty RightLabelWidthDependencyProperty = DependencyProperty.Register("RightLabelWidth", typeof(double), typeof(CombinedGeneralCostControl), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double LeftLabelWidth
        {
            get { return (double)GetValue(LeftLabelWidthDependencyProperty); }
            set { SetValue(LeftLabelWidthDependencyProperty, value); }
        }

        public double RightLabelWidth
        {
            get { return (double)GetValue(RightLabelWidthDependencyProperty); }
            set { SetValue(RightLabelWidthDependencyProperty, value); }
        }

        /// <summary>
        /// Read-only and computed on each access, so a binding on it must be one-way. It updates
        /// only when UpdateTotals raises its name.
        /// </summary>
        public double MinTotal
        {
            get { return GetTotal(SampleRangeValueType.Min); }
        }

        /// <summary>
        /// Adds every present item for the given mode. An item that is not a range always
        /// contributes its Expected value. For example, if Costs1 is a range giving 10 for Min and
        /// 20 for Max, and Costs2 is not a range with an expected value of 5, MinTotal is 15 and
        /// MaxTotal is 25.
        /// </summary>
        private double GetTotal(SampleRangeValueType mode)
        {
            double res = 0;

            if (Costs1 != null)
            {
                // This per-item choice lets range and fixed items mix in one total without a fixed
                // item asking for a Min or Max it does not have.
                SampleRangeValueType t = Costs1.IsRange ? mode : SampleRangeValueType.Expected;
                // A cost set to Periodic is taken only from its schedule, and its own GetCost
                // value is ignored. If the schedule is still null the item adds nothing, and
                // nothing fails.
                if (Costs1.CostType == CostsTypeEnum.Periodic)
                {
                    if (CashflowSchedule1 != null)
                    {
                        res += CashflowSchedule1.GetSum(PlanningHorizon, t);
                    }
                }
                else
                {
                    // A non-periodic item adds the value of its own GetCost for the chosen mode.
                    // CashflowSchedule1 is not read in this case, even if it is set.
                    res += Costs1.GetCost().GetValue(t);
                }
            }

            // Same rule as item 1: a range item uses the requested mode and a fixed item uses
            // Expected. A Periodic item needs CashflowSchedule2, or it adds nothing.
            if (Costs2 != null)
            {
                SampleRangeValueType t = Costs2.IsRange ? mode : SampleRangeValueType.Expected;
                if (Costs2.CostType == CostsTypeEnum.Periodic)
                {
                    if (CashflowSchedule2 != null)
                    {
                        res += CashflowSchedule2.GetSum(PlanningHorizon, t);
                    }
                }
                else
                {
                    res += Costs2.GetCost().GetValue(t);
                }
            }

            // Same rule as items 1 and 2, with CashflowSchedule3 for the Periodic case.
            if (Costs3 != null)
            {
                SampleRangeValueType t = Costs3.IsRange ? mode : SampleRangeValueType.Expected;
                if (Costs3.CostType == CostsTypeEnum.Periodic)
                {
                    if (CashflowSchedule3 != null)
                    {
                        res += CashflowSchedule3.GetSum(PlanningHorizon, t);
                    }
                }
                else
                {
                    res += Costs3.GetCost().GetValue(t);
                }
            }

            // Downtime adds duration times rate when the duration is Periodic. Otherwise it adds
            // the penalty's own Total. Accessing Rate.Cost and Duration.Cost assumes both are
            // non-null whenever the penalty is set.
            if (DowntimePenaltyCost != null)
            {
                // The rate and the duration each pick their own mode, so a range rate with a fixed
                // duration still gives Min and Max totals that differ.
                SampleRangeValueType tRate = DowntimePenaltyCost.Rate.Cost.IsRange ? mode : SampleRangeValueType.Expected;
                SampleRangeValueType tDuration = DowntimePenaltyCost.Duration.Cost.IsRange ? mode : SampleRangeValueType.Expected;
                if (DowntimePenaltyCost.Duration.CostType == CostsTypeEnum.Periodic)
                {
                    if (DowntimeDurationSchedule != null)
                    {
                        // The periodic duration summed over the horizon. It is the quantity the
                        // rate multiplies below.
                        double cfVal = DowntimeDurationSchedule.GetSum(PlanningHorizon, tDuration);
                        if (DowntimePenaltyCost.UseDefaultRate)
                        {
                            // The default rate is looked up from the summed duration itself, so
                            // the rate can depend on how much downtime there is, and tRate is not
                            // used here. For example, a sum of 4 adds 4 times
                            // DefaultRates.GetRate(4).
                            res += cfVal * DowntimePenaltyCost.DefaultRates.GetRate(cfVal);
                        }
                        else
                        {
                            // An explicit rate for the chosen mode. A schedule sum of 4 and a rate
                            // of 50 add 200.
                            res += cfVal * DowntimePenaltyCost.Rate.Cost.GetValue(tRate);
                        }
                    }
                }
                else
                {
                    // For a non-periodic duration, Total supplies the whole penalty and its own
                    // IsRange decides the mode, so tRate and tDuration are not used on this path.
                    SampleRangeValueType tCost = DowntimePenaltyCost.Total.IsRange ? mode : SampleRangeValueType.Expected;
                    res += DowntimePenaltyCost.Total.GetValue(tCost);
                }
            }

            // With every item null, or with only Periodic items whose schedules are null, the
            // result is 0 for all three modes.
            return res;
        }

        public double ExpectedTotal
        {
            get { return GetTotal(SampleRangeValueType.Expected); }
        }
        public double MaxTotal
        {
            get { return GetTotal(SampleRangeValueType.Max); }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the rate counts only when UseDefaultRate is exactly
        /// false. A null penalty makes that comparison false, since null == false is false. The
        /// duration counts whether or not the default rate is in use. These checks read IsRange on
        /// Rate and Duration, while GetTotal reads IsRange on their Cost members and on Total.
        /// </summary>
        public bool TotalIsRange
        {
            get
            {
                return Costs1?.IsRange == true
                || Costs2?.IsRange == true
                || Costs3?.IsRange == true
                || DowntimePenaltyCost?.UseDefaultRate == false && DowntimePenaltyCost?.Rate?.IsRange == true
                || DowntimePenaltyCost?.Duration?.IsRange == true;
            }
        }

        /// <summary>
        /// Raised only through OnPropertyChanged, and in this class only for the four total
        /// properties. The dependency properties notify WPF through their own mechanism instead.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
