/*
 * Gathers everything the printed change-evaluation report shows for one scenario: key result rows,
 * cashflow and confidence chart images, periodic cashflow and risk event rows, observation text,
 * factor-considered comparison rows, section numbers and cost summaries. The constructor fills
 * these in a fixed order and stores them in public lists, strings and images that the report
 * layout reads afterwards. The risk event rows come before the factor rows because the risk factor
 * method looks them up by name, and factor rows are built only for the decision's selected
 * scenario. ShowSection and the Show, label, bookmark and breadcrumb properties work out
 * visibility and headings on each read from the study, the decision and the stored suffixes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.Reports
{
    #region Code Behind
    /// <summary>
    /// Report view model for one scenario of a change evaluation. The constructor fills every list,
    /// chart and label the report binds to, so all of them are ready before the report reads any
    /// property.
    /// </summary>
    internal class ChangeEvaluatorReportScenario : ScenarioReportViewModelBase
    {

        /// <summary>
        /// Runs each build step once: results and charts for a calculated study, periodic schedule
        /// rows, risk event rows, observations, factor rows for the selected scenario, section
        /// numbers, then cost summaries. scenarioNumber goes to the base class, and every bookmark
        /// number below is later read from it through ScenarioNumber.
        /// </summary>
        public ChangeEvaluatorReportScenario(ViewModelDefaults defaults, Scenario scenario, ChangeEvaluatorDecision changeEvaluatorDecision, bool isDetailMode, int scenarioNumber)
            : base(defaults, scenario, scenarioNumber)
        {
            // The as-cast gives null for a scenario whose study is not a ChangeEvaluatorStudy.
            // Study is read right afterwards with no check, so callers must pass a change
            // evaluator scenario, or construction throws.
            Study = scenario.Study as ChangeEvaluatorStudy;
            // Decision is also read without null checks further down, for example for the planned
            // task name that selects the observations. A null decision therefore makes
            // construction throw.
            Decision = changeEvaluatorDecision;


            #region Risk Events
            //Current Risk Events
            CurrentRiskedEvents = new List<ChangeEvaluatorReportRiskedEvent>();
            //After Risk Events
            AfterRiskedEvents = new List<ChangeEvaluatorReportRiskedEvent>();
            #endregion


            #region Periodic Cashflows
            // All four lists start empty, so the report always binds to a list. They gain rows
            // only further down, and only when the matching discrete flag is set on the study.
            CurrentPeriodicCashflowCostSchedules = new List<ChangeEvaluatorReportPeriodicCashflow>();
            CurrentPeriodicCashflowIncomeSchedules = new List<ChangeEvaluatorReportPeriodicCashflow>();
            AfterPeriodicCashflowCostSchedules = new List<ChangeEvaluatorReportPeriodicCashflow>();
            AfterPeriodicCashflowIncomeSchedules = new List<ChangeEvaluatorReportPeriodicCashflow>();

            #endregion



            // Only a calculated study gets results, the key results table and the charts.
            // Otherwise Results, KeyResultList, both cashflow collections and both chart images
            // stay null, and properties that read Results, such as ResultsDetailsProjectCost, must
            // not be read by the report.
            if (Study.IsCalculated)
            {
                // Results can still be null for a calculated study. In that case the key results
                // table and the confidence chart are skipped, but both cashflow collections and
                // the cashflow chart are still produced below.
                Results = Study.ChangeEvaluatorResults;

                if (Results != null)
                {
                    // BuildResultsTable reads both Results and Decision, so it has to follow the
                    // assignment of Results.
                    BuildResultsTable();

                    if (Decision.UseStatsFunctions)
                    {
                        // The confidence chart is produced only when the decision uses stats
                        // functions. Otherwise ConfidenceResultsChart stays null, and the
                        // ShowStats section check hides the part of the report that would show it.
                        ProduceConfidenceChart();
                    }
                }

                // Used as-is by the chart. The copy below is fetched separately and then thinned
                // for the table, so the chart keeps every monthly period.
                CashflowResultsTableCollection = Study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Undiscounted,
                    Study.DiscountRatePercentPerYear,
                    ProjectCashflowGraphTimeUnitEnum.Month, Study.PlanningHorizon, null, false, false, false, false);

                // Same arguments as the chart's fetch: undiscounted values, monthly periods, the
                // study's discount rate and its planning horizon. The table and the chart
                // therefore start from the same periods before the table copy is thinned below.
                CashflowResultsCollectionForTable =
                    Study.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Undiscounted,
                        Study.DiscountRatePercentPerYear,
                        ProjectCashflowGraphTimeUnitEnum.Month, Study.PlanningHorizon, null, false, false, false,
                        false);


                #region Ensure that only yearly results are shown, but then there are the 14 first monthly values

                // Walks backwards from the second-to-last row down to index 11, so removing a row
                // never shifts a row still to be visited. Indexes 0 to 10 and the last row always
                // stay. Between them, a row is kept only if its period number ends in 0 or 1, or
                // is 15 or 16. For example, periods 12, 13 and 14 are dropped, while 20 and 21 are
                // kept.
                for (int i = CashflowResultsCollectionForTable.Count() - 2; i > 10; i--)
                {
                    if (CashflowResultsCollectionForTable[i].PeriodNumber % 10 != 0 &&
                        CashflowResultsCollectionForTable[i].PeriodNumber != 15 &&
                        CashflowResultsCollectionForTable[i].PeriodNumber % 10 != 1 &&
                        CashflowResultsCollectionForTable[i].PeriodNumber != 16
                       )
                    {
                        CashflowResultsCollectionForTable.Remove(CashflowResultsCollectionForTable[i]);
                    }
                }

                #endregion

                // ProduceChart draws CashflowResultsTableCollection, so it runs only after that
                // collection is fetched. The thinning above changes only the table copy, and the
                // chart keeps every month.
                ProduceChart();
            }

            // Each current and after lumpy cost schedule becomes one row object, built with the
            // study, and the collection order is kept. Current and after schedules go to separate
            // lists, so the detail pages can print the two situations apart.
            if (Study.IsStudyChangesOperatingCostsDiscrete)
            {
                foreach (var op in Study.CurrentLumpyCosts)
                {
                    CurrentPeriodicCashflowCostSchedules.Add(new ChangeEvaluatorReportPeriodicCashflow(Study, op));
                }
                foreach (var op in Study.AfterLumpyCosts)
                {

                    AfterPeriodicCashflowCostSchedules.Add(new ChangeEvaluatorReportPeriodicCashflow(Study, op));
                }
            }

            // Incomes follow the same pattern as costs. The two income lists are filled only when
            // the study changes operating incomes discretely, and otherwise they stay empty.
            if (Study.IsStudyChangesOperatingIncomesDiscrete)
            {
                foreach (var op in Study.CurrentLumpyIncomes)
                {
                    CurrentPeriodicCashflowIncomeSchedules.Add(new ChangeEvaluatorReportPeriodicCashflow(Study, op));
                }

                foreach (var op in Study.AfterLumpyIncomes)
                {
                    AfterPeriodicCashflowIncomeSchedules.Add(new ChangeEvaluatorReportPeriodicCashflow(Study, op));
                }
            }


            // Risk event rows must exist before BuildFactorsConsidered runs, because
            // BuildRiskFactorsConsidered looks them up by name in CurrentRiskedEvents and
            // AfterRiskedEvents.
            if (Study.IsStudyChangesCurrentRisk1)
            {
                // The third argument is a key built from the scenario Oid plus the slot name, so
                // it is unique per scenario and risk slot.
                CurrentRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.CurrentRisk1, Study.IsStudyChangesCurrentRiskBCR1, String.Format("{0}_CurrentRisk1", Scenario.Oid), this));
            };

            if (Study.IsStudyChangesCurrentRisk2)
            {
                CurrentRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.CurrentRisk2, Study.IsStudyChangesCurrentRiskBCR2, String.Format("{0}_CurrentRisk2", Scenario.Oid), this));
            };

            if (Study.IsStudyChangesCurrentRisk3)
            {
                CurrentRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.CurrentRisk3, Study.IsStudyChangesCurrentRiskBCR3, String.Format("{0}_CurrentRisk3", Scenario.Oid), this));
            };

            // After slots are tested with their own flags, independent of the current slots, so
            // either list can hold entries while the other stays empty. Each slot passes its own
            // BCR flag and a key ending in its slot name.
            if (Study.IsStudyChangesAfterRisk1)
            {
                AfterRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.AfterRisk1, Study.IsStudyChangesAfterRiskBCR1, String.Format("{0}_AfterRisk1", Scenario.Oid), this));
            };

            if (Study.IsStudyChangesAfterRisk2)
            {
                AfterRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.AfterRisk2, Study.IsStudyChangesAfterRiskBCR2, String.Format("{0}_AfterRisk2", Scenario.Oid), this));
            };

            if (Study.IsStudyChangesAfterRisk3)
            {
                AfterRiskedEvents.Add(new ChangeEvaluatorReportRiskedEvent(Study.AfterRisk3, Study.IsStudyChangesAfterRiskBCR3, String.Format("{0}_AfterRisk3", Scenario.Oid), this));
            };

            // Raw observations are fetched for the decision's planned task and formatted with this
            // scenario's currency symbol and time unit labels. They are then passed through
            // ListToStr to form the single ScenarioObservations string.
            ScenarioObservations = ListToStr(Observation.ProcessRawObservations(
                Study.GetRawObservations(Decision.PlannedTaskName),
                ScenarioDefaults.CurrencySymbol,
                ScenarioDefaults.TimeUnitPluralLabel,
                ScenarioDefaults.TimeUnitSingularLabel)
            );

            if (Decision.PredictedScenario != null)
            {
                // The forecast takes its time unit labels from the predicted scenario's study,
                // while its currency symbol still comes from this scenario's defaults.
                var predStudy = Decision.PredictedScenario.Study as ChangeEvaluatorStudy;

                var forecast = Observation.ProcessRawObservations(

                                         Decision.GetForecastObservations(),
                                         ScenarioDefaults.CurrencySymbol,
                                         predStudy.TimeUnitPluralLabel,
                                         predStudy.TimeUnitSingularLabel);
                // ForecastObservations is set even for an empty forecast. ForecastObservationsList
                // is created only when the processed forecast has at least one item, and it stays
                // null when there is no predicted scenario at all.
                ForecastObservations = ListToStr(forecast);
                if (forecast != null && forecast.Count() >= 1)
                {
                    ForecastObservationsList = new List<SelectScenarioObervations>();
                    foreach (var item in forecast)
                    {
                        // One wrapper per processed observation, in the order
                        // ProcessRawObservations returned them, so the report can list them one
                        // row each.
                        ForecastObservationsList.Add(new SelectScenarioObervations()
                        {
                            Observations = item
                        });
                    }
                }
            }

            // Factor lists are built only for the decision's selected scenario. For any other
            // scenario, FactorConsideredList and FactorConsideredNFList stay null.
            if (Decision.SelectedScenario?.Oid == Study.Scenario.Oid)
            {
                // need to set the Factors Considered data

                BuildFactorsConsidered();
            }
            // The section suffixes depend only on the study flags and ScenarioNumber. Until this
            // runs, the op costs, incomes and risks suffixes are null, and their bookmarks read as
            // a bare "3." followed by the title.
            SetupSectionNumbers();

            // The cost summaries are built last, whether or not the study is calculated, so
            // VaryingCostsList and PeriodicCostsList are non-null once construction finishes.
            BuildVaryingAndIncreasingCostsLists();
        }

        #region List of Sub-Scenarios
        /// <summary>
        /// Rows for the detail pages: one entry per lumpy schedule, with current and after kept
        /// apart. They are filled only under the discrete change flags and otherwise stay as the
        /// empty lists made in the constructor.
        /// </summary>
        public List<ChangeEvaluatorReportPeriodicCashflow> CurrentPeriodicCashflowCostSchedules { get; set; }
        public List<ChangeEvaluatorReportPeriodicCashflow> CurrentPeriodicCashflowIncomeSchedules { get; set; }
        public List<ChangeEvaluatorReportPeriodicCashflow> AfterPeriodicCashflowCostSchedules { get; set; }
        public List<ChangeEvaluatorReportPeriodicCashflow> AfterPeriodicCashflowIncomeSchedules { get; set; }
        /// <summary>
        /// Each risk list holds up to three entries, one per enabled slot, in slot order.
        /// BuildRiskFactorsConsidered searches these entries by the name of their risked event.
        /// </summary>
        public List<ChangeEvaluatorReportRiskedEvent> CurrentRiskedEvents { get; set; }
        public List<ChangeEvaluatorReportRiskedEvent> AfterRiskedEvents { get; set; }


        #endregion


        /// <summary>
        /// Factors-considered rows: financial rows go here, and rows tied to a non-financial go to
        /// the NF list. Both stay null unless this scenario is the decision's selected one. The
        /// NonFinancialFactors section check reads the NF count with a null-safe fallback of 0.
        /// </summary>
        public List<FactorConsideredRow> FactorConsideredList { get; set; }
        public List<FactorConsideredNFRow> FactorConsideredNFList { get; set; }
        /// <summary>
        /// The subtitles and the two descriptions are set only inside BuildFactorsConsidered, so
        /// they too stay null for any scenario other than the selected one.
        /// </summary>
        public string FactorConsideredSubTitle { get; set; }
        public string FactorConsideredSubTitleNF { get; set; }
        public string FactorConsideredShineDescription { get; set; }
        public string FactorConsideredConstraintDescription { get; set; }

        /// <summary>
        /// Null until BuildResultsTable adds at least one displayed metric. The public property
        /// exposes it without a setter, so only this class fills it.
        /// </summary>
        List<KeyResultsRow> keyResultList = null;
        public List<KeyResultsRow> KeyResultList { get { return keyResultList; } }


        /// <summary>
        /// Rows are appended in a fixed order: project cost first, then detailed non-financial
        /// costs, continuous and periodic operating costs, continuous and periodic incomes, risks
        /// one to three, and the end-of-horizon cashflow last. The tables print in that order.
        /// </summary>
        private void BuildFactorsConsidered()
        {

            // The financial subtitle names the currency, and the non-financial one leaves it out
            // because those rows carry their own units. Example: a 10-year horizon gives the
            // translated subtitle, then "10 years in", then the currency symbol.
            FactorConsideredSubTitle = string.Format("{0} {1} years in {2}"
                , TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.SubTitle")
                , Study.PlanningHorizon
                , ScenarioDefaults.CurrencySymbol);

            FactorConsideredSubTitleNF = string.Format("{0} {1} years",
            TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.SubTitle"),
            Study.PlanningHorizon);

            FactorConsideredShineDescription = Study.ShineDescription;

            FactorConsideredConstraintDescription = Study.LegalConstraintDescription;

            // Both lists are created fresh here, so they are non-null exactly when this method has
            // run for the selected scenario.
            FactorConsideredList = new List<FactorConsideredRow>();
            FactorConsideredNFList = new List<FactorConsideredNFRow>();


            // The project cost row has no current value and shows "--" there. Its after column
            // holds the study's total project cost, as one negated figure or as a negated range.
            string costProjectRow = "";

            /*
             * Handle Project Costs
             * 
             */
            if (Study.ProjectCostTotalMax == Study.ProjectCostTotalExpected && Study.ProjectCostTotalMin == Study.ProjectCostTotalExpected)
            {

                // An all-zero project cost prints as a plain number without a minus sign. Any
                // other single value prints negated.
                if (!(Study.ProjectCostTotalMax == 0 && Study.ProjectCostTotalExpected == 0 && Study.ProjectCostTotalMin == 0))
                {
                    costProjectRow = string.Format("-{0}", Study.ProjectCostTotalExpected);
                }
                else
                {
                    costProjectRow = string.Format("{0}", Study.ProjectCostTotalExpected);
                }
               
            }
            else
            {
                if (Study.ProjectCostTotalMax == 0 && Study.ProjectCostTotalExpected == 0 && Study.ProjectCostTotalMin == 0)
                {
                    costProjectRow = string.Format("{0}", Study.ProjectCostTotalExpected);
                }
                else
                {
                // This is a range, printed negated as "-max < -expected < -min".
                costProjectRow = string.Format("-{0} < -{1} < -{2}", Study.ProjectCostTotalMax, Study.ProjectCostTotalExpected, Study.ProjectCostTotalMin);
                }
            }

            // Example: totals of 400 for min, expected and max print "-400"; max 500, expected 400
            // and min 300 print "-500 < -400 < -300"; all three at zero print "0".
            FactorConsideredList.Add(
                new FactorConsideredRow()
                {
                    RowTitle = TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.ProjectCosts"),
                    CurrentSituation = "--",
                    AfterSituation = costProjectRow,
                }
            );

            // Detailed costs are printed from their raw direct cost bounds, with no discounting,
            // unlike the risk and continuous rows below. The current column stays empty, and a
            // null unit becomes an empty Unit string.
            foreach (var nf in Study.DetailedCosts)
            {
                string costProjectDetailedRow = "";

                // A detailed cost gets a row only if at least one bound is positive.
                if (nf.DirectCosts1.Cost.Expected > 0d || nf.DirectCosts1.Cost.Min > 0d || nf.DirectCosts1.Cost.Max > 0d)
                {

                    // Equal bounds print one negated figure; otherwise a negated range from max
                    // down to min. Example: min 2, expected 3 and max 5 print "-5 < -3 < -2".
                    if (nf.DirectCosts1.Cost.Expected == nf.DirectCosts1.Cost.Min && nf.DirectCosts1.Cost.Expected == nf.DirectCosts1.Cost.Max)
                    {
                        costProjectDetailedRow = string.Format("-{0}", nf.DirectCosts1.Cost.Expected);
                    }
                    else
                    {
                        costProjectDetailedRow = string.Format("-{0} < -{1} < -{2}", nf.DirectCosts1.Cost.Max, nf.DirectCosts1.Cost.Expected, nf.DirectCosts1.Cost.Min);
                    }

                    FactorConsideredNFList.Add(
                        new FactorConsideredNFRow()
                        {
                            RowTitle = TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.ProjectCostsLabel") + " " + nf.NonFinancial.Name + " (" + nf.NonFinancial.Unit + ")",  
                            CurrentSituation = "",
                            AfterSituation = costProjectDetailedRow,
                            Unit = nf.NonFinancial.Unit ?? ""
                        }
                    );
                }
          
            }


            // The continuous and periodic variants are independent flags, so one study can yield
            // both kinds of rows for the same topic, with the continuous rows first.
            if (Study.IsStudyChangesOperatingCosts)
            {
                BuildContinuousFactorsConsidered(Study.CurrentOperatingCosts, Study.AfterOperatingCosts, "Cost");
            }
            if (Study.IsStudyChangesOperatingCostsDiscrete)
            {
                BuildPeriodicFactorsConsidered(Study.CurrentLumpyCosts, Study.AfterLumpyCosts, "Cost", Study);
            }
            if (Study.IsStudyChangesOperatingIncomes)
            {
                BuildContinuousFactorsConsidered(Study.CurrentOperatingIncomes, Study.AfterOperatingIncomes, "Income");
            }
            if (Study.IsStudyChangesOperatingIncomesDiscrete)
            {
                BuildPeriodicFactorsConsidered(Study.CurrentLumpyIncomes, Study.AfterLumpyIncomes, "Income", Study);
            }

            // ShowRisk1 needs the risk change flag plus either slot flag.
            // BuildRiskFactorsConsidered reads the names of both slot objects, so both must exist
            // even when only one side is enabled.
            if (ShowRisk1)
            {
                BuildRiskFactorsConsidered(Study.CurrentRisk1, Study.AfterRisk1, 1);
            }

            if (ShowRisk2)
            {
                BuildRiskFactorsConsidered(Study.CurrentRisk2, Study.AfterRisk2, 2);
            }
            if (ShowRisk3)
            {
                BuildRiskFactorsConsidered(Study.CurrentRisk3, Study.AfterRisk3, 3);
            }

            // This row uses HasBenefitsHorizonValue, which also accepts a negative expected
            // cashflow, so it can appear while ShowHorizonCashflow is false. The after column
            // holds the horizon cashflow's own ToString text.
            if (HasBenefitsHorizonValue)
            {
                FactorConsideredList.Add(
                    new FactorConsideredRow()
                    {
                        RowTitle = TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.EndHorizonCashflow"),
                        CurrentSituation = "--",
                        AfterSituation = Study.BenefitsHorizonCashflow.ToString()
                    }
               );
            }
        }
        

        /// <summary>
        /// riskNo only picks the translation key Risk{riskNo}Label used in every row title. The
        /// totals come from the risk event rows built in the constructor, so those lists must be
        /// filled before this runs.
        /// </summary>
        private void BuildRiskFactorsConsidered(ChangeEvaluatorRiskedEvent currentRisk, ChangeEvaluatorRiskedEvent afterRisk, int riskNo)
        {


            string costRow = "";
            string costRow2 = "";
            // The two slots count as the same event purely by name. That choice decides between
            // one shared row and two separate rows further down.
            bool sameRiskEvent = currentRisk.Name == afterRisk.Name;


            // Matched by name. If no risk event has the name, the ?? 0 fallbacks turn every total
            // below into 0.
            var crsR = CurrentRiskedEvents.FirstOrDefault(re => re.RiskedEvent.Name == currentRisk.Name);
            // FirstOrDefault returns the first row with the name. If two slots on one side share a
            // name, both lookups return the first slot's totals.
            var ars = AfterRiskedEvents.FirstOrDefault(re => re.RiskedEvent.Name == afterRisk.Name);

            // Percent to fraction: a discount rate of 7.5 becomes 0.075.
            double rate = Study.DiscountRatePercentPerYear * 0.01;

            // Monthly discount multiplier v = (1 + r)^(-1/12), where r is the annual rate as a
            // fraction.
            double monthlyrate = 1 / Math.Pow(1 + rate, 1 / 12d);
            // Present value of an annual amount spread as twelve equal monthly payments over
            // PlanningHorizon years: v(1 - v^(12N)) / (12(1 - v)). Example: at 10% and N = 1, v ≈
            // 0.99209, and the factor is about 0.950, so an annual 1000 shows as about 950.
            // At a zero rate the factor is its limit, PlanningHorizon.
            double monthlyDiscountFactor = monthlyrate == 1 ? (Study?.PlanningHorizon ?? 0) : monthlyrate * (1 - Math.Pow(monthlyrate, (Study?.PlanningHorizon ?? 0) * 12)) / (12 * (1 - monthlyrate));
            // Each risked total is discounted with the same factor and rounded to three decimals.
            // Rounding happens before the equality tests below, so bounds that differ only past
            // the third decimal print as one figure.
            var riskMin = MathTools.Round((crsR?.RiskedTotalMin ?? 0 )* monthlyDiscountFactor, 3);
            var riskExpec = MathTools.Round((crsR?.RiskedTotalExpected ?? 0)* monthlyDiscountFactor, 3);
            var riskMax = MathTools.Round((crsR?.RiskedTotalMax ?? 0) * monthlyDiscountFactor, 3);
            var riskMin2 = MathTools.Round((ars?.RiskedTotalMin ?? 0) * monthlyDiscountFactor, 3);
            var riskExpec2 = MathTools.Round((ars?.RiskedTotalExpected ?? 0) * monthlyDiscountFactor, 3);
            var riskMax2 = MathTools.Round((ars?.RiskedTotalMax ?? 0) * monthlyDiscountFactor, 3);


            // A single value is printed when min, expected and max round to the same figure.
            // Otherwise costs print as "-max < -expected < -min", so the negated values read in
            // ascending order.
            if (riskMax == riskExpec && riskMin == riskExpec)
            {
                costRow = string.Format("-{0}", riskExpec);
            }
            else
            {
                costRow = string.Format("-{0} < -{1} < -{2}", riskMax, riskExpec, riskMin);
            }
            if (riskMax2 == riskExpec2 && riskMin2 == riskExpec2)
            {
                costRow2 = string.Format("-{0}", riskExpec2);
            }
            else
            {
                costRow2 = string.Format("-{0} < -{1} < -{2}", riskMax2, riskExpec2, riskMin2);
            }


            // When both slots hold the same named event, it gets one row with both columns.
            // Otherwise each side gets its own row, and the opposite column is left blank.
            if (sameRiskEvent)
            {
                // Rows are skipped only when every occasion count on both sides is zero.
                if (currentRisk.MinTotalOccasion != 0 || currentRisk.ExpectedTotalOccasion != 0 || currentRisk.MaxTotalOccasion != 0
                    || afterRisk.MinTotalOccasion != 0 || afterRisk.ExpectedTotalOccasion != 0 || afterRisk.MaxTotalOccasion != 0)
                {


                    // The row title uses the current event's name, which equals the after event's
                    // name in this branch.
                    FactorConsideredList.Add(new FactorConsideredRow()
                    {
                        RowTitle = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo)) + " " + currentRisk.Name,
                        CurrentSituation = costRow,
                        AfterSituation = costRow2
                    });
                }
            }
            else
            {
                // Different events give up to two rows, current first. Each is skipped when its
                // own three occasion counts are all zero.
                if (currentRisk.MinTotalOccasion != 0 || currentRisk.ExpectedTotalOccasion != 0 || currentRisk.MaxTotalOccasion != 0)
                {
                    FactorConsideredList.Add(new FactorConsideredRow()
                    {
                        RowTitle = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo)) + " " + currentRisk.Name,
                        CurrentSituation = costRow,
                        AfterSituation = ""
                    });
                }

                if (afterRisk.MinTotalOccasion != 0 || afterRisk.ExpectedTotalOccasion != 0 || afterRisk.MaxTotalOccasion != 0)
                {
                    FactorConsideredList.Add(new FactorConsideredRow()
                    {
                        RowTitle = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo)) + " " + afterRisk.Name,
                        CurrentSituation = "",
                        AfterSituation = costRow2
                    });
                }
            }




            // One pair of non-financial rows per non-financial defined in the defaults. Each side
            // is added only if at least one of its min, expected or max direct costs is non-zero.
            foreach (var nf in Decision.NonFinancials)
            {
                // For each non-financial in the decision, the first risked cost on each side with
                // that non-financial's name is looked up. Either result may be null when the side
                // has no such cost.
                var crsNonFinancials = currentRisk.RiskedCosts.Where(
                    risk => risk.NonFinancialName == nf.Name
                )?.FirstOrDefault();

                var arsNonFinancials = afterRisk.RiskedCosts.Where(
                    risk => risk.NonFinancialName == nf.Name
                )?.FirstOrDefault();



                // The outer test needs a positive bound on at least one side. Each inner test
                // below then admits its own side when any bound is non-zero, so a side with only
                // negative bounds still gets a row when the other side has a positive one.
                if (crsNonFinancials != null && crsNonFinancials.DirectCosts1.Cost.Min > 0d ||
                    (arsNonFinancials != null && arsNonFinancials.DirectCosts1.Cost.Min > 0d ||
                    (crsNonFinancials != null && crsNonFinancials.DirectCosts1.Cost.Expected > 0d ||
                    arsNonFinancials != null && arsNonFinancials.DirectCosts1.Cost.Expected > 0d ||
                    crsNonFinancials != null && crsNonFinancials.DirectCosts1.Cost.Max > 0d ||
                     arsNonFinancials != null && arsNonFinancials.DirectCosts1.Cost.Max > 0d)))
                {
                    // Both strings start empty, and each side below sets only its own one.
                    string costRowNF = "";
                    string costRow2NF = "";

                    // A side is shown when its three cost bounds are not all zero, and it writes
                    // only the CurrentSituation column.
                    if (crsNonFinancials != null && !(crsNonFinancials.DirectCosts1.Cost.Min == 0 && crsNonFinancials.DirectCosts1.Cost.Expected == 0 && crsNonFinancials.DirectCosts1.Cost.Max == 0))
                    {


                        // Each bound is the cost bound times the matching frequency bound, then
                        // discounted. A missing frequency bound counts as 0.
                        var riskMinNF = MathTools.Round((crsNonFinancials.DirectCosts1.Cost.Min) * (currentRisk?.Frequency?.Min ?? 0) * monthlyDiscountFactor, 3);
                        var RiskExpecNF = MathTools.Round((crsNonFinancials.DirectCosts1.Cost.Expected) * (currentRisk?.Frequency?.Expected ?? 0) * monthlyDiscountFactor, 3);
                        var RiskMaxNF = MathTools.Round((crsNonFinancials.DirectCosts1.Cost.Max) * (currentRisk?.Frequency?.Max ?? 0) * monthlyDiscountFactor, 3);

                        // Compared after rounding, so near-equal products collapse to one figure.
                        // Example: cost 100, frequency 2 and a factor of 5 give 1000 for every
                        // bound and print "-1000".
                        if (riskMinNF == RiskExpecNF && RiskExpecNF == RiskMaxNF)
                        {
                            costRowNF = string.Format("-{0}", RiskExpecNF);
                        }
                        else
                        {
                            costRowNF = string.Format("-{0} < -{1} < -{2}", RiskMaxNF, RiskExpecNF, riskMinNF);
                        }

                      // The title joins the label, the risk name, then the non-financial name and
                      // unit in nested brackets. Example: label "Risk 1", risk "Fire",
                      // non-financial "Injury" and unit "days" give "Risk 1 Fire (Injury (days))".
                      string  costRowNFLabel = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo)) + " " + currentRisk.Name + " (" + crsNonFinancials.NonFinancial.Name + " (" + crsNonFinancials.NonFinancial.Unit + "))";
                        string noLbl = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo));
                        // Bold ranges are offsets into costRowNFLabel, computed from the lengths
                        // of its pieces. Example: with the label "Risk 1" (6 chars), the name
                        // "Fire" and the non-financial "Injury", the offsets are 7, 11 and 20. If
                        // the translated label is not found, the first offset falls back to 0.
                        int endIndex = costRowNFLabel.IndexOf(noLbl);
                        if (endIndex != -1)
                        endIndex = endIndex + noLbl.Length + 1;
                        else
                        endIndex = 0;
                        int endIndex2 = endIndex + currentRisk.Name.Length;
                        int endIndex3 = endIndex2 + crsNonFinancials.NonFinancial.Name.Length + 3;
                        // The unit column appends the translated present-value fragment to the
                        // non-financial unit. Rows from the current side leave AfterSituation
                        // empty.
                        FactorConsideredNFList.Add(new FactorConsideredNFRow()
                        {
                            RowTitle = costRowNFLabel,
                            CurrentSituation = costRowNF,
                            AfterSituation = "",
                            Unit = crsNonFinancials.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV"),
                            BoldOffset =  endIndex,
                            BoldLength = currentRisk.Name.Length,
                            BoldOffset2 = endIndex2,
                            BoldLength2 = crsNonFinancials.NonFinancial.Name.Length,
                            BoldOffset3 = endIndex3,
                            BoldLength3 = crsNonFinancials.NonFinancial.Unit.Length



                        });
                        
                    }

                    // The after side mirrors the current side, using the after event's frequency
                    // bounds and writing only AfterSituation.
                    if (arsNonFinancials != null && !(arsNonFinancials.DirectCosts1.Cost.Min == 0 && arsNonFinancials.DirectCosts1.Cost.Expected == 0 && arsNonFinancials.DirectCosts1.Cost.Max == 0))
                    {
                        var riskMinNF = MathTools.Round((arsNonFinancials.DirectCosts1.Cost.Min) * (afterRisk?.Frequency?.Min ?? 0) * monthlyDiscountFactor, 3);
                        var RiskExpecNF = MathTools.Round((arsNonFinancials.DirectCosts1.Cost.Expected) * (afterRisk?.Frequency?.Expected ?? 0) * monthlyDiscountFactor, 3);
                        var RiskMaxNF = MathTools.Round((arsNonFinancials.DirectCosts1.Cost.Max) * (afterRisk?.Frequency?.Max ?? 0) * monthlyDiscountFactor, 3);

                        if (riskMinNF == RiskExpecNF && RiskExpecNF == RiskMaxNF)
                        {
                            costRow2NF = string.Format("-{0}", RiskExpecNF);
                        }
                        else
                        {
                            costRow2NF = string.Format("-{0} < -{1} < -{2}", RiskMaxNF, RiskExpecNF, riskMinNF);
                        }
                        // Same title shape as the current side, built from the after event's name
                        // and the after cost's non-financial.
                        string costRowNFLabel = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo)) + " " + afterRisk.Name + " (" + arsNonFinancials.NonFinancial.Name + " (" + arsNonFinancials.NonFinancial.Unit + "))";
                        string noLbl = TranslationManager.GetTranslation(string.Format("ChangeEvaluator.ReportCommon.SummaryFactor.Risk{0}Label", riskNo));
                        // Same offset arithmetic as for the current side, applied to the after
                        // label.
                        int endIndex = costRowNFLabel.IndexOf(noLbl);
                        if (endIndex != -1)
                        endIndex = endIndex + noLbl.Length + 1;
                        else
                        endIndex = 0;
                        int endIndex2 = endIndex + afterRisk.Name.Length;
                        int endIndex3 = endIndex2 + arsNonFinancials.NonFinancial.Name.Length + 3;

                        FactorConsideredNFList.Add(new FactorConsideredNFRow()
                        {
                            RowTitle = costRowNFLabel,
                            CurrentSituation = "",
                            AfterSituation = costRow2NF,
                            Unit = arsNonFinancials.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV"),
                            BoldOffset =  endIndex,
                            BoldLength = afterRisk.Name.Length,
                            BoldOffset2 = endIndex2,
                            BoldLength2 = arsNonFinancials.NonFinancial.Name.Length,
                            BoldOffset3 = endIndex3,
                            BoldLength3 = arsNonFinancials.NonFinancial.Unit.Length
                        });
                    }
                }
            }

        }


        /// <summary>
        /// Two passes. The first pass covers every current item, paired with an after item of the
        /// same name and the same financial or non-financial kind. The second pass adds after items
        /// that have no current counterpart. Items without a non-financial go to
        /// FactorConsideredList, and the rest go to FactorConsideredNFList.
        /// </summary>
        private void BuildContinuousFactorsConsidered(XPCollection<ChangeEvaluatorNamedCost> currentCost, XPCollection<ChangeEvaluatorNamedCost> afterCost, String type)
        {
            /*
             * Variables
             */
            string costRow;
            // costRow2 is declared outside the loop and reset for each item. costRow is assigned
            // on every path before it is read.
            string costRow2 = "";
            bool notInAfter;
            string costRowName;
            // Same monthly annuity factor as the risk method, recomputed on each call from the
            // study's discount rate and planning horizon.
            double rate = Study.DiscountRatePercentPerYear * 0.01;
            
       
            double monthlyrate = 1 / Math.Pow(1 + rate, 1 / 12d);
            double monthlyDiscountFactor = monthlyrate == 1 ? (Study?.PlanningHorizon ?? 0) : monthlyrate * (1 - Math.Pow(monthlyrate, (Study?.PlanningHorizon ?? 0) * 12)) / (12 * (1 - monthlyrate));

            // First pass: each current item produces at most one row, either paired with a
            // matching after item or on its own.
            foreach (ChangeEvaluatorNamedCost nc in currentCost)
            {
                // Reset flag
                notInAfter = false;
                // Cleared for each item, so an after value from an earlier item never shows in an
                // unmatched row.
                costRow2 = "";
                // Redo for every item
                costRowName = (type == "Cost") ? (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.CostsLabel") + " " + nc.Name) : (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.PerformanceLabel")+ " " + nc.Name);
                // Values are discounted with the same monthly annuity factor used for risks.
                var currentExpected = MathTools.Round((nc?.Cost?.Expected ?? 0) * monthlyDiscountFactor, 3);
                var currentMin = MathTools.Round((nc?.Cost?.Min ?? 0) * monthlyDiscountFactor, 3);
                var currentMax = MathTools.Round((nc?.Cost?.Max ?? 0) * monthlyDiscountFactor, 3);

                // Whether to print one figure or a range is decided on the raw bounds before
                // discounting, unlike the risk rows, which compare rounded values. Example: at a
                // zero rate over 5 years the factor is 5, so an income of min 10, expected 20 and
                // max 30 prints "50 < 100 < 150", and the same cost prints "-150 < -100 < -50".
                if (nc.Cost.Max == nc.Cost.Expected && nc.Cost.Min == nc.Cost.Expected)
                {
                    costRow = (type == "Cost") ? String.Format("-{0}", currentExpected) : String.Format("{0}", currentExpected);
                }
                else
                {
                    // Incomes print unsigned in ascending order (min < expected < max). Costs
                    // print negated and ordered from max down to min.
                    costRow = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", currentMax, currentExpected, currentMin) : String.Format("{0} < {1} < {2}", currentMin, currentExpected, currentMax);
                }

                // Financial items pair only with financial after items, and non-financial items
                // only with non-financial ones, even when the names match.
                if (nc.NonFinancial == null)
                {
                    // Check if in After, and assign to Row2
                    if (afterCost.Count > 0)
                    {
                        // The scan stops at the first after item with the same name and no
                        // non-financial, so any later item with that name is ignored.
                        foreach (ChangeEvaluatorNamedCost nc2 in afterCost)
                        {

                            // Reset on every pass, so after the loop notInAfter is true only when
                            // no after item had the same name. A match, including the all-zero
                            // break, leaves it false.
                            notInAfter = false;
                            if (nc2.Name == nc.Name && nc2.NonFinancial == null)
                            {

                                // After values are discounted and rounded exactly like the current
                                // ones, so both columns are in the same present-value terms.
                                var afterExpected = MathTools.Round((nc2?.Cost?.Expected ?? 0) * monthlyDiscountFactor, 3);
                                var afterMin = MathTools.Round((nc2?.Cost?.Min ?? 0) * monthlyDiscountFactor, 3);
                                var afterMax = MathTools.Round((nc2?.Cost?.Max ?? 0) * monthlyDiscountFactor, 3);
                                // If both sides are entirely zero, no row is written at all.
                                if ((nc2.Cost.Min == 0) && (nc2.Cost.Max == 0) && (nc2.Cost.Expected == 0) && (nc.Cost.Min == 0) && (nc.Cost.Max == 0) && (nc.Cost.Expected == 0))
                                {
                                    break;
                                }

                                if (nc2.Cost.Max == nc2.Cost.Expected && nc2.Cost.Min == nc2.Cost.Expected)
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0}", afterExpected) : String.Format("{0}", afterExpected);
                                }
                                else
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", afterMax, afterExpected, afterMin) : String.Format("{0} < {1} < {2}", afterMin, afterExpected, afterMax);
                                }

                                // A matched pair gives one row with both columns filled, and the
                                // scan then ends.
                                FactorConsideredList.Add(new FactorConsideredRow()
                                {
                                    RowTitle = costRowName,
                                    CurrentSituation = costRow,
                                    AfterSituation = costRow2
                                });
                                break;
                            }
                            notInAfter = true;
                        }
                        // A current item without an after match gets a row with a blank after
                        // column, unless it is entirely zero.
                        if (notInAfter && (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0))
                        {
                            FactorConsideredList.Add(new FactorConsideredRow()
                            {
                                RowTitle = costRowName,
                                CurrentSituation = costRow,
                                AfterSituation = costRow2
                            });
                        }
                    }
                    else
                    {
                        // With no after items at all, each current item with a non-zero bound gets
                        // a row with an empty after column.
                        if (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0)
                        {


                            FactorConsideredList.Add(new FactorConsideredRow()
                            {
                                RowTitle = costRowName,
                                CurrentSituation = costRow,
                                AfterSituation = costRow2
                            });
                        }
                    }
                    // End if
                }
                else
                {
                    // Check if in After, and assign to Row2
                    if (afterCost.Count > 0)
                    {
                        // Non-financial pairing mirrors the financial branch, but it writes into
                        // FactorConsideredNFList and needs both items to have a non-financial.
                        foreach (ChangeEvaluatorNamedCost nc2 in afterCost)
                        {
                            notInAfter = false;
                            if (nc2.Name == nc.Name && nc2.NonFinancial != null)
                            {
                                // Here the all-zero test comes before the after values are
                                // computed. It ends the scan without a row, and since notInAfter
                                // stays false, no current-only row follows.
                                if ((nc2.Cost.Min == 0) && (nc2.Cost.Max == 0) && (nc2.Cost.Expected == 0) && (nc.Cost.Min == 0) && (nc.Cost.Max == 0) && (nc.Cost.Expected == 0))
                                {
                                    break;
                                }
                                var afterExpected = MathTools.Round((nc2?.Cost?.Expected ?? 0) * monthlyDiscountFactor, 3);
                                var afterMin = MathTools.Round((nc2?.Cost?.Min ?? 0) * monthlyDiscountFactor, 3);
                                var afterMax = MathTools.Round((nc2?.Cost?.Max ?? 0) * monthlyDiscountFactor, 3);
                                if (nc2.Cost.Max == nc2.Cost.Expected && nc2.Cost.Min == nc2.Cost.Expected)
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0}", afterExpected) : String.Format("{0}", afterExpected);
                                }
                                else
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", afterMax, afterExpected, afterMin) : String.Format("{0} < {1} < {2}", afterMin, afterExpected, afterMax);
                                }
                                // The title and unit come from the current item's non-financial.
                                // Example: "Label Pumping (Energy (kWh))" as title, and "kWh" plus
                                // the translated PV fragment as unit.
                                FactorConsideredNFList.Add(new FactorConsideredNFRow()
                                {
                                    RowTitle = costRowName + " (" + nc.NonFinancial.Name + " (" + nc.NonFinancial.Unit + "))",
                                    CurrentSituation = costRow,
                                    AfterSituation = costRow2,
                                    Unit = nc.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                                   
                                });
                                break;
                            }
                            notInAfter = true;
                        }
                        // A current-only non-financial row needs a non-zero bound, just as in the
                        // financial branch.
                        if (notInAfter && (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0))
                        {
                            FactorConsideredNFList.Add(new FactorConsideredNFRow()
                            {
                                RowTitle = costRowName + " (" + nc.NonFinancial.Name + " (" + nc.NonFinancial.Unit + "))",
                                CurrentSituation = costRow,
                                AfterSituation = costRow2,
                                Unit = nc.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                            });
                        }
                    }
                    else
                    {
                        if (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0)
                        {
                           
                            FactorConsideredNFList.Add(new FactorConsideredNFRow()
                            {
                                RowTitle = costRowName + " (" + nc.NonFinancial.Name + " (" + nc.NonFinancial.Unit + "))",
                                CurrentSituation = costRow,
                                AfterSituation = costRow2,
                                Unit = nc.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                        });
                        }
                    }
                    // End If
                }
            }

            // Second pass: only after items absent from the current list are added here. Matched
            // ones were already written in the first pass.
            foreach (ChangeEvaluatorNamedCost nc in afterCost)
            {
                // Starts true and turns false at the first current item with the same name and the
                // same financial or non-financial kind.
                bool notInCurrent = true;

                // The title is rebuilt from the after item. costRow is reused here to hold the
                // after value.
                costRowName = (type == "Cost") ? (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.CostsLabel") + " " + nc.Name) : (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.PerformanceLabel") + " " + nc.Name);
                if (nc.NonFinancial == null)
                {
                    foreach (ChangeEvaluatorNamedCost nc2 in currentCost)
                    {
                        if (nc2.Name == nc.Name && nc2.NonFinancial == null)
                        {
                            notInCurrent = false;
                            break;
                        }
                    }
                    // After-only items that are entirely zero produce no row.
                    if (notInCurrent && (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0))
                    {
                        // After-only values use the same discounting and rounding as in the first
                        // pass.
                        var afterExpected = MathTools.Round((nc.Cost.Expected) * monthlyDiscountFactor, 3);
                        var afterMin = MathTools.Round((nc.Cost.Min) * monthlyDiscountFactor, 3);
                        var afterMax = MathTools.Round((nc.Cost.Max) * monthlyDiscountFactor, 3);
                        if (nc.Cost.Max == nc.Cost.Expected && nc.Cost.Min == nc.Cost.Expected)
                        {
                            costRow = (type == "Cost") ? String.Format("-{0}", afterExpected) : String.Format("{0}", afterExpected);
                        }
                        else
                        {
                            costRow = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", afterMax, afterExpected, afterMin) : String.Format("{0} < {1} < {2}", afterMin, afterExpected, afterMax);
                        }

                        // The current column stays blank, since nothing on the current side
                        // matched.
                        FactorConsideredList.Add(new FactorConsideredRow()
                        {
                            RowTitle = costRowName,
                            CurrentSituation = "",
                            AfterSituation = costRow,
                        });
                    }

                }
                else
                {
                    foreach (ChangeEvaluatorNamedCost nc2 in currentCost)
                    {
                        if (nc2.Name == nc.Name && nc2.NonFinancial != null)
                        {
                            notInCurrent = false;
                            break;
                        }
                    }
                    // Non-financial after-only items also need at least one non-zero bound before
                    // they get a row.
                    if (notInCurrent)
                    {
                        if (nc.Cost.Min != 0 || nc.Cost.Max != 0 || nc.Cost.Expected != 0)
                        {
                            var afterExpected = MathTools.Round((nc?.Cost?.Expected ?? 0) * monthlyDiscountFactor, 3);
                            var afterMin = MathTools.Round((nc?.Cost?.Min ?? 0) * monthlyDiscountFactor, 3);
                            var afterMax = MathTools.Round((nc?.Cost?.Max ?? 0) * monthlyDiscountFactor, 3);
                            if (nc.Cost.Max == nc.Cost.Expected && nc.Cost.Min == nc.Cost.Expected)
                            {
                                costRow = (type == "Cost") ? String.Format("-{0}", afterExpected) : String.Format("{0}", afterExpected);
                            }
                            else
                            {
                                costRow = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", afterMax, afterExpected, afterMin) : String.Format("{0} < {1} < {2}", afterMin, afterExpected, afterMax);
                            }

                            // Here the title and unit come from the after item's own
                            // non-financial.
                            FactorConsideredNFList.Add(new FactorConsideredNFRow()
                            {
                                RowTitle = costRowName + " (" + nc.NonFinancial.Name + " (" + nc.NonFinancial.Unit + "))",
                                CurrentSituation = "",
                                AfterSituation = costRow,
                                Unit = nc.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                            });

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Periodic schedules are summed over benefitHorizon instead of being discounted with the
        /// monthly factor. Pairing and the two-pass structure follow
        /// BuildContinuousFactorsConsidered, with items matched by Description.
        /// </summary>
        private void BuildPeriodicFactorsConsidered(XPCollection<ChangeEvaluatorLumpyCashflowSchedule> currentLumpy, XPCollection<ChangeEvaluatorLumpyCashflowSchedule> afterLumpy, String type, ChangeEvaluatorStudy study)
        {
            /*
             * Variables
             */
            double expectedRow1;
            double minRow1;
            double maxRow1;
            double expectedRow2;
            double minRow2;
            double maxRow2;
            string costRow;
            string costRow2 = "";
            // rowTitle is reassigned for each schedule before use, so a title never carries over
            // from the previous one.
            string rowTitle = "";
            // Uses the benefits horizon when it is positive and shorter than the planning horizon;
            // otherwise the planning horizon. Example: benefits 5 and planning 10 give 5; benefits
            // 12 and planning 10 give 10.
            double benefitHorizon = study.BenefitsHorizon > 0 ? (study.PlanningHorizon > study.BenefitsHorizon ? study.BenefitsHorizon.Value : study.PlanningHorizon) : study.PlanningHorizon;
            // First pass over current schedules. Each sum comes from GetSum with the horizon
            // above, one call per value type, and no discounting or rounding is applied here.
            foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy in currentLumpy)
            {
                expectedRow1 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Expected);
                minRow1 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Min);
                maxRow1 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Max);
                rowTitle = (type == "Cost") ? (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.CostsLabel") + " " + lumpy.Description) : (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.PerformanceLabel") + " " + lumpy.Description);

                bool notInAfter = false;
                // Single versus range is decided on the three sums. Costs print negated from max
                // down, and incomes print ascending.
                if (maxRow1 == expectedRow1 && expectedRow1 == minRow1)
                {
                    costRow = (type == "Cost") ? String.Format("-{0}", expectedRow1) : String.Format("{0}", expectedRow1);
                }
                else
                {
                    costRow = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", maxRow1, expectedRow1, minRow1) : String.Format("{0} < {1} < {2}", minRow1, expectedRow1, maxRow1);
                }

                // Financial and non-financial schedules pair only with their own kind, matched by
                // Description rather than by name.
                if (lumpy.NonFinancial == null)
                {
                    if (afterLumpy.Count > 0)
                    {
                        // The first matching after schedule whose sums are not all zero ends the
                        // scan with one paired row.
                        foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy2 in afterLumpy)
                        {
                            notInAfter = false;
                            if (lumpy.Description == lumpy2.Description && lumpy2.NonFinancial == null)
                            {
                                expectedRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Min);
                                maxRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Max);
                                minRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Expected);
                                if (expectedRow2 == minRow2 && minRow2 == maxRow2)
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0}", minRow2) : String.Format("{0}", minRow2);
                                }
                                else
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", maxRow2, minRow2, expectedRow2) : String.Format("{0} < {1} < {2}", expectedRow2, minRow2, maxRow2);
                                }
                                if (expectedRow1 == 0 && maxRow1 == 0 && minRow1 == 0 && minRow2 == 0 && maxRow2 == 0 && expectedRow2 == 0)
                                {
                                    // Continues to the next after item instead of breaking, so
                                    // notInAfter may then be set by a later item.
                                    continue;
                                }

                                // A matched pair with at least one non-zero sum gives one row that
                                // holds both columns.
                                FactorConsideredList.Add(new FactorConsideredRow()
                                {
                                    RowTitle = rowTitle,
                                    CurrentSituation = costRow,
                                    AfterSituation = costRow2,
                                });
                                break;
                            }
                            notInAfter = true;
                        }
                        // The current-only row needs all three sums to be non-zero, unlike the
                        // continuous case, which needs any one.
                        if (notInAfter && expectedRow1 != 0 && maxRow1 != 0 && minRow1 != 0)
                        {
                            FactorConsideredList.Add(new FactorConsideredRow()
                            {
                                RowTitle = rowTitle,
                                CurrentSituation = costRow,
                                AfterSituation = ""
                            });
                        }
                    }
                    else
                    {
                        // With no after schedules at all, every current schedule gets a row, even
                        // an all-zero one.
                        FactorConsideredList.Add(new FactorConsideredRow()
                        {
                            RowTitle = rowTitle,
                            CurrentSituation = costRow,
                            AfterSituation = "",
                        });
                    }
                }
                else
                {
                    // Non-financial schedules follow the same flow into FactorConsideredNFList,
                    // taking their titles and units from the current schedule's non-financial.
                    if (afterLumpy.Count > 0)
                    {
                        foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy2 in afterLumpy)
                        {
                            notInAfter = false;
                            if (lumpy.Description == lumpy2.Description && lumpy2.NonFinancial != null)
                            {
                                expectedRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Min);
                                maxRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Max);
                                minRow2 = lumpy2.GetSum(benefitHorizon, SampleRangeValueType.Expected);
                                if (expectedRow2 == minRow2 && minRow2 == maxRow2)
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0}", minRow2) : String.Format("{0}", minRow2);
                                }
                                else
                                {
                                    costRow2 = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", maxRow2, minRow2, expectedRow2) : String.Format("{0} < {1} < {2}", expectedRow2, minRow2, maxRow2);
                                }


                                if (expectedRow1 == 0 && maxRow1 == 0 && minRow1 == 0 && minRow2 == 0 && maxRow2 == 0 && expectedRow2 == 0)
                                {
                                    continue;
                                }
                                FactorConsideredNFList.Add(new FactorConsideredNFRow()
                                {
                                    RowTitle = rowTitle + " (" + lumpy.NonFinancial.Name + "  (" + lumpy.NonFinancial.Unit + "))",
                                    CurrentSituation = costRow,
                                    AfterSituation = costRow2,
                                    Unit = lumpy.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                                });

                                break;
                            }
                            notInAfter = true;
                        }
                        if (notInAfter && expectedRow1 != 0 && maxRow1 != 0 && minRow1 != 0)
                        {
                            FactorConsideredNFList.Add(new FactorConsideredNFRow()
                            {
                                RowTitle = rowTitle + " (" + lumpy.NonFinancial.Name + "  (" + lumpy.NonFinancial.Unit + "))",
                                CurrentSituation = costRow,
                                AfterSituation = "",
                                Unit = lumpy.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                            });
                        }
                    }
                    else
                    {
                        // With no after schedules at all, each non-financial current schedule gets
                        // a row, including an all-zero one.
                        FactorConsideredNFList.Add(new FactorConsideredNFRow()
                        {
                            RowTitle = rowTitle + " (" + lumpy.NonFinancial.Name + "  (" + lumpy.NonFinancial.Unit + "))",
                            CurrentSituation = costRow,
                            AfterSituation = "",
                            Unit = lumpy.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                        });
                    }
                }
            }

            // After-only schedules are added only when none of the three sums is zero.
            foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy in afterLumpy)
            {
                // Second pass: starts true and turns false at the first current schedule with the
                // same Description and the same kind.
                bool inCurrent = true;
                expectedRow2 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Min);
                maxRow2 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Max);
                minRow2 = lumpy.GetSum(benefitHorizon, SampleRangeValueType.Expected);


                if (expectedRow2 == minRow2 && minRow2 == maxRow2)
                {
                    costRow = (type == "Cost") ? String.Format("-{0}", minRow2) : String.Format("{0}", minRow2);
                }
                else
                {
                    costRow = (type == "Cost") ? String.Format("-{0} < -{1} < -{2}", maxRow2, minRow2, expectedRow2) : String.Format("{0} < {1} < {2}", expectedRow2, minRow2, maxRow2);
                }
                // Title built the same way as in the first pass, from the after schedule's
                // Description.
                rowTitle = (type == "Cost") ? (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.CostsLabel") + " " + lumpy.Description) : (TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.SummaryFactor.PerformanceLabel") + " " + lumpy.Description);

                if (lumpy.NonFinancial == null)
                {
                    foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy2 in currentLumpy)
                    {
                        if (lumpy2.Description == lumpy.Description && lumpy2.NonFinancial == null)
                        {
                            inCurrent = false;
                            break;
                        }
                    }
                    if (inCurrent && expectedRow2 != 0 && maxRow2 != 0 && minRow2 != 0)
                    {
                        FactorConsideredList.Add(new FactorConsideredRow()
                        {
                            RowTitle = rowTitle,
                            CurrentSituation = "",
                            AfterSituation = costRow
                        });
                    }
                }
                else
                {
                    foreach (ChangeEvaluatorLumpyCashflowSchedule lumpy2 in currentLumpy)
                    {
                        if (lumpy2.Description == lumpy.Description && lumpy2.NonFinancial != null)
                        {
                            inCurrent = false;
                            break;
                        }
                    }
                    if (inCurrent && expectedRow2 != 0 && maxRow2 != 0 && minRow2 != 0)
                    {
                        // Non-financial after-only rows take their title and unit from this
                        // schedule's own non-financial.
                        FactorConsideredNFList.Add(new FactorConsideredNFRow()
                        {
                            RowTitle = rowTitle + " (" + lumpy.NonFinancial.Name + "  (" + lumpy.NonFinancial.Unit + "))",
                            CurrentSituation = "",
                            AfterSituation = costRow,
                            Unit = lumpy.NonFinancial.Unit + " " + TranslationManager.GetTranslation("General.Misc.Fragments.PV")
                        });
                    }
                }
            }
        }



        /// <exclude />
        internal void ProduceChart()
        {
            // ModeForCopyOrSaveAs is set on the model before charting, and the image is rendered
            // synchronously at 650x400 for the printed page.
            var chartModel = new ChartViewModel("Results") { ModeForCopyOrSaveAs = true };
            // The chart draws the full monthly collection, with the currency symbol, the month
            // time unit and the study passed along.
            ChangeEvaluatorCharts.UpdateCashflowChart(null, chartModel,
                ScenarioDefaults.CurrencySymbol, false, CashflowResultsTableCollection, ProjectCashflowGraphTimeUnitEnum.Month, Study);
            // HasData is set to true after the update, so the image is rendered whatever the
            // update produced. The confidence chart instead checks HasData first.
            chartModel.HasData = true;
            CashflowResultsChart = GenerateChartImageSynch(chartModel, 650, 400);
        }

        /// <summary>
        /// The constructor calls this only when Results exists and the decision uses stats
        /// functions. The chart is built from the decision, the results and the scenario defaults.
        /// </summary>
        internal void ProduceConfidenceChart()
        {
            var chartModel = new ChartViewModel("Results") { ModeForCopyOrSaveAs = true };
           
            // The approval type is passed as its integer value.
            ChangeEvaluatorCharts.UpdateConfidenceChart(Decision, Results, null, chartModel,ScenarioDefaults, (int)Decision.ApprovalType);
            // No image is produced when the chart has no data, so ConfidenceResultsChart stays
            // null.
            if (chartModel.HasData)
            {
                ConfidenceResultsChart = GenerateChartImageSynch(chartModel, 650, 400);
            }

        }

        #region Handling Displaying of Sections
        /// <summary>
        /// inherited from base - by default everything should be displayed from base -
        /// override this to do something different
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override bool ShowSection(string name)
        {
            // Section names that are not listed fall to the default and show. Most cases read
            // Study or Decision without a null check, so both must be set before the report asks.
            switch (name)
            {
                // BCR visibility follows the study's own flag, while IsBCRActive and the BCR rows
                // of the results table follow the enterprise default.
                case "BCR":
                    return Study.BCREnabled;

                case "PaybackPeriod":
                    return Decision.DisplayPaybackPeriod;

                case "NPV":
                    return Decision.DisplayNPV;

                case "EAC":
                    return Decision.DisplayEAC;

                case "IRR":
                    return Decision.DisplayIRR;

                case "PI":
                    return Decision.DisplayPI;

                 

                case "BCR2":
                    return Decision.DisplayBCR2;
                case "FYRR":
                    return Decision.DisplayFYRR;

                case "CustomCosts":
                    return Study.CustomImpactInUse;
                // Same test as HasPremiumRow, including its null check on Study.
                case "PremiumRow":
                    return Study != null &&
                        (Study.IsStudyChangesCompliance
                        || Study.IsStudyChangesShine);
                case "BenefitsDelay":
                    return Study.UseBenefitsDelay;

                case "BenefitsHorizon":
                    // A missing horizon hides the section, and so does a horizon of zero or less.
                    return Study.BenefitsHorizon.HasValue ? Study.BenefitsHorizon.Value > 0 : false;

                case "Calculated":
                    return Study.IsCalculated;

                // Needs both BCR enabled on the study and a calculated study, so an uncalculated
                // BCR study hides these parts.
                case "BCRCalculated":
                    return Study.BCREnabled && Study.IsCalculated;

                case "OpCostsContinuous":
                    return Study.IsStudyChangesOperatingCosts;

                case "OpCostsPeriodic":
                    return Study.IsStudyChangesOperatingCostsDiscrete;

                case "OpIncomesContinuous":
                    return Study.IsStudyChangesOperatingIncomes;

                case "OpIncomesPeriodic":
                    return Study.IsStudyChangesOperatingIncomesDiscrete;

                case "OpCosts":
                    return Study.IsStudyChangesOperatingCosts || Study.IsStudyChangesOperatingCostsDiscrete;

                case "OpIncomes":
                    return Study.IsStudyChangesOperatingIncomes || Study.IsStudyChangesOperatingIncomesDiscrete;

                case "Risks":
                    return Study.IsStudyChangesRisk;

                case "HorizonCashflow":
                    return ShowHorizonCashflow;

                case "Constraints":
                    return Study.IsStudyChangesCompliance;

                case "Shine":
                    return Study.IsStudyChangesShine;

                case "NPVDisplay":
                    // This NPV display is hidden only when NPV is itself the approval type.
                    return Decision.ApprovalType != ChangeEvaluatorApprovalTypeEnum.RequiredNPV;

                case "ComplianceOrShine":
                    return Study.IsStudyChangesCompliance || Study.IsStudyChangesShine;

                case "NonFinancialFactors":
                    // Requires a calculated study, plus either a non-empty constraint or shine
                    // description, or at least one non-financial factor row.
                    return 
                        ((Study.IsStudyChangesCompliance && !String.IsNullOrEmpty(Study.LegalConstraintDescription)) ||
                         (Study.IsStudyChangesShine && !String.IsNullOrEmpty(Study.ShineDescription)) ||
                          (FactorConsideredNFList?.Count ?? 0) > 0) && Study.IsCalculated;

                // Both description checks treat null and empty alike, and both need a calculated
                // study.
                case "ShowConstraints":
                    return Study.IsStudyChangesCompliance 
                        && !String.IsNullOrEmpty(Study.LegalConstraintDescription) && Study.IsCalculated;

                case "ShowComplianceOrShine":
                    return Study.IsStudyChangesShine && !String.IsNullOrEmpty(Study.ShineDescription) && Study.IsCalculated;
                
                // Mirrors the constructor's condition for producing the confidence chart.
                case "ShowStats":
                    return Decision.UseStatsFunctions;



                default:

                    return true;

            }
        }
        #endregion

        #region Some specialized properties and methods

        /// <summary>
        /// Decision and Study are set by the constructor and read by almost every property below.
        /// </summary>
        public ChangeEvaluatorDecision Decision { get; set; }
        public ChangeEvaluatorStudy Study { get; set; }
        public ChangeEvaluatorResults Results { get; set; }
        public String ScenarioObservations { get; set; }
        public String ForecastObservations { get; set; }

        public List<SelectScenarioObervations> ForecastObservationsList { get; set; }

        /// <summary>
        /// The full monthly series drawn by the chart; CashflowResultsCollectionForTable is the
        /// thinned copy printed in the table. Both stay null for an uncalculated study.
        /// </summary>
        public ChangeEvaluatorCashflowResultCollection CashflowResultsTableCollection { get; set; }
        public ChangeEvaluatorCashflowResultCollection CashflowResultsCollectionForTable { get; set; }
        /// <summary>
        /// Null until the charts are produced. The confidence image also stays null when its chart
        /// has no data.
        /// </summary>
        public System.Drawing.Image CashflowResultsChart { get; set; }
        public System.Drawing.Image ConfidenceResultsChart { get; set; }

        public bool HasPremiumRow
        {
            get
            {
                return Study != null && (Study.IsStudyChangesCompliance || Study.IsStudyChangesShine);
            }
        }
        public bool IsBCRActive
        {
            // Reads the enterprise-wide setting, not the study's own BCREnabled flag.
            get { return ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled; }
        }
        /// <summary>
        /// Example: planned task "Pump swap" gives "Pump swap" followed by the translated costs
        /// word.
        /// </summary>
        public String ProjectCostLabel
        {
            get
            {
                return Decision.PlannedTaskName + " " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.costs");
            }
        }

        /// <summary>
        /// Same test the factor rows use to decide whether risk slot 1 gets rows.
        /// </summary>
        public bool ShowRisk1
        {
            get
            {

                return Study.IsStudyChangesRisk && ((Study.IsStudyChangesCurrentRisk1) || (Study.IsStudyChangesAfterRisk1));
            }
        }
        public bool ShowRisk2
        {
            get
            {
                return Study.IsStudyChangesRisk && ((Study.IsStudyChangesCurrentRisk2) || (Study.IsStudyChangesAfterRisk2));
            }
        }
        public bool ShowRisk3
        {
            get
            {
                return Study.IsStudyChangesRisk && ((Study.IsStudyChangesCurrentRisk3) || (Study.IsStudyChangesAfterRisk3));
            }
        }

        /// <summary>
        /// Reads the study's combined flag, while ShowSection's OpCosts case ORs the continuous and
        /// discrete flags itself.
        /// </summary>
        public bool ShowOpCosts
        {
            get
            {
                return Study.IsStudyChangesOperatingCostsAny;
            }
        }

        public bool ShowOpIncomes
        {
            get
            {
                return Study.IsStudyChangesOperatingIncomesAny;
            }
        }

        public bool ShowHorizonCashflow
        {
            get
            {
                // Shown only when the benefits horizon is positive and the expected horizon
                // cashflow is strictly positive.
                return Study.BenefitsHorizon.HasValue ? (Study.BenefitsHorizon.Value > 0 ? Study.BenefitsHorizonCashflow.Expected > 0 : false) : false;
            }
        }

        /// <summary>
        /// Same as ShowRisk1, with the enterprise BCR setting added.
        /// </summary>
        public bool ShowRisk1BCR
        {
            get { return Study.IsStudyChangesRisk && IsBCRActive && ((Study.IsStudyChangesCurrentRisk1) || (Study.IsStudyChangesAfterRisk1)); }
        }
        public bool ShowRisk2BCR
        {
            get { return Study.IsStudyChangesRisk && IsBCRActive && ((Study.IsStudyChangesCurrentRisk2) || (Study.IsStudyChangesAfterRisk2)); }
        }
        public bool ShowRisk3BCR
        {
            get { return Study.IsStudyChangesRisk && IsBCRActive && ((Study.IsStudyChangesCurrentRisk3) || (Study.IsStudyChangesAfterRisk3)); }
        }

        public bool ShowOpCostsBCR
        {
            get
            {
                return Study.IsStudyChangesOperatingCostsAny && IsBCRActive;
            }
        }
        public bool ShowOpIncomesBCR
        {
            get
            {
                return Study.IsStudyChangesOperatingIncomesAny && IsBCRActive;
            }
        }
        /// <summary>
        /// Only HasValue is tested, so a horizon of 0 still prints "(0 years)". Example: a 10-year
        /// horizon gives the translated NPV text followed by "(10 years)", and no horizon gives
        /// "(infinite horizon)".
        /// </summary>
        public String NPVLabel
        {
            get
            {
                return Study.BenefitsHorizon.HasValue
                               ? string.Format("{0} ({1} years)", TranslationManager.GetTranslation("General.Misc.Fragments.NPV"),
                                    Study.BenefitsHorizon.Value)
                               : string.Format("{0} (infinite horizon)",
                                    TranslationManager.GetTranslation("General.Misc.Fragments.NPV"));



            }
        }

        /// <summary>
        /// Same rule as NPVLabel, with the PV fragment in place of NPV.
        /// </summary>
        public String PVLabel
        {
            get
            {


                return Study.BenefitsHorizon.HasValue
                               ? string.Format("{0} ({1} years)", TranslationManager.GetTranslation("General.Misc.Fragments.PV"),
                                    Study.BenefitsHorizon.Value)
                               : string.Format("{0} (infinite horizon)",
                                    TranslationManager.GetTranslation("General.Misc.Fragments.PV"));


            }
        }

        /// exclude
        public String CLLHeader
        {
            // Example: a confidence level of 90 gives "90% CLL"; CLUHeader gives "90% CLU".
            get { return string.Format("{0}% CLL", Decision.StatsConfidenceLevelPercent); }
        }
        /// exclude
        public String CLUHeader
        {
            get { return string.Format("{0}% CLU", Decision.StatsConfidenceLevelPercent); }
        }
        /// <summary>
        /// Built fresh on each read from the study's completion months: three values when
        /// completion is a range, otherwise the expected month alone.
        /// </summary>
        public SampleRangeCalc ProjectCompletionCalc
        {
            get
            {
                SampleRangeCalc scr = null;

                if (Study.ProjectCompletionIsRange())
                {

                    scr = new SampleRangeCalc(Study.GetProjectCompletionMonth(SampleRangeValueType.Min)
                        , Study.GetProjectCompletionMonth(SampleRangeValueType.Expected),
                        Study.GetProjectCompletionMonth(SampleRangeValueType.Max));

                }
                else
                {
                    scr = new SampleRangeCalc(Study.GetProjectCompletionMonth(SampleRangeValueType.Expected));
                }

                return scr;

            }

        }

        public bool HasBenefitsHorizonValue
        {
            get
            {
                // Unlike ShowHorizonCashflow, this accepts a negative expected horizon cashflow
                // too; any non-zero value counts.
                return Study.BenefitsHorizon.HasValue
                               ? Study.BenefitsHorizon.Value > 0
                                     ? Math.Abs(Study.BenefitsHorizonCashflow.Expected) > 0
                                     : false
                               : false;

            }
        }



        /// <summary>
        /// The localised description of the study's objective.
        /// </summary>
        public String ProjectReason
        {
            get
            {
                return Study.Objective.GetDescriptionLocalised();
            }
        }

        /// <summary>
        /// The four details properties read Results without a null check, so the report may read
        /// them only when the study is calculated and has results.
        /// </summary>
        public String ResultsDetailsProjectCost
        {
            get
            {
                return BuildResultDetailsTotal(Results.CostOfChangeNPV);
            }
        }
        public String ResultsDetailsTotalBenefit
        {
            get
            {
                return BuildResultDetailsTotal(Results.TotalBenefitNPV);
            }
        }
        public String ResultsDetailsTotalBenefitBCR
        {
            get
            {
                return BuildResultDetailsTotal(Results.TotalBenefitBCRNPV);
            }
        }
        public String ResultsDetailsPremiumPaidForSafety
        {
            get
            {
                return BuildResultDetailsTotal(Results.PremiumPaidForSafety);
            }
        }
        public string RequiredConfidenceString
        {
            get
            {
                // Any approval type not listed, including a null Decision, falls back to the IRR
                // label.
                string reqResultName = Decision?.ApprovalType switch
                {
                    ChangeEvaluatorApprovalTypeEnum.RequiredPI => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPIShort")
                    ,
                    ChangeEvaluatorApprovalTypeEnum.RequiredBCR => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRShort")
                    ,
                    ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCRComplianceShort"),
                    ChangeEvaluatorApprovalTypeEnum.RequiredBCR2 => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2Short"),
                    ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredBCR2ComplianceShort"),
                    ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredPaybackPeriodShort"),
                    ChangeEvaluatorApprovalTypeEnum.RequiredNPV => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredNPVShort"),
                    ChangeEvaluatorApprovalTypeEnum.RequiredFYRR => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredFYRRShort"),
                    _ => TranslationManager.GetTranslation("ChangeEvaluator.Enum.ApprovalType.RequiredIRRShort")
                };
                // The short name is passed as an argument to the RequiredConf translation, which
                // forms the final text.
                return TranslationManager.GetTranslation("General.Misc.Fragments.RequiredConf", reqResultName);
            }
        }

        /// <summary>
        /// Example: a rate of 7.5 gives "7.5" followed straight away by the translated unit label,
        /// with no space between them.
        /// </summary>
        public String DiscountRatePercentPerYearLabel
        {
            get
            {
                return String.Format("{0}{1}",
                    Study.DiscountRatePercentPerYear,
                    TranslationManager.GetTranslation("General.Misc.Fragments.DiscountPercentPerYearUnitLabel"));
            }
        }

        public String ScenarioNameLabel
        {
            get
            {
                return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ": " + Scenario.Name;
            }
        }

        /// <summary>
        /// Bookmarks use fixed numbering under chapter 3: "3.{ScenarioNumber}" for the scenario,
        /// then .1 to .10 for its sections. Example: scenario 2 gives "3.2 " plus the scenario name
        /// label and the name.
        /// </summary>
        public String ScenarioNameBookmark
        {
            get
            {
                return String.Format("3.{0} {1}: {2}",
                ScenarioNumber,
                TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName"),
                Scenario.Name);
            }
        }
        public String ScenarioDefBookmark
        {
            get
            {
                return String.Format("3.{0}.1 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.DecisionHeader.Definition.DecisionDescription"));
            }
        }
        public String FactorsIncludedBookmark
        {
            get
            {
                return String.Format("3.{0}.2 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports"));
            }
        }
        public String ProjectCostsBookmark
        {
            get
            {
                return String.Format("3.{0}.3 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.ProjectCostsSeries"));
            }
        }
        public String CurrentBookmark
        {
            get
            {
                return String.Format("3.{0}.4 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.CurrentSituation.Title"));
            }
        }

        /// <summary>
        /// Set only by SetupSectionNumbers, to a value like "2.4.1"; null when the study does not
        /// change operating costs.
        /// </summary>
        private String currentOpCostsSuffix = null;
        public string CurrentOpCostsSuffix
        {
            get { return currentOpCostsSuffix; }
        }

        public String CurrentOpCostsBookmark
        {
            get
            {
                return "3." + CurrentOpCostsSuffix + " "+
                TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.OperatingCosts.Title");
            }
        }


        private String currentOpIncomesSuffix = null;
        public string CurrentOpIncomesSuffix
        {
            get { return currentOpIncomesSuffix; }
        }

        public String CurrentPerformanceBookmark
        {
            get
            {
                return "3." + CurrentOpIncomesSuffix + " "+
                TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.CurrentOperatingIncomes.Title");
            }
        }
        private String currentRisksSuffix = null;
        public string CurrentRisksSuffix
        {
            get { return currentRisksSuffix; }
        }

        public String CurrentRisksBookmark
        {
            get
            {
                return "3." + CurrentRisksSuffix + " "+
                TranslationManager.GetTranslation("ChangeEvaluator.CurrentRisks.RiskEvents.FrameTitle");
            }
        }
        /// <summary>
        /// AfterBookmark is always .5, and its children share their last number with the .4
        /// children of CurrentBookmark.
        /// </summary>
        public String AfterBookmark
        {
            get
            {
                return String.Format("3.{0}.5 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.AfterSituation.Title"));
            }
        }
        private String afterOpCostsSuffix = null;
        public string AfterOpCostsSuffix
        {
            get { return afterOpCostsSuffix; }
        }
        public String AfterOpCostsBookmark
        {
            get { return "3." + AfterOpCostsSuffix + " "
                + TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.OperatingCosts.Title"); }
        }


        private String afterOpIncomesSuffix = null;
        public string AfterOpIncomesSuffix
        {
            get { return afterOpIncomesSuffix; }
        }

        public String AfterPerformanceBookmark
        {
            get { return "3." + AfterOpIncomesSuffix + " "
                + TranslationManager.GetTranslation("ChangeEvaluatorStoryboard.AfterOperatingIncomes.Title"); }
        }

        private String afterRisksSuffix = null;
        public string AfterRisksSuffix
        {
            get { return afterRisksSuffix; }
        }
        public String AfterRisksBookmark
        {
            get { return "3." + AfterRisksSuffix + " "
                + TranslationManager.GetTranslation("ChangeEvaluator.AfterRisks.RiskEvents.FrameTitle"); }
        }
        public String ComplianceBookmark
        {
            get
            {
                return String.Format("3.{0}.6 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.Compliance.Title"));
            }
        }
        public String ScenarioResultsBookmark
        {
            get
            {
                return String.Format("3.{0}.7 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.Title"));
            }
        }
        public String ScenarioObservationsBookmark
        {
            get
            {
                return String.Format("3.{0}.8 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioObservations.Title"));
            }
        }
        public String CashflowTableBookmark
        {
            get
            {
                return String.Format("3.{0}.9 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTable.Title"));
            }
        }
        public String CashflowTableBCRBookmark
        {
            get
            {
                return String.Format("3.{0}.10 {1}",
                ScenarioNumber,
                TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.CashflowTableBCR.Title"));
            }
        }

        #endregion

        #region Used for building bookmarks inside the pdfs
        /// <summary>
        /// Two-level breadcrumb: the scenario bookmark, then this section's bookmark, framed by the
        /// base class's RTF prefix, middle and suffix strings.
        /// </summary>
        public String ScenarioDefBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    ScenarioDefBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String FactorsIncludedBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    FactorsIncludedBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String ProjectCostsBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    ProjectCostsBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String CurrentBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CurrentBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        /// <summary>
        /// Three-level breadcrumb: scenario, then the current situation bookmark, then the
        /// operating costs bookmark. BreadcrumbRTFMiddle1 separates the first two levels and
        /// BreadcrumbRTFMiddle2 the last two.
        /// </summary>
        public String CurrentOpCostsBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    CurrentBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CurrentOpCostsBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String CurrentPerformanceBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    CurrentBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CurrentPerformanceBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String CurrentRisksBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    CurrentBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CurrentRisksBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        /// <summary>
        /// Two-level like the current breadcrumb, but pointing at the after-situation section.
        /// </summary>
        public String AfterBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    AfterBookmark+
                    BreadcrumbRTFSuffix;
            }
        }
        /// <summary>
        /// Same three-level shape as the current-side breadcrumbs, with the after-situation
        /// bookmark in the middle.
        /// </summary>
        public String AfterOpCostsBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    AfterBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    AfterOpCostsBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String AfterPerformanceBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    AfterBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    AfterPerformanceBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String AfterRisksBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle1 +
                    " >  " +
                    AfterBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    AfterRisksBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String ComplianceBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    ComplianceBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String ScenarioResultsBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    ScenarioResultsBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String ScenarioObservationsBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    ScenarioObservationsBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        public String CashflowTableBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CashflowTableBookmark+
                    BreadcrumbRTFSuffix;
            }
        }
        public String CashflowTableBCRBreadcrumbRTF
        {
            get
            {

                return BreadcrumbRTFPrefix +
                    ScenarioNameBookmark +
                    BreadcrumbRTFMiddle2 +
                    " >  " +
                    CashflowTableBCRBookmark +
                    BreadcrumbRTFSuffix;
            }
        }
        #endregion

        #region Misc Private Methods
        /// <summary>
        /// Prints rounded absolute values. A bound is printed only when it differs from the
        /// expected value. Example: Min -1200.4, Expected -1500 and Max -1800 give "1200 &lt; 1500
        /// &lt; 1800". When all three are equal, only the expected value appears, with spaces
        /// around it.
        /// </summary>
        private String BuildResultDetailsTotal(SampleRange totalValue)
        {

            // Math.Round uses its default midpoint rule of rounding to even, so 2.5 prints as 2
            // and 3.5 as 4. The sign is dropped first by Math.Abs.
            String minString = "";
            String maxString = "";

            // Bounds are compared unrounded. Example: a min of 1499.9 against an expected 1500
            // still prints "1500 <" before "1500".
            if (totalValue.Min != totalValue.Expected)
            {
                minString = Math.Round(Math.Abs(totalValue.Min)).ToString() + " <";
            }

            if (totalValue.Max != totalValue.Expected)
            {
                maxString = "< " + Math.Round(Math.Abs(totalValue.Max)).ToString();
            }
            return String.Format("{0} {1} {2}",
                               minString,
                               Math.Round(Math.Abs(totalValue.Expected)),
                               maxString);

        }

        /// <summary>
        /// Rows are added in a fixed order: payback period, NPV, IRR, FYRR, PI, EAC, then BCR and
        /// BCR2. Each appears only when its Display flag is set on the decision.
        /// </summary>
        private void BuildResultsTable()
        {
            var resultData = new List<object[]>();

            // Both are checked again here, although the constructor calls this only after Results
            // is found to be non-null.
            if (Decision != null && Results != null)
            {
                if (Decision.DisplayPaybackPeriod)
                {
                    // The approval threshold is passed only for the metric that matches the
                    // decision's approval type; every other row gets null.
                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.DiscountedPaybackPeriod"),
                                                  "",
                                                  TranslationManager.GetTranslation("General.Misc.Time.MonthPlural"),
                                                  Results.DiscountedPaybackPeriod, 3, Decision, false, false,
                                                  Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod ? Decision.ApprovalThreshold : (double?)null));
                }

                if (Decision.DisplayNPV)
                {

                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.NPV"),
                                                  ScenarioDefaults.CurrencySymbol, "",
                                                  Results.NPV, 3, Decision, false, true,
                                                  Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredNPV ? Decision.ApprovalThreshold : (double?)null));
                }

                if (Decision.DisplayIRR)
                {

                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.IRR"),
                                                  "",
                                                   TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"),
                                                  Results.IRR, 3, Decision, false, true,
                                                  Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredIRR ? Decision.ApprovalThreshold : (double?)null));
                }

                if (Decision.DisplayFYRR)
                {

                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.FYRR"),
                                                  "",
                                                   TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol"),
                                                  Results.FYRR, 3, Decision, false, true,
                                                  Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredFYRR ? Decision.ApprovalThreshold : (double?)null));
                }

                if (Decision.DisplayPI)
                {

                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.PI"),
                                                  "",
                                                   TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio"),
                                                  Results.ProfitabilityIndex, 3, Decision, false, true,
                                                  Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredPI ? Decision.ApprovalThreshold : (double?)null));
                }

                if (Decision.DisplayEAC)
                {

                    // EAC never receives an approval threshold, since no approval type is tested
                    // for it here.
                    resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.EAC"),
                                                  ScenarioDefaults.CurrencySymbol,
                                                   TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Year"),
                                                  Results.EAC, 3, Decision, false, true, null));
                }


                // BCR rows follow the enterprise default, not Study.BCREnabled, which ShowSection
                // uses instead.
                if (ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled)
                {

                    if (Decision.DisplayBCR1)
                    {

                        resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.BCR"),
                                                      "",
                                                       TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio"),
                                                      Results.BCR, 3, Decision, true, true,
                                                      Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR || Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance ? Decision.ApprovalThreshold : (double?)null));
                    }

                    if (Decision.DisplayBCR2)
                    {

                        resultData.Add(ChangeEvaluatorResultsData.GetDetailRow(TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.BCR2"),
                                                      "",
                                                      TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio"),
                                                      Results.BCR2, 3, Decision, false, true,
                                                      Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2 || Decision.ApprovalType == ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance ? Decision.ApprovalThreshold : (double?)null));
                    }
                }

                // With no metric enabled, keyResultList stays null rather than becoming an empty
                // list.
                if (resultData != null && resultData.Count() > 0)
                {
                    keyResultList = new List<KeyResultsRow>();
                    foreach (var a in resultData)
                    {

                        // The positions of the row array returned by GetDetailRow: 0 header, 1
                        // unit, 2 min, 3 expected, 4 max, 5 mean, 6 and 7 confidence limits, 8
                        // mode confidence, 9 mean confidence, 10 required confidence.
                        keyResultList.Add(new KeyResultsRow()
                        {
                            Header = (string)a[0],
                            MinVal = a[2],
                            ExpectedVal = a[3],
                            MaxVal = a[4],
                            MeanVal = a[5],
                            CLL = a[6],
                            CLU = a[7],
                            Unit = (string)a[1],
                            RequiredConf = a[10],
                            ModeConf = a[8],
                            MeanConf = a[9]
                        });
                    }
                }

            }
        }

        /// <summary>
        /// Numbers the current and after subsections of operating costs, operating incomes and
        /// risks, in that order.
        /// </summary>
        private void SetupSectionNumbers()
        {
            // One counter is shared by the current (.4) and after (.5) subsections, so each
            // enabled topic gets the same number in both. Example: with operating costs off and
            // incomes and risks on, incomes become N.4.1 and N.5.1, and risks become N.4.2 and
            // N.5.2. Disabled topics keep a null suffix.
            byte i = 1;
            if (Study.IsStudyChangesOperatingCosts)
            {
                // i is read unchanged for the current suffix and incremented only as the after
                // suffix is formatted.
                currentOpCostsSuffix = String.Format("{0}.4.{1}", ScenarioNumber, i);
                afterOpCostsSuffix = String.Format("{0}.5.{1}", ScenarioNumber, i++);

            }
            if (Study.IsStudyChangesOperatingIncomes)
            {
                currentOpIncomesSuffix = String.Format("{0}.4.{1}", ScenarioNumber, i);
                afterOpIncomesSuffix = String.Format("{0}.5.{1}", ScenarioNumber, i++);

            }
            if (Study.IsStudyChangesRisk)
            {
                currentRisksSuffix = String.Format("{0}.4.{1}", ScenarioNumber, i);
                afterRisksSuffix = String.Format("{0}.5.{1}", ScenarioNumber, i++);

            }

        }

        #endregion

        public List<VaryingCostSummary> VaryingCostsList { get; set; }

        public List<PeriodicCostSummary> PeriodicCostsList { get; set; }

        private void BuildVaryingAndIncreasingCostsLists()
        {
            // Both lists are created empty first, so they exist even when no cost is varying or
            // periodic.
            VaryingCostsList = new List<VaryingCostSummary>();
            PeriodicCostsList = new List<PeriodicCostSummary>();

            // Dictionary keys are display labels. Adding a detailed cost whose NonFinancialName
            // matches an existing key throws ArgumentException.
            var costs = new Dictionary<string, KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>>()
            {
                {ChangeEvaluatorDefaultManager.EnterpriseDefaults.CostLabel1,new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(Study.Cost1, Study.Cost1Lumpy)},
                {ChangeEvaluatorDefaultManager.EnterpriseDefaults.CostLabel2,new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(Study.Cost2, Study.Cost2Lumpy)},
                {ChangeEvaluatorDefaultManager.EnterpriseDefaults.CostLabel3,new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(Study.Cost3, Study.Cost3Lumpy)},
                {TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"),new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(Study.DowntimeCost.Duration, Study.DowntimeLumpy)},
                {TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"),new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(Study.DowntimeCost.Rate, null)},
            };
            // Maps each detailed cost's non-financial name to its unit, which may be null.
            var nonFinancialUnitDictionary = new Dictionary<string, string>();
            foreach (var detCost in Study.DetailedCosts)
            {
                costs.Add(detCost.NonFinancialName, new KeyValuePair<BasicCosts, ChangeEvaluatorLumpyCashflowSchedule>(detCost.DirectCosts1, null));
                nonFinancialUnitDictionary.Add(detCost.NonFinancialName, detCost.NonFinancial?.Unit);
            }

            // Each entry is summarised at most once. A varying cost goes to VaryingCostsList;
            // otherwise the cost is summarised only when periodic, and any other cost produces
            // nothing.
            foreach (var cost in costs)
            {
                
                var costName = cost.Key;
            
                // costValues is the BasicCosts half of the pair; the schedule half is read only
                // for periodic costs.
                var costValues = cost.Value.Key;
                
                // Non-financial costs use their own unit. Every other entry uses the decision's
                // default currency symbol.
                var unit = nonFinancialUnitDictionary.ContainsKey(costName) ?  nonFinancialUnitDictionary[costName] : Decision.DefaultCurrencySymbol;
               
                if (costValues.IsVarying)
                {
                    var singleVarying = new VaryingCostSummary();
                    singleVarying.Name = costName;
                    // A varying cost is summarised as exactly its first three rate points, so
                    // VaryingRates must hold at least three entries.
                    singleVarying.Rows.Add(new CostsRow() { Header = costValues.VaryingRates[0].TimePoint.ToString(), MinVal = costValues.VaryingRates[0].Rate.Min, ExpectedVal = costValues.VaryingRates[0].Rate.Expected, MaxVal = costValues.VaryingRates[0].Rate.Max, Unit = unit });
                    singleVarying.Rows.Add(new CostsRow() { Header = costValues.VaryingRates[1].TimePoint.ToString(), MinVal = costValues.VaryingRates[1].Rate.Min, ExpectedVal = costValues.VaryingRates[1].Rate.Expected, MaxVal = costValues.VaryingRates[1].Rate.Max, Unit = unit });
                    singleVarying.Rows.Add(new CostsRow() { Header = costValues.VaryingRates[2].TimePoint.ToString(), MinVal = costValues.VaryingRates[2].Rate.Min, ExpectedVal = costValues.VaryingRates[2].Rate.Expected, MaxVal = costValues.VaryingRates[2].Rate.Max, Unit = unit });
                    VaryingCostsList.Add(singleVarying);
                }
                else if(costValues.CostType == CostsTypeEnum.Periodic)
                {
                    var singlePeriodic = new PeriodicCostSummary();
                    singlePeriodic.Name = costName;
                    // The schedule is null for the downtime rate and for every detailed cost, so
                    // if such a cost is periodic, its summary has no rows.
                    var schedule = cost.Value.Value;
                    // Periodic rows run from the start of the schedule up to the last time point
                    // with a non-zero rate, so trailing zero cashflows are dropped. Example: rates
                    // at points 1 to 5 that are non-zero only at 1 and 3 give rows 1, 2 and 3.
                    var cashflows = schedule?.Cashflows?.Where(cf => cf.Rate.Min != 0 || cf.Rate.Expected != 0 || cf.Rate.Max != 0);
                    if (cashflows != null && cashflows.Any())
                    {
                        // The latest time point among the cashflows with a non-zero bound sets the
                        // cut-off; earlier zero cashflows are still listed.
                        var lastNonZeroCashflow = cashflows.Select(cf => cf.TimePoint).Max();
                        if (lastNonZeroCashflow != null)
                        {
                            foreach (var item in schedule.Cashflows.Where(cf => cf.TimePoint <= lastNonZeroCashflow))
                            {
                                // Each periodic row carries the decision's default currency symbol
                                // as its unit.
                                singlePeriodic.Rows.Add(new CostsRow() { Header = item.TimePoint.ToString(), MinVal = item.Rate.Min, ExpectedVal = item.Rate.Expected, MaxVal = item.Rate.Max, Unit = Decision.DefaultCurrencySymbol});
                            }
                        }
                    }

                    // Added even when it has no rows, so a periodic cost with no schedule or
                    // all-zero cashflows still appears by name.
                    PeriodicCostsList.Add(singlePeriodic);
                }
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
