/*
 * Provides the MaintenanceStudy members for comparing studies, clearing the predicted interval,
 * reading the total impact and the auto-statement text from calculated results, pushing default
 * downtime rates onto child items, inverting inputs for sensitivity runs, and binary
 * serialization. GetTotalImpact and GetRawObservations read MaintenanceResults only after
 * IsCalculated is true, and both choose among named result entries such as Optimum, Constrained,
 * Recommended, Selected and Predicted. GetObjectData writes the fields in one fixed order, and the
 * SerializationInfo constructor reads them back in exactly that order. A field added to one side
 * must therefore be added at the same position on the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.Maintenance
{
    public sealed partial class MaintenanceStudy : Study, ISerializable, IXmlSerializable, IConditionGrade, IValidateAndNotify, INotifyPropertyChanged, IDataErrorInfo
    {
        #region As defined by ISerializable

        #region Equals - for comparing studies

        /// <summary>
        ///   Determines whether the specified MaintenanceStudy is equal to the current MaintenanceStudy.
        /// </summary>
        public bool Equals(MaintenanceStudy other)
        {
            // Each nested check has to pass to reach the final comparison of UnplannedReplaces.
            // Any mismatch at any level falls through to the shared return false at the end.
            if (CalculationStartInterval.Equals(other.CalculationStartInterval))
            {
                if (CalculationIntervalStep.Equals(other.CalculationIntervalStep))
                {
                    if (CurrentInterval.Equals(other.CurrentInterval))
                    {
                        //We don't check the name or the calculation parameters, as those need not be explicitly the same for it to be the same study
                        if (PredictedInterval.Equals(other.PredictedInterval) && DirectCosts.Equals(other.DirectCosts) && FallingPerformance.Equals(other.FallingPerformance))
                        {
                            // The Has flags are compared separately from the data they switch on.
                            // Two studies with equal data but different enabled sections are
                            // therefore not equal.
                            if (HasFallingPerformanceCashflows.Equals(other.HasFallingPerformanceCashflows))
                            {
                                if (HasReliabilityCashflows.Equals(other.HasReliabilityCashflows))
                                {
                                    if (HasShine.Equals(other.HasShine))
                                    {
                                        if (HasOperatingCosts.Equals(other.HasOperatingCosts))
                                        {
                                            if (HasProlongation.Equals(other.HasProlongation))
                                            {
                                                if (HasConstraints.Equals(other.HasConstraints))
                                                {
                                                    if (MaxInterval.Equals(other.MaxInterval) && OperatingCosts.Equals(other.OperatingCosts))
                                                    {
                                                        if (OpportunityInterval.Equals(other.OpportunityInterval) && PatchContinues.Equals(other.PatchContinues) && PenaltyCosts.Equals(other.PenaltyCosts) && Prolongation.Equals(other.Prolongation))
                                                        {
                                                            return UnplannedReplaces.Equals(other.UnplannedReplaces);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached whenever any compared property differs.
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Clears PredictedInterval in two cases: when this study's scenario is not the decision
        /// version's predicted scenario, or when it is that scenario but the predicted value is
        /// flagged RTF. With null-conditional access, a null Scenario makes both names null and so
        /// equal, which moves to the RTF test. That test then yields null == true, which is false,
        /// so nothing is cleared.
        /// </summary>
        public override void ResetPredictedValue(bool forceInvalidateCalc)
        {
            if (Scenario?.DecisionVersion?.PredictedScenario?.Name != Scenario?.Name)
            {
                PredictedInterval = null;
            }
            else if (Scenario?.DecisionVersion?.PredictedValueIsRTF == true)
            {
                PredictedInterval = null;
            }
            // The calculation is invalidated only on request; otherwise any existing results stay
            // marked as calculated.
            if (forceInvalidateCalc)
            {
                IsCalculated = false;
            }
        }

        /// <summary>
        /// Returns null when the study is not calculated. With usePredicted, only the Predicted
        /// entry is used and null is returned if it is absent. Otherwise it falls back from
        /// Selected to Constrained to Optimum.
        /// </summary>
        public override double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
        {
            double? result = null;
            if (IsCalculated)
            {
                if (usePredicted)
                {
                    if (MaintenanceResults.HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted))
                    {
                        result = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted].Total.Expected;
                    }
                }
                else
                {
                    // Selected is checked for presence only, while Constrained must also be
                    // non-null before it is used.
                    if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected))
                    {
                        result = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected].Total.Expected;
                    }
                    else if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null)
                    {
                        result = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Total.Expected;
                    }
                    else
                    {
                        // Optimum is read without a presence check, so a calculated study is
                        // expected to always carry an Optimum entry.
                        result = MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Total.Expected;
                    }
                }

            }

            // Normalising scales the impact per custom time unit up to a yearly figure. For
            // example, a total of 50 with 12 custom time units per year returns 600. A null result
            // stays null.
            if (normalise && result.HasValue)
            {
                return result * CustomTimeUnitsPerYear;
            }

            return result;
        }

        /// <summary>
        /// The planned rates go only on the study-level DowntimePenaltyCosts. Every unplanned
        /// replace and every patch-and-continue gets the unplanned rates instead.
        /// </summary>
        public void SetDefaultDowntimeRates(DowntimeRates defaultRatesPlanned, DowntimeRates defaultRatesUnplanned)
        {
            DowntimePenaltyCosts.DefaultRates = defaultRatesPlanned;
            foreach (var replace in UnplannedReplaces)
            {
                replace.DowntimePenaltyCost.DefaultRates = defaultRatesUnplanned;
            }
            foreach (var patch in PatchContinues)
            {
                patch.DowntimePenaltyCost.DefaultRates = defaultRatesUnplanned;
            }
        }

        #region IAutoStatement

        /// <summary>
        /// Builds translated sentences describing the calculated results. An uncalculated study
        /// yields an empty list. The bracketed tokens [T], [C] and [TS] are written into the text
        /// literally.
        /// </summary>
        public List<string> GetRawObservations()
        {
            List<string> observations = new List<string>();

            if (IsCalculated)
            {
                // Optimum is indexed directly here as well, so it must be present once
                // IsCalculated is true.
                if (MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].IsRTF())
                {
                    observations.Add(TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.OptimumIntervalRTF"));
                }
                else
                {
                    // The interval is rounded to 5 places and appended after the translated
                    // lead-in, which is formatted with TaskName.
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.OptimumInterval", TaskName)} {MathTools.Round(MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval, 5)} [T].");
                }

                // The recommended-interval sentence and the cost of uncertainty appear only when
                // both Recommended and Constrained exist and their intervals differ.
                if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null
                    && MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null
                    && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval !=
                    MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval)
                {
                    if (MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].IsRTF())
                    {
                        observations.Add(TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.RecommendedIntervalRTF"));
                    }
                    else
                    {
                        observations.Add(
                            $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.RecommendedInterval", TaskName)} {MathTools.Round(MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval, 5)} [T].");
                    }
                    // Cost of uncertainty is rounded to 3 places. It is added whether or not
                    // Recommended is RTF.
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.CostOfUncertainty")} [C]{MathTools.Round(MaintenanceResults.CostOfUncertainty, 3)} /[TS].");
                }
                // The cost of compliance is reported only when a constraint moved the interval
                // away from the optimum.
                if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null &&
                    MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval != MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval)
                {
                    observations.Add(
                        $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.CostOfCompliance")} [C]{MathTools.Round(MaintenanceResults.PremiumPaidForCompliance, 3)} /[TS].");
                }
                // The shine premium needs three things: shine enabled, a preferred interval set,
                // and that interval strictly positive. A zero or negative preferred interval adds
                // nothing.
                if (HasShine)
                {
                    if (PreferredIntervalForShine.HasValue)
                    {
                        if (PreferredIntervalForShine.Value > 0)
                        {
                            observations.Add(
                                $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.PremiumPaidForShine", PreferredIntervalShineFactor)} [C]{MathTools.Round(MaintenanceResults.PremiumPaidForShine, 3)} /[TS].");
                        }
                    }
                }
                // The survival sentence needs a Selected result, unplanned replaces and a Selected
                // interval that is not RTF. The survival percent is rounded to 3 places and the
                // interval to 5 places.
                if (MaintenanceResults.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected))
                {
                    if (HasUnplannedReplaces && !MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected].IsRTF())
                        observations.Add(
                            $"{TranslationManager.GetTranslation("Maintenance.Autostatement.Scenario.Survival", MathTools.Round(MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected].SurvivalPercent.Expected, 3))} {MathTools.Round(MaintenanceResults.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected].Interval, 5)} [T]");
                }
            }

            return observations;
        }

        #endregion

        #region Invert

        /// <summary>
        /// Inverts the inputs tied to one sensitivity dimension, working in place on the given
        /// study. Cost mode touches cost and rate inputs and Reliability mode touches failure and
        /// deterioration inputs. Any other mode leaves the study unchanged. Each section is skipped
        /// unless its Has flag is set.
        /// </summary>
        private static void InvertForSensitivity(MaintenanceStudy study, SensitivityTypeEnum sensitivityMode)
        {
            if (sensitivityMode == SensitivityTypeEnum.Cost)
            {
                // For reliability cashflows in cost mode, only cost-type values are inverted:
                // direct, per-occasion penalty and downtime penalty costs. For
                // patch-and-continues, the failure pattern rates are inverted as well.
                if (study.HasReliabilityCashflows)
                {
                    //Unplanned Replaces
                    foreach (var replace in study.UnplannedReplaces)
                    {
                        replace.DirectCosts.Invert();
                        replace.PerOccasionPenaltyCosts.Invert();
                        replace.DowntimePenaltyCost.Invert();
                    }

                    //Patch and Continues
                    foreach (var continuePeriod in study.PatchContinues)
                    {
                        foreach (var rate in continuePeriod.FailurePatternsByExample)
                        {
                            rate.Rate.Invert();
                        }

                        foreach (var period in continuePeriod.FailurePatternsBySpecifiedPeriods)
                        {
                            period.Value.Invert();
                        }

                        continuePeriod.DirectCosts.Invert();
                        continuePeriod.PerOccasionPenaltyCosts.Invert();
                        continuePeriod.DowntimePenaltyCost.Invert();
                    }
                }

                // Every cashflow rate in every smooth cashflow schedule is inverted when operating
                // costs are enabled.
                if (study.HasOperatingCosts) //Operating Costs
                {
                    foreach (var costs in study.SmoothCashflowSchedules)
                    {
                        foreach (var rate in costs.Cashflows)
                        {
                            rate.Rate.Invert();
                        }
                    }
                }

                //Falling Performance
                if (study.HasFallingPerformanceCashflows)
                {
                    // Both the pattern point rates and the value per period are inverted for
                    // falling performance.
                    foreach (var point in study.FallingPerformance.Pattern)
                    {
                        point.Rate.Invert();
                    }

                    study.FallingPerformance.ValuePerPeriod.Invert();
                }

                //Prolongation
                if (study.HasProlongation)
                {
                    // Prolongation treats its time rates differently by direction. For a positive
                    // prolongation the replacement cost is the cost input, while for a negative
                    // one the two time rates are. In Reliability mode below, the time rates are
                    // inverted only for a positive prolongation.
                    if (study.Prolongation.IsPositiveProlongation)
                    {
                        study.Prolongation.ReplacementCost.Invert();
                    }
                    else
                    {
                        study.Prolongation.TimeRate1.Rate.Invert();
                        study.Prolongation.TimeRate2.Rate.Invert();
                    }
                }
            }
            else if (sensitivityMode == SensitivityTypeEnum.Reliability)
            {
                //UnplannedReplaces
                if (study.HasReliabilityCashflows)
                {
                    // The six failure and deterioration inputs of every unplanned replace are
                    // inverted. Costs are left alone in this mode.
                    foreach (var replace in study.UnplannedReplaces)
                    {
                        replace.BurnInPerenctage.Invert();
                        replace.RandomFailRatePerPeriod.Invert();
                        replace.PercentFailBeforeDeteriorationStart.Invert();
                        replace.AgeRelatedDeteriorationPercentFail.Invert();
                        replace.AgeRelatedDeteriorationStartPeriod.Invert();
                        replace.AgeRelatedDeteriorationByPeriod.Invert();
                    }
                }

                //FallingPerformance
                if (study.HasFallingPerformanceCashflows)
                {
                    // Falling performance has reliability inputs only in spare-capacity format. In
                    // any other format nothing is inverted in this mode.
                    if (study.FallingPerformance.IsSpareCapacityFormat)
                    {
                        study.FallingPerformance.BitingPointPercentLost.Invert();
                        study.FallingPerformance.BitingPointPeriod.Invert();
                        study.FallingPerformance.BitingPointPeriodBy.Invert();
                    }
                }

                //Prolongation
                if (study.HasProlongation)
                {
                    if (study.Prolongation.IsPositiveProlongation)
                    {
                        study.Prolongation.TimeRate1.Rate.Invert();
                        study.Prolongation.TimeRate2.Rate.Invert();
                    }
                }
            }
        }

        #endregion

        #region Serializable implementations

        /// <summary>
        /// Writes scalar fields, then cost objects and collections, then later fields. The
        /// SerializationInfo constructor reads them in this same order, so reordering or inserting
        /// a write here without matching it there misaligns every field read after it.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = WriteObjectData();

            writer.Write(TaskDescription);
            writer.Write(TaskName);
            writer.Write(RefCondition);
            writer.Write(CalculationIntervalStep);
            writer.Write(CalculationStartInterval);
            writer.Write(CustomImpactInUse);
            writer.Write(CustomTimeUnitName);
            writer.Write(CustomTimeUnitsPerYear);
            // Nullable doubles use the dedicated writer method, which the reader pairs with
            // ReadNullableDouble.
            writer.WriteNullableDouble(OpportunityInterval);
            writer.Write(OpportunityAffectsPenalty);
            writer.Write(OpportunityAffectsDowntime);
            writer.Write(PlanningHorizon);
            writer.Write(NumberOfIntervals);
            writer.Write(SelectedInterval);
            writer.Write(Name);
            writer.Write(HasReliabilityCashflows);
            writer.Write(HasOperatingCosts);
            writer.Write(HasFallingPerformanceCashflows);
            writer.Write(HasProlongation);
            writer.Write(HasConstraints);
            writer.Write(HasShine);
            writer.WriteNullableDouble(CurrentInterval);
            writer.WriteNullableDouble(PreferredIntervalForShine);
            writer.Write(PreferredIntervalShineFactor);
            writer.WriteNullableDouble(MaxInterval);
            writer.Write(MaxIntervalReason);
            writer.WriteNullableDouble(MaxCustomCost);
            writer.WriteNullableDouble(MaxPatchContinueFailureRate);
            writer.WriteNullableDouble(MaxUnplannedReplaceProbability);
            writer.Write(MaxFailureRateReason);
            writer.Write(SensitivityTypeInt);

            // When the context is a DataPackForSerializer carrying NfOverride, the three cost
            // objects come from GetDetailedCost for that override instead of the stored ones. On
            // reading they land in DirectCosts, PenaltyCosts and DowntimePenaltyCosts, so the
            // overridden costs become the stored costs of the read copy.
            if (ctxt.Context != null &&
                ctxt.Context is DataPackForSerializer &&
                (ctxt.Context as DataPackForSerializer).NfOverride != null)
            {
                var cost = GetDetailedCost((ctxt.Context as DataPackForSerializer).NfOverride);

                writer.WriteObject(cost.DirectCosts1);
                writer.WriteObject(cost.PenaltyCosts);
                writer.WriteObject(cost.DowntimePenaltyCosts);
            }
            else
            {
                writer.WriteObject(DirectCosts);
                writer.WriteObject(PenaltyCosts);
                writer.WriteObject(DowntimePenaltyCosts);
            }
            // DetailedCosts is written unless the context is a DataPackForSerializer with
            // IgnoreNFLists set.
            if (ctxt.Context == null || !(ctxt.Context is DataPackForSerializer) || !((DataPackForSerializer) ctxt.Context).IgnoreNFLists)
            {
                writer.WriteObject(DetailedCosts);
            }
            else
            {
                // A null is written in place of DetailedCosts so that the slot still exists and
                // the reader's ReadXPCollection for DetailedCosts stays aligned.
                writer.WriteObject(null);
            }
            // The serializer pack, or null when the context is not one, is passed into the
            // collection writes for patch-and-continues, unplanned replaces and cashflow
            // schedules.
            writer.WriteObject(PatchContinues, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(UnplannedReplaces, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(OperatingCosts);
            writer.WriteObject(SmoothCashflowSchedules, ctxt.Context as DataPackForSerializer);
            writer.WriteObject(FallingPerformance);
            writer.WriteObject(Prolongation);
            writer.Write(RefConditionLastDate);
            writer.Write(ConditionGrade2Threshold);
            writer.Write(ConditionGrade3Threshold);
            writer.Write(ConditionGrade4Threshold);
            writer.Write(ConditionGrade5Threshold);
            writer.Write(OperatingCostsUpgraded);
            writer.WriteNullableDouble(PredictedInterval);
            writer.WriteNullableDouble(SelectedMinInterval);
            writer.WriteNullableDouble(SelectedMaxInterval);
            writer.Write(BaseInterval);


            // Nothing reaches the SerializationInfo until this final step, after all writes are
            // done.
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The context object is passed to the base as a Session through an as cast. That same
        /// Session is then used for every ReadObject and ReadXPCollection below.
        /// </summary>
        public MaintenanceStudy(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            // Set before CommonInitialise runs. The value read from the stream replaces it further
            // down.
            OperatingCostsUpgraded = true;

            CommonInitialise();

            // The reader's reads must match GetObjectData's writes one for one and in order.
            var reader = ReadObjectData(info, ctxt);

            TaskDescription = reader.ReadString();
            TaskName = reader.ReadString();
            RefCondition = reader.ReadString();
            CalculationIntervalStep = reader.ReadDouble();
            CalculationStartInterval = reader.ReadDouble();
            CustomImpactInUse = reader.ReadBoolean();
            // Assigns the backing field rather than the CustomTimeUnitName property that
            // GetObjectData wrote from, so any logic in that property's setter does not run here.
            customTimeUnitName = reader.ReadString();
            CustomTimeUnitsPerYear = reader.ReadDouble();
            OpportunityInterval = reader.ReadNullableDouble();
            OpportunityAffectsPenalty = reader.ReadBoolean();
            OpportunityAffectsDowntime = reader.ReadBoolean();
            PlanningHorizon = reader.ReadDouble();
            // NumberOfIntervals is read as an unsigned 32-bit value, which must match the type
            // written.
            NumberOfIntervals = reader.ReadUInt32();
            SelectedInterval = reader.ReadDouble();
            Name = reader.ReadString();
            HasReliabilityCashflows = reader.ReadBoolean();
            HasOperatingCosts = reader.ReadBoolean();
            HasFallingPerformanceCashflows = reader.ReadBoolean();
            HasProlongation = reader.ReadBoolean();
            HasConstraints = reader.ReadBoolean();
            HasShine = reader.ReadBoolean();
            CurrentInterval = reader.ReadNullableDouble();
            PreferredIntervalForShine = reader.ReadNullableDouble();
            PreferredIntervalShineFactor = reader.ReadString();
            MaxInterval = reader.ReadNullableDouble();
            MaxIntervalReason = reader.ReadString();
            MaxCustomCost = reader.ReadNullableDouble();
            MaxPatchContinueFailureRate = reader.ReadNullableDouble();
            MaxUnplannedReplaceProbability = reader.ReadNullableDouble();
            MaxFailureRateReason = reader.ReadString();
            SensitivityTypeInt = reader.ReadInt32();
            // The as casts leave a property null if the stored object is not of the expected type.
            DirectCosts = reader.ReadObject(Session) as BasicCosts;
            PenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            DowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;
            // Collections are filled into the existing XPCollections rather than replacing them. A
            // null written for DetailedCosts is read at this same position.
            reader.ReadXPCollection(Session, DetailedCosts);
            reader.ReadXPCollection(Session, PatchContinues);
            reader.ReadXPCollection(Session, UnplannedReplaces);
            OperatingCosts = reader.ReadObject(Session) as MaintenanceOperatingCosts;
            reader.ReadXPCollection(Session, SmoothCashflowSchedules);
            FallingPerformance = reader.ReadObject(Session) as MaintenanceFallingPerformance;
            Prolongation = reader.ReadObject(Session) as Prolongation;
            RefConditionLastDate = reader.ReadNullableDateTime();
            ConditionGrade2Threshold = reader.ReadDouble();
            ConditionGrade3Threshold = reader.ReadDouble();
            ConditionGrade4Threshold = reader.ReadDouble();
            ConditionGrade5Threshold = reader.ReadDouble();
            // Overwrites the true set at the start of the constructor with the stored flag.
            OperatingCostsUpgraded = reader.ReadBoolean();
            PredictedInterval = reader.ReadNullableDouble();
            SelectedMinInterval = reader.ReadNullableDouble();
            SelectedMaxInterval = reader.ReadNullableDouble();
            BaseInterval = reader.ReadDouble();

            // Runs only after every field, including OperatingCostsUpgraded and the operating cost
            // data, has been restored.
            CheckOperatingCostsUpgraded();
        }

        /// <summary>
        /// Returns null, as IXmlSerializable allows, so no schema is supplied.
        /// </summary>
        public override XmlSchema GetSchema()
        {
            return null;
        }


        #endregion
    }
}
