/*
 * Builds the data behind an Inventory Optimiser spares decision report. The constructor loads the
 * decision by Oid and copies its currency and unit labels into Defaults. It then builds one report
 * scenario per chosen scenario, renders that scenario's charts to images, and adds one results row
 * and one scenario-factor row for it. Report templates then read the string properties and call
 * ShowSection and ShowItem, which answer from the state the constructor built. Many of these
 * properties dereference Decision.SelectedScenario, so the loaded decision must have a selected
 * scenario for them to work.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Core.Utilities;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using ALVERO.SALVO.APT.DBase;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.DocumentViewer;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Report view model for spares decisions; it also acts as chart provider, change notifier and
    /// note provider for the report framework.
    /// </summary>
    internal abstract class InventoryOptimiserSparesReportViewModelBase : DecisionReportViewModelBase, IChartViewModelProvider,INotifyPropertyChanged, IReportNoteProvider
    {
        private InventoryOptimiserStudy selectedStudy;
        private IMainViewModel mainVM;
        /// <summary>
        /// Only assigned when more than one scenario is reported; the stacked comparison image is
        /// rendered separately through GenerateChartImageSynch.
        /// </summary>
        private ChartView resultsChart;
        /// <summary>
        /// One results row per reported scenario that has a study, in the order the scenarios were
        /// passed in; feeds the comparison stack chart.
        /// </summary>
        private ObservableCollection<InventoryOptimiserResultsData> resultDataCollection;
        /// <summary>
        /// Built in step with resultDataCollection by AddResultsData, so both lists hold their rows
        /// in the same order.
        /// </summary>
        private List<InventoryOptimiserSparesScenarioFactorData> scenarioFactors;
        /// <summary>
        /// Initialised empty so the calculated-observation properties still produce text when the
        /// decision has no selected scenario or that scenario has no decision version.
        /// </summary>
        public List<string> DecisionCalculatedObservationList = new List<string>();
        public List<string> ScenarioCalculatedObservationList = new List<string>();

        /// <summary>
        /// The oid must identify an InventoryOptimiserDecision: the loaded version is cast with as,
        /// and the lines that follow read its labels at once. isDetailMode makes every calculated
        /// scenario get sensitivity results, not only the selected one.
        /// </summary>
        public InventoryOptimiserSparesReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode)
            : base(mainVM, uow)
        {
            this.mainVM = mainVM;
            // Defaults must be filled before the key results manager and the report scenarios are
            // created, because both receive this object.
            Defaults = new ViewModelDefaults();
            Decision = SALVODbUtilities.LoadDecisionVersion(Uow, oid) as InventoryOptimiserDecision;
            Scenarios = new List<InventoryOptimiserSparesReportScenario>();
            // The base class and this class refer to the same decision object.
            BaseDecision = Decision;
            Defaults.CurrencySymbol = Decision.DefaultCurrencySymbol;
            Defaults.DowntimeUnitPluralLabel = Decision.DowntimeUnitPluralLabel;
            Defaults.DowntimeUnitSingularLabel = Decision.DowntimeUnitSingularLabel;
            Defaults.CustomImpactLabel = Decision.DefaultCustomImpactTracking;
            Defaults.CustomImpactUnitLabel = Decision.DefaultCustomImpactUnits;
            Defaults.CustomImpactInUse = Decision.CustomImpactInUse;
            Defaults.TimeUnitPluralLabel = Decision.TimeUnitPluralLabel;
            Defaults.TimeUnitSingularLabel = Decision.TimeUnitSingularLabel;
            Defaults.DowntimeUnitPluralWithoutBracketsLabel = Decision.DowntimeUnitPluralWithoutBracketsLabel;
            // Needs only Decision, so it can run before any scenario work.
            BuildSparesStrategy();
            // Created before the scenario loop, because AddResultsData appends to it.
            ScenarioFactors  = new List<InventoryOptimiserSparesScenarioFactorData>();
            // Raw conclusion observations, joined without label processing; the processed versions
            // are held in the two calculated-observation lists.
            DecisionObservations = ListToStr(Decision.GetRawConclusionObservations(true, true));

            if (Decision.SelectedScenario != null)
            {
                // The as cast yields null if the selected scenario's study is not an inventory
                // study; the key results manager then receives null.
                selectedStudy = Decision.SelectedScenario.Study as InventoryOptimiserStudy;

                if (Decision.SelectedScenario.DecisionVersion != null)
                {
                    // Currency comes from Defaults, but the time labels come from the selected
                    // scenario's own decision version, which can differ from the loaded decision.
                    DecisionCalculatedObservationList = Observation.ProcessRawObservations(Decision.GetRawConclusionObservations(true, true), Defaults.CurrencySymbol, (Decision.SelectedScenario.DecisionVersion as InventoryOptimiserDecision).TimeUnitPluralLabel, (Decision.SelectedScenario.DecisionVersion as InventoryOptimiserDecision).TimeUnitSingularLabel);

                    // Same processing as the decision observations, but applied to the selected
                    // study's raw observations.
                    ScenarioCalculatedObservationList = Observation.ProcessRawObservations((Decision.SelectedScenario.Study as InventoryOptimiserStudy).GetRawObservations(), Defaults.CurrencySymbol, (Decision.SelectedScenario.DecisionVersion as InventoryOptimiserDecision).TimeUnitPluralLabel, (Decision.SelectedScenario.DecisionVersion as InventoryOptimiserDecision).TimeUnitSingularLabel);

                    ScenarioUserObservations = Decision.SelectedScenario.UserConclusion;
                    DecisionUserObservations = "Decision user observations - NYI";
                    
                }
                // Key results are produced only when the decision has a selected scenario;
                // otherwise KeyResults stays unset.
                KeyResultsManager = new InventoryOptimiserKeyResultsManager(Defaults, selectedStudy);

                if (KeyResultsManager != null)
                {
                    KeyResults = KeyResultsManager.GetKeyResultsSummaryTable();
                }
                else
                {
                    KeyResults = null;
                }

            }

            // Must exist before the loop, because AddResultsData adds a row per scenario.
            ResultDataCollection = new ObservableCollection<InventoryOptimiserResultsData>();


            // Report scenarios are numbered from 1 in the order given; i++ hands out the current
            // value and then advances it, so three scenarios get 1, 2 and 3.
            int i = 1;
            foreach (var scenario in selectedScenarios)
            {

                // Finds the decision's own scenario object with the same Oid. s is dereferenced
                // below without a null check, so every selected scenario must belong to Decision.
                var s = Decision.Scenarios.FirstOrDefault(x => x.Oid == scenario.Oid) as Scenario;

                // Wraps the scenario for the report with the shared Defaults, the decision and its
                // running number.
                var s2 = new InventoryOptimiserSparesReportScenario(Defaults, s, Decision, i++);

                bool isSelected = false;
                // The scenario whose Oid matches the decision's selected scenario becomes both
                // SelectedScenario and the base DefaultElement.
                if (Decision.SelectedScenario != null && scenario.Oid == Decision.SelectedScenario.Oid)
                {
                    SelectedScenario = s2;
                    DefaultElement = s2;
                    isSelected = true;
                }

                // Charts are rendered only for calculated studies; a scenario without results
                // keeps no chart images.
                if (s.Study.IsCalculated)
                {
                    // Builds an off-screen 750 by 400 chart, fills it with the spares results
                    // series and captures it as an image for the report scenario.
                    ChartView chartView1 = new ChartView();
                    var chartVM1 = new ChartViewModel("Results");
                    chartVM1.ModeForCopyOrSaveAs = true;
                    chartView1.chart1.Height = 400;
                    chartView1.chart1.Width = 750;
                    chartView1.DataContext = chartVM1;
                    InventoryOptimiserCharts.UpdateSparesResultsChart(this, s.Study as InventoryOptimiserStudy, chartVM1, Defaults);
                    chartVM1.HasData = true;
                    s2.ResultsSparesStrategyChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView1.chart1);


                    // Second off-screen chart for the min/max sensitivity view; it is captured as
                    // the compound effects image in every case, but only filled when the condition
                    // below holds.
                    ChartView chartView = new ChartView();
                    var chartVM = new ChartViewModel("Results");
                    chartVM.ModeForCopyOrSaveAs = true;
                    chartView.chart1.Height = 400;
                    chartView.chart1.Width = 750;
                    chartView.DataContext = chartVM;
                    // Sensitivity lists are computed for the selected scenario, or for every
                    // calculated scenario when isDetailMode is set.
                    if (isSelected || isDetailMode)
                    {
                        // The returned dictionary always holds the keys lowest, highest and
                        // summary, so the indexers below cannot miss.
                        Dictionary<String, List<InventoryOptimiserSparesResultEntryBase>> sensitivityResults = GetSensitivityResults(s2.Study, isDetailMode);

                        InventoryOptimiserCharts.UpdateSparesSensitivityResultsChart(this, true, s.Study as InventoryOptimiserStudy, TranslationManager.GetTranslation("General.Misc.Fragments.Min"), TranslationManager.GetTranslation("General.Misc.Fragments.Max"), sensitivityResults["lowest"], sensitivityResults["highest"], chartVM, Defaults);
                       
                        // The same lists that drive the chart are stored on the report scenario
                        // for its tables.
                        s2.SensitivitySummaryResults = sensitivityResults["summary"];
                        s2.SensitivityHighestResults = sensitivityResults["highest"];
                        s2.SensitivityLowestResults = sensitivityResults["lowest"];
                    }
                    
                    chartVM.HasData = true;
                    s2.ResultsCompoundEffectsChart = FrameworkElementPrinter.GetImageFromFrameworkElement(chartView.chart1);
                }

                // Every selected scenario is added, calculated or not, so Scenarios.Count equals
                // the number of scenarios passed in.
                Scenarios.Add(s2);
                // GatherNotes receives the whole selection on every pass of the loop, not just the
                // current scenario.
                GatherNotes(selectedScenarios);

                // Passes the caller's scenario object, not the decision's copy found by Oid.
                AddResultsData(scenario);

            }

            // A comparison chart is only built when there is more than one scenario to compare;
            // with one scenario ScenarioComparisonStackChart stays null.
            if (Scenarios.Count > 1)
            {
                this.resultsChart = new ChartView();
                var chartVM =
                    new ChartViewModel("Stack");
                chartVM.ModeForCopyOrSaveAs = true;
                this.resultsChart.chart1.Height = 300;
                this.resultsChart.chart1.Width = 615;
                this.resultsChart.DataContext = chartVM;
                InventoryOptimiserCharts.UpdateScenarioComparisonStackChart(null, (Decision as InventoryOptimiserDecision), this.ResultDataCollection, chartVM, Defaults);
                chartVM.HasData=true;
                // The stored image is rendered synchronously from the chart view model at 615 by
                // 300, matching the size set on the chart view.
                ScenarioComparisonStackChart = GenerateChartImageSynch(chartVM, 615, 300);
            }

        }

        public List<InventoryOptimiserSparesReportScenario> Scenarios { get; set; }
        public InventoryOptimiserSparesReportScenario SelectedScenario { get; set; }

        public InventoryOptimiserKeyResultsManager KeyResultsManager { get; set; }

        public ObservableCollection<InventoryOptimiserResultSummaryEntry> KeyResults { get; set; }
        public Image ScenarioComparisonStackChart { get; set; }
        public String ScenarioUserObservations { get; set; }  
        public String DecisionUserObservations { get; set; }    
        /// <summary>
        /// Rebuilt from the list on each read, so changes to the public list fields show up in
        /// later reads.
        /// </summary>
        public string DecisionCalculatedObservations { get => ListToStr(DecisionCalculatedObservationList); }
        public string ScenarioCalculatedObservations { get => ListToStr(ScenarioCalculatedObservationList); }
        



        /// <summary>
        /// Needs a selected scenario; a null conclusion gives an empty string, anything else is
        /// returned with surrounding whitespace removed.
        /// </summary>
        public string UserConclusions {
            get
            {
                if (Decision.SelectedScenario.UserConclusion == null)
                    return string.Empty;

                return Decision.SelectedScenario.UserConclusion.Trim();

            }
        }
        /// <summary>
        /// For a selection of 3 spares on scenario Base this yields two lines: Number of Spares to
        /// hold: 3, then Based on scenario: Base. A third line is added only when a linked change
        /// evaluator decision exists.
        /// </summary>
        public string FinalDecision { 
            get
            {
                string fd= $"Number of Spares to hold: {SelectedNumberOfSpares}\nBased on scenario: {Decision.SelectedScenario.Name}";
                if (Decision.LinkedChangeEvaluatorDecision != null)
                {
                    fd = fd + $"\nCashflow evaluation for procuring the additional spares is evaluated in ALVERO {Decision.LinkedChangeEvaluatorDecision.DisplayNameFull}";
                }
                return fd;
            } 
        }
        /// <summary>
        /// Read from the selected scenario's study, cast as an inventory study, and turned into
        /// text.
        /// </summary>
        public string SelectedNumberOfSpares { get {
                return (Decision.SelectedScenario.Study as InventoryOptimiserStudy).SelectedNumberOfSpares.ToString();
            } }
        public float NonFinancialImpact
        {
            get
            {
                return 0;
            }
        }
       

        public InventoryOptimiserDecision Decision {get;set;}


        public ObservableCollection<InventoryOptimiserResultsData> ResultDataCollection
        {
            get { return resultDataCollection; }
            set { resultDataCollection = value; }
        }

        /// <summary>
        /// Appends one results row and one scenario-factor row for a scenario. A null scenario or a
        /// scenario without a study adds nothing to either list, so both lists keep the same
        /// length.
        /// </summary>
        private void AddResultsData(Scenario s)
        {
            if (s == null || s.Study == null)
                return;

            InventoryOptimiserStudy study = s.Study as InventoryOptimiserStudy;
            
            InventoryOptimiserResultsData data = new InventoryOptimiserResultsData();
            // The row is flagged as selected when its Oid matches the decision's selected
            // scenario.
            data.SetResults(s, study, Decision.SelectedScenario != null && Decision.SelectedScenario.Oid == s.Oid);
            // Every row starts included in the comparison chart.
            data.IncludeInChart = true;
            ResultDataCollection.Add(data);



            // The factor row is built from the results row just made, using the downtime label
            // without brackets and the currency symbol from Defaults.
            ScenarioFactors.Add(InventoryOptimiserSparesScenarioFactorData.GetResultsData(s, data, Defaults.DowntimeUnitPluralWithoutBracketsLabel, Defaults.CurrencySymbol));



        }

        /// <summary>
        /// Returns min and max spares result lists plus a three-entry summary. Stored sensitivity
        /// results are used when the study has them; in detail mode they are calculated on demand;
        /// otherwise both lists stay empty.
        /// </summary>
        private Dictionary<String, List<InventoryOptimiserSparesResultEntryBase>> GetSensitivityResults(InventoryOptimiserStudy study, bool isDetailMode)
        {
            Dictionary<String, List<InventoryOptimiserSparesResultEntryBase>> dict = new Dictionary<String, List<InventoryOptimiserSparesResultEntryBase>>();

            List<InventoryOptimiserSparesResultEntryBase> summaryResults = new List<InventoryOptimiserSparesResultEntryBase>();

            List<InventoryOptimiserSparesResultEntryBase> lowestResults = new List<InventoryOptimiserSparesResultEntryBase>();
            List<InventoryOptimiserSparesResultEntryBase> highestResults = new List<InventoryOptimiserSparesResultEntryBase>();


      
            // calculate the min and max spares results lists
            if (study.SparesSensitivityIsCalculated)
            {
                // Copies the stored entries into a new list; the entries themselves are the
                // study's objects, not copies.
                foreach (InventoryOptimiserSparesResultEntryBase entry in study.SparesResultsMin.Results)
                {
                    lowestResults.Add(entry);
                }

                
            }
            else if (isDetailMode)
            {
                // Detail mode works out the range on demand when nothing is stored. This call
                // passes Min, as the highest list passes Max.
                lowestResults = study.CalculateSparesResultList(false, Decision, SampleRangeValueType.Min);
            }
            
            // Same source rule as the lowest list: stored results first, on-demand calculation
            // only in detail mode.
            if (study. SparesSensitivityIsCalculated)
            {
                foreach (InventoryOptimiserSparesResultEntryBase entry in study.SparesResultsMax.Results)
                {
                    highestResults.Add(entry);
                }

                 
            }
            else if (isDetailMode)
            {
                highestResults = study.CalculateSparesResultList(false, Decision, SampleRangeValueType.Max);
            }


            //filter min and max to get the optimum entry
            if (study.IsCalculated)
            {
                // The summary is only built for calculated studies; for other studies the summary
                // list stays empty.
                InventoryOptimiserSparesResultEntryBase summaryMinResult = null;
                InventoryOptimiserSparesResultEntry summaryExpectedResult = null;
                InventoryOptimiserSparesResultEntryBase summaryMaxResult = null;

                // Picks the optimum from the min list using the study's service level requirement
                // and target percentage; an empty list can leave this null.
                summaryMinResult = InventoryOptimiserSparesResults.GetOptimumEntry(lowestResults, study.ServiceLevelIsRequired, study.TargetServiceLevelPercent);

                // The most likely entry is the study's stored Selected named result, if it has
                // one.
                if (study.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
                {
                    summaryExpectedResult = study.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
                    // Renames the entry held by the study's named results, since it is a reference
                    // and not a copy.
                    summaryExpectedResult.ResultName = "Most likely";
                }

                // Same optimum rule as the min case, applied to the max list.
                summaryMaxResult = InventoryOptimiserSparesResults.GetOptimumEntry(highestResults,study.ServiceLevelIsRequired, study.TargetServiceLevelPercent);
                if (summaryMaxResult != null)
                {
                    summaryMaxResult.ResultName = "Highest possible";
                }

                if (summaryMinResult != null)
                {
                    summaryMinResult.ResultName = "Lowest possible";
                }


                // Fixed order of most likely, lowest and highest. Entries that were not found are
                // added as null, so the list always has three items.
                summaryResults.Add(summaryExpectedResult);
                summaryResults.Add(summaryMinResult);
                summaryResults.Add(summaryMaxResult);


            }

            // These keys are the ones the constructor reads back.
            dict.Add("lowest", lowestResults);
            dict.Add("highest", highestResults);
            dict.Add("summary", summaryResults);

            return dict;
        }


        #region IChartViewModelProvider Members

        /// <summary>
        /// The chart-provider members return no charts and ignore refresh requests; the report uses
        /// captured images instead.
        /// </summary>
        public ObservableCollection<ChartViewModel> Charts
        {
            get { return null; }
        }

        public ChartViewModel SelectedChart
        {
            get { return null; }
            set { }
        }

        public void RefreshChartData(ChartViewModel chartVMToRefresh)
        {
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Copies the handler to a local first, so a handler removed between the null check and the
        /// call cannot cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IReportViewModel


        /// <summary>
        /// Supplies the Inventory Optimiser storyboard adaptor for the decision version; the base
        /// report machinery calls this override.
        /// </summary>
        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario = null)
        {
            return new InventoryOptimiserDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);
        }

        /// <summary>
        /// The as casts pass null to the adaptor when the decision or study is not an Inventory
        /// Optimiser type.
        /// </summary>
        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(
            ViewModelDefaults defaults,
            UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
        {
            return new InventoryOptimiserStoryboardAdaptor(defaults, uow, decision as InventoryOptimiserDecision, scenario, study as InventoryOptimiserStudy);
        }

        /// <summary>
        /// Answers by section name whether the report shows it. Unknown names fall to the default
        /// and are shown, so a misspelt name never hides a section.
        /// </summary>
        public override bool ShowSection(string name)
{
    switch(name)
            {
                case "ShowScenarioList":
                    // With three scenarios the list is shown; with one only the result table is
                    // shown, since that case needs at least one.
                    return Scenarios.Count > 1;
        case "ShowResultTable":
                    return Scenarios.Count >= 1;
                case "IsApproved":
                    return Decision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "ShowParticipants":
                    // Participants are shown when any author field is filled in or at least one
                    // participant exists; the author case below drops the participant count.
                    return (!String.IsNullOrEmpty(Decision.DecisionAuthorID) ||
                            !String.IsNullOrEmpty(Decision.DecisionAuthorLastName) ||
                            !String.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation) ||
                            Decision.StudyParticipants.Count > 0);

                case "ShowAuthor":
                    return !String.IsNullOrEmpty(Decision.DecisionAuthorID) ||
                           !String.IsNullOrEmpty(Decision.DecisionAuthorLastName) ||
                           !String.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation);
                case "CustomImpactInUse":
                    return Decision.CustomImpactInUse;
                case "ShowRobbingPercent":
                    // The robbing columns appear when any one scenario has robbing together with
                    // the matching percent or cost value.
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("HasRobbing") && r.ShowSection("HasRobbingPercent"))
                            return true;
                    }
                    return false;
                case "ShowRobbingCost":
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("HasRobbing") && r.ShowSection("HasRobbingCost"))
                            return true;
                    }
                    return false;
                // The robbing title appears if any scenario with robbing shows either robbing
                // column, so it covers both cases above.
                case "ShowRobbingTitle":
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("HasRobbing")){
                            if (r.ShowSection("HasRobbingPercent") || r.ShowSection("HasRobbingCost"))
                                return true;
                        }
                    }
                    return false;

                case "ShowScenarioComparisonGraph":
                    if (Scenarios.Count > 1)
                    {
                        return true;
                    }

                    return false;
                case "IsCalculated":
                    // True as soon as one reported scenario is calculated.
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("Calculated"))
                            return true;
                    }

                    return false;
                case "ShowPlannedMaintenance":
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("PlannedMaintenanceAllowed") && r.ShowSection("HasPlannedMaintenance"))
                            return true;
                    }

                    return false;
                case "ShowChangesFromCurrent":
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("HasCurrentSpares"))
                            return true;
                    }

                    return false;
                case "ShowWriteOffsAndDeprec":
                    foreach (var r in Scenarios)
                    {
                        if (r.ShowSection("HasWriteOffsAndDeprec"))
                            return true;
                    }

                    return false;

                case "ShowScenarioFactorsSection":
                    // Reads SelectedScenario, so this case relies on a selected scenario being
                    // among the reported ones.
                    return ShowSection("IsCalculated") || SelectedScenario.ShowSection("HasConstraints");
                case "HasForecast":
                    return Decision.PredictedScenario != null;
                case "HasPrimaryDriver":
                    return !String.IsNullOrEmpty(Decision.PrimaryDriver);
                case "HasDrivers":
                    return !String.IsNullOrEmpty(Decision.InvestmentDrivers);



               


                // Any name not listed, including ones meant for other reports, is treated as
                // visible.
                default: return true;
            }

}

        /// <summary>
        /// Only CustomImpactInUse can be hidden; every other item name returns Show.
        /// </summary>
        public ReportShowSectionEnum ShowItem(string name)
        {
            switch (name)
            {
                case "CustomImpactInUse":
                    if (!Decision.CustomImpactInUse)
                    {
                        return ReportShowSectionEnum.Hide;
                    }
                    else
                    {
                        return ReportShowSectionEnum.Show;
                    }
                default:
                    return ReportShowSectionEnum.Show;

            }

        }
        public string ProductTitle
        {
            get
            {
                // Product name followed by the product version.
                return $"{"ALVERO Inventory Optimizer"} {CommonUtilities.ProductVersion}";
            }
        }

        public String DecisionConclusionObservations
        {
            get
            {
                // Rebuilt on each read from the selected report scenario's decision, using that
                // decision's currency and time labels.
                return ListToStr(Observation.ProcessRawObservations(SelectedScenario.Decision.GetRawConclusionObservations(true, true), SelectedScenario.Decision.DefaultCurrencySymbol, SelectedScenario.Decision.TimeUnitPluralLabel, SelectedScenario.Decision.TimeUnitSingularLabel));
            }
        }

        /// <summary>
        /// Appends the selected scenario's name to the translated graph caption.
        /// </summary>
        public String GraphText { get { return TranslationManager.GetTranslation("General.ReportCommon.ReleventGraphs.Text") + " "+ SelectedScenario.Scenario.Name; } }
        public String CalculatedObservations { get { return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.FinalDecision.CalculatedObservations"); } }
        public String TeamForecast { get { return TranslationManager.GetTranslation("General.DecisionHeader.Decision.TeamForecast") ?? "";  } }
        /// <summary>
        /// The sentence ends with the currency-per-time label from Defaults and a full stop.
        /// </summary>
        public String SummaryReportResultText { get { return TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn") + " "+ Defaults.CurrencyPerTimeLabel + "."; } }

        /// <summary>
        /// The heading changes with whether a service level is required: constraint label if
        /// required, reference values label if not.
        /// </summary>
        public String ConstraintsTitle { get
            {
                if (Decision.ServiceLevelRequired)
                {
                    return TranslationManager.GetTranslation("General.ReportCommon.SummaryFactor.ConstraintsLabel");
                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.ReferenceValues");
                }
            }
        }

        /// <summary>
        /// Both branches add the decision's target percentage; for a target of 95 the value reads
        /// as the translated label, a space, then 95%.
        /// </summary>
        public string ConstraintsVal
        {
            get
            {
                if (Decision.ServiceLevelRequired)
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.RequiredTargetServiceLevel") + " " + Decision.TargetServiceLevelPercent + "%";

                }
                else
                {
                    return TranslationManager.GetTranslation("InventoryOptimiser.ReportCommon.SenarioFactors.TargetServiceLevel") + " " + Decision.TargetServiceLevelPercent + "%";
                }
            }
        }

        /// <summary>
        /// Uses the enterprise logo setting when it holds text; an empty or whitespace-only setting
        /// falls back to the default logo file name.
        /// </summary>
        public String ReportLogo
        {
            get
            {
                if (String.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel))
                    return "ALVEROReportLogo.jpg";
                return DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel;
            }
        }

        /// <summary>
        /// Lists at most four scenario names, one per line. With six scenarios the first four names
        /// are listed, then one plus-more line with a count of 2; with no scenarios the result is
        /// empty.
        /// </summary>
        public string ScenariosLabel
        {
            get
            {
                var scenarios = Scenarios;

                if (scenarios.Any())
                {
                    StringBuilder list = new StringBuilder();
                    int index = 0;
                    foreach (InventoryOptimiserSparesReportScenario scenario in scenarios)
                    {
                        // index keeps counting past four, so after the loop it holds the total
                        // number of scenarios.
                        if (index < 4)
                        {
                            list.AppendLine(scenario.Scenario?.Name);
                        }

                        index++;
                    }

                    if (index > 4)
                    {
                        list.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", index - 4));
                    }

                    return list.ToString();
                }

                return String.Empty;


            }
        }
        /// <summary>
        /// Same four-name limit as ScenariosLabel, but built from the rich-text prefix, middle and
        /// suffix pieces around a translated heading.
        /// </summary>
        public string ScenariosLabelRTF
        {
            get
            {
                var scenarios = Scenarios;

                if (scenarios.Any())
                {
                    int numberOfScenarios = scenarios.Count();
                    StringBuilder list = new StringBuilder(ScenarioListPrefixRTF+TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios")+ScenarioListMiddleRTF);
                    int index = 0;
                    foreach (InventoryOptimiserSparesReportScenario scenario in scenarios)
                    {
                        if (index < 4)
                        {
                            // The suffix goes after a name only if that name is the last scenario.
                            // With three scenarios, names 1 and 2 get the middle piece and name 3
                            // gets the suffix; with six, all four shown names get the middle
                            // piece.
                            if (index == numberOfScenarios - 1)
                            {
                                list.Append(scenario.Scenario?.Name+ ScenarioListSuffixRTF);
                            }
                            else
                            {
                                list.Append(scenario.Scenario?.Name+ScenarioListMiddle2RTF);
                            }
                            
                        }

                        index++;
                    }

                    // When more than four scenarios exist, the plus-more text carries the closing
                    // suffix instead of a name.
                    if (index > 4)
                    {
                        list.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", index - 4)+ScenarioListSuffixRTF);
                    }

                    return list.ToString();
                }

                return String.Empty;


            }
        }


        #region Rich Text Bookmarks
        /// <summary>
        /// The fixed numbers 1, 2, 2.1, 2.2 and 3 give the bookmark order of the report's rich-text
        /// sections.
        /// </summary>
        public string DecisionDefinitionBookmark { get { return "1. "+ TranslationManager.GetTranslation("Inspection.ReportCommon.DecisionDefinition.Title"); } }
        public string SummaryAndRecommendedBookmark { get { return "2. "+TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ExecSummary.Title");} }
        public string SummaryScenariosBookmark { get { return "2.1 " + TranslationManager.GetTranslation("General.DecisionListReport.Column.Scenarios"); } }
        public string BusinessCaseBookmark { get { return "2.2 " + CaseForChosenLabel; } }
        public string ScenariosEvaluatedBookmark { get { return "3. " + TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title"); } }

        /// <summary>
        /// The chosen-case label names the selected scenario, so it needs a selected scenario.
        /// </summary>
        public string CaseForChosenLabel { get {
                return TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name);
                    }
        }
        
        #endregion

        /// <summary>
        /// A custom status shows its own name and a template shows the template label. Every other
        /// status, Authorised included, falls through to the playpen label.
        /// </summary>
        public string PlaypenOrTemplateOrCustomDecisionStatus
        {
            get
            {
                if(Decision.DecisionStatus== DecisionStatusEnum.Custom)
                {
                    return Decision.DecisionStatusName;
                }

                if (Decision.DecisionStatus == DecisionStatusEnum.Template)
                {
                    return DefaultManager.DecisionStatusDefaults.TemplateLabel;
                }
                return DefaultManager.DecisionStatusDefaults.PlaypenLabel;
            }
        }

        public string SparesStrategy { get; set; }

        /// <summary>
        /// Builds two sentences from the decision: cold or hot standby mode, then whether planned
        /// maintenance is allowed. For cold standby with maintenance allowed the result is the cold
        /// standby text, a full stop and space, another space, then the maintenance-allowed text
        /// and a full stop.
        /// </summary>
        private void BuildSparesStrategy()
        {
            
            if (Decision.IsColdStandby)
            {

                SparesStrategy = TranslationManager.GetTranslation("InventoryOptimiser.Defaults.InventoryUsage.ColdStandbyMode")+". ";


            }
            else
            {
                SparesStrategy = TranslationManager.GetTranslation("InventoryOptimiser.Defaults.InventoryUsage.HotStandbyMode") + ". ";

            }

            // The maintenance sentence is always appended after the standby sentence, so the
            // standby sentence comes first in the text.
            if (Decision.PlannedMaintenanceAllowed)
            {
                SparesStrategy += " "+ TranslationManager.GetTranslation("InventoryOptimiser.Defaults.InventoryUsage.PMAllowed") + "."; 
            }
            else
            {
                SparesStrategy += " " + TranslationManager.GetTranslation("InventoryOptimiser.Defaults.InventoryUsage.PMNotAllowed")+ ".";
            }
        }
        #endregion


        public string CurrencyHeader { get; set; }
        public string TimeHeader { get; set; }

        public List<InventoryOptimiserSparesScenarioFactorData> ScenarioFactors { get => scenarioFactors; set => scenarioFactors = value; }
    }
}
