/*
 * Builds the data behind a lifespan decision report. It loads one decision version and wraps each
 * selected scenario in a report scenario. Depending on whether the decision has a current asset,
 * it then collects either current-asset or new-asset result rows, scenario factor rows and
 * non-financial factor rows for every scenario. While walking the scenarios it raises report flags
 * and captures the selected scenario's total-impact results, which GetSelectedScenarioDetails
 * reads straight away to build footer rows. It then renders a line chart and a stack chart to
 * images from the collected rows. ShowSection answers section-visibility keys from this state, the
 * string properties format titles, labels and bookmarks, and CalculateBenefits recomputes the base
 * decision's selected study cashflows.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.APT.UI.DecisionEditor;
    using ALVERO.SALVO.APT.UI.ScenarioEditor;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Lifespan;
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Abstract, so a concrete report view model must derive from it; everything the report binds
    /// to is assembled once in the constructor below.
    /// </summary>
    internal abstract class LifespanReportViewModelBase : DecisionReportViewModelBase
    {
        /// <summary>
        /// The order of steps matters. Decision must be loaded before UpdateDefaults, which copies
        /// its time unit labels into Defaults. The non-financial factor list must exist before the
        /// scenario loop, because every scenario appends one row to each of its entries. The
        /// selected scenario's totals must be captured before GetSelectedScenarioDetails runs
        /// inside the same loop iteration.
        /// </summary>
        public LifespanReportViewModelBase(IMainViewModel mainVM, UnitOfWork uow, int oid, IEnumerable<Scenario> selectedScenarios, bool isDetailMode)
            : base(mainVM, uow)
        {
            // The loaded version must be a LifespanDecision. The as cast gives null for any other
            // type, and nearly every later step dereferences Decision.
            this.Decision = SALVODbUtilities.LoadDecisionVersion(this.Uow, oid) as LifespanDecision;
            this.Scenarios = new List<LifespanReportScenario>();
            // BaseDecision points at the same object, so CalculateBenefits, which reads
            // BaseDecision, works on this decision and its selected scenario.
            this.BaseDecision = this.Decision;

            // Runs after Decision is set because the override reads its time labels. Those labels
            // are later passed into every factor and non-financial row built in the loop.
            this.UpdateDefaults();
            this.UpdateAutoStatements();

            // The currency symbol from Defaults is the translation argument, so the header carries
            // the decision's currency.
            CurrencyNPVHeader = TranslationManager.GetTranslation("Lifespan.DecisionResultsAndConclusions.Scenario.TotalImpactUnit", Defaults.CurrencySymbol);

            ResultDataCollectionCurrentAsset = new List<LifespanCAResultsData>();
            ResultDataCollectionNewAsset = new List<LifespanNAResultsData>();
            ScenarioFactors = new List<LifespanScenarioFactorData>();
            ScenarioFactorsNF = new List<LifespanScenarioFactorDataNF>();

            // One non-financial entry is created per available non-financial, each carrying the
            // decision discount rate. With 2 non-financials and 3 scenarios that all yield
            // results, each of the 2 entries ends up with 3 rows, one per scenario in loop order.
            foreach (DecisionNonFinancial decisionNonFinancial in Decision.AvailableNonFinancials)
            {
                ScenarioFactorsNF.Add(LifespanScenarioFactorDataNF.GetNFData(decisionNonFinancial.Name, decisionNonFinancial.Unit, this.Decision.DiscountRatePercentPerYear));
            }

            // Passed and then incremented, so the first selected scenario is numbered 1, the
            // second 2, and so on in the order of selectedScenarios.
            int scenarioRef = 1;

            foreach (var scenario in selectedScenarios)
            {
                // The passed scenario is matched by Oid against the freshly loaded decision's
                // scenarios, so the report works on the instance belonging to this unit of work.
                // If no Oid matches, tempScenario is null.
                var tempScenario = Decision.Scenarios.FirstOrDefault(s => s.Oid == scenario.Oid) as Scenario; //19Aug - Select Scenario does not retain Oid after modification.
                LifespanReportScenario lifespanReportScenario = new LifespanReportScenario(Defaults, tempScenario, this.Decision, isDetailMode, scenarioRef++);
                Scenarios.Add(lifespanReportScenario);

                // The study comes from the report scenario just built, and the flag checks below
                // read it.
                LifespanStudy ls = lifespanReportScenario.Study;
                
                // Only one branch runs for the whole report, because HasCurrentAsset is a decision
                // property. As a result, only one of the two result collections and one set of CA
                // or NA flags is ever filled.
                if (this.Decision.HasCurrentAsset)
                {
                    // The flag is raised only when the current-asset results have at least one
                    // constrained series and either asset has constraints. Flags are never reset,
                    // so one qualifying scenario sets the flag for the report.
                    if (ls.CurrentAssetResults.ConstrainedSeries.Any())
                    {
                        if (ls.CurrentAsset.HasConstraints || ls.NewAsset.HasConstraints)
                        {
                            this.HasConstraintCA = true;
                        }
                    }

                    // A null preferred interval skips the check. Otherwise the interval must be
                    // above zero and either asset must have shine.
                    if (ls.CurrentAsset.PreferredIntervalForShine != null)
                    {
                        if (ls.CurrentAsset.PreferredIntervalForShine.Value > 0 && (ls.CurrentAsset.HasShine || ls.NewAsset.HasShine))
                        {
                            this.HasShineCA = true;
                        }
                    }
                    if (ls.CustomImpactInUse)
                    {
                        this.HasCustomImpactCA = true;
                    }
                    // The second argument is true only for the decision's own selected scenario.
                    // The null-conditional gives false when the decision has no selected scenario.
                    LifespanCAResultsData entry = LifespanCAResultsData.GetResultsData(tempScenario, this.Decision.SelectedScenario?.Oid == tempScenario.Oid);
                    // A null entry means this scenario adds no result row, no factor row and no
                    // non-financial rows. This keeps the three lists aligned scenario by scenario.
                    if (entry != null)
                    {
                        this.ResultDataCollectionCurrentAsset.Add(entry);
                        // Current-asset data goes in the third argument, with null for the
                        // new-asset slot. The new-asset branch swaps the two.
                        this.ScenarioFactors.Add(LifespanScenarioFactorData.GetScenaroFactorsData(tempScenario, null, entry, this.Defaults.TimeUnitPluralLabelWithoutBrackets, this.Defaults.TimeUnitSingularLabel));

                        if (this.ScenarioFactorsNF.Count > 0)
                        {
                            foreach (LifespanScenarioFactorDataNF scenarioFactorNF in this.ScenarioFactorsNF)
                            {
                                // Each non-financial entry gains one row for this scenario, using
                                // the entry's own name to pick the figures.
                                scenarioFactorNF.LifespanScenarioFactorDataNFRows.Add(
                                LifespanScenarioFactorDataNFRow.GetNFDataRow(tempScenario, scenarioFactorNF.NFName, null, entry, this.Defaults.TimeUnitPluralLabelWithoutBrackets, this.Defaults.TimeUnitSingularLabel));
                            }
                        }
                        if (tempScenario.Study != null)
                        {
                            // Only the decision's selected scenario supplies the totals that
                            // GetSelectedScenarioDetails reads.
                            if (this.Decision.SelectedScenario?.Oid == tempScenario.Oid)
                            {
                                LifespanStudy selects = tempScenario.Study as LifespanStudy;
                                // Both totals are stored only when the study is calculated and
                                // both expected-results dictionaries contain TotalImpact.
                                // Otherwise the fields keep their earlier value, which is null if
                                // never set.
                                if (selects.HasCurrentAsset && selects.IsCalculated && ls.NewAssetResults != null && ls.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.TotalImpact)
                                    && ls.CurrentAssetResults != null && ls.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.TotalImpact))
                                {
                                    // The current-asset total is held as a pre-cyclic entry and
                                    // the new-asset total as a cyclic entry, matching the two
                                    // public getters.
                                    this.caSelectedScenarioResult = selects.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.TotalImpact];
                                    this.naSelectedScenarioResult = selects.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.TotalImpact];
                                }
                            }
                        }
                    }
                }
                else
                {
                    // In this branch, a non-empty constrained series alone raises the new-asset
                    // constraint flag; asset constraint settings are not consulted.
                    if (ls.NewAssetResults.ConstrainedSeries.Count > 0)
                    {
                        this.HasConstraintNA = true;
                    }
                    // The new-asset shine flag needs only a preferred interval above zero. A null
                    // interval skips it.
                    if (ls.NewAsset.PreferredIntervalForShine != null)
                    {
                        if (ls.NewAsset.PreferredIntervalForShine.Value > 0)
                        {
                            this.HasShineNA = true;
                        }
                    }
                    if (ls.CustomImpactInUse)
                    {
                        this.HasCustomImpactNA = true;
                    }
                    // Same selected-scenario test as the current-asset branch, applied to the
                    // new-asset results data.
                    LifespanNAResultsData entry = LifespanNAResultsData.GetResultsData(tempScenario, this.Decision.SelectedScenario?.Oid == tempScenario.Oid);
                    if (entry != null)
                    {
                        this.ResultDataCollectionNewAsset.Add(entry);
                        // New-asset data goes in the second argument, with null for the
                        // current-asset slot.
                        this.ScenarioFactors.Add(LifespanScenarioFactorData.GetScenaroFactorsData(tempScenario, entry, null, this.Defaults.TimeUnitPluralLabelWithoutBrackets, this.Defaults.TimeUnitSingularLabel));
                        if (this.ScenarioFactorsNF.Count > 0)
                        {
                            foreach (LifespanScenarioFactorDataNF scenarioFactorNF in this.ScenarioFactorsNF)
                            {
                                scenarioFactorNF.LifespanScenarioFactorDataNFRows.Add(
                                LifespanScenarioFactorDataNFRow.GetNFDataRow(tempScenario, scenarioFactorNF.NFName, entry, null, this.Defaults.TimeUnitPluralLabelWithoutBrackets, this.Defaults.TimeUnitSingularLabel));
                            }
                        }

                        if (tempScenario.Study != null)
                        {
                            if (this.Decision.SelectedScenario?.Oid == tempScenario.Oid)
                            {
                                LifespanStudy selects = tempScenario.Study as LifespanStudy;
                                // Besides the key being present, the stored TotalImpact value must
                                // be non-null before it is taken.
                                if (selects.IsCalculated && selects.NewAssetResults != null && selects.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.TotalImpact)
                                    && selects.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.TotalImpact] != null)
                                {
                                    this.naSelectedScenarioResult = selects.NewAssetResults?.NamedResultsExpected[NamedResultEntryEnum.TotalImpact];
                                }
                            }
                        }
                    }
                }
                // When this scenario is the decision's selected one, it becomes both
                // SelectedScenario and the default element. Its footer rows are built at once,
                // while the totals stored above are current. If no selected scenario is among the
                // passed ones, SelectedScenario and SelectScenarioDetail stay null.
                if (this.Decision.SelectedScenario != null && this.Decision.SelectedScenario.Oid == scenario.Oid)
                {
                    this.SelectedScenario = lifespanReportScenario;
                    this.DefaultElement = lifespanReportScenario;
                    GetSelectedScenarioDetails();
                }
            }
            // Runs once after every scenario has been wrapped, with the same scenario set the
            // caller passed in.
            GatherNotes(selectedScenarios);

            //for decision charts
            ChartView chartControlView = new ChartView();
            // The "Line" argument selects the view model's chart kind. The stack chart below uses
            // "Stack".
            ChartViewModel view_Model = new ChartViewModel("Line");
            view_Model.ModeForCopyOrSaveAs = true;// Set true for Copy/SaveAs images to be rendered. Else, empty images used.
            // A fixed 650 by 400 size is set on the control, and the same width and height are
            // handed to the image render call.
            chartControlView.chart1.Height = 400;
            chartControlView.chart1.Width = 650;
            chartControlView.DataContext = view_Model;
            if (this.Decision.HasCurrentAsset)
            {
                // The comparison chart is drawn from whichever result collection the scenario loop
                // filled, matching the branch taken there.
                LifespanCharts.UpdateScenarioComparisonLineChartCA(null, this.Decision, view_Model, this.Defaults, ResultDataCollectionCurrentAsset);
            }
            else
            {
                LifespanCharts.UpdateScenarioComparisonLineChartNA(null, this.Decision, view_Model, this.Defaults, ResultDataCollectionNewAsset);
            }
            // HasData is set after the chart update, even when the collection is empty.
            view_Model.HasData = true;
            // The chart is rendered synchronously into an Image that the report binds to. The view
            // itself is not kept.
            ScenarioComparisonLineChart = this.GenerateChartImageSynch(view_Model, chartControlView.chart1.Width, chartControlView.chart1.Height);


            ChartView chartControlViewStackChart = new ChartView();
            // The view model variable is reused for the stack chart. The line chart image is
            // already rendered, so the reassignment does not affect it.
            view_Model = new ChartViewModel("Stack");
            view_Model.ModeForCopyOrSaveAs = true;// Set true for Copy/SaveAs images to be rendered. Else, empty images used.
            chartControlViewStackChart.chart1.Height = 400;
            chartControlViewStackChart.chart1.Width = 650;
            chartControlViewStackChart.DataContext = view_Model;
            if (this.Decision.HasCurrentAsset)
            {
                LifespanCharts.UpdateScenarioComparisonStackChartCA(null, this.Decision, view_Model, this.Defaults, ResultDataCollectionCurrentAsset);
            }
            else
            {
                LifespanCharts.UpdateScenarioComparisonStackChartNA(null, this.Decision, view_Model, this.Defaults, ResultDataCollectionNewAsset);
            }
            view_Model.HasData = true;
            // Both chart views are sized 650 by 400, so the stack image comes out the same size as
            // the line image.
            ScenarioComparisonStackChart = this.GenerateChartImageSynch(view_Model, chartControlView.chart1.Width, chartControlView.chart1.Height);
        }

        public Image ScenarioComparisonLineChart { get; set; }
        public Image ScenarioComparisonStackChart { get; set; }
        public LifespanDecision Decision { get; set; }
        public List<LifespanReportScenario> Scenarios { get; set; }
        public LifespanReportScenario SelectedScenario { get; set; }
        /// <summary>
        /// Read-only views of the totals captured in the constructor. They are null when the
        /// selected scenario is missing, uncalculated or lacks TotalImpact.
        /// </summary>
        public LifespanPreCyclicResultsEntry CASelectedScenarioResult => this.caSelectedScenarioResult;
        public LifespanCyclicResultsEntry NASelectedScenarioResult => this.naSelectedScenarioResult;

        public string CurrencyNPVHeader { get; set; }
        public string CurrencyHeader { get; set; }
        public string TimeHeader { get; set; }

        /// <summary>
        /// Set only in the constructor and only ever to true. ShowSection computes its own answers
        /// for keys with the same names and does not read these properties.
        /// </summary>
        public bool HasConstraintNA { get; set; }
        public bool HasShineNA { get; set; }
        public bool HasCustomImpactNA { get; set; }
        public bool HasConstraintCA { get; set; }
        public bool HasShineCA { get; set; }
        public bool HasCustomImpactCA { get; set; }

        /// <summary>
        /// Filled by GetSelectedScenarioDetails, and null when no selected scenario was found among
        /// the report's scenarios.
        /// </summary>
        public List<SelectScenarioDetailRow> SelectScenarioDetail { get; set; }
        private LifespanPreCyclicResultsEntry caSelectedScenarioResult;
        private LifespanCyclicResultsEntry naSelectedScenarioResult;
        /// <summary>
        /// These collections are created empty in the constructor and filled in scenario order.
        /// </summary>
        public List<LifespanCAResultsData> ResultDataCollectionCurrentAsset { get => this.resultDataCollectionCurrentAsset; set => this.resultDataCollectionCurrentAsset = value; }
        public List<LifespanScenarioFactorData> ScenarioFactors { get => this.scenarioFactors; set => this.scenarioFactors = value; }
        public List<LifespanScenarioFactorDataNF> ScenarioFactorsNF { get => this.scenarioFactorsNF; set => this.scenarioFactorsNF = value; }

        private List<LifespanCAResultsData> resultDataCollectionCurrentAsset;
        private List<LifespanScenarioFactorData> scenarioFactors;
        private List<LifespanScenarioFactorDataNF> scenarioFactorsNF;
        public List<LifespanNAResultsData> ResultDataCollectionNewAsset { get => this.resultDataCollectionNewAsset; set => this.resultDataCollectionNewAsset = value; }
        private List<LifespanNAResultsData> resultDataCollectionNewAsset;

        /// <summary>
        /// Calls the base first and then overwrites the three time-unit labels from Decision, so
        /// Decision must already be set.
        /// </summary>
        protected override void UpdateDefaults()
        {
            base.UpdateDefaults();
            // set any scenario editor defaults needed by charts used here
            this.Defaults.TimeUnitPluralLabel = this.Decision.TimeUnitPluralLabel;
            this.Defaults.TimeUnitPluralLabelWithoutBrackets = this.Decision.TimeUnitPluralLabelWithoutBrackets;
            this.Defaults.TimeUnitSingularLabel = this.Decision.TimeUnitSingularLabel;
        }

        /// <summary>
        /// Supplies the lifespan-specific storyboard adaptor for the decision version.
        /// </summary>
        public override DecisionVersionStoryboardAdaptor GetDecisionStoryboardAdaptor(UnitOfWork uow, DecisionVersion decisionVersion, ViewModelDefaults defaults, IDecisionEditorViewModel decisionEditorVM, Scenario selectedScenario)
            => new LifespanDecisionVersionStoryboardAdaptor(uow, decisionVersion, defaults, decisionEditorVM, selectedScenario);

        /// <summary>
        /// The as casts pass null to the adaptor when the decision or study is not a lifespan type.
        /// </summary>
        public override StudyStoryboardAdaptor GetStudyStoryboardAdaptor(ViewModelDefaults defaults, UnitOfWork uow, DecisionVersion decision, Scenario scenario, Study study)
            => new LifespanStoryboardAdaptor(defaults, uow, decision as LifespanDecision, scenario, study as LifespanStudy);

        public string ReportLogo                            //Enterprise default URL for ALVERO Logo
        {
            get
            {
                // Returns the enterprise logo setting, or null when it is empty or whitespace, so
                // the report can tell that no logo was configured.
                return !String.IsNullOrWhiteSpace(DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel) ? DefaultManager.EnterpriseDefaults.ALVEROLogoUrlLabel : null;
            }
        }
        public string ProductTitle
        {
            get
            {
                // The product version from CommonUtilities is appended to the fixed title text.
                return $@"ALVERO Lifespan Evaluator {CommonUtilities.ProductVersion}";
            }
        }

        /// <summary>
        /// Maps a section key from the report layout to a visibility flag. Unknown keys fall to the
        /// default and return true, so a section shows unless it is covered here. Most Has keys
        /// return true as soon as any report scenario shows the matching per-scenario section.
        /// </summary>
        public override bool ShowSection(string name)
        {
            switch (name)
            {
                case "ShowScenarioListCA":
                    // Uses the selected scenario's study when there is one, and the decision
                    // otherwise. With three scenarios whose study has a current asset, the CA list
                    // shows and the NA list does not; with one scenario, neither shows.
                    return Scenarios.Count > 1 && (SelectedScenario != null ? SelectedScenario.Study.HasCurrentAsset : Decision.HasCurrentAsset);
                case "ShowScenarioListNA":
                    return Scenarios.Count > 1 && !(SelectedScenario != null ? SelectedScenario.Study.HasCurrentAsset : Decision.HasCurrentAsset);
                case "ShowScenarioList":
                    return Scenarios.Count > 1;
                case "IsApproved":
                    // Only the Authorised status counts as approved.
                    return Decision.DecisionStatus == DecisionStatusEnum.Authorised;
                case "HasOPCostCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CAOpCosts"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasRefurbishCostCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        // The scenario section alone is not enough here; the study must also say
                        // refurbishment will occur.
                        if (scenario.ShowSection("RefurbAsset") && scenario.Study.RefurbishmentWillOccur)
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasUnplanedReplacementCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CAUnplannedReplace"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasPatchContinueCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CAPatchContinue"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasPerformanceLossesCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CAPerformance"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasEndOfLifeCA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CAEOL"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasOPCostNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("NAOpCosts"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasUnplanedReplacementNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("NAUnplannedReplace"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasPatchContinueNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("NAPatchContinue"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasPerformanceLossesNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("NAPerformance"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasEndOfLifeNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("NAEOL"))
                        {
                            return true;
                        }
                    }
                    return false;
                // This new asset case checks the scenarios' HasOneOffCost section.
                case "HasOneOffCostNA":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("HasOneOffCost"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasCAorNACalculated":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        // True when any scenario has either its current-asset or its new-asset
                        // results calculated.
                        if (scenario.ShowSection("CACalculated") || scenario.ShowSection("NACalculated"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasCurrentAsset":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        if (scenario.ShowSection("CurrentAsset"))
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasNewAsset":
                    foreach (LifespanReportScenario scenario in Scenarios)
                    {
                        // Checks the study's new asset directly rather than asking the scenario
                        // for a section.
                        if (scenario.Study.NewAsset != null)
                        {
                            return true;
                        }
                    }
                    return false;
                case "HasConstraintCA":
                    // A scenario counts only if both assets exist, either asset has constraints,
                    // the constrained series is non-empty and the compliance premium is nonzero.
                    // For example, a premium of 0.0 hides the section even with constraints in
                    // place.
                    return Scenarios.Any(s =>
                    {
                        if (s.CurrentAsset != null && s.NewAsset != null)
                        {
                            if (s.CurrentAsset.HasConstraints || s.NewAsset.HasConstraints)
                            {
                                if (s.CurrentAssetResults?.ConstrainedSeries != null && s.CurrentAssetResults.ConstrainedSeries.Any())
                                {
                                    return s.CurrentAssetResults.PremiumPaidForCompliance != 0.0;
                                }
                            }
                        }
                        return false;
                    });
                case "HasConstraintNA":
                    // New-asset counterpart: the asset must have constraints, the constrained
                    // series must be non-empty and the compliance premium nonzero.
                    return Scenarios.Any(s => { if (s.NewAsset != null && s.NewAsset.HasConstraints) { if (s.NewAssetResults?.ConstrainedSeries != null && s.NewAssetResults.ConstrainedSeries.Count > 0) { return s.NewAssetResults.PremiumPaidForCompliance != 0.0; } } return false; });
                case "HasShineCA":
                    // A scenario counts when both assets exist, either has shine, the current
                    // asset's interval is above zero and the shine premium is nonzero.
                    return Scenarios.Any(s =>
                    {
                        if (s.CurrentAsset != null && s.NewAsset != null)
                        {
                            if (s.CurrentAsset.HasShine || s.NewAsset.HasShine)
                            {
                                if (s.CurrentAsset.PreferredIntervalForShine != null)
                                {
                                    if (s.CurrentAsset.PreferredIntervalForShine.Value > 0 && s.CurrentAssetResults != null)
                                    {
                                        return s.CurrentAssetResults.PremiumPaidForShine != 0.0;
                                    }
                                }
                            }
                        }
                        return false;
                    });
                case "HasShineNA":
                    // New-asset counterpart, which needs shine on the new asset only.
                    return Scenarios.Any(s => { if (s.NewAsset != null && s.NewAsset.HasShine) { if (s.NewAsset.PreferredIntervalForShine != null) { if (s.NewAsset.PreferredIntervalForShine.Value > 0 && s.NewAssetResults != null) { return s.NewAssetResults.PremiumPaidForShine != 0.0; } } } return false; });
                case "HasUncertaintyCA":
                    // Any nonzero cost of uncertainty in a scenario's results shows the section;
                    // scenarios without results do not count.
                    return Scenarios.Any(s => { if (s.CurrentAssetResults != null) { return s.CurrentAssetResults.CostOfUncertainty != 0.0; } return false; });
                case "HasUncertaintyNA":
                    return Scenarios.Any(s => { if (s.NewAssetResults != null) { return s.NewAssetResults.CostOfUncertainty != 0.0; } return false; });
                case "HasNFCalculated":
                    // Reuses the HasCAorNACalculated key through a recursive call, so
                    // non-financials show only when some scenario has calculated results.
                    return Decision.HasNonFinancials && ShowSection("HasCAorNACalculated");
                case "HasOneorMoreScenarioCA":
                    // These keys read SelectedScenario without a null check, so they assume the
                    // constructor found the selected scenario.
                    return Scenarios.Count >= 1 && SelectedScenario.Study.HasCurrentAsset;
                case "HasOneorMoreScenarioNA":
                    return Scenarios.Count >= 1 && !SelectedScenario.Study.HasCurrentAsset;
                case "HasSSCalculated":
                    return SelectedScenario.ShowSection("CACalculated") || SelectedScenario.ShowSection("NACalculated");
                case "ShowGraphCA":
                    return SelectedScenario.ShowSection("CACalculated") && SelectedScenario.Study.HasCurrentAsset;
                case "ShowParticipants":
                    // Participants show when any of the three author fields is non-empty.
                    return !String.IsNullOrEmpty(Decision.DecisionAuthorID) || 
                           !String.IsNullOrEmpty(Decision.DecisionAuthorLastName) || 
                           !String.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation);
                case "ShowAllParticipants":
                    // Adds study participants: a non-null, non-empty participant list also shows
                    // the section.
                    return !String.IsNullOrEmpty(Decision.DecisionAuthorID) || 
                           !String.IsNullOrEmpty(Decision.DecisionAuthorLastName) || 
                           !String.IsNullOrEmpty(Decision.DecisionAuthorRoleAndOrganisation) || 
                           Decision.StudyParticipants != null && (Decision.StudyParticipants.Count() > 0);
                case "HasForecast":
                    // True when the decision has a predicted scenario.
                    return Decision.PredictedScenario != null;
                case "HasPrimaryDriver":
                    return !String.IsNullOrEmpty(Decision.PrimaryDriver);
                case "HasDrivers":
                    return !String.IsNullOrEmpty(Decision.InvestmentDrivers);
                default:
                    return true;
            }
        }

        /// <summary>
        /// Builds one footer row per cost kind whose expected total in the selected scenario is
        /// above zero, for current-asset operating, unplanned and patch costs and then the
        /// new-asset ones. Each row is a translated label, a space and the contributing item names.
        /// For example, descriptions Power and Water give " Power, Water," trimmed to " Power,
        /// Water".
        /// </summary>
        private void GetSelectedScenarioDetails()
        {
            // Starts empty for the first row. Every later row resets temp before collecting names,
            // so names do not carry over between rows.
            string temp = "";
            SelectScenarioDetail = new List<SelectScenarioDetailRow>();
            //CA
            // OP
            if (this.SelectedScenario.Scenario.Study != null && this.SelectedScenario.Study.HasCurrentAsset && this.SelectedScenario.Study.CurrentAsset.HasOperatingCosts)
            {
                // When the stored result is null, the null-conditional yields null and the
                // comparison is false, so the row is skipped.
                if (CASelectedScenarioResult?.OperatingCostTotal.Expected > 0)
                {
                    if (this.SelectedScenario.Study.CurrentAsset.HasSmoothOperatingCashflows)
                    {
                        if (CASelectedScenarioResult?.SmoothCost.Expected > 0)
                        {
                            foreach (SmoothCashflowSchedule schedule in this.SelectedScenario.Study.CurrentAsset.SmoothCashflowSchedules)
                            {
                                // Only financial schedules are named; any schedule tied to a
                                // non-financial is left out.
                                if (schedule.NonFinancial == null)
                                {
                                    temp = temp + " " + schedule.Description + ",";
                                }
                            }
                        }
                    }

                    if (this.SelectedScenario.Study.CurrentAsset.HasLumpyCashflows)
                    {
                        if (CASelectedScenarioResult?.LumpyCost.Expected > 0)
                        {
                            foreach (LumpyCashflowSchedule schedule in this.SelectedScenario.Study.CurrentAsset.LumpyCashflows)
                            {
                                if (schedule.NonFinancial == null)
                                {
                                    temp = temp + " " + schedule.Description + ",";
                                }
                            }
                        }
                    }

                    // Removes the single comma left after the last name. If no name was collected,
                    // temp stays empty and the row holds only the label.
                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }
                    // The row is added even when no names qualify, since only the positive total
                    // is required.
                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.CAOperatingCost") + " " + temp });
                }
            }

            // Unplanned Replace
            if (this.SelectedScenario.Study.HasCurrentAsset && this.SelectedScenario.Study.CurrentAsset.HasUnplannedReplaces)
            {
                if (CASelectedScenarioResult?.UnplannedCosts.Total.Expected > 0)
                {
                    temp = "";
                    foreach (UnplannedReplace schedule in this.SelectedScenario.Study.CurrentAsset.UnplannedReplaces)
                    {
                        // Only items marked in use are listed.
                        if (schedule.InUse)
                        {
                            temp = temp + " " + schedule.DisplayName + ",";
                        }
                    }

                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }

                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.CAUnplannedReplace") + " " + temp });
                }
            }

            // Patch
            if (this.SelectedScenario.Study.HasCurrentAsset && this.SelectedScenario.Study.CurrentAsset.HasPatchContinues)
            {
                if (CASelectedScenarioResult?.PatchContinueCosts.Total.Expected > 0)
                {
                    temp = "";
                    foreach (PatchContinue schedule in this.SelectedScenario.Study.CurrentAsset.PatchContinues)
                    {
                        if (schedule.InUse)
                        {
                            temp = temp + " " + schedule.DisplayName + ",";
                        }
                    }

                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }

                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.CAPatchAndContinue") + " " + temp });
                }
            }

            // NA  OP
            if (this.SelectedScenario.Scenario.Study != null && ((LifespanAsset)this.SelectedScenario.Study.NewAsset).HasOperatingCosts)
            {
                // Reset here because temp still holds the current-asset patch names.
                if (NASelectedScenarioResult?.OperatingCostTotal.Expected > 0)
                {
                    temp = "";
                    if (((LifespanAsset)this.SelectedScenario.Study.NewAsset).HasSmoothOperatingCashflows)
                    {
                        if (NASelectedScenarioResult?.SmoothCost.Expected > 0)
                        {
                            foreach (SmoothCashflowSchedule schedule in this.SelectedScenario.Study.NewAsset.SmoothCashflowSchedules)
                            {
                                if (schedule.NonFinancial == null)
                                {
                                    // New-asset smooth schedules are listed by CashflowName, while
                                    // the current-asset ones use Description.
                                    temp = temp + " " + schedule.CashflowName + ",";
                                }
                            }
                        }
                    }

                    if (((LifespanAsset)this.SelectedScenario.Study.NewAsset).HasLumpyCashflows)
                    {
                        if (NASelectedScenarioResult?.LumpyCost.Expected > 0)
                        {
                            foreach (LumpyCashflowSchedule schedule in this.SelectedScenario.Study.NewAsset.LumpyCashflows)
                            {
                                if (schedule.NonFinancial == null)
                                {
                                    temp = temp + " " + schedule.Description + ",";
                                }
                            }
                        }
                    }

                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }
                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.NAOperatingCost") + " " + temp });
                }
            }

            // Unplanned Replace
            if (((LifespanAsset)this.SelectedScenario.Study.NewAsset).HasUnplannedReplaces)
            {
                // Uses the new-asset total captured in the constructor, under the same
                // null-conditional rule as above.
                if (NASelectedScenarioResult?.UnplannedCosts.Total.Expected > 0)
                {
                    temp = "";
                    foreach (UnplannedReplace schedule in this.SelectedScenario.Study.NewAsset.UnplannedReplaces)
                    {
                        if (schedule.InUse)
                        {
                            temp = temp + " " + schedule.DisplayName + ",";
                        }
                    }

                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }

                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.NAUnplannedReplace") + " " + temp });
                }
            }

            // Patch
            if (this.SelectedScenario.Scenario.Study != null && this.SelectedScenario.Study.NewAsset.HasPatchContinues)
            {
                if (NASelectedScenarioResult?.PatchContinueCosts.Total.Expected > 0)
                {
                    temp = "";
                    foreach (PatchContinue schedule in this.SelectedScenario.Study.NewAsset.PatchContinues)
                    {
                        if (schedule.InUse)
                        {
                            temp = temp + " " + schedule.DisplayName + ",";
                        }
                    }

                    if (temp.Length > 0)                //remove trailing comma
                    {
                        temp = temp.Remove(temp.Length - 1, 1);
                    }

                    SelectScenarioDetail.Add(new SelectScenarioDetailRow() { DetailRow = TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactorsFooter.NAPatchAndContinue") + " " + temp });
                }
            }

        }

        /// <summary>
        /// Joins the decision and version references, for example "D12" and "3" give "D12 - 3".
        /// </summary>
        public string ReportName => Decision.DecisionRef + " - " + Decision.VersionRef;

        public string PlaypenOrTemplateOrCustomDecisionStatus
        {
            get
            {
                // A custom status shows the decision's own status name and a template shows the
                // template label. Every other status falls through to the playpen label.
                if (this.Decision.DecisionStatus == DecisionStatusEnum.Custom)
                {
                    return this.Decision.DecisionStatusName;
                }
                else if (this.Decision.DecisionStatus == DecisionStatusEnum.Template)
                {
                    return DefaultManager.DecisionStatusDefaults.TemplateLabel;
                }
                else
                {
                    return DefaultManager.DecisionStatusDefaults.PlaypenLabel;
                }
            }
        }
        /// <summary>
        /// Both graph titles append the selected scenario's name and so require SelectedScenario to
        /// be set.
        /// </summary>
        public string CurrentAssetGraphsTitle => $@"{TranslationManager.GetTranslation("Lifespan.ReportCommon.Graphs.CurrentAssetTitle")} {SelectedScenario.Scenario.Name}";
        public string NewAssetGraphsTitle => $@"{TranslationManager.GetTranslation("Lifespan.ReportCommon.Graphs.NewAssetTitle")} {SelectedScenario.Scenario.Name}";
        /// <summary>
        /// Conclusion observations come from the selected scenario's decision. They are processed
        /// with its currency and time labels and then joined into one string by ListToStr.
        /// </summary>
        public string DecisionConclusionObservations => ListToStr(Observation.ProcessRawObservations(
                                                             SelectedScenario.Decision.GetRawConclusionObservations(true, true),
                                                             SelectedScenario.Decision.DefaultCurrencySymbol,
                                                             SelectedScenario.Decision.TimeUnitPluralLabel,
                                                             SelectedScenario.Decision.TimeUnitSingularLabel));

        public string DecisionConclusionObservationsTitle => TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ":" + SelectedScenario.Scenario.Name;

        /// <summary>
        /// Combines the currency statement with the discount rate and its per-year unit label.
        /// </summary>
        public string SummaryReportResultText => $@"{TranslationManager.GetTranslation("General.ReportCommon.BusinessCase.AllFiguresAreIn")} {Decision.DefaultCurrencySymbol}. {TranslationManager.GetTranslation("Lifespan.ReportCommon.SummaryFactors.SubTitle")} {Decision.DiscountRatePercentPerYear}{TranslationManager.GetTranslation("General.Misc.Fragments.DiscountPercentPerYearUnitLabel")}";
        public string ScenariosLabel
        {
            get
            {
                // Lists at most the first four scenario names, one per line, and then a "plus
                // more" line with the remaining count. For example, six scenarios give four names
                // and a line for 2 more.
                var scenarios = Scenarios;
                if (scenarios.Any())
                {
                    var sb = new System.Text.StringBuilder();
                    int counter = 0;
                    foreach (LifespanReportScenario scenario in scenarios)
                    {
                        if (counter < 4)
                        {
                            sb.AppendLine(scenario.Scenario?.Name);
                        }

                        counter++;
                    }
                    if (counter > 4)
                    {
                        sb.AppendLine(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", counter - 4));
                    }

                    return sb.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        public string ScenariosLabelRTF
        {
            get
            {
                // RTF form of the same list. Each of the first four names is followed by the
                // middle separator, except a name that is also the last scenario, which gets the
                // closing suffix. With more than four scenarios, the fourth name keeps the
                // separator and the "plus more" text carries the suffix.
                var scenarios = Scenarios;
                if (scenarios.Any())
                {
                    var length = scenarios.Count();
                    var sb = new System.Text.StringBuilder(ScenarioListPrefixRTF + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios") + ScenarioListMiddleRTF);
                    int counter = 0;
                    foreach (LifespanReportScenario scenario in scenarios)
                    {
                        if (counter < 4)
                        {
                            // Can only be true within the first four when there are four or fewer
                            // scenarios. For example, with three scenarios the third name closes
                            // the list.
                            if (counter == length - 1)
                            {
                                sb.Append(scenario.Scenario?.Name + ScenarioListSuffixRTF);
                            }
                            else
                            {
                                sb.Append(scenario.Scenario?.Name + ScenarioListMiddle2RTF);
                            }
                        }

                        counter++;
                    }
                    if (counter > 4)
                    {
                        sb.Append(TranslationManager.GetTranslation("General.Misc.Fragments.PlusMore", counter - 4) + ScenarioListSuffixRTF);
                    }

                    return sb.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Present-value note built from the planning horizon, time label and the selected study's
        /// discount rate. The NoDiscount form omits the rate.
        /// </summary>
        public string PVLabel => TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.DecisionDefinition.PV", Decision.PlanningHorizon, Decision.TimeUnitPluralLabel, SelectedScenario.Study.DiscountRatePercentPerYear);
        public string PVLabelNoDiscount => TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.PVNote", Decision.PlanningHorizon, Decision.TimeUnitPluralLabel);
        /// <summary>
        /// Numbered headings for the report's bookmark list, in the order 1, 2, 2.1 to 2.4 and 3.
        /// </summary>
        public string DecisionDefinitionBookmark => $@"1. {TranslationManager.GetTranslation("Lifespan.ReportCommon.DecisionDefinition.Title")}";
        public string SummaryAndRecommendedBookmark => $@"2. {TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ExecSummary.Title")}";
        public string SummaryScenariosBookmark => $@"2.1 {TranslationManager.GetTranslation("General.DecisionListReport.Column.Scenarios")}";
        public string BusinessCaseBookmark => $@"2.2 {CaseForChosenLabel}";
        public string CashflowAndScenarioBookmark => $@"2.3 {TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.CashflowAndScenario")}";
        public string CashflowTableBookmark => $@"2.4 {TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.Title")}";
        public string ScenariosEvaluatedBookmark => $@"3. {TranslationManager.GetTranslation("General.ReportCommon.Scenarios.Title")}";
        /// <summary>
        /// Reads the decision's selected scenario name, so it requires the decision to have one.
        /// </summary>
        public string CaseForChosenLabel => TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.CaseForChosen", Decision.SelectedScenario.Name);
        /// <summary>
        /// Recomputes the detailed cashflows of the base decision's selected study and passes each
        /// cost component to AddToTotal with its treatment. It does nothing when there is no
        /// selected scenario or its study is not a LifespanStudy.
        /// </summary>
        public void CalculateBenefits()
        {
            LifespanStudy study = this.BaseDecision?.SelectedScenario?.Study as LifespanStudy;
            if (study != null)
            {
                double cyclicInterval = study.SelectedCyclicInterval;
                double replacementInterval = study.SelectedCurrentAssetReplacementInterval;
                // Clamps the cyclic interval to at least 1 and the replacement interval to at
                // least 0. For example, 0.5 becomes 1 and -2 becomes 0.
                if (cyclicInterval < 1)
                    cyclicInterval = 1;
                if (replacementInterval < 0)
                    replacementInterval = 0;
                // Runs before the cashflow calculation, with true passed when the study has no
                // current asset.
                study.PreCalculate(!study.HasCurrentAsset);
                SampleRangeCalc total;
                SampleRangeCalc plannedDirect;
                SampleRangeCalc plannedPenalty;
                SampleRangeCalc plannedDowntime;
                SampleRangeCalc plannedEndOfLife;
                SampleRangeCalc smooth;
                SampleRangeCalc lumpy;
                SampleRangeCalc performance;
                SampleRangeCalc riskDirect;
                SampleRangeCalc riskPenalty;
                SampleRangeCalc riskDowntime;
                SampleRangeCalc unplannedEndOfLife;
                // Produces twelve separate components through out parameters. The total is
                // returned but not passed on below.
                study.CalculateCashflows_Detailed(
                    replacementInterval,
                    cyclicInterval,
                    out total,
                    out plannedDirect,
                    out plannedPenalty,
                    out plannedDowntime,
                    out plannedEndOfLife,
                    out smooth,
                    out lumpy,
                    out performance,
                    out riskDirect,
                    out riskPenalty,
                    out riskDowntime,
                    out unplannedEndOfLife
                    );

                // Components with a threshold pass a factor of 1.0 plus the decision's
                // use-threshold flag and threshold value. The others pass only their treatment.
                AddToTotal(plannedDirect, this.BaseDecision.PlannedDirectCost1Treatment, 1.0, this.BaseDecision.PlannedDirectCost1UseThreshold, this.BaseDecision.PlannedDirectCost1Threshold);
                AddToTotal(plannedPenalty, this.BaseDecision.PlannedPenaltyCostTreatment, 1.0, this.BaseDecision.PlannedPenaltyCostUseThreshold, this.BaseDecision.PlannedPenaltyCostThreshold);
                AddToTotal(plannedDowntime, this.BaseDecision.PlannedDowntimeCostTreatment);
                // Planned and unplanned end-of-life costs are added together and counted once under a
                // single treatment.
                AddToTotal(plannedEndOfLife + unplannedEndOfLife, this.BaseDecision.EndOfLifeCostTreatment);
                AddToTotal(smooth, this.BaseDecision.ContinuousCostTreatment);
                AddToTotal(lumpy, this.BaseDecision.DiscreteCostTreatment, 1.0, this.BaseDecision.DiscreteCostUseThreshold, this.BaseDecision.DiscreteCostThreshold);
                AddToTotal(performance, this.BaseDecision.PerformanceCostTreatment);
                AddToTotal(riskDirect, this.BaseDecision.RiskDirectCost1Treatment, 1.0, this.BaseDecision.RiskDirectCost1UseThreshold, this.BaseDecision.RiskDirectCost1Threshold);
                AddToTotal(riskPenalty, this.BaseDecision.RiskPenaltyCostTreatment, 1.0, this.BaseDecision.RiskPenaltyCostUseThreshold, this.BaseDecision.RiskPenaltyCostThreshold);
                AddToTotal(riskDowntime, this.BaseDecision.RiskDowntimeCostTreatment);
            }
        }
    }
}
