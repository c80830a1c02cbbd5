/*
 * Report element for one risked event within a report scenario. It prices the event for each range
 * type by adding its four cost curves and scaling by frequency. It also builds RTF breadcrumbs and
 * labels from the scenario's bookmark fragments and translated texts.
 */
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Reports
{
    internal class ChangeEvaluatorReportRiskedEvent : ReportElementViewModelBase
    {
        public ChangeEvaluatorReportRiskedEvent(ChangeEvaluatorRiskedEvent re, bool isBCR, string noteKeyPrefix, ChangeEvaluatorReportScenario scenario)
        {
            this.RiskedEvent = re;
            this.IsBCR = isBCR;
            this.NoteKeyPrefix = noteKeyPrefix;
            this.Scenario = scenario;
        }

        public ChangeEvaluatorRiskedEvent RiskedEvent { get; set; }
        public ChangeEvaluatorReportScenario Scenario { get; set; }

        public bool IsBCR { get; set; }
        public string NoteKeyPrefix { get; set; }

        /// <summary>
        /// Reads each cost curve at x = 0 for the given range type, sums the four values and
        /// multiplies by the event frequency for the same type; e.g. costs 100, 50, 0 and 25 with
        /// frequency 0.2 give 175 × 0.2 = 35.
        /// </summary>
        private double GetRiskedTotal(SampleRangeValueType type)
        {
           return ((0 + RiskedEvent.Cost1.GetCurve(type).YValue(0) + RiskedEvent.Cost2.GetCurve(type).YValue(0) + RiskedEvent.Cost3.GetCurve(type).YValue(0) + RiskedEvent.DowntimeCost.GetCurve(type).YValue(0)) * (RiskedEvent.Frequency.GetValue(type)));
        }
        public double RiskedTotalMin { get { return GetRiskedTotal(SampleRangeValueType.Min); } }
        public double RiskedTotalExpected { get { return GetRiskedTotal(SampleRangeValueType.Expected); } }
        public double RiskedTotalMax { get { return GetRiskedTotal(SampleRangeValueType.Max); } }

        public string RiskNameBookmark {  get { return RiskedEvent.Name; } }

        /// <summary>
        /// Builds scenario &gt; current &gt; risks &gt; event name from the scenario's RTF
        /// fragments; the after-change variant below differs only in its two middle bookmarks.
        /// </summary>
        public string CurrentRiskNameBreadcrumbRTF { get { return Scenario.BreadcrumbRTFPrefix + Scenario.ScenarioNameBookmark + Scenario.BreadcrumbRTFMiddle1 + " >  " + Scenario.CurrentBookmark + Scenario.BreadcrumbRTFMiddle1 + " >  " + Scenario.CurrentRisksBookmark + Scenario.BreadcrumbRTFMiddle2 + " >  " + RiskNameBookmark + Scenario.BreadcrumbRTFSuffix; } }
        public string AfterRiskNameBreadcrumbRTF { get { return Scenario.BreadcrumbRTFPrefix + Scenario.ScenarioNameBookmark + Scenario.BreadcrumbRTFMiddle1 + " >  " + Scenario.AfterBookmark + Scenario.BreadcrumbRTFMiddle1 + " >  " + Scenario.AfterRisksBookmark + Scenario.BreadcrumbRTFMiddle2 + " >  " + RiskNameBookmark + Scenario.BreadcrumbRTFSuffix; } }

        public string RiskNameFrequencyLabel { get { return RiskedEvent.Name + ": " + TranslationManager.GetTranslation("ChangeEvaluator.Batch.RiskedEvents.Frequency"); } }
        /// <summary>
        /// The event name with its colon is passed to the translation as a format argument, whereas
        /// the frequency label above appends the translated text after the name.
        /// </summary>
        public string RiskNameConsequencesLabel { get { return TranslationManager.GetTranslation("ChangeEvaluator.RiskedEvent.Consequence.FrameTitle", RiskedEvent.Name + ":"); } }
    }
}
