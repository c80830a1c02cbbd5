/*
 * Fills chart view models for an inventory optimisation study: the demand and lead time input
 * distributions, the cost breakdowns of calculated spares and stock results, a three-line
 * sensitivity comparison, and a stacked comparison across the scenarios of a decision. Each method
 * first calls Reset on the given chart with a translated title and axis labels. It then sets axis
 * limits and adds one or more series bound by member paths such as Key, Value or NumberOfSpares.
 * The methods share no state and read everything from the study, decision or collections passed
 * in. In the stacked result charts, every series gets the same group name Stack, so their costs
 * are stacked in one column per X value.
 */
using LANTENO.Utils.ChartBase;
using LANTENO.Utils.UI.WPF.Controls;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public static class InventoryOptimiserCharts
	{
		/// <summary>
		/// Draws the demand input as a percentage for each demand value. The Average branch plots a
		/// Poisson distribution around the expected demand rate, and the Manual branch plots the
		/// user's weighted demand pattern. For any other demand type the method does nothing, not
		/// even Reset, so the chart is left untouched.
		/// </summary>
		public static void UpdateDemandChart(IChartViewModelProvider parentVM, InventoryOptimiserStudy invOptStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			if (invOptStudy.DemandType == InventoryOptimiserDemandTypeEnum.Average)
			{
				chartVM.Reset(parentVM, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.Yaxis"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.Xaxis"));

				try
				{
					// The Y axis starts at zero instead of being auto-scaled; the same two
					// settings are applied in every chart below.
					chartVM.ChartSettings.YAxisMinVal = 0.0;
					chartVM.ChartSettings.YAxisMinAutoScale = false;

					//create table
					System.Collections.Generic.Dictionary<string, double> results = new System.Collections.Generic.Dictionary<string, double>();
					// The expected demand rate is the Poisson mean, and the standard deviation is
					// its square root. The mean is clamped at 0 first, so a negative mean gives a
					// deviation of 0 instead of NaN.
					double statesNo = invOptStudy.DemandRate.Expected;
					//take only from 0 to 3 * stdev away from average

					double poissonStdev = Math.Sqrt(Math.Max(statesNo, 0));

					// The range runs from the mean minus three deviations, floored at 0, to the
					// mean plus three deviations, capped at 99999; Convert.ToInt32 then rounds
					// each end to the nearest integer. For a mean of 16 the deviation is 4, giving
					// 4 to 28.
					int lowerBound = Convert.ToInt32(Math.Max(0, Math.Round((statesNo - 3 * poissonStdev), 2)));
					int upperBound = Convert.ToInt32(Math.Min(99999, Math.Round((statesNo + 3 * poissonStdev), 3)));
					// The step is the range width divided by 25 in integer division, but never
					// below 1. A width of 24 (mean 16) gives step 1 and 25 points; a mean of 100
					// gives 70 to 130, width 60, step 2 and 31 points.
					int scaler = Math.Max(1, Convert.ToInt32(((upperBound - lowerBound) / 25)));
					// The table is indexed directly by the demand value i. Any exception in this
					// block, such as an index outside the table, is caught at its end, and the
					// chart keeps only the reset and the axis settings.
					double[] poissonTable = Maths.MathTools.GetPoissonTable(statesNo, 3);
					for (int i = lowerBound; i <= upperBound;)
					{
						double probability = poissonTable[i];
						// Keys are the demand values as text, and probabilities times 100 give
						// percentages, so 0.05 plots as 5.
						results.Add(i.ToString(), probability * 100);
						i += scaler;
					}

					// Binds the dictionary entries through their Key and Value members as X and Y
					// of a blue line series.
					chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.AverageDemand.DemandSeries"), results, false, "Key", "Value", ChartTypeEnum.Line, Colors.Blue, true);
				}
				catch (Exception) { }
			}

			else if (invOptStudy.DemandType == InventoryOptimiserDemandTypeEnum.Manual)
			{
				// A factor of 1 plots demand as entered. When a growth percentage is set, 25
				// percent gives a factor of 1.25, and the Y axis takes the future demand label
				// instead.
				double growthFactor = 1;
				if (invOptStudy.DemandGrowthFactorPercent != null)
				{
					growthFactor = 1.0 + ((double)invOptStudy.DemandGrowthFactorPercent.Value / 100.0);
					chartVM.Reset(parentVM, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.YaxisFutureDemand"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.Xaxis"));
				}
				else
				{
					chartVM.Reset(parentVM, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.Yaxis"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.Xaxis"));
				}
				try
				{
					chartVM.ChartSettings.YAxisMinVal = 0.0;
					chartVM.ChartSettings.YAxisMinAutoScale = false;

					//build a table of data
					System.Collections.Generic.SortedDictionary<int, double> results = new System.Collections.Generic.SortedDictionary<int, double>();

					System.Collections.Generic.Dictionary<string, double> chartResults = new System.Collections.Generic.Dictionary<string, double>();

					// The weights are summed as given, and each entry below divides its weight
					// by that sum. If the sum is 0, the
					// division gives infinity or NaN instead of throwing.
					double totalWeights = 0;
					foreach (InventoryOptimiserTimeRate timeRate in invOptStudy.ManualDemandPattern)
					{
						totalWeights += timeRate.Condition.Expected;
					}

					foreach (InventoryOptimiserTimeRate timeRate in invOptStudy.ManualDemandPattern)
					{
						// Scaled demand is rounded to a whole number: a rate of 10 with factor
						// 1.25 is 12.5, which Convert.ToInt32 rounds to the even value 12. Pattern
						// entries whose demand rounds to the same number are merged below by
						// adding their weights.
						int demand = Convert.ToInt32((timeRate.Rate.Expected * growthFactor));
						// Each weight becomes its share of the total, so entries with weights 1
						// and 3 plot as 25 and 75 percent.
						double weight = timeRate.Condition.Expected / totalWeights;

						if (results.ContainsKey(demand))
						{
							results[demand] += weight * 100;
						}
						else
						{
							results.Add(demand, weight * 100);
						}
					}

					// SortedDictionary yields its integer keys in ascending numeric order, so 9
					// comes before 10 here; sorting the text keys would have put 10 first.
					foreach (int key in results.Keys)
					{
						chartResults.Add(key.ToString(), results[key]);
					}

					// The series label is formatted with the singular time unit label from the
					// defaults.
					chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ManualDemand.DemandSeries", defaults.TimeUnitSingularLabel), chartResults, false, "Key", "Value", ChartTypeEnum.Line, Colors.Green, true);
				}
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Draws the lead time input. Average plots a Poisson distribution around the expected lead
		/// time the same way the demand chart does, as a red line with the plural time unit on the
		/// X axis. Manual plots the three fixed lead time entries. Any other type leaves the chart
		/// untouched.
		/// </summary>
		public static void UpdateLeadtimeChart(IChartViewModelProvider parentVM, InventoryOptimiserStudy invOptStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Average)
			{
				chartVM.Reset(parentVM, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.Yaxis"), defaults.TimeUnitPluralLabel);

				try
				{
					chartVM.ChartSettings.YAxisMinVal = 0.0;
					chartVM.ChartSettings.YAxisMinAutoScale = false;

					//create table
					System.Collections.Generic.Dictionary<string, double> results = new System.Collections.Generic.Dictionary<string, double>();
					// Uses the same bounds and step as the demand chart, with the expected lead
					// time as the mean: a mean of 9 gives a deviation of 3, a range of 0 to 18 and
					// a step of 1.
					double statesNo = invOptStudy.LeadTimeValue.Expected;
					//take only from 0 to 3 * stdev away from average

					double poissonStdev = Math.Sqrt(Math.Max(statesNo, 0));

					int lowerBound = Convert.ToInt32(Math.Max(0, Math.Round((statesNo - 3 * poissonStdev), 2)));
					int upperBound = Convert.ToInt32(Math.Min(99999, Math.Round((statesNo + 3 * poissonStdev), 3)));
					int scaler = Math.Max(1, Convert.ToInt32(((upperBound - lowerBound) / 25)));
					double[] poissonTable = Maths.MathTools.GetPoissonTable(statesNo, 3);
					for (int i = lowerBound; i <= upperBound;)
					{
						double probability = poissonTable[i];
						results.Add(i.ToString(), probability * 100);
						i += scaler;
					}

					chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.LeadTimeSeries"), results, false, "Key", "Value", ChartTypeEnum.Line, Colors.Red, true);
				}
				catch (Exception) { }
			}

			else if (invOptStudy.LeadTimeType == InventoryOptimiserLeadtimeTypeEnum.Manual)
			{
				chartVM.Reset(parentVM, TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.ChartTitle"), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.Yaxis"), defaults.TimeUnitPluralLabel);

				try
				{
					chartVM.ChartSettings.YAxisMinVal = 0.0;
					// Unlike the other charts, both Y limits are fixed at 0 and 100. The condition
					// values below are plotted as given, not divided by their sum.
					chartVM.ChartSettings.YAxisMaxVal = 100;
					chartVM.ChartSettings.YAxisMinAutoScale = false;
					chartVM.ChartSettings.YAxisMaxAutoScale = false;

					//create table
					System.Collections.Generic.Dictionary<string, double> results = new System.Collections.Generic.Dictionary<string, double>();

					// The dictionary is empty here, so the first entry is added directly. The
					// second and third check for an equal rounded lead time and add their
					// condition to it. Lead times 4.2, 4 and 7 give two points: 4, with the first
					// two conditions summed, and 7.
					results.Add(Convert.ToInt32(invOptStudy.LeadTimeManual1.Rate.Expected).ToString(), invOptStudy.LeadTimeManual1.Condition.Expected);

					if (results.ContainsKey(Convert.ToInt32(invOptStudy.LeadTimeManual2.Rate.Expected).ToString()))
					{
						results[Convert.ToInt32(invOptStudy.LeadTimeManual2.Rate.Expected).ToString()] += invOptStudy.LeadTimeManual2.Condition.Expected;
					}
					else
					{
						results.Add(Convert.ToInt32(invOptStudy.LeadTimeManual2.Rate.Expected).ToString(), invOptStudy.LeadTimeManual2.Condition.Expected);
					}

					if (results.ContainsKey(Convert.ToInt32(invOptStudy.LeadTimeManual3.Rate.Expected).ToString()))
					{
						results[Convert.ToInt32(invOptStudy.LeadTimeManual3.Rate.Expected).ToString()] += invOptStudy.LeadTimeManual3.Condition.Expected;
					}
					else
					{
						results.Add(Convert.ToInt32(invOptStudy.LeadTimeManual3.Rate.Expected).ToString(), invOptStudy.LeadTimeManual3.Condition.Expected);
					}

					chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.LeadTime.LeadTimeSeries"), results, false, "Key", "Value", ChartTypeEnum.Line, Colors.Green, true);
				}
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Stacks the cost layers of the study's spares results for each number of spares. Every
		/// series reads the same ResultsForGraph collection, with NumberOfSpares as X and one cost
		/// member as Y, and all share the group name Stack.
		/// </summary>
		public static void UpdateSparesResultsChart(IChartViewModelProvider parentVM, InventoryOptimiserStudy invOptStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			// The Y label is formatted with the currency symbol and the translated singular year.
			chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.ChartTitle")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.Yaxis", defaults.CurrencySymbol, TranslationManager.GetTranslation("General.Misc.Time.YearSingular")), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.Xaxis"));

			chartVM.ChartSettings.YAxisMinVal = 0.0;
			chartVM.ChartSettings.YAxisMinAutoScale = false;

			chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.RiskSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "RiskCost", ChartTypeEnum.Stack, Colors.Red, "Stack", true, true, true, false);
			chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.FailureSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "FailureCost", ChartTypeEnum.Stack, Colors.Gray, "Stack", true, true, true, false);
			// Only studies with planned maintenance get the PMCost layer, so the chart has five
			// layers otherwise and six with it.
			if (invOptStudy.HasPlannedMaintenance)
			{
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.PMSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "PMCost", ChartTypeEnum.Stack, Colors.LightBlue, "Stack", true, true, true, false);
			}
			chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.MoneyTiedUpSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "MoneyTiedUpCost", ChartTypeEnum.Stack, Colors.Blue, "Stack", true, true, true, false);
			chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.StorageSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "StorageAndMaintenanceCost", ChartTypeEnum.Stack, Colors.Lime, "Stack", true, true, true, false);
			chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesResult.WriteOffSeries"), invOptStudy.SparesResults.ResultsForGraph, false, "NumberOfSpares", "WriteOffCost", ChartTypeEnum.Stack, Colors.Yellow, "Stack", true, true, true, false);
		}

		/// <summary>
		/// Plots one-dimensional stock results as three cost layers over NumberOfResult1. The chart
		/// is always reset, but the Y settings and series are added only for a calculated study, so
		/// an uncalculated one gets a titled chart with no series.
		/// </summary>
		public static void UpdateStock1DResultsChart(IChartViewModelProvider parentVM, InventoryOptimiserStudy invOptStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.ChartTitle")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.Yaxis", defaults.CurrencySymbol, TranslationManager.GetTranslation("General.Misc.Time.YearSingular")), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.Xaxis"));

			if (invOptStudy.IsCalculated)
			{
				chartVM.ChartSettings.YAxisMinVal = 0.0;
				chartVM.ChartSettings.YAxisMinAutoScale = false;

				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.StockoutSeries"), invOptStudy.StockResults.ResultsForGraph, false, "NumberOfResult1", "StockoutRiskCost", ChartTypeEnum.Stack, Colors.Red, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.DirectCostSeries"), invOptStudy.StockResults.ResultsForGraph, false, "NumberOfResult1", "DirectCost", ChartTypeEnum.Stack, Colors.Blue, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock1DResult.HoldingCostSeries"), invOptStudy.StockResults.ResultsForGraph, false, "NumberOfResult1", "HoldingCost", ChartTypeEnum.Stack, Colors.Orange, "Stack", true, true, true, false);
			}
		}

		/// <summary>
		/// Plots the study's named expected stock results as labelled categories, each label
		/// carrying both policy values, with three stacked cost layers. The title and X label
		/// depend on whether the decision uses a reorder level or a min-max policy. For any other
		/// policy, Reset is not called here and the loop adds no entries.
		/// </summary>
		public static void UpdateStock2DResultsChart(IChartViewModelProvider parentVM, InventoryOptimiserDecision invOptDecision, InventoryOptimiserStudy invOptStudy, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			if (invOptDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
			{
				chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.ChartTitleLevel")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.Yaxis", defaults.CurrencySymbol, TranslationManager.GetTranslation("General.Misc.Time.YearSingular")), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.XaxisLevel"));
			}
			else if (invOptDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
			{
				chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.ChartTitleMinMax")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.Yaxis", defaults.CurrencySymbol, TranslationManager.GetTranslation("General.Misc.Time.YearSingular")), TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.XaxisMinMax"));
			}

			if (invOptStudy.IsCalculated)
			{
				// Keys are the display labels and values the full result entries. The series reach
				// into the entries through paths such as Value.DirectCost.
				System.Collections.Generic.Dictionary<string, InventoryOptimiserStockResultEntry> specialResults = new System.Collections.Generic.Dictionary<string, InventoryOptimiserStockResultEntry>();
				foreach (System.Collections.Generic.KeyValuePair<InventoryOptimiserStockNamedResultEntryEnum, InventoryOptimiserStockResultEntry> result in invOptStudy.StockResults.NamedResultsExpected)
				{
					// Named results that have no entry are skipped.
					if (result.Value != null)
					{
						if (result.Key == InventoryOptimiserStockNamedResultEntryEnum.Predicted)
						{
							// The Predicted entry is shown only when this scenario is the decision's
							// predicted scenario. Comparing names with null-propagation means that
							// when both names are null they count as equal.
							if (invOptStudy.Scenario?.Name != invOptStudy.Scenario?.DecisionVersion?.PredictedScenario?.Name)
							{
								continue;
							}
						}

						if (invOptDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
						{
							// ReorderLevel labels show the translated words level and quantity
							// with NumberOfResult1 and NumberOfResult2, after the localised name
							// of the result; MinMax labels show min and max instead.
							specialResults.Add($"{result.Key.GetDescriptionLocalised()} ({TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.level")} {result.Value.NumberOfResult1}/{TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.quantity")} {result.Value.NumberOfResult2})", result.Value);
						}
						else if (invOptDecision.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
						{
							specialResults.Add($"{result.Key.GetDescriptionLocalised()} ({TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.min")} {result.Value.NumberOfResult1}/{TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.max")} {result.Value.NumberOfResult2})", result.Value);
						}
					}
				}

				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.StockoutSeries"), specialResults, false, "Key", "Value.StockoutRiskCost", ChartTypeEnum.Stack, Colors.Red, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.DirectCostSeries"), specialResults, false, "Key", "Value.DirectCost", ChartTypeEnum.Stack, Colors.Blue, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.Stock2DResult.HoldingCostSeries"), specialResults, false, "Key", "Value.HoldingCost", ChartTypeEnum.Stack, Colors.Orange, "Stack", true, true, true, false);

				// Here the Y settings are applied after the series. HasData is set only inside the
				// calculated branch.
				chartVM.ChartSettings.YAxisMinVal = 0.0;
				chartVM.ChartSettings.YAxisMinAutoScale = false;

				chartVM.HasData = true;
			}
		}

		/// <summary>
		/// Compares the study's most likely spares results with min and max results supplied by the
		/// caller, each drawn as a line of TotalImpact per number of spares. The min and max series
		/// names come from the caller; only the middle one is translated here. When showChart is
		/// false, the chart is only reset.
		/// </summary>
		public static void UpdateSparesSensitivityResultsChart(IChartViewModelProvider parentVM, bool showChart, InventoryOptimiserStudy invOptStudy, string minSeriesName, string maxSeriesName, System.Collections.Generic.IEnumerable<InventoryOptimiserSparesResultEntryBase> minResults, System.Collections.Generic.IEnumerable<InventoryOptimiserSparesResultEntryBase> maxResults, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.ScenarioResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesSensitivity.ChartTitle")}", $"{defaults.CurrencySymbol}/{TranslationManager.GetTranslation("General.Misc.Time.YearSingular")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesSensitivity.Xaxis"));
			if (showChart)
			{
				// Starting the X axis at -0.7 leaves room before a spares count of 0; the X
				// interval is 1.
				chartVM.ChartSettings.XAxisMinVal = -0.7;
				chartVM.ChartSettings.XAxisMinAutoScale = false;
				chartVM.ChartSettings.XInterval = 1.0;

				// Each of the three sequences keeps only the spare counts found in all three sets,
				// so the lines share the same X values. Min results for 0 to 5, max for 1 to 6 and
				// study results for 0 to 6 all plot 1 to 5. These Where queries are deferred and
				// run when they are enumerated.
				var minResultsI = minResults.Where(m => invOptStudy.SparesResults.Results.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares) && maxResults.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares));
				var bestResults = invOptStudy.SparesResults.Results.Where(m => minResults.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares) && maxResults.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares));
				var maxResultsI = maxResults.Where(m => invOptStudy.SparesResults.Results.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares) && minResults.Any(m1 => m1.NumberOfSpares == m.NumberOfSpares));
				chartVM.AddSeries(minSeriesName, minResultsI, false, "NumberOfSpares", "TotalImpact", ChartTypeEnum.Line, Colors.Green, true);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.SparesSensitivity.MostLikelySeries"), bestResults, false, "NumberOfSpares", "TotalImpact", ChartTypeEnum.Line, Colors.Blue, true);
				chartVM.AddSeries(maxSeriesName, maxResultsI, false, "NumberOfSpares", "TotalImpact", ChartTypeEnum.Line, Colors.Red, true);
			}
		}

		/// <summary>
		/// Stacks the selected result's cost breakdown for each scenario in the collection that is
		/// calculated and marked IncludeInChart, one category per scenario. Spares decisions use
		/// six cost layers and other decisions three stock layers. Scenarios without a Selected
		/// named result are left out.
		/// </summary>
		public static void UpdateScenarioComparisonStackChart(IChartViewModelProvider parentVM, InventoryOptimiserDecision invOptDecision, ObservableCollection<InventoryOptimiserResultsData> resultDataCollection, ChartViewModel chartVM, ViewModelDefaults defaults)
		{
			chartVM.Reset(parentVM, $"{TranslationManager.GetTranslation("General.Graphs.DecisionResultsPrefix")} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.ChartTitle")}", $"{defaults.CurrencySymbol}/{TranslationManager.GetTranslation("General.Misc.Time.YearSingular")}", TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.Xaxis"));

			System.Collections.Generic.Dictionary<string, object[]> specialResults = new System.Collections.Generic.Dictionary<string, object[]>();
			if (invOptDecision.IsSpares)
			{
				int i = 0;
				foreach (InventoryOptimiserResultsData results in resultDataCollection)
				{
					if (results.ResultScenario.Study.IsCalculated && results.IncludeInChart)
					{
						InventoryOptimiserStudy invStudy = results.ResultScenario.Study as InventoryOptimiserStudy;
						if (invStudy.SparesResults.HasNamedResult(InventoryOptimiserSparesNamedResultEntryEnum.Selected))
						{
							InventoryOptimiserSparesResultEntry optimalResult = invStudy.SparesResults.NamedResultsExpected[InventoryOptimiserSparesNamedResultEntryEnum.Selected];
							// The slot order must match the Value[0] to Value[5] paths of the
							// series below: risk, failure, PM, money tied up, storage and
							// write-off.
							object[] data = new object[6];
							data[0] = optimalResult.RiskCost;
							data[1] = optimalResult.FailureCost;
							data[2] = optimalResult.PMCost;
							data[3] = optimalResult.MoneyTiedUpCost;
							data[4] = optimalResult.StorageAndMaintenanceCost;
							data[5] = optimalResult.WriteOffCost;

							// The label is the scenario name followed by the selected number of
							// spares and the translated word for spares.
							string resultingName = $"{results.ResultScenario.Name} ({invStudy.SelectedNumberOfSpares} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.spares")})";
							string keyName = resultingName;
							// Labels must be unique dictionary keys, so a repeat gets a counter
							// suffix. The counter is shared by the whole loop and never reset. If
							// two scenarios both give the label A (3 spares), the second becomes A
							// (3 spares) (1), and a later repeat of a different label starts at
							// (2).
							while (specialResults.ContainsKey(keyName))
							{
								keyName = $"{resultingName} ({++i})";
							}
							specialResults.Add(keyName, data);
						}
					}
				}

				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.RiskSeries"), specialResults, false, "Key", "Value[0]", ChartTypeEnum.Stack, Colors.Red, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.FailureSeries"), specialResults, false, "Key", "Value[1]", ChartTypeEnum.Stack, Colors.Gray, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.PMSeries"), specialResults, false, "Key", "Value[2]", ChartTypeEnum.Stack, Colors.LightBlue, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.MoneyTiedUpSeries"), specialResults, false, "Key", "Value[3]", ChartTypeEnum.Stack, Colors.Blue, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.StorageSeries"), specialResults, false, "Key", "Value[4]", ChartTypeEnum.Stack, Colors.Lime, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.WriteOffSeries"), specialResults, false, "Key", "Value[5]", ChartTypeEnum.Stack, Colors.Yellow, "Stack", true, true, true, false);
			}
			else
			{
				int i = 0;
				foreach (InventoryOptimiserResultsData results in resultDataCollection)
				{
					if (results.ResultScenario.Study.IsCalculated && results.IncludeInChart)
					{
						InventoryOptimiserStudy invStudy = results.ResultScenario.Study as InventoryOptimiserStudy;
						if (invStudy.StockResults.HasNamedResult(InventoryOptimiserStockNamedResultEntryEnum.Selected))
						{
							InventoryOptimiserStockResultEntry optimalResult = invStudy.StockResults.NamedResultsExpected[InventoryOptimiserStockNamedResultEntryEnum.Selected];
							// Same layout with three slots, stockout risk, direct cost and holding
							// cost, matching Value[0] to Value[2] below.
							object[] data = new object[3];
							data[0] = optimalResult.StockoutRiskCost;
							data[1] = optimalResult.DirectCost;
							data[2] = optimalResult.HoldingCost;
							string resultingName = "";
							// Here the label follows each study's own policy type, not the
							// decision's. ReorderCycle shows one quantity with a units word,
							// ReorderLevel shows level and quantity, and MinMax shows min and max.
							// For any other policy the label stays as initialised, and repeats of
							// it are numbered like any other label.
							if (invStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderCycle)
							{
								resultingName = $"{results.ResultScenario.Name} ({invStudy.SelectedNumberOfStockResult1} {TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.units")})";
							}
							else if (invStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.ReorderLevel)
							{
								resultingName = $"{results.ResultScenario.Name} ({TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.level")} {invStudy.SelectedNumberOfStockResult1}/{TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.quantity")} {invStudy.SelectedNumberOfStockResult2})";
							}
							else if (invStudy.StockPolicyType == InventoryOptimiserStockOrderPolicyEnum.MinMax)
							{
								resultingName = $"{results.ResultScenario.Name} ({TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.min")} {invStudy.SelectedNumberOfStockResult1}/{TranslationManager.GetTranslation("InventoryOptimiser.Graphs.General.max")} {invStudy.SelectedNumberOfStockResult2})";
							}

							string keyName = resultingName;
							while (specialResults.ContainsKey(keyName))
							{
								keyName = $"{resultingName} ({++i})";
							}
							specialResults.Add(keyName, data);
						}
					}
				}

				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.StockoutSeries"), specialResults, false, "Key", "Value[0]", ChartTypeEnum.Stack, Colors.Red, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.DirectCostSeries"), specialResults, false, "Key", "Value[1]", ChartTypeEnum.Stack, Colors.Blue, "Stack", true, true, true, false);
				chartVM.AddSeries(TranslationManager.GetTranslation("InventoryOptimiser.Graphs.ScenarioComparison.HoldingCostSeries"), specialResults, false, "Key", "Value[2]", ChartTypeEnum.Stack, Colors.Orange, "Stack", true, true, true, false);
			}

			// These settings and HasData are applied after either branch, even when no scenario
			// qualified and the series have no entries.
			chartVM.ChartSettings.YAxisMinVal = 0.0;
			chartVM.ChartSettings.YAxisMinAutoScale = false;
			chartVM.HasData = true;
		}
	}
}
