/*
 * Computes and validates the totals a change study compares: risk, operating cashflows,
 * performance and project costs, each taken once for the current state and once for the state
 * after the change. Each total is gated by the study's on/off flags and by a BCR filter. Smooth
 * and lumpy cashflows can also be narrowed to one non-financial definition. Calculate fills the
 * main result with no non-financial, then rebuilds one extra result set per available
 * non-financial. Clone and CloneForStamp copy the whole study through binary serialisation and
 * mark the copy as loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using DevExpress.Xpo;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;

namespace ALVERO.SALVO.Project
{
    public sealed partial class ChangeEvaluatorStudy : Study, ISerializable, IXmlSerializable
    {

        #region Process

        /// <summary>
        /// Runs the checks in a fixed order: local properties, then shine and constraints, then the
        /// current risks, current cashflows and performance, then the same for the after state.
        /// </summary>
        public override void Validate()
        {
            ValidateLocalProperties();

            ValidateShineAndConstraints();

            // A risk slot is checked only when risk changes are studied and that slot is switched
            // on. Errors are tagged with the slot name and the risk's own name so they can be
            // traced; those of the last run are cleared first.
            ClearErrors(nameof(CurrentRisk1));
            ClearErrors(nameof(CurrentRisk2));
            ClearErrors(nameof(CurrentRisk3));
            ClearErrors(nameof(AfterRisk1));
            ClearErrors(nameof(AfterRisk2));
            ClearErrors(nameof(AfterRisk3));
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk1)
            {
                CurrentRisk1.Validate();
                if (!CurrentRisk1.IsValid)
                {
                    AddErrorRange(CurrentRisk1.ValidationErrors, nameof(CurrentRisk1), CurrentRisk1.Name, false);
                }
            }

            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk2)
            {
                CurrentRisk2.Validate();
                if (!CurrentRisk2.IsValid)
                {
                    AddErrorRange(CurrentRisk2.ValidationErrors, nameof(CurrentRisk2), CurrentRisk2.Name, false);
                }
            }

            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk3)
            {
                CurrentRisk3.Validate();
                if (!CurrentRisk3.IsValid)
                {
                    AddErrorRange(CurrentRisk3.ValidationErrors, nameof(CurrentRisk3), CurrentRisk3.Name, false);
                }
            }

            // These current-state checks are called whatever the risk flags are, so costs, incomes
            // and performance get validated even when no risk slot is switched on.
            ValidateCurrentOperatingCosts();
            ValidateCurrentOperatingIncomes();
            ValidateCurrentPerformance();


            AfterRisk1.Validate();
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk1)
            {
                AfterRisk1.Validate();
                if (!AfterRisk1.IsValid)
                {
                    AddErrorRange(AfterRisk1.ValidationErrors, nameof(AfterRisk1), AfterRisk1.Name, false);
                }
            }

            if (IsStudyChangesRisk && IsStudyChangesAfterRisk2)
            {
                AfterRisk2.Validate();
                if (!AfterRisk2.IsValid)
                {
                    AddErrorRange(AfterRisk2.ValidationErrors, nameof(AfterRisk2), AfterRisk2.Name, false);
                }
            }

            if (IsStudyChangesRisk && IsStudyChangesAfterRisk3)
            {
                AfterRisk3.Validate();
                if (!AfterRisk3.IsValid)
                {
                    AddErrorRange(AfterRisk3.ValidationErrors, nameof(AfterRisk3), AfterRisk3.Name, false);
                }
            }

            // The after-state cashflows and performance are likewise validated unconditionally,
            // matching the current-state calls above.
            ValidateAfterOperatingCosts();
            ValidateAfterOperatingIncomes();
            ValidateAfterPerformance();
        }

        public override string ToXMLString()
        {
            // Serialises through the generic helper closed over this concrete type, so the XML
            // carries this study's own shape rather than the base Study's.
            return ToXMLString<ChangeEvaluatorStudy>();
        }

        public override object Clone()
        {
            // The copy is made into this study's own Session; marking it loaded lets it behave as
            // a fully read object rather than one still being filled.
            var clone = SerialisationUtils.BinaryClone(Session, this);
            clone.SetLoaded(true);
            return clone;
        }

        /// <summary>
        /// Works like Clone but into a caller-supplied session, so the copy can live apart from the
        /// original.
        /// </summary>
        public object CloneForStamp(Session session, XPCollection<DecisionNonFinancial> nonFinancials)
        {
            var clone = SerialisationUtils.BinaryClone(session, this);

            // rewire any plugin end cap defined non-financial
            clone.RewireDecisionNonFinancials(nonFinancials);
            clone.SetLoaded(true);

            return clone;
        }

        /// <summary>
        /// Probes the license by building a throwaway instance and reading the outcome from what
        /// that constructor throws.
        /// </summary>
        public static bool IsLicensed()
        {
            try
            {
                new ChangeEvaluatorStudy();
                return true;
            }
            catch (LicenseException)
            {
                return false;
            }
            catch (InvalidOperationException e)
            {
                // An InvalidOperationException whose message contains this text is also read as
                // not licensed; any other InvalidOperationException is rethrown unchanged.
                if (e.Message.Contains("Dictionary cannot be modified"))
                {
                    return false;
                }
                throw;
            }
        }

        public override void CheckLicense()
        {
            // Checks against the license for this type, passing this instance as the object being
            // licensed.
            LicenseManager.Validate(typeof(ChangeEvaluatorStudy), this);
        }

        #region Current

        /// <summary>
        /// Sums the risked totals of the three current risk slots, always including both direct and
        /// downtime parts. A slot counts only when risk changes are studied, the slot is on and it
        /// passes the BCR filter. With incNonBCR true and incBCR false only non-BCR slots add in;
        /// with both true every active slot does; with both false the result is 0.
        /// </summary>
        private double GetCurrentRiskedTotal(SampleRangeValueType mode, bool incNonBCR, bool incBCR, DecisionNonFinancial nf = null)
        {
            double c = 0.0;
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk1)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR1) || (incBCR && IsStudyChangesCurrentRiskBCR1))
                {
                    c += CurrentRisk1.GetRiskedTotal(mode, nf, true, true);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk2)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR2) || (incBCR && IsStudyChangesCurrentRiskBCR2))
                {
                    c += CurrentRisk2.GetRiskedTotal(mode, nf, true, true);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk3)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR3) || (incBCR && IsStudyChangesCurrentRiskBCR3))
                {
                    c += CurrentRisk3.GetRiskedTotal(mode, nf, true, true);
                }
            }
            return c;
        }

        /// <summary>
        /// Same as the overload above, but the caller picks whether each slot's direct part, its
        /// downtime part, or both are included.
        /// </summary>
        private double GetCurrentRiskedTotal(SampleRangeValueType mode, bool incNonBCR, bool incBCR, bool includeDirect, bool includeDowntime, DecisionNonFinancial nf = null)
        {
            double c = 0.0;
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk1)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR1) || (incBCR && IsStudyChangesCurrentRiskBCR1))
                {
                    c += CurrentRisk1.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk2)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR2) || (incBCR && IsStudyChangesCurrentRiskBCR2))
                {
                    c += CurrentRisk2.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesCurrentRisk3)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesCurrentRiskBCR3) || (incBCR && IsStudyChangesCurrentRiskBCR3))
                {
                    c += CurrentRisk3.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            return c;
        }

        /// <summary>
        /// Picks the list from the two flags: current costs (true, true, the default), current
        /// incomes (true, false), after costs (false, true) or after incomes (false, false).
        /// </summary>
        public IEnumerable<ChangeEvaluatorNamedCost> GetSmoothCashflows(bool current, bool operating, DecisionNonFinancial nf)
        {
            var list = CurrentOperatingCosts;
            if (current && !operating)
            {
                list = CurrentOperatingIncomes;
            }
            else if (!current && operating)
            {
                list = AfterOperatingCosts;
            }
            else if (!current && !operating)
            {
                list = AfterOperatingIncomes;
            }

            // With no non-financial, or one with no definition, only entries that have no
            // non-financial of their own are kept. Otherwise, entries are matched on the
            // definition's UniqueID, so two non-financials sharing a definition pick up the same
            // entries.
            if (nf == null || nf.NonFinancialDefinition == null)
            {
                return list.Where(lc => lc.NonFinancial == null);
            }
            return list.Where(lc => lc.NonFinancial != null && lc.NonFinancial.NonFinancialDefinition != null && lc.NonFinancial.NonFinancialDefinition.UniqueID == nf.NonFinancialDefinition.UniqueID);
        }

        /// <summary>
        /// Adds up the smooth operating cashflows that pass the BCR filter, optionally restricted
        /// to one non-financial.
        /// </summary>
        public SampleRangeCalc GetContinuousOperatingTotal(bool incNonBCR, bool incBCR, bool current, bool incCosts, bool incIncomes, DecisionNonFinancial nf)
        {
            SampleRangeCalc total = new SampleRangeCalc(0.0);


            IEnumerable<ChangeEvaluatorNamedCost> completeList = null;

            // Costs are only summed when operating cost changes are studied at all, whatever
            // incCosts says.
            if (incCosts && IsStudyChangesOperatingCosts)
            {
                if (current)
                {
                    completeList = GetSmoothCashflows(true, true, nf);
                }
                else
                {
                    completeList = GetSmoothCashflows(false, true, nf);
                }
                foreach (ChangeEvaluatorNamedCost cost in completeList)
                {
                    //Filter out BCR
                    if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                    {
                        total.Add(cost.Cost);
                    }
                }
            }
            // When costs are included too, incomes are taken off to give a net figure. For
            // example, costs 100 and 50 with an income of 30 give 120. With incomes alone the same
            // income gives +30.
            if (incIncomes && IsStudyChangesOperatingIncomes)
            {
                if (current)
                {
                    completeList = GetSmoothCashflows(true, false, nf);
                }
                else
                {
                    completeList = GetSmoothCashflows(false, false, nf);
                }
                foreach (ChangeEvaluatorNamedCost cost in completeList)
                {
                    //Filter out BCR
                    if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                    {
                        if (incCosts)
                        {
                            total.Subtract(cost.Cost);
                        }
                        else
                        {
                            total.Add(cost.Cost);
                        }
                    }
                }
            }

            return total;
        }

        /// <summary>
        /// Sums lumpy (scheduled) cashflows in the same net way as GetContinuousOperatingTotal, but
        /// only counts points that fall before the horizon.
        /// </summary>
        public SampleRangeCalc GetLumpyTotal(bool incNonBCR, bool incBCR, bool current, bool incCosts, bool incIncomes, DecisionNonFinancial nf)
        {
            IEnumerable<ChangeEvaluatorLumpyCashflowSchedule> completeList = null;

            SampleRangeCalc total = new SampleRangeCalc();

            //Account for program ending
            double planningHorizonValue = this.PlanningHorizon;
            // A set BenefitsHorizon replaces PlanningHorizon as the cut-off. With PlanningHorizon
            // 10 and BenefitsHorizon 5, points at 0 to 4.9 count and a point at 5 does not,
            // because the test is strictly less than.
            if (this.BenefitsHorizon != null)
            {
                planningHorizonValue = (double)this.BenefitsHorizon;
            }

            if (incCosts && IsStudyChangesOperatingCostsDiscrete)
            {
                if (current)
                {
                    completeList = GetLumpyCashflows(true, true, nf);
                }
                else
                {
                    completeList = GetLumpyCashflows(false, true, nf);
                }
                // A null list from GetLumpyCashflows is treated as nothing to add.
                if (completeList != null)
                {
                    foreach (ChangeEvaluatorLumpyCashflowSchedule cost in completeList)
                    {
                        //Filter out BCR
                        if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                        {
                            foreach (TimeRate value in cost.Cashflows)
                            {
                                //Filter out by overall planning period
                                if (value.TimePoint < planningHorizonValue)
                                {
                                    total.Add(value.Rate);
                                }
                            }
                        }
                    }
                }
            }
            if (incIncomes && IsStudyChangesOperatingIncomesDiscrete)
            {
                if (current)
                {
                    completeList = GetLumpyCashflows(true, false, nf);
                }
                else
                {
                    completeList = GetLumpyCashflows(false, false, nf);
                }
                if (completeList != null)
                {
                    foreach (ChangeEvaluatorLumpyCashflowSchedule cost in completeList)
                    {
                        //Filter out BCR
                        if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                        {
                            foreach (TimeRate value in cost.Cashflows)
                            {
                                // Incomes are subtracted when costs are in the same total and
                                // added when they are summed alone, mirroring the smooth-cashflow
                                // rule.
                                if (incCosts)
                                {
                                    //Filter out by overall planning period
                                    if (value.TimePoint < planningHorizonValue)
                                    {
                                        total.Subtract(value.Rate);
                                    }
                                }
                                else
                                {
                                    //Filter out by overall planning period
                                    if (value.TimePoint < planningHorizonValue)
                                    {
                                        total.Add(value.Rate);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return total;
        }

        /// <summary>
        /// Builds a net cashflow per whole time point for one mode: costs are added and incomes
        /// subtracted into the same bucket. Unlike GetLumpyTotal, no horizon cut-off is applied
        /// here.
        /// </summary>
        private Dictionary<int, double> GetDiscreteOperating(SampleRangeValueType mode, bool incNonBCR, bool incBCR, bool current, bool incCosts, bool incIncomes, DecisionNonFinancial nf)
        {
            IEnumerable<ChangeEvaluatorLumpyCashflowSchedule> completeList = null;

            Dictionary<int, double> combined = new Dictionary<int, double>();

            if (incCosts && IsStudyChangesOperatingCostsDiscrete)
            {
                if (current)
                {
                    completeList = GetLumpyCashflows(true, true, nf);
                }
                else
                {
                    completeList = GetLumpyCashflows(false, true, nf);
                }
                foreach (ChangeEvaluatorLumpyCashflowSchedule cost in completeList)
                {
                    //Filter out BCR
                    if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                    {
                        foreach (TimeRate value in cost.Cashflows)
                        {
                            // Time points are rounded to int with Convert.ToInt32, which rounds
                            // halves to even. So 2.6 and 3.4 both go to bucket 3, and 2.5 goes to
                            // bucket 2.
                            int key = Convert.ToInt32(value.TimePoint);
                            if (combined.ContainsKey(key))
                            {
                                combined[key] += value.Rate.GetValue(mode);
                            }
                            else
                            {
                                combined.Add(key, value.Rate.GetValue(mode));
                            }
                        }
                    }
                }
            }
            if (incIncomes && IsStudyChangesOperatingIncomesDiscrete)
            {
                if (current)
                {
                    completeList = GetLumpyCashflows(true, false, nf);
                }
                else
                {
                    completeList = GetLumpyCashflows(false, false, nf);
                }
                foreach (ChangeEvaluatorLumpyCashflowSchedule cost in completeList)
                {
                    //Filter out BCR
                    if ((incNonBCR && !cost.IsBCR) || (incBCR && cost.IsBCR))
                    {
                        foreach (TimeRate value in cost.Cashflows)
                        {
                            int key = Convert.ToInt32(value.TimePoint);
                            if (combined.ContainsKey(key))
                            {
                                // Cost 100 and income 40 at the same point give 60. An income at a
                                // point with no cost starts that bucket at -40.
                                combined[key] -= value.Rate.GetValue(mode);
                            }
                            else
                            {
                                combined.Add(key, -value.Rate.GetValue(mode));
                            }
                        }
                    }
                }
            }

            return combined;
        }

        /// <summary>
        /// Returns the per-unit performance value for the mode times the per-year multiplier for
        /// the study's DowntimeUnit, or 0 when performance changes are not studied.
        /// </summary>
        private double GetCurrentPerformanceCosts(SampleRangeValueType mode)
        {
            double total = 0.0;
            if (IsStudyChangesPerformance)
            {
                total = CurrentPerformanceValue.GetValue(mode);
                total *= CommonUtilities.GetDowntimeUnitsPerYear(DowntimeUnit);
            }
            return total;
        }

        private double GetAfterPerformanceCosts(SampleRangeValueType mode)
        {
            double total = 0.0;
            if (IsStudyChangesPerformance)
            {
                total = AfterPerformanceValue.GetValue(mode);
                total *= CommonUtilities.GetDowntimeUnitsPerYear(DowntimeUnit);
            }
            return total;
        }
        /// <summary>
        /// Returns the custom cost minus the custom income for the mode, so cost 500 and income 200
        /// give 300. It is 0 when operating cost changes are not studied.
        /// </summary>
        private double GetCurrentOperatingCostsCustom(SampleRangeValueType mode)
        {
            double total = 0.0;
            if (IsStudyChangesOperatingCosts)
            {
                total = (CurrentOperatingCustomCost.GetValue(mode) - CurrentOperatingCustomIncome.GetValue(mode));
            }
            return total;
        }

        #endregion

        #region After

        /// <summary>
        /// After-state twin of GetCurrentRiskedTotal, reading the AfterRisk slots and their own on
        /// and BCR flags.
        /// </summary>
        private double GetAfterRiskedTotal(SampleRangeValueType mode, bool incNonBCR, bool incBCR, DecisionNonFinancial nf = null)
        {
            double c = 0.0;
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk1)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR1) || (incBCR && IsStudyChangesAfterRiskBCR1))
                {
                    c += AfterRisk1.GetRiskedTotal(mode, nf, true, true);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk2)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR2) || (incBCR && IsStudyChangesAfterRiskBCR2))
                {
                    c += AfterRisk2.GetRiskedTotal(mode, nf, true, true);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk3)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR3) || (incBCR && IsStudyChangesAfterRiskBCR3))
                {
                    c += AfterRisk3.GetRiskedTotal(mode, nf, true, true);
                }
            }
            return c;
        }

        /// <summary>
        /// After-state twin of the current overload that lets the caller choose the direct and
        /// downtime parts.
        /// </summary>
        private double GetAfterRiskedTotal(SampleRangeValueType mode, bool incNonBCR, bool incBCR, bool includeDirect, bool includeDowntime, DecisionNonFinancial nf = null)
        {
            double c = 0.0;
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk1)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR1) || (incBCR && IsStudyChangesAfterRiskBCR1))
                {
                    c += AfterRisk1.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk2)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR2) || (incBCR && IsStudyChangesAfterRiskBCR2))
                {
                    c += AfterRisk2.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            if (IsStudyChangesRisk && IsStudyChangesAfterRisk3)
            {
                //Filter out BCR
                if ((incNonBCR && !IsStudyChangesAfterRiskBCR3) || (incBCR && IsStudyChangesAfterRiskBCR3))
                {
                    c += AfterRisk3.GetRiskedTotal(mode, nf, includeDirect, includeDowntime);
                }
            }
            return c;
        }

        /// <summary>
        /// After-state twin of GetCurrentOperatingCostsCustom: after custom cost minus after custom
        /// income.
        /// </summary>
        private double GetAfterOperatingCostsCustom(SampleRangeValueType mode)
        {
            double total = 0.0;
            if (IsStudyChangesOperatingCosts)
            {
                total = (AfterOperatingCustomCost.GetValue(mode) - AfterOperatingCustomIncome.GetValue(mode));
            }
            return total;
        }

        #endregion

        #region Derived - per remote process

        /// <summary>
        /// Declared with new, so it hides the base property: a caller holding a Study-typed
        /// reference reaches the base member, not this total.
        /// </summary>
        public new double ProjectCostTotalMin
        {
            get
            {
                return GetTotal(SampleRangeValueType.Min);
            }
        }

        /// <summary>
        /// Sums the three cost slots and the downtime cost for one mode. Each slot uses the
        /// requested mode only if its value is a range and otherwise falls back to Expected. So
        /// asking for Min on a non-range cost of 80 still adds 80.
        /// </summary>
        private double GetTotal(SampleRangeValueType mode)
        {
            double total = 0.0;

            if (Cost1 != null)
            {
                SampleRangeValueType smode = (Cost1.IsRange ? mode : SampleRangeValueType.Expected);
                // Periodic costs are summed from their lumpy schedule up to PlanningHorizon, not
                // BenefitsHorizon. A periodic cost with no schedule adds nothing.
                if (Cost1.CostType == CostsTypeEnum.Periodic)
                {
                    if (Cost1Lumpy != null)
                    {
                        total += Cost1Lumpy.GetSum(PlanningHorizon, smode);
                    }
                }
                else
                {
                    total += Cost1.GetCost().GetValue(smode);
                }
            }
            if (Cost2 != null)
            {
                SampleRangeValueType smode = (Cost2.IsRange ? mode : SampleRangeValueType.Expected);
                if (Cost2.CostType == CostsTypeEnum.Periodic)
                {
                    if (Cost2Lumpy != null)
                    {
                        total += Cost2Lumpy.GetSum(PlanningHorizon, smode);
                    }
                }
                else
                {
                    total += Cost2.GetCost().GetValue(smode);
                }
            }
            if (Cost3 != null)
            {
                SampleRangeValueType smode = (Cost3.IsRange ? mode : SampleRangeValueType.Expected);
                if (Cost3.CostType == CostsTypeEnum.Periodic)
                {
                    if (Cost3Lumpy != null)
                    {
                        total += Cost3Lumpy.GetSum(PlanningHorizon, smode);

                    }
                }
                else
                {
                    total += Cost3.GetCost().GetValue(smode);
                }
            }
            if (DowntimeCost != null)
            {
                //Im smode refers to the rate
                //Is smode refers to duration
                SampleRangeValueType Im = (DowntimeCost.Rate.Cost.IsRange ? mode : SampleRangeValueType.Expected);
                SampleRangeValueType Is = (DowntimeCost.Duration.Cost.IsRange ? mode : SampleRangeValueType.Expected);
                // A periodic downtime sums its duration over the horizon and multiplies it by a
                // rate. The duration and the rate each pick their own mode.
                if (DowntimeCost.Duration.CostType == CostsTypeEnum.Periodic)
                {
                    if (DowntimeLumpy != null)
                    {
                        double duration = DowntimeLumpy.GetSum(PlanningHorizon, Is);
                        // The default rate is looked up from the summed duration itself. For
                        // example, a duration of 12 is multiplied by whatever rate DefaultRates
                        // gives for 12.
                        if (DowntimeCost.UseDefaultRate)
                        {
                            //Use default
                            total += (duration * DowntimeCost.DefaultRates.GetRate(duration));
                        }
                        else
                        {
                            //USe normal
                            total += (duration * DowntimeCost.Rate.Cost.GetValue(Im));
                        }
                    }
                }
                else
                {
                    // Non-periodic downtime uses its precomputed Total directly, with the same
                    // range-or-Expected choice.
                    SampleRangeValueType If = DowntimeCost.Total.IsRange ? mode : SampleRangeValueType.Expected;
                    total += DowntimeCost.Total.GetValue(If);
                }
            }
            return total;
        }

        public new double ProjectCostTotalExpected
        {
            get
            {
                return GetTotal(SampleRangeValueType.Expected);
            }
        }

        public new double ProjectCostTotalMax
        {
            get
            {
                return GetTotal(SampleRangeValueType.Max);
            }
        }

        /// <summary>
        /// Null when there is no scenario or version, or when the version is not a
        /// ChangeEvaluatorDecision.
        /// </summary>
        private ChangeEvaluatorDecision ChangeEvaluatorDecision
        {
            get
            {
                if (Scenario != null && Scenario.DecisionVersion != null)
                {
                    return Scenario.DecisionVersion as ChangeEvaluatorDecision;
                }
                return null;
            }
        }

        /// <summary>
        /// Fills ChangeEvaluatorResults for the study as a whole, then rebuilds one result set per
        /// non-financial, and finally raises change notifications for the result-dependent
        /// properties.
        /// </summary>
        public void Calculate(
            DowntimeUnitEnum downtimeUnit,
            ChangeEvaluatorApprovalTypeEnum approvalType,
            Double approvalThreshold,
            bool calcBCR,
            IEnumerable<DecisionNonFinancial> availableNonFinancials = null)
        {
            try
            {
                // The calculating flag stays set for the whole run and is cleared in finally, so
                // it is reset even when a calculation throws.
                calculating = true;

                Calculate(ChangeEvaluatorResults, downtimeUnit, approvalType, approvalThreshold, calcBCR, null);

                // If the caller passed no non-financials, the decision's own non-empty list is
                // used instead.
                if (availableNonFinancials == null && ChangeEvaluatorDecision != null && ChangeEvaluatorDecision.AvailableNonFinancials != null && ChangeEvaluatorDecision.AvailableNonFinancials.Any())
                {
                    availableNonFinancials = ChangeEvaluatorDecision.AvailableNonFinancials;
                }

                // Old result sets are deleted from the session and removed from the collection.
                // The loop runs over a ToList copy because removing from the collection while
                // enumerating it would fail.
                foreach (var item in ChangeEvaluatorResultSets.ToList())
                {
                    item.Delete();
                    ChangeEvaluatorResultSets.Remove(item);
                }

                if (availableNonFinancials != null && availableNonFinancials.Any())
                {
                    foreach (DecisionNonFinancial nf in availableNonFinancials)
                    {
                        // Null entries are skipped. Each other entry gets a fresh result object,
                        // so one non-financial's figures never overwrite another's.
                        if (nf != null)
                        {
                            //Note - this is a new ChangeEvaluatorResults
                            ChangeEvaluatorResults newResult = new ChangeEvaluatorResults(Session, true);
                            Calculate(newResult, downtimeUnit, approvalType, approvalThreshold, calcBCR, nf);
                            ChangeEvaluatorResultSets.Add(newResult);
                        }
                    }
                }

                // The flag is set and notifications raised only after every result set has been
                // built, so listeners see complete results.
                IsCalculated = true;

                ChangeEvaluatorPropertyChanged("ChangeEvaluatorResults");
                ChangeEvaluatorPropertyChanged("ApprovalCriterionResult");
                ChangeEvaluatorPropertyChanged("PassesApprovalThreshold");
                ChangeEvaluatorPropertyChanged("DecisionAuthorityLevel");
                ChangeEvaluatorPropertyChanged("DecisionAuthorityLevelString");
            }
            finally
            {
                calculating = false;
            }
        }

        #endregion
        #endregion
    }
}
