/*
 * Holds the per-interval results of an inspection study and derives from them the named picks,
 * chart series and summary rows that displays read. The Results collection is stored by XPO, and
 * the filtered lists built from it are cached until Reset. UpdateResultsWithAnalysis does the main
 * work. It clears the series and the named-result dictionaries, asks CheckConstraints where the
 * failure-probability curves cross their limits, and flags each entry. It then fills the three
 * dictionaries (Min, Expected and Max), adds two-point marker series, and finally sets
 * ResultsAnalysed. BuildSummaryResults refuses to run on non-empty results until that flag is set.
 * SetSelectedInterval adds a Selected entry to the Expected dictionary.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// Tells XPO to delete rows at once rather than mark them deleted, and to give this subclass
    /// its own table for the members declared here.
    /// </summary>
    [DeferredDeletion(false)]
    [DesignerCategory("Code")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class InspectionResults : ResultSetBase
    {
        /// <summary>
        /// Created on first read of Results, so it is never seen as null through the property.
        /// </summary>
        private InspectionResultsCollection<InspectionResultsEntry> results;
        /// <summary>
        /// Cache of the filtered, interval-ordered table list. Null means it has not been built
        /// yet, and Reset nulls it so the next read filters again.
        /// </summary>
        private List<InspectionResultsEntry> resultsForTableExpected;
        /// <summary>
        /// Separate cache holding the same filter for Min-scenario searches.
        /// </summary>
        private List<InspectionResultsEntry> resultsForTableMin;
        /// <summary>
        /// Separate cache holding the same filter for Max-scenario searches.
        /// </summary>
        private List<InspectionResultsEntry> resultsForTableMax;
        /// <summary>
        /// Cache used for the sensitivity search of the Recommended entry.
        /// </summary>
        private List<InspectionResultsEntry> resultsForSelection;
        /// <summary>
        /// Rows for the results summary, rebuilt in place by BuildSummaryResults.
        /// </summary>
        private ObservableCollection<InspectionResultSummaryEntry> resultsForSummary;
        /// <summary>
        /// Summary row for the interval chosen through SetSelectedInterval.
        /// </summary>
        private InspectionResultSummaryEntry selectedResultSummary;
        /// <summary>
        /// Summary row for the predicted interval. BuildSummaryResults only assigns it and never
        /// clears it.
        /// </summary>
        private InspectionResultSummaryEntry predictedResultSummary;
        /// <summary>
        /// Excluded from binary serialization. The getter recreates it when it is null.
        /// </summary>
        [NonSerialized]
        private ObservableCollection<ChartSeriesSettings> sensitivityChartRange;
        /// <summary>
        /// Excluded from binary serialization like sensitivityChartRange, and rebuilt lazily by its
        /// getter.
        /// </summary>
        [NonSerialized]
        private ObservableCollection<ChartSeriesSettings> chartRange;
        /// <summary>
        /// Shaded band on the sensitivity chart. Each chart series here holds two (interval,
        /// height) points, keyed by decimal for the chart's x axis.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedLeftSeriesSensitivity;
        /// <summary>
        /// Band from the smallest interval up to the lower constraint limit, drawn at 105% of the
        /// tallest expected total.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedLeftSeries;
        /// <summary>
        /// Band from the maximum permitted interval to the largest interval, drawn at 105% of
        /// assetMaximum.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedRightSeriesSensitivity;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedRightSeries;
        /// <summary>
        /// Vertical marker at the Expected optimum, running from 0 up to its total.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> optimumSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> recommendedSeries;
        /// <summary>
        /// Vertical marker at the Recommended interval, running from 0 up to its expected total.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> recommendedSeriesExpected;
        /// <summary>
        /// Named picks judged on Expected values. After a run with results it always has the
        /// Optimum, Constrained, Recommended, Current and Predicted keys; the last two may hold
        /// null.
        /// </summary>
        private Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> namedResultsExpected;
        /// <summary>
        /// Named picks judged on Min values (Optimum and Constrained only).
        /// </summary>
        private Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> namedResultsMin;
        /// <summary>
        /// Named picks judged on Max values (Optimum and Constrained only).
        /// </summary>
        private Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> namedResultsMax;

        /// <summary>
        /// XPO association field linking this result set to its InspectionStudy.
        /// </summary>
        [Association]
        public InspectionStudy InspectionStudy;

        /// <summary>
        /// Used by XPO when loading an existing object into a session.
        /// </summary>
        public InspectionResults(Session session) : base(session) { }

        /// <summary>
        /// Passes the initialise flag straight through to ResultSetBase.
        /// </summary>
        public InspectionResults(Session session, bool initialise) : base(session, initialise) { }

        /// <summary>
        /// Creates every collection that Reset and UpdateResultsWithAnalysis clear without a null
        /// check. It must have run before either of them, or Clear throws NullReferenceException.
        /// </summary>
        protected override void Initialise()
        {
            // Base set-up runs first, so this class only adds its own collections.
            base.Initialise();
            // Assigned through the field, so no change notification is raised for the summary
            // here.
            resultsForSummary = new ObservableCollection<InspectionResultSummaryEntry>();
            // Going through the setters raises a notification for each series, because the new
            // instance differs from the previous null.
            OptimumSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            RecommendedSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            RecommendedSeriesExpected = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedLeftSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedLeftSeriesSensitivity = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedRightSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedRightSeriesSensitivity = new MTObservableCollection<KeyValuePair<decimal, double>>();
            NamedResultsExpected = new Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry>();
            NamedResultsMin = new Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry>();
            NamedResultsMax = new Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry>();
        }

        /// <summary>
        /// Returns the object to its pre-analysis state. It empties stored entries, caches, series
        /// and named picks, and clears ResultsAnalysed.
        /// </summary>
        public void Reset()
        {
            resultsForTableExpected = null;
            // With the flag cleared, BuildSummaryResults throws until UpdateResultsWithAnalysis
            // runs again on non-empty results.
            ResultsAnalysed = false;
            Results.Clear(true);
            // Nulling the caches makes the next read of each filtered list rebuild it from the
            // current Results.
            resultsForSelection = null;
            resultsForTableExpected = null;
            resultsForTableMax = null;
            resultsForTableMin = null;
            // Cleared in place, so anything bound to these instances stays attached.
            resultsForSummary.Clear();
            OptimumSeries.Clear();
            ConstrainedSeries.Clear();
            RecommendedSeries.Clear();
            RecommendedSeriesExpected.Clear();
            ConstrainedLeftSeriesSensitivity.Clear();
            ConstrainedLeftSeries.Clear();
            ConstrainedRightSeriesSensitivity.Clear();
            ConstrainedRightSeries.Clear();
            NamedResultsMin.Clear();
            NamedResultsExpected.Clear();
            NamedResultsMax.Clear();
            HasConstrainedLeftSeries = false;
            HasConstrainedRightSeries = false;
        }

        [NonPersistentAttribute]
        public string CurrencyPerTimeLabelReport{ get; set; }

        [NonPersistentAttribute]
        public string TableName { get; set; }

        /// <summary>
        /// Aggregated makes XPO treat the entries as owned parts, saved and deleted with this
        /// object.
        /// </summary>
        [Association(typeof(InspectionResultsEntry)), Aggregated]
        public InspectionResultsCollection<InspectionResultsEntry> Results
        {
            get
            {
                if (results == null)
                {
                 // Built lazily from the session, this owner and the class member named "Results",
                 // which ties the collection to the association above.
                 results = new InspectionResultsCollection<InspectionResultsEntry>(Session, this, ClassInfo.GetMember("Results"));
                }
                return results;
            }
        }

        [NonPersistent]
        public InspectionResultsCollection<InspectionResultsEntry> ResultsForGraph
        {
            // The same unfiltered collection, in its stored order. CheckConstraints and the
            // maximum and interval lookups read from it.
            get => Results;
        }

        [NonPersistent]
        public List<InspectionResultsEntry> ResultsForTableExpected
        {
            get
            {
                // Keeps Basic and ExtraOportunityAndMultiple entries plus any entry flagged
                // optimum, constrained optimum or recommended, sorted by Interval. The flags are
                // read only when the cache is built. When it is built inside
                // UpdateResultsWithAnalysis, after all flags were cleared, only the two result
                // types qualify.
                if (resultsForTableExpected == null)
                    resultsForTableExpected = Results.Where(r => r.ResultsType == InspectionResultsTypeEnum.Basic || r.ResultsType == InspectionResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval).ToList();
                return resultsForTableExpected;
            }
        }

        /// <summary>
        /// Same filter and order as ResultsForTableExpected, cached as its own list.
        /// </summary>
        [NonPersistent]
        public List<InspectionResultsEntry> ResultsForTableMin
        {
            get
            {
                if (resultsForTableMin == null)
                    resultsForTableMin = Results.Where(r => r.ResultsType == InspectionResultsTypeEnum.Basic || r.ResultsType == InspectionResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval).ToList();
                return resultsForTableMin;
            }
        }

        /// <summary>
        /// Same filter and order again, cached as a third independent list for the Max search.
        /// </summary>
        [NonPersistent]
        public List<InspectionResultsEntry> ResultsForTableMax
        {
            get
            {
                if (resultsForTableMax == null)
                    resultsForTableMax = Results.Where(r => r.ResultsType == InspectionResultsTypeEnum.Basic || r.ResultsType == InspectionResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval).ToList();
                return resultsForTableMax;
            }
        }

        /// <summary>
        /// Same filter and order, cached separately and passed to the sensitivity search for the
        /// Recommended pick.
        /// </summary>
        [NonPersistent]
        public List<InspectionResultsEntry> ResultsForSelection
        {
            get
            {
                if (resultsForSelection == null)
                    resultsForSelection = Results.Where(r => r.ResultsType == InspectionResultsTypeEnum.Basic || r.ResultsType == InspectionResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval).ToList();
                return resultsForSelection;
            }
        }

        [NonPersistent]
        public ObservableCollection<InspectionResultSummaryEntry> ResultsForSummary
        {
            get => resultsForSummary;
            // Replacing the whole collection notifies listeners. Clear and Add on the existing one
            // rely on the collection's own events instead.
            set
            {
                resultsForSummary = value;
                OnPropertyChanged("ResultsForSummary");
            }
        }

        [NonPersistent]
        public InspectionResultSummaryEntry SelectedResultSummary
        {
            get => selectedResultSummary;
            // Set by SetSelectedInterval, with a notification so bound views refresh.
            set
            {
                selectedResultSummary = value;
                OnPropertyChanged("SelectedResultSummary");
            }
        }

        [NonPersistent]
        public InspectionResultSummaryEntry PredictedResultSummary
        {
            get => predictedResultSummary;
            // Set by BuildSummaryResults only when a Predicted entry exists.
            set
            {
                predictedResultSummary = value;
                OnPropertyChanged("PredictedResultSummary");
            }
        }

        [NonPersistent, XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> SensitivityChartRange
        {
            // Lazily created, so it is never null when read, even after deserialization skipped
            // the field.
            get
            {
                if (sensitivityChartRange == null)
                    sensitivityChartRange = new ObservableCollection<ChartSeriesSettings>();
                return sensitivityChartRange;
            }
        }

        [NonPersistent, XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> ChartRange
        {
            get
            {
                if (chartRange == null)
                    chartRange = new ObservableCollection<ChartSeriesSettings>();
                return chartRange;
            }
        }

        /// <summary>
        /// None of these series are stored in the database or written to XML.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedLeftSeriesSensitivity
        {
            get => constrainedLeftSeriesSensitivity;
            // Notifies only when a different instance is assigned. UpdateResultsWithAnalysis
            // changes the existing instances with Clear and Add, so it raises the notifications
            // itself.
            set
            {
                if (value != constrainedLeftSeriesSensitivity)
                {
                    constrainedLeftSeriesSensitivity = value;
                    OnPropertyChanged("ConstrainedLeftSeriesSensitivity");
                }
            }
        }

        /// <summary>
        /// True after UpdateResultsWithAnalysis adds the two points of the left band.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasConstrainedLeftSeries { get; set; }

        /// <summary>
        /// True after UpdateResultsWithAnalysis adds the two points of the right band.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool HasConstrainedRightSeries { get; set; }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedLeftSeries
        {
            get => constrainedLeftSeries;
            set
            {
                if (value != constrainedLeftSeries)
                {
                    constrainedLeftSeries = value;
                    OnPropertyChanged("ConstrainedLeftSeries");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedRightSeriesSensitivity
        {
            get => constrainedRightSeriesSensitivity;
            set
            {
                if (value != constrainedRightSeriesSensitivity)
                {
                    constrainedRightSeriesSensitivity = value;
                    OnPropertyChanged("ConstrainedRightSeriesSensitivity");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedRightSeries
        {
            get => constrainedRightSeries;
            set
            {
                if (value != constrainedRightSeries)
                {
                    constrainedRightSeries = value;
                    OnPropertyChanged("ConstrainedRightSeries");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> OptimumSeries
        {
            get => optimumSeries;
            set
            {
                if (value != optimumSeries)
                {
                    optimumSeries = value;
                    OnPropertyChanged("OptimumSeries");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedSeries
        {
            get => constrainedSeries;
            set
            {
                if (value != constrainedSeries)
                {
                    constrainedSeries = value;
                    OnPropertyChanged("ConstrainedSeries");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> RecommendedSeries
        {
            get => recommendedSeries;
            set
            {
                if (value != recommendedSeries)
                {
                    recommendedSeries = value;
                    OnPropertyChanged("RecommendedSeries");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public MTObservableCollection<KeyValuePair<decimal, double>> RecommendedSeriesExpected
        {
            get => recommendedSeriesExpected;
            set
            {
                if (value != recommendedSeriesExpected)
                {
                    recommendedSeriesExpected = value;
                    OnPropertyChanged("RecommendedSeriesExpected");
                }
            }
        }

        public double? ConstrainedTotal
        {
            // Yields null only when the Constrained key is absent. A present key is expected to
            // hold an entry.
            get => NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) ? NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Total.Expected : (double?)null;
        }

        /// <summary>
        /// Filled by UpdateResultsWithAnalysis. The setter lets the whole dictionary be replaced.
        /// </summary>
        [NonPersistentAttribute, XmlIgnore]
        public Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> NamedResultsExpected { get => namedResultsExpected; set => namedResultsExpected = value; }

        [NonPersistentAttribute, XmlIgnore]
        public Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> NamedResultsMin { get => namedResultsMin; set => namedResultsMin = value; }

        [NonPersistentAttribute, XmlIgnore]
        public Dictionary<InspectionNamedResultEntryEnum, InspectionResultsEntry> NamedResultsMax { get => namedResultsMax; set => namedResultsMax = value; }

        /// <summary>
        /// Extra expected cost of staying within the constraints. It is the Constrained total minus
        /// the Optimum total, e.g. 1200 − 1000 = 200. It is 0 when either pick is missing or null.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public double PremiumPaidForCompliance
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Optimum) && NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null && NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum] != null)
                    return NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Total.Expected - NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Total.Expected;
                else
                    return 0.0;
            }
        }

        /// <summary>
        /// Expected cost of the preferred interval over the constrained pick. It is the Preferred
        /// total minus the Constrained total, and 0 unless both are present.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public double PremiumPaidForShine
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Preferred) && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected[InspectionNamedResultEntryEnum.Preferred] != null && NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                    return NamedResultsExpected[InspectionNamedResultEntryEnum.Preferred].Total.Expected - NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Total.Expected;
                else
                    return 0.0;
            }
        }

        public bool HasNamedResult(InspectionNamedResultEntryEnum namedType)
        {
            // Unlike the other members, this also copes with the dictionary itself being null.
            return NamedResultsExpected != null && NamedResultsExpected.ContainsKey(namedType) && NamedResultsExpected[namedType] != null;
        }

        [NonPersistent, XmlIgnore]
        public double CostOfUncertainty
        {
            get
            {
                // The larger of the two scenario gaps. With A = 50 and B = −20 it gives 50; with
                // both picks missing both are 0 and so is the result.
                return Math.Max(CostOfUncertaintyA, CostOfUncertaintyB);
            }
        }

        [NonPersistent, XmlIgnore]
        public double CostOfUncertaintyA
        {
            get
            {
                // Compares the Max total of the Recommended entry with the Max total of the entry
                // that was constrained-best under the Max scenario.
                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && NamedResultsMax.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null && NamedResultsMax[InspectionNamedResultEntryEnum.Constrained] != null)
                    return NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Total.Max - NamedResultsMax[InspectionNamedResultEntryEnum.Constrained].Total.Max;
                else
                    return 0.0;
            }
        }

        [NonPersistent, XmlIgnore]
        public double CostOfUncertaintyB
        {
            get
            {
                // The same comparison using Min totals and the Min-scenario constrained pick.
                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && NamedResultsMin.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null && NamedResultsMin[InspectionNamedResultEntryEnum.Constrained] != null)
                    return NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Total.Min - NamedResultsMin[InspectionNamedResultEntryEnum.Constrained].Total.Min;
                else
                    return 0.0;
            }
        }

        /// <summary>
        /// Sets the Selected named pick to the entry at the given interval and builds its summary
        /// row against the Optimum and Current picks.
        /// </summary>
        public void SetSelectedInterval(double interval)
        {
            // Removing first lets Add below succeed on repeated calls. Dictionary.Add throws on a
            // duplicate key.
            if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                NamedResultsExpected.Remove(InspectionNamedResultEntryEnum.Selected);
            InspectionResultsEntry entry = Results.GetResultAt(interval);
            // When no entry matches, Selected stays absent and SelectedResultSummary keeps
            // whatever it held before.
            if (entry != null)
            {
                NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Selected, entry);

                // Both keys are needed because the summary compares the selection with Optimum and
                // Current. Their values may still be null, as Current is stored as null when no
                // entry matches the design life.
                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Optimum) && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Current))
                {
                    // A Predicted key holding null still passes ContainsKey, so the null is handed
                    // on to the summary.
                    if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Predicted))
                        SelectedResultSummary = new InspectionResultSummaryEntry(Convert.ToByte(0), TranslationManager.GetTranslation("Inspection.Results.Selected"), NamedResultsExpected[InspectionNamedResultEntryEnum.Selected], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], NamedResultsExpected[InspectionNamedResultEntryEnum.Selected]);
                    else
                        SelectedResultSummary = new InspectionResultSummaryEntry(Convert.ToByte(0), TranslationManager.GetTranslation("Inspection.Results.Selected"), NamedResultsExpected[InspectionNamedResultEntryEnum.Selected], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", null, NamedResultsExpected[InspectionNamedResultEntryEnum.Selected]);
                }
                else
                    SelectedResultSummary = default(InspectionResultSummaryEntry);
            }
        }

        /// <summary>
        /// Finds the interval bounds where each failure-probability curve crosses its limit. A2B is
        /// where a non-rising curve first falls to the limit or below; B2A is where a rising curve
        /// first reaches the limit or above. A bound of 0 means none was found.
        /// </summary>
        private void CheckConstraints(double? maxFailureOnDemandProb, double? maxOperationalFailureProb, double intervalStep)
        {
            // Starting every bound at 0 matters because the checks below set a bound only while it
            // is still 0, so each bound is taken from its first crossing.
            Results.FailureProbLimitFailureOnDemandA2B.Reset(0.0);
            Results.FailureProbLimitFailureOnDemandB2A.Reset(0.0);
            Results.FailureProbLimitOperationalFailureA2B.Reset(0.0);
            Results.FailureProbLimitOperationalFailureB2A.Reset(0.0);

            if(maxFailureOnDemandProb != null)
            {
                bool lastPassedConstraint = false;
                // The value 1 works as a sentinel. On the first entry it is replaced by that
                // entry's own value, so the first step counts as not rising and always reaches the
                // first-interval check.
                double lastFailureOnDemand = 1;
                bool isFirstInterval = true;
                // Assumes entries come in ascending interval order spaced by intervalStep, since
                // each bound is placed half a step back.
                foreach(InspectionResultsEntry entry in ResultsForGraph)
                {
                    double thisFailureOnDemand = entry.ProbabilityOfFailureOnDemand.Expected;
                    // Any earlier value of exactly 1 is also replaced, so a step up from 1 is
                    // treated as flat.
                    if (lastFailureOnDemand == 1)
                        lastFailureOnDemand = thisFailureOnDemand;
                    if(lastFailureOnDemand < thisFailureOnDemand)
                    {
                        if (thisFailureOnDemand >= (double)maxFailureOnDemandProb && Results.FailureProbLimitFailureOnDemandB2A.Expected == 0.0)
                            Results.FailureProbLimitFailureOnDemandB2A.Expected = ((entry.Interval + (entry.Interval - intervalStep)) / 2);
                    }
                    else
                    {
                        // If the curve already starts under the limit there is no lower bound to
                        // find, so A2B is suppressed for the rest of the loop.
                        if (isFirstInterval && thisFailureOnDemand < (double)maxFailureOnDemandProb)
                            lastPassedConstraint = true;
                        if (thisFailureOnDemand <= (double)maxFailureOnDemandProb && Results.FailureProbLimitFailureOnDemandA2B.Expected == 0.0 && lastPassedConstraint == false)
                            Results.FailureProbLimitFailureOnDemandA2B.Expected = ((entry.Interval + (entry.Interval - intervalStep)) / 2);
                    }

                    lastFailureOnDemand = thisFailureOnDemand;
                    isFirstInterval = false;
                }
            }

            // Mirrors the failure-on-demand pass above, using operational failure probability and
            // its own pair of bounds.
            if (maxOperationalFailureProb != null)
            {
                bool lastPassedConstraint = false;
                double lastOperationalFailure = 1;
                bool isFirstInterval = true;
                foreach (InspectionResultsEntry entry in ResultsForGraph)
                {
                    double thisOperationalFailure = entry.ProbabilityOfOperationalFailure.Expected;
                    if (lastOperationalFailure == 1)
                        lastOperationalFailure = thisOperationalFailure;
                    if (lastOperationalFailure < thisOperationalFailure)
                    {
                        if (thisOperationalFailure >= (double)maxOperationalFailureProb && Results.FailureProbLimitOperationalFailureB2A.Expected == 0.0)
                            Results.FailureProbLimitOperationalFailureB2A.Expected = ((entry.Interval + (entry.Interval - intervalStep)) / 2);
                    }
                    else
                    {
                        if (isFirstInterval && thisOperationalFailure < (double)maxOperationalFailureProb)
                            lastPassedConstraint = true;
                        if (thisOperationalFailure <= (double)maxOperationalFailureProb && Results.FailureProbLimitOperationalFailureA2B.Expected == 0.0 && lastPassedConstraint == false)
                            Results.FailureProbLimitOperationalFailureA2B.Expected = ((entry.Interval + (entry.Interval - intervalStep)) / 2);
                    }
                    lastOperationalFailure = thisOperationalFailure;
                    isFirstInterval = false;
                }
            }
        }

        /// <summary>
        /// Recomputes every derived view of Results: constraint bands, per-entry flags, the named
        /// picks for the three scenarios and the marker series. The cached table lists are not
        /// cleared here, only by Reset.
        /// </summary>
        internal void UpdateResultsWithAnalysis(bool hasConstraints, bool hasShine, double? designLife, double? preferredInterval, double? maxPermittedInterval, double? maxFailureOnDemandProb, double? maxOperationalFailureProb, double intervalStep, double? predictedInterval)
        {
            // Lowered first so a half-finished pass is never taken as ready. It is raised at the
            // end even when Results is empty.
            ResultsAnalysed = false;

            double leftMostBarForDisplay = 0.0;
            double rightMostBarForDisplay = 0.0;
            double currentAge = 0;
            double yAxisMaximum = 0.0;
            

            ConstrainedLeftSeries.Clear();
            ConstrainedLeftSeriesSensitivity.Clear();
            ConstrainedRightSeries.Clear();
            ConstrainedRightSeriesSensitivity.Clear();
            OptimumSeries.Clear();
            ConstrainedSeries.Clear();
            RecommendedSeries.Clear();
            RecommendedSeriesExpected.Clear();
            NamedResultsMin.Clear();
            NamedResultsExpected.Clear();
            NamedResultsMax.Clear();
            HasConstrainedLeftSeries = false;
            HasConstrainedRightSeries = false;

            // With no entries, everything stays empty and only the flag is set.
            if (Results.Count > 0)
            {

                // Height reference for the expected chart: the total of the entry with the largest
                // expected impact.
                yAxisMaximum = ResultCollection2<InspectionResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Expected).Total.Expected;

                // Height reference for the sensitivity chart: the larger of the Max-scenario
                // maximum and the Min-scenario maximum.
                double assetMaximum = Math.Max(ResultCollection2<InspectionResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Max).Total.Max, ResultCollection2<InspectionResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Min).Total.Min);

                double maxIntervalOverall = ResultCollection2<InspectionResultsEntry>.GetMaxInterval(ResultsForGraph);
                double minIntervalOverall = ResultCollection2<InspectionResultsEntry>.GetMinInterval(ResultsForGraph);

                // The design life is the interval looked up for the Current pick. Without one,
                // that lookup is skipped and Current is stored as null.
                if (designLife != null)
                    currentAge = (double)designLife;
                else
                    currentAge = 0.0;

                // The allowed window starts as [0, maxPermittedInterval or the largest interval]
                // and is then narrowed by the probability crossings.
                if (hasConstraints)
                {
                    if (maxPermittedInterval != null)
                        rightMostBarForDisplay = (double)maxPermittedInterval;
                    else
                        rightMostBarForDisplay = maxIntervalOverall;

                    CheckConstraints(maxFailureOnDemandProb, maxOperationalFailureProb, intervalStep);

                    // The lower bar takes the largest A2B found. With A2B values of 2.5 and 3.5 it
                    // ends at 3.5. Zero bounds are skipped.
                    if (Results.FailureProbLimitOperationalFailureA2B.Expected > 0.0)
                        leftMostBarForDisplay = Math.Max(leftMostBarForDisplay, Results.FailureProbLimitOperationalFailureA2B.Expected);
                    if (Results.FailureProbLimitFailureOnDemandA2B.Expected > 0.0)
                        leftMostBarForDisplay = Math.Max(leftMostBarForDisplay, Results.FailureProbLimitFailureOnDemandA2B.Expected);
                    // The upper bar takes the smallest B2A found. With a permitted maximum of 20
                    // and B2A = 4.5 it ends at 4.5.
                    if (Results.FailureProbLimitOperationalFailureB2A.Expected > 0.0)
                        rightMostBarForDisplay = Math.Min(rightMostBarForDisplay, Results.FailureProbLimitOperationalFailureB2A.Expected);
                    if (Results.FailureProbLimitFailureOnDemandB2A.Expected > 0.0)
                        rightMostBarForDisplay = Math.Min(rightMostBarForDisplay, Results.FailureProbLimitFailureOnDemandB2A.Expected);

                    // A left band is drawn only when the lower bar sits inside the result range.
                    // Its height is 5% above the tallest expected total so it covers the whole
                    // plot.
                    if(leftMostBarForDisplay > minIntervalOverall && leftMostBarForDisplay > 0.0)
                    {
                        HasConstrainedLeftSeries = true;
                        ConstrainedLeftSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(minIntervalOverall), yAxisMaximum * 1.05));
                        ConstrainedLeftSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(leftMostBarForDisplay), yAxisMaximum * 1.05));
                    }

                    // The right band spans from the upper bar to the largest interval.
                    if(rightMostBarForDisplay > 0 && leftMostBarForDisplay < maxIntervalOverall)
                    {
                        HasConstrainedRightSeries = true;
                        ConstrainedRightSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(rightMostBarForDisplay), yAxisMaximum * 1.05));
                        ConstrainedRightSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxIntervalOverall), yAxisMaximum * 1.05));
                    }

                    // The sensitivity band shows only the permitted-interval limit, drawn at 105%
                    // of assetMaximum.
                    if (maxPermittedInterval != null)
                    {
                        ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxPermittedInterval.Value), assetMaximum * 1.05));
                        ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxIntervalOverall), assetMaximum * 1.05));
                    }


                }

                // clean up the results
                foreach (InspectionResultsEntry entry in Results)
                {
                    // Clearing first means flags from an earlier pass never survive into this one.
                    entry.IsOptimum = false;
                    entry.IsPreferred = false;
                    entry.IsConstrainedOptimum = false;
                    entry.IsCurrent = false;
                    entry.IsPredicted = false;
                    entry.IsRecommended = false;
                    entry.IntervalExceedsConstraint = false;
                    entry.MinExceedsConstraint = false;
                    entry.ExpectedExceedsConstraint = false;
                    entry.MaxExceedsConstraint = false;

                    // For each of Min, Expected and Max, exceeding either probability limit sets
                    // the flag; failure on demand is tested first.
                    if (hasConstraints && maxPermittedInterval != null && entry.Interval > maxPermittedInterval.Value)
                        entry.IntervalExceedsConstraint = true;

                    // Strictly greater: a probability equal to its limit does not count as
                    // exceeding it.
                    if (hasConstraints && maxFailureOnDemandProb != null && entry.ProbabilityOfFailureOnDemand.Min > (double) maxFailureOnDemandProb)
                        entry.MinExceedsConstraint = true;
                    else 
                        if(hasConstraints && maxOperationalFailureProb != null && entry.ProbabilityOfOperationalFailure.Min > (double)maxOperationalFailureProb)
                            entry.MinExceedsConstraint = true;

                    // Same test on Expected values, with failure on demand checked before
                    // operational failure.
                    if (hasConstraints && maxFailureOnDemandProb != null && entry.ProbabilityOfFailureOnDemand.Expected > (double)maxFailureOnDemandProb)
                        entry.ExpectedExceedsConstraint = true;
                    else 
                        if (hasConstraints && maxOperationalFailureProb != null && entry.ProbabilityOfOperationalFailure.Expected > (double)maxOperationalFailureProb)
                            entry.ExpectedExceedsConstraint = true;

                    // Same test on Max values.
                    if (hasConstraints && maxFailureOnDemandProb != null && entry.ProbabilityOfFailureOnDemand.Max > (double)maxFailureOnDemandProb)
                        entry.MaxExceedsConstraint = true;
                    else 
                        if (hasConstraints && maxOperationalFailureProb != null && entry.ProbabilityOfOperationalFailure.Max > (double)maxOperationalFailureProb)
                            entry.MaxExceedsConstraint = true;

                }

                // Each scenario gets its own optimum from its own cached list, so the Min,
                // Expected and Max picks can be different entries.
                NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Optimum, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableExpected, SampleRangeValueType.Expected));
                NamedResultsMin.Add(InspectionNamedResultEntryEnum.Optimum, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableMin, SampleRangeValueType.Min));
                NamedResultsMax.Add(InspectionNamedResultEntryEnum.Optimum, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableMax, SampleRangeValueType.Max));
                

                // The constrained search only runs when the window between the bars is non-empty.
                if (hasConstraints && leftMostBarForDisplay < rightMostBarForDisplay)
                {
                    // The best entry is searched between the two bars.
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Constrained, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableExpected, leftMostBarForDisplay, rightMostBarForDisplay, SampleRangeValueType.Expected));
                    NamedResultsMin.Add(InspectionNamedResultEntryEnum.Constrained, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableMin, leftMostBarForDisplay, rightMostBarForDisplay, SampleRangeValueType.Min));
                    NamedResultsMax.Add(InspectionNamedResultEntryEnum.Constrained, ResultCollection2<InspectionResultsEntry>.GetOptimumEntry(ResultsForTableMax, leftMostBarForDisplay, rightMostBarForDisplay, SampleRangeValueType.Max));
                }
                else
                {
                    // With no constraints, or an empty window, Constrained is the very same entry
                    // object as Optimum, so their intervals are equal.
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Constrained, NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum]);
                    NamedResultsMin.Add(InspectionNamedResultEntryEnum.Constrained, NamedResultsMin[InspectionNamedResultEntryEnum.Optimum]);
                    NamedResultsMax.Add(InspectionNamedResultEntryEnum.Constrained, NamedResultsMax[InspectionNamedResultEntryEnum.Optimum]);
                }                

                // The range between the Min-scenario and Max-scenario constrained intervals,
                // swapped if needed so min ≤ max. Picks at 8 (Min) and 6 (Max) give the range
                // 6..8.
                var recommendedIntervalMin = NamedResultsMin[InspectionNamedResultEntryEnum.Constrained].Interval;
                var recommendedIntervalMax = NamedResultsMax[InspectionNamedResultEntryEnum.Constrained].Interval;
                if (recommendedIntervalMin > recommendedIntervalMax)
                {
                    recommendedIntervalMin = NamedResultsMax[InspectionNamedResultEntryEnum.Constrained].Interval;
                    recommendedIntervalMax = NamedResultsMin[InspectionNamedResultEntryEnum.Constrained].Interval;
                }

                // Recommended is chosen from ResultsForSelection within that range, given the
                // Min-scenario constrained Min total and the Max-scenario constrained Max total.
                NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Recommended, ResultCollection2<InspectionResultsEntry>.GetSensitivtyOptimum(ResultsForSelection, recommendedIntervalMin, recommendedIntervalMax, NamedResultsMin[InspectionNamedResultEntryEnum.Constrained].Total.Min, NamedResultsMax[InspectionNamedResultEntryEnum.Constrained].Total.Max));

                // Preferred is added only when a matching entry exists, so unlike Current and
                // Predicted the key can be absent. Readers must check ContainsKey.
                if (hasShine && preferredInterval != null && Results.GetResultAt((double)preferredInterval) != null)
                {
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Preferred, Results.GetResultAt((double)preferredInterval));
                    NamedResultsExpected[InspectionNamedResultEntryEnum.Preferred].IsPreferred = true;
                }
                if (designLife != null && Results.GetResultAt((double)currentAge) != null)
                {
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Current, Results.GetResultAt((double)currentAge));
                    NamedResultsExpected[InspectionNamedResultEntryEnum.Current].IsCurrent = true;
                }
                else
                {
                    // Storing null keeps the key present, so BuildSummaryResults and
                    // SetSelectedInterval can index Current directly.
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Current, null);
                }
                if (predictedInterval != null && Results.GetResultAt((double)predictedInterval) != null)
                {
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Predicted, Results.GetResultAt((double)predictedInterval));
                    NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted].IsPredicted = true;
                }
                else
                {
                    // Likewise keeps the Predicted key present, holding null, when no prediction
                    // applies.
                    NamedResultsExpected.Add(InspectionNamedResultEntryEnum.Predicted, null);
                }

                // These flags are set after the cached lists were built, so the lists only see
                // them if they are rebuilt later.
                NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].IsOptimum = true;
                NamedResultsMin[InspectionNamedResultEntryEnum.Optimum].IsOptimumMin = true;
                NamedResultsMax[InspectionNamedResultEntryEnum.Optimum].IsOptimumMax = true;

                // data for plotting by Chart Control

                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].IsConstrainedOptimum = true;
                    // Two points at the same interval, from 0 up to the total, draw a vertical
                    // line on the chart.
                    ConstrainedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval), 0.0));
                    ConstrainedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval), NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Total.Expected));
                }
                if (NamedResultsMin.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsMin[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsMin[InspectionNamedResultEntryEnum.Constrained].IsConstrainedOptimumMin = true;
                }
                if (NamedResultsMax.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsMax[InspectionNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsMax[InspectionNamedResultEntryEnum.Constrained].IsConstrainedOptimumMax = true;
                }


                if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null)
                {
                    NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].IsRecommended = true;
                    // The sensitivity-chart line reaches the band height (105% of assetMaximum),
                    // while the expected-chart line below stops at the entry's own total.
                    RecommendedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval), 0.0));
                    RecommendedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval), assetMaximum * 1.05));
                    RecommendedSeriesExpected.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval), 0.0));
                    RecommendedSeriesExpected.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval), NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Total.Expected));
                }

                OptimumSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval), 0.0));
                OptimumSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval), NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Total.Expected));
                // Needed because the series were changed in place. Their setters were never
                // called, so nothing else raised these notifications.
                OnPropertyChanged("RecommendedSeriesExpected", false);
                OnPropertyChanged("RecommendedSeries", false);
                OnPropertyChanged("ConstrainedSeries", false);
                OnPropertyChanged("OptimumSeries", false);
            }
            ResultsAnalysed = true;
        }

        /// <summary>
        /// Rebuilds ResultsForSummary from the named picks of the last analysis. It throws if
        /// Results has entries but UpdateResultsWithAnalysis has not completed since they were last
        /// reset.
        /// </summary>
        public void BuildSummaryResults(bool hasConstraints, bool hasShine, double currentAge, double? designLife, string currencySymbol, string currencySymbolRight, string timeUnit, double? predictedLife)
        {
            // Cleared before the checks, so an empty or failing call leaves no stale rows.
            ResultsForSummary.Clear();

            if (Results.Count > 0 && ResultsAnalysed == false)
                throw new ApplicationException("Results not ready");
            if (Results.Count == 0)
                return;

            // Selected is only present after a successful SetSelectedInterval, since
            // UpdateResultsWithAnalysis clears the dictionary.
            InspectionResultsEntry selectedEntry = null;
            if (NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Selected))
                selectedEntry = NamedResultsExpected[InspectionNamedResultEntryEnum.Selected];

            // Each of these branches adds the same Current row, so it appears for any non-null
            // designLife. The Current entry itself may be null when no result matched.
            if (designLife != null && (double)designLife > 0.0)
            {
                if (currentAge > 0.0)
                    ResultsForSummary.Add(new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[InspectionNamedResultEntryEnum.Current], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry));
                else
                    ResultsForSummary.Add(new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[InspectionNamedResultEntryEnum.Current], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry));
            }
            else if (designLife != null)
            {
                ResultsForSummary.Add(new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[InspectionNamedResultEntryEnum.Current], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry));
            }

            // PredictedResultSummary changes only when a Predicted entry exists. Otherwise it
            // keeps its previous value, since the clear above does not touch it.
            if (predictedLife != null && (double)predictedLife > 0.0)
            {
                if(NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Predicted) && NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted] != null)
                {
                    if (currentAge > 0.0)
                        PredictedResultSummary = new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
                    else
                        PredictedResultSummary = new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
                }

            }
            else if (predictedLife != null && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Predicted) && NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted] != null)
            {
                PredictedResultSummary = new InspectionResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
            }

            // The Optimum row is added on every call with results, compared against itself.
            ResultsForSummary.Add(new InspectionResultSummaryEntry(8, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Optimum"), NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry));

            // The Preferred row carries a note with PremiumPaidForShine, rounded and wrapped in
            // the currency symbols.
            if (hasShine && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Preferred) && NamedResultsExpected[InspectionNamedResultEntryEnum.Preferred] != null)
            {
                InspectionResultSummaryEntry entry = new InspectionResultSummaryEntry(6, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Preferred"), NamedResultsExpected[InspectionNamedResultEntryEnum.Preferred], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
                entry.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidShine", currencySymbol, MathTools.HybridRound(PremiumPaidForShine, 3, 3), currencySymbolRight);
                ResultsForSummary.Add(entry);
            }

            // The Constrained row is shown only when constraints moved the pick away from the
            // optimum interval. Its note uses the row's own DifferenceToOptimum.
            if (hasConstraints && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Constrained) && NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained] != null && NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval != NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum].Interval)
            {
                InspectionResultSummaryEntry entry = new InspectionResultSummaryEntry(7, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Constrained"), NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], "", NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
                entry.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidCompliance", currencySymbol, MathTools.HybridRound(entry.DifferenceToOptimum.Expected, 3, 3), currencySymbolRight);
                ResultsForSummary.Add(entry);
            }

            // Since && binds tighter than ||, this is (constraints apply and Recommended differs
            // from Constrained) or CostOfUncertainty > 0. A positive cost alone adds the row even
            // when hasConstraints is false.
            if (hasConstraints && NamedResultsExpected.ContainsKey(InspectionNamedResultEntryEnum.Recommended) && NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended] != null && NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended].Interval != NamedResultsExpected[InspectionNamedResultEntryEnum.Constrained].Interval || CostOfUncertainty > 0)
            {
                // The cost of uncertainty goes into the note argument here, instead of being set
                // on Note afterwards.
                InspectionResultSummaryEntry entry = new InspectionResultSummaryEntry(4, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Recommended"), NamedResultsExpected[InspectionNamedResultEntryEnum.Recommended], NamedResultsExpected[InspectionNamedResultEntryEnum.Optimum], NamedResultsExpected[InspectionNamedResultEntryEnum.Current], TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteCostOfUncertainty", currencySymbol, MathTools.HybridRound(CostOfUncertainty, 3, 3), currencySymbolRight), NamedResultsExpected[InspectionNamedResultEntryEnum.Predicted], selectedEntry);
                ResultsForSummary.Add(entry);
            }

        }
    }
}
