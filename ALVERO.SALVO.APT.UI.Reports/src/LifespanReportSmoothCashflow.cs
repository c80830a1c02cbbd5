/*
 * Builds a report item for one smooth cashflow schedule, including a picture of its chart. The
 * constructor fills a fresh ChartViewModel through LifespanCharts.UpdateSmoothCashflowChart and
 * renders it straight to an image. The picture therefore shows the schedule as it stood at
 * construction and is not redrawn if SmoothCashflowSchedule is replaced later. Labels join
 * translation keys with the schedule's description. ShowSection lets the report template drop
 * pattern sections for straight-line schedules.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.Reports
{
    class LifespanReportSmoothCashflow : ReportElementViewModelBase, IReportDisplayLogic
    {
        public string SectionNumber { get; set; }

        public int ItemNumber { get; set; }

        public LifespanReportSmoothCashflow(SmoothCashflowSchedule scs, string assetTypeString, string assetTypeFriendlyString, bool isCurrentAsset, ViewModelDefaults defaults, string sectionNumber, int itemNumber, string unit)
        {
            SectionNumber = sectionNumber;
            ItemNumber = itemNumber;
            SmoothCashflowSchedule = scs;
            Unit = unit;

            ChartViewModel scChart = new ChartViewModel("Smooth");
            scChart.ModeForCopyOrSaveAs = true;
            // The first argument is passed as null; the schedule, unit and defaults come from the
            // constructor's own parameters.
            LifespanCharts.UpdateSmoothCashflowChart(null, assetTypeString, assetTypeFriendlyString, isCurrentAsset, scs, scChart, unit, defaults);
            scChart.HasData = true;


            // Renders synchronously at a fixed 750 by 364.86 size after HasData is set, so the
            // image is complete when the constructor returns.
            SmoothCashflowChart = GenerateChartImageSynch(scChart, 750d, 364.86);


        }

        public SmoothCashflowSchedule SmoothCashflowSchedule { get; set; }

        public System.Drawing.Image SmoothCashflowChart { get; set; }

        public string SectionSuffix
        {
            get
            {
                // Section "4" and item 3 give "4.1.3"; the fixed 1 marks smooth items, where
                // periodic items use 2.
                return $"{SectionNumber}.1.{ItemNumber}";
            }
        }


        public string DescriptionAndPatternLabel
        {
            get
            {
                return SmoothCashflowSchedule.Description + ": " + TranslationManager.GetTranslation("Lifespan.SmoothCashflows.Pattern.FrameTitle");
            }
        }

        public string DescriptionAndGraphLabel
        {
            get
            {
                return TranslationManager.GetTranslation("Lifespan.ReportCommon.ResultSummary.SmoothCashflowGraph", this.SmoothCashflowSchedule.Description);
            }
        }

        public string Unit { get; set; }

        /// <summary>
        /// A section is visible only when ShowItem returns Show for its name.
        /// </summary>
        public override bool ShowSection(string name)
        {
            return ShowItem(name) == ReportShowSectionEnum.Show;
        }

        public ReportShowSectionEnum ShowItem(string name)
        {
            // Only the "NotStraightLine" name depends on the schedule: it shows when StraightLine
            // is false and hides otherwise. Every other name always shows.
            if (name == "NotStraightLine")
                return (!SmoothCashflowSchedule.StraightLine) ? ReportShowSectionEnum.Show : ReportShowSectionEnum.Hide;
            return ReportShowSectionEnum.Show;
        }


    }
}
