/*
 * Builds the report data for one inventory-optimiser spares scenario. The constructor gathers the
 * study, the decision, the result detail matrix, the expected results, the observations and the
 * key results. The report layout then reads the properties and calls ShowSection to decide which
 * sections to print. Forecast observations are gathered only when the decision has a predicted
 * scenario. Bookmark strings number each section under chapter 3 by ScenarioNumber, and breadcrumb
 * strings wrap those bookmarks in the RTF fragments from the base class. Most getters read Study,
 * Decision and Defaults without checks, so they rely on the constructor having set them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;



namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Wraps Spares-specific content of Scenario for reporting purposes
    /// </summary>
    /// <remarks>
    /// Report VMs common methods (e.g. string formatting) are not inherited
    /// in XtraReports TGDs
    /// </remarks>
    internal class InventoryOptimiserSparesReportScenario : ScenarioReportViewModelBase
    {
        #region constructors

        /// <summary>
        /// The order of steps matters here. Study must be set before both managers are built, and
        /// ResultsDetailsManager must exist before ResultEntryMatrix is read from it. recordNo
        /// defaults to 1 and is passed to the base as well as stored in RecordNo.
        /// </summary>
        public InventoryOptimiserSparesReportScenario(ViewModelDefaults defaults, Scenario scenario, InventoryOptimiserDecision invOptDecision, int recordNo=1)
            : base(defaults, scenario, recordNo)
        {
            Defaults = defaults;
            Scenario = scenario;
            // The "as" cast leaves Study null when the scenario's study is of another type. The
            // following lines read Study.SparesResults and Study.GetRawObservations, so this
            // constructor expects an inventory-optimiser study.
            Study = Scenario.Study as InventoryOptimiserStudy;
            Decision = invOptDecision;

            // The manager is built from the base's ScenarioDefaults, not from Defaults.
            // SelectedCustomImpact searches its matrix by row name, and ShowSection reads its
            // HasDetails flags.
            ResultsDetailsManager = new InventoryOptimiserSparesResultsDetailsManager(this.ScenarioDefaults, this.Study);

            // Results holds the expected-value result rows for the spares table.
            Results = Study.SparesResults.ResultsForTableExpected;

            if (ResultsDetailsManager != null)
                ResultEntryMatrix = ResultsDetailsManager.GetResultDetailMatrix();
            else ResultEntryMatrix = null;

            RecordNo = recordNo;

            // Raw study observations are formatted with the scenario's currency symbol and
            // time-unit labels. ListToStr then joins them into the single string used by the RTF
            // control.
            List<string> observations = Observation.ProcessRawObservations(Study.GetRawObservations(), this.ScenarioDefaults.CurrencySymbol, this.ScenarioDefaults.TimeUnitPluralLabel, this.ScenarioDefaults.TimeUnitSingularLabel);
            ScenarioObservations = ListToStr(observations);
            // The per-row list is built only when there are two or more observations. With exactly
            // one observation, ScenarioObservationsList stays null and only the joined string is
            // set. For example, 3 observations give a list of 3 entries, while 1 observation gives
            // no list.
            if ((observations != null) && (observations.Count() > 1))
            {
                this.ScenarioObservationsList = new List<SelectScenarioObervations>();
                foreach (string l in observations)
                {
                    ScenarioObservationsList.Add(new SelectScenarioObervations { Observations = l });
                }

            }

            // Without a predicted scenario, ForecastObservations and ForecastObservationsList both
            // stay null.
            if (Decision.PredictedScenario != null)
            {
                Study scenarioPredicted = Decision.PredictedScenario.Study;

                // Forecast observations come from the decision rather than the study, and they are
                // formatted with the same currency and time-unit labels.
                List<string> forecastObs = Observation.ProcessRawObservations(Decision.GetForecastObservations(), this.ScenarioDefaults.CurrencySymbol, this.ScenarioDefaults.TimeUnitPluralLabel, this.ScenarioDefaults.TimeUnitSingularLabel);
                ForecastObservations = ListToStr(forecastObs);
                // Unlike the scenario list, this threshold is one or more, so a single forecast
                // observation still produces a one-entry list.
                if ((forecastObs != null) && (forecastObs.Count() >= 1))
                {
                    this.ForecastObservationsList = new List<SelectScenarioObervations>();
                    foreach (string l in forecastObs)
                    {
                        ForecastObservationsList.Add(new SelectScenarioObervations { Observations = l });
                    }
                }
            }


            // This manager takes Defaults, whereas the details manager takes ScenarioDefaults.
            // KeyResults is the summary table it returns.
            KeyResultsManager = new InventoryOptimiserKeyResultsManager(Defaults, Study);

            if (KeyResultsManager != null)
                KeyResults = KeyResultsManager.GetKeyResultsSummaryTable();
            else KeyResults = null;
        }

        #endregion


        #region public properties

        /// <summary>
        /// Provides a list of all observations in format for RTF control
        /// </summary>
        /// <remarks>
        /// List contains up to three lines of observations, separated by CRLFs
        /// </remarks>
        public string ScenarioObservations { get; set; }
        /// <summary>
        /// Observation section for spares report (to allow for multiple observations)
        /// </summary>
        public List<SelectScenarioObervations> ScenarioObservationsList { get; set; }
        /// <summary>
        /// This is the joined string form of the forecast observations, and it is null when the
        /// decision has no predicted scenario.
        /// </summary>
        public string ForecastObservations { get; set; }

        /// <summary>
        /// Observation section for spares report (to allow for multiple observations)
        /// </summary>
        public List<SelectScenarioObervations> ForecastObservationsList { get; set; }
        /// <summary>
        /// Spares chart for Forecast mode on results page
        /// </summary>
        public Image ResultsSparesStrategyChart { get; set; }

        /// <summary>
        /// Cost Reconciliations chart for Forecast mode on results page
        /// </summary>
        public Image ResultsCompoundEffectsChart { get; set; }

        /// <summary>
        /// Feedback chart of selected scenario and selected decision for each spares strategy
        /// </summary>
        public Image DecisionScenarioComparisonChart { get; set; }

        /// <summary>
        /// The planned-maintenance labels take their downtime unit names from this decision.
        /// </summary>
        public InventoryOptimiserDecision Decision { get; set; }
        public InventoryOptimiserStudy Study { get; set; }

        public int RecordNo { get; set; }   // number this scenario has in the list of selected scenarios
        public ViewModelDefaults Defaults { get; set; }

        public InventoryOptimiserKeyResultsManager KeyResultsManager { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<InventoryOptimiserResultSummaryEntry> KeyResults { get; set; }

        public InventoryOptimiserSparesResultsDetailsManager ResultsDetailsManager { get; set; }
        /// <summary>
        /// SelectedCustomImpact matches rows in this matrix by Name and reads their Selected value.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SparesDetailResultRow> ResultEntryMatrix { get; set; }
        public List<InventoryOptimiserSparesResultEntry> Results { get; set; }

        // public properties for sub-reports used to pass class that encapsulates one-way-sensitivities to sub-report
        public List<InventoryOptimiserSparesResultEntryBase> SensitivitySummaryResults { get; set; }
        public List<InventoryOptimiserSparesResultEntryBase> SensitivityLowestResults { get; set; }
        public List<InventoryOptimiserSparesResultEntryBase> SensitivityHighestResults { get; set; }


        /// <summary>
        /// Value of first Shine custom impact in formatted string incl units
        /// </summary>
        /// <remarks>
        /// returns empty if Custom Impact is not defined (CustomImpactInUse is false)
        /// </remarks>
        public string SelectedCustomImpact
        {
            get
            {
                // All four conditions must hold. The Any check guarantees that FirstOrDefault
                // finds a row, so Selected is read from a real entry. For example, a Selected
                // value of "12.5" with unit label "units" returns "12.5 units". In every other
                // case the result is empty, which ShowSection("Shine") treats as hidden.
                if ((Study != null) && (Defaults.CustomImpactInUse) && (ResultEntryMatrix != null) && (ResultEntryMatrix.Any(x => x.Name == Defaults.CustomImpactLabel)))
                    return ResultEntryMatrix.FirstOrDefault(x => x.Name == Defaults.CustomImpactLabel).Selected + " " + this.Defaults.CustomImpactUnitLabel;

                else return String.Empty;
            }
        }


        /// <summary>
        /// Text outlining selected robbing strategy
        /// For use in RTF box 
        /// </summary>
        public string RobbingText
        {
            get
            {
                // With no study there is no robbing option to describe, so the text is empty.
                if (Study == null)
                    return String.Empty;

                // Possible gives three lines: the standby text, the percent of occasions, and the
                // relocation lead time. Always gives two lines: the robbing text and the lead
                // time. Any other option, including Never, falls through to the single "cannot be
                // used elsewhere" text. For example, with Possible, 30 percent, a lead time of 5
                // and the label "days", the last two lines read "30 <percent text>" and "<lead
                // time text> 5 days.".
                switch (Study.RobbingOption)
                {
                    case InventoryOptimiserRobbingOptionEnum.Possible:
                        return TranslationManager.GetTranslation("InventoryOptimiser.Population.Robbing.StandbyCanBeUsedElsewhere") + Environment.NewLine + Study.RobbingPercentOfOccasions.ToString() + " " + TranslationManager.GetTranslation("InventoryOptimiser.Population.Robbing.PercentOfOccasions") + Environment.NewLine +
                            TranslationManager.GetTranslation("InventoryOptimiser.Population.Robbing.AverageRelocationLeadtime") + " " + Study.RobbingRelocationLeadtime.ToString() + " " + this.Defaults.TimeUnitPluralLabel + ".";
                    case InventoryOptimiserRobbingOptionEnum.Always:
                        return TranslationManager.GetTranslation("InventoryOptimiser.EnterpriseDefaults.InstalledPopulation.Robbing") + Environment.NewLine +
                         TranslationManager.GetTranslation("InventoryOptimiser.Population.Robbing.AverageRelocationLeadtime") + " " + Study.RobbingRelocationLeadtime.ToString() + " " + this.Defaults.TimeUnitPluralLabel + ".";
                }
                return TranslationManager.GetTranslation("InventoryOptimiser.DetailReport.Population.StandbyCannotBeUsedElsewhere");
            }
        }

        #endregion


        #region public methods

        /// <summary>
        /// The report layout asks for each section by name. Names not listed here return true, so
        /// an unknown section is shown rather than hidden.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case ("HasPlannedMaintenance"):
                    return this.Study.HasPlannedMaintenance;
                case ("PlannedMaintenanceAllowed"):
                    return this.Decision.PlannedMaintenanceAllowed;
                case ("Calculated"):
                    return Study.IsCalculated;
                case ("ClustersHaveIndividualCosts"):
                    return Study.ClustersHaveIndividualCosts;
                case ("Shine"):
                    return !String.IsNullOrEmpty(this.SelectedCustomImpact);

                // The "HasResult…" and "SelectedHasResult…" names map to the same manager flags,
                // so each pair always agrees.
                case ("HasResultCurrent"):
                    return this.ResultsDetailsManager.HasDetailsCurrent;
                case ("HasResultOptimum"):
                    return this.ResultsDetailsManager.HasDetailsOptimum;
                case ("HasResultSelected"):
                    return this.ResultsDetailsManager.HasDetailsSelected;
                case ("HasResultTargetServiceLevel"):
                    return this.ResultsDetailsManager.HasDetailsTargetServiceLevel;

                case ("SelectedHasResultCurrent"):
                    return this.ResultsDetailsManager.HasDetailsCurrent;
                case ("SelectedHasResultOptimum"):
                    return this.ResultsDetailsManager.HasDetailsOptimum;
                case ("SelectedHasResultSelected"):
                    return this.ResultsDetailsManager.HasDetailsSelected;
                case ("SelectedHasResultTargetServiceLevel"):
                    return this.ResultsDetailsManager.HasDetailsTargetServiceLevel;

                case ("HasResultPredicted"):
                    return this.ResultsDetailsManager.HasDetailsPredicted;

                case ("HasRobbing"):
                    // This is true for every option except Never, which includes both Possible and
                    // Always.
                    return this.Study.RobbingOption != InventoryOptimiserRobbingOptionEnum.Never;
                case ("HasRobbingPercent"):
                    // The && short-circuits, so NamedResultsExpected is indexed only once
                    // HasNamedResult confirms that a Selected entry exists. The section appears
                    // only for a strictly positive robbing percent, so zero hides it.
                    return this.Study.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected) && (this.Study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].RobbingUsedPercent > 0);
                case ("HasRobbingCost"):
                    return this.Study.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected) && (this.Study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].RobbingCost > 0);

                case ("HasCurrentSpares"):
                    // The spares count is nullable. A count of zero still shows the section, and
                    // only a missing value hides it.
                    return this.Study.CurrentNumberOfSpares != null;
                case ("HasConstraints"):
                    // The constraints section depends only on whether a target service level is
                    // set, not on its value.
                    return this.Study.TargetServiceLevelPercent != null;
                case ("HasWriteOffsAndDeprec"):
                    // As with robbing, the Selected entry is checked before it is indexed. A
                    // write-off cost of zero hides the section.
                    return this.Study.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected) && (this.Study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected].WriteOffCost > 0);
                case ("SensitivityCalculated"):
                    return Study.SparesSensitivityIsCalculated;

                default:
                    return true;
            }
        }

        /// <summary>
        /// The effective rate that applies for the 'waiting for spares' unavailability phase (e.g. for DTE model)
        /// </summary>
        public SampleRangeCalc WaitingForSparesEffectiveRateFirst
        {
            // When the study's flag says to use the default rate, the single unplanned downtime
            // rate is used. Otherwise the study's first-failure unfulfilled-demand cost is used.
            // Either value is converted by ForCalc for the calculation layer.
            get
            {
                SampleRangeCalc waitingSpares = null;

                // use the DEF rate
                if (Study.UnfulfilledDemandUseDefaultRate)
                {
                    waitingSpares = Study.DefaultDowntimeRatesUnplanned.SingleRate.ForCalc();
                }
                // use the SpareSet associated with the selected spare
                else
                {
                    waitingSpares = Study.UnfulfilledDemandCostFirstFailure.ForCalc();
                }

                return waitingSpares;
            }

        }



        /// <summary>
        /// The effective rate that applies for the 'waiting for spares' unavailability phase (e.g. for DTE model)
        /// </summary>
        public SampleRangeCalc WaitingForSparesEffectiveRateSubsequent
        {
            // This is the same choice as the first-failure rate, but it is governed by its own
            // flag and uses the additional-failure cost. First and subsequent failures can
            // therefore use different sources.
            get
            {
                SampleRangeCalc waitingSpares = null;
                // use the DEF rate
                if (Study.UnfulfilledDemandAdditionalUseDefaultRate)
                {
                    waitingSpares = Study.DefaultDowntimeRatesUnplanned.SingleRate.ForCalc();
                }
                // use SpareSet
                else
                {
                    waitingSpares = Study.UnfulfilledDemandCostAdditionalFailure.ForCalc();
                }
                return waitingSpares;
            }

        }

        #endregion



        #region public methods: string values

        public string CreatedDateLabel
        {
            get
            {
                // The null-conditional operator yields an empty label when either the scenario or
                // its created date is missing. ToShortDateString formats the date with the current
                // culture.
                return ((Scenario?.CreatedDate != null)) ? Scenario.CreatedDate.Value.ToShortDateString() : string.Empty;
            }
        }

        public string NormalDeliveryPriceTypeLabel
        {
            get
            {
                // The label is the localised description attached to the delivery price type
                // value.
                return Study.NormalDeliveryPriceType.GetDescriptionLocalised();
            }
        }

        public string PMDurationNoSpareLabel
        {
            get
            {
                // The duration is followed by the decision's plural downtime unit. For example, 4
                // with "hours" gives "4 hours".
                return $"{Study.PlannedMaintenanceDurationOfPMNoSpare} {Decision.DowntimeUnitPluralLabel}";
            }
        }

        public string PMSwapTimeLabel
        {
            get
            {
                return $"{Study.PlannedMaintenanceSwaptime} {Decision.DowntimeUnitPluralLabel}";
            }
        }

        public string PMDurationWithSpareLabel
        {
            get
            {
                return $"{Study.PlannedMaintenanceDurationOfPMWithSpare} {Decision.DowntimeUnitPluralLabel}";
            }
        }

        public string PMCostLabel
        {
            get
            {
                // The cost is read per single downtime unit. For example, "$", 250 and "hour" give
                // "$ 250 / hour".
                return $"{Defaults.CurrencySymbol} {Study.PlannedMaintenanceCost} / {Decision.DowntimeUnitSingularLabel}"; 
            }
        }

        public string ScenarioNameLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ": " + Scenario.Name;
            }
        }

        public string ScenarioNameBookmark
        {
            get
            {
                // Scenario sections are numbered 3.N, where N is the base's ScenarioNumber.
                // Subsections run from .1 to .8, with observations at .8.1. For example,
                // ScenarioNumber 2 gives "3.2 <name label>: <scenario name>" here and "3.2.3
                // <demand title>" for DemandBookmark.
                return $"3.{ScenarioNumber} {TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName")}: {Scenario.Name}";
            }
        }

        public string ScenarioDefBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.1 {TranslationManager.GetTranslation("NoteTitle.Scenario_Header")}";
            }
        }

        public string InstalledPopulationBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.2 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Population.Title")}";
            }
        }

        public string DemandBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.3 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Demand.Title")}";
            }
        }

        public string ConsequencesBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.4 {TranslationManager.GetTranslation("InventoryOptimiser.DetailReport.ConsequencesOfUnavailability.Title")}";
            }
        }

        public string PurchasingBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.5 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Purchasing.Title")}";
            }
        }

        public string RefurbishmentBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.6 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.Refurbishment.Title")}";
            }
        }

        public string HoldingCostsBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.7 {TranslationManager.GetTranslation("InventoryOptimiserStoryboard.HoldingCosts.Title")}";
            }
        }

        public string ScenarioResultsBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.8 {TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.ScenarioResults.Title")}";
            }
        }

        public string ScenarioObservationsBookmark
        {
            get
            {
                return $"3.{ScenarioNumber}.8.1 {TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.ScenarioObservations.Title")}";
            }
        }

        public string ScenarioDefBreadcrumbRTF
        {
            get
            {
                // Each breadcrumb is built as prefix, then scenario bookmark, then
                // BreadcrumbRTFMiddle2, then " >  ", then the section bookmark, then suffix. The
                // prefix, middles and suffix are RTF fragments taken from the base class.
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioDefBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string InstalledPopulationBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + InstalledPopulationBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string DemandBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + DemandBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string ConsequencesBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ConsequencesBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string PurchasingBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + PurchasingBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string RefurbishmentBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + RefurbishmentBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string HoldingCostsBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + HoldingCostsBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string ScenarioResultsBreadcrumbRTF
        {
            get
            {
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFSuffix;
            }
        }

        public string ScenarioObservationsBreadcrumbRTF
        {
            get
            {
                // This is the only three-level breadcrumb. BreadcrumbRTFMiddle1 separates the
                // scenario from the results section, and BreadcrumbRTFMiddle2 comes before the
                // observations bookmark.
                return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioObservationsBookmark + BreadcrumbRTFSuffix;
            }
        }

        #endregion

    }
}
