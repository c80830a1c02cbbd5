/*
 * Holds one summary row for a scenario and its plan result: a title, cost totals split into fixed
 * and numbered custom expense buckets, pass/fail flags for dependencies, constraints and
 * objectives, an item count, and per-category value arrays. The constructor sizes the arrays from
 * the counts it is given, and whoever fills the row writes into them by category index. Only
 * IncludeInChart raises a change notification, so it is the one property whose later changes a
 * bound view is told about.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System.Windows;
using System.Windows.Threading;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampConclusionRow : ObservableObject
    {
        private bool includeInChart = false;

        /// <summary>
        /// Each array starts zero-filled at its given length. For example, a numCategories of 4
        /// gives both scenario category arrays four zeros, and a count of zero gives an empty array
        /// rather than null.
        /// </summary>
        public StampConclusionRow(StampScenario scenario, StampResult plan, string title, int numCategories, int numConstraintCategories, int numObjectiveCategories)
        {
            this.Scenario = scenario;
            this.Plan = plan;
            this.ScenarioCategoryValues = new decimal[numCategories];
            this.ConstraintValues = new decimal[numConstraintCategories];
            this.ObjectiveValues = new decimal[numObjectiveCategories];
            this.ScenarioNFCategoryValues = new decimal[numCategories];
            this.Title = title;
        }

        public decimal[] ObjectiveValues { get; set; }
        public decimal[] ConstraintValues { get; set; }

        public bool IncludeInChart
        {
            get { return includeInChart; }
            set
            {
                includeInChart = value;
                OnPropertyChanged("IncludeInChart");
            }
        }
        public string Title { get; set; }
        public StampResult Plan { get; set; }
        public decimal Total { get; set; }
        public decimal CapEx { get; set; }
        public decimal OpEx { get; set; }
        public decimal RiskEx { get; set; }
        public decimal OtherEx { get; set; }
        public decimal CustomEx1 { get; set; }
        public decimal CustomEx2 { get; set; }
        public decimal CustomEx3 { get; set; }
        public decimal CustomEx4 { get; set; }
        public decimal CustomEx5 { get; set; }
        public decimal CustomEx6 { get; set; }
        public decimal CustomEx7 { get; set; }
        public decimal CustomEx8 { get; set; }
        public decimal CustomEx9 { get; set; }
        public decimal CustomEx10 { get; set; }
        public bool MeetsDependencies { get; set; }
        public bool MeetsConstraints { get; set; }
        public bool MeetsObjectives { get; set; }
        public int ItemCount { get; set; }
        public StampScenario Scenario { get; set; }
        public decimal[] ScenarioCategoryValues { get; set; }
        public decimal[] ScenarioNFCategoryValues { get; set; }
    }
}
