/*
 * Builds the report data for one patch-and-continue failure pattern of a lifespan study. The
 * constructor stores the pattern and study, renders the pattern's chart into a fixed-size image,
 * and turns its varying and increasing costs into summary tables; the image and cost list are
 * built once, there. ShowItem and ShowSection let the report template hide named sections, based
 * on the pattern's failure type and straight-line flag and on the shine and constraints flags of
 * the study's three assets. The other properties supply translated titles and labels, worked out
 * each time they are read.
 */
using System.Collections.Generic;
using System.Drawing;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Reports
{
	internal class LifespanReportPatchContinue : ReportElementViewModelBase, IReportDisplayLogic
	{
		public string SectionNumber { get; set; }

		public int ItemNumber { get; set; }

		/// <summary>
		/// Study and PatchContinue are assigned before the chart and cost list are built, because
		/// both steps read this.PatchContinue and ShowItem later reads Study.
		/// </summary>
		public LifespanReportPatchContinue(
			LifespanStudy study, 
			PatchContinue pc, 
			string assetTypeString,
			string assetTypeFriendlyString,
			bool isCurrentAsset,
			ViewModelDefaults defaults,
			string sectionNumber, 
			int itemNumber)
		{
			this.SectionNumber = sectionNumber;
			this.ItemNumber = itemNumber;
			this.PatchContinue = pc;
			this.Study = study;

			// The chart is built in copy-or-save-as mode only to be rendered into PCChart.
			ChartViewModel chartDataProviderForCopyOrSaveAs = new ChartViewModel("PC") { ModeForCopyOrSaveAs = true };
			// The first argument is passed as null; the study's other values reach the chart only
			// through the asset strings, flag, pattern and defaults.
			LifespanCharts.UpdatePatchContinueChart(
				null,
				assetTypeString,
				assetTypeFriendlyString,
				isCurrentAsset,
				this.PatchContinue, chartDataProviderForCopyOrSaveAs, defaults);

			// HasData is set after the chart has been filled and before it is rendered to an
			// image.
			chartDataProviderForCopyOrSaveAs.HasData = true;

			// Renders at 750 by 364.86; these sizes are fixed here and do not depend on the data.
			this.PCChart = this.GenerateChartImageSynch(chartDataProviderForCopyOrSaveAs, 750, 364.86);
			// Units come from defaults: the currency symbol labels plain cost rows and the plural
			// time unit heads increasing-cost tables.
			this.BuildVaryingAndIncreasingCostsList(defaults.CurrencySymbol,
			                                        defaults.TimeUnitPluralLabel);
		}

		public LifespanStudy Study { get; set; }

		public PatchContinue PatchContinue { get; set; }

		public Image PCChart { get; set; }


		/// <summary>
		/// True only when ShowItem returns Show, so any name ShowItem doesn't know also counts as
		/// shown.
		/// </summary>
		public override bool ShowSection(string name)
		{
			return this.ShowItem(name) == ReportShowSectionEnum.Show;
		}

		/// <summary>
		/// Maps a template section name to Show or Hide; the Shine and Constraints cases read the
		/// study's current, refurbished and new assets, so Study and those assets must be set
		/// before this is called.
		/// </summary>
		public ReportShowSectionEnum ShowItem(string name)
		{
			switch (name)
			{
				case "ByExample":
					// Only show by example if ContinueFailureType == 0.
					return this.PatchContinue.ContinueFailureType == ContinueFailuresType.ByExample ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "ByPeriods":
					// Only show by periods if ContinueFailureType == 1.
					return this.PatchContinue.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "NotStraightLine":
					// Only show not straight line if the StraightLine property is false.
					return this.PatchContinue.StraightLine ? ReportShowSectionEnum.Hide : ReportShowSectionEnum.Show;
				case "CAShine":
					// Only show CAS if the CA has Shine.
					return this.Study.CurrentAsset.HasShine? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "RAShine":
					// Only show RAS if the RA has Shine.
					return this.Study.RefurbishedCurrentAsset.HasShine ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "NAShine":
					// Only show NAS if the NA has Shine.
					return this.Study.NewAsset.HasShine ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "CAConstraints":
					// Only show CAC if the CA has Constraints.
					return this.Study.CurrentAsset.HasConstraints ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "RAConstraints":
					// Only show RAC if the RA has Constraints.
					return this.Study.RefurbishedCurrentAsset.HasConstraints ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				case "NAConstraints":
					// Only show NAC if the NA has Constraints.
					return this.Study.NewAsset.HasConstraints ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
				default:
					// Showing by default.
					return ReportShowSectionEnum.Show;
			}
		}

		/// <summary>
		/// Puts the pattern's FailureModesProbabilityDown values, comma-joined, into the translated
		/// title; empty when there is no pattern.
		/// </summary>
		public string InitialFrameTitle
		{
			get
			{
				if (this.PatchContinue != null)
				{
					return TranslationManager.GetTranslation(
						"Lifespan.Asset.PatchContinues.InitialFailures.FrameTitle",
						string.Join(",", this.PatchContinue.FailureModesProbabilityDown));
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// Uses the mid-or-right failure modes, as ByPeriodsFrameTitle does; only the translation
		/// key differs.
		/// </summary>
		public string ByExampleFrameTitle
		{
			get
			{
				if (this.PatchContinue != null)
				{
					return TranslationManager.GetTranslation(
						"Lifespan.Asset.PatchContinues.ByExampleRates.FrameTitle",
						string.Join(",", this.PatchContinue.FailureModesProbabilityMidOrRight));
				}

				return string.Empty;
			}
		}

		public string ByPeriodsFrameTitle
		{
			get
			{
				if (this.PatchContinue != null)
				{
					return TranslationManager.GetTranslation(
						"Lifespan.Asset.PatchContinues.ByPeriods.FrameTitle",
						string.Join(",", this.PatchContinue.FailureModesProbabilityMidOrRight));
				}

				return string.Empty;
			}
		}
		
		/// <summary>
		/// False when the pattern has no downtime penalty cost.
		/// </summary>
		public bool CostsDowntimeUseDefaultRate => this.PatchContinue.DowntimePenaltyCost?.UseDefaultRate ?? false;

		/// <summary>
		/// For example section "3" and item 2 give "3.2".
		/// </summary>
		public string SectionSuffix => $"{this.SectionNumber}.{this.ItemNumber}";
		
		public string FailurePatternDescriptionLabel => TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.FailurePatternPCWithName", this.PatchContinue.DisplayName);

		public List<NonLumpSumCostSummary> VaryingOrIncreasingCostsList { get; set; }

		/// <summary>
		/// Fills VaryingOrIncreasingCostsList with one table per cost category that is varying or
		/// increasing; lump-sum and null categories add nothing.
		/// </summary>
		private void BuildVaryingAndIncreasingCostsList(string currencySymbol, string timeUnitPluralLabel)
		{
			// The list is always replaced, so it is empty rather than null when there is no
			// pattern.
			this.VaryingOrIncreasingCostsList = new ();
			if (this.PatchContinue != null)
			{
				// First build a list of cost categories with the actual cost objects.
				List<KeyValuePair<string, BasicCosts>> nonLumpSumCosts = new ();
				{
					// Four fixed categories come first, in this order; the downtime duration and
					// rate are null when there is no downtime penalty cost and are then skipped
					// below.
					nonLumpSumCosts.Add(new (TranslationManager.GetTranslation("General.CostsControl.DirectCosts.DirectCosts"), this.PatchContinue.DirectCosts));
					nonLumpSumCosts.Add(new (TranslationManager.GetTranslation("Stamp.Enum.StampCategory.NonFinancialDowntimeDuration"), this.PatchContinue.DowntimePenaltyCost?.Duration));
					nonLumpSumCosts.Add(new (TranslationManager.GetTranslation("General.CostsControl.DowntimeCosts.DowntimeRate"), this.PatchContinue.DowntimePenaltyCost?.Rate));
					nonLumpSumCosts.Add(new (TranslationManager.GetTranslation("General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts"), this.PatchContinue.PerOccasionPenaltyCosts));
				}
				
				// Add the non-financial detailed costs.
				Dictionary<string, string> nonFinancialCategoryNamesToUnits = new Dictionary<string, string>();
				{
					// Each detailed cost is listed under its non-financial name; a repeated name
					// keeps a single unit entry.
					foreach (FailureModeDetailedCost detailedCost in this.PatchContinue.FailureModeDetailedCosts)
					{
						// Detailed costs follow the fixed categories, one entry each, so the same
						// name can appear more than once.
						nonLumpSumCosts.Add(new (detailedCost.NonFinancialName, detailedCost.DirectCosts1));
						// The last detailed cost with a given name sets its unit, which is null
						// when it has no non-financial.
						nonFinancialCategoryNamesToUnits[detailedCost.NonFinancialName] = detailedCost.NonFinancial?.Unit;
					}
				}
				
				foreach (KeyValuePair<string, BasicCosts> kvp in nonLumpSumCosts)
				{
					// Now determine which cost flow type we're dealing with.
					BasicCosts costCategory = kvp.Value;
					// Names found among the detailed costs take their non-financial unit, others
					// take the currency symbol; for example a detailed cost named Energy with unit
					// kWh gives rows in kWh, while Direct costs get the currency symbol.
					string unit = nonFinancialCategoryNamesToUnits.ContainsKey(kvp.Key) ? nonFinancialCategoryNamesToUnits[kvp.Key] : currencySymbol;
					// A category that is both varying and increasing is shown only as varying,
					// since that test comes first.
					if (costCategory != null)
					{
						// Only varying and increasing costs are added; lump sums are skipped.
						if (costCategory.IsVarying)
						{
							// Varying tables are headed by the percent symbol.
							NonLumpSumCostSummary varyingItem = new ()
							{
								Name           = kvp.Key,
								CostTypeLabel  = TranslationManager.GetTranslation("General.Enum.CostsType.Varying"),
								HeaderLabel    = TranslationManager.GetTranslation("General.Misc.Fragments.PercentSymbol")
							};
							
							// Exactly the first three varying rates become rows, so a varying
							// category needs at least three; each row header is the rate's time
							// point as text.
							varyingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.VaryingRates[0].TimePoint.ToString(),
								MinVal      = costCategory.VaryingRates[0].Rate.Min,
								ExpectedVal = costCategory.VaryingRates[0].Rate.Expected,
								MaxVal      = costCategory.VaryingRates[0].Rate.Max,
								Unit        = unit
							});
							varyingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.VaryingRates[1].TimePoint.ToString(),
								MinVal      = costCategory.VaryingRates[1].Rate.Min,
								ExpectedVal = costCategory.VaryingRates[1].Rate.Expected,
								MaxVal      = costCategory.VaryingRates[1].Rate.Max,
								Unit        = unit
							});
							varyingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.VaryingRates[2].TimePoint.ToString(),
								MinVal      = costCategory.VaryingRates[2].Rate.Min,
								ExpectedVal = costCategory.VaryingRates[2].Rate.Expected,
								MaxVal      = costCategory.VaryingRates[2].Rate.Max,
								Unit        = unit
							});
							this.VaryingOrIncreasingCostsList.Add(varyingItem);
						}
						else if (costCategory.IsIncreasing)
						{
							// Increasing tables are headed by the plural time unit label and, like
							// varying ones, take exactly the first three rates.
							NonLumpSumCostSummary increasingItem = new ()
							{
								Name          = kvp.Key,
								CostTypeLabel = TranslationManager.GetTranslation("General.Enum.CostsType.Increasing"),
								HeaderLabel   = timeUnitPluralLabel
							};
							
							increasingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.IncreasingRates[0].TimePoint.ToString(),
								MinVal      = costCategory.IncreasingRates[0].Rate.Min,
								ExpectedVal = costCategory.IncreasingRates[0].Rate.Expected,
								MaxVal      = costCategory.IncreasingRates[0].Rate.Max,
								Unit        = unit
							});
							increasingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.IncreasingRates[1].TimePoint.ToString(),
								MinVal      = costCategory.IncreasingRates[1].Rate.Min,
								ExpectedVal = costCategory.IncreasingRates[1].Rate.Expected,
								MaxVal      = costCategory.IncreasingRates[1].Rate.Max,
								Unit        = unit
							});
							increasingItem.Rows.Add(new CostsRow
							{
								Header      = costCategory.IncreasingRates[2].TimePoint.ToString(),
								MinVal      = costCategory.IncreasingRates[2].Rate.Min,
								ExpectedVal = costCategory.IncreasingRates[2].Rate.Expected,
								MaxVal      = costCategory.IncreasingRates[2].Rate.Max,
								Unit        = unit
							});
							this.VaryingOrIncreasingCostsList.Add(increasingItem);
						}
					}
				}
			}
		}
	}
}
