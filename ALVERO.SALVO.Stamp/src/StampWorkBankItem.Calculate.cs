using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// The calculation of a work bank item (a task): its values per period before its event
    /// ("Pre", by plan period), after an event ("Post", by periods since the event) and beyond
    /// ("Residual"), which the scenario keeps under the item's calculation signature and
    /// StampObjective lays over the plan's occurrences.
    /// </summary>
    public partial class StampWorkBankItem
    {
        /// <summary>
        /// The item as shown in messages: its reference, asset, task and feeder decision.
        /// </summary>
        [NonPersistent]
        public string InfoFull => string.Format("{0} {1} - {2} ({3} {4})", WorkBankItemRef, AssetName, PlannedTaskName, DecisionRef, DecisionVersionRef);

        /// <summary>
        /// The currency of the item's values: its decision's.
        /// </summary>
        [NonPersistent]
        public string CurrencySymbol => Decision?.DefaultCurrencySymbol;

        /// <summary>
        /// Tells the session the item has changed, so it is saved with the unit of work.
        /// </summary>
        public void MarkUpdatedForSaving()
        {
            if (Session != null && !IsLoading)
            {
                Session.Save(this);
            }
        }

        /// <summary>
        /// Reads the feeder decision version again from the database, so the next calculation
        /// takes its current values.
        /// </summary>
        public void ReloadFeederFromDB(UnitOfWork uow)
        {
            if (DecisionVersion != null)
            {
                uow.Reload(DecisionVersion);
                ReloadedDecisionVersion = DecisionVersion;
            }
            NeedsCalculation = true;
        }

        /// <summary>
        /// Calculates the item's values over the horizon into tempResultsPre, tempResultsPost and
        /// tempResultsResidual, one result set per metric (0, the money, and each non-financial
        /// metric in use). An item using manual cash flows takes the decision's cash flows of its
        /// source, asset and task (by their tag, period, category and measure); any other item
        /// takes its own figures or its feeder study's: the planned costs at each event, the
        /// operating, performance, benefit and risk values in every period (before the event the
        /// impact of delay adds to the risk), the end of life value and the condition grade.
        /// With a unit of work the feeder is read from it. False, with the reason, when the
        /// feeder study is not calculated or the calculation fails.
        /// </summary>
        public bool CalculateTask(int planningHorizon, out string errorMessage, UnitOfWork uow = null)
        {
            errorMessage = string.Empty;
            try
            {
                IScheduleFeeder feeder = ScheduleFeeder;
                if (uow != null && DecisionVersion != null)
                {
                    feeder = uow.GetObjectByKey(DecisionVersion.GetType(), DecisionVersion.Oid) as IScheduleFeeder ?? feeder;
                }
                if (feeder != null && !feeder.ScheduleFeederIsCalculated)
                {
                    errorMessage = TranslationManager.GetTranslation("Stamp.Message.Editor.FeederNotCalculated", InfoFull);
                    return false;
                }

                var metricIds = Decision?.AvailableNonFinancialsInUse.Select(nf => nf.MetricId).ToList() ?? new List<int>();
                tempResultsPre = NewResultSets(planningHorizon, metricIds);
                tempResultsPost = NewResultSets(planningHorizon, metricIds);
                tempResultsResidual = NewResultSets(planningHorizon, metricIds);

                if (UseManualCashflows)
                {
                    AddManualCashflows(planningHorizon);
                }
                else
                {
                    AddFigures(planningHorizon, feeder);
                }
                NeedsCalculation = false;
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message + "\n" + ex.StackTrace;
                return false;
            }
        }

        private static StampResultSetCollection NewResultSets(int planningHorizon, IEnumerable<int> metricIds)
        {
            var sets = new StampResultSetCollection(planningHorizon);
            sets.PrepareMetrics(metricIds);
            return sets;
        }

        private void AddManualCashflows(int planningHorizon)
        {
            var nonFinancials = Decision.AvailableNonFinancialsInUse.ToList();
            foreach (StampTaskCashflow cashflow in Decision.ManualTaskCashflows.Where(cf => cf.SourceID == SourceID && cf.AssetID == AssetID && cf.PlannedTaskID == PlannedTaskID).ToList())
            {
                StampResultSetCollection sets;
                switch (cashflow.Tag)
                {
                    case "Pre": sets = tempResultsPre; break;
                    case "Post": sets = tempResultsPost; break;
                    case "Residual": sets = tempResultsResidual; break;
                    default: continue;
                }
                int metricId = 0;
                if (!string.IsNullOrEmpty(cashflow.Measure))
                {
                    var nonFinancial = nonFinancials.FirstOrDefault(nf => string.Equals(nf.Name?.Trim(), cashflow.Measure, StringComparison.OrdinalIgnoreCase));
                    if (nonFinancial == null)
                    {
                        continue;
                    }
                    metricId = nonFinancial.MetricId;
                }
                if (cashflow.LocalPeriodNumber >= 0 && cashflow.LocalPeriodNumber <= planningHorizon + 1
                    && StampResultSet.c_CategoryEnumToIndex.ContainsKey((int)cashflow.Category))
                {
                    sets[metricId][cashflow.Category, cashflow.LocalPeriodNumber] += (decimal)cashflow.Amount;
                }
            }
        }

        private void AddFigures(int planningHorizon, IScheduleFeeder feeder)
        {
            StampResultSet pre = tempResultsPre[0], post = tempResultsPost[0];
            var planned = new Dictionary<StampCategoryEnum, double>
            {
                { StampCategoryEnum.PlannedDirect1, PlannedCostDirectTotal },
                { StampCategoryEnum.PlannedPenalty, PlannedCostPenalty },
                { StampCategoryEnum.PlannedDowntime, PlannedCostDowntime },
                { StampCategoryEnum.EndOfLife, feeder?.StampEndOfLife ?? 0.0 }
            };
            double risk = feeder != null ? feeder.StampRiskCostDirect1 + feeder.StampRiskCostDirect2 + feeder.StampRiskCostDirect3 : 0.0;
            var perPeriod = new Dictionary<StampCategoryEnum, double>
            {
                { StampCategoryEnum.ContinuousOperating, feeder?.StampContinuousOperatingCost ?? 0.0 },
                { StampCategoryEnum.DiscreteOperating, feeder?.StampDiscreteOperatingCost ?? 0.0 },
                { StampCategoryEnum.PerformanceLosses, feeder?.StampPerformanceCost ?? 0.0 },
                { StampCategoryEnum.ContinuousBenefits, feeder?.StampContinuousOperatingBenefit ?? 0.0 },
                { StampCategoryEnum.DiscreteBenefits, feeder?.StampDiscreteOperatingBenefit ?? 0.0 },
                { StampCategoryEnum.RiskPenalty, feeder?.StampRiskCostPenalty ?? 0.0 },
                { StampCategoryEnum.RiskDowntime, feeder?.StampRiskCostDowntime ?? 0.0 }
            };

            for (int k = 0; k <= planningHorizon + 1; k++)
            {
                // A one-off item's event costs once, at the event; a cyclic item's costs the same
                // at whichever age it is done (the plan reads the value at the age reached).
                if (!IsOneOff || k == 0)
                {
                    foreach (var value in planned)
                    {
                        post[value.Key, k] = (decimal)value.Value;
                        if (!IsOneOff)
                            pre[value.Key, k] = (decimal)value.Value;
                    }
                }
                foreach (var value in perPeriod)
                {
                    pre[value.Key, k] = (decimal)value.Value;
                    post[value.Key, k] = (decimal)value.Value;
                }
                pre[StampCategoryEnum.RiskDirect1, k] = (decimal)(risk + ImpactOfDelay);
                post[StampCategoryEnum.RiskDirect1, k] = (decimal)risk;

                if (HasConditionGrade)
                {
                    pre[StampCategoryEnum.NonFinancialConditionGrade, k] = ConditionGradeAt(feeder, VirtualAge + k, CurrentCondition, k);
                    post[StampCategoryEnum.NonFinancialConditionGrade, k] = ConditionGradeAt(feeder, k, 1, k);
                }
            }
            post[StampCategoryEnum.NonFinancialDowntimeDuration, 0] = (decimal)PlannedDowntimeDuration;
        }

        /// <summary>
        /// The condition grade at an age: the feeder study's, else the grade from the start grade
        /// worsened by the deterioration rate per period, kept within 1 to 5.
        /// </summary>
        private decimal ConditionGradeAt(IScheduleFeeder feeder, int age, int startGrade, int periodsFromStart)
        {
            if (feeder != null && feeder.HasConditionGrade)
            {
                return feeder.GetConditionGrade(age, CustomTimeUnitsPerYear);
            }
            return (decimal)Math.Max(1.0, Math.Min(5.0, startGrade + ConditionDeteriorationRate * periodsFromStart));
        }
    }
}
