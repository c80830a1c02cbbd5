/*
 * Backs the page for one risked event of a change-evaluator study, listening to change notices
 * from both the study and the event. Study flags drive IsEnabled: the overall IsStudyChangesRisk
 * flag, plus a per-slot flag that applies only when this event occupies that CurrentRisk or
 * AfterRisk slot. Event cost and frequency changes re-announce the computed totals. Totals add the
 * non-periodic costs at time 0 and scale the sum by frequency, both for the whole event and per
 * non-financial item. Per-item totals are delivered as NFRiskTotal snapshots. A copy command
 * writes costs into the target named by InternalRef.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    public class ChangeEvaluatorRiskedEventViewModel : StoryBoardViewModel
    {
        ChangeEvaluatorStudy changeEvaluatorStudy;
        ChangeEvaluatorRiskedEvent riskedEvent;
        
        public ChangeEvaluatorRiskedEventViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, ChangeEvaluatorStudy changeEvaluatorStudy, ChangeEvaluatorRiskedEvent riskedEvent, string internalRef)
            : base(defaults, uow, pageInstance)
        {
            this.HandlesOwnEnabledFields = true;
            // InternalRef is set first because the copy command later uses it as the target name.
            this.InternalRef = internalRef;
            EnterpriseDefaults = ChangeEvaluatorDefaultManager.EnterpriseDefaults;
            this.AssetTypeString = "OpportunitiesConstraintsShine";
            // The study is set before the event. The study setter's enabled check reads only the
            // overall risk flag, so the event's slot plays no part yet.
            this.ChangeEvaluatorStudy = changeEvaluatorStudy;
            this.RiskedEvent = riskedEvent;

            bindingGroup.Items.Add(new BindingGroupItem(RiskedEvent, true, false));
            bindingGroup.Validate();
        }

        public ChangeEvaluatorStudy ChangeEvaluatorStudy
        {
            get { return changeEvaluatorStudy; }
            set
            {
                if (changeEvaluatorStudy != null)
                    changeEvaluatorStudy.PropertyChanged -= new PropertyChangedEventHandler(changeEvaluatorStudy_PropertyChanged);
                changeEvaluatorStudy = value;
                if (value != null)
                    changeEvaluatorStudy.PropertyChanged += new PropertyChangedEventHandler(changeEvaluatorStudy_PropertyChanged);
                // On assignment, enablement follows only IsStudyChangesRisk; per-slot flags are
                // applied only when their own change notice arrives.
                IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk;
                OnPropertyChanged("ChangeEvaluatorStudy");
            }
        }

        void changeEvaluatorStudy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsStudyChangesRisk":
                    // Turning the overall flag on re-enables the page even if this event's slot
                    // flag is off.
                    IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk;
                    break;
                case "IsStudyChangesCurrentRisk1":
                    // Only the event that sits in the changed slot reacts. For example, an event
                    // in AfterRisk2 ignores a change to IsStudyChangesCurrentRisk1.
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.CurrentRisk1)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesCurrentRisk1;
                    break;
                case "IsStudyChangesCurrentRisk2":
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.CurrentRisk2)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesCurrentRisk2;
                    break;
                case "IsStudyChangesCurrentRisk3":
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.CurrentRisk3)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesCurrentRisk3;
                    break;
                case "IsStudyChangesAfterRisk1":
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.AfterRisk1)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesAfterRisk1;
                    break;
                case "IsStudyChangesAfterRisk2":
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.AfterRisk2)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesAfterRisk2;
                    break;
                case "IsStudyChangesAfterRisk3":
                    if (changeEvaluatorStudy != null && this.RiskedEvent == changeEvaluatorStudy.AfterRisk3)
                        IsEnabled = changeEvaluatorStudy != null && changeEvaluatorStudy.IsStudyChangesRisk && changeEvaluatorStudy.IsStudyChangesAfterRisk3;
                    break;
            }
        }

        public ChangeEvaluatorRiskedEvent RiskedEvent
        {
            get { return riskedEvent; }
            set
            {
                if (riskedEvent != null)
                    riskedEvent.PropertyChanged -= new PropertyChangedEventHandler(riskedEvent_PropertyChanged);
                riskedEvent = value;
                if (value != null)
                    riskedEvent.PropertyChanged += new PropertyChangedEventHandler(riskedEvent_PropertyChanged);
                OnPropertyChanged("RiskedEvent");
            }
        }

        void riskedEvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Cost1": 
                case "Cost2":
                case "Cost3":
                case "DowntimeCost":
                // Both the whole downtime cost and its nested Total change the headline totals.
                case "DowntimeCost.Total":
                    OnPropertyChanged("RiskedTotalMin");
                    OnPropertyChanged("RiskedTotalExpected");
                    OnPropertyChanged("RiskedTotalMax");
                    OnPropertyChanged("RiskedTotalIsRange");
                    break;
                // Frequency scales every total, so the per-item totals are refreshed as well.
                case "Frequency":
                    OnPropertyChanged("RiskedTotalMin");
                    OnPropertyChanged("RiskedTotalExpected");
                    OnPropertyChanged("RiskedTotalMax");
                    OnPropertyChanged("RiskedTotalIsRange");
                    OnPropertyChanged("NFRiskTotals");
                    break;
            }
            // Detailed-cost changes affect only the per-item totals, not the headline ones.
            if (e.PropertyName.StartsWith("ChangeEvaluatorDetailedCost"))
            {
                OnPropertyChanged("NFRiskTotals");
            }
        }

        /// <summary>
        /// Adds each cost's curve value at time 0 for the requested point and skips periodic costs,
        /// then multiplies by frequency. For example, Cost1 100, Cost2 periodic, Cost3 50, downtime
        /// 0 and frequency 0.2 give (100 + 50) × 0.2 = 30.
        /// </summary>
        private double GetRiskedTotal(SampleRangeValueType type)
        {
            double total = 0.0;
            if (RiskedEvent.Cost1.CostType != CostsTypeEnum.Periodic)
                total += RiskedEvent.Cost1.GetCurve(type).YValue(0);
            if (RiskedEvent.Cost2.CostType != CostsTypeEnum.Periodic)
                total += RiskedEvent.Cost2.GetCurve(type).YValue(0);
            if (RiskedEvent.Cost3.CostType != CostsTypeEnum.Periodic)
                total += RiskedEvent.Cost3.GetCurve(type).YValue(0);
            // Downtime's periodic check reads Duration, but its amount comes from the whole
            // DowntimeCost curve.
            if (RiskedEvent.DowntimeCost.Duration.CostType != CostsTypeEnum.Periodic)
                total += RiskedEvent.DowntimeCost.GetCurve(type).YValue(0);
            total *= RiskedEvent.Frequency.GetValue(type);
            return total;
        }

        /// <summary>
        /// Uses the first risked cost whose NonFinancial matches. If none matches or its direct
        /// cost is periodic, the result is 0; otherwise, for example, 200 at time 0 with frequency
        /// 0.5 gives 100.
        /// </summary>
        private double GetRiskedTotal(SampleRangeValueType type, DecisionNonFinancial nf)
        {
            double total = 0.0;

            DetailedCostBase r = RiskedEvent.RiskedCosts.FirstOrDefault(rc => rc.NonFinancial == nf);
            if (r != null && r.DirectCosts1.CostType != CostsTypeEnum.Periodic)
                total += r.DirectCosts1.GetCurve(type).YValue(0) * RiskedEvent.Frequency.GetValue(type);
            return total;
        }
        public double RiskedTotalMin
        {
            get { return GetRiskedTotal(SampleRangeValueType.Min); }
        }

        public double RiskedTotalExpected
        {
            get { return GetRiskedTotal(SampleRangeValueType.Expected); }
        }

        public double RiskedTotalMax
        {
            get { return GetRiskedTotal(SampleRangeValueType.Max); }
        }

        public bool RiskedTotalIsRange
        {
            // True if any input is ranged; downtime counts if either its duration or its rate is a
            // range.
            get { return RiskedEvent.Cost1.IsRange || RiskedEvent.Cost2.IsRange || RiskedEvent.Cost3.IsRange || 
                RiskedEvent.DowntimeCost.Duration.IsRange || RiskedEvent.DowntimeCost.Rate.IsRange || RiskedEvent.Frequency.IsRange; }
        }

        public override string ToolTip
        {
            get
            {
                return "";
            }
        }

        public IEnumerable<NFRiskTotal> NFRiskTotals
        {
            get
            {
                // Builds one NFRiskTotal per risked-cost entry each time it is enumerated. Entries
                // that share a non-financial all take their totals from the first match.
                return RiskedEvent.RiskedCosts.Select(r => new NFRiskTotal(r.NonFinancial, GetRiskedTotal(SampleRangeValueType.Min, r.NonFinancial), GetRiskedTotal(SampleRangeValueType.Expected, r.NonFinancial), GetRiskedTotal(SampleRangeValueType.Max, r.NonFinancial), r.DirectCosts1.IsRange || RiskedEvent.Frequency.IsRange));
            }
        }
        /// <summary>
        /// The copy source defaults to an empty string, so it is never null.
        /// </summary>
        private string copyFromOtherSource = "";
        public string CopyFromOtherSource
        {
            get { return copyFromOtherSource; }
            set { copyFromOtherSource = value; OnPropertyChanged("CopyFromOtherSource"); }
        }

        protected DelegateCommand<string> copyCostsFromCommand;
        public ICommand CopyCostsFromCommand
        {
            get
            {
                if (copyCostsFromCommand == null)
                    copyCostsFromCommand = new DelegateCommand<string>(CopyCostsFromCommandExecute, CopyCostsFromCommandCanExecute);
                return copyCostsFromCommand;
            }
        }

        public bool CopyCostsFromCommandCanExecute(string parameter)
        {
            return true;
        }

        private void CopyCostsFromCommandExecute(string parameter)
        {
            // The target is this page's InternalRef; the planned-task page uses "Planned" instead.
            ChangeEvaluatorStudy.CopyCostsFromOther(CopyFromOtherSource, InternalRef, parameter);
        }
    } //class ChangeEvaluatorRiskedEventViewModel

    /// <summary>
    /// Holds the totals of one non-financial item as computed at construction; the properties are
    /// not recalculated when the event changes.
    /// </summary>
    public class NFRiskTotal
    {
        public NFRiskTotal(DecisionNonFinancial nf, double min, double expected, double max, bool isRange)
        {
            NonFinancial = nf;
            RiskedTotalMin = min;
            RiskedTotalExpected = expected;
            RiskedTotalMax = max;
            RiskedTotalIsRange = isRange;
        }
        public DecisionNonFinancial NonFinancial { get; set; }
        public double RiskedTotalMin { get; set; }

        public double RiskedTotalExpected { get; set; }

        public double RiskedTotalMax { get; set; }

        public bool RiskedTotalIsRange { get; set; }
    } //class NFRiskTotal
}
