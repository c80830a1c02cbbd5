/*
 * Prepares everything a report template binds to for one Lifespan scenario: translated headings
 * with section numbers, breadcrumb strings, per-asset cashflow and reliability rows, result
 * tables, chart images, observations and acquisition cost tables. The constructor does nearly all
 * the work in one fixed order. It takes the study from the scenario, numbers the optional
 * sections, fills row lists in detail mode, and copies results and renders charts only when the
 * study is calculated. It then builds summary tables, falling-performance charts, observations and
 * acquisition tables. After that, templates read properties, and the expected, min, max and
 * sensitivity tables are copied on first read and kept. ShowSection answers by name whether a
 * block appears, and its tests line up with the ones SetupSectionNumbers uses, so a section whose
 * suffix stays null is also hidden.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Linq;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Text;
	using Common;
	using Core.Utilities;
	using Lifespan;
	using Maths;
	using Project;
	using ScenarioEditor;
	using Core;

	/// <summary>
	/// Members prefixed CA are filled from Study.CurrentAsset, RA or RCA from
	/// Study.RefurbishedCurrentAsset, and NA from Study.NewAsset. Most members read Study without a
	/// null check, so an instance is only usable when the scenario carried a LifespanStudy. Members
	/// that rest on calculated results stay null until the constructor finds Study.IsCalculated
	/// true.
	/// </summary>
	internal class LifespanReportScenario : ScenarioReportViewModelBase
	{
		
		/// <summary>
		/// Set once from the constructor argument. It supplies the decision currency for cashflow
		/// rows, PredictedScenario for summary rows and forecast observations, CustomImpactInUse
		/// for ShowSection, and the Scenarios list that the AnyScenario cases of ShowSection scan.
		/// </summary>
		public LifespanDecision Decision { get; set; }

		/// <summary>
		/// Assigned in the constructor with an as cast. The three asset properties below read
		/// through it on every access, so they return whatever objects the study holds at that
		/// moment rather than a snapshot.
		/// </summary>
		public LifespanStudy Study { get; set; }

		public LifespanPreCyclicAsset CurrentAsset { get { return Study.CurrentAsset; } }

		public LifespanRefurbishedPreCyclicAsset RefurbishedCurrentAsset { get { return Study.RefurbishedCurrentAsset; } }

		public LifespanCyclicAsset NewAsset { get { return Study.NewAsset; } }

		/// <summary>
		/// Both managers are created only inside the calculated branch of the constructor and stay
		/// null otherwise. The HasResult cases of ShowSection dereference them directly.
		/// </summary>
		public LifespanResultsDetailsNewAssetManager ResultsDetailsManagerNewAsset { get; set; }
		public LifespanResultsDetailsCurrentAssetManager ResultsDetailsManagerCurrentAsset { get; set; }

		/// <summary>
		/// Set from the current asset manager only when the current asset is calculated, and null
		/// in every other case, including an uncalculated study where the assignment never runs.
		/// </summary>
		public ObservableCollection<DetailResultRow> ResultEntryMatrixCA { get; set; }
		public ObservableCollection<DetailResultRow> ResultEntryMatrixNA { get; set; }
		/// <summary>
		/// Holds one matrix per new asset result set, each paired with that set's non-financial
		/// measure. It is created only when the new asset is calculated. In every other case it
		/// keeps its default null, because the else branch clears only ResultEntryMatrixNA.
		/// </summary>
		public List<NonFinancialResultEntryMatrix> ResultEntryMatrixNASets { get; set; }

		/// <summary>
		/// Assigned only for a calculated study. The lazy expected, min and max table getters test
		/// these for null, so before that they return null and try again on the next read.
		/// </summary>
		public LifespanResults NewAssetResults { get; set; }
		public LifespanPreCyclicResults CurrentAssetResults { get; set; }
		/// <summary>
		/// A separate list made with ToList in the constructor. Adding or removing sets on the
		/// study afterwards does not change it, though the LifespanResults objects it holds are the
		/// study's own.
		/// </summary>
		public List<LifespanResults> NewAssetResultSets { get; set; }

		/// <summary>
		/// After the constructor these lists are never null. They are filled only in detail mode,
		/// each row numbered from 1 within its own list.
		/// </summary>
		public List<LifespanReportSmoothCashflow> CASmoothCashflows { get; set; }
		public List<LifespanReportSmoothCashflow> RASmoothCashflows { get; set; }
		public List<LifespanReportSmoothCashflow> NASmoothCashflows { get; set; }

		/// <summary>
		/// Unplanned replace and patch continue rows are built only for entries whose InUse flag is
		/// set. The asset must also report reliability cashflows, because both loops sit inside
		/// that check.
		/// </summary>
		public List<LifespanReportUnplannedReplace> CAUnplannedReplaces { get; set; }
		public List<LifespanReportUnplannedReplace> RAUnplannedReplaces { get; set; }
		public List<LifespanReportUnplannedReplace> NAUnplannedReplaces { get; set; }
		public List<LifespanReportPatchContinue> CAPatchContinues { get; set; }
		public List<LifespanReportPatchContinue> RAPatchContinues { get; set; }
		public List<LifespanReportPatchContinue> NAPatchContinues { get; set; }
		/// <summary>
		/// Taken from the asset's FailureModes in their own order, with no InUse filter, unlike the
		/// unplanned replace and patch continue rows.
		/// </summary>
		public List<FailureMode> CAFailureModes { get; set; }
		public List<FailureMode> RAFailureModes { get; set; }
		public List<FailureMode> NAFailureModes { get; set; }
		/// <summary>
		/// Built from the asset's lumpy cashflow schedules as LifespanReportPeriodicCashflow rows.
		/// They share the operating-costs suffix with the smooth rows but keep their own numbering
		/// from 1.
		/// </summary>
		public List<LifespanReportPeriodicCashflow> CALumpyCashflows { get; set; }
		public List<LifespanReportPeriodicCashflow> RALumpyCashflows { get; set; }
		public List<LifespanReportPeriodicCashflow> NALumpyCashflows { get; set; }
		/// <summary>
		/// Only the current asset has one-off cost rows. They are built in detail mode whether or
		/// not the study is like for like, and ShowSection and ShowOneOffCosts decide whether they
		/// appear.
		/// </summary>
		public List<LifespanReportOneOffCost> CAOneOffCosts { get; set; }

		/// <summary>
		/// Cache for the getter below. Once filled it is never cleared, so the table keeps the
		/// entries NewAssetResults held at the first successful read.
		/// </summary>
		private List<LifespanCyclicResultsEntry> expectedResultsTableNewAsset;
		public List<LifespanCyclicResultsEntry> ExpectedResultsTableNewAsset
		{
			get
			{
				// The tables are built once on first read and kept. The copy keeps the report
				// apart from later changes to the results.
				if (expectedResultsTableNewAsset == null && NewAssetResults != null)
				{
					// ResultsForTableExpected is enumerated once into a new list, so the cached
					// table has a fixed length from then on.
					expectedResultsTableNewAsset = new List<LifespanCyclicResultsEntry>(NewAssetResults.ResultsForTableExpected);
				}
				return expectedResultsTableNewAsset;
			}
		}

		/// <summary>
		/// Cache for the current asset expected table, filled on the first read after
		/// CurrentAssetResults is set.
		/// </summary>
		private List<LifespanPreCyclicResultsEntry> expectedResultsTableCurrentAsset;
		public List<LifespanPreCyclicResultsEntry> ExpectedResultsTableCurrentAsset
		{
			get
			{
				if (expectedResultsTableCurrentAsset == null && CurrentAssetResults != null)
				{
					expectedResultsTableCurrentAsset = new List<LifespanPreCyclicResultsEntry>(CurrentAssetResults.ResultsForTableExpected);
				}
				return expectedResultsTableCurrentAsset;
			}
		}

		/// <summary>
		/// Cache of one table per new asset result set, built in the order of NewAssetResultSets.
		/// </summary>
		private List<NonFinancialExpectedResultsTable> expectedResultsTableNewAssetSets;
		public List<NonFinancialExpectedResultsTable> ExpectedResultsTableNewAssetSets
		{
			get
			{
				// The list stays null when there are no result sets, so the template shows nothing
				// rather than an empty table.
				if (expectedResultsTableNewAssetSets == null && NewAssetResultSets?.Any() == true)
				{
					expectedResultsTableNewAssetSets = new List<NonFinancialExpectedResultsTable>();
					foreach (LifespanResults results in NewAssetResultSets)
					{
						// Each table pairs the set's NonFinancial with its own copy of that set's
						// expected entries and the singular time unit label.
						expectedResultsTableNewAssetSets.Add(new NonFinancialExpectedResultsTable(results.NonFinancial, new List<LifespanCyclicResultsEntry>(results.ResultsForTableExpected), ScenarioDefaults.TimeUnitSingularLabel));
					}
				}
				return expectedResultsTableNewAssetSets;
			}
		}

		/// <summary>
		/// Unlike the expected, min and max caches, this one rests only on Study. It can therefore
		/// be filled for an uncalculated study, with whatever Study.CurrentAssetSensitivtyResults
		/// holds then.
		/// </summary>
		private List<LifespanPreCyclicResultsEntry> caSensitivityResultsTable;
		public List<LifespanPreCyclicResultsEntry> CASensitivityResultsTable
		{
			get
			{
				// Sensitivity tables need only the study, not calculated results.
				if (caSensitivityResultsTable == null && Study != null)
				{
					caSensitivityResultsTable = new List<LifespanPreCyclicResultsEntry>(Study.CurrentAssetSensitivtyResults);
				}
				return caSensitivityResultsTable;
			}
		}

		/// <summary>
		/// Min and max tables follow the expected table pattern: null until CurrentAssetResults is
		/// set, then copied once and kept.
		/// </summary>
		private List<LifespanPreCyclicResultsEntry> caMinResultsTable;
		public List<LifespanPreCyclicResultsEntry> CAMinResultsTable
		{
			get
			{
				if (caMinResultsTable == null && CurrentAssetResults != null)
				{
					caMinResultsTable = new List<LifespanPreCyclicResultsEntry>(CurrentAssetResults.ResultsForTableMin);
				}
				return caMinResultsTable;
			}
		}

		private List<LifespanPreCyclicResultsEntry> caMaxResultsTable;
		public List<LifespanPreCyclicResultsEntry> CAMaxResultsTable
		{
			get
			{
				if (caMaxResultsTable == null && CurrentAssetResults != null)
				{
					caMaxResultsTable = new List<LifespanPreCyclicResultsEntry>(CurrentAssetResults.ResultsForTableMax);
				}
				return caMaxResultsTable;
			}
		}

		/// <summary>
		/// The new asset sensitivity cache also needs only Study, so it behaves like the current
		/// asset one above.
		/// </summary>
		private List<LifespanCyclicResultsEntry> naSensitivityResultsTable;
		public List<LifespanCyclicResultsEntry> NASensitivityResultsTable
		{
			get
			{
				if (naSensitivityResultsTable == null && Study != null)
				{
					naSensitivityResultsTable = new List<LifespanCyclicResultsEntry>(Study.NewAssetSensitivtyResults);
				}
				return naSensitivityResultsTable;
			}
		}

		/// <summary>
		/// The new asset min and max caches wait for NewAssetResults, which is set only for a
		/// calculated study.
		/// </summary>
		private List<LifespanCyclicResultsEntry> naMinResultsTable;
		public List<LifespanCyclicResultsEntry> NAMinResultsTable
		{
			get
			{
				if (naMinResultsTable == null && NewAssetResults != null)
				{
					naMinResultsTable = new List<LifespanCyclicResultsEntry>(NewAssetResults.ResultsForTableMin);
				}
				return naMinResultsTable;
			}
		}

		private List<LifespanCyclicResultsEntry> naMaxResultsTable;
		public List<LifespanCyclicResultsEntry> NAMaxResultsTable
		{
			get
			{
				if (naMaxResultsTable == null && NewAssetResults != null)
				{
					naMaxResultsTable = new List<LifespanCyclicResultsEntry>(NewAssetResults.ResultsForTableMax);
				}
				return naMaxResultsTable;
			}
		}

		/// <summary>
		/// The value is read live from Study.CurrentAssetResults, not from the CurrentAssetResults
		/// property copied in the constructor. Only the Interval of the RecommendedTiming entry is
		/// returned.
		/// </summary>
		public double CARecommendedTiming
		{
			get
			{
				// Gives 0 when the study is not calculated or has no recommended timing, so 0
				// means no value and never a timing of zero.
				if (Study.IsCalculated && Study.CurrentAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.RecommendedTiming))
				{
					return Study.CurrentAssetResults.NamedResultsExpected[NamedResultEntryEnum.RecommendedTiming].Interval;
				}
				return 0.0;
			}
		}

		/// <summary>
		/// The min and max labels switch on the same Study.SensitivityType, so a column pair always
		/// comes from one branch, Earliest with Latest or Lowest with Highest.
		/// </summary>
		public string CASensitivityMinLabel
		{
			get
			{
				// Timing sensitivity reads as earliest or latest, and anything else reads as
				// lowest or highest.
				switch (Study.SensitivityType)
				{
					case SensitivityTypeEnum.ShortLong:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Earliest");
					case SensitivityTypeEnum.MinMax:
					// MinMax and every value not listed fall through to the same Lowest text.
					default:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
				}
			}
		}

		public string CASensitivityMaxLabel
		{
			get
			{
				switch (Study.SensitivityType)
				{
					case SensitivityTypeEnum.ShortLong:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Latest");
					case SensitivityTypeEnum.MinMax:
					default:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest");
				}
			}
		}

		/// <summary>
		/// Gated on Study.IsCalculated rather than IsNewAssetCalculated, and read from
		/// Study.NewAssetResults. A missing RecommendedTiming entry gives 0, as for the current
		/// asset.
		/// </summary>
		public double NARecommendedTiming
		{
			get
			{
				if (Study.IsCalculated && Study.NewAssetResults.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.RecommendedTiming))
				{
					return Study.NewAssetResults.NamedResultsExpected[NamedResultEntryEnum.RecommendedTiming].Interval;
				}
				return 0.0;
			}
		}

		public string NASensitivityMinLabel
		{
			get
			{
				// The new asset timing labels read shortest and longest, because here the timing
				// is the length of a life cycle.
				switch (Study.SensitivityType)
				{
					case SensitivityTypeEnum.ShortLong:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Summary.Shortest");
					case SensitivityTypeEnum.MinMax:
					default:
						// The MinMax branch uses the same Results keys as the current asset
						// labels. Only the ShortLong branch switches to the Summary keys.
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Lowest");
				}
			}
		}

		/// <summary>
		/// Pairs with NASensitivityMinLabel through the same switch, so Shortest always appears
		/// with Longest.
		/// </summary>
		public string NASensitivityMaxLabel
		{
			get
			{
				switch (Study.SensitivityType)
				{
					case SensitivityTypeEnum.ShortLong:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Summary.Longest");
					case SensitivityTypeEnum.MinMax:
					default:
						return TranslationManager.GetTranslation("Lifespan.SensitivityResults.Results.Highest");
				}
			}
		}

		/// <summary>
		/// Set only by BuildSensitivityCharts, and only for an asset whose calculated flag is true.
		/// Otherwise each stays null and a template binding to it receives no image.
		/// </summary>
		public Image CASensitivityResultsChart { get; set; }
		public Image NASensitivityResultsChart { get; set; }

        /// <summary>
        /// Draws the sensitivity charts off screen for each calculated asset. The view size is set
        /// before the image is taken so the layout matches the report.
        /// </summary>
        private void BuildSensitivityCharts()
        {
            // The constructor calls this only inside its IsCalculated branch. A calculated study
            // can still have one asset uncalculated, and that asset's chart property is then left
            // null.
            if (Study.IsCurrentAssetCalculated)
            {
                ChartView chartViewer = new ChartView();
                ChartViewModel chartViewModel = new ChartViewModel("CASensitivity");
                // Every chart view model built in this class sets ModeForCopyOrSaveAs before
                // LifespanCharts fills it.
                chartViewModel.ModeForCopyOrSaveAs = true;
                chartViewer.chart1.Height = 364.86;
                chartViewer.chart1.Width = 750;
                chartViewer.DataContext = chartViewModel;
                // Every LifespanCharts call in this class passes null as its first argument and
                // false as its last.
                LifespanCharts.UpdateCurrentAssetSensitivityResultsChart(null, Study, chartViewModel, ScenarioDefaults, false);
                // HasData is set only after the chart has been filled, the same order used for
                // every chart here.
                chartViewModel.HasData = true;
                // The image is 400 high while the view is 364.86, which leaves room below the
                // plot.
                CASensitivityResultsChart = GenerateChartImageSynch(chartViewModel, 750, 400);
            }
            if (Study.IsNewAssetCalculated)
            {
                // The new asset chart repeats the current asset steps with its own view, view
                // model name and update call, and produces an image of the same 750 by 400 size.
                ChartView chartViewer = new ChartView();
                ChartViewModel chartViewModel = new ChartViewModel("NASensitivity");
                chartViewModel.ModeForCopyOrSaveAs = true;
                chartViewer.chart1.Height = 364.86;
                chartViewer.chart1.Width = 750;
                chartViewer.DataContext = chartViewModel;
                LifespanCharts.UpdateNewAssetSensitivityResultsChart(null, Study, chartViewModel, ScenarioDefaults, false);
                chartViewModel.HasData = true;
                NASensitivityResultsChart = GenerateChartImageSynch(chartViewModel, 750, 400);
            }
        }

		/// <summary>
		/// The string is set for every study, even when there are no observations. The list form
		/// stays null unless at least one observation exists.
		/// </summary>
		public string ScenarioObservations { get; set; }
		public List<SelectScenarioObervations> ScenarioObservationsList { get; set; }
		/// <summary>
		/// Both forecast members stay null when the decision has no predicted scenario.
		/// </summary>
		public string ForecastObservations { get; set; }
		public List<SelectScenarioObervations> ForecastObservationsList { get; set; }
		/// <summary>
		/// The constructor creates these as empty lists, and BuildSummaryTable replaces them with
		/// filled lists when Study is set. The current asset list is replaced only when the study
		/// has a current asset.
		/// </summary>
		public List<LifespanResultSummaryEntry> KeyResultsCurrentAsset { get; set; }
		public List<LifespanResultSummaryEntry> KeyResultsNewAsset { get; set; }
		/// <summary>
		/// Rendered only for a calculated study, and null otherwise.
		/// </summary>
		public Image ResultsChartCurrentAsset { get; set; }
		public Image ResultsChartNewAsset { get; set; }

		public bool ShowOperatingCosts
		{
			get
			{
				// CurrentAsset must be set. The refurbished asset is optional.
				return CurrentAsset.HasOperatingCosts || (RefurbishedCurrentAsset != null && RefurbishedCurrentAsset.HasOperatingCosts);
			}
		}

		/// <summary>
		/// These flags, unlike ShowSection, do not check HasCurrentAsset or
		/// HasRefurbishedCurrentAsset. They test the assets' own flags, and only the refurbished
		/// object is null-checked.
		/// </summary>
		public bool ShowUnplannedReplaceCosts
		{
			get
			{
				return CurrentAsset.HasUnplannedReplaces || (RefurbishedCurrentAsset != null && RefurbishedCurrentAsset.HasUnplannedReplaces);
			}
		}

		public bool ShowPatchContinueCosts
		{
			get
			{
				return CurrentAsset.HasPatchContinues || (RefurbishedCurrentAsset != null && RefurbishedCurrentAsset.HasPatchContinues);
			}
		}

		public bool ShowPerformanceCosts
		{
			get
			{
				return CurrentAsset.HasFallingPerformanceCashflows || (RefurbishedCurrentAsset != null && RefurbishedCurrentAsset.HasFallingPerformanceCashflows);
			}
		}

		public bool ShowOneOffCosts
		{
			get
			{
				// The only show flag that checks LikeForLike and ignores the refurbished asset.
				return !Study.LikeForLike && Study.CurrentAsset.HasOneOffCosts;
			}
		}

		public bool ShowEndOfLifeCashflows
		{
			get
			{
				return CurrentAsset.HasEndOfLifeCashflows || (RefurbishedCurrentAsset != null && RefurbishedCurrentAsset.HasEndOfLifeCashflows);
			}
		}

		/// <summary>
		/// Reads OneOffCostVisibility, so the title switches to the acquisition text whenever there
		/// is no current asset or the study is like for like.
		/// </summary>
		public string MainCostsFrameTitle
		{
			get
			{
				// The frame title says acquisition only when there is no one-off cost section.
				// Otherwise it covers first and later costs.
				if (OneOffCostVisibility != Visibility.Visible)
				{
					return TranslationManager.GetTranslation("Lifespan.NewAssetCosts.Acquisition.FrameTitle");
				}
				else
				{
					return TranslationManager.GetTranslation("Lifespan.NewAssetCosts.FirstAndSubsequent.FrameTitle");
				}
			}
		}

		/// <summary>
		/// Empty when the scenario or its created date is null. Otherwise the date uses the short
		/// date pattern of the current culture.
		/// </summary>
		public string CreatedDateLabel { get { return Scenario?.CreatedDate?.ToShortDateString() ?? string.Empty; } }

		/// <summary>
		/// Three parts joined by single spaces. For example, RefurbishTimePoint 5 gives "5", then
		/// the plural time unit label, then the translated post text.
		/// </summary>
		public string RefurbTimePointLabel { get { return $"{CurrentAsset.RefurbishTimePoint} {ScenarioDefaults.TimeUnitPluralLabel} {TranslationManager.GetTranslation("Lifespan.Refurbishment.OneOffRefurbishment.RefurbishTimePointPost")}"; } }

		/// <summary>
		/// The currency symbol, a space, then the expected refurbishment cost formatted by default
		/// interpolation with no rounding.
		/// </summary>
		public string RefurbCostLabel { get { return $"{ScenarioDefaults.CurrencySymbol} {CurrentAsset.RefurbishCostAtTimePoint.Expected}"; } }

		public string CAConstraintLabel { get { return $"{CurrentAsset.MaxInterval} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		/// <summary>
		/// PreferredIntervalForShine is nullable, as ShowSection's HasValue test shows. When it has
		/// no value, interpolation writes nothing, and the label starts with a space before the
		/// unit.
		/// </summary>
		public string CAShineLabel { get { return $"{CurrentAsset.PreferredIntervalForShine} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		public string NACurrentLabel { get { return $"{NewAsset.CurrentInterval} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		/// <summary>
		/// Both opportunity labels read the study, not the new asset. The offset label adds the
		/// translated post text after the unit.
		/// </summary>
		public string NAOpportunityIntervalLabel { get { return $"{Study.OpportunityInterval} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		public string NAOpportunityOffsetLabel { get { return $"{Study.OpportunityOffset} {ScenarioDefaults.TimeUnitPluralLabel} {TranslationManager.GetTranslation("Lifespan.Opportunity.OpportunityInterval.NextOpportunityPost")}"; } }

		public string NAConstraintLabel { get { return $"{NewAsset.MaxInterval} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		public string NAShineLabel { get { return $"{NewAsset.PreferredIntervalForShine} {ScenarioDefaults.TimeUnitPluralLabel}"; } }

		/// <summary>
		/// Recomputed on every read, with null passed to GetOneOffCostsTotal. Without a study it
		/// returns a new SampleRangeCalc instead of throwing.
		/// </summary>
		public SampleRangeCalc TotalOneOffCost
		{
			get
			{
				if (Study != null)
				{
					return Study.GetOneOffCostsTotal(null);
				}
				else
				{
					return new SampleRangeCalc();
				}
			}
		}

		/// <summary>
		/// Direct cost is currently the one-off total.
		/// </summary>
		public SampleRangeCalc TotalDirectCost
		{
			// Recomputed on each read through TotalOneOffCost, with nothing cached.
			get
			{
				if (Study != null)
				{
					return TotalOneOffCost;
				}
				else
				{
					return new SampleRangeCalc();
				}
			}
		}

		public Visibility OneOffCostVisibility
		{
			get
			{
				// With no study the section shows by default.
				if (Study != null)
				{
					// Collapsed when there is no current asset or the study is like for like, and
					// Visible otherwise. MainCostsFrameTitle reads this, so the two change
					// together.
					if (!Study.HasCurrentAsset || Study.LikeForLike)
					{
						return Visibility.Collapsed;
					}
					else
					{
						return Visibility.Visible;
					}
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// Set by BuildFallingPerformanceCharts in detail mode only, one per asset with
		/// falling-performance cashflows, and null otherwise.
		/// </summary>
		public Image CAFallingPerformanceChart { get; set; }
		public Image RAFallingPerformanceChart { get; set; }
		public Image NAFallingPerformanceChart { get; set; }

		/// <summary>
		/// Joins one description per row, each followed by a newline. For example, rows described A
		/// and B give A, newline, B, newline, with a trailing newline. An empty list gives an empty
		/// string.
		/// </summary>
		public string CASmoothOpCostsList
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				// A cashflow with no schedule adds an empty line.
				foreach (string line in this.CASmoothCashflows.Select(cf => cf.SmoothCashflowSchedule?.Description))
				{
					sb.AppendLine(line);
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// Reads RASmoothCashflows despite the RCA prefix, the same lists the refurbished
		/// operating-cost rows fill.
		/// </summary>
		public string RCASmoothOpCostsList
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (string line in this.RASmoothCashflows.Select(cf => cf.SmoothCashflowSchedule?.Description))
				{
					sb.AppendLine(line);
				}
				return sb.ToString();
			}
		}

		public string NASmoothOpCostsList
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (string line in this.NASmoothCashflows.Select(cf => cf.SmoothCashflowSchedule?.Description))
				{
					sb.AppendLine(line);
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// The translated scenario-name label, a colon and a space, then Scenario.Name, with no
		/// section number, unlike ScenarioNameBookmark.
		/// </summary>
		public string ScenarioNameLabel { get { return TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName") + ": " + Scenario.Name; } }

		/// <summary>
		/// Scenarios form chapter 3 of the report, so each heading starts with 3 and the scenario
		/// number.
		/// </summary>
		public string ScenarioNameBookmark { get { return $"3.{ScenarioNumber} {TranslationManager.GetTranslation("General.DecisionResultsAndConclusions.Scenario.ScenarioName")}: {Scenario.Name}"; } }

		/// <summary>
		/// Example: scenario number 2 gives 3.2.1 followed by the translated scenario header.
		/// </summary>
		public string ScenarioDefBookmark { get { return $"3.{ScenarioNumber}.1 {TranslationManager.GetTranslation("NoteTitle.Scenario_Header")}"; } }

		/// <summary>
		/// The current asset heading is always .2 and its description and factors are always .2.1
		/// and .2.2. With no current asset, NABookmark also takes .2, and ShowSection hides the
		/// current asset block then.
		/// </summary>
		public string CABookmark { get { return $"3.{ScenarioNumber}.2 {TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset")}"; } }

		public string CADescriptionBookmark { get { return $"3.{ScenarioNumber}.2.1 {TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.CurrentAssetDescription")}"; } }

		public string CAFactorsIncludedBookmark { get { return $"3.{ScenarioNumber}.2.2 {TranslationManager.GetTranslation("ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports")}"; } }

		/// <summary>
		/// Bookmarks that depend on an optional section take their number from SetupSectionNumbers
		/// instead of a fixed one.
		/// </summary>
		public string CAOpCostsBookmark { get { return "3." + CAOpCostsSuffix + " " + TranslationManager.GetTranslation("LifespanStoryboard.CAOpCosts.Title"); } }

		public string CARiskReliabilityBookmark { get { return "3." + CAReliabilitySuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetKeyResultsBar.RiskReliability"); } }

		public string CAPerformanceBookmark { get { return "3." + CAPerformanceSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Performance"); } }

		/// <summary>
		/// Uses CAConstraintsSuffix, which SetupSectionNumbers sets when the asset has constraints
		/// or shine, the same test as the CACompliance case.
		/// </summary>
		public string CAComplianceBookmark { get { return "3." + CAConstraintsSuffix + " " + TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.Compliance.Title"); } }

		public string CAEOLBookmark { get { return "3." + CAEOLSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.EndOfLife"); } }

		/// <summary>
		/// The refurbished heading is fixed at .3, the number SetupSectionNumbers reserves by
		/// incrementing naHeading for a refurbished asset.
		/// </summary>
		public string RCABookmark { get { return $"3.{ScenarioNumber}.3 {TranslationManager.GetTranslation("Lifespan.Batch.Fragments.RefurbishedCurrentAsset")}"; } }

		public string RCADescriptionBookmark { get { return $"3.{ScenarioNumber}.3.1 {TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.RefurbAssetDescription")}"; } }

		public string RCAFactorsIncludedBookmark { get { return $"3.{ScenarioNumber}.3.2 {TranslationManager.GetTranslation("ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports")}"; } }

		/// <summary>
		/// The refurbished bookmarks reuse the current asset translation keys and differ only in
		/// suffix. There is no refurbished compliance bookmark, and SetupSectionNumbers gives the
		/// refurbished asset no constraints number either.
		/// </summary>
		public string RCAOpCostsBookmark { get { return "3." + RAOpCostsSuffix + " " + TranslationManager.GetTranslation("LifespanStoryboard.CAOpCosts.Title"); } }

		public string RCARiskReliabilityBookmark { get { return "3." + RAReliabilitySuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetKeyResultsBar.RiskReliability"); } }

		public string RCAPerformanceBookmark { get { return "3." + RAPerformanceSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Performance"); } }

		public string RCAEOLBookmark { get { return "3." + RAEOLSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.EndOfLife"); } }

		/// <summary>
		/// Example: scenario 1 with a current asset but no refurbished one gives NASuffix 1.3, so
		/// this reads 3.1.3 followed by the new asset title.
		/// </summary>
		public string NABookmark { get { return "3." + NASuffix + " " + TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"); } }

		/// <summary>
		/// Description, factors and acquisition append fixed .1, .2 and .3 to NASuffix, while the
		/// optional new asset sections use their own suffixes.
		/// </summary>
		public string NADescriptionBookmark { get { return "3." + NASuffix + ".1 " + TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.NewAssetDescription"); } }

		public string NAFactorsIncludedBookmark { get { return "3." + NASuffix + ".2 " + TranslationManager.GetTranslation("Lifespan.NewAssetDetails.Factors.FrameTitle"); } }

		public string NAAcquisitionBookmark { get { return "3." + NASuffix + ".3 " + TranslationManager.GetTranslation("Lifespan.NewAssetDetails.Factors.Acquisition"); } }

		public string NAOpCostsBookmark { get { return "3." + NAOpCostsSuffix + " " + TranslationManager.GetTranslation("LifespanStoryboard.CAOpCosts.Title"); } }

		/// <summary>
		/// The same risk and reliability translation key serves all three assets.
		/// </summary>
		public string NARiskReliabilityBookmark { get { return "3." + NAReliabilitySuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.CurrentAssetKeyResultsBar.RiskReliability"); } }

		public string NAPerformanceBookmark { get { return "3." + NAPerformanceSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.DecisionResultsComparisonBar.Performance"); } }

		public string NAComplianceBookmark { get { return "3." + NAConstraintsSuffix + " " + TranslationManager.GetTranslation("ChangeEvaluator.DetailReport.Compliance.Title"); } }

		public string NAEOLBookmark { get { return "3." + NAEOLSuffix + " " + TranslationManager.GetTranslation("Lifespan.Graphs.NewAssetResults.EndOfLife"); } }

		/// <summary>
		/// Example: scenario 1 with a current asset and no refurbished one gives ResultsSuffix 1.4,
		/// so this reads 3.1.4 followed by the results title.
		/// </summary>
		public string ScenarioResultsBookmark { get { return "3." + ResultsSuffix + " " + TranslationManager.GetTranslation("ChangeEvaluator.ReportCommon.ScenarioResults.Title"); } }

		/// <summary>
		/// Life cycles and replacement are fixed at .1 and .2 under the results heading, and
		/// replacement keeps .2 even when there is no current asset.
		/// </summary>
		public string NALifeCyclesBookmark { get { return "3." + ResultsSuffix + ".1 " + TranslationManager.GetTranslation("LifespanStoryboard.NAResults.Title"); } }

		public string CAReplacementBookmark { get { return "3." + ResultsSuffix + ".2 " + TranslationManager.GetTranslation("LifespanStoryboard.CAResults.Title"); } }

		/// <summary>
		/// Example: scenario 1 with a calculated current asset and no refurbished one gives 1.4.3,
		/// so this reads 3.1.4.3. Without a current asset it would be 1.3.2.
		/// </summary>
		public string ScenarioObservationsBookmark { get { return "3." + ResultsObservationsSuffix + " " + TranslationManager.GetTranslation("LifespanStoryboard.Conclusion.Title"); } }

		/// <summary>
		/// Top-level sections use only the second middle part. Deeper sections add the first middle
		/// part and a parent bookmark.
		/// </summary>
		public string ScenarioDefBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioDefBookmark + BreadcrumbRTFSuffix; } }

		/// <summary>
		/// Shape: prefix, ScenarioNameBookmark, second middle part, the separator "&gt;" followed
		/// by two spaces, this section's bookmark, suffix. The RTF pieces come from outside this
		/// class.
		/// </summary>
		public string CABreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + CABookmark + BreadcrumbRTFSuffix; } }

		/// <summary>
		/// Shape for a nested entry: prefix, scenario name, first middle part, separator, parent CA
		/// bookmark, second middle part, separator, child bookmark, suffix.
		/// </summary>
		public string CADescriptionBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CADescriptionBookmark + BreadcrumbRTFSuffix; } }

		public string CAFactorsIncludedBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CAFactorsIncludedBookmark + BreadcrumbRTFSuffix; } }

		public string CAOpCostsBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CAOpCostsBookmark + BreadcrumbRTFSuffix; } }

		public string CARiskReliabilityBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CARiskReliabilityBookmark + BreadcrumbRTFSuffix; } }

		public string CAPerformanceBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CAPerformanceBookmark + BreadcrumbRTFSuffix; } }

		public string CAComplianceBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CAComplianceBookmark + BreadcrumbRTFSuffix; } }

		public string CAEOLBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + CABookmark + BreadcrumbRTFMiddle2 + " >  " + CAEOLBookmark + BreadcrumbRTFSuffix; } }

		/// <summary>
		/// Refurbished and new asset headings are top level like the current asset, while their
		/// children nest under RCABookmark or NABookmark in the same way.
		/// </summary>
		public string RCABreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + RCABookmark + BreadcrumbRTFSuffix; } }

		public string RCADescriptionBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCADescriptionBookmark + BreadcrumbRTFSuffix; } }

		public string RCAFactorsIncludedBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCAFactorsIncludedBookmark + BreadcrumbRTFSuffix; } }

		public string RCAOpCostsBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCAOpCostsBookmark + BreadcrumbRTFSuffix; } }

		public string RCARiskReliabilityBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCARiskReliabilityBookmark + BreadcrumbRTFSuffix; } }

		public string RCAPerformanceBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCAPerformanceBookmark + BreadcrumbRTFSuffix; } }

		public string RCAEOLBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + RCABookmark + BreadcrumbRTFMiddle2 + " >  " + RCAEOLBookmark + BreadcrumbRTFSuffix; } }

		public string NABreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + NABookmark + BreadcrumbRTFSuffix; } }

		public string NADescriptionBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NADescriptionBookmark + BreadcrumbRTFSuffix; } }

		public string NAFactorsIncludedBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAFactorsIncludedBookmark + BreadcrumbRTFSuffix; } }

		public string NAAcquisitionBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAAcquisitionBookmark + BreadcrumbRTFSuffix; } }

		public string NAOpCostsBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAOpCostsBookmark + BreadcrumbRTFSuffix; } }

		public string NARiskReliabilityBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NARiskReliabilityBookmark + BreadcrumbRTFSuffix; } }

		public string NAPerformanceBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAPerformanceBookmark + BreadcrumbRTFSuffix; } }

		public string NAComplianceBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAComplianceBookmark + BreadcrumbRTFSuffix; } }

		public string NAEOLBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + NABookmark + BreadcrumbRTFMiddle2 + " >  " + NAEOLBookmark + BreadcrumbRTFSuffix; } }

		/// <summary>
		/// The results heading is top level. Its life-cycle, replacement and observations children
		/// nest under ScenarioResultsBookmark rather than under an asset.
		/// </summary>
		public string ScenarioResultsBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFSuffix; } }

		public string NALifeCyclesBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " + NALifeCyclesBookmark + BreadcrumbRTFSuffix; } }

		public string CAReplacementBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " + CAReplacementBookmark + BreadcrumbRTFSuffix; } }

		public string ScenarioObservationsBreadcrumbRTF { get { return BreadcrumbRTFPrefix + ScenarioNameBookmark + BreadcrumbRTFMiddle1 + " >  " + ScenarioResultsBookmark + BreadcrumbRTFMiddle2 + " >  " + ScenarioObservationsBookmark + BreadcrumbRTFSuffix; } }

		/// <summary>
		/// Preconditions: scenario.Study must be a LifespanStudy with a non-null NewAsset, and
		/// changeEvaluatorDecision must not be null. ScenarioDefaults and ScenarioNumber, used
		/// throughout, are not declared in this class and must be ready once the base constructor
		/// returns. isDetailMode controls only the row lists and falling-performance charts.
		/// Results, summaries, observations and acquisition tables are built in both modes.
		/// </summary>
		public LifespanReportScenario(ViewModelDefaults defaults, Scenario scenario, LifespanDecision changeEvaluatorDecision, bool isDetailMode, int scenarioNumber) 
			: base(defaults, scenario, scenarioNumber)
		{
			// The as cast gives null for any other study type, and the first member access in
			// SetupSectionNumbers would then throw.
			Study = scenario.Study as LifespanStudy;
			// Decision is read later without a null check, for its currency symbol in detail mode
			// and for PredictedScenario in every mode.
			Decision = changeEvaluatorDecision;

			// Section numbers must be set before the cashflow rows are built, because each row is
			// given its section suffix.
			SetupSectionNumbers();

			CAUnplannedReplaces = new List<LifespanReportUnplannedReplace>();
			CAPatchContinues = new List<LifespanReportPatchContinue>();
			CASmoothCashflows = new List<LifespanReportSmoothCashflow>();
			CAFailureModes = new List<FailureMode>();
			RAUnplannedReplaces = new List<LifespanReportUnplannedReplace>();
			RAPatchContinues = new List<LifespanReportPatchContinue>();
			RASmoothCashflows = new List<LifespanReportSmoothCashflow>();
			RAFailureModes = new List<FailureMode>();
			NAUnplannedReplaces = new List<LifespanReportUnplannedReplace>();
			NAPatchContinues = new List<LifespanReportPatchContinue>();
			NASmoothCashflows = new List<LifespanReportSmoothCashflow>();
			NAFailureModes = new List<FailureMode>();
			CALumpyCashflows = new List<LifespanReportPeriodicCashflow>();
			RALumpyCashflows = new List<LifespanReportPeriodicCashflow>();
			NALumpyCashflows = new List<LifespanReportPeriodicCashflow>();
			CAOneOffCosts = new List<LifespanReportOneOffCost>();

			// Placeholders that BuildSummaryTable replaces. The current asset list stays empty
			// when the study has no current asset.
			KeyResultsNewAsset = new List<LifespanResultSummaryEntry>();
			KeyResultsCurrentAsset = new List<LifespanResultSummaryEntry>();

			// Detail rows are only built in detail mode. In summary mode the lists stay empty but
			// not null, so templates can still bind to them.
			if (isDetailMode)
			{
				// The && stops at a false HasCurrentAsset, so the asset's flags are never read
				// when the study has no current asset.
				if (Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasSmoothOperatingCashflows)
				{
					// Each list numbers its own rows from 1 to match its section heading.
					int index = 1;
					foreach (SmoothCashflowSchedule smoothCashflowSchedule in ((LifespanAsset)Study.CurrentAsset).SmoothCashflowSchedules)
					{
						// Cashflows on the default non-financial measure are shown in the decision
						// currency. Any other measure uses its own unit.
						if (smoothCashflowSchedule.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial)
						{
							// index++ hands over the current number and then advances, so three
							// schedules get rows 1, 2 and 3. Only current asset rows pass true as
							// the fourth argument, and refurbished and new asset rows pass false.
							CASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset"), true, ScenarioDefaults, CAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						}
						else
						{
							// When the schedule has no NonFinancial, the ?. gives a null unit, and
							// the row is built with it.
							CASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset"), true, ScenarioDefaults, CAOpCostsSuffix, index++, smoothCashflowSchedule.NonFinancial?.Unit));
						}
					}
				}

				if (Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasLumpyCashflows)
				{
					// The lumpy rows restart at 1 even though they share CAOpCostsSuffix with the
					// smooth rows, so both lists can have a row 1 under the same heading.
					int index = 1;
					foreach (LumpyCashflowSchedule lumpyCashflowSchedule in ((LifespanAsset)Study.CurrentAsset).LumpyCashflows)
					{
						if (lumpyCashflowSchedule.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial)
						{
							// Periodic rows take the whole study as well as the schedule, unlike
							// smooth rows, which take the asset type name and translated asset
							// label.
							CALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, lumpyCashflowSchedule, CAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						}
						else
						{
							
							CALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, lumpyCashflowSchedule, CAOpCostsSuffix, index++, lumpyCashflowSchedule.NonFinancial?.Unit));
						}
					}
				}

				// Only HasRefurbishedCurrentAsset is tested here. RAOpCostsSuffix is set only when
				// a current asset also exists, so these rows carry a null suffix otherwise.
				if (Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasSmoothOperatingCashflows)
				{
					int index = 1;
					foreach (SmoothCashflowSchedule smoothCashflowSchedule in ((LifespanAsset)Study.RefurbishedCurrentAsset).SmoothCashflowSchedules)
					{
						if (smoothCashflowSchedule.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial)
						{
							RASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanRefurbishedPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset"), false, ScenarioDefaults, RAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						}
						else
						{
							RASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanRefurbishedPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset"), false, ScenarioDefaults, RAOpCostsSuffix, index++, smoothCashflowSchedule.NonFinancial?.Unit));
						}
					}
				}

				if (Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasLumpyCashflows)
				{
					int index = 1;
					foreach (LumpyCashflowSchedule cf in ((LifespanAsset)Study.RefurbishedCurrentAsset).LumpyCashflows)
					{
						if (cf.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial) 
						{
							RALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, cf, RAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						} 
						else
						{
							RALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, cf, RAOpCostsSuffix, index++, cf.NonFinancial?.Unit));
						}
					}
				}

				// The new asset has no presence flag in the study. It is cast and read directly,
				// so it must be non-null.
				if (((LifespanAsset)Study.NewAsset).HasSmoothOperatingCashflows)
				{
					int index = 1;
					foreach (SmoothCashflowSchedule smoothCashflowSchedule in ((LifespanAsset)Study.NewAsset).SmoothCashflowSchedules)
					{
						if (smoothCashflowSchedule.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial) 
						{
							NASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"), false, ScenarioDefaults, NAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						}
						else
						{
							NASmoothCashflows.Add(new LifespanReportSmoothCashflow(smoothCashflowSchedule, "LifespanCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"), false, ScenarioDefaults, NAOpCostsSuffix, index++, smoothCashflowSchedule.NonFinancial?.Unit));
						}
					}
				}

				if (((LifespanAsset)Study.NewAsset).HasLumpyCashflows)
				{
					int index = 1;
					foreach (LumpyCashflowSchedule lumpyCashflowSchedule in ((LifespanAsset)Study.NewAsset).LumpyCashflows)
					{
						if (lumpyCashflowSchedule.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial) 
						{
							NALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, lumpyCashflowSchedule, NAOpCostsSuffix, index++, Decision.DefaultCurrencySymbol));
						} 
						else
						{
							NALumpyCashflows.Add(new LifespanReportPeriodicCashflow(Study, lumpyCashflowSchedule, NAOpCostsSuffix, index++, lumpyCashflowSchedule.NonFinancial?.Unit));
						}
					}
				}

				// Unplanned replace and patch continue rows are nested inside this check, so an
				// asset without reliability cashflows gets neither list, whatever its own flags
				// say.
				if (Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasReliabilityCashflows)
				{
					foreach (FailureMode currentAssetFailureMode in ((LifespanAsset)Study.CurrentAsset).FailureModes)
					{
						CAFailureModes.Add(currentAssetFailureMode);
					}

					if (((LifespanAsset)Study.CurrentAsset).HasUnplannedReplaces)
					{
						// Unplanned replaces and patch continues each number from 1, although both
						// use CAReliabilitySuffix.
						int index = 1;
						foreach (UnplannedReplace unplannedReplace in ((LifespanAsset)Study.CurrentAsset).UnplannedReplaces)
						{
							// Only entries in use are listed, and only they take a number, so the
							// numbering has no gaps.
							if (unplannedReplace.InUse)
							{
								// The full list is passed as well as the entry, so the row can be
								// set against its siblings.
								CAUnplannedReplaces.Add(new LifespanReportUnplannedReplace(Study, unplannedReplace, ((LifespanAsset)Study.CurrentAsset).UnplannedReplaces, "LifespanPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset"), true, ScenarioDefaults, CAReliabilitySuffix, index++));
							}
						}
					}
					if (((LifespanAsset)Study.CurrentAsset).HasPatchContinues)
					{
						// Same numbering rule as above. In-use flags true, false, true give rows 1
						// and 2 for the first and third entries.
						int index = 1;
						foreach (PatchContinue patchContinue in ((LifespanAsset)Study.CurrentAsset).PatchContinues)
						{
							if (patchContinue.InUse)
							{
								// Unlike unplanned replace rows, patch continue rows do not
								// receive the sibling list.
								CAPatchContinues.Add(new LifespanReportPatchContinue(Study, patchContinue, "LifespanPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset"), true, ScenarioDefaults, CAReliabilitySuffix, index++));
							}
						}
					}
				}

				if (Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasReliabilityCashflows)
				{
					foreach (FailureMode refurbishedCurrentAssetFailureMode in ((LifespanAsset)Study.RefurbishedCurrentAsset).FailureModes)
					{
						RAFailureModes.Add(refurbishedCurrentAssetFailureMode);
					}

					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasUnplannedReplaces)
					{
						int index = 1;
						foreach (UnplannedReplace unplannedReplace in ((LifespanAsset)Study.RefurbishedCurrentAsset).UnplannedReplaces)
						{
							if (unplannedReplace.InUse)
							{
								RAUnplannedReplaces.Add(new LifespanReportUnplannedReplace(Study, unplannedReplace, ((LifespanAsset)Study.RefurbishedCurrentAsset).UnplannedReplaces, "LifespanRefurbishedPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset"), false, ScenarioDefaults, RAReliabilitySuffix, index++));
							}
						}
					}
					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasPatchContinues)
					{
						int index = 1;
						foreach (PatchContinue patchContinue in ((LifespanAsset)Study.RefurbishedCurrentAsset).PatchContinues)
						{
							if (patchContinue.InUse)
							{
								RAPatchContinues.Add(new LifespanReportPatchContinue(Study, patchContinue, "LifespanRefurbishedPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset"), false, ScenarioDefaults, RAReliabilitySuffix, index++));
							}
						}
					}
				}

				// The new asset reliability rows follow the current asset pattern, with false for
				// the flag argument and NAReliabilitySuffix.
				if (((LifespanAsset)Study.NewAsset).HasReliabilityCashflows)
				{
					foreach (FailureMode newAssetFailureMode in ((LifespanAsset)Study.NewAsset).FailureModes)
					{
						NAFailureModes.Add(newAssetFailureMode);
					}

					if (((LifespanAsset)Study.NewAsset).HasUnplannedReplaces)
					{
						int index = 1;
						foreach (UnplannedReplace unplannedReplace in ((LifespanAsset)Study.NewAsset).UnplannedReplaces)
						{
							if (unplannedReplace.InUse)
							{
								NAUnplannedReplaces.Add(new LifespanReportUnplannedReplace(Study, unplannedReplace, ((LifespanAsset)Study.NewAsset).UnplannedReplaces, "LifespanCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"), false, ScenarioDefaults, NAReliabilitySuffix, index++));
							}
						}
					}
					if (((LifespanAsset)Study.NewAsset).HasPatchContinues)
					{
						int index = 1;
						foreach (PatchContinue patchContinue in ((LifespanAsset)Study.NewAsset).PatchContinues)
						{
							if (patchContinue.InUse)
							{
								NAPatchContinues.Add(new LifespanReportPatchContinue(Study, patchContinue, "LifespanCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"), false, ScenarioDefaults, NAReliabilitySuffix, index++));
							}
						}
					}
				}

				// One-off rows are built whether or not the study is like for like. Their
				// section's visibility is decided separately by ShowSection.
				if (Study.HasCurrentAsset && Study.CurrentAsset.HasOneOffCosts)
				{
					foreach (LifespanOneOffCost oneOffCost in Study.CurrentAsset.OneOffCosts)
					{
						if (oneOffCost.NonFinancialForUI == DecisionNonFinancial.DefaultDecisionNonFinancial)
						{
							// One-off costs take the scenario currency symbol, while the cashflows
							// above take the decision currency.
							CAOneOffCosts.Add(new LifespanReportOneOffCost(oneOffCost, ScenarioDefaults.CurrencySymbol));
						} 
						else
						{
							// A non-default measure passes the NonFinancial object itself, not its
							// Unit string, unlike the cashflow rows above.
							CAOneOffCosts.Add(new LifespanReportOneOffCost(oneOffCost, oneOffCost.NonFinancial));
						}
					}
				}
			}

			// Results, matrices and charts exist only for a calculated study. If it is not
			// calculated they stay null, and the HasResult sections of ShowSection would then fail
			// on the null managers.
			if (Study.IsCalculated)
			{
				// Setting these lets the lazy expected, min and max table getters build their
				// tables on the next read.
				NewAssetResults = Study.NewAssetResults;
				CurrentAssetResults = Study.CurrentAssetResults;
				// The result sets are copied here so later changes to the study do not change this
				// list.
				NewAssetResultSets = Study.NewAssetResultSets.ToList();

				// Both managers are built from the same defaults and study, even if only one asset
				// is calculated.
				ResultsDetailsManagerNewAsset = new LifespanResultsDetailsNewAssetManager(defaults, Study);
				ResultsDetailsManagerCurrentAsset = new LifespanResultsDetailsCurrentAssetManager(defaults, Study);

				// A matrix set to null tells templates there is nothing to show for that asset.
				if (Study.IsCurrentAssetCalculated && ResultsDetailsManagerCurrentAsset != null)
				{
					ResultEntryMatrixCA = ResultsDetailsManagerCurrentAsset.GetResultDetailMatrix(CurrentAssetResults);
				}
				else
				{
					ResultEntryMatrixCA = null;
				}

				if (Study.IsNewAssetCalculated && ResultsDetailsManagerNewAsset != null)
				{
					ResultEntryMatrixNA = ResultsDetailsManagerNewAsset.GetResultDetailMatrix(NewAssetResults);
					ResultEntryMatrixNASets = new List<NonFinancialResultEntryMatrix>();
					foreach (LifespanResults results in NewAssetResultSets)
					{
						// Every set matrix comes from the new asset manager, in the order of
						// NewAssetResultSets.
						ResultEntryMatrixNASets.Add(new NonFinancialResultEntryMatrix(results.NonFinancial, ResultsDetailsManagerNewAsset.GetResultDetailMatrix(results)));
					}
				}
				else
				{
					ResultEntryMatrixNA = null;
				}

				// The ChartView xaml is provided to get the image.
				ChartView chartViewer = new ChartView();

				// The ChartViewModel is used to get the Chart. 
				ChartViewModel chartViewModel = new ChartViewModel("Results");
				chartViewModel.ModeForCopyOrSaveAs = true;

				// Set the size of the Chart in the XAML.
				chartViewer.chart1.Height = 364.86;
				chartViewer.chart1.Width = 750;

				// Set the ChartViewModel as the DataContext for the View and supply the Chart.
				chartViewer.DataContext = chartViewModel;
				// The currency symbol is passed separately as well as inside ScenarioDefaults, and
				// the results come straight from Study.NewAssetResults.
				LifespanCharts.UpdateNewAssetResultsChart(null, Study, chartViewModel, ScenarioDefaults.CurrencySymbol, ScenarioDefaults, Study.NewAssetResults, false);
				chartViewModel.HasData = true;

				// This chart is rendered straight from the view element, while the sensitivity and
				// performance charts go through GenerateChartImageSynch.
				ResultsChartNewAsset = FrameworkElementPrinter.GetImageFromFrameworkElement(chartViewer.chart1);

				// The ChartView xaml is provided to get the image.
				ChartView chartViewerCA = new ChartView();

				// The ChartViewModel is used to get the Chart. 
				ChartViewModel chartViewModelCA = new ChartViewModel("Results");
				chartViewModelCA.ModeForCopyOrSaveAs = true;

				// Set the size of the Chart in the XAML.
				chartViewerCA.chart1.Height = 364.86;
				chartViewerCA.chart1.Width = 750;

				// Set the ChartViewModel as the DataContext for the View and supply the Chart.
				chartViewerCA.DataContext = chartViewModelCA;
				// Same steps as the new asset chart, using CurrentAssetResults, the object just
				// copied from the study.
				LifespanCharts.UpdateCurrentAssetResultsChart(null, Study, chartViewModelCA, ScenarioDefaults.CurrencySymbol, ScenarioDefaults, CurrentAssetResults, false);
				chartViewModelCA.HasData = true;

				// Unlike the sensitivity charts, both result charts are drawn whenever the study
				// is calculated, without checking the per-asset calculated flags or
				// HasCurrentAsset.
				ResultsChartCurrentAsset = FrameworkElementPrinter.GetImageFromFrameworkElement(chartViewerCA.chart1);

                // Runs after the result charts, inside the calculated branch, so its two images
                // stay null for an uncalculated study.
                BuildSensitivityCharts();
			}

			// The summary tables are built even for an uncalculated study, but without the
			// selected and predicted rows.
			BuildSummaryTable();

			if (isDetailMode)
			{
				// only needed in detail report
				BuildFallingPerformanceCharts();
			}

			// Observations come from the study's raw observations, formatted with the scenario
			// currency and both time unit labels.
			List<string> obs = Observation.ProcessRawObservations(Study.GetRawObservations(), ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel, ScenarioDefaults.TimeUnitSingularLabel);
			// Set even when there are no observations, so the string form always goes through
			// ListToStr.
			ScenarioObservations = ListToStr(obs);
			// The observation list is only created when there are observations, so the templates
			// get null rather than an empty list.
			if (obs != null && obs.Count() >= 1)
			{
				ScenarioObservationsList = new List<SelectScenarioObervations>();
				foreach (string ob in obs)
				{
					ScenarioObservationsList.Add(new SelectScenarioObervations { Observations = ob });
				}
			}
			// Forecast observations exist only when the decision has a predicted scenario.
			if (Decision.PredictedScenario != null)
			{
				// Forecast observations come from the decision, not from this scenario's study, so
				// every scenario of the same decision formats the same raw list.
				List<string> forecastObs = Observation.ProcessRawObservations(Decision.GetForecastObservations(), ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel, ScenarioDefaults.TimeUnitSingularLabel);
				ForecastObservations = ListToStr(forecastObs);
				if (forecastObs != null && forecastObs.Count() >= 1)
				{
					ForecastObservationsList = new List<SelectScenarioObervations>();
					foreach (string ob in forecastObs)
					{
						ForecastObservationsList.Add(new SelectScenarioObervations { Observations = ob });
					}
				}
			}

			// This runs last, after Study is set, and does not depend on detail mode.
			BuildNAAcquisitionNonLumpSumCostsList(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.TimeUnitPluralLabel, ScenarioDefaults.TimeUnitSingularLabel);
		}

		/// <summary>
		/// Tells the report templates whether a named section should appear. Names not listed here
		/// always show.
		/// </summary>
		public override bool ShowSection(string name)
		{
			// A string switch matches names exactly and case-sensitively, so a misspelt name falls
			// through to the final true and the section shows.
			switch (name)
			{
				case "CustomCosts":
					return Decision.CustomImpactInUse;
				case "CurrentAsset":
					// Comparing the bool with true gives the same result as the bare flag.
					return Study.HasCurrentAsset == true;
				case "RefurbAsset":
					return Study.HasRefurbishedCurrentAsset == true;
				case "CAReliability":
					{
						// The null check and the flag are both needed, because HasCurrentAsset can
						// be false while the object still exists.
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasReliabilityCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAUnplannedReplace":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasUnplannedReplaces)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPatchContinue":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasPatchContinues)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAOpCosts":
					{
						// The three operating-cost names, CAOpCosts, CAContinuous and CAPeriodic,
						// give identical answers for the current asset.
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				// The continuous and periodic parts use the same operating-cost test as the whole
				// section. What actually appears is decided by the row lists.
				case "CAContinuous":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPeriodic":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				// A refurbished asset alone is enough, to match the numbering in
				// SetupSectionNumbers.
				case "CAOpCostsOrRefurb":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && (((LifespanAsset)Study.CurrentAsset).HasOperatingCosts || (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset)))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPerformance":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAEOL":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasEndOfLifeCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				// This does not test whether a current asset exists, unlike the other CA sections.
				case "CAOneOffCosts":
					return !Study.LikeForLike;
				case "CACompliance":
					{
						// One compliance block covers constraints or shine, and the two sub-cases
						// below test each separately, matching the single CAConstraintsSuffix.
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && (((LifespanAsset)Study.CurrentAsset).HasConstraints || ((LifespanAsset)Study.CurrentAsset).HasShine))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAConstraints":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasConstraints)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAShine":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasShine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPerformanceBitingPoint":
					{
						// BitingPoint and Normal are tested separately. A profile of any other
						// spare-capacity type shows neither block.
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.CurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPerformanceNormal":
					{
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.CurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CAPerformanceNotStraightLine":
					{
						// This only applies to the Normal spare-capacity type. A biting-point
						// profile never shows it.
						if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.CurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal && !((LifespanAsset)Study.CurrentAsset).FallingPerformance.StraightLine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAReliability":
					{
						// The refurbished cases test only the refurbished asset and its flag, not
						// HasCurrentAsset as well.
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasReliabilityCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAUnplannedReplace":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasUnplannedReplaces)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPatchContinue":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasPatchContinues)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAOpCosts":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAContinuous":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPeriodic":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPerformance":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAEOL":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasEndOfLifeCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RACompliance":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && (((LifespanAsset)Study.RefurbishedCurrentAsset).HasConstraints || ((LifespanAsset)Study.RefurbishedCurrentAsset).HasShine))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAConstraints":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasConstraints)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAShine":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasShine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPerformanceBitingPoint":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.RefurbishedCurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPerformanceNormal":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.RefurbishedCurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "RAPerformanceNotStraightLine":
					{
						if (Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.RefurbishedCurrentAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal && !((LifespanAsset)Study.RefurbishedCurrentAsset).FallingPerformance.StraightLine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAReliability":
					{
						// New asset cases check only that NewAsset is not null, because the study
						// has no presence flag for it.
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasReliabilityCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAUnplannedReplace":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasUnplannedReplaces)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPatchContinue":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasPatchContinues)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAOpCosts":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAContinuous":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPeriodic":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasOperatingCosts)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPerformance":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAEOL":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasEndOfLifeCashflows)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NACompliance":
					{
						if (Study.NewAsset != null && (((LifespanAsset)Study.NewAsset).HasConstraints || ((LifespanAsset)Study.NewAsset).HasShine))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAConstraints":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasConstraints)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAShine":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasShine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPerformanceBitingPoint":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.NewAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.BitingPoint)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPerformanceNormal":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.NewAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "NAPerformanceNotStraightLine":
					{
						if (Study.NewAsset != null && ((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows && ((LifespanAsset)Study.NewAsset).FallingPerformance.SpareCapacityType == FallingPerformanceActuals.SpareCapacityFormatType.Normal && !((LifespanAsset)Study.NewAsset).FallingPerformance.StraightLine)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case "CACalculated":
					// False whenever there is no current asset, whatever IsCurrentAssetCalculated
					// reports.
					return (Study.HasCurrentAsset) ? Study.IsCurrentAssetCalculated : false;
				case "NACalculated":
					return Study.IsNewAssetCalculated;
				// These cases need results from a calculated study, because the managers are only
				// created then.
				case "HasResultCurrentCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsCurrent;
				case "HasResultOptimumCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsOptimum;
				case "HasResultSelectedCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsSelected;
				case "HasResultConstrainedCA":
					// A constrained result is shown only if the asset still has constraints.
					return ResultsDetailsManagerCurrentAsset.HasDetailsConstrained && Study.HasCurrentAsset && Study.CurrentAsset.HasConstraints;
				case "HasResultPreferredCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsPreferred;
				case "HasResultRecommendedCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsRecommended;
				case "HasResultPredictedCA":
					return ResultsDetailsManagerCurrentAsset.HasDetailsPredicted;
				case "HasResultCurrentNA":
					return ResultsDetailsManagerNewAsset.HasDetailsCurrent;
				case "HasResultOptimumNA":
					return ResultsDetailsManagerNewAsset.HasDetailsOptimum;
				case "HasResultSelectedNA":
					return ResultsDetailsManagerNewAsset.HasDetailsSelected;
				case "HasResultConstrainedNA":
					// Read through the NewAsset property and, unlike the current asset case, with
					// no presence test.
					return ResultsDetailsManagerNewAsset.HasDetailsConstrained && NewAsset.HasConstraints;
				case "HasResultPreferredNA":
					return ResultsDetailsManagerNewAsset.HasDetailsPreferred;
				case "HasResultRecommendedNA":
					return ResultsDetailsManagerNewAsset.HasDetailsRecommended;
				case "HasResultPredictedNA":
					return ResultsDetailsManagerNewAsset.HasDetailsPredicted;

				case "HasOneOffCost":
					// The only case here that checks Study for null. Without a study it answers
					// false, where CAOneOffCosts would throw.
					return (Study != null) ? !Study.LikeForLike : false;
				case "CARAUnplannedReplace":
				{
					// Without brackets && binds tighter than ||, so this shows if either the
					// current or the refurbished asset qualifies.
					if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasUnplannedReplaces || Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasUnplannedReplaces)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				case "CARAPatchContinue":
				{
					if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasPatchContinues || Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasPatchContinues)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				case "CARAOpCosts":
				{
					if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasOperatingCosts || Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasOperatingCosts)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				case "CARAPerformance":
				{
					if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows || Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				case "CARAEOL":
				{
					if (Study.CurrentAsset != null && Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasEndOfLifeCashflows || Study.RefurbishedCurrentAsset != null && Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasEndOfLifeCashflows)
					{
						return true;
					}
					else
					{
						return false;
					}
				}

				// Looks at every scenario in the decision so that a shared results column appears
				// if any one of them needs it.
				case "AnyScenarioHasConstraintCA":
				{
					return Decision.Scenarios.Any(oo => 
					{
						// Skips any entry that is not a Scenario with a LifespanStudy and both
						// assets set. It then needs a constraint on either asset, but judges only
						// the current asset's constrained series and premium. Example: new asset
						// constrained, current asset series non-empty, premium 0, gives false for
						// that scenario.
						if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.CurrentAsset != null && decParam.NewAsset != null) {
							if (decParam.CurrentAsset.HasConstraints || decParam.NewAsset.HasConstraints) {
								if (decParam.CurrentAssetResults?.ConstrainedSeries != null && decParam.CurrentAssetResults.ConstrainedSeries.Any()) {
									// A zero premium means the constraint cost nothing, so it is
									// not shown.
									return decParam.CurrentAssetResults.PremiumPaidForCompliance != 0;
								}
							}
						}
						return false;
					});
				}

				case "AnyScenarioHasConstraintNA":
				{
					return Decision.Scenarios.Any(oo =>
					{
						// The new asset version needs only the new asset and its own constraint
						// flag.
						if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.NewAsset != null && decParam.NewAsset.HasConstraints)
						{
							if (decParam.NewAssetResults?.ConstrainedSeries != null && decParam.NewAssetResults.ConstrainedSeries.Count > 0)
							{
								return decParam.NewAssetResults.PremiumPaidForCompliance != 0;
							}
						}

						return false;
					});
				}

				case "AnyScenarioHasShineCA":
				{
					return Decision.Scenarios.Any(oo =>
					{
						if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.CurrentAsset != null && decParam.NewAsset != null) {
							if (decParam.CurrentAsset.HasShine || decParam.NewAsset.HasShine)
							{
								// A null preferred interval counts as no shine for that scenario.
								if (decParam.CurrentAsset.PreferredIntervalForShine.HasValue)
								{
									// A preferred interval of zero or less counts as no shine
									// preference.
									if (decParam.CurrentAsset.PreferredIntervalForShine.Value > 0 && decParam.CurrentAssetResults != null)
									{
										return decParam.CurrentAssetResults.PremiumPaidForShine != 0;
									}
								}
							}
						}
						return false;
					});
				}

				case "AnyScenarioHasShineNA":
				{
					return Decision.Scenarios.Any(oo =>
					{
	                    if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.NewAsset != null)
						{
							if (decParam.NewAsset.HasShine)
							{
								if (decParam.NewAsset.PreferredIntervalForShine.HasValue)
								{
									if (decParam.NewAsset.PreferredIntervalForShine.Value > 0 && decParam.NewAssetResults != null)
									{
										return decParam.NewAssetResults.PremiumPaidForShine != 0;
									}
								}
							}
						}
						return false;
					});
				}

				case "AnyScenarioHasUncertaintyCA":
				{
					return Decision.Scenarios.Any(oo =>
					{
						// The pattern match passes over list entries of any other type, which
						// count as false.
						if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.CurrentAssetResults != null)
						{
							// Any non-zero cost of uncertainty, positive or negative, in any
							// scenario turns the column on.
							return decParam.CurrentAssetResults.CostOfUncertainty != 0;
						}

						return false;
					});
				}

				case "AnyScenarioHasUncertaintyNA":
				{
					return Decision.Scenarios.Any(oo =>
					{
						if (oo is Scenario scenario && scenario.Study is LifespanStudy decParam && decParam.NewAssetResults != null)
						{
							return decParam.NewAssetResults.CostOfUncertainty != 0;
						}

						return false;
					});
				}
			}
							
			// Any name not listed in the switch returns true.
			return true;
		}

		/// <summary>
		/// Only called in detail mode. Each chart is made only for an asset with
		/// falling-performance cashflows.
		/// </summary>
		internal void BuildFallingPerformanceCharts()
		{
			if (Study.HasCurrentAsset && ((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows)
			{
				// Unlike the result and sensitivity charts, no ChartView is created. The image
				// comes from the view model at 750 by 364.86, the height the other charts give
				// their view.
				ChartViewModel chartViewModel = new ChartViewModel("CAPerformance");
				chartViewModel.ModeForCopyOrSaveAs = true;
				// The CurrentAsset property is cast to LifespanAsset for the chart call, and the
				// translated asset label is passed alongside it.
				LifespanCharts.UpdateFallingPerformanceChart(null, "LifespanPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.CurrentAsset"), true, (LifespanAsset)CurrentAsset, chartViewModel, ScenarioDefaults);
				chartViewModel.HasData = true;
				CAFallingPerformanceChart = GenerateChartImageSynch(chartViewModel, 750, 364.86);
			}
			if (Study.HasRefurbishedCurrentAsset && ((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows)
			{
				ChartViewModel chartViewModel = new ChartViewModel("RAPerformance");
				chartViewModel.ModeForCopyOrSaveAs = true;
				LifespanCharts.UpdateFallingPerformanceChart(null, "LifespanRefurbishedPreCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.RefurbishedCurrentAsset"), false, (LifespanAsset)RefurbishedCurrentAsset, chartViewModel, ScenarioDefaults);
				chartViewModel.HasData = true;
				RAFallingPerformanceChart = GenerateChartImageSynch(chartViewModel, 750, 364.86);
			}
			// The new asset is always checked, without a presence flag, as in the constructor.
			if (((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows)
			{
				ChartViewModel chartViewModel = new ChartViewModel("NAPerformance");
				chartViewModel.ModeForCopyOrSaveAs = true;
				LifespanCharts.UpdateFallingPerformanceChart(null, "LifespanCyclicAsset", TranslationManager.GetTranslation("Lifespan.Generic.NewAsset"), false, (LifespanAsset)NewAsset, chartViewModel, ScenarioDefaults);
				chartViewModel.HasData = true;
				NAFallingPerformanceChart = GenerateChartImageSynch(chartViewModel, 750, 364.86);
			}
		}

		/// <summary>
		/// Puts the selected result first and the predicted result last. The predicted row is added
		/// only to the scenario chosen as predicted, matched by name.
		/// </summary>
		internal void BuildSummaryTable()
		{
			if (Study != null)
			{
				// Called even for an uncalculated study, and Study.NewAssetResults is then read
				// unconditionally, so it must not be null.
				Study.UpdateNewAssetSummaryResults(ScenarioDefaults.CurrencySymbol, ScenarioDefaults.PerTimeUnitLabel, ScenarioDefaults.TimeUnitPluralLabel);
				// Summary entries are sorted by their own order before the selected row goes in at
				// index 0.
				KeyResultsNewAsset = new List<LifespanResultSummaryEntry>(Study.NewAssetResults.ResultsForSummary.OrderBy(s => s.SortOrder));
				if (Study.IsCalculated)
				{
					// Insert at 0 shifts the sorted entries down. Example: sorted A and B become
					// Selected, A, B, and on the predicted scenario without a current asset they
					// become Selected, A, B, Predicted.
					KeyResultsNewAsset.Insert(0, Study.NewAssetResults.SelectedResultSummary);
					// With a current asset the predicted row goes in the current asset table, so
					// the new asset table only takes it when there is no current asset.
					if (!Study.HasCurrentAsset && Decision.PredictedScenario != null && Study.Scenario.Name == Decision.PredictedScenario.Name)
					{
						KeyResultsNewAsset.Add(Study.NewAssetResults.PredictedResultSummary);
					}
				}

				if (Study.HasCurrentAsset)
				{
					// The current asset summary gets an empty per-time-unit label, unlike the new
					// asset one.
					Study.UpdateCurrentAssetSummaryResults(ScenarioDefaults.CurrencySymbol, "", ScenarioDefaults.TimeUnitPluralLabel);
					KeyResultsCurrentAsset = new List<LifespanResultSummaryEntry>(Study.CurrentAssetResults.ResultsForSummary.OrderBy(s => s.SortOrder));
					if (Study.IsCalculated)
					{
						KeyResultsCurrentAsset.Insert(0, Study.CurrentAssetResults.SelectedResultSummary);
						// The predicted row is added here on the same name test, so with a current
						// asset it lands only in the current asset table.
						if (Decision.PredictedScenario != null && Study.Scenario.Name == Decision.PredictedScenario.Name)
						{
							KeyResultsCurrentAsset.Add(Study.CurrentAssetResults.PredictedResultSummary);
						}
					}
				}
			}
		}

		/// <summary>
		/// Numbers the optional sections per asset so headings count up with no gaps. Each counter
		/// advances only when its section exists. Example: scenario 2 with a current asset that has
		/// reliability and end-of-life cashflows only gives 2.2.3 for reliability and 2.2.4 for end
		/// of life.
		/// </summary>
		private void SetupSectionNumbers()
		{
			// Current and refurbished sub-sections start at 3 because .1 and .2 are the fixed
			// description and factors sections.
			byte caSection = 3;
			byte raSection = 3;
			// New asset sub-sections start at 4 because .1, .2 and .3 are the fixed description,
			// factors and acquisition sections.
			byte naSection = 4;
			// The new asset heading is 2 with no current asset, 3 with one and 4 with a
			// refurbished one as well, since each of those takes a heading before it.
			byte naHeading = 2;
			// The observations entry sits after the new asset results, and moves one place further
			// when current asset results are also listed.
			byte observationsSection = 2;

			if (Study.HasCurrentAsset)
			{
				// Each asset before the new asset moves its heading down one place. Example:
				// current and refurbished give naHeading 4.
				naHeading++;
				if (Study.IsCurrentAssetCalculated)
				{
					observationsSection++;
				}
				// The operating costs section also holds the refurbishment details, so it is
				// numbered whenever a refurbished asset exists, even without operating costs.
				if (((LifespanAsset)Study.CurrentAsset).HasOperatingCosts || Study.HasRefurbishedCurrentAsset)
				{
					// caSection++ formats the current value and then advances. Example: scenario 2
					// with operating costs gives 2.2.3, and the next section present gets 2.2.4.
					// At most five sections can be numbered, so the byte counter never goes past
					// 8.
					caOpCostsSuffix = string.Format("{0}.2.{1}", ScenarioNumber, caSection++);
				}
				if (((LifespanAsset)Study.CurrentAsset).HasReliabilityCashflows)
				{
					caReliabilitySuffix = string.Format("{0}.2.{1}", ScenarioNumber, caSection++);
				}
				if (((LifespanAsset)Study.CurrentAsset).HasFallingPerformanceCashflows)
				{
					caPerformanceSuffix = string.Format("{0}.2.{1}", ScenarioNumber, caSection++);
				}
				// Constraints and shine share one number, matching CAComplianceBookmark.
				if (((LifespanAsset)Study.CurrentAsset).HasConstraints || ((LifespanAsset)Study.CurrentAsset).HasShine)
				{
					caConstraintsSuffix = string.Format("{0}.2.{1}", ScenarioNumber, caSection++);
				}
				if (((LifespanAsset)Study.CurrentAsset).HasEndOfLifeCashflows)
				{
					caEOLSuffix = string.Format("{0}.2.{1}", ScenarioNumber, caSection++);
				}

				// A refurbished asset is only numbered under a current asset; without one its
				// suffixes stay null.
				if (Study.HasRefurbishedCurrentAsset)
				{
					naHeading++;
					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasOperatingCosts)
					{
						// The refurbished numbers use a fixed .3 and their own counter. Only four
						// kinds are numbered, with no constraints entry.
						raOpCostsSuffix = string.Format("{0}.3.{1}", ScenarioNumber, raSection++);
					}
					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasReliabilityCashflows)
					{
						raReliabilitySuffix = string.Format("{0}.3.{1}", ScenarioNumber, raSection++);
					}
					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasFallingPerformanceCashflows)
					{
						raPerformanceSuffix = string.Format("{0}.3.{1}", ScenarioNumber, raSection++);
					}
					if (((LifespanAsset)Study.RefurbishedCurrentAsset).HasEndOfLifeCashflows)
					{
						raEOLSuffix = string.Format("{0}.3.{1}", ScenarioNumber, raSection++);
					}
				}
			}

			// The new asset is always numbered, so Study.NewAsset must not be null here.
			naSuffix = string.Format("{0}.{1}", ScenarioNumber, naHeading);
			if (((LifespanAsset)Study.NewAsset).HasOperatingCosts)
			{
				// Example: scenario 1 without a current asset, whose new asset has operating costs
				// and end-of-life cashflows, gives 1.2.4 and 1.2.5.
				naOpCostsSuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading, naSection++);
			}
			if (((LifespanAsset)Study.NewAsset).HasReliabilityCashflows)
			{
				naReliabilitySuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading, naSection++);
			}
			if (((LifespanAsset)Study.NewAsset).HasFallingPerformanceCashflows)
			{
				naPerformanceSuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading, naSection++);
			}
			if (((LifespanAsset)Study.NewAsset).HasConstraints || ((LifespanAsset)Study.NewAsset).HasShine)
			{
				naConstraintsSuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading, naSection++);
			}
			if (((LifespanAsset)Study.NewAsset).HasEndOfLifeCashflows)
			{
				naEOLSuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading, naSection++);
			}

			// Results take the heading after the new asset. Example: scenario 1 with current and
			// refurbished assets gives new asset 1.4 and results 1.5.
			resultsSuffix = string.Format("{0}.{1}", ScenarioNumber, naHeading + 1);
			// Example: scenario 1 without a current asset gives results 1.3 and observations
			// 1.3.2. With a calculated current asset and no refurbished one, they become 1.4 and
			// 1.4.3.
			resultsObservationsSuffix = string.Format("{0}.{1}.{2}", ScenarioNumber, naHeading + 1, observationsSection);
		}

		/// <summary>
		/// Suffixes of sections that do not exist stay null, so the bookmarks built from them read
		/// "3. " plus a title. Templates must hide those sections through ShowSection.
		/// </summary>
		public string CAOpCostsSuffix { get { return caOpCostsSuffix; } }
		public string CAReliabilitySuffix { get { return caReliabilitySuffix; } }
		public string CAPerformanceSuffix { get { return caPerformanceSuffix; } }
		public string CAConstraintsSuffix { get { return caConstraintsSuffix; } }
		public string CAEOLSuffix { get { return caEOLSuffix; } }

		public string RAOpCostsSuffix { get { return raOpCostsSuffix; } }
		public string RAReliabilitySuffix { get { return raReliabilitySuffix; } }
		public string RAPerformanceSuffix { get { return raPerformanceSuffix; } }
		public string RAEOLSuffix { get { return raEOLSuffix; } }

		public string NASuffix { get { return naSuffix; } }
		public string NAOpCostsSuffix { get { return naOpCostsSuffix; } }
		public string NAReliabilitySuffix { get { return naReliabilitySuffix; } }
		public string NAPerformanceSuffix { get { return naPerformanceSuffix; } }
		public string NAConstraintsSuffix { get { return naConstraintsSuffix; } }
		public string NAEOLSuffix { get { return naEOLSuffix; } }

		public string ResultsSuffix { get { return resultsSuffix; } }
		public string ResultsObservationsSuffix { get { return resultsObservationsSuffix; } }

		/// <summary>
		/// Written only by SetupSectionNumbers during construction. Those never reached keep their
		/// default null.
		/// </summary>
		string caOpCostsSuffix;
		string caReliabilitySuffix;
		string caPerformanceSuffix;
		string caConstraintsSuffix;
		string caEOLSuffix;

		string raOpCostsSuffix;
		string raReliabilitySuffix;
		string raPerformanceSuffix;
		string raEOLSuffix;

		string naSuffix;
		string naOpCostsSuffix;
		string naReliabilitySuffix;
		string naPerformanceSuffix;
		string naConstraintsSuffix;
		string naEOLSuffix;

		string resultsSuffix;
		string resultsObservationsSuffix;

		/// <summary>
		/// Replaced with a new list each time BuildNAAcquisitionNonLumpSumCostsList runs, so it is
		/// non-null after the constructor even when there is no new asset.
		/// </summary>
		public List<NonLumpSumCostSummary> NAAcquisitionNonLumpSumCostsList { get; set; }

		/// <summary>
		/// Builds the acquisition tables for costs that are not a single lump sum. Lump-sum costs
		/// add no table.
		/// </summary>
		private void BuildNAAcquisitionNonLumpSumCostsList(string currencySymbol, string timeUnitPluralLabel, string timeUnitSingularLabel)
		{
			NAAcquisitionNonLumpSumCostsList = new List<NonLumpSumCostSummary>();

			// Without a study or new asset the list stays empty, and no table is added.
			if (Study?.NewAsset != null)
			{
				// Keys are the translated names, and the detailed costs add their non-financial
				// names below. A duplicate name makes Add throw.
				Dictionary<string, KeyValuePair<BasicCosts, LumpyCashflowSchedule>> costs = new Dictionary<string, KeyValuePair<BasicCosts, LumpyCashflowSchedule>>()
				{
					{ TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), new KeyValuePair<BasicCosts, LumpyCashflowSchedule>(Study.NewAsset.DirectCosts, Study.NewAsset.DirectCostLumpy) },
					{ TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), new KeyValuePair<BasicCosts, LumpyCashflowSchedule>(Study.NewAsset.DowntimePenaltyCosts.Duration, Study.NewAsset.DowntimeLumpy) },
					{ TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), new KeyValuePair<BasicCosts, LumpyCashflowSchedule>(Study.NewAsset.DowntimePenaltyCosts.Rate, null) },
					{ TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), new KeyValuePair<BasicCosts, LumpyCashflowSchedule>(Study.NewAsset.PenaltyCosts, Study.NewAsset.PenaltyCostLumpy) },
				};

				Dictionary<string, string> nonFinancialUnits = new Dictionary<string, string>();

				foreach (LifespanDetailedCost lifespanDetailedCost in Study.NewAsset.LifespanDetailedCosts)
				{
					// Detailed costs are also paired with a null schedule, so a periodic detailed
					// cost always gives an empty table.
					costs.Add(lifespanDetailedCost.NonFinancialName, new KeyValuePair<BasicCosts, LumpyCashflowSchedule>(lifespanDetailedCost.DirectCosts1, null));
					// ContainsKey is true even when the stored unit is null, so such a cost gets a
					// null unit rather than the currency symbol.
					nonFinancialUnits.Add(lifespanDetailedCost.NonFinancialName, lifespanDetailedCost.NonFinancial?.Unit);
				}

				foreach (KeyValuePair<string, KeyValuePair<BasicCosts, LumpyCashflowSchedule>> item in costs)
				{
					// The cost must not be null, because IsVarying is read from it next. The
					// varying, increasing and periodic tests run in that order, and a cost
					// matching none adds no table.
					BasicCosts costTypeCost = item.Value.Key;
					// Detailed costs use their own non-financial unit. All the others use the
					// currency.
					string unit = nonFinancialUnits.ContainsKey(item.Key) ? nonFinancialUnits[item.Key] : currencySymbol;

					// Varying and increasing costs always take exactly three rate points. Fewer
					// would throw.
					if (costTypeCost.IsVarying)
					{
						// CostsTypeEnum.Varying
						NonLumpSumCostSummary nonLumpSumCostSummaryVar = new NonLumpSumCostSummary { Name = item.Key, CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"), HeaderLabel = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol") };
						// Rows come from rate points 0, 1 and 2 in index order, headed by each
						// point's time point text, and any later points are not shown. The header
						// label is the percent symbol.
						nonLumpSumCostSummaryVar.Rows.Add(new CostsRow { Header = costTypeCost.VaryingRates[0].TimePoint.ToString(), MinVal = costTypeCost.VaryingRates[0].Rate.Min, ExpectedVal = costTypeCost.VaryingRates[0].Rate.Expected, MaxVal = costTypeCost.VaryingRates[0].Rate.Max, Unit = unit });
						nonLumpSumCostSummaryVar.Rows.Add(new CostsRow { Header = costTypeCost.VaryingRates[1].TimePoint.ToString(), MinVal = costTypeCost.VaryingRates[1].Rate.Min, ExpectedVal = costTypeCost.VaryingRates[1].Rate.Expected, MaxVal = costTypeCost.VaryingRates[1].Rate.Max, Unit = unit });
						nonLumpSumCostSummaryVar.Rows.Add(new CostsRow { Header = costTypeCost.VaryingRates[2].TimePoint.ToString(), MinVal = costTypeCost.VaryingRates[2].Rate.Min, ExpectedVal = costTypeCost.VaryingRates[2].Rate.Expected, MaxVal = costTypeCost.VaryingRates[2].Rate.Max, Unit = unit });
						NAAcquisitionNonLumpSumCostsList.Add(nonLumpSumCostSummaryVar);

					}
					else if (costTypeCost.IsIncreasing)
					{
						// CostsTypeEnum.Increasing
						NonLumpSumCostSummary nonLumpSumCostSummaryInc = new NonLumpSumCostSummary { Name = item.Key, CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"), HeaderLabel = timeUnitPluralLabel };
						// Increasing tables use the plural time unit as their header label, and
						// periodic ones use the singular.
						nonLumpSumCostSummaryInc.Rows.Add(new CostsRow { Header = costTypeCost.IncreasingRates[0].TimePoint.ToString(), MinVal = costTypeCost.IncreasingRates[0].Rate.Min, ExpectedVal = costTypeCost.IncreasingRates[0].Rate.Expected, MaxVal = costTypeCost.IncreasingRates[0].Rate.Max, Unit = unit });
						nonLumpSumCostSummaryInc.Rows.Add(new CostsRow { Header = costTypeCost.IncreasingRates[1].TimePoint.ToString(), MinVal = costTypeCost.IncreasingRates[1].Rate.Min, ExpectedVal = costTypeCost.IncreasingRates[1].Rate.Expected, MaxVal = costTypeCost.IncreasingRates[1].Rate.Max, Unit = unit });
						nonLumpSumCostSummaryInc.Rows.Add(new CostsRow { Header = costTypeCost.IncreasingRates[2].TimePoint.ToString(), MinVal = costTypeCost.IncreasingRates[2].Rate.Min, ExpectedVal = costTypeCost.IncreasingRates[2].Rate.Expected, MaxVal = costTypeCost.IncreasingRates[2].Rate.Max, Unit = unit });
						NAAcquisitionNonLumpSumCostsList.Add(nonLumpSumCostSummaryInc);

					}
					else if (costTypeCost.CostType == CostsTypeEnum.Periodic)
					{
						// CostsTypeEnum.Periodic
						NonLumpSumCostSummary nonLumpSumCostSummaryPer = new NonLumpSumCostSummary { Name = item.Key, CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Periodic"), HeaderLabel = timeUnitSingularLabel };

						// Points whose min, expected and max are all zero count as empty.
						IEnumerable<TimeRate> cashflows = item.Value.Value?.Cashflows.Where(cf => cf.Rate.Min != 0 || cf.Rate.Expected != 0 || cf.Rate.Max != 0);

						if (cashflows != null && cashflows.Any()) {
							// Trailing empty points are cut off, but zero points before the last
							// non-zero one stay. Example: values at 0,1,2,3 of 5,0,7,0 give rows
							// for 0 to 2.
							double? lastNonZeroCashflow = cashflows.Select(cf => cf.TimePoint).Max();

							// cashflows is non-empty here, so the maximum time point always has a
							// value.
							if (lastNonZeroCashflow != null)
							{
								// Exclude cashflows after last non-zero cashflow
								foreach (TimeRate rate in item.Value.Value?.Cashflows.Where(cf => cf.TimePoint <= lastNonZeroCashflow))
								{
									// Rows are headed by time point plus one, so the first period
									// reads 1.
									nonLumpSumCostSummaryPer.Rows.Add(new CostsRow { Header = rate.TimePointPlusOne.ToString(), MinVal = rate.Rate.Min, ExpectedVal = rate.Rate.Expected, MaxVal = rate.Rate.Max, Unit = unit }); 
								}
							}
						}

						// A periodic table is added even when it has no rows.
						NAAcquisitionNonLumpSumCostsList.Add(nonLumpSumCostSummaryPer);
					}
				}
			}
		}
	}
}
