/*
 * Base class that pairs change notification with a per-object list of validation errors and
 * warnings. Every method that alters the list ends in OnValidationChanged. That method reports
 * IsValid and HasWarnings with the value, calculation and persistence flags all false, so
 * listeners can refresh without treating the report as an edit. The IDataErrorInfo members read
 * the same list, so bindings can show messages for each property.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Non-persistent base for objects that notify property changes and carry validation errors
    /// and warnings (IDataErrorInfo).
    /// </summary>
    [System.Serializable]
    public class ValidateAndNotifyObject : IValidateAndNotify
    {
        /// <summary>
        /// Left null until first use; the Validation property creates it, so members can read it
        /// without a null check, and a deserialized object starts with no errors.
        /// </summary>
        [System.NonSerialized]
        private ValidationErrorList validation;

        private ValidationErrorList Validation => validation ?? (validation = new ValidationErrorList());

        /// <summary>
        /// The field: target keeps the delegate list out of binary serialization, so subscribers
        /// are not carried along with the object.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged (when fireEvents) with the change flags in ALVEROPropertyChangedEventArgs.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null, bool hasChangedValue = true, bool invalidatesCalculation = true, bool isPersistent = true, bool fireEvents = true, bool invalidatesCalculationPart1 = true)
        {
            // With fireEvents false nothing is raised; the other flags reach listeners only
            // through ALVEROPropertyChangedEventArgs.
            if (fireEvents)
            {
                PropertyChanged?.Invoke(this, new ALVEROPropertyChangedEventArgs(propertyName, hasChangedValue, invalidatesCalculation, isPersistent, invalidatesCalculationPart1));
            }
        }

        /// <summary>
        /// Checks the object, filling its errors and warnings; those of a previous check are
        /// cleared first.
        /// </summary>
        public virtual void Validate()
        {
            // A derived check that calls this base first and then adds messages starts from an
            // empty list.
            ClearErrorsAndWarnings();
        }

        #region IValidateAndNotify
        [XmlIgnore]
        public ObservableCollection<KeyValuePair<string, string>> ValidationErrors => Validation.Errors;

        [XmlIgnore]
        public ObservableCollection<KeyValuePair<string, string>> ValidationWarnings => Validation.Warnings;

        [XmlIgnore]
        public string ValidationErrorsString => Validation.ErrorsString;

        public void AddError(string propertyName, string error, bool isWarning = false)
        {
            Validation.Add(propertyName, error, isWarning);
            OnValidationChanged();
        }

        public void AddErrorNeedsTranslation(string propertyName, string error, bool isWarning = false)
        {
            AddError(propertyName, TranslationManager.NeedsTranslation(error), isWarning);
        }

        /// <summary>
        /// Adds many messages with a single pair of change notifications.
        /// </summary>
        public void AddErrorRange(IList<KeyValuePair<string, string>> validationErrors, string propertyName, string messageIntro = "", bool isWarning = false)
        {
            Validation.AddRange(validationErrors, propertyName, messageIntro, isWarning);
            OnValidationChanged();
        }

        /// <summary>
        /// AddError with the message given as a translation key, and the values for its
        /// placeholders.
        /// </summary>
        public void AddErrorLocalised(string propertyName, string errorKey, bool isWarning = false, params object[] args)
        {
            // args fill the placeholders of the translated text; to pass args positionally,
            // isWarning must be given first.
            AddError(propertyName, TranslationManager.GetTranslation(errorKey, args), isWarning);
        }

        public void ClearErrorsAndWarnings()
        {
            Validation.ClearAll();
            OnValidationChanged();
        }

        public void ClearErrors(string propertyName)
        {
            Validation.Clear(propertyName);
            OnValidationChanged();
        }

        /// <summary>
        /// Only errors count; warnings leave the object valid.
        /// </summary>
        [XmlIgnore]
        public bool IsValid => ValidationErrors.Count == 0;

        [XmlIgnore]
        public bool HasWarnings => ValidationWarnings.Count > 0;

        private void OnValidationChanged()
        {
            // The three false flags are hasChangedValue, invalidatesCalculation and isPersistent;
            // fireEvents and invalidatesCalculationPart1 stay true.
            OnPropertyChanged(nameof(IsValid), false, false, false);
            OnPropertyChanged(nameof(HasWarnings), false, false, false);
        }
        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// Error passes null to ErrorsFor and the indexer passes the column name; both are computed
        /// again on each read.
        /// </summary>
        [XmlIgnore]
        public string Error => Validation.ErrorsFor(null);

        public string this[string columnName] => Validation.ErrorsFor(columnName);
        #endregion
    }
}
