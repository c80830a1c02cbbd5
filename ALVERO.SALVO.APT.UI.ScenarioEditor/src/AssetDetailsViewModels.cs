/*
 * Backs the scenario editor's asset pages with WPF view models: details for the current,
 * refurbished-current and new assets, plus end-of-life and operating-cost panels.
 * AssetDetailsViewModel reads the decision and study from the scenario and subscribes to study and
 * asset PropertyChanged events, exposing virtual hooks that the three detail subclasses override
 * to toggle IsVisible or IsEnabled or to raise derived-property notifications. Each subclass adds
 * validation rules and items to the inherited bindingGroup in its own constructor, after the base
 * constructor has already assigned SelectedAsset and LifespanStudy. Commands are built lazily on
 * first access and call study operations such as copying the current asset into the new or
 * refurbished one. Edits go straight into the study and asset objects, so the view models keep
 * only selection and display state.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor.Validation;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maintenance;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Details page for the refurbished current asset. It hides itself when the decision disallows
    /// refurbishment, enables itself from the study's HasRefurbishedCurrentAsset flag, and
    /// validates the opportunity settings through the study.
    /// </summary>
    public class RefurbishedCurrentAssetDetailsViewModel : AssetDetailsViewModel
    {

        #region Constructors

        /// <summary>
        /// Backing field for CopyAndPastFromCurrentAssetCommand, created on first read of that
        /// property.
        /// </summary>
        protected ALVERO.SALVO.APT.UI.Core.DelegateCommand copyAndPastFromCurrentAssetCommand;

        /// <summary>
        /// The base constructor has already set SelectedLifespanDecision and LifespanStudy from the
        /// scenario, so both can be read here.
        /// </summary>
        public RefurbishedCurrentAssetDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, Scenario scenario, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, LifespanAssetTypeEnum.RefurbishedCurrent, asset, scenario, study, decision)
        {
            (scenario.DecisionVersion as SimpleModel).PropertyChanged += DecisionVersion_PropertyChanged;
            // The `as` cast gives null when DecisionVersion is not a LifespanDecision, and then
            // this test throws.
            if (!(scenario.DecisionVersion as LifespanDecision).AllowRefurbishedCurrentAsset)
            {
                IsVisible = false;
            }
            // IsEnabled starts from the study flag, and LifespanStudy_PropertyChanged keeps it in
            // step afterwards.
            IsEnabled = LifespanStudy.HasRefurbishedCurrentAsset;
            // The mapping pairs two names with paths, one on this view model and one under
            // LifespanStudy, and is passed together with LifespanStudy.ValidateOpportunity to the
            // partial validation rule.
            Dictionary<string, string> propertyMapping = new Dictionary<string, string>();
            propertyMapping.Add("OpportunityInterval", "OpportunityInterval");
            propertyMapping.Add("OpportunityOffset", "LifespanStudy.OpportunityOffset");
            bindingGroup.ValidationRules.Add(new ViewModelPartialObjectValidation(this, LifespanStudy, LifespanStudy.ValidateOpportunity, propertyMapping));
            // Adding the study as a group item lets the rule above run against the study object.
            bindingGroup.Items.Add(new BindingGroupItem(LifespanStudy));
        }

        /// <summary>
        /// Listens on the scenario's DecisionVersion; SelectedLifespanDecision was set from that
        /// same object, so reading it here gives the new flag value.
        /// </summary>
        void DecisionVersion_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes on the decision are ignored, so IsVisible changes only when
            // the refurbishment permission changes.
            if (e.PropertyName.Equals("AllowRefurbishedCurrentAsset"))
            {
                if (!SelectedLifespanDecision.AllowRefurbishedCurrentAsset)
                {
                    IsVisible = false;
                    return;
                }
                IsVisible = true;
            }
        }

        /// <summary>
        /// Keeps IsEnabled in step with the study flag, then lets the base chain handle the rest of
        /// the event.
        /// </summary>
        protected override void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasRefurbishedCurrentAsset")
            {
                IsEnabled = LifespanStudy.HasRefurbishedCurrentAsset;
            }
            base.LifespanStudy_PropertyChanged(sender, e);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Read-only mirror of the current asset's flag; false when the study has no current asset.
        /// </summary>
        public bool HasShine
        {
            get
            {
                return LifespanStudy.CurrentAsset != null ? LifespanStudy.CurrentAsset.HasShine == true : false;
            }
        }

        /// <summary>
        /// Same pattern as HasShine, for the constraints flag.
        /// </summary>
        public bool HasConstraints
        {
            get
            {
                return LifespanStudy.CurrentAsset != null ? LifespanStudy.CurrentAsset.HasConstraints == true : false;
            }
        }

        #endregion

        #region Commands

        public ICommand CopyAndPastFromCurrentAssetCommand
        {
            get
            {
                if (copyAndPastFromCurrentAssetCommand == null)
                {
                    copyAndPastFromCurrentAssetCommand = new DelegateCommand(CopyAndPastFromCurrentAssetExecute, CopyAndPastFromCurrentAssetCanExecute);
                }

                return copyAndPastFromCurrentAssetCommand;
            }
        }

        /// <summary>
        /// Copying needs a source, so the command is available only while the study has a current
        /// asset.
        /// </summary>
        public bool CopyAndPastFromCurrentAssetCanExecute()
        {
            return LifespanStudy.HasCurrentAsset;
        }

        /// <summary>
        /// The decision's AvailableNonFinancials are passed to the copy, so it works against the
        /// non-financial items defined for this decision.
        /// </summary>
        private void CopyAndPastFromCurrentAssetExecute()
        {
            LifespanStudy.CopyCurrentToRefurbishedAsset(((ALVERO.SALVO.Common.DecisionVersion)SelectedLifespanDecision).AvailableNonFinancials);
        }


        #endregion
    }

    /// <summary>
    /// Common base for the three asset detail view models. It holds the selected scenario,
    /// decision, study and asset, wires PropertyChanged subscriptions when the study or asset is
    /// assigned, and exposes opportunity settings that pass through to the study.
    /// </summary>
    public class AssetDetailsViewModel : LifespanAssetViewModelBase
    {
        #region Protected Memebers

        /// <summary>
        /// Stored from the constructor argument.
        /// </summary>
        private LifespanAssetTypeEnum lifespanAssetType;

        private Scenario selectedScenario;
        private LifespanDecision selectedLifespanDecision;
        private LifespanAsset selectedAsset;
        private LifespanStudy lifespanStudy;

        /// <summary>
        /// Both contextual cost selections start at lump sum with the "Static" label until the view
        /// picks another entry.
        /// </summary>
        private KeyValuePair<object, string> selectedDirectCostsContextualType = new KeyValuePair<object, string>(CostsTypeEnum.LumpSum, "Static");
        private KeyValuePair<object, string> selectedPenaltyCostsContextualType = new KeyValuePair<object, string>(CostsTypeEnum.LumpSum, "Static");

        #endregion

        #region Properties

        #region Common Properties

        public Scenario SelectedScenario
        {
            get
            {
                return selectedScenario;
            }
            set
            {
                selectedScenario = value;
                OnPropertyChanged("SelectedScenario");
            }
        }

        public LifespanDecision SelectedLifespanDecision
        {
            get
            {
                return selectedLifespanDecision;
            }
            set
            {
                selectedLifespanDecision = value;
                OnPropertyChanged("SelectedLifespanDecision");
            }
        }

        /// <summary>
        /// Assigning subscribes to the new asset's changes, runs the SelectedAssetChanged hook,
        /// then notifies the view.
        /// </summary>
        public LifespanAsset SelectedAsset
        {
            get
            {
                return selectedAsset;
            }
            set
            {
                selectedAsset = value;

                if (selectedAsset != null)
                {
                    selectedAsset.PropertyChanged += selectedAsset_PropertyChanged;
                }

                // The hook runs before the SelectedAsset notification, so overrides can rebuild
                // validation before bindings refresh.
                SelectedAssetChanged();

                OnPropertyChanged("SelectedAsset");
            }
        }

        /// <summary>
        /// Override point for subclasses that must react when the asset is replaced; the base does
        /// nothing.
        /// </summary>
        protected virtual void SelectedAssetChanged() { }

        /// <summary>
        /// Override point for the asset's own property changes; the base does nothing.
        /// </summary>
        protected virtual void selectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        { }

        /// <summary>
        /// Assigning subscribes LifespanStudy_PropertyChanged to the new study, so subclasses see
        /// study flag changes through that override.
        /// </summary>
        public LifespanStudy LifespanStudy
        {
            get
            {
                return lifespanStudy;
            }
            set
            {
                lifespanStudy = value;
                if (lifespanStudy != null)
                {
                    lifespanStudy.PropertyChanged += LifespanStudy_PropertyChanged;
                }
                OnPropertyChanged("LifespanStudy");
            }
        }

        /// <summary>
        /// Subclasses override this and call the base last.
        /// </summary>
        protected virtual void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }
        /// <summary>
        /// Values for drop box in Direct Costs/Penalty Costs
        /// </summary>


        public KeyValuePair<object, string> SelectedDirectCostsContextualType
        {
            get
            {
                return selectedDirectCostsContextualType;
            }
            set
            {
                selectedDirectCostsContextualType = value;
                OnPropertyChanged("SelectedDirectCostsContextualType");
            }
        }

        public KeyValuePair<object, string> SelectedPenaltyCostsContextualType
        {
            get
            {
                return selectedPenaltyCostsContextualType;
            }
            set
            {
                selectedPenaltyCostsContextualType = value;
                OnPropertyChanged("SelectedPenaltyCostsContextualType");
            }
        }

        #region Opportunity

        /// <summary>
        /// Pass-through to the study, so the value lives on the study and not on this view model.
        /// </summary>
        public double? OpportunityInterval
        {
            get
            {
                return LifespanStudy.OpportunityInterval;
            }
            set
            {
                LifespanStudy.OpportunityInterval = value;
                OnPropertyChanged("OpportunityInterval");
                // OpportunityEnabled is derived from the interval, so it is re-announced whenever
                // the interval is set.
                OnPropertyChanged("OpportunityEnabled");
            }
        }

        /// <summary>
        /// True only for a positive interval: null or 0 gives false, and 2.5 gives true.
        /// </summary>
        public bool OpportunityEnabled
        {
            get
            {
                return OpportunityInterval != null && OpportunityInterval > 0;
            }
        }

        #endregion

        #endregion

        #region Window Properties

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// LifespanStudy is taken from scenario.Study, while the study argument goes only to the
        /// base class.
        /// </summary>
        public AssetDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType, LifespanAsset asset, Scenario scenario, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            this.lifespanAssetType = lifespanAssetType;
            // Gives null when DecisionVersion is not a LifespanDecision; the cast on the next step
            // throws instead when Study is not a LifespanStudy.
            this.SelectedLifespanDecision = scenario.DecisionVersion as LifespanDecision;
            this.LifespanStudy = (LifespanStudy)scenario.Study;
            // SelectedAsset is assigned before SelectedScenario, so SelectedAssetChanged overrides
            // run while SelectedScenario is still unset and must not read it; they also run before
            // the subclass constructor body.
            this.SelectedAsset = asset;
            this.SelectedScenario = scenario;

        }

        #endregion

    }

    /// <summary>
    /// Details page for the new asset. It keeps the one-off cost list, its selection and the cost
    /// totals in step, re-announcing the totals whenever the list or any cost changes.
    /// </summary>
    public class NewAssetDetailsViewModel : AssetDetailsViewModel
    {

        #region Class Members

        /// <summary>
        /// Property names used for the total notifications raised from the cost handlers.
        /// </summary>
        private string totalOneOffCostsPropertyName;
        private string totalDirectCostPropertyName;
        private NamedCost selected1OffCost;                                   // 1OffCost

        #endregion

        #region Constructors

        public NewAssetDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, Scenario scenario, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, LifespanAssetTypeEnum.New, asset, scenario, study, decision)
        {
            totalOneOffCostsPropertyName = "TotalOneOffCost";
            totalDirectCostPropertyName = "TotalDirectCost";

            // Subscribes first, then calls the handler once with null arguments so existing costs
            // get hooked and the totals are announced at load.
            OneOffCosts.CollectionChanged += OneOffCosts_CollectionChanged;
            OneOffCosts_CollectionChanged(this, null);
            // SelectedAsset was set by the base constructor, so its DirectCosts can be subscribed
            // here.
            SelectedAsset.DirectCosts.PropertyChanged += DirectCosts_PropertyChanged;
            bindingGroup.ValidationRules.Add(new Validation.NewAssetDetailsValidation());
            bindingGroup.Items.Add(new BindingGroupItem(SelectedAsset));
            // Validating at construction shows any errors as soon as the page opens.
            bindingGroup.Validate();
        }

        /// <summary>
        /// A change to the direct cost changes TotalDirectCost, so that total is re-announced.
        /// </summary>
        private void DirectCosts_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(totalDirectCostPropertyName);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Detaching from every current cost before reattaching leaves one handler per cost when
        /// the collection changes repeatedly; removing a handler that was never added does nothing
        /// in C#.
        /// </summary>
        private void OneOffCosts_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            foreach (LifespanOneOffCost lifespanOneOffCost in OneOffCosts)
            {
                lifespanOneOffCost.Cost.PropertyChanged -= oneOffCost_PropertyChanged;
            }

            foreach (LifespanOneOffCost lifespanOneOffCost in OneOffCosts)
            {
                lifespanOneOffCost.Cost.PropertyChanged += oneOffCost_PropertyChanged;
            }

            // TotalDirectCost includes the one-off total, so both totals are announced.
            RaisePropertyChanged(totalOneOffCostsPropertyName);
            RaisePropertyChanged(totalDirectCostPropertyName);
        }

        /// <summary>
        /// Any property change on a single cost can alter both totals.
        /// </summary>
        private void oneOffCost_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(totalOneOffCostsPropertyName);
            RaisePropertyChanged(totalDirectCostPropertyName);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Comes from the study's CurrentAsset rather than from SelectedAsset.
        /// </summary>
        public XPCollection<LifespanOneOffCost> OneOffCosts
        {
            get
            {
                return LifespanStudy.CurrentAsset.OneOffCosts;
            }
        }

        /// <summary>
        /// Empty SampleRangeCalc when there is no study; otherwise the study computes the total
        /// with a null argument.
        /// </summary>
        public SampleRangeCalc TotalOneOffCost
        {
            get
            {
                if (LifespanStudy != null)
                {
                    return LifespanStudy.GetOneOffCostsTotal(null);
                }
                else
                {
                    return new SampleRangeCalc();
                }
            }
        }

        /// <summary>
        /// Adds the new asset's direct cost, converted with ForCalc, to TotalOneOffCost, so with no
        /// one-off costs it equals the direct cost alone.
        /// </summary>
        public SampleRangeCalc TotalDirectCost
        {
            get
            {
                if (LifespanStudy != null)
                {
                    return LifespanStudy.NewAsset.DirectCosts.Cost.ForCalc() + TotalOneOffCost;
                }
                else
                {
                    return new SampleRangeCalc();
                }
            }
        }

        public NamedCost Selected1OffCost        // 1OffCost
        {
            get
            {
                return selected1OffCost;
            }
            set
            {
                selected1OffCost = value;
                OnPropertyChanged("Selected1OffCost");
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// This class keeps its own command field, separate from the one in
        /// RefurbishedCurrentAssetDetailsViewModel.
        /// </summary>
        protected ALVERO.SALVO.APT.UI.Core.DelegateCommand copyAndPastFromCurrentAssetCommand;

        public ICommand CopyAndPastFromCurrentAssetCommand
        {
            get
            {
                if (copyAndPastFromCurrentAssetCommand == null)
                {
                    copyAndPastFromCurrentAssetCommand = new DelegateCommand(CopyAndPastFromCurrentAssetExecute, CopyAndPastFromCurrentAssetCanExecute);
                }

                return copyAndPastFromCurrentAssetCommand;
            }
        }

        public bool CopyAndPastFromCurrentAssetCanExecute()
        {
            return LifespanStudy.HasCurrentAsset;
        }

        private void CopyAndPastFromCurrentAssetExecute()
        {
            // Same as the refurbished copy, but it targets the new asset.
            LifespanStudy.CopyCurrentToNewAsset(((ALVERO.SALVO.Common.DecisionVersion)SelectedLifespanDecision).AvailableNonFinancials);
        }

        protected ALVERO.SALVO.APT.UI.Core.DelegateCommand add1OffCostCommandCommand;         // 1OffCost
        public ICommand Add1OffCostCommand                                                  // 1OffCost
        {
            get
            {
                if (add1OffCostCommandCommand == null)
                {
                    add1OffCostCommandCommand = new DelegateCommand(Add1OffCostCommandExecute, Add1OffCostCommandCanExecute);
                }
                return add1OffCostCommandCommand;
            }
        }

        /// <summary>
        /// Adding is always allowed.
        /// </summary>
        public bool Add1OffCostCommandCanExecute()
        {
            return true;
        }

        private void Add1OffCostCommandExecute()
        {
            // The cost is created in the view model's unit of work; adding it raises
            // CollectionChanged, which hooks it and refreshes both totals.
            var oneOffCost = new LifespanOneOffCost(Uow, true);
            OneOffCosts.Add(oneOffCost);
            // Selecting the new cost lets the view focus it and enables Remove1OffCostCommand.
            Selected1OffCost = oneOffCost;
        }

        protected ALVERO.SALVO.APT.UI.Core.DelegateCommand remove1OffCostCommandCommand;          // 1OffCost
        public ICommand Remove1OffCostCommand
        {
            get
            {
                if (remove1OffCostCommandCommand == null)
                {
                    remove1OffCostCommandCommand = new DelegateCommand(Remove1OffCostCommandExecute, Remove1OffCostCommandCanExecute);
                }
                return remove1OffCostCommandCommand;
            }
        }

        /// <summary>
        /// Removal needs a selected cost.
        /// </summary>
        public bool Remove1OffCostCommandCanExecute()
        {
            if (Selected1OffCost == null)
                return false;
            return true;
        }

        private void Remove1OffCostCommandExecute()
        {
            // The selection is typed as NamedCost and is cast to LifespanOneOffCost before
            // removal.
            OneOffCosts.Remove((LifespanOneOffCost)Selected1OffCost);
        }

        #endregion
    }

    /// <summary>
    /// Details page for the current asset. It handles visibility from the decision and study,
    /// rebuilds validation when the asset changes, mirrors flags onto the refurbished asset, and
    /// resets the asset's age.
    /// </summary>
    public class CurrentAssetDetailsViewModel : AssetDetailsViewModel
    {

        #region Constructors

        protected ALVERO.SALVO.APT.UI.Core.DelegateCommand resetAgeCommand;

        public CurrentAssetDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, Scenario scenario, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, LifespanAssetTypeEnum.Current, asset, scenario, study, decision)
        {
            // Hidden when the decision has no current asset; the rest of the constructor still
            // runs.
            if (!(scenario.DecisionVersion as LifespanDecision).HasCurrentAsset)
            {
                IsVisible = false;
            }

            bindingGroup.ValidationRules.Add(new Validation.CurrentAssetDetailsValidation());
            // A hidden page skips validation, so it shows no errors.
            if (IsVisible)
            {
                bindingGroup.Validate();
            }
        }

        /// <summary>
        /// During construction this runs from the base constructor before the visibility check
        /// above, so IsVisible still holds its earlier value then.
        /// </summary>
        protected override void SelectedAssetChanged()
        {
            base.SelectedAssetChanged();
            if (SelectedAsset != null)
            {
                // Clearing first leaves only the current asset in the group, so a replaced asset
                // is no longer validated.
                bindingGroup.Items.Clear();
                bindingGroup.Items.Add(new BindingGroupItem(SelectedAsset));
                if (IsVisible)
                {
                    bindingGroup.Validate();
                }
            }
        }

        /// <summary>
        /// A change to the refurbishment flag can alter CurrentAssetHasOperatingCosts, so it is
        /// re-announced; HasCurrentAsset sets visibility directly.
        /// </summary>
        protected override void LifespanStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasRefurbishedCurrentAsset")
            {
                OnPropertyChanged("CurrentAssetHasOperatingCosts");
            }
            else if (e.PropertyName == "HasCurrentAsset")
            {
                IsVisible = LifespanStudy.HasCurrentAsset;
            }
            base.LifespanStudy_PropertyChanged(sender, e);
        }

        /// <summary>
        /// Any of the four cashflow flags can change CurrentAssetHasOperatingCosts; every asset
        /// change then goes on to the base study-change handler.
        /// </summary>
        protected override void selectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "HasOperatingCosts":
                case "HasLumpyCashflows":
                case "HasSmoothOperatingCashflows":
                case "HasEndOfLifeCashflows":
                    OnPropertyChanged("CurrentAssetHasOperatingCosts");
                    break;
            }
            base.LifespanStudy_PropertyChanged(sender, e);
        }


        #endregion

        #region Common Properties

        /// <summary>
        /// Collapsed when there is no study or the decision is not a LifespanDecision; otherwise it
        /// follows AllowRefurbishedCurrentAsset.
        /// </summary>
        public Visibility IsRefurbishAvailable
        {
            get
            {
                if (LifespanStudy != null && SelectedScenario.DecisionVersion is LifespanDecision)
                {
                    return ((LifespanDecision)SelectedScenario.DecisionVersion).AllowRefurbishedCurrentAsset ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region Current Asset Override

        /// <summary>
        /// Null when the selected asset is not a LifespanPreCyclicAsset.
        /// </summary>
        public LifespanPreCyclicAsset CurrentAsset
        {
            get
            {
                return SelectedAsset as LifespanPreCyclicAsset;
            }
        }
        public double AgeShift { get; set; }

        /// <summary>
        /// Setting the flag also copies it to the refurbished asset when that asset is enabled and
        /// exists, so both stay in agreement.
        /// </summary>
        public bool HasShine
        {
            get
            {
                return LifespanStudy.CurrentAsset.HasShine;
            }
            set
            {
                LifespanStudy.CurrentAsset.HasShine = value;
                if (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset != null)
                {
                    LifespanStudy.RefurbishedCurrentAsset.HasShine = value;
                }
                OnPropertyChanged("HasShine");
            }
        }

        public bool HasConstraints
        {
            get
            {
                return LifespanStudy.CurrentAsset.HasConstraints;
            }
            set
            {
                LifespanStudy.CurrentAsset.HasConstraints = value;
                // The constraints flag is copied the same way as HasShine.
                if (LifespanStudy.HasRefurbishedCurrentAsset && LifespanStudy.RefurbishedCurrentAsset != null)
                {
                    LifespanStudy.RefurbishedCurrentAsset.HasConstraints = value;
                }
                OnPropertyChanged("HasConstraints");
            }
        }

        /// <summary>
        /// Setting true copies the four cashflow flags from the current asset onto the refurbished
        /// one; setting false copies nothing.
        /// </summary>
        public bool HasRefurbishedCurrentAsset
        {
            get
            {
                return LifespanStudy.HasRefurbishedCurrentAsset;
            }
            set
            {
                // The study flag is written before the copy, and the copy then reads
                // LifespanStudy.RefurbishedCurrentAsset without a null check.
                LifespanStudy.HasRefurbishedCurrentAsset = value;
                if (value)
                {
                    LifespanStudy.RefurbishedCurrentAsset.HasSmoothOperatingCashflows = LifespanStudy.CurrentAsset.HasSmoothOperatingCashflows;
                    LifespanStudy.RefurbishedCurrentAsset.HasLumpyCashflows = LifespanStudy.CurrentAsset.HasLumpyCashflows;
                    LifespanStudy.RefurbishedCurrentAsset.HasReliabilityCashflows = LifespanStudy.CurrentAsset.HasReliabilityCashflows;
                    LifespanStudy.RefurbishedCurrentAsset.HasFallingPerformanceCashflows = LifespanStudy.CurrentAsset.HasFallingPerformanceCashflows;
                }

                OnPropertyChanged("HasRefurbishedCurrentAsset");
            }
        }

        public ICommand ResetAgeCommand
        {
            get
            {
                if (resetAgeCommand == null)
                {
                    resetAgeCommand = new DelegateCommand(ResetAgeCommandExecute, ResetAgeCommandCanExecute);
                }
                return resetAgeCommand;
            }
        }

        /// <summary>
        /// Reset is offered only for a positive age; 0 or a negative age disables it.
        /// </summary>
        public bool ResetAgeCommandCanExecute()
        {
            return CurrentAsset.CurrentAge > 0.0;
        }

        /// <summary>
        /// Shifts the asset by its current age over the planning horizon, then zeroes the age; the
        /// shift must come first because it reads the age. For example, age 12 is shifted by 12 and
        /// then set to 0.
        /// </summary>
        private void ResetAgeCommandExecute()
        {
            // translate the asset back to age 0
            Asset.ShiftAge(CurrentAsset.CurrentAge, LifespanStudy.PlanningHorizon, true, true);

            // zero the current age
            CurrentAsset.CurrentAge = 0.0;
        }
        #endregion
    }

    /// <summary>
    /// End-of-life panel for one asset. It is enabled only while that asset has end-of-life
    /// cashflows, validates the end-of-life pattern, and picks a resale label for the asset type.
    /// </summary>
    public class AssetEndOfLifeViewModel : LifespanAssetViewModelBase
    {
        #region Class Members

        private LifespanAssetTypeEnum lifespanAssetType;

        private LifespanAsset selectedAsset;

        #endregion

        #region Constructors

        public AssetEndOfLifeViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAssetTypeEnum lifespanAssetType, LifespanAsset asset, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            this.lifespanAssetType = lifespanAssetType;
            // Assigning through the setter subscribes to the asset, so later flag changes update
            // IsEnabled.
            SelectedAsset = asset;

            IsEnabled = asset.HasEndOfLifeCashflows;

            // The group validates the asset's EndOfLifePattern rather than the asset itself.
            bindingGroup.Items.Add(new BindingGroupItem(SelectedAsset.EndOfLifePattern, true, false));
            bindingGroup.Validate();
        }

        /// <summary>
        /// Only HasEndOfLifeCashflows affects this panel.
        /// </summary>
        private void SelectedAsset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "HasEndOfLifeCashflows":
                    IsEnabled = SelectedAsset.HasEndOfLifeCashflows;
                    break;
            }
        }
        #endregion

        #region Properties

        public LifespanAsset SelectedAsset
        {
            get
            {
                return selectedAsset;
            }
            // The old asset is unsubscribed before the new one is subscribed, so swapping assets
            // leaves a single handler.
            set
            {
                if (selectedAsset != null)
                {
                    selectedAsset.PropertyChanged -= SelectedAsset_PropertyChanged;
                }
                selectedAsset = value;
                if (value != null)
                {
                    selectedAsset.PropertyChanged += SelectedAsset_PropertyChanged;
                }
                OnPropertyChanged("SelectedAsset");
            }
        }

        /// <summary>
        /// Chooses a translation key by asset type; any other enum value gives an empty label.
        /// </summary>
        public string ResaleLabel
        {
            get
            {
                string label = "";

                switch (lifespanAssetType)
                {
                    case LifespanAssetTypeEnum.Current:
                        label = TranslationManager.GetTranslation("Lifespan.EndOfLife.Recovery.ValueCurrent");
                        break;
                    case LifespanAssetTypeEnum.RefurbishedCurrent:
                        label = TranslationManager.GetTranslation("Lifespan.EndOfLife.Recovery.ValueRefurbCurrent");
                        break;
                    case LifespanAssetTypeEnum.New:
                        label = TranslationManager.GetTranslation("Lifespan.EndOfLife.Recovery.ValueNew");
                        break;
                }

                return label;
            }
        }
        #endregion
    }

    /// <summary>
    /// Operating-costs panel that holds the asset and the smooth cashflow schedule selected in the
    /// view, notifying on each change; unlike the other view models, it subscribes to nothing.
    /// </summary>
    public class AssetOperatingCostsViewModel : LifespanAssetViewModelBase
    {
        #region Class Members

        private LifespanAsset selectedAsset;
        private SmoothCashflowSchedule selectedSmoothCashflowSchedule;

        #endregion

        #region Constructors

        public AssetOperatingCostsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, LifespanAsset asset, LifespanAssetTypeEnum lifespanAssetType, LifespanStudy study, LifespanDecision decision)
            : base(defaults, uow, pageInstance, asset, lifespanAssetType, study, decision)
        {
            SelectedAsset = asset;
        }
        #endregion

        #region Properties

        public LifespanAsset SelectedAsset
        {
            get
            {
                return selectedAsset;
            }
            set
            {
                selectedAsset = value;
                OnPropertyChanged("SelectedAsset");
            }
        }

        public SmoothCashflowSchedule SelectedSmoothCashflowSchedule
        {
            get
            {
                return selectedSmoothCashflowSchedule;
            }
            set
            {
                selectedSmoothCashflowSchedule = value;
                OnPropertyChanged("SelectedSmoothCashflowSchedule");
            }
        }
        #endregion

    }
}
