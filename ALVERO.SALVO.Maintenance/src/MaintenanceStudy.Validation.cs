/*
 * Holds the calculation, validation, licensing and cloning members of MaintenanceStudy.
 * CalculateStAMPModeIntegrals builds one detached result per interval by integrating cost and
 * survival curves from the unplanned-replace and patch-continue collections, optionally under a
 * DecisionNonFinancial. A set of small survival-weighted curve functions feeds those integrals.
 * UpdateProbabilityLimits runs CalculateMaxFailProbExceeded for the Min, Expected and Max values
 * and carries state between those calls through ref parameters. The validation methods clear the
 * error keys they own and then re-add localised errors, with Validate calling the narrower
 * validators in a fixed order. Both Clone overloads binary-clone the study and then re-initialise
 * the copy and rewire it to the decision's non-financials.
 */
namespace ALVERO.SALVO.Maintenance
{
    using DevExpress.Xpo;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Licensing;
    using ALVERO.SALVO.Maths;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade
    {
        #region Tincease Methods

        /// <summary>
        /// Fills a fresh detached entry for one interval, integrating each selected factor between
        /// lowerLimit and interval. Every block is gated by its own flag, so a factor that is
        /// switched off keeps the entry's default value. MeanAchievedLife starts at the interval
        /// itself and is replaced only when unplanned replaces exist. When nf is non-null, it is
        /// set on each collection before that collection's getters run and reset to null
        /// afterwards, so later calculations that pass no nf do not pick it up.
        /// </summary>
        private MaintenanceResultsEntryDetached CalculateStAMPModeIntegrals(double lowerLimit, double interval, DecisionNonFinancial nf = null)
        {
            MaintenanceResultsEntryDetached result = new MaintenanceResultsEntryDetached();
            result.Interval = interval;
            result.MeanAchievedLife.Reset(interval);

            if (HasReliabilityCashflows)
            {
                if (HasUnplannedReplaces)
                {
                    // The non-financial must be set before the integral getters run, because they
                    // read it for this calculation.
                    UnplannedReplaces.SetCurrentNonFinancialForCalc(nf);
                    result.SurvivalProbability.Reset(UnplannedReplaces.GetSurvivalProbabilitySensitive(interval));
                    result.MeanAchievedLife.Reset(UnplannedReplaces.GetSurvivalProbabilityIntegralSensitive(lowerLimit, interval));
                    result.UnplannedCosts.DirectCost.Reset(UnplannedReplaces.GetDirectCostIntegralSensitive(lowerLimit, interval));
                    result.UnplannedCosts.PerOccasionPenaltyCost.Reset(UnplannedReplaces.GetPerOccasionPenaltyCostIntegralSensitive(lowerLimit, interval));
                    result.UnplannedCosts.DowntimePenaltyCost.Reset(UnplannedReplaces.GetDowntimePenaltyCostIntegralSensitive(lowerLimit, interval));
                    UnplannedReplaces.SetCurrentNonFinancialForCalc(null);
                }

                if (HasPatchContinues)
                {
                    PatchContinues.SetCurrentNonFinancialForCalc(nf);
                    // These delegates are reassigned on every call so the patch-continue integrals
                    // use this study's survival functions. Those functions fall back to a survival
                    // of 1 when there are no unplanned replaces.
                    PatchContinues.GetSurvivalProbability = GetSurvivalProbability;
                    PatchContinues.GetSurvivalProbabilitySensitive = GetSurvivalProbabilitySensitive;
                    result.FailureDensity.Reset(PatchContinues.GetFailureDensityIntegralSensitive(lowerLimit, interval));
                    result.PatchContinueCosts.DirectCost.Reset(PatchContinues.GetDirectCostIntegralSensitiveStAMP(lowerLimit, interval));
                    result.PatchContinueCosts.PerOccasionPenaltyCost.Reset(PatchContinues.GetPerOccasionPenaltyCostIntegralSensitiveStAMP(lowerLimit, interval));
                    result.PatchContinueCosts.DowntimePenaltyCost.Reset(PatchContinues.GetDowntimePenaltyCostIntegralSensitiveStAMP(lowerLimit, interval));
                    PatchContinues.SetCurrentNonFinancialForCalc(null);
                }
            }

            if (HasOperatingCosts)
            {
                // The expected curve uses GetOperatingCost, which includes the survival factor.
                // The sensitive StAMP curve uses GetOperatingCostSensitiveStAMP, which leaves that
                // factor out.
                result.OperatingCosts.Reset(new CombinedCurve(GetOperatingCost, GetOperatingCostSensitiveStAMP).IntegralOfSensitive(lowerLimit, interval));
            }

            // Falling-performance costs are integrated only in the plain financial run. With a
            // non-financial supplied, this cost keeps its default value in the result.
            if (HasFallingPerformanceCashflows && nf == null)
            {
                result.FallingPerformanceCosts.Reset(new CombinedCurve(GetFallingPerformanceCost, GetFallingPerformanceCostSensitiveStAMP).IntegralOfSensitive(lowerLimit, interval));
            }

            return result;
        }

        /// <summary>
        /// With no unplanned-replace modelling there is nothing that removes the item, so survival
        /// is taken as certain (1). Any cost multiplied by this value is then left unchanged.
        /// </summary>
        private double GetSurvivalProbability(double interval)
        {
            if (HasReliabilityCashflows && HasUnplannedReplaces)
            {
                return UnplannedReplaces.GetSurvivalProbability(interval);
            }
            return 1;
        }

        /// <summary>
        /// This is the range-valued counterpart of GetSurvivalProbability and uses the same
        /// fallback: a constant SampleRangeCalc of 1.0.
        /// </summary>
        private SampleRangeCalc GetSurvivalProbabilitySensitive(double interval)
        {
            if (HasReliabilityCashflows && HasUnplannedReplaces)
            {
                return UnplannedReplaces.GetSurvivalProbabilitySensitive(interval);
            }

            return new SampleRangeCalc(1.0);
        }

        private double GetOperatingCost(double interval)
        {
            // The expected smooth-cashflow total is weighted by the chance of still being in
            // service. For example, a total of 100 per period with survival 0.8 gives 80.
            return GetSmoothCashflowTotal(interval).Expected * GetSurvivalProbability(interval);
        }

        private double GetFallingPerformanceCost(double interval)
        {
            // The expected value per period is multiplied by the curve's y value at the interval
            // and by survival. For example, 50 × 0.4 × 0.5 gives 10.
            return FallingPerformance.ValuePerPeriod.Expected * FallingPerformance.Curve.YValue(interval) * GetSurvivalProbability(interval);
        }

        private SampleRangeCalc GetOperatingCostSensitive(double interval)
        {
            // Combines the range of the cashflow total with the range of survival, so the product
            // carries the spread of both values.
            return GetSmoothCashflowTotal(interval) * GetSurvivalProbabilitySensitive(interval);
        }

        /// <summary>
        /// Unlike GetOperatingCostSensitive, this applies no survival factor. It returns the raw
        /// smooth-cashflow range.
        /// </summary>
        private SampleRangeCalc GetOperatingCostSensitiveStAMP(double interval)
        {
            return GetSmoothCashflowTotal(interval);
        }

        private SampleRangeCalc GetFallingPerformanceCostSensitive(double interval)
        {
            // Multiplies value per period, the curve value and survival, all as ranges. The StAMP
            // variant below drops the survival term.
            return FallingPerformance.ValuePerPeriod.ForCalc() * FallingPerformance.Curve.YValueSensitive(interval) * GetSurvivalProbabilitySensitive(interval);
        }

        private SampleRangeCalc GetFallingPerformanceCostSensitiveStAMP(double interval)
        {
            return FallingPerformance.ValuePerPeriod.ForCalc() * FallingPerformance.Curve.YValueSensitive(interval);
        }

        /// <summary>
        /// Each limit is run three times, for the Min, Expected and Max mean time between failures
        /// of the entry. Each run first loads the stored A2B, B2A and state values, lets
        /// CalculateMaxFailProbExceeded update them by ref, then writes them back. The same
        /// prevMTBF variable is passed to all three runs, so whatever a run leaves in it feeds the
        /// next run and finally returns to the caller for the following entry.
        /// </summary>
        private void UpdateProbabilityLimits(MaintenanceResultsEntry r, ref double prevMTBFUnplanned, ref double prevMTBFPatchContinue)
        {
            if (HasProbabilityLimitUnplanned)
            {
                var a2bMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Min;
                var b2aMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Min;
                var stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMin;
                // MaxUnplannedReplaceProbability.Value is read with no null check here, so this
                // branch relies on the limit having been supplied whenever
                // HasProbabilityLimitUnplanned is set.
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenRestoreFailures.Min, MaxUnplannedReplaceProbability.Value,
                    ref prevMTBFUnplanned, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Min = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Min = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMin = stateValueMinimumRate;

                // The Expected run starts from the stored Expected values, but prevMTBFUnplanned
                // still holds whatever the Min run left in it.
                a2bMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Expected;
                b2aMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Expected;
                stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedExpected;
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenRestoreFailures.Expected, MaxUnplannedReplaceProbability.Value,
                    ref prevMTBFUnplanned, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Expected = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Expected = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedExpected = stateValueMinimumRate;

                a2bMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Max;
                b2aMinimum = MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Max;
                stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMax;
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenRestoreFailures.Max, MaxUnplannedReplaceProbability.Value,
                    ref prevMTBFUnplanned, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitUnplannedA2B.Max = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitUnplannedB2A.Max = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStateUnplannedMax = stateValueMinimumRate;
            }

            // Follows the same Min, Expected, Max pattern as the unplanned limit. It uses the
            // continue-failure MTBF, the patch-continue rate limit and its own prevMTBF variable.
            if (HasProbabilityLimitPatchContinue)
            {
                var a2bMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Min;
                var b2aMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Min;
                var stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMin;
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenContinueFailures.Min, maxPatchContinueFailureRate.Value,
                    ref prevMTBFPatchContinue, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Min = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Min = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMin = stateValueMinimumRate;

                a2bMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Expected;
                b2aMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Expected;
                stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueExpected;
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenContinueFailures.Expected, maxPatchContinueFailureRate.Value,
                    ref prevMTBFPatchContinue, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Expected = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Expected = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueExpected = stateValueMinimumRate;

                a2bMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Max;
                b2aMinimum = MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Max;
                stateValueMinimumRate = MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMax;
                CalculateMaxFailProbExceeded(CalculationStartInterval, CalculationIntervalStep, r.MeanTimeBetweenContinueFailures.Max, maxPatchContinueFailureRate.Value,
                    ref prevMTBFPatchContinue, ref stateValueMinimumRate, ref b2aMinimum, ref a2bMinimum);
                MaintenanceResults.Results.FailureProbLimitPatchContinueA2B.Max = a2bMinimum;
                MaintenanceResults.Results.FailureProbLimitPatchContinueB2A.Max = b2aMinimum;
                MaintenanceResults.Results.FailureProbabilityLimitStatePatchContinueMax = stateValueMinimumRate;
            }
        }

        /// <summary>
        /// Perform the calculations at the Interval parameter
        /// </summary>
        /// <param name="interval">Interval to calculate at</param>
        internal MaintenanceResultsEntry CalculateAtInterval(double interval)
        {
            // Any integrals held for this exact interval are discarded before recalculating. Keys
            // are doubles, so only an exactly equal interval value is removed.
            if (ageModeIntegrals != null)
            {
                if (ageModeIntegrals.ContainsKey(interval))
                {
                    ageModeIntegrals.Remove(interval);
                }
            }

            // The hazard factor and the minimum induced failures are set for this interval before
            // CalculateAgeMode runs, so that it calculates with settings for the right interval.
            if (HasReliabilityCashflows)
            {
                UnplannedReplaces.SetHazardFactor2(interval);
                PatchContinues.SetMinInducedFailures(interval);
            }

            return CalculateAgeMode(interval);
        }

        #endregion

        #region Graph Drawing Methods

        public Matrix GetFailureDensityCurveYValues(MaintenanceUnplannedReplace restoreFailures, Matrix xValues)
        {
            // Delegates to the given restore-failure item and passes the whole UnplannedReplaces
            // collection along with it.
            return restoreFailures.GetFailureDensityCurveYValues(UnplannedReplaces, xValues);
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Clears every key this method reports on before re-checking, including the
        /// nameof(MaintenanceStudy) key. That clear happens before ValidateFactorSelection, at the
        /// end, adds to the same key.
        /// </summary>
        public void ValidateLocalProperties()
        {
            ClearErrors(nameof(CurrentInterval));
            ClearErrors(nameof(PredictedInterval));
            ClearErrors("PlannedTaskID");
            ClearErrors(nameof(TaskName));
            ClearErrors(nameof(RefCondition));
            ClearErrors(nameof(MaintenanceStudy));
            ClearErrors(nameof(CustomTimeUnitName));
            ClearErrors(nameof(CustomTimeUnitsPerYear));

            // A null current interval is accepted. Only a supplied value of zero or less is an
            // error, and the predicted interval follows the same rule.
            if (CurrentInterval != null)
            {
                if (CurrentInterval <= 0) { AddErrorLocalised(nameof(CurrentInterval), "Maintenance.Validation.Study.CurrentIntervalGZero"); }
            }

            if (PredictedInterval != null)
            {
                if (PredictedInterval <= 0) { AddErrorLocalised(nameof(PredictedInterval), "Maintenance.Validation.Study.PredictedIntervalGZero"); }
            }

            if (string.IsNullOrWhiteSpace(TaskName))
            {
                AddErrorLocalised(nameof(TaskName), "Maintenance.Validation.Study.TaskNameRequired");
            }

            if (string.IsNullOrWhiteSpace(RefCondition))
            {
                AddErrorLocalised(nameof(RefCondition), "Maintenance.Validation.Study.RefConditionRequired");
            }

            if (string.IsNullOrWhiteSpace(CustomTimeUnitName))
            {
                AddErrorLocalised(nameof(CustomTimeUnitName), "Maintenance.Validation.Study.CustomTimeUnitNameRequired");
            }

            // The time-unit conversion must be strictly positive; zero is rejected as well as
            // negatives.
            if (CustomTimeUnitsPerYear <= 0)
            {
                AddErrorLocalised(nameof(CustomTimeUnitsPerYear), "Maintenance.Validation.Study.CustomTimeUnitsPerYearGZero");
            }

            // ValidateCosts clears and refills its own cost keys, so it can run here or on its
            // own.
            ValidateCosts();
            ValidateFactorSelection();
        }

        private void ValidateFactorSelection()
        {
            // Reliability counts as selected only when at least one of patch continues or
            // unplanned replaces is also present. When nothing is selected, some cost must still
            // be Increasing. For example, with all flags off, direct and penalty costs not
            // Increasing, and downtime on its default rate, the error is raised. The downtime
            // rate's own type is checked only when the default rate is not in use.
            if (!HasOperatingCosts && (!HasReliabilityCashflows || (!HasPatchContinues && !HasUnplannedReplaces)) && !HasFallingPerformanceCashflows && !HasProlongation)
            {
                if (DirectCosts.CostType != CostsTypeEnum.Increasing && PenaltyCosts.CostType != CostsTypeEnum.Increasing
                    && (DowntimePenaltyCosts.UseDefaultRate || DowntimePenaltyCosts.Rate.CostType != CostsTypeEnum.Increasing))
                {
                    AddErrorLocalised(nameof(MaintenanceStudy), "Maintenance.Validation.Study.NoFactorsIncreasingCosts");
                }
            }
        }

        /// <summary>
        /// The base checks run first, then the local properties. Child collections are validated
        /// only under reliability cashflows. Opportunity, shine and constraints, calculation
        /// parameters and prolongation come last.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            ValidateLocalProperties();

            if (HasReliabilityCashflows)
            {
                // Validates the unplanned replaces together as a sequence before each collection
                // is validated item by item.
                MaintenanceUnplannedReplace.SequenceValidate(UnplannedReplaces.Cast<MaintenanceUnplannedReplace>());

                foreach (FailureMode fm in FailureModes)
                {
                    fm.Validate();
                    // Copies each failure mode's own errors onto this study under the FailureModes
                    // key, prefixed with the translated singular label and the mode's description.
                    AddErrorRange(fm.ValidationErrors, nameof(FailureModes), string.Format("{0} - {1}", TranslationManager.GetTranslation("Maintenance.Generic.FailureModeSingular"), fm.Description));
                }

                //Validate the collections
                PatchContinues.Validate();
                // Children are labelled by position, starting at 1, so a message points to the
                // right item in the list. The counter is reset before the second collection.
                int order = 1;

                foreach (MaintenancePatchContinue pc in PatchContinues)
                {
                    AddErrorRange(pc.ValidationErrors, nameof(PatchContinues), string.Format("{0} {1}", order.Ordinal(), TranslationManager.GetTranslation("Maintenance.Generic.PatchContinueSingular")));
                    ++order;
                }

                UnplannedReplaces.Validate();
                order = 1;

                foreach (MaintenanceUnplannedReplace ur in UnplannedReplaces)
                {
                    AddErrorRange(ur.ValidationErrors, nameof(UnplannedReplaces), string.Format("{0} {1}", order.Ordinal(), TranslationManager.GetTranslation("Maintenance.Generic.UnplannedReplaceSingular")));
                    ++order;
                }
            }
            else
            {
                // With reliability cashflows off, the child items are not validated. Their errors
                // and warnings are cleared so that messages raised while the option was on do not
                // remain.
                foreach (MaintenancePatchContinue pc in PatchContinues)
                {
                    pc.ClearErrorsAndWarnings();
                }
                foreach (MaintenanceUnplannedReplace ur in UnplannedReplaces)
                {
                    ur.ClearErrorsAndWarnings();
                }
            }

            if (HasOperatingCosts)
            {
                // A null list and an empty list both raise the same NotEmpty error.
                if (SmoothCashflowSchedules == null) { AddErrorLocalised(nameof(SmoothCashflowSchedules), "Lifespan.Validation.SmoothCashflows.NotEmpty"); }
                else
                {
                    if (SmoothCashflowSchedules.Count < 1) { AddErrorLocalised(nameof(SmoothCashflowSchedules), "Lifespan.Validation.SmoothCashflows.NotEmpty"); }
                }

                foreach (MaintenanceOperatingCosts cfs in SmoothCashflowSchedules)
                {
                    cfs.Validate(TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular"), "Lifespan.Validation.Fragments.Time", "General.Validation.Fragments.Cashflow");
                    // Each schedule's errors are added under the shared SmoothCashflowSchedules
                    // key and tagged with that schedule's cashflow name.
                    AddErrorRange(cfs.ValidationErrors, nameof(SmoothCashflowSchedules), TranslationManager.GetTranslation("Lifespan.Generic.SmoothCashflowScheduleSingular") + " - " + cfs.CashflowName);
                }
            }

            if (HasFallingPerformanceCashflows)
            {
                // The validator is assigned before validating, so FallingPerformance is checked by
                // this study's current FallingPerformanceValidator.
                FallingPerformance.FallingPerformanceValidator = FallingPerformanceValidator;
                Validate(FallingPerformance, "FallingPerformance", TranslationManager.GetTranslation("Maintenance.Generic.FallingPerformance"), false);
            }

            ValidateOpportunity();
            ValidateShineAndConstraints();
            ValidateCalculationParameters();

            if (HasProlongation)
            {
                Validate(Prolongation, nameof(Prolongation), TranslationManager.GetTranslation("Maintenance.Generic.Prolongation"));
            }
        }

        /// <summary>
        /// Each cost key is cleared right before it is validated. DetailedCosts is cleared once
        /// before the loop, so messages from every detailed cost collect under that one key.
        /// </summary>
        public void ValidateCosts()
        {
            ClearErrors(nameof(DirectCosts));
            Validate(DirectCosts, nameof(DirectCosts), TranslationManager.GetTranslation("Maintenance.Study.DirectCosts.FieldName"));

            ClearErrors(nameof(PenaltyCosts));
            Validate(PenaltyCosts, nameof(PenaltyCosts), TranslationManager.GetTranslation("Maintenance.Study.PerOccasionPenaltyCosts.FieldName"));

            ClearErrors(nameof(DowntimePenaltyCosts));
            Validate(DowntimePenaltyCosts, nameof(DowntimePenaltyCosts), TranslationManager.GetTranslation("Maintenance.Study.DowntimePenaltyCost.FieldName"));

            ClearErrors(nameof(DetailedCosts));
            foreach (CommonDetailedCost detailedCost in DetailedCosts)
            {
                // The non-financial name is appended in brackets so that identical messages from
                // different detailed costs stay distinguishable.
                Validate(detailedCost.DirectCosts1, nameof(DetailedCosts), TranslationManager.GetTranslation("Maintenance.Study.DirectCosts.FieldName") + " (" + detailedCost.NonFinancialName + ")");
                Validate(detailedCost.PenaltyCosts, nameof(DetailedCosts), TranslationManager.GetTranslation("Maintenance.Study.PerOccasionPenaltyCosts.FieldName") + " (" + detailedCost.NonFinancialName + ")");
                Validate(detailedCost.DowntimePenaltyCosts, nameof(DetailedCosts), TranslationManager.GetTranslation("Maintenance.Study.DowntimePenaltyCost.FieldName") + " (" + detailedCost.NonFinancialName + ")");
            }
        }

        public void ValidateOpportunity()
        {
            ClearErrors(nameof(OpportunityInterval));

            if (OpportunityInterval != null)
            {
                // Zero is accepted here, unlike the current and predicted intervals. Only a
                // negative opportunity interval is an error.
                if (OpportunityInterval < 0) { AddErrorLocalised(nameof(OpportunityInterval), "Maintenance.Validation.Study.OpportunityIntervalGZero"); }
            }
        }

        public void ValidateConditionGrade()
        {
            // When there is no decision, condition grades are treated as not in use.
            ConditionGradeUtils.ValidateConditionGrades(MaintenanceDecision?.ConditionGradeInUse ?? false, this, true);

            OnPropertyChanged("Test", true, false, false, true, false);
        }

        public void ValidateShineAndConstraints()
        {
            // These keys are cleared unconditionally, so switching constraints or shine off
            // removes their old errors even though no checks then run.
            ClearErrors(nameof(MaxInterval));
            ClearErrors(nameof(MaxUnplannedReplaceProbability));
            ClearErrors(nameof(MaxPatchContinueFailureRate));
            ClearErrors(nameof(PreferredIntervalForShine));

            if (HasConstraints)
            {
                if (MaxInterval != null)
                {
                    // The maximum interval must be strictly positive, while the failure-rate limit
                    // below only has to be non-negative.
                    if (MaxInterval.Value <= 0)
                    {
                        AddErrorLocalised(nameof(MaxInterval), "Maintenance.Validation.Study.MaxIntervalGZero");
                    }
                }
            }

            if (HasConstraints)
            {
                if (MaxPatchContinueFailureRate != null)
                {
                    if (MaxPatchContinueFailureRate.Value < 0)
                    {
                        AddErrorLocalised(nameof(MaxPatchContinueFailureRate), "Maintenance.Validation.Study.MaxPatchContinueFailureRateGZero");
                    }
                }
            }

            if (HasConstraints)
            {
                if (MaxUnplannedReplaceProbability != null)
                {
                    // The probability must lie in the closed range 0 to 1. For example, 0 and 1
                    // pass, while 1.2 or -0.1 fail.
                    if (MaxUnplannedReplaceProbability.Value < 0 || MaxUnplannedReplaceProbability.Value > 1)
                    {
                        AddErrorLocalised(nameof(MaxUnplannedReplaceProbability), "Maintenance.Validation.Study.MaxUnplannedReplaceProbabilityRange");
                    }
                }
            }

            // With shine on, a preferred interval is required and must be positive. A non-positive
            // value and a missing value both report the same message, and the returns end the
            // method after either one.
            if (HasShine)
            {
                if (PreferredIntervalForShine != null)
                {
                    if (PreferredIntervalForShine.Value <= 0)
                    {
                        AddErrorLocalised(nameof(PreferredIntervalForShine), "Maintenance.Validation.Study.PreferredIntervalForShineGZero");
                        return;
                    }
                }
            }

            if (HasShine)
            {
                if (PreferredIntervalForShine == null)
                {
                    AddErrorLocalised(nameof(PreferredIntervalForShine), "Maintenance.Validation.Study.PreferredIntervalForShineGZero");
                    return;
                }
            }
        }

        public void ValidateCalculationParameters()
        {
            ClearErrors(nameof(CalculationIntervalStep));
            ClearErrors(nameof(CalculationStartInterval));

            // Both values must be strictly positive. UpdateProbabilityLimits passes them to
            // CalculateMaxFailProbExceeded.
            if (CalculationIntervalStep <= 0)
            {
                AddErrorLocalised(nameof(CalculationIntervalStep), "Maintenance.Validation.Study.CalculationIntervalStepGZero");
            }

            if (CalculationStartInterval <= 0)
            {
                AddErrorLocalised(nameof(CalculationStartInterval), "Maintenance.Validation.Study.CalculationStartIntervalGZero");
            }
        }

        /// <summary>
        /// Checks run only once the study is calculated. A missing minimum reports
        /// TimingsNotCompleted and sets tasksNotCompleted, which then suppresses the same message
        /// for a missing maximum. As a result, a missing pair yields a single message.
        /// </summary>
        public void ValidateSelectedIntervals()
        {
            ClearErrors(nameof(SelectedMinInterval));
            ClearErrors(nameof(SelectedInterval));
            ClearErrors(nameof(SelectedMaxInterval));

            bool tasksNotCompleted = false;
            if (IsCalculated)
            {
                if (SelectedMinInterval == null)
                {
                    AddErrorLocalised(nameof(SelectedMinInterval), "Maintenance.Validation.Study.TimingsNotCompleted", true);
                    tasksNotCompleted = true;
                }
                else
                {
                    if (SelectedMinInterval <= 0)
                    {
                        AddErrorLocalised(nameof(SelectedMinInterval), "Maintenance.Validation.Study.MinimumIntervalGZero");
                    }

                    // The selected interval must not fall below the minimum. The upper bound is
                    // checked in the maximum branch, so the two bounds are checked independently.
                    if (SelectedInterval < SelectedMinInterval)
                    {
                        AddErrorLocalised(nameof(SelectedInterval), "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");

                    }
                }

                if (SelectedMaxInterval == null)
                {
                    if (!tasksNotCompleted)
                    {
                        AddErrorLocalised(nameof(SelectedMaxInterval), "Maintenance.Validation.Study.TimingsNotCompleted", true);
                    }
                }
                else
                {
                    if (SelectedMaxInterval <= 0)
                    {
                        AddErrorLocalised(nameof(SelectedMaxInterval), "Maintenance.Validation.Study.MaximumIntervalGZero");
                    }

                    // The maximum is compared with the minimum only when both are set. For
                    // example, a minimum of 10 and a maximum of 5 raises
                    // MaximumIntervalGMinimumInterval.
                    if (SelectedMinInterval != null)
                    {
                        if (SelectedMaxInterval < SelectedMinInterval)
                        {
                            AddErrorLocalised(nameof(SelectedMaxInterval), "Maintenance.Validation.Study.MaximumIntervalGMinimumInterval");
                        }
                    }

                    if (SelectedInterval > SelectedMaxInterval)
                    {
                        AddErrorLocalised(nameof(SelectedInterval), "Maintenance.Validation.Study.SelectedIntervalOutOfBounds");
                    }
                }
            }
        }

        #endregion

        #region Serialization Methods

        /// <summary>
        /// Delegates to the generic serializer with MaintenanceStudy as the type argument.
        /// </summary>
        public override string ToXMLString() => ToXMLString<MaintenanceStudy>();

        #endregion

        #region Licensing Methods

        public override void CheckLicense()
        {
            // Passes both the type and this instance to LicenseManager.Validate.
            LicenseManager.Validate(typeof(MaintenanceStudy), this);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Turns off the two factors treated as financial-only. Falling performance is also the
        /// cost that CalculateStAMPModeIntegrals skips whenever a non-financial is supplied.
        /// </summary>
        public void RemoveFinancialOnlyCosts()
        {
            HasFallingPerformanceCashflows = false;
            HasProlongation = false;
        }

        #endregion

        #region Copy Methods

        public override object Clone()
        {
            // Clones into the current Session with no non-financial and false as the final flag.
            // The copy is then re-initialised, its failure-modes manager is reset, and it is
            // rewired to the decision's available non-financials. Finally it is marked as not
            // loaded, through both the IsLoaded property and SetLoaded.
            MaintenanceStudy result = SerialisationUtils.BinaryClone<MaintenanceStudy>(Session, this, null, false);
            result.CommonInitialise();
            result.ResetFailureModesManager();
            if (MaintenanceDecision != null)
            {
                result.RewireDecisionNonFinancials(MaintenanceDecision.AvailableNonFinancials);
            }
            result.IsLoaded = false;
            result.SetLoaded(false);
            return result;
        }

        public object Clone(Session session, DecisionNonFinancial nf = null)
        {
            // Differs from Clone() only in the BinaryClone call: it targets the given session,
            // passes nf through and uses true as the final flag. The post-clone steps match those
            // of Clone().
            MaintenanceStudy result = SerialisationUtils.BinaryClone<MaintenanceStudy>(session, this, nf, true);
            result.CommonInitialise();
            result.ResetFailureModesManager();
            if (MaintenanceDecision != null)
            {
                result.RewireDecisionNonFinancials(MaintenanceDecision.AvailableNonFinancials);
            }
            result.IsLoaded = false;
            result.SetLoaded(false);
            return result;
        }

        #endregion
    }
}
