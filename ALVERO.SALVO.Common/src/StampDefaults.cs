/*
 * StampDefaults holds enterprise-wide labels for the planning and objective horizons and for the
 * financial expense categories. It reads and writes them as DefaultManager settings under
 * DefaultTypeEnum.Enterprise, each keyed by a string name. Getters return the stored setting when
 * one exists and otherwise fall back to a translation or an empty string. Setters store the value
 * and then raise a property-change notification. Numbered "other expense" labels come from three
 * single settings plus one "||"-delimited string for positions 4 and up. Validate records an error
 * for each required label that reads blank.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel.DataAnnotations;

namespace ALVERO.SALVO.Common
{
    public class StampDefaults : SalvoDefaults
    {
        public StampDefaults(Session session) : base(session)
        { }

        public StampDefaults(Session session, bool initialise) : base(session) { }

        /// <summary>
        /// The time period used for the planning time horizon
        /// </summary>
        public string PlanningHorizonLabel
        {
            get
            {
                // A stored setting wins even if it is empty or whitespace, so Validate can still
                // catch a blank value. The translation is used only when no setting exists at all.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "PlanningHorizonLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "PlanningHorizonLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("Stamp.Planning.PlanningControls.PlanningHorizon");
            }
            set
            {
                // The setting is written before the notification, so a listener that re-reads the
                // property sees the new value.
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "PlanningHorizonLabel", value);
                OnPropertyChanged("PlanningHorizonLabel");
            }
        }

        /// <summary>
        /// The time period onwhich costings objectives are based
        /// </summary>
        public string ObjectiveHorizonLabel
        { 
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "ObjectiveHorizonLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "ObjectiveHorizonLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("Stamp.Planning.PlanningControls.ObjectiveTime");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "ObjectiveHorizonLabel", value);
                OnPropertyChanged("ObjectiveHorizonLabel");
            }
        }

        public String WithinPlanningHorizonLabel
        {
            get
            {
                // The horizon label is read through Common.DefaultManager.StampDefaults rather
                // than this instance, so the text follows that shared object's setting. For
                // example, a fragment "Within" and a label "Quarter" give "Within Quarter".
                return Common.TranslationManager.GetTranslation("General.Misc.Fragments.Within") + " " + Common.DefaultManager.StampDefaults.PlanningHorizonLabel;
            }
        }

        public String ByObjectiveHorizonLabel
        {
            get
            {
                // Same composition as above, but with the "By" fragment and the shared object's
                // objective horizon label.
                return Common.TranslationManager.GetTranslation("General.Misc.Fragments.By") + " " + Common.DefaultManager.StampDefaults.ObjectiveHorizonLabel;
            }
        }

        public String UseObjectiveHorizonLabel
        {
            get
            {
                return Common.TranslationManager.GetTranslation("General.Misc.Fragments.Use") + " " + Common.DefaultManager.StampDefaults.ObjectiveHorizonLabel;
            }
        }

        #region Financial Defaults

        /// <summary>
        /// Returns true unconditionally, so the four main categories (CapEx, OpEx, RiskEx, Other)
        /// are always reported in use. Only the numbered other-expense labels depend on their
        /// content.
        /// </summary>
        public Boolean CapExLabelInUse
        {
            get
            {
                return true;
            }
        }

        public Boolean OpExLabelInUse
        {
            get
            {
                return true;
            }
        }

        public Boolean RiskExLabelInUse
        {
            get
            {
                return true;
            }
        }

        public Boolean OtherExLabelInUse
        {
            get
            {
                return true;
            }
        }

        public Boolean OtherExpenseLabel1InUse
        {
            get
            {
                // An unset label reads as string.Empty, so a missing setting counts as not in use,
                // the same as a whitespace-only one.
                return !string.IsNullOrWhiteSpace(OtherExpenseLabel1);
            }
        }

        public Boolean OtherExpenseLabel2InUse
        {
            get
            {
                return !string.IsNullOrWhiteSpace(OtherExpenseLabel2);
            }
        }

        public Boolean OtherExpenseLabel3InUse
        {
            get
            {
                return !string.IsNullOrWhiteSpace(OtherExpenseLabel3);
            }
        }

        public String CapExLabel
        {
            get
            {
                // Unlike OtherExLabel, a stored blank value is returned as is here, and Validate
                // then reports it as missing.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "CapExLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "CapExLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("General.Default.Financial.CapExDefaultName");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "CapExLabel", value);
                OnPropertyChanged("CapExLabel");
            }
        }

        public String OpExLabel
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OpExLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OpExLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("General.Default.Financial.OpExDefaultName");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OpExLabel", value);
                OnPropertyChanged("OpExLabel");
            }
        }

        public String RiskExLabel
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "RiskExLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "RiskExLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("General.Default.Financial.RiskExDefaultName");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "RiskExLabel", value);
                OnPropertyChanged("RiskExLabel");
            }
        }

        public String OtherExLabel
        {
            get
            {
                // A stored setting that is null, empty or whitespace is replaced by the translated
                // default. This getter therefore returns blank only if the translation itself is
                // blank.
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel"))
                {
                    String label = DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel").GetValue<String>();
                    if(String.IsNullOrWhiteSpace(label))
                    {
                        return Common.TranslationManager.GetTranslation("General.Default.Financial.OtherExDefaultName");
                    }
                    return label;
                }
                return Common.TranslationManager.GetTranslation("General.Default.Financial.OtherExDefaultName");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel", value);
                OnPropertyChanged("OtherExLabel");
            }
        }

        /// <summary>
        /// Reads and writes the same "OtherExLabel" key as OtherExLabel, and its setter raises the
        /// "OtherExLabel" notification. Its getter returns the stored value unmodified, even when
        /// blank, which lets Validate detect an empty stored label.
        /// </summary>
        public String OtherExLabelTemp
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel").GetValue<String>();
                }
                return Common.TranslationManager.GetTranslation("General.Default.Financial.OtherExDefaultName");
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExLabel", value);
                OnPropertyChanged("OtherExLabel");
            }
        }

        public String OtherExpenseLabel1
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel1"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel1").GetValue<String>();
                }
                // With no setting, the result is empty rather than a translation, so the slot
                // reads as unused in OtherExpenseLabel1InUse and OtherExpenseLabelNInUse.
                return string.Empty;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel1", value);
                OnPropertyChanged("OtherExpenseLabel1");
            }
        }

        public String OtherExpenseLabel2
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel2"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel2").GetValue<String>();
                }
                return string.Empty;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel2", value);
                OnPropertyChanged("OtherExpenseLabel2");
            }
        }

        public String OtherExpenseLabel3
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel3"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel3").GetValue<String>();
                }
                return string.Empty;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabel3", value);
                OnPropertyChanged("OtherExpenseLabel3");
            }
        }

        /// <summary>
        /// One setting holds the labels for positions 4, 5, 6 and onward in a single string,
        /// separated by "||". OtherExpenseLabels4PlusList splits it back apart.
        /// </summary>
        public String OtherExpenseLabels4Plus
        {
            get
            {
                if (DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabels4Plus"))
                {
                    return DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabels4Plus").GetValue<String>();
                }
                return string.Empty;
            }
            set
            {
                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "OtherExpenseLabels4Plus", value);
                OnPropertyChanged("OtherExpenseLabels4Plus");
            }
        }

        public String[] OtherExpenseLabels4PlusList
        {
            get
            {
                // Splitting with StringSplitOptions.None keeps empty entries, so positions stay
                // aligned. For example, "A||||C" gives ["A", "", "C"]: label 4 is "A", label 5 is
                // blank and label 6 is "C".
                String[] splitStr = new String[] { "||" };
                if (!string.IsNullOrWhiteSpace(OtherExpenseLabels4Plus))
                {
                    return OtherExpenseLabels4Plus.Split(splitStr, StringSplitOptions.None);
                }
                // Returns null, not an empty array, when the stored string is empty or whitespace.
                // Callers such as OtherExpenseLabelN check for null before indexing.
                return null;
            }
        }

        /// <summary>
        /// Positions 1 to 3 map to the single-label properties, and positions 4 and up map to index
        /// n-4 of the split list. Zero, negative values and positions past the end of the list
        /// report false.
        /// </summary>
        public Boolean OtherExpenseLabelNInUse(Int32 n)
        {
            if (n >= 4)
            {
                String[] nplus = OtherExpenseLabels4PlusList;
                if (nplus != null)
                {
                    // Position n needs at least n-3 entries for index n-4 to exist. For example, n
                    // = 5 needs a length of 2 or more and reads index 1.
                    if (nplus.Length >= n - 3)
                    {
                        return !string.IsNullOrWhiteSpace(nplus[n - 4]);
                    }
                }
                return false;
            }
            if (n == 1)
            {
                return OtherExpenseLabel1InUse;
            }
            else if (n == 2)
            {
                return OtherExpenseLabel2InUse;
            }
            else if (n == 3)
            {
                return OtherExpenseLabel3InUse;
            }
            return false;
        }

        /// <summary>
        /// Uses the same position mapping as OtherExpenseLabelNInUse but returns the text itself.
        /// Out-of-range positions and a missing list give string.Empty, never null.
        /// </summary>
        public String OtherExpenseLabelN(Int32 n)
        {
            if (n >= 4)
            {
                String[] nplus = OtherExpenseLabels4PlusList;
                if (nplus != null)
                {
                    if (nplus.Length >= n - 3)
                    {
                        // Entries come back untrimmed, and a blank slot in the delimited string
                        // yields "".
                        return nplus[n - 4];
                    }
                }
                return string.Empty;
            }
            if (n == 1)
            {
                return OtherExpenseLabel1;
            }
            else if (n == 2)
            {
                return OtherExpenseLabel2;
            }
            else if (n == 3)
            {
                return OtherExpenseLabel3;
            }
            return string.Empty;
        }

        #endregion

        #region Abstract Members

        /// <summary>
        /// The base rules run first, then each required label is checked in turn. Each blank label
        /// adds an error keyed by its property name. The message is the translated field name, a
        /// space, and the translated "is required" fragment.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            // CapExLabel, OpExLabel and RiskExLabel fall back to a translation only when no
            // setting exists. An error therefore arises when a stored value is blank, or when
            // there is no setting and the fallback translation is blank.
            if (String.IsNullOrWhiteSpace(CapExLabel))
            {
                AddError("CapExLabel", TranslationManager.GetTranslation("Stamp.EnterpriseDefaults.Financial.CapExLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }

            if (String.IsNullOrWhiteSpace(OpExLabel))
            {
                AddError("OpExLabel", TranslationManager.GetTranslation("Stamp.EnterpriseDefaults.Financial.OpExLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }

            if (String.IsNullOrWhiteSpace(RiskExLabel))
            {
                AddError("RiskExLabel", TranslationManager.GetTranslation("Stamp.EnterpriseDefaults.Financial.RiskExLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }

            // OtherExLabelTemp is checked instead of OtherExLabel because OtherExLabel replaces a
            // blank stored value with the translated default and would not trigger this error in
            // that case. The error is filed under "OtherExLabelTemp".
            if (String.IsNullOrWhiteSpace(OtherExLabelTemp))
            {
                AddError("OtherExLabelTemp", TranslationManager.GetTranslation("Stamp.EnterpriseDefaults.Financial.OtherExLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }

            // The horizon labels follow the same pattern: a stored blank value fails this check,
            // while an absent setting falls back to its translation.
            if (String.IsNullOrWhiteSpace(PlanningHorizonLabel))
            {
                AddError("PlanningHorizonLabel", TranslationManager.GetTranslation("Stamp.Planning.PlanningControls.PlanningHorizonLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }

            if (String.IsNullOrWhiteSpace(ObjectiveHorizonLabel))
            {
                AddError("ObjectiveHorizonLabel", TranslationManager.GetTranslation("Stamp.Planning.PlanningControls.ObjectiveTimeLabel") + " " + TranslationManager.GetTranslation("General.Validation.Fragments.IsRequired"), false);
            }
        }

        #endregion
    }
}
