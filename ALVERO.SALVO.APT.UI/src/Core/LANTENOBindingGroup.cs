using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// The validation of one view model (its Workspace). Validate runs every rule in
    /// ValidationRules with the group itself as the value, so a rule reaches the view model
    /// through Workspace. The objects in Items are watched: a change to one of their validated
    /// fields validates the group again. An item whose errors are its own (not mapped by a rule)
    /// has them copied into the view model, or, with ConsolidateItemErrors, one consolidated
    /// message for all items.
    /// </summary>
    public class LANTENOBindingGroup : IDisposable
    {
        private bool validating;

        public LANTENOBindingGroup(object workspace, string name)
        {
            Workspace = workspace;
            Name = name;
            Items.CollectionChanged += Items_CollectionChanged;
        }

        /// <summary>
        /// The view model the group validates.
        /// </summary>
        public object Workspace { get; private set; }

        public string Name { get; }

        public ObservableCollection<BindingGroupItem> Items { get; } = new ObservableCollection<BindingGroupItem>();

        public Collection<ValidationRule> ValidationRules { get; } = new Collection<ValidationRule>();

        /// <summary>
        /// The messages of the rules that failed in the last Validate.
        /// </summary>
        public ObservableCollection<string> ValidationErrors { get; } = new ObservableCollection<string>();

        public bool ConsolidateItemErrors { get; set; }

        public string ConsolidatedErrorMessage { get; set; }

        public string ConsolidatedWarningMessage { get; set; }

        public bool Validate()
        {
            return Validate(null);
        }

        /// <summary>
        /// Runs the rules and collects the items' own errors; true when all passed. A Validate
        /// started by a change made during validation is skipped.
        /// </summary>
        public bool Validate(object parameter)
        {
            if (validating)
            {
                return ValidationErrors.Count == 0;
            }

            validating = true;
            try
            {
                ValidationErrors.Clear();
                DataViewModelBase viewModel = Workspace as DataViewModelBase;

                foreach (ValidationRule rule in ValidationRules.ToList())
                {
                    ValidationResult result = rule.Validate(this, CultureInfo.CurrentCulture);
                    if (result != null && !result.IsValid && result.ErrorContent != null)
                    {
                        ValidationErrors.Add(result.ErrorContent.ToString());
                    }
                }

                CollectItemErrors(viewModel);

                return ValidationErrors.Count == 0;
            }
            finally
            {
                validating = false;
            }
        }

        private void CollectItemErrors(DataViewModelBase viewModel)
        {
            if (viewModel == null)
            {
                return;
            }

            List<BindingGroupItem> ownErrorItems = Items.Where(i => i.ReportsOwnErrors && i.Item != null).ToList();
            if (ConsolidateItemErrors)
            {
                viewModel.ClearErrors(Name);
                if (ownErrorItems.Any(i => i.Item.ValidationErrors.Any()))
                {
                    viewModel.AddError(Name, ConsolidatedErrorMessage);
                }
                if (ownErrorItems.Any(i => i.Item.ValidationWarnings.Any()))
                {
                    viewModel.AddError(Name, ConsolidatedWarningMessage, true);
                }
                return;
            }

            foreach (BindingGroupItem item in ownErrorItems)
            {
                foreach (string field in item.Item.ValidationErrors.Select(e => e.Key).Concat(item.Item.ValidationWarnings.Select(w => w.Key)).Distinct().ToList())
                {
                    viewModel.ClearErrors(field);
                }
                foreach (KeyValuePair<string, string> error in item.Item.ValidationErrors.ToList())
                {
                    viewModel.AddError(error.Key, error.Value);
                }
                foreach (KeyValuePair<string, string> warning in item.Item.ValidationWarnings.ToList())
                {
                    viewModel.AddError(warning.Key, warning.Value, true);
                }
            }
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (BindingGroupItem item in e.OldItems)
                {
                    item?.Detach(Item_PropertyChanged);
                }
            }
            if (e.NewItems != null)
            {
                foreach (BindingGroupItem item in e.NewItems)
                {
                    item?.Attach(Item_PropertyChanged);
                }
            }
        }

        private void Item_PropertyChanged(BindingGroupItem item, string propertyName)
        {
            if (item.ValidateOnChange && item.IsFieldValidated(propertyName))
            {
                Validate(null);
            }
        }

        public void Dispose()
        {
            Items.CollectionChanged -= Items_CollectionChanged;
            foreach (BindingGroupItem item in Items)
            {
                item?.Detach(Item_PropertyChanged);
            }
            Items.Clear();
            ValidationRules.Clear();
            Workspace = null;
        }
    }

    /// <summary>
    /// An object watched by a LANTENOBindingGroup. validateOnChange: a change of the object
    /// validates the group again. reportsOwnErrors: the object's own errors are copied into the
    /// view model (for objects no rule maps). SetFieldNameValidated narrows the watched changes
    /// to the named fields; with none named, every change counts.
    /// </summary>
    public class BindingGroupItem
    {
        private readonly HashSet<string> validatedFields = new HashSet<string>();
        private PropertyChangedEventHandler handler;

        public BindingGroupItem(IValidateAndNotify item, bool reportsOwnErrors = false, bool validateOnChange = true)
        {
            Item = item;
            ReportsOwnErrors = reportsOwnErrors;
            ValidateOnChange = validateOnChange || reportsOwnErrors;
        }

        public IValidateAndNotify Item { get; }

        public bool ReportsOwnErrors { get; }

        public bool ValidateOnChange { get; }

        /// <summary>
        /// The fields named so far (SetFieldNameValidated adds to them).
        /// </summary>
        public ICollection<string> FieldNamesValidated => validatedFields;

        public void SetFieldNameValidated(string fieldName)
        {
            validatedFields.Add(fieldName);
        }

        public bool IsFieldValidated(string fieldName)
        {
            return validatedFields.Count == 0 || validatedFields.Contains(fieldName);
        }

        internal void Attach(Action<BindingGroupItem, string> onChanged)
        {
            if (Item == null)
            {
                return;
            }
            handler = (s, e) => onChanged(this, e.PropertyName);
            Item.PropertyChanged += handler;
        }

        internal void Detach(Action<BindingGroupItem, string> onChanged)
        {
            if (Item != null && handler != null)
            {
                Item.PropertyChanged -= handler;
                handler = null;
            }
        }
    }
}
