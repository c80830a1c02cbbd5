/*
 * Holds the options for a batch change-evaluation decision and the per-row view model for each
 * decision in the batch. ChangeEvaluatorBatchDecisionOptions carries a planned task name and an
 * annual discount rate, and saves them to XML after the base options. ChangeEvaluatorBatchRow
 * wraps one decision and its study, works out what may be edited, and exposes five fixed slots
 * each for the current and after operating-cost cashflows, backed by the study's two cost
 * collections. CalcCumulative orders a set of rows by a chosen result measure within priority
 * groups, then stores each row's rank and running total of change cost in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using DevExpress.Xpo;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace ALVERO.SALVO.Project
{
    public class ChangeEvaluatorBatchDecisionOptions : BatchDecisionSpecificOptions, IXmlSerializable
    {
        #region Properties
        /// <summary>
        /// Backing field for PlannedTaskName; the setter raises a change notification only when the
        /// value actually differs.
        /// </summary>
        private string plannedTaskName;
        /// <summary>
        /// Backing field for DiscountRatePercentPerYear, which raises its notification on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public double discountRatePercent;

        [Category("Appearance")]
        public String PlannedTaskName
        {
            get { return plannedTaskName; }
            set
            {
                if (plannedTaskName != value)
                {
                    plannedTaskName = value;
                    OnPropertyChanged("PlannedTaskName", true, false, true);
                }
            }
        }

        [Category("Technical Columns")]
        public double DiscountRatePercentPerYear
        {
            get { return discountRatePercent; }
            set
            {
                discountRatePercent = value;
                OnPropertyChanged("DiscountRatePercentPerYear", true, true, true, true, true);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Sets no defaults, so both properties keep their type defaults (null and 0) until they
        /// are assigned or read from XML.
        /// </summary>
        public ChangeEvaluatorBatchDecisionOptions(Session session) : base(session)
        { }

        /// <summary>
        /// Only this constructor seeds the defaults: the enterprise-wide discount rate and the task
        /// name "Project", each through its property setter, so change notifications fire.
        /// </summary>
        public ChangeEvaluatorBatchDecisionOptions(Session session, bool initialise) : base(session, initialise)
        {
            DiscountRatePercentPerYear = DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear;
            PlannedTaskName = "Project";
        }
        #endregion

        #region Inherited
        /// <summary>
        /// Tags these options as belonging to the Project module for the base class.
        /// </summary>
        protected override ModuleTypeEnum ModuleType { get { return ModuleTypeEnum.Project; } }
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// Returning null is the usual answer for an IXmlSerializable type that supplies no schema
        /// of its own.
        /// </summary>
        public override System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads only when the reader sits on an element after MoveToContent; otherwise nothing is
        /// consumed and the current values stay. The base options are read before this class's two
        /// values.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                base.ReadXml(reader);
                PlannedTaskName = reader.ReadString("PlannedTaskName", "");
                DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");
            }
        }

        /// <summary>
        /// Writes the base options, then the task name, then the rate, in the same sequence that
        /// ReadXml reads them back.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
            writer.Write("PlannedTaskName", PlannedTaskName);
            writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);
        }
        #endregion
    }

 #region ChangeEvaluatorBatchRow
    public class ChangeEvaluatorBatchRow : BatchRow
    {
        /// <summary>
        /// The unit of work is stored on the row, and SetHasCashflow later creates its new cost
        /// objects in it.
        /// </summary>
        public ChangeEvaluatorBatchRow(ChangeEvaluatorDecision ChangeEvaluatorDecision, UnitOfWork uow) : base(uow)
        {
            Uow = uow;
            DecisionVersion = ChangeEvaluatorDecision;
        }

        #region Inherited
        public override Study Study
        {
            get { return base.Study; }
            // The handler is removed from the old study before the swap and added to the new one.
            // This stops a replaced study from still raising change events through this row, and
            // stops a handler being attached twice.
            set
            {
                if (Study != null) Study.PropertyChanged -= Study_PropertyChanged;
                base.Study = value;
                if (value != null) Study.PropertyChanged += Study_PropertyChanged;
            }
        }
        /// <summary>
        /// Forwards any property change on the study as a change of this row, with the original
        /// sender and event arguments.
        /// </summary>
        void Study_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnObjectChanged(sender, e);
        }
        #endregion

        #region Major Properties

        /// <summary>
        /// Both casts yield null when the study or decision is of another type. Nearly every member
        /// below dereferences ChangeEvaluatorStudy, so they need a ChangeEvaluatorStudy to be set.
        /// </summary>
        public ChangeEvaluatorStudy ChangeEvaluatorStudy { get { return Study as ChangeEvaluatorStudy; } }
        public ChangeEvaluatorDecision ChangeEvaluatorDecision { get { return DecisionVersion as ChangeEvaluatorDecision; } }
        /// <summary>
        /// A decision can be edited unless it is Authorised, Archived or
        /// CompletePendingAuthorisation; every other status counts as editable.
        /// </summary>
        public bool DecisionIsEditable { get { return (DecisionVersion.DecisionStatus != DecisionStatusEnum.Authorised && DecisionVersion.DecisionStatus != DecisionStatusEnum.Archived && DecisionVersion.DecisionStatus != DecisionStatusEnum.CompletePendingAuthorisation); } }
        public bool DecisionIsReadOnly { get { return !DecisionIsEditable; } }

        #region Change Blocks

        /// <summary>
        /// Each block can be edited only when the decision can be edited and the study is marked as
        /// changing that area. The operating-costs block checks IsStudyChangesOperatingCostsAny,
        /// while the per-cashflow flags below check IsStudyChangesOperatingCosts.
        /// </summary>
        public bool OpCostsIsEditable { get { return (DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCostsAny); } }
        public bool RisksIsEditable { get { return (DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesRisk); } }
        public bool PerformanceIsEditable { get { return (DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesPerformance); } }
        public bool ComplianceIsEditable { get { return (DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesCompliance); } }
        public bool ShineIsEditable { get { return (DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesShine); } }
        #endregion

        #region OpCosts

        /// <summary>
        /// Keeps the cashflows as an unbroken run from slot 1: a slot is added only when the one
        /// before it exists, and removed only when no later one exists. Example: with 2 current
        /// cashflows, setting CurrentHasCashflow4 to true does nothing because slot 3 is missing,
        /// and setting CurrentHasCashflow1 to false does nothing because slot 2 exists. Requests
        /// that change nothing raise no notifications.
        /// </summary>
        void SetHasCashflow(bool toValue, byte cashflowNumber, bool hasCashflowN, bool hasPrevCashflow, bool hasSubsequentCashflow, XPCollection<ChangeEvaluatorNamedCost> cashflows, string prefix)
        {
            if (toValue && hasPrevCashflow && !hasCashflowN)
            {
                // The new cost is flagged as loaded and then appended, so it lands at index
                // cashflowNumber - 1 only because the earlier slots are already filled.
                ChangeEvaluatorNamedCost cashflow = new ChangeEvaluatorNamedCost(Uow, true);
                cashflow.IsLoaded = true;
                cashflows.Add(cashflow);

                // These property names are built by string concatenation, so renaming the
                // Current/After HasCashflow or Cashflow properties breaks the change
                // notifications without any compiler error.
                OnPropertyChanged("" + prefix + "HasCashflow" + cashflowNumber + "");
                OnPropertyChanged("" + prefix + "Cashflow" + cashflowNumber + "IsEditable");
                OnPropertyChanged("" + prefix + "Cashflow" + cashflowNumber + "");
            }
            else if (!toValue && hasCashflowN && !hasSubsequentCashflow)
            {
                // Slot numbers are 1-based while collection indexes are 0-based, so slot N is the
                // item at N - 1.
                cashflows[cashflowNumber - 1].Delete();

                OnPropertyChanged("" + prefix + "HasCashflow" + cashflowNumber + "");
                OnPropertyChanged("" + prefix + "Cashflow" + cashflowNumber + "IsEditable");
                OnPropertyChanged("" + prefix + "Cashflow" + cashflowNumber + "");
            }
        }

        /// <summary>
        /// Returns null for a slot past the end of the collection. Example: with Count 2 and slot
        /// 3, 2 &gt; 2 is false, so the result is null.
        /// </summary>
        ChangeEvaluatorNamedCost GetCashflow(bool isCurrentSituation, byte cashflowNumber)
        {
            XPCollection<ChangeEvaluatorNamedCost> cashflows;
            if (isCurrentSituation) cashflows = ChangeEvaluatorStudy.CurrentOperatingCosts;
            else cashflows = ChangeEvaluatorStudy.AfterOperatingCosts;

            if (cashflows.Count > (cashflowNumber - 1)) return cashflows[cashflowNumber - 1];
            else return null;
        }

        #region Current Situation Opcosts

        /// <summary>
        /// A slot counts as present when the collection holds more than N - 1 items. Slot 1 passes
        /// true as its previous slot so it can always be added, and slot 5 passes false as its
        /// later slot so it can always be removed while present.
        /// </summary>
        public bool CurrentHasCashflow1 { get { return ChangeEvaluatorStudy.CurrentOperatingCosts.Count > 0; } set { SetHasCashflow(value, 1, CurrentHasCashflow1, true, CurrentHasCashflow2, ChangeEvaluatorStudy.CurrentOperatingCosts, "Current"); } }
        public bool CurrentHasCashflow2 { get { return ChangeEvaluatorStudy.CurrentOperatingCosts.Count > 1; } set { SetHasCashflow(value, 2, CurrentHasCashflow2, CurrentHasCashflow1, CurrentHasCashflow3, ChangeEvaluatorStudy.CurrentOperatingCosts, "Current"); } }
        public bool CurrentHasCashflow3 { get { return ChangeEvaluatorStudy.CurrentOperatingCosts.Count > 2; } set { SetHasCashflow(value, 3, CurrentHasCashflow3, CurrentHasCashflow2, CurrentHasCashflow4, ChangeEvaluatorStudy.CurrentOperatingCosts, "Current"); } }
        public bool CurrentHasCashflow4 { get { return ChangeEvaluatorStudy.CurrentOperatingCosts.Count > 3; } set { SetHasCashflow(value, 4, CurrentHasCashflow4, CurrentHasCashflow3, CurrentHasCashflow5, ChangeEvaluatorStudy.CurrentOperatingCosts, "Current"); } }
        public bool CurrentHasCashflow5 { get { return ChangeEvaluatorStudy.CurrentOperatingCosts.Count > 4; } set { SetHasCashflow(value, 5, CurrentHasCashflow5, CurrentHasCashflow4, false, ChangeEvaluatorStudy.CurrentOperatingCosts, "Current"); } }

        public ChangeEvaluatorNamedCost CurrentCashflow1 { get { return GetCashflow(true, 1); } }
        public ChangeEvaluatorNamedCost CurrentCashflow2 { get { return GetCashflow(true, 2); } }
        public ChangeEvaluatorNamedCost CurrentCashflow3 { get { return GetCashflow(true, 3); } }
        public ChangeEvaluatorNamedCost CurrentCashflow4 { get { return GetCashflow(true, 4); } }
        public ChangeEvaluatorNamedCost CurrentCashflow5 { get { return GetCashflow(true, 5); } }

        /// <summary>
        /// A cashflow is editable only when the decision is editable, the study changes operating
        /// costs, and the slot exists.
        /// </summary>
        public bool CurrentCashflow1IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && CurrentHasCashflow1; } }
        public bool CurrentCashflow2IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && CurrentHasCashflow2; } }
        public bool CurrentCashflow3IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && CurrentHasCashflow3; } }
        public bool CurrentCashflow4IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && CurrentHasCashflow4; } }
        public bool CurrentCashflow5IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && CurrentHasCashflow5; } }
        #endregion

        #region After Situation Opcosts

        /// <summary>
        /// Mirrors the current-situation slots against AfterOperatingCosts, using the "After"
        /// prefix for notification names.
        /// </summary>
        public bool AfterHasCashflow1 { get { return ChangeEvaluatorStudy.AfterOperatingCosts.Count > 0; } set { SetHasCashflow(value, 1, AfterHasCashflow1, true, AfterHasCashflow2, ChangeEvaluatorStudy.AfterOperatingCosts, "After"); } }
        public bool AfterHasCashflow2 { get { return ChangeEvaluatorStudy.AfterOperatingCosts.Count > 1; } set { SetHasCashflow(value, 2, AfterHasCashflow2, AfterHasCashflow1, AfterHasCashflow3, ChangeEvaluatorStudy.AfterOperatingCosts, "After"); } }
        public bool AfterHasCashflow3 { get { return ChangeEvaluatorStudy.AfterOperatingCosts.Count > 2; } set { SetHasCashflow(value, 3, AfterHasCashflow3, AfterHasCashflow2, AfterHasCashflow4, ChangeEvaluatorStudy.AfterOperatingCosts, "After"); } }
        public bool AfterHasCashflow4 { get { return ChangeEvaluatorStudy.AfterOperatingCosts.Count > 3; } set { SetHasCashflow(value, 4, AfterHasCashflow4, AfterHasCashflow3, AfterHasCashflow5, ChangeEvaluatorStudy.AfterOperatingCosts, "After"); } }
        public bool AfterHasCashflow5 { get { return ChangeEvaluatorStudy.AfterOperatingCosts.Count > 4; } set { SetHasCashflow(value, 5, AfterHasCashflow5, AfterHasCashflow4, false, ChangeEvaluatorStudy.AfterOperatingCosts, "After"); } }

        public ChangeEvaluatorNamedCost AfterCashflow1 { get { return GetCashflow(false, 1); } }
        public ChangeEvaluatorNamedCost AfterCashflow2 { get { return GetCashflow(false, 2); } }
        public ChangeEvaluatorNamedCost AfterCashflow3 { get { return GetCashflow(false, 3); } }
        public ChangeEvaluatorNamedCost AfterCashflow4 { get { return GetCashflow(false, 4); } }
        public ChangeEvaluatorNamedCost AfterCashflow5 { get { return GetCashflow(false, 5); } }

        public bool AfterCashflow1IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && AfterHasCashflow1; } }
        public bool AfterCashflow2IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && AfterHasCashflow2; } }
        public bool AfterCashflow3IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && AfterHasCashflow3; } }
        public bool AfterCashflow4IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && AfterHasCashflow4; } }
        public bool AfterCashflow5IsEditable { get { return DecisionIsEditable && ChangeEvaluatorStudy.IsStudyChangesOperatingCosts && AfterHasCashflow5; } }
        #endregion
        #endregion

        #region Additional Calcs

        /// <summary>
        /// Filled in by CalcCumulative; stays null until that has run for the row.
        /// </summary>
        private SampleRangeCalc cumulativeCostTotal = null;
        [DisplayName("Cumulative Cost Total")]
        [DisplayFormatType(Common.Reporting.FormatTypes.MonetaryNoCents)]
        public SampleRangeCalc CumulativeCostTotal
        {
            get { return cumulativeCostTotal; }
            set
            {
                cumulativeCostTotal = value;
                OnPropertyChanged("CumulativeCostTotal");
            }
        }

        /// <summary>
        /// The 1-based position assigned by CalcCumulative; 0 means the row has not been ranked.
        /// </summary>
        private int cumulativeRank = 0;
        [DisplayName("Rank")]
        [DisplayFormatType(Common.Reporting.FormatTypes.IntegerThousandsGrouping)]
        public int CumulativeRank
        {
            get { return cumulativeRank; }
            set
            {
                cumulativeRank = value;
                OnPropertyChanged("CumulativeRank");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Rows that are not ChangeEvaluatorBatchRow are filtered out and get no rank or total.
        /// Each sort builds a new list, so the caller's list keeps its order.
        /// </summary>
        public static void CalcCumulative(IList<BatchRow> rows, ChangeEvaluatorApprovalTypeEnum rankColumn, bool prioritiseCompliance, bool prioritiseShine)
        {
            ICollection<ChangeEvaluatorBatchRow> sortedRows = rows.OfType<ChangeEvaluatorBatchRow>().ToList();

            #region Sorting
            // Values of rankColumn that match no case leave the rows in input order before the
            // priority sorts. Both BCR cases and both BCR2 cases share one ordering each.
            switch (rankColumn)
            {
                    case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                    // Payback sorts ascending because a shorter period ranks higher; every other
                    // measure sorts descending. This case reads the discounted payback period, also
                    // where a simple payback is meant (the case once named SimplePayback).
                    sortedRows = sortedRows.OrderBy(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected).ToList();
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.IRR.Expected).ToList();                   
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.ProfitabilityIndex.Expected).ToList();                  
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.FYRR.Expected).ToList();                  
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.NPV.Expected).ToList();                  
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                     case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.BCR.Expected).ToList();                  
                    break;

                     case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                     case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                    sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.ChangeEvaluatorResults.BCR2.Expected).ToList();                  
                    break;
            }


            // LINQ ordering is stable, so each later sort becomes the stronger key and ties keep
            // the order from before. The final order is calculated studies first, then compliance
            // changes if prioritised, then authorised shine changes if prioritised, then the
            // chosen measure. Ordering descending on a bool puts true first.
            if (prioritiseShine) sortedRows = sortedRows.OrderByDescending(r =>  r.ChangeEvaluatorStudy.IsStudyChangesShine && r.ChangeEvaluatorDecision.DecisionStatus ==  DecisionStatusEnum.Authorised).ToList();
            if (prioritiseCompliance) sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.IsStudyChangesCompliance).ToList();

            // This sort always runs, so studies that are not calculated always rank below
            // calculated ones, whatever their measure.
            sortedRows = sortedRows.OrderByDescending(r => r.ChangeEvaluatorStudy.IsCalculated).ToList();
            #endregion

            // Ranks run from 1 up to the number of rows, in the final sorted order, with no shared
            // ranks for ties.
            int idx = 0;
            foreach (var row in sortedRows)
            {
                idx++;
                row.CumulativeRank = idx;
            }

            // Walks the rows in rank order so that each running total covers exactly the rows
            // ranked at or above it.
            var sortedRows2 = sortedRows.OrderBy(r => r.CumulativeRank).ToList();
            var cumulativeTotal = new SampleRangeCalc(0d);
            foreach (var row in sortedRows2)
            {
                // Adds each row's change cost to the running total. Example: costs 10, 20 and 5 in
                // rank order give totals of 10, 30 and 35.
                cumulativeTotal += row.ChangeEvaluatorStudy.ChangeEvaluatorResults.CostOfChange.ForCalc();
                // Each row is given its own new SampleRangeCalc built from the running total,
                // rather than the accumulator itself.
                row.CumulativeCostTotal = new SampleRangeCalc(cumulativeTotal);
            }
        } 
    }
    #endregion
}
