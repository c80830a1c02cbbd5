/*
 * Serves as the base for view models that edit data held in a DevExpress XPO UnitOfWork, tracking
 * unsaved changes and collecting validation errors and warnings per property. Errors and warnings
 * live in two dictionaries keyed by property name. AddError, RemoveError and ClearErrors change
 * them and raise change notifications for IsValid, HasWarnings and the flattened views built from
 * them. WPF reads errors through IDataErrorInfo. The binding group created in the constructor is
 * re-run by ReValidateVM, or when the view model becomes both enabled and visible, and the stored
 * messages are cleared otherwise. SaveDBChanges commits the unit of work and turns SQLite and
 * locking failures into message boxes and a false result.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    public abstract class DataViewModelBase : ViewModelBase, IDataErrorInfo
    {
        #region Public Fields

        public readonly Color ExpectedColor = Colors.Black;
        public readonly Color MinColor = Colors.GreenYellow;
        public readonly Color MaxColor = Colors.Red;

        #endregion Public Fields

        #region Protected Fields

        /// <summary>
        /// Created in the constructor from this view model and its runtime type name.
        /// Validate(null) on it re-runs validation. Dispose releases it and sets it to null, and
        /// the IsEnabled and IsVisible setters check for that null.
        /// </summary>
        protected LANTENOBindingGroup bindingGroup;

        #endregion Protected Fields

        #region Private Fields

        /// <summary>
        /// Both start true, so a new view model takes part in validation at once. IsValid and
        /// HasWarnings report stored entries only while IsEnabled is true.
        /// </summary>
        private bool isEnabled = true;
        private bool isVisible = true;

        /// <summary>
        /// Maps a property name to its messages, newest first. A key is removed as soon as its list
        /// empties, so errors.Count is the number of properties with at least one error, and
        /// IsValid can simply test Count &gt; 0.
        /// </summary>
        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();
        private Dictionary<string, List<string>> warnings = new Dictionary<string, List<string>>();
        private UnitOfWork uow;
        private string toolTip;
        /// <summary>
        /// Set by callers, or directly by the SaveIcon getter when the session has pending objects;
        /// SaveDBChanges resets it after a successful commit.
        /// </summary>
        private bool isKnownDirty;

        /// <summary>
        /// Cached collections handed out by ValidationErrors and ValidationWarnings; each get
        /// clears and refills the same instance, so a bound control keeps one collection object.
        /// </summary>
        private ObservableCollection<KeyValuePair<string, string>> validationErrors;
        private ObservableCollection<KeyValuePair<string, string>> validationWarnings;

        #endregion Private Fields

        #region Public Constructors

        protected DataViewModelBase(UnitOfWork uow)
        {
            bindingGroup = new LANTENOBindingGroup(this, GetType().Name);
            Uow = uow;
        }

        #endregion Public Constructors

        #region Public Properties

        public UnitOfWork Uow
        {
            get
            {
                return uow;
            }
            set
            {
                uow = value;
                OnPropertyChanged(nameof(Uow));
            }
        }

        public virtual string ToolTip
        {
            get
            {
                return toolTip;
            }
            set
            {
                if (toolTip != value)
                {
                    toolTip = value;
                    OnPropertyChanged(nameof(ToolTip));
                }
            }
        }

        /// <summary>
        /// The file-dialog filter offered when this view model's data is exported; none by default.
        /// </summary>
        public virtual string ExportExtension => string.Empty;

        /// <summary>
        /// Delegates to XPO's GetObjectsToSave on the unit of work, so it dereferences Uow and
        /// cannot be read once Dispose has set it to null.
        /// </summary>
        public virtual ICollection UnsavedEntities => Uow.GetObjectsToSave();

        public virtual bool CanSaveDBChanges()
        {
            return true;
        }

        public virtual bool IsSessionDirty()
        {
            return UnsavedEntities != null && UnsavedEntities.Count > 0;
        }

        /// <summary>
        /// Commits the unit of work; on success it clears IsKnownDirty, which also refreshes
        /// SaveIcon. SQLite and XPO locking failures are shown in a message box and return false,
        /// while any other exception propagates to the caller.
        /// </summary>
        public virtual bool SaveDBChanges()
        {
            try
            {
                Uow.CommitTransaction();
                IsKnownDirty = false;
            }
            catch (SQLiteException ex)
            {
                // The SQLite result code picks the message: ReadOnly gets the read-only text,
                // Corrupt, NotADb and NotFound share the missing-or-corrupt text, and every other
                // code gets the select-new-database text.
                if (ex.ResultCode == SQLiteErrorCode.ReadOnly)
                {
                    MessageBox.Show(TranslationManager.GetTranslation("General.Message.DBFileReadOnly"), TranslationManager.GetTranslation("General.Message.Error.DBErrorTitle"));
                }
                else if (ex.ResultCode == SQLiteErrorCode.Corrupt || ex.ResultCode == SQLiteErrorCode.NotADb || ex.ResultCode == SQLiteErrorCode.NotFound)
                {
                    MessageBox.Show(TranslationManager.GetTranslation("General.Message.MissingOrCorroptDBFile"), TranslationManager.GetTranslation("General.Message.Error.DBErrorTitle"));
                }
                else
                {
                    MessageBox.Show(TranslationManager.GetTranslation("General.Message.ErrorWithDBSelectNewDB"), TranslationManager.GetTranslation("General.Message.Error.DBErrorTitle"));
                }
                return false;
            }
            catch (LockingException ex)
            {
                MessageBox.Show($"{TranslationManager.GetTranslation("General.Message.CannotSaveChanges")}\n{ex.Message}", TranslationManager.GetTranslation("General.Message.Error.DBErrorTitle"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// A disabled view model counts as valid whatever errors are stored, so disabling a section
        /// takes it out of the overall check.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                if (IsEnabled && errors.Count > 0)
                {
                    return false;
                }
                return true;
            }
        }

        public virtual bool HasWarnings
        {
            get
            {
                if (IsEnabled && warnings.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Becoming enabled while visible re-runs the binding group's validation. Becoming
        /// disabled, or enabled while still hidden, clears every error and warning. When the
        /// binding group is null, for example after Dispose, the stored messages are left alone.
        /// </summary>
        public virtual bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled != value)
                {
                    isEnabled = value;
                    if (isEnabled && IsVisible && bindingGroup != null)
                    {
                        bindingGroup.Validate(null);
                    }
                    else if (bindingGroup != null)
                    {
                        ClearErrors();
                    }
                    OnPropertyChanged(nameof(IsEnabled));
                    OnPropertyChanged(nameof(IsValid));
                }
            }
        }

        /// <summary>
        /// Mirrors IsEnabled: setting IsVisible to false on an enabled view model calls
        /// ClearErrors, and setting it back to true validates again.
        /// </summary>
        public virtual bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    if (isVisible && IsEnabled && bindingGroup != null)
                    {
                        bindingGroup.Validate(null);
                    }
                    else if (bindingGroup != null)
                    {
                        ClearErrors();
                    }
                    OnPropertyChanged(nameof(IsVisible));
                    OnPropertyChanged(nameof(IsValid));
                }
            }
        }

        /// <summary>
        /// Raises notifications even when the value is unchanged, and also raises SaveIcon so the
        /// save image follows the flag.
        /// </summary>
        public bool IsKnownDirty
        {
            get { return isKnownDirty; }
            set
            {
                isKnownDirty = value;
                OnPropertyChanged(nameof(IsKnownDirty));
                OnPropertyChanged(nameof(SaveIcon));
            }
        }

        /// <summary>
        /// Releases the binding group and the unit of work and nulls both fields before the base
        /// class disposes; afterwards anything that reaches Uow, such as UnsavedEntities, can no
        /// longer be used.
        /// </summary>
        public override void Dispose()
        {
            bindingGroup?.Dispose();
            bindingGroup = null;
            uow?.Dispose();
            uow = null;
            base.Dispose();
        }

        /// <summary>
        /// Reading this has a side effect: if the session reports pending objects, the isKnownDirty
        /// field is set directly, without a notification, and stays true until a commit clears it.
        /// The Uow null check keeps IsSessionDirty from dereferencing a disposed unit of work.
        /// </summary>
        public override string SaveIcon
        {
            get
            {
                if (IsKnownDirty || (Uow != null && IsSessionDirty()))
                {
                    isKnownDirty = true;
                    return "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S24/floppy_disk_blue.png";
                }
                else
                {
                    return "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S24/floppy_disk_grey.png";
                }
            }
        }

        /// <summary>
        /// Whenever the view model needs to re-evaluate whether it is in a valid state or not (usually the result of other objects making changes to this object) this method needs to be called
        /// </summary>
        public void ReValidateVM()
        {
            // Passing null validates the whole group; the binding group is used directly here, so
            // this must not be called after Dispose.
            bindingGroup.Validate(null);
        }
        /// <summary>
        /// Each property's messages are joined with Environment.NewLine and followed by \r\n; for
        /// errors {A: [x, y], B: [z]} this gives x, y and z on three lines with a trailing line
        /// break. Null is returned whenever IsValid is true, including when disabled.
        /// </summary>
        public string ValidationErrorsString
        {
            get
            {
                if (!IsValid)
                {
                    string validationErrors = "";
                    foreach (KeyValuePair<string, List<string>> error in errors)
                    {
                        validationErrors += $"{String.Join(Environment.NewLine, error.Value)}\r\n";
                    }
                    return validationErrors;
                }
                return null;
            }
        }

        /// <summary>
        /// Flattens errors into one (property, message) pair per message, rebuilding the cached
        /// collection on every get. InvalidOperationException and NullReferenceException thrown
        /// during the walk are swallowed, leaving the pairs added so far.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, string>> ValidationErrors
        {
            get
            {
                if (validationErrors == null)
                    validationErrors = new ObservableCollection<KeyValuePair<string, string>>();
                else
                    validationErrors.Clear();
                try
                {
                    foreach (KeyValuePair<string, List<string>> error in errors)
                    {
                        foreach (var item in error.Value)
                        {
                            validationErrors.Add(new KeyValuePair<string, string>(error.Key, item));
                        }
                    }
                }
                catch (System.InvalidOperationException) { /* ignored */ }
                catch (System.NullReferenceException) { /* ignored */ }
                return validationErrors;
            }
        }

        public ObservableCollection<KeyValuePair<string, string>> ValidationWarnings
        {
            get
            {
                if (validationWarnings == null)
                    validationWarnings = new ObservableCollection<KeyValuePair<string, string>>();
                else
                    validationWarnings.Clear();
                try
                {
                    foreach (KeyValuePair<string, List<string>> error in warnings)
                    {
                        foreach (var item in error.Value)
                        {
                            validationWarnings.Add(new KeyValuePair<string, string>(error.Key, item));
                        }
                    }
                }
                catch (System.InvalidOperationException) { /* ignored */ }
                catch (System.NullReferenceException) { /* ignored */ }
                return validationWarnings;
            }
        }

        #endregion Public Properties

        #region Interface: IDataErrorInfo

        /// <summary>
        /// No object-level error is reported; only the indexer below carries messages.
        /// </summary>
        string IDataErrorInfo.Error => null;

        /// <summary>
        /// Returns the property's error messages joined by newlines, or null when it has none.
        /// Warnings are not read here, so they do not mark a bound control as invalid.
        /// </summary>
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                if (!errors.ContainsKey(columnName))
                {
                    return null;
                }
                return string.Join(Environment.NewLine, errors[columnName]);
            }
        }

        #endregion Interface: IDataErrorInfo

        #region Public Methods

        /// <summary>
        /// Always translates errorCode through TranslationManager, passing the replacements only
        /// when at least one is given, and then stores the translated text through AddError.
        /// </summary>
        public void AddErrorLocalised(string propertyName, string errorCode, bool isWarning = false, params object[] messageReplacements)
        {
            string error = errorCode;
            if (messageReplacements.Any())
            {
                error = TranslationManager.GetTranslation(errorCode, messageReplacements);
            }
            else
            {
                error = TranslationManager.GetTranslation(errorCode);
            }
            AddError(propertyName, error, isWarning);
        }

        /// <summary>
        /// Creates the property's list on first use. A message already stored for that property is
        /// not added again. New messages go to index 0, so the latest comes first. Only the
        /// notifications for the affected dictionary are raised.
        /// </summary>
        public void AddError(string propertyName, string error, bool isWarning = false)
        {
            if (isWarning)
            {
                if (!warnings.ContainsKey(propertyName))
                {
                    warnings[propertyName] = new List<string>();
                }

                if (!warnings[propertyName].Contains(error))
                {
                    warnings[propertyName].Insert(0, error);
                }
                OnPropertyChanged(nameof(ValidationWarnings));
                OnPropertyChanged(nameof(HasWarnings));
            }
            else
            {
                if (!errors.ContainsKey(propertyName))
                {
                    errors[propertyName] = new List<string>();
                }

                if (!errors[propertyName].Contains(error))
                {
                    errors[propertyName].Insert(0, error);
                }
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(ValidationErrorsString));
                OnPropertyChanged(nameof(ValidationErrors));
            }
        }

        /// <summary>
        /// Removes the exact text from both errors and warnings, since it may be stored in either.
        /// Dropping a property key once its list is empty keeps IsValid and HasWarnings right,
        /// because they test the dictionary counts.
        /// </summary>
        public void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) &&
                errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);

                if (errors[propertyName].Count == 0)
                {
                    errors.Remove(propertyName);
                }
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(ValidationErrorsString));
                OnPropertyChanged(nameof(ValidationErrors));
            }
            if (warnings.ContainsKey(propertyName) &&
                warnings[propertyName].Contains(error))
            {
                warnings[propertyName].Remove(error);

                if (warnings[propertyName].Count == 0)
                {
                    warnings.Remove(propertyName);
                }
                OnPropertyChanged(nameof(HasWarnings));
                OnPropertyChanged(nameof(ValidationWarnings));
            }
        }

        /// <summary>
        /// Drops every message for one property; notifications are raised only for the dictionaries
        /// that actually held it.
        /// </summary>
        public void ClearErrors(string propertyName)
        {
            if (errors.ContainsKey(propertyName))
            {
                errors.Remove(propertyName);
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(ValidationErrorsString));
                OnPropertyChanged(nameof(ValidationErrors));
            }

            if (warnings.ContainsKey(propertyName))
            {
                warnings.Remove(propertyName);
                OnPropertyChanged(nameof(HasWarnings));
                OnPropertyChanged(nameof(ValidationWarnings));
            }
        }

        /// <summary>
        /// Empties both dictionaries and raises all five notifications, even if nothing was stored.
        /// </summary>
        public void ClearErrors()
        {
            errors.Clear();
            warnings.Clear();
            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(ValidationErrorsString));
            OnPropertyChanged(nameof(ValidationErrors));
            OnPropertyChanged(nameof(HasWarnings));
            OnPropertyChanged(nameof(ValidationWarnings));
        }

        #endregion Public Methods
    }
}
