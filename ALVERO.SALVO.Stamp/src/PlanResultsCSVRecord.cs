/*
 * Holds one flat row of values and has no behaviour of its own. Text fields name an asset, its
 * group and a planned task, an integer TimeUnit goes with a PeriodName, and an Occurs flag is
 * followed by a long run of decimal figures for costs, risk, performance, condition grades and
 * numbered custom and non-financial slots. Every member is a public auto-property, so values can
 * be set and read in any order, and nothing is checked or derived.
 */
namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// A new instance holds null in every string, 0 in TimeUnit and in every decimal, and false in
    /// Occurs, so a row filled only in part reads as zero figures rather than missing ones.
    /// </summary>
    public class PlanResultsCSVRecord
    {
        public string AssetID { get; set; }
        public string AssetName { get; set; }
        public string AssetDescription { get; set; }
        public string AssetType { get; set; }
        public string AssetLocation { get; set; }
        public string AssetGroupID { get; set; }
        public string AssetGroupName { get; set; }
        /// <summary>
        /// Custom1 to Custom10 are ten free text slots numbered from 1, matching the ten CustomEx
        /// decimal slots further down.
        /// </summary>
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Custom5 { get; set; }
        public string Custom6 { get; set; }
        public string Custom7 { get; set; }
        public string Custom8 { get; set; }
        public string Custom9 { get; set; }
        public string Custom10 { get; set; }
        public string PlannedTaskID { get; set; }
        public string PlannedTaskName { get; set; }
        public int TimeUnit { get; set; }
        public string PeriodName { get; set; }
        public bool Occurs { get; set; }
        /// <summary>
        /// Each total is stored exactly as set: nothing here keeps TotalPlanned, TotalRisk or any
        /// other total equal to the detail fields below, so whoever fills the row must set every
        /// one.
        /// </summary>
        public decimal TotalBusinessImpact { get; set; }
        public decimal TotalPlanned { get; set; }
        public decimal TotalOperating { get; set; }
        public decimal TotalPerformance { get; set; }
        public decimal TotalRisk { get; set; }
        public decimal NonFinancialDowntimeDuration { get; set; }
        /// <summary>
        /// Average, minimum and maximum grade are three independent values; the class neither
        /// computes the average nor keeps the three in order.
        /// </summary>
        public decimal NonFinancialAvgConditionGrade { get; set; }
        public decimal NonFinancialMinConditionGrade { get; set; }
        public decimal NonFinancialMaxConditionGrade { get; set; }
        public decimal PlannedDirect1 { get; set; }
        public decimal PlannedPenalty { get; set; }
        public decimal PlannedDowntime { get; set; }
        public decimal ContinuousOperating { get; set; }
        public decimal DiscreteOperating { get; set; }
        public decimal PerformanceLosses { get; set; }
        public decimal ContinuousBenefits { get; set; }
        public decimal DiscreteBenefits { get; set; }
        public decimal RiskDirect1 { get; set; }
        public decimal RiskPenalty { get; set; }
        public decimal RiskDowntime { get; set; }
        public decimal EndOfLife { get; set; }
        public decimal OpEx { get; set; }
        public decimal CapEx { get; set; }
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
        public decimal TotalDirect { get; set; }
        public decimal TotalPenalty { get; set; }
        public decimal TotalDowntimeImpact { get; set; }
        /// <summary>
        /// NonFin0 to NonFin20 count from 0, unlike the Custom and CustomEx runs that start at 1,
        /// so there are 21 of them.
        /// </summary>
        public decimal NonFin0 { get; set; }
        public decimal NonFin1 { get; set; }
        public decimal NonFin2 { get; set; }
        public decimal NonFin3 { get; set; }
        public decimal NonFin4 { get; set; }
        public decimal NonFin5 { get; set; }
        public decimal NonFin6 { get; set; }
        public decimal NonFin7 { get; set; }
        public decimal NonFin8 { get; set; }
        public decimal NonFin9 { get; set; }
        public decimal NonFin10 { get; set; }
        public decimal NonFin11 { get; set; }
        public decimal NonFin12 { get; set; }
        public decimal NonFin13 { get; set; }
        public decimal NonFin14 { get; set; }
        public decimal NonFin15 { get; set; }
        public decimal NonFin16 { get; set; }
        public decimal NonFin17 { get; set; }
        public decimal NonFin18 { get; set; }
        public decimal NonFin19 { get; set; }
        public decimal NonFin20 { get; set; }
    }
}
