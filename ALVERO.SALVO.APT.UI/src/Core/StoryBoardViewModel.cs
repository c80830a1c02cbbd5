using DevExpress.Xpo;
using Microsoft.Win32;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// ViewModelBase class that encapsulates the container StoryboardPage instance.
    /// </summary>
    public class StoryBoardViewModel : DataViewModelBase, IStoryboardViewModel
    {
        /// <summary>
        /// Standard constructor. Takes an instance of ViewModelDefaults, a unit of work and the
        /// page instance, and passes the unit of work to the base.
        /// </summary>
        /// <param name="defaults">Instance of ViewModelDefaults.</param>
        /// <param name="uow">Unit of work holding the Xpo data.</param>
        /// <param name="pageInstance">The storyboard page instance this view model belongs to.</param>
        public StoryBoardViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance)
            : base(uow)
        {
            // Setting Defaults here calls DefaultsUpdated at once, so an override in a derived
            // class runs before PageInstance is assigned and before the derived constructor body
            // runs.
            this.Defaults = defaults;
            this.EnterpriseDefaults = DefaultManager.EnterpriseDefaults;
            this.PageInstance = pageInstance;

            // If this page is a child page, take over the parent's enabled and visible state
            if (pageInstance != null &&
                pageInstance.ParentItem != null &&
                pageInstance.ParentItem.ContentViewModel != null &&
                pageInstance.ParentItem.ContentViewModel is StoryBoardViewModel)
            {
                // The child copies the parent's state only once, at construction. Later IsEnabled
                // changes reach it through the parent's setter, which calls
                // ParentIsEnabledChanged. IsVisible is copied only here.
                this.IsEnabled = (pageInstance.ParentItem.ContentViewModel as StoryBoardViewModel).IsEnabled;
                this.IsVisible = (pageInstance.ParentItem.ContentViewModel as StoryBoardViewModel).IsVisible;
            }
        }

        private EnterpriseDefaults enterpriseDefaults;

        public EnterpriseDefaults EnterpriseDefaults
        {
            get
            {
                return this.enterpriseDefaults;
            }
            set
            {
                this.enterpriseDefaults = value;
                OnPropertyChanged("EnterpriseDefaults");
            }
        }

        public override void Dispose()
        {
            isDisposed = true;
            // Setting Defaults to null removes this view model's handler from the defaults, so the
            // defaults object no longer references it.
            this.Defaults = null;

            if (PageInstance != null)
            {
                // The view model disposes the page instance it was given, so that instance must
                // not be used after this call.
                PageInstance.Dispose();
            }

            PageInstance = null;

            base.Dispose();
        }

        //
        //  If the page instance contains a view, maintain the refernce
        //
        public void RegisterView(UserControl view)
        {
            if (pageInstance != null)
            {
                pageInstance.View = view;
            }
        }

        private ViewModelDefaults defaults;

        /// <summary>
        /// Defaults (e.g. in, out, 'D', currency symbol etc.) for all view models.
        /// </summary>
        public ViewModelDefaults Defaults
        {
            get
            {
                return defaults;
            }

            set
            {
                // Detach from the old defaults before switching, so that changes to the old
                // instance no longer reach this view model.
                if (defaults != null)
                {
                    defaults.PropertyChanged -= new PropertyChangedEventHandler(defaults_PropertyChanged);
                }

                defaults = value;

                if (value != null)
                {
                    // DefaultsUpdated runs before the handler is attached, so derived classes see
                    // the new defaults straight away. It is not called when Defaults is set to
                    // null.
                    DefaultsUpdated();
                    defaults.PropertyChanged += new PropertyChangedEventHandler(defaults_PropertyChanged);
                }
            }
        }

        void defaults_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Derived state is refreshed first. Then the same property name is raised again here,
            // so bindings to a proxy property with a matching name, such as CurrencySymbol, pick
            // up the change.
            DefaultsUpdated();
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Hook for derived view models to recompute values that depend on the defaults. It is
        /// called on every non-null assignment of Defaults and on every change the defaults report.
        /// </summary>
        protected virtual void DefaultsUpdated()
        {
        }

        public override string HeaderCaption
        {
            get
            {
                return base.HeaderCaption;
            }
            set
            {
                base.HeaderCaption = value;

                //
                //  if the page instance is not null, set it's HeaderCaption too
                //
                if (PageInstance != null)
                {
                    // Keeps the page instance caption in step with the view model caption.
                    PageInstance.HeaderCaption = value;
                }
            }
        }

        private StoryboardPageInstance pageInstance;

        public StoryboardPageInstance PageInstance
        {
            get
            {
                return pageInstance;
            }
            set
            {
                pageInstance = value;
                OnPropertyChanged("PageInstance");
            }
        }

        public bool IsCompleted
        {
            get
            {
                // Completion is stored on the page instance. Without one, this reads false and
                // assignments are ignored.
                return PageInstance != null ? PageInstance.IsCompleted : false;
            }
            set
            {
                if (PageInstance != null && PageInstance.IsCompleted != value)
                {
                    PageInstance.IsCompleted = value;
                    OnPropertyChanged("IsCompleted");
                }
            }
        }

        private string internalRef;

        public string InternalRef
        {
            get
            {
                return internalRef;
            }
            set
            {
                internalRef = value;
            }
        }

        private string assetTypeString;

        /// <summary>
        /// Accepted values: "LifespanCyclicAsset",""LifespanPreCyclicAsset",
        /// "LifespanRefurbishedPreCyclicAsset", "ScenarioDefinition" or "Results".
        /// Use to determine what datagrid columns to show.
        /// </summary>
        public string AssetTypeString
        {
            get
            {
                return assetTypeString;
            }
            set
            {
                // AssetTypeFriendlyString is also raised because that header text is derived from
                // this value.
                if (assetTypeString != value)
                {
                    assetTypeString = value;
                    OnPropertyChanged("AssetTypeString");
                    OnPropertyChanged("AssetTypeFriendlyString");
                }
            }
        }

        /// <summary>
        /// Returns a string to display as the column header. Returns NULL if 
        /// invalid string found in FriendlyType.
        /// </summary>
        public string AssetTypeFriendlyString
        {
            get
            {
                // Any value not listed below, including null, falls through to default and returns
                // null. The translation is looked up again on every read.
                string retVal = null;

                switch (AssetTypeString)
                {
                    case "ScenarioDefinition":
                        retVal = TranslationManager.GetTranslation("General.Generic.ScenarioDefinition");
                        break;

                    case "LifespanPreCyclicAsset":
                        retVal = TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset");
                        break;

                    case "LifespanRefurbishedPreCyclicAsset":
                        retVal = TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset");
                        break;

                    case "LifespanCyclicAsset":
                        retVal = TranslationManager.GetTranslation("Lifespan.Generic.NewAsset");
                        break;

                    case "Results":
                        retVal = TranslationManager.GetTranslation("General.Generic.Results");
                        break;

                    default:
                        break;
                }

                return retVal;
            }
        }

        private bool isStarted = false;

        public bool IsStarted
        {
            get
            {
                return isStarted;
            }
            set
            {
                if (isStarted != value)
                {
                    isStarted = value;
                    OnPropertyChanged("IsStarted");
                }
            }
        }

        private bool isRequired = false;

        public bool IsRequired
        {
            get
            {
                return this.isRequired;
            }
            set
            {
                if (this.isRequired != value)
                {
                    this.isRequired = value;
                    OnPropertyChanged("IsRequired");
                }
            }
        }

        public override bool IsValid
        {
            get
            {
                //
                //  If the page is not enabled, then it is considered valid
                //
                if (!IsEnabled || !IsVisible)
                    return true;

                // This line is reached only when the page is both enabled and visible. A hidden
                // page counts as valid, just like a disabled one.
                return base.IsValid;
            }
        }

        public override bool IsEnabled
        {
            get
            {
                return base.IsEnabled;
            }
            set
            {
                // Children are told only when the value actually changes. Each child's own setter
                // passes the new value on to its children, so it travels down the whole page tree.
                if (base.IsEnabled != value)
                {
                    base.IsEnabled = value;

                    if (this.PageInstance != null && this.PageInstance.ChildPages != null)
                    {
                        //
                        //  Fetch all child pages (if any)
                        //
                        foreach (StoryboardPageInstance item in this.PageInstance.ChildPages)
                        {
                            // Child pages whose content view model is not a StoryBoardViewModel
                            // are skipped and keep their own state.
                            if (item.ContentViewModel != null && item.ContentViewModel is StoryBoardViewModel)
                            {
                                //
                                //  Notify the IsEnabled change   
                                //
                                (item.ContentViewModel as StoryBoardViewModel).ParentIsEnabledChanged(base.IsEnabled);
                            }
                        }
                    }
                }
            }
        }

        internal void ParentIsEnabledChanged(bool parentIsEnabled)
        {
            // Assigning through the setter updates this page's children before the validation
            // below runs.
            IsEnabled = parentIsEnabled;

            //
            //  If the parent is enabled and isVisible, force a revalidation of the bindinggroup
            //
            if (parentIsEnabled)
            {
                if (IsEnabled && IsVisible)
                {
                    if (bindingGroup != null)
                    {
                        // Revalidate the binding group, so that errors cleared while the parent
                        // was disabled are reported again once the page can be edited.
                        bindingGroup.Validate();
                    }
                }
            }
            else
            {
                //
                //  If the parent is disabled, clear the errors
                //
                if (bindingGroup != null)
                {
                    ClearErrors();
                }
            }

            // IsValid depends on IsEnabled, so bindings to it are told to read it again after
            // every parent change.
            OnPropertyChanged("IsValid");
        }
        //
        //  The following virtual properties return the labels for downtime, etc. They are virtual to allow an overridden personal ViewModel to 
        //  return the default labels if the default CurrencySymbol, etc, should not be used. 
        //
        //  Each one proxies the equivalen property on the defualts.
        //
        public virtual string CurrencySymbol
        {
            get
            {
                // Every label below reads Defaults without a null check, so Defaults must be set
                // whenever they are read. After Dispose it is null.
                return Defaults.CurrencySymbol;
            }
        }

        public string DowntimeUnitPluralLabel
        {
            get
            {
                return Defaults.DowntimeUnitPluralLabel;
            }
        }

        public string DowntimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return Defaults.DowntimeUnitPluralWithoutBracketsLabel;
            }
        }

        public string DowntimeUnitSingularLabel
        {
            get
            {
                return Defaults.DowntimeUnitSingularLabel;
            }
        }

        //
        //  Returns a Label for a per time unit downtime. Usually 'per day'
        //
        public string PerDowntimeUnitLabel
        {
            get
            {
                return Defaults.PerDowntimeUnitLabel;
            }
        }

        //
        //  Returns a Label for a per time unit downtime. Usually 'downtime days/year'
        //
        public string DownTimePerTimeUnitLabel
        {
            get
            {
                return Defaults.DownTimePerTimeUnitLabel;
            }
        }

        //
        //  Returns a Label for a per time unit downtime cost. Usually '$/downtime day'
        //
        public string CurrencyPerDownTimeLabel
        {
            get
            {
                return Defaults.CurrencyPerDownTimeLabel;
            }
        }

        public virtual string TimeUnitPluralLabel
        {
            get
            {
                return Defaults.TimeUnitPluralLabel;
            }
        }

        public virtual string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return Defaults.TimeUnitPluralLabelWithoutBrackets;
            }
        }

        public virtual string TimeUnitSingularLabel
        {
            get
            {
                return Defaults.TimeUnitSingularLabel;
            }
        }

        public string PerTimeUnitLabel
        {
            get
            {
                return Defaults.PerTimeUnitLabel;
            }
        }

        //
        //  Returns a Label for a per time unit cost. Usually '$/day'
        //
        public virtual string CurrencyPerTimeLabel
        {
            get
            {
                return Defaults.CurrencyPerTimeLabel;
            }
        }

        public virtual string GetCurrencyPerTimeLabel(string currencySymbol)
        {
            // Built from TimeUnitSingularLabel, so an override of that property changes this label
            // too. For example, "$" and "day" give "$/day".
            return string.Format("{0}/{1}", currencySymbol, TimeUnitSingularLabel);
        }

        public string CustomImpactUnitLabel
        {
            get
            {
                return Defaults.CustomImpactUnitLabel;
            }
        }

        public string CustomImpactUnitPerOccasionLabel
        {
            get
            {
                // The word "occasion" is fixed text and does not go through TranslationManager.
                // For example, a unit of "kg" gives "kg / occasion".
                return string.Format("{0} / {1}", CustomImpactUnitLabel, "occasion");
            }
        }

        public string CustomImpactLabel
        {
            get
            {
                return Defaults.CustomImpactLabel;
            }
        }

        public string CustomImpactUnitPerTimeLabel
        {
            get
            {
                return Defaults.CustomImpactUnitPerTimeLabel;
            }
        }

        private bool handlesOwnEnabledFields;
        public bool HandlesOwnEnabledFields
        {
            get
            {
                return this.handlesOwnEnabledFields;
            }
            set
            {
                if (this.handlesOwnEnabledFields != value)
                {
                    this.handlesOwnEnabledFields = value;
                    OnPropertyChanged("HandlesOwnEnabledFields");
                }
            }
        }
    }
}
