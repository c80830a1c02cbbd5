/*
 * Builds one report item for a maintenance operating-cost cashflow. The constructor fills a chart
 * view model through MaintenanceCharts, renders it once to an image, and keeps that image with the
 * schedule. The label properties take their unit from the schedule's non-financial definition when
 * there is one, otherwise from the defaults. ShowItem controls which report sections appear, based
 * on whether the schedule is a straight line.
 */
using System.Drawing;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class MaintenanceReportSmoothCashflow : ReportElementViewModelBase, IReportDisplayLogic
    {

        #region members...

        ViewModelDefaults defaults;

        public string SectionNumber {get; set;}
		public int ItemNumber { get; set; }

        #endregion

        public MaintenanceReportSmoothCashflow(MaintenanceOperatingCosts scs,
                                               MaintenanceStudy ms,
                                               ViewModelDefaults defaults,
                                               string sectionNumber, int itemNumber)
		{
            SectionNumber = sectionNumber;
            ItemNumber = itemNumber;

            // The schedule and defaults must be set before the chart update below, because
            // CurrencyPerTimeLabel reads both of them.
            SmoothCashflowSchedule = scs;
            
            this.defaults = defaults;

            ChartViewModel chart = new ChartViewModel("Smooth");
            chart.ModeForCopyOrSaveAs = true;

            MaintenanceCharts.UpdateOperatingCostsChart(null, ms, scs, chart, CurrencyPerTimeLabel, defaults);
            chart.HasData = true;

            // The image is rendered synchronously, so the image property already holds the
            // finished chart when the constructor returns.
            SmoothCashflowChart = GenerateChartImageSynch(chart, 750d, 364.86);


        }
        	
        #region Chart...

        /// <summary>
        /// Falls back to the default label when the schedule or its NonFinancial is null, or when
        /// NonFinancialForUI is a DecisionNonFinancial without a definition. Otherwise it joins the
        /// unit and the time unit, e.g. unit "kg" and time label "year" give "kg/year".
        /// </summary>
        public string CurrencyPerTimeLabel
        {
            get
            {
                if (SmoothCashflowSchedule == null || 
                        SmoothCashflowSchedule.NonFinancial == null ||
                        (
                          SmoothCashflowSchedule.NonFinancialForUI is DecisionNonFinancial &&
                          ((DecisionNonFinancial)SmoothCashflowSchedule.NonFinancialForUI).NonFinancialDefinition == null)
                        )
                    return defaults.CurrencyPerTimeLabel;

                return SmoothCashflowSchedule.NonFinancial.NonFinancialDefinition.Unit + "/" + defaults.TimeUnitSingularLabel;
            }
        }

        /// <summary>
        /// Uses the same fallback rule as CurrencyPerTimeLabel, but returns the bare unit with no
        /// time part.
        /// </summary>
        public string CurrencySymbol
        {
            get
            {
                if (SmoothCashflowSchedule == null || 
                        SmoothCashflowSchedule.NonFinancial == null ||
                        (
                          SmoothCashflowSchedule.NonFinancialForUI is DecisionNonFinancial &&
                          ((DecisionNonFinancial)SmoothCashflowSchedule.NonFinancialForUI).NonFinancialDefinition == null)
                        )
                    return defaults.CurrencySymbol;

                return SmoothCashflowSchedule.NonFinancial.NonFinancialDefinition.Unit;
            }
        }

        public MaintenanceOperatingCosts SmoothCashflowSchedule { get; set; }
        public Image SmoothCashflowChart { get; set; }

        #endregion


        #region Section numbering...

        public string SectionSuffix
		{
			get
			{
                // For example, SectionNumber "3" and ItemNumber 2 give "3.1.2".
                return string.Format("{0}.1.{1}", SectionNumber, ItemNumber);
			}
		}

        public string DescriptionAndPatternLabel
		{
			get
			{
				return SmoothCashflowSchedule.CashflowName +
					": " + TranslationManager.GetTranslation("Lifespan.SmoothCashflows.Pattern.FrameTitle");
			}
		}

        public string DescriptionAndGraphLabel
        {
            get
            {
                return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.SmoothCashflowGraph", SmoothCashflowSchedule.CashflowName);
            }
        }

        #endregion

        #region IReportDisplayLogic Members...

        /// <summary>
        /// A section counts as shown only when ShowItem returns Show for that name.
        /// </summary>
        public override bool ShowSection(string name)
        {
            return ShowItem(name) == ReportShowSectionEnum.Show;
        }

        public ReportShowSectionEnum ShowItem(string name)
        {
            // Only "NotStraightLine" depends on the schedule, and it is hidden for straight-line
            // cashflows. Every other name is shown.
            if (name == "NotStraightLine")
            {
                if (!SmoothCashflowSchedule.StraightLine)
                    return ReportShowSectionEnum.Show;
                else
                    return ReportShowSectionEnum.Hide;
            }
            else
                return ReportShowSectionEnum.Show;
        }

        #endregion
    }
}
