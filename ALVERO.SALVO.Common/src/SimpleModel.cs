using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Base of the persistent model objects. Properties keep plain backing fields and report every
    /// change through OnPropertyChanged, which tells the session about persistent changes (so a
    /// UnitOfWork saves the object) and raises PropertyChanged with the change flags.
    /// Changes of child objects reach the owner through OnObjectChanged.
    /// The class maps to no table of its own: its members are stored with the first persistent
    /// class below it.
    /// </summary>
    [NonPersistent]
    [System.Serializable]
    public abstract class SimpleModel : XPObject, IValidateAndNotify, INotifyPropertyChanged
    {
        [System.NonSerialized]
        private ValidationErrorList validation;

        private bool isLoaded;

        protected SimpleModel()
        {
        }

        protected SimpleModel(Session session)
            : base(session)
        {
        }

        private ValidationErrorList Validation => validation ?? (validation = new ValidationErrorList());

        [System.NonSerialized]
        private System.Guid uniqueID = System.Guid.NewGuid();

        /// <summary>
        /// Tells this object apart from others of its kind in memory (e.g. several objects whose
        /// errors one view model shows).
        /// </summary>
        [NonPersistent, XmlIgnore, Browsable(false)]
        public System.Guid UniqueID => uniqueID;

        /// <summary>
        /// True once the object is set up (initialised or loaded). Changes before that are not
        /// treated as user edits by the owners listening to this object.
        /// </summary>
        [NonPersistent, XmlIgnore, Browsable(false)]
        public virtual bool IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            IsLoaded = true;
        }

        [System.NonSerialized]
        private bool isSaving;

        /// <summary>
        /// True while the session saves the object.
        /// </summary>
        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool IsSaving => isSaving;

        protected override void OnSaving()
        {
            isSaving = true;
            base.OnSaving();
        }

        protected override void OnSaved()
        {
            base.OnSaved();
            isSaving = false;
        }

        [field: System.NonSerialized]
        public new event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A persistent, real change is passed to the session as an object change, outside of
        /// loading; the event carries all flags in ALVEROPropertyChangedEventArgs.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null, bool hasChangedValue = true, bool invalidatesCalculation = true, bool isPersistent = true, bool fireEvents = true, bool invalidatesCalculationPart1 = true)
        {
            if (isPersistent && hasChangedValue && Session != null && !IsLoading && !Session.IsObjectsLoading)
            {
                Session.TriggerObjectChanged(this, new ObjectChangeEventArgs(Session, this, propertyName, null, null));
            }
            if (fireEvents)
            {
                PropertyChanged?.Invoke(this, new ALVEROPropertyChangedEventArgs(propertyName, hasChangedValue, invalidatesCalculation, isPersistent, invalidatesCalculationPart1));
            }
        }

        /// <summary>
        /// Handler for the PropertyChanged events of owned objects: their change becomes a change
        /// of this object under the same name and flags.
        /// </summary>
        protected virtual void OnObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = e as ALVEROPropertyChangedEventArgs;
            OnPropertyChanged(e.PropertyName,
                args?.HasChangedValue ?? true,
                args?.InvalidatesCalculation ?? true,
                args?.IsPersistent ?? true,
                true,
                args?.InvalidatesCalculationPart1 ?? true);
        }

        #region IValidateAndNotify
        [NonPersistent, XmlIgnore, Browsable(false)]
        public ObservableCollection<KeyValuePair<string, string>> ValidationErrors => Validation.Errors;

        [NonPersistent, XmlIgnore, Browsable(false)]
        public ObservableCollection<KeyValuePair<string, string>> ValidationWarnings => Validation.Warnings;

        [NonPersistent, XmlIgnore, Browsable(false)]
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

        public void AddErrorRange(IList<KeyValuePair<string, string>> validationErrors, string propertyName, string messageIntro = "", bool isWarning = false)
        {
            Validation.AddRange(validationErrors, propertyName, messageIntro, isWarning);
            OnValidationChanged();
        }

        /// <summary>
        /// As AddErrorRange, with the intro given as a translation key.
        /// </summary>
        public void AddErrorRangeLocalised(IList<KeyValuePair<string, string>> validationErrors, string propertyName, string messageIntroKey = "", bool isWarning = false)
        {
            AddErrorRange(validationErrors, propertyName, string.IsNullOrEmpty(messageIntroKey) ? messageIntroKey : TranslationManager.GetTranslation(messageIntroKey), isWarning);
        }

        /// <summary>
        /// AddError with the message given as a translation key, and the values for its
        /// placeholders.
        /// </summary>
        public void AddErrorLocalised(string propertyName, string errorKey, bool isWarning = false, params object[] args)
        {
            AddError(propertyName, TranslationManager.GetTranslation(errorKey, args), isWarning);
        }

        /// <summary>
        /// Checks the object, filling its errors and warnings.
        /// </summary>
        public virtual void Validate()
        {
        }

        /// <summary>
        /// Validates an object this one owns and adds its errors to this object under the property
        /// name, each led by the intro.
        /// </summary>
        protected void Validate(SimpleModel item, string propertyName, string messageIntro, bool isWarning = false)
        {
            if (item == null)
            {
                return;
            }
            item.Validate();
            AddErrorRange(item.ValidationErrors, propertyName, messageIntro, isWarning);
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

        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool IsValid => ValidationErrors.Count == 0;

        [NonPersistent, XmlIgnore, Browsable(false)]
        public bool HasWarnings => ValidationWarnings.Count > 0;

        private void OnValidationChanged()
        {
            OnPropertyChanged(nameof(IsValid), false, false, false);
            OnPropertyChanged(nameof(HasWarnings), false, false, false);
        }

        [NonPersistent, XmlIgnore, Browsable(false)]
        public string Error => Validation.ErrorsFor(null);

        public string this[string columnName] => Validation.ErrorsFor(columnName);
        #endregion
    }
}
