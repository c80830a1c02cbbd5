using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// The labels the view models show next to values: currency symbol, time unit, downtime unit
    /// and custom impact. A label not set by the owner (usually from the decision being edited)
    /// is read from the enterprise defaults. The combined labels ('/ day', '£/day' ...) are built
    /// from the others. Every change is reported, so the storyboard view models pass it on.
    /// </summary>
    public class ViewModelDefaults : SimpleNotifyObject
    {
        private string currencySymbol;
        private string timeUnitSingularLabel;
        private string timeUnitPluralLabel;
        private string timeUnitPluralLabelWithoutBrackets;
        private string downtimeUnitSingularLabel;
        private string downtimeUnitPluralLabel;
        private string downtimeUnitPluralWithoutBracketsLabel;
        private string customImpactLabel;
        private string customImpactUnitLabel;
        private bool? customImpactInUse;

        private static EnterpriseDefaults Enterprise => DefaultManager.EnterpriseDefaults;

        public string CurrencySymbol
        {
            get { return currencySymbol ?? Enterprise.DefaultCurrencySymbol; }
            set { currencySymbol = value; Changed(nameof(CurrencySymbol)); }
        }

        public string TimeUnitSingularLabel
        {
            get { return timeUnitSingularLabel ?? Enterprise.CustomTimeUnitName; }
            set { timeUnitSingularLabel = value; Changed(nameof(TimeUnitSingularLabel)); }
        }

        public string TimeUnitPluralLabel
        {
            get { return timeUnitPluralLabel ?? Enterprise.CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix"); }
            set { timeUnitPluralLabel = value; Changed(nameof(TimeUnitPluralLabel)); }
        }

        public string TimeUnitPluralLabelWithoutBrackets
        {
            get { return timeUnitPluralLabelWithoutBrackets ?? Enterprise.CustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets"); }
            set { timeUnitPluralLabelWithoutBrackets = value; Changed(nameof(TimeUnitPluralLabelWithoutBrackets)); }
        }

        public string DowntimeUnitSingularLabel
        {
            get { return downtimeUnitSingularLabel ?? DowntimeLabel("Singular"); }
            set { downtimeUnitSingularLabel = value; Changed(nameof(DowntimeUnitSingularLabel)); }
        }

        public string DowntimeUnitPluralLabel
        {
            get { return downtimeUnitPluralLabel ?? DowntimeLabel("OrPlural"); }
            set { downtimeUnitPluralLabel = value; Changed(nameof(DowntimeUnitPluralLabel)); }
        }

        public string DowntimeUnitPluralWithoutBracketsLabel
        {
            get { return downtimeUnitPluralWithoutBracketsLabel ?? DowntimeLabel("Singular") + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets"); }
            set { downtimeUnitPluralWithoutBracketsLabel = value; Changed(nameof(DowntimeUnitPluralWithoutBracketsLabel)); }
        }

        public string CustomImpactLabel
        {
            get { return customImpactLabel ?? Enterprise.DefaultCustomImpactTracking; }
            set { customImpactLabel = value; Changed(nameof(CustomImpactLabel)); }
        }

        public string CustomImpactUnitLabel
        {
            get { return customImpactUnitLabel ?? Enterprise.DefaultCustomImpactUnits; }
            set { customImpactUnitLabel = value; Changed(nameof(CustomImpactUnitLabel)); }
        }

        public bool CustomImpactInUse
        {
            get { return customImpactInUse ?? Enterprise.CustomImpactInUse; }
            set { customImpactInUse = value; Changed(nameof(CustomImpactInUse)); }
        }

        private bool fieldsEnabled = true;

        /// <summary>
        /// Whether the inputs may be edited (the owner clears it while its decision's status locks
        /// edits).
        /// </summary>
        public bool FieldsEnabled
        {
            get { return fieldsEnabled; }
            set { fieldsEnabled = value; Changed(nameof(FieldsEnabled)); }
        }

        /// <summary>
        /// e.g. '/ day'.
        /// </summary>
        public string PerTimeUnitLabel => string.Format("/ {0}", TimeUnitSingularLabel);

        /// <summary>
        /// e.g. '£/day'.
        /// </summary>
        public string CurrencyPerTimeLabel => GetCurrencyPerTimeLabel(CurrencySymbol);

        public string GetCurrencyPerTimeLabel(string currencySymbol)
        {
            return string.Format("{0}/{1}", currencySymbol, TimeUnitSingularLabel);
        }

        /// <summary>
        /// e.g. '/ hour' of downtime.
        /// </summary>
        public string PerDowntimeUnitLabel => string.Format("/ {0}", DowntimeUnitSingularLabel);

        /// <summary>
        /// e.g. 'hours/year' of downtime per time unit.
        /// </summary>
        public string DownTimePerTimeUnitLabel => string.Format("{0}/{1}", DowntimeUnitPluralWithoutBracketsLabel, TimeUnitSingularLabel);

        /// <summary>
        /// e.g. '£/hour' of downtime.
        /// </summary>
        public string CurrencyPerDownTimeLabel => string.Format("{0}/{1}", CurrencySymbol, DowntimeUnitSingularLabel);

        public string CustomImpactUnitPerTimeLabel => string.Format("{0}/{1}", CustomImpactUnitLabel, TimeUnitSingularLabel);

        private static string DowntimeLabel(string form)
        {
            string unit;
            switch (Enterprise.DefaultAssetDowntimeUnitEnum)
            {
                case DowntimeUnitEnum.Week:
                    unit = "Week";
                    break;
                case DowntimeUnitEnum.Day:
                    unit = "Day";
                    break;
                case DowntimeUnitEnum.Hour:
                default:
                    unit = "Hour";
                    break;
            }
            // General.Misc.Time.HourSingular or General.Misc.Time.HourOrHours, as the decisions use.
            return TranslationManager.GetTranslation("General.Misc.Time." + unit + (form == "OrPlural" ? "Or" + unit + "s" : form));
        }

        /// <summary>
        /// A change of one label also changes the combined labels, so all are reported.
        /// </summary>
        private void Changed(string propertyName)
        {
            OnPropertyChanged(propertyName);
            OnPropertyChanged(nameof(PerTimeUnitLabel));
            OnPropertyChanged(nameof(CurrencyPerTimeLabel));
            OnPropertyChanged(nameof(PerDowntimeUnitLabel));
            OnPropertyChanged(nameof(DownTimePerTimeUnitLabel));
            OnPropertyChanged(nameof(CurrencyPerDownTimeLabel));
            OnPropertyChanged(nameof(CustomImpactUnitPerTimeLabel));
        }
    }
}
