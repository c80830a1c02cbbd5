/*
 * Builds sample inspection data for tests inside an XPO Session. Each study factory sets costs,
 * the finding and prediction flags, the matching FailureFinding or FailurePrediction values and
 * the calculation interval settings, then calls SetLoaded(false) before returning. The two
 * decision factories set decision-level defaults, get a study from one of the named study
 * factories, and wrap it in a Scenario that becomes the decision's SelectedScenario.
 * GetInspectionStudy lets a test choose which of the two analysis sections is filled, zeroing the
 * other. GetInspectionStudyOpportunity varies only the opportunity interval and takes no session.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Provides pre-filled sample Inspection decisions and studies for testing.
    /// </summary>
    public static class InspectionTestData
    {
        /// <summary>
        /// Get a pre-filled test 'motor fed protection' Decision.
        /// </summary>
        public static InspectionDecision GetSampleMotorFeededProtectionDecision(Session session, bool includeNFs = false)
        {
            // With includeNFs, CommonTestData.AddNFsToDV runs on the decision straight after
            // construction, before any of the values below are set.
            InspectionDecision decision = new InspectionDecision(session, true);

            if (includeNFs)
            {
                CommonTestData.AddNFsToDV(session, decision);
            }

            // Set the values of the decision
            decision.ModuleType = ModuleTypeEnum.Inspection;
            decision.DecisionName = "Motor feeder protection";
            decision.Description = "Motor feeder protection";
            decision.VersionRef = "v1";
            decision.DefaultCurrencySymbol = "£";
            decision.DefaultCustomTimeUnitName = "Year";
            
            decision.SensitivityType = SensitivityTypeEnum.MinMax;

            decision.PlanningHorizon = 15;

            decision.DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour;
            // Planned and unplanned downtime rates are reset as single rates of 100 and 200, with
            // DefaultAssetDowntimeUnitEnum set to Hour on the line before.
            decision.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            decision.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            // The custom impact name and units are filled even though CustomImpactInUse is false,
            // so both fields hold values while the flag stays off.
            decision.CustomImpactInUse = false;
            decision.DefaultCustomImpactTracking = "Carbon cost";
            decision.DefaultCustomImpactUnits = "tonnes";

            // Author fields are set only in this decision factory; the pipework decision leaves
            // them untouched.
            decision.DecisionAuthorID = "Study Leader ID";
            decision.DecisionAuthorLastName = "Study Leader Last Name";
            decision.DecisionAuthorRole = "Study Leader";
            decision.DecisionAuthorOrganisation = "Study Leader Org";

            // The study is created first so the Scenario constructor can take both the decision
            // and the study.
            InspectionStudy study = GetAPTMotorFeededProtectionSample(session);

            Scenario _scenario = new Scenario(decision, study)
            {
                Name = "Motor feeder protection",
                Description = "Motor feeder protection"
            };

            // The scenario built from this study becomes the decision's selected scenario.
            decision.SelectedScenario = _scenario;

            // Only with includeNFs are DetailedCosts[0] and FailureFinding.FFCosts[0] indexed and
            // reset, to 999 and 888. This step runs after the scenario has been created from the
            // study, and neither figure is used anywhere else in the file.
            if (includeNFs)
            {
                study.DetailedCosts[0].DirectCosts1.Reset(999.0);
                study.FailureFinding.FFCosts[0].DirectCosts1.Reset(888.0);
            }

            return decision;
        }

        /// <summary>
        /// Get a pre-filled test 'Pipework - frequency of corrosion measurement.' Decision.
        /// </summary>
        public static InspectionDecision GetSampleNewPipeworkCorrosionMonitoringDecision(Session session)
        {
            // Plain values go in the object initializer. The downtime rates follow it because
            // Reset is a method call, which an initializer cannot hold.
            InspectionDecision decision = new InspectionDecision(session, true)
            {
                // Set the values of the decision
                ModuleType = ModuleTypeEnum.Inspection,
                DecisionName = "New Pipework - Corrosion Monitoring interval",
                Description = "New Pipework - Corrosion Monitoring interval",
                VersionRef = "v1",
                DefaultCurrencySymbol = "£",
                DefaultCustomTimeUnitName = "Year",
                
                SensitivityType = SensitivityTypeEnum.MinMax,

                PlanningHorizon = 15,

                DefaultAssetDowntimeUnitEnum = DowntimeUnitEnum.Hour
            };

            decision.DefaultDowntimeRatesPlanned.SingleRate.Reset(100);
            decision.DefaultDowntimeRatesUnplanned.SingleRate.Reset(200);

            decision.CustomImpactInUse = false;
            decision.DefaultCustomImpactTracking = "Carbon cost";
            decision.DefaultCustomImpactUnits = "tonnes";

            // Unlike the motor decision, this one has no includeNFs option and no author details,
            // and its study comes from the pipework sample factory.
            InspectionStudy study = GetAPTNewPipeworkCorrosionMonitoringSample(session);

            Scenario _scenario = new Scenario(decision, study)
            {
                Name = "New Pipework - Corrosion Monitoring interval",
                Description = "New Pipework - Corrosion Monitoring interval"
            };

            decision.SelectedScenario = _scenario;

            return decision;
        }

        /// <summary>
        /// Get a pre-filled test 'motor fed protection' study (APT inspection model) to be included into an inspection decision campaign.
        /// </summary>
        public static InspectionStudy GetAPTMotorFeededProtectionSample(Session session)
        {
            // The motor sample models hidden-failure finding only, so FailureFinding is filled and
            // FailurePrediction is not touched.
            InspectionStudy study = new InspectionStudy(session, "Motor feeder protection")
            {
                PlannedTaskID = "GetAPTMotorFeededProtectionSample",
                CustomTimeUnitName = "Year",

                TaskName = "test",
                
                SensitivityType = SensitivityTypeEnum.MinMax
            };

            // Set the values in the APT DirectCostBase and PenaltyCostBase
            study.DirectCosts.Reset(150);
            study.PenaltyCosts.Reset(10000);

            // OpportunityInterval is 0 in every factory except GetInspectionStudyOpportunity,
            // which takes it as a parameter.
            study.OpportunityInterval = 0;

            // Variable Rates on APT InspectionStudy
            study.HasFindingHiddenFailures = true;
            study.HasMonitoringToPredictFailure = false;

            // FailureFinding
            study.FailureFinding.IntroducedRiskPercent.Reset(5);
            // Rate-type values are set through Reset on their objects, while FoundFailedByTime is
            // a plain number, here 3.
            study.FailureFinding.DetectionProbabilityPercent.Reset(100);
            study.FailureFinding.RateCallOnSystem.Reset(0.33);
            study.FailureFinding.FoundFailedPercentage.Reset(10);
            study.FailureFinding.FoundFailedByTime = 3;

            // DirectCosts is switched to Varying before VaryingRates is filled. The three entries'
            // first values, 90 + 8 + 2, come to 100 (as in every varying-rate set in this file)
            // and are paired with 20000, 50000 and 100000.
            study.FailureFinding.DirectCosts.CostType = CostsTypeEnum.Varying;

            study.FailureFinding.DirectCosts.VaryingRates[0].Reset(90.0, 20000.0);
            study.FailureFinding.DirectCosts.VaryingRates[1].Reset(8.0, 50000.0);
            study.FailureFinding.DirectCosts.VaryingRates[2].Reset(2.0, 100000.0);

            // PenaltyCosts stays a single value of 100000, whereas DirectCosts above is varying.
            study.FailureFinding.PenaltyCosts.Reset(100000);

            // Calculate Properties Item APT
            study.CalculationStartInterval = 1;
            // Calculation starts at interval 1 and steps by 1; this sample sets no MaxInterval.
            study.CalculationIntervalStep = 1;

            // Each study factory calls SetLoaded(false) as its final step, after all values are in
            // place.
            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Get a pre-filled test New Pipework - Corrosion Monitoring interval study (APT inspection model) to be included into an inspection decision campaign.
        /// </summary>
        public static InspectionStudy GetAPTNewPipeworkCorrosionMonitoringSample(Session session)
        {
            var study = new InspectionStudy(session, "New Pipework - Corrosion Monitoring interval")
            {
                PlannedTaskID = "GetAPTNewPipeworkCorrosionMonitoringSample",
                CustomTimeUnitName = "Year",

                TaskName = "Measurement",
                
                SensitivityType = SensitivityTypeEnum.MinMax
            };

            // Set the values in the APT DirectCostBase and PenaltyCostBase
            study.DirectCosts.Reset(280);
            study.PenaltyCosts.Reset(0);

            study.OpportunityInterval = 0;

            // Variable Rates on APT InspectionStudy
            study.HasFindingHiddenFailures = false;
            // The pipework sample is prediction only: FailureFinding is not touched and
            // FailurePrediction is filled below.
            study.HasMonitoringToPredictFailure = true;

            // Measurement
            study.FailurePrediction.MeasurementDescription = "Remaining wall thickness";
            study.FailurePrediction.MeasurementUnit = "mm";
            // MeasurementIncreaseToFailure is false, and the figures below descend from a current
            // measurement of 35 to a permissible limit of 10 and an average point of failure of 5,
            // with uncertainty 2.
            study.FailurePrediction.MeasurementIncreaseToFailure = false;
            study.FailurePrediction.MeasurementAccuracy = 2;
            study.FailurePrediction.MeasurementNumberOfAssets = 1;

            // Deterioration
            study.FailurePrediction.DeteriorationRandomInitiation = false;
            study.FailurePrediction.DeteriorationSingleStart = false;
            study.FailurePrediction.DeteriorationCurrentMeasurement = 35;
            // Initiation frequency is 0, while random initiation and single start are both off.
            study.FailurePrediction.DeteriorationInitiationFrequency.Reset(0.0);
            study.FailurePrediction.DeteriorationAverage.Reset(0.5);
            // Average deterioration is 0.5 against an extreme case of 1.5, with
            // DeteriorationExtremeExceededPercentage set to 5.
            study.FailurePrediction.DeteriorationExtremeCase.Reset(1.5);
            study.FailurePrediction.DeteriorationExtremeExceededPercentage = 5;

            // Failure
            study.FailurePrediction.FailureHasPermissibleLimit = true;
            study.FailurePrediction.FailurePermissibleLimit = 10;
            study.FailurePrediction.FailureHasCostsIfPassingLimit = true;
            // Costs for passing the limit are enabled, with 5000 direct and 20000 penalty set
            // below, while FailureIsFailureByPermissibleLimit is false.
            study.FailurePrediction.FailureIsFailureByPermissibleLimit = false;
            study.FailurePrediction.FailureAveragePointOfFailure = 5;
            study.FailurePrediction.FailureAveragePointOfFailureUncertainty = 2;

            study.FailurePrediction.OperationalFailureDirectCosts.CostType = CostsTypeEnum.Varying;

            study.FailurePrediction.OperationalFailureDirectCosts.VaryingRates[0].Reset(95.0, 50000.0);
            study.FailurePrediction.OperationalFailureDirectCosts.VaryingRates[1].Reset(5.0, 200000.0);
            // The third varying entry is reset to (0.0, 0.0), leaving the 95/5 split with nonzero
            // costs; the penalty set below follows the same shape.
            study.FailurePrediction.OperationalFailureDirectCosts.VaryingRates[2].Reset(0.0, 0.0);

            study.FailurePrediction.OperationalFailurePenaltyCosts.CostType = CostsTypeEnum.Varying;
            study.FailurePrediction.OperationalFailurePenaltyCosts.VaryingRates[0].Reset(95.0, 10000.0);
            study.FailurePrediction.OperationalFailurePenaltyCosts.VaryingRates[1].Reset(5.0, 500000.0);
            study.FailurePrediction.OperationalFailurePenaltyCosts.VaryingRates[2].Reset(0.0, 0.0);


            study.FailurePrediction.PermissibleLimitDirectCosts.Reset(5000);
            study.FailurePrediction.PermissibleLimitPenaltyCosts.Reset(20000);

            // Calculate Properties Item APT
            study.CalculationStartInterval = 1;
            // Step is 0.5 here against 1 in the motor sample; start stays at 1.
            study.CalculationIntervalStep = 0.5;

            study.SetLoaded(false);

            return study;
        }


        /// <summary>
        /// Get a sample inspection study for the specified conditions.
        /// </summary>
        /// <param name="session">The session the study is created in.</param>
        /// <param name="hasFinding">Whether the study finds hidden failures.</param>
        /// <param name="hasPrediction">Whether the study monitors to predict failure.</param>
        /// <returns>The sample study.</returns>
        public static InspectionStudy GetInspectionStudy(Session session, bool hasFinding, bool hasPrediction)
        {
            // Unlike the two named samples, this study uses Month as its time unit, sets
            // CurrentInterval to 25, and leaves TaskName and SensitivityType untouched.
            InspectionStudy study = new InspectionStudy(session, "Test")
            {
                PlannedTaskID = "TestInspectionID",
                CustomTimeUnitName = "Month",

                CurrentInterval = 25
            };

            study.DirectCosts.Reset(3000);
            study.PenaltyCosts.Reset(50000);

            study.OpportunityInterval = 0;

            // Variable Rates on APT InspectionStudy
            study.HasFindingHiddenFailures = hasFinding;
            study.HasMonitoringToPredictFailure = hasPrediction;

            // Each section is either filled or reset to zero; the false branch gives a value to
            // every figure the true branch sets, so the unused section holds known numbers.
            if (hasFinding)
            {
                study.FailureFinding.IntroducedRiskPercent.Reset(1);
                study.FailureFinding.DetectionProbabilityPercent.Reset(100);
                study.FailureFinding.RateCallOnSystem.Reset(0.3);
                study.FailureFinding.FoundFailedPercentage.Reset(2);
                study.FailureFinding.FoundFailedByTime = 15;
                study.FailureFinding.DirectCosts.Reset(1000);

                // DirectCosts is a single 1000, while PenaltyCosts becomes varying: 50 + 40 + 10 =
                // 100, paired with 100, 10 and 5.
                study.FailureFinding.PenaltyCosts.CostType = CostsTypeEnum.Varying;
                study.FailureFinding.PenaltyCosts.VaryingRates[0].Reset(50.0, 100.0);
                study.FailureFinding.PenaltyCosts.VaryingRates[1].Reset(40.0, 10.0);
                study.FailureFinding.PenaltyCosts.VaryingRates[2].Reset(10.0, 5.0);
            }
            else
            {
                study.FailureFinding.IntroducedRiskPercent.Reset(0);
                study.FailureFinding.DetectionProbabilityPercent.Reset(0);
                study.FailureFinding.RateCallOnSystem.Reset(0);
                study.FailureFinding.FoundFailedPercentage.Reset(0);
                study.FailureFinding.FoundFailedByTime = 0;
                study.FailureFinding.DirectCosts.Reset(0);
                // No CostType is assigned in this branch; PenaltyCosts is only reset to 0.
                study.FailureFinding.PenaltyCosts.Reset(0);
            }

            // Both branches set the same deterioration mode, measurement text and unit, and keep
            // FailureHasPermissibleLimit and FailureHasCostsIfPassingLimit true. The false branch
            // differs by setting every numeric value to 0.
            if (hasPrediction)
            {
                // FailureModel - Deterioration
                study.FailurePrediction.DeteriorationMode = "Flame impingement";

                // Measurement
                study.FailurePrediction.MeasurementDescription = "Remaining tube wall thickness";
                study.FailurePrediction.MeasurementUnit = "mm";
                study.FailurePrediction.MeasurementAccuracy = 0.2;
                study.FailurePrediction.MeasurementIncreaseToFailure = false;
                study.FailurePrediction.MeasurementNumberOfAssets = 1;

                // Deterioration
                study.FailurePrediction.DeteriorationRandomInitiation = false;
                // A current measurement of 8, with IncreaseToFailure false, sits above the
                // permissible limit of 5 and the average point of failure of 3; average
                // deterioration is 0.05 and the extreme case 0.15.
                study.FailurePrediction.DeteriorationCurrentMeasurement = 8;
                study.FailurePrediction.DeteriorationAverage.Reset(0.05);
                study.FailurePrediction.DeteriorationExtremeCase.Reset(0.15);
                study.FailurePrediction.DeteriorationExtremeExceededPercentage = 1.5;

                // Failure
                study.FailurePrediction.FailureHasPermissibleLimit = true;
                study.FailurePrediction.FailurePermissibleLimit = 5;
                study.FailurePrediction.FailureHasCostsIfPassingLimit = true;
                study.FailurePrediction.FailureIsFailureByPermissibleLimit = false;
                study.FailurePrediction.FailureAveragePointOfFailure = 3;
                study.FailurePrediction.FailureAveragePointOfFailureUncertainty = 1;
                study.FailurePrediction.OperationalFailureDirectCosts.Reset(50000);
                study.FailurePrediction.OperationalFailurePenaltyCosts.Reset(100000);

                study.FailurePrediction.PermissibleLimitDirectCosts.Reset(100000);
                study.FailurePrediction.PermissibleLimitPenaltyCosts.Reset(500000);
            }
            else
            {
                // FailureModel - Deterioration
                study.FailurePrediction.DeteriorationMode = "Flame impingement";

                // Measurement
                study.FailurePrediction.MeasurementDescription = "Remaining tube wall thickness";
                study.FailurePrediction.MeasurementUnit = "mm";
                study.FailurePrediction.MeasurementAccuracy = 0;
                study.FailurePrediction.MeasurementIncreaseToFailure = false;
                study.FailurePrediction.MeasurementNumberOfAssets = 0;

                // Deterioration
                study.FailurePrediction.DeteriorationRandomInitiation = false;
                study.FailurePrediction.DeteriorationCurrentMeasurement = 0;
                study.FailurePrediction.DeteriorationAverage.Reset(0);
                study.FailurePrediction.DeteriorationExtremeCase.Reset(0);
                study.FailurePrediction.DeteriorationExtremeExceededPercentage = 0;

                // Failure
                study.FailurePrediction.FailureHasPermissibleLimit = true;
                study.FailurePrediction.FailurePermissibleLimit = 0;
                study.FailurePrediction.FailureHasCostsIfPassingLimit = true;
                study.FailurePrediction.FailureIsFailureByPermissibleLimit = false;
                study.FailurePrediction.FailureAveragePointOfFailure = 0;
                study.FailurePrediction.FailureAveragePointOfFailureUncertainty = 0;
                study.FailurePrediction.OperationalFailureDirectCosts.Reset(0);
                study.FailurePrediction.OperationalFailurePenaltyCosts.Reset(0);

                study.FailurePrediction.PermissibleLimitDirectCosts.Reset(0);
                study.FailurePrediction.PermissibleLimitPenaltyCosts.Reset(0);
            }

            // Calculate Properties Item APT
            study.CalculationStartInterval = 5;
            study.CalculationIntervalStep = 5;
            // Start and step are both 5, with MaxInterval 36.
            // MaxAcceptableFailureOnDemandProbability is set only here and in
            // GetInspectionStudyOpportunity.
            study.MaxInterval = 36;
            study.MaxAcceptableFailureOnDemandProbability = 0.01;

            study.SetLoaded(false);

            return study;
        }

        /// <summary>
        /// Get a sample inspection study for the specified conditions.
        /// For testing 'Opportunity' with variable study variables.
        /// </summary>
        /// <param name="opportunityInterval">The opportunity interval of the study.</param>
        /// <returns>The sample study.</returns>
        public static InspectionStudy GetInspectionStudyOpportunity(double opportunityInterval)
        {
            // The parameterless constructor takes no Session and no name. PlannedTaskID becomes
            // the text GetInspectionStudyOpportunity via nameof, and no time unit is set.
            InspectionStudy study = new InspectionStudy
            {
                PlannedTaskID = nameof(GetInspectionStudyOpportunity),
                CurrentInterval = 25
            };

            study.DirectCosts.Reset(3000);
            // PenaltyCosts is 0 here against 50000 in GetInspectionStudy; the FailureFinding
            // values below match that factory's hasFinding branch.
            study.PenaltyCosts.Reset(0);

            // The caller's value is used as is; this is the one input a test varies.
            study.OpportunityInterval = opportunityInterval;

            // Variable Rates on APT InspectionStudy
            study.HasFindingHiddenFailures = true;
            // Finding only, as in the motor sample; FailurePrediction is not touched.
            study.HasMonitoringToPredictFailure = false;

            // FailureFinding
            study.FailureFinding.IntroducedRiskPercent.Reset(1);
            study.FailureFinding.DetectionProbabilityPercent.Reset(100);
            study.FailureFinding.RateCallOnSystem.Reset(0.3);
            study.FailureFinding.FoundFailedPercentage.Reset(2);
            study.FailureFinding.FoundFailedByTime = 15;
            study.FailureFinding.DirectCosts.Reset(1000);

            study.FailureFinding.PenaltyCosts.CostType = CostsTypeEnum.Varying;
            study.FailureFinding.PenaltyCosts.VaryingRates[0].Reset(50.0, 100.0);
            study.FailureFinding.PenaltyCosts.VaryingRates[1].Reset(40.0, 10.0);
            study.FailureFinding.PenaltyCosts.VaryingRates[2].Reset(10.0, 5.0);
            

            // Calculate Properties Item APT
            study.CalculationStartInterval = 3;
            // Start and step are 3 instead of 5, with the same MaxInterval of 36 and the same
            // probability limit.
            study.CalculationIntervalStep = 3;
            study.MaxInterval = 36;
            study.MaxAcceptableFailureOnDemandProbability = 0.01;

            study.SetLoaded(false);

            return study;
        }

    }
}
