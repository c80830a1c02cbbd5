/*
 * Builds the chart view models for the change-evaluator screens. It produces four charts: a
 * cumulative discounted NPV line for each included scenario, a bar comparison of each scenario's
 * approval-criterion result against the decision threshold, a stacked per-period cashflow chart
 * for one study, and a confidence-distribution chart. Every method calls Reset on the supplied
 * ChartViewModel with translated titles first, then adjusts ChartSettings axis bounds, then adds
 * series bound to the data through property-path strings such as "PeriodNumber" or "Value[0]".
 * UpdateConfidenceChart chooses a result range by approval type and builds a Confidence object
 * from it. It then hands off to UpdateConfidenceChartInternal, or it clears and hides the chart
 * when the range cannot support one.
 */
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.Core.Properties;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using LANTENO.Utils.ChartBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ALVERO.SALVO.Common.Extensions;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Has no fields, so nothing is kept between calls. All chart state lives in the ChartViewModel
    /// that each method receives and mutates.
    /// </summary>
    public static class ChangeEvaluatorCharts
    {
        /// <summary>
        /// Draws one line per entry whose IncludeInChart flag is set. Each line is that entry's
        /// CumulativeNPV.Expected plotted against PeriodNumber, taken from discounted cashflows at
        /// the decision's discount rate and planning horizon.
        /// </summary>
        public static void UpdateScenarioComparisonLineChart(IChartViewModelProvider parentVM, ChangeEvaluatorDecision changeEvaluatorDecision,
            ChartViewModel chartVM, ViewModelDefaults defaults,
            IList<ChangeEvaluatorResultsData> resultDataCollection)
        {
            // The time unit is fixed to years here. The same value sets the X-axis label passed to
            // Reset and the period grouping requested from GetResultCashflows, so the labels and
            // the data periods stay in step.
            var graphTimeUnit = ProjectCashflowGraphTimeUnitEnum.Year;
            var xAxisTimeLabelText = graphTimeUnit.GetDescriptionLocalised();

            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix") + " " + TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionCumulative.Title"),
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Yaxis", defaults.CurrencySymbol),
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Xaxis", xAxisTimeLabelText));

            // Autoscale for the X minimum is turned off so that the XAxisMinVal assigned just
            // below takes effect instead of a computed bound.
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            if (graphTimeUnit == ProjectCashflowGraphTimeUnitEnum.Month)
            {
                xAxisTimeLabelText = TranslationManager.GetTranslation("General.Misc.Time.MonthPlural");
                // Both branches pin the X axis to start at period zero.
                chartVM.ChartSettings.XAxisMinVal = 0.0;
            }
            else
            {
                xAxisTimeLabelText = TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
                chartVM.ChartSettings.XAxisMinVal = 0.0;
            }

            // The index advances for every entry, including ones left out of the chart, so a
            // scenario's colour depends only on its position in the list. For example, the third
            // entry always gets colour index 2, whether or not the first entry is shown.
            int colourIndex = 0;

            foreach (var rd in resultDataCollection)
            {
                if (rd.IncludeInChart)
                {
                    {
                        // Cashflows are requested as discounted values. That is why the cumulative
                        // series plotted below is an NPV curve and not an undiscounted running
                        // total.
                        ChangeEvaluatorCashflowResultCollection results = rd.ResultStudy.GetResultCashflows(ProjectCashflowGraphFinancialTypeEnum.Discounted,
                            changeEvaluatorDecision.DiscountRatePercentPerYear,
                            graphTimeUnit,
                            changeEvaluatorDecision.PlanningHorizon, null);

                        // The two strings are property paths into the items of the results
                        // collection. They must match the PeriodNumber and CumulativeNPV.Expected
                        // members of those items for the line to pick up any points.
                        chartVM.AddSeries(
                            rd.ResultScenario.Name,
                            results,
                            false,
                            "PeriodNumber",
                            "CumulativeNPV.Expected",
                            ChartTypeEnum.Line,
                            CommonCharts.GetRandomColour(colourIndex),
                            false);
                    }
                }

                colourIndex++;
            }

            // The flag is set no matter how many series were added, including when the collection
            // is empty or every entry is excluded.
            chartVM.HasData = true;
        }

        /// <summary>
        /// Draws one bar per scenario showing its approval-criterion result, with a thin green
        /// marker at the decision threshold. The marker is a transparent spacer bar of 99.5% of the
        /// threshold with a green bar of 1% of the axis scale stacked on top. For example, a
        /// threshold of 1.0 with a largest absolute result of 2.5 gives a spacer of 0.995 and a
        /// marker of 0.025, so the green band runs from 0.995 to 1.02.
        /// </summary>
        public static void UpdateScenarioComparisonStackChart(IChartViewModelProvider parentVM, ChangeEvaluatorDecision changeEvaluatorDecision,
            ChartViewModel chartVM, ViewModelDefaults defaults,
            IList<ChangeEvaluatorResultsData> resultDataCollection)
        {
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix") + " " + TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.Title"),
                string.Empty,
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.Xaxis"));
            // Blue is only the fallback colour. Every approval type listed in the switch assigns
            // its own colour, and an unlisted type also keeps the empty Y-axis title given to
            // Reset.
            var barColour = Colors.Blue;

            // Each case sets the Y-axis title and bar colour for the decision's approval type.
            // Most cases also pin the Y minimum at zero with autoscale off. The NPV case and the
            // BCR / BCRCompliance cases leave the minimum autoscaled, so negative bars can still
            // be drawn for them.
            switch (changeEvaluatorDecision.ApprovalType)
            {
                case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                    chartVM.ChartSettings.YAxisTitle = TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.YaxisIRR");
                    barColour = Colors.BlueViolet;
                    chartVM.ChartSettings.YAxisMinVal = 0.0;
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                    chartVM.ChartSettings.YAxisTitle = TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.YaxisDiscountedPayback");
                    barColour = Colors.Blue;
                    chartVM.ChartSettings.YAxisMinVal = 0.0;
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                    chartVM.ChartSettings.YAxisTitle = TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.YaxisProfitability");
                    barColour = Colors.Aquamarine;
                    chartVM.ChartSettings.YAxisMinVal = 0.0;
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                    chartVM.ChartSettings.YAxisTitle = TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.YaxisFYRR");
                    barColour = Colors.Aquamarine;
                    chartVM.ChartSettings.YAxisMinVal = 0.0;
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                    // Appends the currency symbol in parentheses after the translated NPV label,
                    // giving a title of the form "label (symbol)".
                    chartVM.ChartSettings.YAxisTitle = string.Format("{0} ({1})", TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.YaxisNPV"), defaults.CurrencySymbol);
                    barColour = Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    // The BCR axis title comes from the enterprise defaults and not from the
                    // translation table, so it follows whatever description those defaults carry.
                    chartVM.ChartSettings.YAxisTitle = ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCRDescription;
                    barColour = Colors.Aquamarine;
                    break;
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                    chartVM.ChartSettings.YAxisTitle = ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCR2Description;
                    barColour = Colors.Aquamarine;
                    chartVM.ChartSettings.YAxisMinVal = 0.0;
                    chartVM.ChartSettings.YAxisMinAutoScale = false;
                    break;

            }

            // The numeric X axis is fixed to 0..1 and hidden. The bars are placed by each entry's
            // "Key" string rather than by a numeric X value.
            chartVM.ChartSettings.XAxisMinVal = 0.0;
            chartVM.ChartSettings.XAxisMaxVal = 1;
            chartVM.ChartSettings.XAxisMaxAutoScale = false;
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.ChartSettings.XInterval = 10;
            chartVM.ChartSettings.XAxisLinearVisible = false;


            // Maps a unique display key per scenario to a three-slot array. Slot 0 is the bar
            // value, slot 1 is the transparent spacer height and slot 2 is the threshold-marker
            // height. The "Value[0]", "Value[1]" and "Value[2]" paths in the AddSeries calls index
            // into this array.
            Dictionary<string, object[]> yAxisApprovalCriterions = new Dictionary<string, object[]>();

            // The counter is shared by all scenarios and is never reset, so duplicate suffixes
            // keep rising across the whole chart. For example, the names Base, Base, Alt, Alt
            // become "Base", "Base (1)", "Alt" and "Alt (2)".
            int i = 0;

            // The axis scale starts at no less than 0.1, so a zero or tiny threshold still gives
            // the threshold marker a visible thickness. The loop below keeps the largest absolute
            // result as the scale.
            double yAxisMaxApprovalCriterion = Math.Max(0.1, changeEvaluatorDecision.ApprovalThreshold);

            // The first pass only settles the scale that the marker height is taken from. It uses
            // the same filters as the second pass (calculated, included, has a finite criterion
            // result), so hidden or infinite results do not stretch the marker.
            foreach (ChangeEvaluatorResultsData rd in resultDataCollection)
            {
                if (rd.ResultScenario.Study.IsCalculated && rd.IncludeInChart)
                {
                    if (rd.ResultStudy.ApprovalCriterionResult.HasValue)
                    {
                        if (!Double.IsInfinity(rd.ResultStudy.ApprovalCriterionResult.Value))
                        {
                            ChangeEvaluatorStudy ces = rd.ResultScenario.Study as ChangeEvaluatorStudy;

                            if (ces.ApprovalCriterionResult.HasValue)
                            {
                                // The absolute value lets a large negative result set the scale
                                // too. For example, results 3 and -8 with a threshold of 1 give a
                                // scale of 8.
                                if (Math.Abs(ces.ApprovalCriterionResult.Value) > yAxisMaxApprovalCriterion)
                                {
                                    yAxisMaxApprovalCriterion = Math.Abs(ces.ApprovalCriterionResult.Value);
                                }
                            }
                        }
                    }
                }
            }

            // The second pass builds one dictionary entry for each scenario that passes the
            // filters. It must run after the first pass because slot 2 is derived from the
            // finished scale.
            foreach (ChangeEvaluatorResultsData rd in resultDataCollection)
            {
                if (rd.ResultScenario.Study.IsCalculated && rd.IncludeInChart)
                {
                    if (rd.ResultStudy.ApprovalCriterionResult.HasValue)
                    {
                        if (!Double.IsInfinity(rd.ResultStudy.ApprovalCriterionResult.Value))
                        {
                            ChangeEvaluatorStudy ces = rd.ResultScenario.Study as ChangeEvaluatorStudy;

                            object[] values = new object[3];
                            switch (changeEvaluatorDecision.ApprovalType)
                            {
                                case ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                                    values[0] = ces.ChangeEvaluatorResults.IRR.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                                    values[0] = ces.ChangeEvaluatorResults.DiscountedPaybackPeriod.Expected;
                                    // Payback is capped only from above, so a payback of 50000 is
                                    // drawn as a bar of 10000. This keeps one extreme period from
                                    // flattening every other bar.
                                    if ((double)values[0] > 10000.0)
                                    {
                                        values[0] = 10000.0;
                                    }
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                                    values[0] = ces.ChangeEvaluatorResults.ProfitabilityIndex.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                                    values[0] = ces.ChangeEvaluatorResults.FYRR.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                                    values[0] = ces.ChangeEvaluatorResults.NPV.Expected;
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                                    values[0] = ces.ChangeEvaluatorResults.BCR.Expected;

                                    // BCR is clamped on both sides to plus or minus 10000. For
                                    // example, 25000 is drawn as 10000 and -30000 as -10000.
                                    if ((double)values[0] > 10000.0)
                                    {
                                        values[0] = 10000.0;
                                    }
                                    else if ((double)values[0] < -10000.0)
                                    {
                                        values[0] = -10000.0;
                                    }
                                    break;
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                                case ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                                    values[0] = ces.ChangeEvaluatorResults.BCR2.Expected;

                                    // BCR2 is clamped to the same plus or minus 10000 range as
                                    // BCR.
                                    if ((double)values[0] > 10000.0)
                                    {
                                        values[0] = 10000.0;
                                    }
                                    else if ((double)values[0] < -10000.0)
                                    {
                                        values[0] = -10000.0;
                                    }
                                    break;
                            }

                            // Making the spacer 99.5% of the threshold starts the green marker
                            // just below the threshold value, so the marker straddles the
                            // threshold instead of sitting wholly above it.
                            values[1] = changeEvaluatorDecision.ApprovalThreshold * 0.995;
                            // Capping the scale at 20000 limits the marker height to 200. Once the
                            // cap is applied, later iterations keep the same value.
                            if (Math.Abs(yAxisMaxApprovalCriterion) > 20000)
                            {
                                yAxisMaxApprovalCriterion = 20000.0;
                            }

                            // The marker takes the sign of the threshold so it stacks in the same
                            // direction as the spacer. For example, a threshold of -50 with a
                            // scale of 200 gives a spacer of -49.75 and a marker of -2.
                            if (changeEvaluatorDecision.ApprovalThreshold < 0)
                            {
                                values[2] = -Math.Abs(yAxisMaxApprovalCriterion * 0.01);
                            }
                            else
                            {
                                values[2] = yAxisMaxApprovalCriterion * 0.01;
                            }

                            // Scenario names may repeat, but Dictionary.Add throws on a duplicate
                            // key. The loop therefore appends " (n)" until the key is free.
                            var candidateKey = $"{rd.ResultScenario.Name}";
                            var finalKey = candidateKey;
                            while (yAxisApprovalCriterions.ContainsKey(finalKey))
                            {
                                finalKey = $"{candidateKey} ({++i})";
                            }
                            yAxisApprovalCriterions.Add(finalKey, values);
                        }
                    }
                }
            }

            // The main bars sit in their own stack group, "Stack", apart from the spacer and
            // marker series in "Stack2". The criterion bars therefore do not pile onto the
            // threshold marker.
            chartVM.AddSeries(
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.Scenarios"),
                yAxisApprovalCriterions,
                false,
                "Key",
                "Value[0]",
                ChartTypeEnum.Bar,
                barColour,
                1,
                "Stack",
                true);

            // Domain to separate bars
            chartVM.AddSeries(
                    "T99",
                    yAxisApprovalCriterions,
                    false,
                    "Key",
                    "Value[1]",
                    ChartTypeEnum.Bar,
                    Colors.Transparent,
                    "Stack2",
                    true,
                    true,
                    false,
                    false);

            // The marker shares the dictionary and the "Key" binding with the bars, so each
            // scenario's green band lines up with that scenario's bar. It also sits in "Stack2" on
            // top of the transparent spacer.
            chartVM.AddSeries(
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.DecisionResultsComparison.DecisionApprovalThreshold"),
                    yAxisApprovalCriterions,
                    false,
                    "Key",
                    "Value[2]",
                    ChartTypeEnum.Bar,
                    Colors.Green,
                    "Stack2",
                    true,
                    true,
                    true,
                    true);

            // Set unconditionally, even when no scenario passed the filters and the dictionary is
            // empty.
            chartVM.HasData = true;
        }

        /// <summary>
        /// Builds a per-period chart for one study. The cost, risk, operating-cost, income and
        /// horizon changes are stacked columns in the "Stack" group, overlaid by cumulative NPV
        /// lines and, when the study enables it, cumulative BCR NPV lines. Unlike the other
        /// builders, it does not set HasData.
        /// </summary>
        public static void UpdateCashflowChart(IChartViewModelProvider parentVM, ChartViewModel chartVM, string currencySymbol, bool showSensitivity,
    ChangeEvaluatorCashflowResultCollection results, ProjectCashflowGraphTimeUnitEnum graphTimeUnit, ChangeEvaluatorStudy study)
        {
            string xAxisTimeLabelText = graphTimeUnit.GetDescriptionLocalised();

            // When a project start date is known, the X-axis title includes it. The "/" in
            // "dd/MM/yy" is a .NET custom-format date separator, so the character shown follows
            // the current culture.
            if (study.ProjectStartDate.HasValue)
            {
                chartVM.Reset(parentVM,
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Title"),
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Yaxis", currencySymbol),
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.XaxisWithDate", xAxisTimeLabelText, study.ProjectStartDate.Value.ToString("dd/MM/yy")));
            }
            else
            {
                chartVM.Reset(parentVM,
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Title"),
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Yaxis", currencySymbol),
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.Xaxis", xAxisTimeLabelText));
            }

            // The X minimum is fixed rather than autoscaled. Both branches below set it to zero.
            chartVM.ChartSettings.XAxisMinAutoScale = false;

            if (graphTimeUnit == ProjectCashflowGraphTimeUnitEnum.Month)
            {
                xAxisTimeLabelText = TranslationManager.GetTranslation("General.Misc.Time.MonthPlural");
                chartVM.ChartSettings.XAxisMinVal = 0.0;
            }
            else
            {
                xAxisTimeLabelText = TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
                chartVM.ChartSettings.XAxisMinVal = 0.0;
            }

            // With null or empty results the chart keeps only the titles from Reset and gets no
            // series.
            if ((results != null) && (results.Any()))
            {
                // This enterprise-wide flag only gates the risk columns. The cumulative BCR lines
                // further down follow study.BCREnabled instead.
                bool bcrEnabled = ChangeEvaluatorDefaultManager.EnterpriseDefaults.BCREnabled;

                // Project costs are added first and always appear when there are results. Each
                // later column series uses the same "Stack" group, so they all pile onto this one
                // per period.
                chartVM.AddSeries(
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.ProjectCostsSeries"),
                    results,
                    false, "PeriodNumber", "ProjectCost.Expected",
                    ChartTypeEnum.Column,
                    Colors.Red,
                    "Stack",
                    true,
                    true,
                    true,
                    false);

                TranslationManager.GetTranslation("ChangeEvaluator.Misc.Fragments.BCR");

                // Each of the three risk slots is handled the same way. A column is added when the
                // study changes that risk either currently or after. It is left out only when BCR
                // is enabled and both the current and after BCR flags for that slot are set.
                if (study.IsStudyChangesRisk)
                {
                    if (study.IsStudyChangesCurrentRisk1 || study.IsStudyChangesAfterRisk1)
                    {
                        // This is true if any one of the three terms is true. For example, with
                        // bcrEnabled true, IsStudyChangesCurrentRiskBCR1 true and
                        // IsStudyChangesAfterRiskBCR1 false, risk 1 is still charted.
                        if (!bcrEnabled || !study.IsStudyChangesCurrentRiskBCR1 || !study.IsStudyChangesAfterRiskBCR1)
                        {
                            chartVM.AddSeries(
                                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.RiskSeries", study.CurrentRisk1.Name),
                                results,
                                false, "PeriodNumber", "RiskCostChange1.Expected",
                                ChartTypeEnum.Column,
                                Colors.MediumPurple,
                                "Stack",
                                true,
                                true,
                                true,
                                false);
                        }
                    }

                    if (study.IsStudyChangesCurrentRisk2 || study.IsStudyChangesAfterRisk2)
                    {
                        if (!bcrEnabled || !study.IsStudyChangesCurrentRiskBCR2 || !study.IsStudyChangesAfterRiskBCR2)
                        {
                            chartVM.AddSeries(
                                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.RiskSeries", study.CurrentRisk2.Name),
                                results,
                                false, "PeriodNumber", "RiskCostChange2.Expected",
                                ChartTypeEnum.Column,
                                Colors.Purple,
                                "Stack",
                                true,
                                true,
                                true,
                                false);
                        }
                    }

                    if (study.IsStudyChangesCurrentRisk3 || study.IsStudyChangesAfterRisk3)
                    {
                        if (!bcrEnabled || !study.IsStudyChangesCurrentRiskBCR3 || !study.IsStudyChangesAfterRiskBCR3)
                        {
                            chartVM.AddSeries(
                                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.RiskSeries", study.CurrentRisk3.Name),
                                results,
                                false, "PeriodNumber", "RiskCostChange3.Expected",
                                ChartTypeEnum.Column,
                                Colors.MediumVioletRed,
                                "Stack",
                                true,
                                true,
                                true,
                                false);
                        }
                    }
                }

                // The operating-cost column is added only when the study changes any operating
                // cost. Otherwise the stack has no operating-cost layer.
                if (study.IsStudyChangesOperatingCostsAny)
                {
                    chartVM.AddSeries(
                        TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.OpCostsSeries"),
                        results,
                        false, "PeriodNumber", "OpCostChange.Expected",
                        ChartTypeEnum.Column,
                        Colors.Aquamarine,
                        "Stack",
                        true,
                        true,
                        true,
                        false);
                }
                // The income column follows the same rule, driven by the study's operating-incomes
                // flag.
                if (study.IsStudyChangesOperatingIncomesAny)
                {
                    chartVM.AddSeries(
                        TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.PerformanceSeries"),
                        results,
                        false, "PeriodNumber", "OpIncomeChange.Expected",
                        ChartTypeEnum.Column,
                        Colors.DarkBlue,
                        "Stack",
                        true,
                        true,
                        true,
                        false);
                }

                if (study.BenefitsHorizon.HasValue)
                {
                    // Both conditions are needed. For example, a horizon of 5 periods with an
                    // expected horizon cashflow of 0 adds no horizon column.
                    if (study.BenefitsHorizon.Value > 0 && (Math.Abs(study.BenefitsHorizonCashflow.Expected) > 0))
                    {
                        chartVM.AddSeries(
                            TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.HorizonSeries"),
                            results,
                            false, "PeriodNumber", "HorizonCashflow.Expected",
                            ChartTypeEnum.Column,
                            Colors.Green,
                            "Stack",
                            true,
                            true,
                            true,
                            false);
                    }
                }

                #region CumNPV

                // The cumulative NPV line is added whenever there are results. It is drawn as a
                // line, not a column, so it overlays the stacked columns.
                chartVM.AddSeries(
                    TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeNPVSeries"),
                    results,
                    false, "PeriodNumber", "CumulativeNPV.Expected",
                    ChartTypeEnum.Line,
                    Colors.Blue,
                    false);

                // With sensitivity on, the Min and Max cumulative NPV lines are added beside
                // Expected, bracketing it.
                if (showSensitivity)
                {
                    chartVM.AddSeries(
                        TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeNPVSeriesMin"),
                        results,
                        false, "PeriodNumber", "CumulativeNPV.Min",
                        ChartTypeEnum.Line,
                        Colors.Orange,
                        false);
                    chartVM.AddSeries(
                        TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeNPVSeriesMax"),
                        results,
                        false, "PeriodNumber", "CumulativeNPV.Max",
                        ChartTypeEnum.Line,
                        Colors.GreenYellow,
                        false);
                }

                #endregion

                #region Cum BCR

                // The cumulative BCR NPV lines use the study's own BCR flag. They follow the same
                // pattern as NPV: always Expected, and Min and Max only with sensitivity.
                if (study.BCREnabled)
                {
                    chartVM.AddSeries(
                        TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeBCRNPVSeries"),
                        results,
                        false, "PeriodNumber", "CumulativeBCRNPV.Expected",
                        ChartTypeEnum.Line,
                        Colors.Orchid,
                        false);
                    if (showSensitivity)
                    {
                        chartVM.AddSeries(
                            TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeBCRNPVSeriesMin"),
                            results,
                            false, "PeriodNumber", "CumulativeBCRNPV.Min",
                            ChartTypeEnum.Line,
                            Colors.MediumOrchid,
                            false);
                        chartVM.AddSeries(
                            TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Cashflow.CumulativeBCRNPVSeriesMax"),
                            results,
                            false, "PeriodNumber", "CumulativeBCRNPV.Max",
                            ChartTypeEnum.Line,
                            Colors.DarkOrchid,
                            false);
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Draws a Confidence object as three smooth curve segments, with vertical lines at the
        /// mean, the mode and, optionally, the required value. The criterion label is passed as the
        /// last Reset argument, which the other builders fill with the X-axis title, so the
        /// measured quantity labels the horizontal axis.
        /// </summary>
        public static void UpdateConfidenceChartInternal(IChartViewModelProvider parentVM, ChangeEvaluatorDecision changeEvaluatorDecision, ChartViewModel chartVM, ViewModelDefaults defaults, string criterion, Confidence c, double? approvalCriterion)
        {
            chartVM.Reset(parentVM,
                TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix") + " " + TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Confidence.YaxisTitle"),
                TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Confidence.XaxisTitle"),
                criterion);

            // The factors always push the X minimum outward. A ZeroPoint of 100 becomes 98, and
            // -100 becomes -102. A ZeroPoint of exactly 0 gets no padding.
            double xAxisMinFactor = 0.98;
            if (c.ZeroPoint < 0)
            {
                xAxisMinFactor = 1.02;
            }
            chartVM.ChartSettings.XAxisMinAutoScale = false;
            chartVM.ChartSettings.XAxisMinVal = c.ZeroPoint * xAxisMinFactor;

            // The X maximum is padded outward by 2% in the same way. A OnePoint of 200 becomes
            // 204, and -50 becomes -49.
            double xAxisMaxFactor = 1.02;
            if (c.OnePoint < 0)
            {
                xAxisMaxFactor = 0.98;
            }
            chartVM.ChartSettings.XAxisMaxAutoScale = false;
            chartVM.ChartSettings.XAxisMaxVal = c.OnePoint * xAxisMaxFactor;

            // The curve is split at the confidence limits into below-limit, interval and
            // above-limit segments. The two outer segments share DarkRed so the blue interval
            // stands out. Each label starts with the confidence percent, for example "90% "
            // followed by the translated text.
            chartVM.AddSeries(
                string.Format("{0}% {1}", changeEvaluatorDecision.StatsConfidenceLevelPercent, TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Confidence.SeriesLabel1")),
                c.GetChartPointsToLowerConfidenceLimit(),
                false,
                "Key",
                "Value",
                ChartTypeEnum.SmoothLine,
                Colors.DarkRed,
                false);
            chartVM.AddSeries(
                string.Format("{0}% {1}", changeEvaluatorDecision.StatsConfidenceLevelPercent, TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Confidence.SeriesLabel2")),
                c.GetChartPointsConfidenceInterval(),
                false, "Key", "Value",
                ChartTypeEnum.SmoothLine,
                Colors.Blue,
                false);
            chartVM.AddSeries(
                string.Format("{0}% {1}", changeEvaluatorDecision.StatsConfidenceLevelPercent, TranslationManager.GetTranslation("ChangeEvaluator.Graphs.Confidence.SeriesLabel3")),
                c.GetChartPointsFromUpperConfidenceLimit(),
                false, "Key", "Value",
                ChartTypeEnum.SmoothLine,
                Colors.DarkRed,
                false);

            // The mean is drawn as a vertical two-point line from zero up to c.MeanPD at x =
            // c.Mean, so it reaches the curve's height at that point.
            List<KeyValuePair<double, double>> meanSeriesList = new List<KeyValuePair<double, double>>();
            meanSeriesList.Add(new KeyValuePair<double, double>(c.Mean, 0d));
            meanSeriesList.Add(new KeyValuePair<double, double>(c.Mean, c.MeanPD));
            chartVM.AddSeries(
                TranslationManager.GetTranslation("General.Misc.Fragments.Mean"),
                meanSeriesList, false, "Key", "Value",
                ChartTypeEnum.Line,
                Colors.GreenYellow,
                false);

            // The mode marker is built the same way, rising to c.ModePD at x = c.Mode.
            List<KeyValuePair<double, double>> modeSeriesList = new List<KeyValuePair<double, double>>();
            modeSeriesList.Add(new KeyValuePair<double, double>(c.Mode, 0d));
            modeSeriesList.Add(new KeyValuePair<double, double>(c.Mode, c.ModePD));
            chartVM.AddSeries(
                TranslationManager.GetTranslation("General.Misc.Fragments.Mode"),
                modeSeriesList, false, "Key", "Value",
                ChartTypeEnum.Line,
                Colors.Aqua,
                false);

            // The required-value line appears only when the caller supplies a value. Its height
            // comes from c.GetPDAt at that value, so it also meets the curve.
            if (approvalCriterion.HasValue)
            {
                List<KeyValuePair<double, double>> approvalSeriesList = new List<KeyValuePair<double, double>>();
                approvalSeriesList.Add(new KeyValuePair<double, double>(approvalCriterion.Value, 0d));
                approvalSeriesList.Add(new KeyValuePair<double, double>(approvalCriterion.Value, c.GetPDAt(approvalCriterion.Value)));
                chartVM.AddSeries(
                    TranslationManager.GetTranslation("General.Misc.Fragments.Required"),
                    approvalSeriesList,
                    false,
                    "Key",
                    "Value",
                    ChartTypeEnum.Line,
                    Colors.LightCoral,
                    false);
            }

            // Set here as well as in UpdateConfidenceChart, so a direct call to this method also
            // marks the chart as populated.
            chartVM.HasData = true;
        }

        /// <summary>
        /// SelectedApprovalType is a plain int compared against enum casts. It picks which result
        /// range to chart and the axis label with its unit. The inc flag passed to Confidence is
        /// false for payback only and true for every other listed type.
        /// </summary>
        public static void UpdateConfidenceChart(
            ChangeEvaluatorDecision selectedChangeEvaluatorDecision,
            ChangeEvaluatorResults selectedResultSet,
            IChartViewModelProvider parentVM,
            ChartViewModel chartVM,
            ViewModelDefaults defaults,
            int SelectedApprovalType)
        {
            bool inc = false;
            string criterion = "";
            double? thresh = null;
            SampleRangeCalc src = null;
            switch (SelectedApprovalType)
            {
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredPaybackPeriod:
                    inc = false;
                    src = selectedResultSet.DiscountedPaybackPeriod.ForCalc();
                    // Payback is labelled in months regardless of the time unit used elsewhere on
                    // these screens.
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.DiscountedPaybackPeriod") + " (" + TranslationManager.GetTranslation("General.Misc.Time.MonthPlural") + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredNPV:
                    inc = true;
                    src = selectedResultSet.NPV.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.NPV") + " (" + defaults.CurrencySymbol + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredIRR:
                    inc = true;
                    src = selectedResultSet.IRR.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.IRR") + " (" + TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol") + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredFYRR:
                    inc = true;
                    src = selectedResultSet.FYRR.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.FYRR") + " (" + TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol") + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredPI:
                    inc = true;
                    src = selectedResultSet.ProfitabilityIndex.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.PI") + " (" + TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio") + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.EAC:
                    inc = true;
                    src = selectedResultSet.EAC.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.EAC") + " (" + defaults.CurrencySymbol + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredBCR:
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredBCRCompliance:
                    inc = true;
                    src = selectedResultSet.BCR.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.BCR") + " (" + TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio") + ")";
                    break;
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredBCR2:
                case (int)ChangeEvaluatorApprovalTypeEnum.RequiredBCR2Compliance:
                    inc = true;
                    src = selectedResultSet.BCR2.ForCalc();
                    criterion = TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.BCR2") + " (" + TranslationManager.GetTranslation("ChangeEvaluator.KeyResults.Ratio") + ")";
                    break;
            }

            // Invert runs before Min and Max are read below, so the threshold test and the
            // Confidence object both see the range after inversion.
            if (src.IsInverted)
            {
                src.Invert();
            }

            // The threshold line is shown only when this chart's type is the decision's own
            // approval type and the threshold lies within [Min, Max] inclusive. For example, with
            // a range of 2..8, a threshold of 8 is drawn and a threshold of 10 is not.
            if (SelectedApprovalType == (int)selectedChangeEvaluatorDecision.ApprovalType && selectedChangeEvaluatorDecision.ApprovalThreshold >= src.Min && selectedChangeEvaluatorDecision.ApprovalThreshold <= src.Max)
            {
                thresh = selectedChangeEvaluatorDecision.ApprovalThreshold;
            }

            // Only a real range that passes Confidence.IsValidForConfidence gets a chart. Any
            // other case resets to empty titles, clears HasData and hides the chart, so stale
            // curves from an earlier selection are not left showing.
            if (src.IsRange && Confidence.IsValidForConfidence(src.Min, src.Expected, src.Max))
            {
                Confidence c = new Confidence(selectedChangeEvaluatorDecision.StatsWeightingFactor,
                    selectedChangeEvaluatorDecision.StatsConfidenceLevelPercent,
                    src.Min, src.Expected, src.Max,
                    inc);

                UpdateConfidenceChartInternal(parentVM,
                    selectedChangeEvaluatorDecision,
                    chartVM,
                    defaults,
                    criterion,
                    c,
                    thresh);

                chartVM.HasData = true;
                // ShowChart is called only after the series are built. The else branch hides the
                // chart, so visibility always follows whether the confidence data was valid.
                chartVM.ShowChart();
            }
            else
            {
                chartVM.Reset(parentVM, "", "", "");
                chartVM.HasData = false;
                chartVM.HideChart();
            }

        }
    }
}
