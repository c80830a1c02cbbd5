/*
 * Keeps the assembled and optimised results of the selected scenario in step with two filters: a
 * work bank pre-filter held here and the scenario's result filter. The filter view models are
 * created on first use. They and the scenario's result filter report changes through
 * PropertyChanged handlers that all lead to RecalcPlanTotals. That method recomputes the filtered
 * and full plans, then raises a single TotalsRefreshed or TotalsRefreshedFull notification, which
 * StampResultsBaseVM listens for. The selected scenario is read from the storyboard adaptor on
 * each access, so ScenarioChanged must be called whenever it changes to move the filter
 * subscription.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Charts;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampScenarioResultsController : ValidateAndNotifyObject, IDisposable, IHasStampResultFilter
    {

        #region Private fields
        private StampEditorViewModel stampEditorVM;
        private StampStoryboardAdaptor stampStoryboardAdaptor;
        private UnitOfWork uow;
        protected StampDecision selectedStampDecision;

        /// <summary>
        /// Created on first use by FilterPreVM and FilterTotalsVM; Dispose detaches their handlers,
        /// disposes them and clears them.
        /// </summary>
        private StampScenarioResultsPreFilterViewModel filterPreVM;
        private StampScenarioResultsTotalsFilterViewModel filterTotalsVM;
        #endregion

        #region Construction and Disposal

        public void Dispose()
        {
            // Undo events attached in the page
            // WARNING: If further events are attached in to parts of the page 
            // these have to be undone here to ensure timely reclamation of resources

            if (filterPreVM != null)
            {
                // The handler is detached before Dispose so the disposed view model cannot call
                // back into this controller.
                filterPreVM.PropertyChanged -= FilterPreVM_PropertyChanged;
                filterPreVM.Dispose();
                filterPreVM = null;
            }

            if (filterTotalsVM != null)
            {
                filterTotalsVM.PropertyChanged -= FilterTotalsVM_PropertyChanged;
                filterTotalsVM.Dispose();
                filterTotalsVM = null;
            }

            // This must run before the adaptor is cleared below, because SelectedScenario is read
            // through the adaptor and would then be null.
            if (SelectedScenario != null && SelectedScenario.ResultFilter != null)
            {
                SelectedScenario.ResultFilter.PropertyChanged -= FilterTotalsVM_PropertyChanged;
            }

            // this may invoke Undo methods
            SelectedStampDecision = null;

            stampStoryboardAdaptor = null;
            stampEditorVM = null;
            uow = null;
        }

        public StampScenarioResultsController(UnitOfWork uow, StampDecision decision, StampEditorViewModel stampEditorVM, StampStoryboardAdaptor adaptor) 
        {
            // The decision must be non-null; its asset groups are loaded before the pre-filter is
            // built from them and the master work bank items.
            this.uow = uow;
            XPCollection<AssetGroup> availableAssetGroups = decision.AvailableAssetGroups;
            XPCollection<StampCandidateWorkBankItem> masterWorkBankItems = decision.MasterWorkBankItems;

            availableAssetGroups.Load();
            PreFilter = new StampWorkBankPreFilter(availableAssetGroups, masterWorkBankItems);

            this.stampEditorVM = stampEditorVM;

            stampStoryboardAdaptor = adaptor;
            // Assigned through the property so that the decision's PropertyChanged handler gets
            // attached.
            SelectedStampDecision = decision;
        }
        #endregion

        #region Public members

        internal void CalcStarted()
        {
            // Only resets the pre-filter when a calculation starts; no totals are recalculated
            // here.
            PreFilter.Reset();
        }

        public void MarkUpdatedForSaving()
        {
            SelectedScenario?.MarkUpdatedForSaving();
        }
        #endregion

        #region Public properties

        public virtual StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            // The handler is removed from the old decision before the new one is stored, so
            // switching decisions never leaves two subscriptions; assigning null just detaches.
            set
            {
                if (selectedStampDecision != null)
                {
                    selectedStampDecision.PropertyChanged -= selectedStamp_PropertyChanged;
                }
                selectedStampDecision = value;
                if (value != null)
                {
                    selectedStampDecision.PropertyChanged += selectedStamp_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Both plan properties return null when no scenario is selected.
        /// </summary>
        public StampResult AssembledPlan
        {
            get
            {
                return SelectedScenario?.StampAssembledResult;
            }
        }

        public StampResult OptimisedPlan
        {
            get
            {
                    return SelectedScenario?.StampResult;
            }
        }

        // Returns  Assembled results adjusted for filter settings 
        public ObservableCollection<StampPlanResultEntry> AssembledResults
        {
            // Chooses among four collections: ShowCumulativeValues picks cumulative or per-period
            // values, and HasPreFilter picks filtered or unfiltered ones. For example, cumulative
            // on with a non-default pre-filter gives PlanFilteredResultsCumulative. A scenario
            // must be selected, because ResultFilter and the plan are dereferenced.
            get
            {
                if (ResultFilter.ShowCumulativeValues)
                {
                    return HasPreFilter
                        ? AssembledPlan.PlanFilteredResultsCumulative
                        : AssembledPlan.PlanResultsCumulative;
                }

                return HasPreFilter
                    ? AssembledPlan.PlanFilteredResults
                    : AssembledPlan.PlanResults;
            }
        }

        // Returns Optimised results adjusted for filter settings
        public ObservableCollection<StampPlanResultEntry> OptimisedResults
        {
            // Makes the same four-way choice as AssembledResults, applied to the optimised plan.
            get
            {
                if (ResultFilter.ShowCumulativeValues)
                {
                    return HasPreFilter
                        ? OptimisedPlan.PlanFilteredResultsCumulative
                        : OptimisedPlan.PlanResultsCumulative;
                }

                return HasPreFilter
                    ? OptimisedPlan.PlanFilteredResults
                    : OptimisedPlan.PlanResults;
            }
        }
        #endregion

        #region Protected methods

        protected virtual void selectedStamp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A discount rate of zero turns off discounted values on the result filter; a scenario
            // must be selected for ResultFilter to be non-null.
            if (e.PropertyName == "DiscountRatePercentPerYear" && selectedStampDecision.DiscountRatePercentPerYear == 0)
            {
                ResultFilter.ShowDiscountedValues = false;
            }
        }

        #endregion

        public StampScenario SelectedScenario
        {
            get
            {
                return stampStoryboardAdaptor?.SelectedScenario;
            }
        }

        public void ScenarioChanged(StampScenario oldScenario, bool refreshResults)
        {
            // Moves the handler from the old scenario's result filter to the new one's, so only
            // the current scenario's filter triggers recalculation.
            if (oldScenario != null)
            {
                oldScenario.ResultFilter.PropertyChanged -= FilterTotalsVM_PropertyChanged;
            }

            // The pre-filter is reset on every scenario switch, even when refreshResults is false.
            PreFilter.Reset();

            if (SelectedScenario != null)
            {
                SelectedScenario.ResultFilter.PropertyChanged += FilterTotalsVM_PropertyChanged;
                if (refreshResults)
                {
                    // All five flags are true: both plans, both notifications and a full refresh,
                    // ending in "TotalsRefreshedFull".
                    RecalcPlanTotals(true, true, true, true, true);
                }
            }
        }

        public StampWorkBankPreFilter PreFilter { get; set; }

        public StampResultFilter ResultFilter {
            get
            {
                return SelectedScenario?.ResultFilter;
            }
        }


        #region PlanFilter

        private void FilterPreVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A pre-filter edit recalculates both plans and raises both notifications without a
            // full refresh, so listeners receive "TotalsRefreshed".
            if (e.PropertyName == "PreFilters")
            {
                PreFiltersChanged(true, true, true, true);
            }
        }

        private void FilterTotalsVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both the totals filter view model and the scenario's result filter feed this
            // handler. "ResultFilters" and "ShowDiscountedValues" force a full refresh and
            // "ShowCumulativeValues" does not. None of the three asks for plan-changed
            // notifications, and each one marks the scenario for saving.
            switch (e.PropertyName)
            {
                case "ResultFilters":
                    TotalsFiltersChanged(true, true, false, true, true);
                    SelectedScenario?.MarkUpdatedForSaving();
                    break;
                case "ShowDiscountedValues":
                    TotalsFiltersChanged(true, true, false, true, true);
                    SelectedScenario?.MarkUpdatedForSaving();
                    break;
                case "ShowCumulativeValues":
                    TotalsFiltersChanged(true, true, false, true, false);
                    SelectedScenario?.MarkUpdatedForSaving();
                    break;
            }
        }

        public StampScenarioResultsPreFilterViewModel FilterPreVM
        {
            get
            {
                if (filterPreVM == null)
                {
                    // Needs the adaptor, so it must be read before Dispose; the handler is
                    // attached only here, once per created instance.
                    filterPreVM = new StampScenarioResultsPreFilterViewModel(stampStoryboardAdaptor.Defaults, uow, SelectedStampDecision, stampEditorVM, stampStoryboardAdaptor, this, false);
                    filterPreVM.PropertyChanged += FilterPreVM_PropertyChanged;
                }
                return filterPreVM;
            }
        }


        public StampScenarioResultsTotalsFilterViewModel FilterTotalsVM
        {
            get
            {
                if (filterTotalsVM == null)
                {
                    // Receives this controller as its IHasStampResultFilter holder.
                    filterTotalsVM = new StampScenarioResultsTotalsFilterViewModel(stampStoryboardAdaptor.Defaults, uow, this, false);
                    filterTotalsVM.PropertyChanged += FilterTotalsVM_PropertyChanged;
                }
                return filterTotalsVM;
            }
        }

        #endregion

        public bool HasPreFilter
        {
            // False when there is no pre-filter or it is still in its default state; the
            // filtered-plan step and the filtered collections are then skipped.
            get { return PreFilter != null && !PreFilter.IsDefault; }

        }
     

        /// <summary>
        /// Pre-filter changes never ask for a full refresh.
        /// </summary>
        public void PreFiltersChanged(bool assembled, bool optimised, bool firePlanChanged, bool fireTotalsChanged)
        {
            RecalcPlanTotals(assembled, optimised, firePlanChanged, fireTotalsChanged, false);
        }

        public void TotalsFiltersChanged(bool assembled, bool optimised, bool firePlanChanged, bool fireTotalsChanged, bool forceRecalc)
        {
            RecalcPlanTotals(assembled, optimised, firePlanChanged, fireTotalsChanged, forceRecalc);
        }

        public void PlanChanged(bool assembled, bool optimised, bool firePlanChanged, bool fireTotalsChanged, bool forceUpdate)
        {
            // Mark for saving
            if (assembled)
            {
                // Plans are marked for saving before the recalculation, and each requested plan
                // must exist.
                AssembledPlan.MarkUpdatedForSaving();
            }

            if (optimised)
            {
                OptimisedPlan.MarkUpdatedForSaving();
            }

            RecalcPlanTotals(assembled, optimised, firePlanChanged, fireTotalsChanged, forceUpdate);
        }

        // This is the more general version where we may want to update the scenrio with pre-filtered data, and pre-filtered data can change at the same time as totals filter change.
        // In this case we don't want to make a recalc and fire for each individual change, so we need to do a recalc for all filter changes.
        private void RecalcPlanTotals(bool assembled, bool optimised, bool firePlanChanged, bool fireTotalsChanged, bool fullRefresh)
        {

            // Recalculate Pre-Filtered Plan

            if (HasPreFilter)
            {
                //full filtered calc
                if (assembled)
                {
                    // The filtered plan is computed first, and only while a non-default pre-filter
                    // exists, ahead of the full plan; the cumulative and discounted settings come
                    // from the scenario's result filter.
                    AssembledPlan.CalculateFilteredPlan(ResultFilter.TimeType, PreFilter, ResultFilter.ShowCumulativeValues,
                                                        ResultFilter.ShowDiscountedValues, false, false);
                }
                if (optimised)
                {
                    OptimisedPlan.CalculateFilteredPlan(ResultFilter.TimeType, PreFilter, ResultFilter.ShowCumulativeValues,
                                                          ResultFilter.ShowDiscountedValues, false, false);
                }
            }

            // Full Plan Recalc
            if (assembled)
            {
                // The full plan is recalculated for each requested plan whether or not a
                // pre-filter is set, and the fire flags are passed through.
                AssembledPlan.CalculateFullPlan(firePlanChanged, fireTotalsChanged, fullRefresh, ResultFilter.ShowCumulativeValues, ResultFilter.ShowDiscountedValues);
            }

            if (optimised)
            {
                OptimisedPlan.CalculateFullPlan(firePlanChanged, fireTotalsChanged, fullRefresh, ResultFilter.ShowCumulativeValues, ResultFilter.ShowDiscountedValues);
            }

            // One notification is raised after both plans are done, so listeners refresh once. For
            // example, a ShowCumulativeValues change arrives with fireTotalsChanged true and
            // fullRefresh false and raises "TotalsRefreshed", which StampResultsBaseVM turns into
            // TotalsChanged(false).
            if (fireTotalsChanged)
            {
                //Fire a property change.
                if (fullRefresh)
                {
                    OnPropertyChanged("TotalsRefreshedFull");
                }
                else
                {
                    OnPropertyChanged("TotalsRefreshed");
                }
            }
        }
    }
}
