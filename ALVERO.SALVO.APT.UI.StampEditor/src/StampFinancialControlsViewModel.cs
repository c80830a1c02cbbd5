/*
 * Backs a financial settings page that edits one StampDecision, checking it through a binding
 * group and offering dropdown entries and column settings taken from the global stamp defaults.
 * The constructor stores the decision through its property setter, which subscribes to the
 * decision's change events, then attaches a partial validation rule and runs it once. A change to
 * the decision's currency symbol comes back out as a refresh of ThresholdLabel. The treatment
 * dictionary is built on first read and reused, while the per-slot label, in-use and width
 * properties query DefaultManager.StampDefaults on every read. Dispose clears the decision through
 * the same setter, which removes the event handler.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Financial settings page for one decision: cost treatment choices, currency label and
    /// validation of the discount rate and currency symbol.
    /// </summary>
    public class StampFinancialControlsViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Editor view model passed to the constructor; this class only stores it and drops the
        /// reference in Dispose.
        /// </summary>
        private StampEditorViewModel stampEditorVM;

        private StampDecision selectedStampDecision;

        /// <summary>
        /// Null until TreatmentEnums is first read, then holds the cached dropdown entries for the
        /// life of this page.
        /// </summary>
        private Dictionary<StampCostTreatmentEnum, string> treatmentEnums;

        public override void Dispose()
        {
            base.Dispose();
            // Going through the setter rather than the field unsubscribes
            // selectedStamp_PropertyChanged, so the decision no longer holds a reference to this
            // page.
            this.SelectedStampDecision = null;
            this.stampEditorVM = null;
        }

        /// <summary>
        /// The decision must not be null: the validation rule is built from its
        /// ValidateFinancialControls method and the decision itself is added to the binding group.
        /// </summary>
        public StampFinancialControlsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;
            
            // Assigned through the property before validation is set up, so the change handler is
            // attached and the rule below reads the decision that was passed in.
            this.SelectedStampDecision = decision;

            //These are the settings properties to simulate all values changed.
            var item = new Dictionary<string, string>();
            // Keys are the decision's own property names; values are paths starting from this view
            // model, which is why they carry the SelectedStampDecision prefix.
            item.Add("DiscountRatePercentPerYear", "SelectedStampDecision.DiscountRatePercentPerYear");
            item.Add("DefaultCurrencySymbol", "SelectedStampDecision.DefaultCurrencySymbol");

            // Validation runs through the decision's ValidateFinancialControls; the map ties each
            // decision property to its binding path, so the whole page is checked as if every
            // value had changed.
            var specialRule = new ViewModelPartialObjectValidation(this, this.SelectedStampDecision, this.SelectedStampDecision.ValidateFinancialControls, item);

            // Both the rule and the decision item are in the group before the Validate call below,
            // so that first pass checks them.
            bindingGroup.ValidationRules.Add(specialRule);
            bindingGroup.Items.Add(new BindingGroupItem(this.SelectedStampDecision, false, true));

            // Validating at once shows errors for values that are already wrong before the user
            // edits anything.
            bindingGroup.Validate();

        }

        /// <summary>
        /// Read from DefaultManager on each access rather than stored here.
        /// </summary>
        public StampDefaults StampDefaults { get { return DefaultManager.StampDefaults; } }

        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {
                // The old decision is unsubscribed first, so it does not keep this page alive or
                // raise label updates after a switch.
                if(this.selectedStampDecision != null)
                {
                    this.selectedStampDecision.PropertyChanged -= selectedStamp_PropertyChanged;
                }

                selectedStampDecision = value;

                if(value != null)
                {
                    this.selectedStampDecision.PropertyChanged += selectedStamp_PropertyChanged;
                }

                OnPropertyChanged("SelectedStamp");
            }
        }

        /// <summary>
        /// Other decision properties, such as the discount rate, raise nothing here; only the
        /// symbol feeds a computed property of this page.
        /// </summary>
        void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ThresholdLabel uses the currency symbol, so a change to the symbol must refresh it.
            if(e.PropertyName == "DefaultCurrencySymbol")
            {
                OnPropertyChanged("ThresholdLabel");
            }
        }

        public string ThresholdLabel
        {
            get
            {
                // Example: a translation "If" and symbol "$" give "If > $". Throws when no
                // decision is set.
                return TranslationManager.GetTranslation("General.Misc.Fragments.If") + " > " + this.SelectedStampDecision.DefaultCurrencySymbol;
            }
        }



        #region Treatment DropDown Preparation

        /// <summary>
        /// Built once from the defaults and cached; only treatments marked in use appear, in a
        /// fixed order. Changing the defaults later does not update it.
        /// </summary>
        public Dictionary<StampCostTreatmentEnum, string> TreatmentEnums
        {
            get
            {
                if (treatmentEnums == null)
                {
                    treatmentEnums = new Dictionary<StampCostTreatmentEnum, string>();

                    // Each in-use flag adds one distinct key, so Add never meets a duplicate; with
                    // only CapEx and CustomEx2 marked in use the dictionary ends with just those
                    // two entries.
                    if (DefaultManager.StampDefaults.CapExLabelInUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CapEx, DefaultManager.StampDefaults.CapExLabel);
                    }

                    if (DefaultManager.StampDefaults.OpExLabelInUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.OpEx, DefaultManager.StampDefaults.OpExLabel);
                    }

                    if (DefaultManager.StampDefaults.RiskExLabelInUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.RiskEx, DefaultManager.StampDefaults.RiskExLabel);
                    }

                    if (DefaultManager.StampDefaults.OtherExLabelInUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.OtherEx, DefaultManager.StampDefaults.OtherExLabel);
                    }

                    // Slots 1 to 3 come from named properties of the defaults, while slots 4 to 10
                    // below go through the numbered OtherExpenseLabelN and OtherExpenseLabelNInUse
                    // calls.
                    if (DefaultManager.StampDefaults.OtherExpenseLabel1InUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx1, DefaultManager.StampDefaults.OtherExpenseLabel1);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabel2InUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx2, DefaultManager.StampDefaults.OtherExpenseLabel2);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabel3InUse)
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx3, DefaultManager.StampDefaults.OtherExpenseLabel3);
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx4, DefaultManager.StampDefaults.OtherExpenseLabelN(4));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx5, DefaultManager.StampDefaults.OtherExpenseLabelN(5));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx6, DefaultManager.StampDefaults.OtherExpenseLabelN(6));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx7, DefaultManager.StampDefaults.OtherExpenseLabelN(7));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx8, DefaultManager.StampDefaults.OtherExpenseLabelN(8));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx9, DefaultManager.StampDefaults.OtherExpenseLabelN(9));
                    }

                    if (DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10))
                    {
                        treatmentEnums.Add(StampCostTreatmentEnum.CustomEx10, DefaultManager.StampDefaults.OtherExpenseLabelN(10));
                    }
                }
                
                // If no flag is set the result is an empty dictionary, which is cached like any
                // other and not rebuilt on later reads.
                return treatmentEnums;
            }
        }
        
        /// <summary>
        /// The treatment options without the risk entry.
        /// </summary>
        public IEnumerable<KeyValuePair<StampCostTreatmentEnum, string>> TreatmentEnumsWithoutRisk
        {
            // Filters the cached dictionary lazily, so each enumeration runs the Where again; with
            // all fourteen treatments in use it yields thirteen.
            get { return TreatmentEnums.Where(kvp => kvp.Key != StampCostTreatmentEnum.RiskEx); }
        }

        /// <summary>
        /// The treatment options without the capex and risk entries.
        /// </summary>
        public IEnumerable<KeyValuePair<StampCostTreatmentEnum, string>> TreatmentEnumsWithoutCapExOrRisk
        {
            // With all fourteen treatments in use this yields twelve; if only CapEx and RiskEx are
            // in use it yields nothing.
            get { return TreatmentEnums.Where(kvp => kvp.Key != StampCostTreatmentEnum.CapEx && kvp.Key != StampCostTreatmentEnum.RiskEx); }
        }

        #endregion


        #region Treatment DropDown Preparation N

        /// <summary>
        /// Unlike TreatmentEnums these are not cached, so if the defaults change after the dropdown
        /// was built, these labels show the new values while the dropdown keeps the old ones.
        /// </summary>
        public string OtherExpenseLabel4 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(4); } }
        public string OtherExpenseLabel5 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(5); } }
        public string OtherExpenseLabel6 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(6); } }
        public string OtherExpenseLabel7 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(7); } }
        public string OtherExpenseLabel8 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(8); } }
        public string OtherExpenseLabel9 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(9); } }
        public string OtherExpenseLabel10 { get { return DefaultManager.StampDefaults.OtherExpenseLabelN(10); } }

        /// <summary>
        /// Slots 4 to 10 use the same numbered lookup as the dropdown, so a slot shown here as in
        /// use also has a dropdown entry, as long as the defaults did not change between the two
        /// reads.
        /// </summary>
        public bool OtherExpenseLabel4InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4); } }
        public bool OtherExpenseLabel5InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5); } }
        public bool OtherExpenseLabel6InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6); } }
        public bool OtherExpenseLabel7InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7); } }
        public bool OtherExpenseLabel8InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8); } }
        public bool OtherExpenseLabel9InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9); } }
        public bool OtherExpenseLabel10InUse { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10); } }

        /// <summary>
        /// A zero width hides the column of an unused expense slot; slot 1 is 80 wide, the others
        /// 70.
        /// </summary>
        public int OtherExpenseLabel1ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(1) ? 80 : 0; } }
        /// <summary>
        /// Widths for slots 1 to 3 read the numbered OtherExpenseLabelNInUse, while the dropdown
        /// reads the named flags such as OtherExpenseLabel2InUse; the column and the dropdown entry
        /// for those slots follow those two members separately.
        /// </summary>
        public int OtherExpenseLabel2ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(2) ? 70 : 0; } }
        public int OtherExpenseLabel3ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(3) ? 70 : 0; } }
        public int OtherExpenseLabel4ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(4) ? 70 : 0; } } 
        public int OtherExpenseLabel5ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(5) ? 70 : 0; } }
        public int OtherExpenseLabel6ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(6) ? 70 : 0; } }
        public int OtherExpenseLabel7ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(7) ? 70 : 0; } }
        public int OtherExpenseLabel8ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(8) ? 70 : 0; } }
        public int OtherExpenseLabel9ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(9) ? 70 : 0; } }
        /// <summary>
        /// Slot 10's label, flag and width all query index 10, the same index used for the
        /// CustomEx10 dropdown entry.
        /// </summary>
        public int OtherExpenseLabel10ColumnWidth { get { return DefaultManager.StampDefaults.OtherExpenseLabelNInUse(10) ? 70 : 0; } }

        #endregion
    }
}
