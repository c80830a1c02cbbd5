/*
 * Holds the persisted per-interval maintenance result entries of a study and derives from them the
 * tables, chart series and named results that a results view shows. UpdateResultsWithAnalysis
 * first clears the derived state. It then finds failure-probability limit crossings through
 * CheckConstraints, narrows a permitted interval window, and flags entries. Finally it picks the
 * optimum, constrained, recommended, preferred, current and predicted entries into three
 * dictionaries for the expected, min and max samples. BuildSummaryResults and SetSelectedInterval
 * then read those dictionaries to build summary rows, and BuildSummaryResults throws if that
 * analysis has not completed. Only the Results collection is persisted and serialized; everything
 * else has to be rebuilt by the analysis.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Maintenance
{
    /// <summary>
    /// Mapped by XPO to its own table and deleted outright rather than marked deleted, since
    /// deferred deletion is turned off. ISerializable is implemented by hand so that serialization
    /// carries only the Results collection through SerializationWriter and SerializationReader. The
    /// chart series, named results and summary rows are not written and stay empty until the
    /// analysis runs again.
    /// </summary>
    [Serializable]
    [DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class MaintenanceResults : ResultSetBase, ISerializable
    {
        /// <summary>
        /// Backing field for Results, created lazily by its getter rather than in Initialise, so it
        /// is null until first read and every access should go through the property.
        /// </summary>
        private MaintenanceResultsCollection<MaintenanceResultsEntry> results;
        // Cached to speed up
        private ObservableCollection<MaintenanceResultSummaryEntry> resultsForSummary;
        /// <summary>
        /// Summary row for the interval picked with SetSelectedInterval; neither Reset nor the
        /// analysis clears it, so it can outlive the Selected entry that produced it.
        /// </summary>
        private MaintenanceResultSummaryEntry selectedResultSummary;
        /// <summary>
        /// Summary row for the predicted entry, assigned only by BuildSummaryResults and only when
        /// a predicted entry exists; when none is found it keeps its earlier value.
        /// </summary>
        private MaintenanceResultSummaryEntry predictedResultSummary;

        // Non persistenets
        [NonSerialized]
        private ObservableCollection<ChartSeriesSettings> sensitivityChartRange;
        /// <summary>
        /// Created lazily by ChartRange and never written by GetObjectData, so after
        /// deserialization the getter recreates it empty.
        /// </summary>
        [NonSerialized]
        private ObservableCollection<ChartSeriesSettings> chartRange;
        /// <summary>
        /// After an analysis each of these point lists holds either nothing or exactly two points.
        /// The key is an interval converted to decimal and the value is a chart height, so two
        /// points with the same key draw a vertical marker and two points with the same height draw
        /// a horizontal band.
        /// </summary>
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedLeftSeriesSensitivity;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedLeftSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedRightSeriesSensitivity;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedRightSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> optimumSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> constrainedSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> recommendedSeries;
        private MTObservableCollection<KeyValuePair<decimal, double>> recommendedSeriesExpected;
        /// <summary>
        /// Expected-sample named entries. After an analysis with results it holds Optimum,
        /// Constrained, Recommended, Current and Predicted, plus Preferred when found, and
        /// SetSelectedInterval adds Selected. Current and Predicted may map to null, so readers use
        /// HasNamedResult rather than ContainsKey for those.
        /// </summary>
        private Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> namedResultsExpected;
        /// <summary>
        /// Min-sample named entries. The analysis fills only Optimum and Constrained here, and the
        /// min-side Constrained interval and total feed the recommended search and
        /// CostOfUncertaintyB.
        /// </summary>
        private Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> namedResultsMin;
        /// <summary>
        /// Max-sample counterpart of NamedResultsMin, holding only Optimum and Constrained; it
        /// supplies the upper end of the recommended search and the subtrahend of
        /// CostOfUncertaintyA.
        /// </summary>
        private Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> namedResultsMax;

        /// <summary>
        /// XPO association field linking this result set to a MaintenanceStudy.
        /// </summary>
        [Association]
        public MaintenanceStudy MaintenanceStudy;


        /// <summary>
        /// Used when an existing object is loaded and by the deserialization constructor; its body
        /// is empty, so it does not call Initialise itself.
        /// </summary>
        protected MaintenanceResults(Session session) : base(session) { }

        public MaintenanceResults(Session session, bool initialise) : base(session, initialise) { }

        /// <summary>
        /// XPO calls this for newly created objects; the base setup runs first so Initialise can
        /// build on it.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Initialise creates the series and dictionaries that Reset and the analysis clear
            // without null checks.
            Initialise();
        }

        /// <summary>
        /// The series are assigned through their setters, which raise change notifications because
        /// each new list differs from the previous field value. The summary list and the
        /// dictionaries are assigned without notification. Calling this again replaces every list
        /// instance, so bindings only see the new series through those notifications.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
            resultsForSummary = new ObservableCollection<MaintenanceResultSummaryEntry>();
            OptimumSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            RecommendedSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            RecommendedSeriesExpected = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedLeftSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedLeftSeriesSensitivity = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedRightSeries = new MTObservableCollection<KeyValuePair<decimal, double>>();
            ConstrainedRightSeriesSensitivity = new MTObservableCollection<KeyValuePair<decimal, double>>();
            NamedResultsExpected = new Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry>();
            NamedResultsMin = new Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry>();
            NamedResultsMax = new Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry>();
        }

        /// <summary>
        /// Empties the persisted entries and all derived state so that a fresh calculation can
        /// refill Results. SelectedResultSummary and PredictedResultSummary are left as they were,
        /// while the Selected key disappears with the cleared NamedResultsExpected.
        /// </summary>
        public void Reset()
        {
            ResultsAnalysed = false;
            // ResultsAnalysed is cleared first, so a summary build that runs during or after this
            // reset throws instead of reading empty named results.
            Results.Clear(true);
            // Cleared through the field; the ObservableCollection raises its own
            // collection-changed event, so no property notification is needed.
            resultsForSummary.Clear();
            OptimumSeries.Clear();
            ConstrainedSeries.Clear();
            this.RecommendedSeries.Clear();
            this.RecommendedSeriesExpected.Clear();
            this.ConstrainedLeftSeriesSensitivity.Clear();
            ConstrainedLeftSeries.Clear();
            this.ConstrainedRightSeriesSensitivity.Clear();
            ConstrainedRightSeries.Clear();
            // The three dictionaries keep their instances, so any code holding a reference sees
            // them emptied rather than replaced.
            this.NamedResultsMin.Clear();
            this.NamedResultsExpected.Clear();
            this.NamedResultsMax.Clear();
            // The band flags are cleared together with their series so that a view never reports a
            // band whose points are gone.
            this.HasConstrainedLeftSeries = false;
            this.HasConstrainedRightSeries = false;
        }

        /// <summary>
        /// Plain value holder that this class never reads; NonPersistent keeps XPO from mapping it
        /// to a column.
        /// </summary>
        [NonPersistent]
        public string CurrencyPerTimeLabelReport { get; set; }

        /// <summary>
        /// Another unpersisted value set from outside; nothing in this class reads it.
        /// </summary>
        [NonPersistent]
        public string TableName { get; set; }
        #region Serialization
        /// <summary>
        /// Builds the whole payload through WriteObjectData and then copies it into the
        /// SerializationInfo, so both serialization paths write the same data.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter w = WriteObjectData();
            w.AddToInfo(info);
        }

        /// <summary>
        /// Only the Results collection is written, so the reading side must read back exactly one
        /// collection and nothing else.
        /// </summary>
        public SerializationWriter WriteObjectData()
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.WriteObject<MaintenanceResultsEntry>(Results);
            return writer;
        }

        /// <summary>
        /// Deserialization constructor: the XPO session is expected in the StreamingContext's
        /// Context, and any other value makes the as-cast pass null to the base constructor.
        /// </summary>
        public MaintenanceResults(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // The reader fills Results from the stream; the series and named results are not
            // stored and stay empty until the analysis runs again.
            SerializationReader reader = ReadObjectData(info, ctxt);
        }

        /// <summary>
        /// Reads the entries into this object's Results through its own Session, so the session
        /// supplied to the constructor becomes the owner of the restored entries.
        /// </summary>
        public SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            reader.ReadXPCollection<MaintenanceResultsEntry>(Session, Results);
            return reader;
        }
        #endregion

        #region Datagrid Data

        /// <summary>
        /// Aggregated tells XPO that the entries belong to this object, so they are saved and
        /// deleted together with it.
        /// </summary>
        [Aggregated, Association(typeof(MaintenanceResultsEntry))]
        public MaintenanceResultsCollection<MaintenanceResultsEntry> Results
        {
            get
            {
                // The collection is created on first access and bound to the Results association
                // member.
                if (results == null)
                {
                    // The member name string has to match this property's name for the collection
                    // to be bound to its association.
                    results = new MaintenanceResultsCollection<MaintenanceResultsEntry>(Session, this, ClassInfo.GetMember("Results"));

                }
                return results;
            }
        }

        /// <summary>
        /// Built with deferred LINQ, so the filter and sort rerun each time it is enumerated and
        /// always reflect the current Results; CheckConstraints and the impact helpers each
        /// enumerate it afresh.
        /// </summary>
        [NonPersistent]
        public IEnumerable<MaintenanceResultsEntry> ResultsForGraph
        {
            get
            {
                // The run-to-failure policy entries are left out of the graph, so the curve holds
                // only the interval-based points, in ascending interval order.
                return Results.Where(r => r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax).OrderBy(r => r.Interval);
            }
        }

        /// <summary>
        /// Runs the expected-table query again on every read and returns a new list each time.
        /// </summary>
        [NonPersistent]
        public List<MaintenanceResultsEntry> ResultsForTableExpectedList
        {
            get
            {
                return ResultsForTableExpected.ToList();
            }
        }

        /// <summary>
        /// Table rows for the expected sample. Besides the basic and extra-opportunity types, any
        /// entry flagged as optimum, constrained optimum or recommended is let through unless it is
        /// a min or max run-to-failure entry. The flags set by the analysis therefore change what
        /// later reads of this table return.
        /// </summary>
        [NonPersistent]
        public IEnumerable<MaintenanceResultsEntry> ResultsForTableExpected
        {
            get
            {
                // The run-to-failure entry of the expected series caps the table: rows beyond its
                // interval are dropped, and only one of the three run-to-failure entries is kept.
                MaintenanceResultsEntry rtfEntry = Results.FirstOrDefault(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected);
                IEnumerable<MaintenanceResultsEntry> ret;
                if (rtfEntry != null)
                {
                    // Worked example: with the expected run-to-failure entry at interval 40, basic
                    // rows at 35 and 40 are kept, a basic row at 45 is dropped, and the min and
                    // max run-to-failure rows are dropped whatever their interval.
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.Interval <= rtfEntry.Interval && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax
                        && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin
                        ).OrderBy(r => r.Interval);
                }
                else
                {
                    // Without an expected run-to-failure entry there is no cap, and every row of
                    // the allowed types is kept in interval order.
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin
                    ).OrderBy(r => r.Interval);
                }
                return ret;
            }
        }


        /// <summary>
        /// The same table built for the min sample: the min run-to-failure entry caps the rows and
        /// is the only run-to-failure entry kept.
        /// </summary>
        [NonPersistent]
        public IEnumerable<MaintenanceResultsEntry> ResultsForTableMin
        {
            get
            {
                // FirstOrDefault takes the first matching entry in collection order, so if several
                // min run-to-failure entries existed only the first would set the cap.
                MaintenanceResultsEntry rtfEntry = Results.FirstOrDefault(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin);
                IEnumerable<MaintenanceResultsEntry> ret;
                if (rtfEntry != null)
                {
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.Interval <= rtfEntry.Interval && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax
                        && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected
                        ).OrderBy(r => r.Interval);
                }
                else
                {
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected
                    ).OrderBy(r => r.Interval);
                }
                return ret;
            }
        }

        /// <summary>
        /// Max-sample version of the table, capped by the max run-to-failure entry and excluding
        /// the expected and min ones.
        /// </summary>
        [NonPersistent]
        public IEnumerable<MaintenanceResultsEntry> ResultsForTableMax
        {
            get
            {
                MaintenanceResultsEntry rtfEntry = Results.FirstOrDefault(r => r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax);
                IEnumerable<MaintenanceResultsEntry> ret;
                if (rtfEntry != null)
                {
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.Interval <= rtfEntry.Interval && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected
                        && r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin
                        ).OrderBy(r => r.Interval);
                }
                else
                {
                    ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMax ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended) &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected &&
                        r.ResultsType != MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyMin
                    ).OrderBy(r => r.Interval);
                }
                return ret;
            }
        }

        /// <summary>
        /// Candidates for the recommended search. UpdateResultsWithAnalysis reads this after
        /// clearing the flags and before setting any of the three used here, so at that point only
        /// basic and extra-opportunity entries qualify.
        /// </summary>
        [NonPersistent]
        public IEnumerable<MaintenanceResultsEntry> ResultsForSelection
        {
            get
            {
                // The run-to-failure policies are never candidates for the recommended interval.
                IEnumerable<MaintenanceResultsEntry> ret = Results.Where(r => (r.ResultsType == MaintenanceResultsTypeEnum.Basic ||
                        r.ResultsType == MaintenanceResultsTypeEnum.ExtraOportunityAndMultiple ||
                        r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended)).OrderBy(r => r.Interval);
                return ret;
            }
        }


        /// <summary>
        /// Summary rows built by BuildSummaryResults. The setter swaps the whole list and notifies,
        /// while BuildSummaryResults instead clears and refills the existing list.
        /// </summary>
        [NonPersistent]
        public ObservableCollection<MaintenanceResultSummaryEntry> ResultsForSummary
        {
            get
            {
                return resultsForSummary;
            }
            set
            {
                resultsForSummary = value;
                OnPropertyChanged("ResultsForSummary", true, false);
            }
        }

        /// <summary>
        /// Set by SetSelectedInterval to a summary row for the chosen interval, or to null when the
        /// optimum or current key is missing.
        /// </summary>
        [NonPersistent]
        public MaintenanceResultSummaryEntry SelectedResultSummary
        {
            get
            {
                return selectedResultSummary;
            }
            set
            {
                selectedResultSummary = value;
                OnPropertyChanged("SelectedResultSummary", true, false);
            }
        }

        /// <summary>
        /// Forecast summary row kept apart from ResultsForSummary; BuildSummaryResults assigns it
        /// but never adds it to that list.
        /// </summary>
        [NonPersistent]
        public MaintenanceResultSummaryEntry PredictedResultSummary
        {
            get
            {
                return predictedResultSummary;
            }
            set
            {
                predictedResultSummary = value;
                OnPropertyChanged("PredictedResultSummary", true, false);
            }
        }

        #endregion

        #region Graphing Variables
        /// <summary>
        /// Created on first read and not filled anywhere in this class; since WriteObjectData does
        /// not write it, it is empty again after deserialization.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public ObservableCollection<ChartSeriesSettings> SensitivityChartRange
        {
            get
            {
                if (sensitivityChartRange == null)
                {
                    sensitivityChartRange = new ObservableCollection<ChartSeriesSettings>();
                }
                return sensitivityChartRange;
            }
        }

        /// <summary>
        /// Same lazy creation as SensitivityChartRange, for the main chart.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public ObservableCollection<ChartSeriesSettings> ChartRange
        {
            get
            {
                if (chartRange == null)
                {
                    chartRange = new ObservableCollection<ChartSeriesSettings>();
                }
                return chartRange;
            }
        }

        /// <summary>
        /// The setter notifies only when a different list instance is assigned. Clearing or adding
        /// points on the current list goes through the list's own events instead. This list is
        /// cleared by Reset and by the analysis but never filled in this class.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedLeftSeriesSensitivity
        {
            get
            {
                return constrainedLeftSeriesSensitivity;
            }
            set
            {
                if (value != constrainedLeftSeriesSensitivity)
                {
                    constrainedLeftSeriesSensitivity = value;
                    OnPropertyChanged("ConstrainedLeftSeriesSensitivity", true, false);
                }
            }
        }

        /// <summary>
        /// True only after the analysis has added the two left band points; Reset and the analysis
        /// clear it before recomputing, and no change notification is raised.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public Boolean HasConstrainedLeftSeries
        {
            get;
            set;
        }

        /// <summary>
        /// Right-band counterpart of HasConstrainedLeftSeries, set together with the two right band
        /// points.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public Boolean HasConstrainedRightSeries
        {
            get;
            set;
        }

        /// <summary>
        /// Left shaded band: two points at the same height spanning the intervals below the lower
        /// permitted bound.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedLeftSeries
        {
            get
            {
                return constrainedLeftSeries;
            }
            set
            {
                if (value != constrainedLeftSeries)
                {
                    constrainedLeftSeries = value;
                    OnPropertyChanged("ConstrainedLeftSeries", true, false);
                }
            }
        }

        /// <summary>
        /// Right band for the sensitivity chart, added only when a maximum permitted interval was
        /// given, at a height taken from the max and min sample peaks.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedRightSeriesSensitivity
        {
            get
            {
                return constrainedRightSeriesSensitivity;
            }
            set
            {
                if (value != constrainedRightSeriesSensitivity)
                {
                    constrainedRightSeriesSensitivity = value;
                    OnPropertyChanged("ConstrainedRightSeriesSensitivity", true, false);
                }
            }
        }
        /// <summary>
        /// Right shaded band spanning the intervals from the upper permitted bound to the end of
        /// the graph.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedRightSeries
        {
            get
            {
                return constrainedRightSeries;
            }
            set
            {
                if (value != constrainedRightSeries)
                {
                    constrainedRightSeries = value;
                    OnPropertyChanged("ConstrainedRightSeries", true, false);
                }
            }
        }
        /// <summary>
        /// Vertical marker at the expected optimum, running from height 0 to its expected total.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> OptimumSeries
        {
            get
            {
                return optimumSeries;
            }
            set
            {
                if (value != optimumSeries)
                {
                    optimumSeries = value;
                    OnPropertyChanged("OptimumSeries", true, false);
                }
            }
        }
        /// <summary>
        /// Vertical marker at the constrained optimum, from 0 to its expected total; when no
        /// constraint window applies it sits on the same interval as the optimum marker.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> ConstrainedSeries
        {
            get
            {
                return constrainedSeries;
            }
            set
            {
                if (value != constrainedSeries)
                {
                    constrainedSeries = value;
                    OnPropertyChanged("ConstrainedSeries", true, false);
                }
            }
        }
        /// <summary>
        /// Recommended marker for the sensitivity chart, reaching 5% above the highest max or min
        /// sample peak.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> RecommendedSeries
        {
            get
            {
                return recommendedSeries;
            }
            set
            {
                if (value != recommendedSeries)
                {
                    recommendedSeries = value;
                    OnPropertyChanged("RecommendedSeries", true, false);
                }
            }
        }
        /// <summary>
        /// Recommended marker for the expected chart, reaching only the recommended entry's own
        /// expected total.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public MTObservableCollection<KeyValuePair<decimal, double>> RecommendedSeriesExpected
        {
            get
            {
                return recommendedSeriesExpected;
            }
            set
            {
                if (value != recommendedSeriesExpected)
                {
                    recommendedSeriesExpected = value;
                    OnPropertyChanged("RecommendedSeriesExpected", true, false);
                }
            }
        }

        /// <summary>
        /// Expected total of the constrained entry, or null before an analysis or after Reset.
        /// Because the constrained key falls back to the optimum when no window applies, it then
        /// equals the optimum total.
        /// </summary>
        public double? ConstrainedTotal
        {
            get
            {
                if (this.NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained))
                {
                    return this.NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Total.Expected;
                }
                return null;
            }
        }
        /// <summary>
        /// These setters replace the dictionary instance without notification; Reset and the
        /// analysis clear and refill whichever instance is current.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> NamedResultsExpected
        {
            get
            {
                return namedResultsExpected;
            }
            set
            {
                namedResultsExpected = value;
            }
        }
        [NonPersistent, XmlIgnoreAttribute]
        public Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> NamedResultsMin
        {
            get
            {
                return namedResultsMin;
            }
            set
            {
                namedResultsMin = value;
            }
        }
        [NonPersistent, XmlIgnoreAttribute]
        public Dictionary<MaintenanceNamedResultEntryEnum, MaintenanceResultsEntry> NamedResultsMax
        {
            get
            {
                return namedResultsMax;
            }
            set
            {
                namedResultsMax = value;
            }
        }
        /// <summary>
        /// When no constraint window applies, the constrained key holds the optimum entry itself,
        /// so this premium comes out as 0.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        // Only supply to a named entry so has to be slightly complicated
        public double PremiumPaidForCompliance
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Optimum) &&
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum] != null)
                {
                    // The extra expected cost of keeping within the constraints, e.g. 150 - 130
                    // gives 20; it is 0 when either entry is missing.
                    return NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Total.Expected - NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Total.Expected;
                }
                else
                {
                    return 0;
                }

            }
        }
        /// <summary>
        /// Preferred minus constrained expected totals. It is negative when the preferred interval
        /// costs less, e.g. 140 - 150 gives -10. BuildSummaryResults rounds it into the note on the
        /// preferred row.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public double PremiumPaidForShine
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Preferred) && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) &&
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Preferred] != null && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    // The extra expected cost of the preferred interval over the constrained one;
                    // it is 0 when either entry is missing.
                    return NamedResultsExpected[MaintenanceNamedResultEntryEnum.Preferred].Total.Expected - NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Total.Expected;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Current and Predicted are always added after an analysis, possibly with a null value, so
        /// ContainsKey alone does not prove an entry exists. This checks the key and the value, and
        /// also guards against a null dictionary.
        /// </summary>
        public bool HasNamedResult(MaintenanceNamedResultEntryEnum namedType)
        {
            return NamedResultsExpected != null && NamedResultsExpected.ContainsKey(namedType) && NamedResultsExpected[namedType] != null;
        }

        /// <summary>
        /// BuildSummaryResults adds the recommended row whenever this is above zero, even without
        /// constraints; e.g. A = 20 and B = -5 gives 20.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public double CostOfUncertainty
        {
            get
            {
                // The larger of the cost gaps on the max side and the min side is used; either one
                // is 0 when its entries are missing.
                return Math.Max(CostOfUncertaintyA, CostOfUncertaintyB);
            }
        }
        [NonPersistent, XmlIgnoreAttribute]
        public double CostOfUncertaintyA
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && NamedResultsMax.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained)
                    && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null && NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    // The max total at the recommended interval minus the max total at the
                    // max-sample constrained optimum, e.g. 120 - 100 gives 20.
                    return NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Total.Max - NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained].Total.Max;
                }
                else
                {
                    return 0;
                }

            }
        }
        /// <summary>
        /// Min-side mirror of CostOfUncertaintyA: the min total at the recommended interval minus
        /// the min total at the min-sample constrained optimum, e.g. 90 - 85 gives 5, and 0 when an
        /// entry is missing.
        /// </summary>
        [NonPersistent, XmlIgnoreAttribute]
        public double CostOfUncertaintyB
        {
            get
            {
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && NamedResultsMin.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) &&
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null && NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    return NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Total.Min - NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained].Total.Min;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Replaces any earlier Selected entry. The summary is rebuilt only when both the optimum
        /// and the current entries are present, and is left as it was when no result exists at the
        /// interval.
        /// </summary>
        public void SetSelectedInterval(double interval)
        {
            // Dictionary.Add below would throw on an existing key, so any earlier Selected entry
            // is removed first. Because the analysis clears the whole dictionary, this has to be
            // called again after each analysis to restore the selection.
            if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected))
            {
                NamedResultsExpected.Remove(MaintenanceNamedResultEntryEnum.Selected);
            }

            // Looks up the entry through the collection's own GetResultAt; a null result leaves
            // the Selected key absent and the earlier summary untouched.
            MaintenanceResultsEntry res = Results.GetResultAt(interval);
            if (res != null)
            {
                NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Selected, res);
                // After an analysis Current is always present, possibly as null, so this test can
                // pass and the row is built with a null current entry; before any analysis both
                // keys are missing and the else branch runs.
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Optimum) && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Current))
                {
                    // Predicted is checked for a non-null value, because after an analysis its key
                    // is always present.
                    if (HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted))
                    {
                        // The selected entry is passed twice: as the row's own entry and again as
                        // the last argument, the slot where BuildSummaryResults passes its
                        // selected entry to every row.
                        SelectedResultSummary = new MaintenanceResultSummaryEntry(0, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Selected"),
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected]);
                    }
                    else
                    {
                        SelectedResultSummary = new MaintenanceResultSummaryEntry(0, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Selected"),
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        null, NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected]);
                    }
                }
                else
                {
                    // Without an optimum or current key, as before any analysis, the earlier
                    // summary is dropped.
                    SelectedResultSummary = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Scans the graph results in interval order and records where the failure probability
        /// crosses each permitted limit, going upward (B to A) or downward (A to B). A limit that
        /// is never crossed stays zero, and callers read zero as "no limit".
        /// </summary>
        private void CheckConstraints(double? maxUnplannedProb, double? maxPatchContinueProb, double intervalStep)
        {
            // Check for the constraints and create blank data points for labelled right hand graph
            Results.FailureProbLimitUnplannedB2A.Reset();
            // Clearing all four crossings here means a value from an earlier run cannot survive
            // when its limit is now null and its scan is skipped.
            Results.FailureProbLimitUnplannedA2B.Reset();
            Results.FailureProbLimitPatchContinueB2A.Reset();
            Results.FailureProbLimitPatchContinueA2B.Reset();

            // A null limit skips the whole scan for this failure type, leaving both of its
            // crossings at zero.
            if (maxUnplannedProb != null)
            {
                // Once set on the first point, this stays true for the rest of the scan and blocks
                // any A-to-B crossing for this limit.
                Boolean isProbBeforeEndOfSeries = false;
                // 1.0 acts as the no-previous-point marker, so a point whose probability is
                // exactly 1.0 also resets the comparison for the point after it.
                double lastProb = 1.0;
                Boolean isFirstPointInSeries = true;
                // Worked example with step 2 and limit 0.06: mean times 40, 20 and 10 at intervals
                // 2, 4 and 6 give 0.025, 0.05 and 0.1. The first point takes the decreasing branch
                // below the limit, so A-to-B is blocked. The second rises but stays below the
                // limit. The third reaches it and records B-to-A as (6 + 4) / 2 = 5.
                foreach (MaintenanceResultsEntry result in ResultsForGraph)
                {
                    // Failure probability is taken as the reciprocal of the expected mean time
                    // between restore failures, so a mean time of 20 gives 0.05; a mean time of
                    // zero yields infinity rather than an exception.
                    double f = 1 / result.MeanTimeBetweenRestoreFailures.Expected;
                    // A previous probability of exactly 1.0 is treated as "no previous point", so
                    // the first point compares equal to itself and goes down the decreasing
                    // branch.
                    if (lastProb == 1.0)
                        lastProb = f;
                    // Equal probabilities take the decreasing branch, so a flat stretch is handled
                    // like a fall.
                    if (lastProb < f)
                    {
                        //increasing (extending out the interval) transition from B to A region
                        if (f < maxUnplannedProb.Value)
                        {
                        }
                        else
                        {
                            // transition from B to A Region
                            if (f >= maxUnplannedProb.Value && this.Results.FailureProbLimitUnplannedB2A.Expected == 0)
                            {
                                // The B-to-A crossing is recorded only once, the first time the
                                // failure probability rises to or above the limit; the value is
                                // the midpoint between this point and the previous step, e.g.
                                // interval 10 with step 2 gives 9.
                                Results.FailureProbLimitUnplannedB2A.Expected = (result.Interval + (result.Interval - intervalStep)) / 2;
                            }
                        }
                    }
                    else
                    {
                        //decreasing (retracting the interval) transition from A  to B region
                        if (isFirstPointInSeries && f < maxUnplannedProb.Value)
                        {
                            // If the first point of the series is in region B then we are on the wrong side of the line - dont show the constraint
                            isProbBeforeEndOfSeries = true;
                        }
                        else
                        {
                            // The A-to-B crossing is set only once, and never when the series
                            // already starts inside region B, because then the limit line lies
                            // outside the plotted range.
                            if (f <= maxUnplannedProb.Value && this.Results.FailureProbLimitUnplannedA2B.Expected == 0 && !isProbBeforeEndOfSeries)
                            {
                                // Midpoint between this interval and the one a step earlier, e.g.
                                // interval 6 with step 1 gives 5.5.
                                Results.FailureProbLimitUnplannedA2B.Expected = (result.Interval + (result.Interval - intervalStep)) / 2;
                            }

                        }
                    }
                    // The current probability becomes the comparison point for the next entry, and
                    // later points are no longer the first.
                    lastProb = f;
                    isFirstPointInSeries = false;
                }   // End of foreach 
            }   // End of max unplanned
            // Second scan, for the continue-failure limit, with its own local state so that the
            // two limits do not affect each other.
            if (maxPatchContinueProb != null)
            {
                Boolean isProbBeforeEndOfSeries = false;
                double lastProb = 1.0;
                Boolean isFirstPointInSeries = true;
                foreach (MaintenanceResultsEntry result in ResultsForGraph)
                {
                    // Same scan as for unplanned failures, but using the mean time between
                    // continue failures.
                    double f = 1 / result.MeanTimeBetweenContinueFailures.Expected;
                    // The same 1.0 marker and first-point handling as in the unplanned scan apply
                    // here.
                    if (lastProb == 1.0)
                        lastProb = f;
                    if (lastProb < f)
                    {
                        //increasing (extending out the interval) transition from B to A region
                        if (f < maxPatchContinueProb.Value)
                        {
                        }
                        else
                        {
                            // transition from B to A Region
                            if (f >= maxPatchContinueProb.Value && Results.FailureProbLimitPatchContinueB2A.Expected == 0)
                            {
                                // Midpoint as before: the previous point is taken to lie exactly
                                // one intervalStep earlier, whatever the actual spacing of the
                                // entries.
                                Results.FailureProbLimitPatchContinueB2A.Expected = (result.Interval + (result.Interval - intervalStep)) / 2;
                            }
                        }
                    }
                    else
                    {
                        //decreasing (retracting the interval) transition from A  to B region
                        if (isFirstPointInSeries && f < maxPatchContinueProb.Value)
                        {
                            // If the first point of the series is in region B then we are on the wrong side of the line - dont show the constraint
                            isProbBeforeEndOfSeries = true;
                        }
                        else
                        {
                            // Recorded once, and only if the series did not start below the limit,
                            // as in the unplanned scan.
                            if (f <= maxPatchContinueProb.Value && Results.FailureProbLimitPatchContinueA2B.Expected == 0 && !isProbBeforeEndOfSeries)
                            {
                                Results.FailureProbLimitPatchContinueA2B.Expected = (result.Interval + (result.Interval - intervalStep)) / 2;
                            }
                        }
                    }
                    lastProb = f;
                    isFirstPointInSeries = false;
                }   // End of foreach 
            }   // End of max patch continue

        }

        /// <summary>
        /// Rebuilds every derived view of Results for one set of study settings. hasConstraints
        /// gates the permitted window, the bands and the exceed flags. designLife gives the current
        /// interval, and preferredInterval counts only with hasShine. predictedInterval or, failing
        /// it, predictedIsRTF picks the predicted entry. Results must already be filled, and
        /// BuildSummaryResults depends on this running first.
        /// </summary>
        internal void UpdateResultsWithAnalysis(Boolean hasConstraints, Boolean hasShine, double? designLife, double? preferredInterval, double? maxPermittedInterval, double? maxPermittedUnplannedProb, double? maxPermittedPatchContinueProb, double? maxCustomImpactAllowed, double intervalStep, double? predictedInterval, Boolean predictedIsRTF)
        {
            // The analysis is marked as not ready while every series and named result is rebuilt;
            // the summary build throws if it runs before this method finishes.
            ResultsAnalysed = false;
            Double maxInterval;
            Double minInterval;
            Double maxEntryTotal;
            Double maxEntryTotalMax;
            Double currentInterval = 0;
            // Both bounds start at 0 and stay 0 without constraints, so the later test
            // minConstraint < maxConstraint fails and the constrained entries fall back to the
            // optimum.
            Double minConstraint = 0;
            Double maxConstraint = 0;

            // The series and dictionaries are emptied before anything else, so analysing an empty
            // Results leaves no markers or named entries from an earlier run.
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
            this.HasConstrainedLeftSeries = false;
            this.HasConstrainedRightSeries = false;

            // With no entries nothing below runs: the dictionaries stay empty, no markers are
            // drawn, and only ResultsAnalysed is set.
            if (Results.Any())
            {
                // Highest expected total among the graph entries; the left and right bands are
                // drawn at 105% of it, e.g. 200 gives 210.
                maxEntryTotal = ResultCollection2<MaintenanceResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Expected).Total.Expected;
                // The higher of the max-series and min-series peaks is taken because a custom
                // impact can place the min sample above the max sample.
                maxEntryTotalMax = Math.Max(ResultCollection2<MaintenanceResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Max).Total.Max, ResultCollection2<MaintenanceResultsEntry>.GetMaxImpact(ResultsForGraph, SampleRangeValueType.Min).Total.Min);// Max impact can be above max (Custom)
                // Graph range limits; both exclude the run-to-failure entries because they come
                // from ResultsForGraph.
                maxInterval = ResultCollection2<MaintenanceResultsEntry>.GetMaxInterval(ResultsForGraph);
                minInterval = ResultCollection2<MaintenanceResultsEntry>.GetMinInterval(ResultsForGraph);

                if (designLife != null)
                {
                    // currentInterval is only used for a lookup when designLife is given, so the 0
                    // in the else branch never selects an entry.
                    currentInterval = (Double)designLife;
                }
                else
                {
                    currentInterval = 0;
                }

                if (hasConstraints)
                {
                    if (maxPermittedInterval != null)
                    {
                        // Without a given maximum the upper bound starts at the end of the graph,
                        // so only a B-to-A crossing can lower it.
                        maxConstraint = (Double)maxPermittedInterval;
                    }
                    else
                    {
                        maxConstraint = maxInterval;
                    }

                    // CheckConstraints has to run before the four limit values are read below,
                    // because it resets and refills them.
                    CheckConstraints(maxPermittedUnplannedProb, maxPermittedPatchContinueProb, intervalStep);

                    // Each A-to-B crossing raises the lower bound and each B-to-A crossing lowers
                    // the upper bound, so the permitted window is the overlap of all limits; a
                    // limit left at zero is skipped.
                    if (Results.FailureProbLimitPatchContinueA2B.Expected > 0)
                    {
                        // Worked example: a continue A-to-B of 5 and an unplanned A-to-B of 8 give
                        // a lower bound of 8.
                        minConstraint = Math.Max(minConstraint, Results.FailureProbLimitPatchContinueA2B.Expected);
                    }
                    if (Results.FailureProbLimitUnplannedA2B.Expected > 0)
                    {
                        minConstraint = Math.Max(minConstraint, Results.FailureProbLimitUnplannedA2B.Expected);
                    }
                    if (Results.FailureProbLimitPatchContinueB2A.Expected > 0)
                    {

                        // Worked example: a maximum permitted interval of 30 with an unplanned
                        // B-to-A of 25 gives an upper bound of 25, so together with the lower
                        // bound of 8 the window is 8 to 25.
                        maxConstraint = Math.Min(maxConstraint, Results.FailureProbLimitPatchContinueB2A.Expected);
                    }
                    if (Results.FailureProbLimitUnplannedB2A.Expected > 0)
                    {
                        maxConstraint = Math.Min(maxConstraint, Results.FailureProbLimitUnplannedB2A.Expected);
                    }



                    // The left band runs from the first interval up to the lower bound, drawn 5%
                    // above the highest expected total so that it covers the curve.
                    if (minConstraint > minInterval && minConstraint > 0)
                    {
                        // Worked example: first interval 1, lower bound 8 and maxEntryTotal 200
                        // give the points (1, 210) and (8, 210).
                        this.HasConstrainedLeftSeries = true;

                        // Left Hand Constrained Graph
                        ConstrainedLeftSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(minInterval), maxEntryTotal * 1.05));   // [0]
                        ConstrainedLeftSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(minConstraint), maxEntryTotal * 1.05));


                    }
                    // The right band runs from the upper bound to the last interval, at the same
                    // height as the left band.
                    if (maxConstraint > 0 && minConstraint < maxInterval)
                    {
                        // Right Hand Constrained Graph

                        this.HasConstrainedRightSeries = true;
                        // The test uses the lower bound, so the band is added whenever the lower
                        // bound lies before the last interval. When the upper bound still equals
                        // maxInterval the two points coincide.
                        this.ConstrainedRightSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxConstraint), maxEntryTotal * 1.05));
                        this.ConstrainedRightSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxInterval), maxEntryTotal * 1.05));
                    }

                    if (maxPermittedInterval != null)
                    {
                        // The sensitivity band uses the largest of the max and min totals because
                        // custom impacts can put a min total above the max.
                        ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxPermittedInterval.Value), maxEntryTotalMax * 1.05));   // [0]
                        // This band is added whenever a maximum interval is given, even if
                        // probability limits lowered the upper bound further.
                        ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(maxInterval), maxEntryTotalMax * 1.05));
                    }

                }

                // Every flag is cleared before the named results are picked again, so no entry
                // keeps a marker from an earlier analysis.
                foreach (MaintenanceResultsEntry result in Results)
                {
                    // IsPredicted and the min and max optimum flags are not among those reset
                    // here, so they keep any value set by an earlier analysis.
                    result.IsOptimum = false;
                    result.IsPreferred = false;
                    result.IsConstrainedOptimum = false;
                    result.IsCurrent = false;
                    result.IsRecommended = false;
                    result.IntervalExceedsConstraint = false;
                    result.MinExceedsConstraint = false;
                    result.ExpectedExceedsConstraint = false;
                    result.MaxExceedsConstraint = false;

                    // The interval flag is set only against an explicit maximum; bounds derived
                    // from probability limits do not set it.
                    if (hasConstraints && maxPermittedInterval != null && result.Interval > maxPermittedInterval.Value)
                    {
                        result.IntervalExceedsConstraint = true;
                    }
                    // The else-if means the unplanned limit is checked only when the continue
                    // limit has not already flagged the entry; a mean time of zero is skipped so
                    // the reciprocal stays finite.
                    if (hasConstraints && maxPermittedPatchContinueProb != null && result.MeanTimeBetweenContinueFailures.Min > 0 && 1 / result.MeanTimeBetweenContinueFailures.Min > maxPermittedPatchContinueProb.Value)
                    {
                        // Worked example: a minimum mean time of 10 gives 0.1, which exceeds a
                        // limit of 0.05 and flags the min sample.
                        result.MinExceedsConstraint = true;
                    }
                    else if (hasConstraints && maxPermittedUnplannedProb != null && result.MeanTimeBetweenRestoreFailures.Min > 0 && 1 / result.MeanTimeBetweenRestoreFailures.Min > maxPermittedUnplannedProb.Value)
                    {
                        result.MinExceedsConstraint = true;
                    }
                    if (hasConstraints && maxPermittedPatchContinueProb != null && result.MeanTimeBetweenContinueFailures.Expected > 0 && 1 / result.MeanTimeBetweenContinueFailures.Expected > maxPermittedPatchContinueProb.Value)
                    {
                        // The same pair of checks on the expected mean times, with the continue
                        // limit tested first.
                        result.ExpectedExceedsConstraint = true;
                    }
                    else if (hasConstraints && maxPermittedUnplannedProb != null && result.MeanTimeBetweenRestoreFailures.Expected > 0 && 1 / result.MeanTimeBetweenRestoreFailures.Expected > maxPermittedUnplannedProb.Value)
                    {
                        result.ExpectedExceedsConstraint = true;
                    }
                    if (hasConstraints && maxPermittedPatchContinueProb != null && result.MeanTimeBetweenContinueFailures.Max > 0 && 1 / result.MeanTimeBetweenContinueFailures.Max > maxPermittedPatchContinueProb.Value)
                    {
                        // Max-sample version; each sample's flag is decided separately, so an
                        // entry can exceed on min but not on max.
                        result.MaxExceedsConstraint = true;
                    }
                    else if (hasConstraints && maxPermittedUnplannedProb != null && result.MeanTimeBetweenRestoreFailures.Max > 0 && 1 / result.MeanTimeBetweenRestoreFailures.Max > maxPermittedUnplannedProb.Value)
                    {
                        result.MaxExceedsConstraint = true;
                    }
                }

                // Optimums
                NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Optimum, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableExpected, SampleRangeValueType.Expected) ?? ResultsForTableExpected.FirstOrDefault());
                // Dictionary.Add would throw on a duplicate key, but the dictionaries were cleared
                // at the start, so each key is added once. If no optimum is found, the first row
                // of the table in interval order stands in.
                NamedResultsMin.Add(MaintenanceNamedResultEntryEnum.Optimum, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableMin, SampleRangeValueType.Min) ?? ResultsForTableMin.FirstOrDefault());
                NamedResultsMax.Add(MaintenanceNamedResultEntryEnum.Optimum, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableMax, SampleRangeValueType.Max) ?? ResultsForTableMax.FirstOrDefault());

                // A constrained optimum is searched for only when the window is not empty;
                // otherwise the unconstrained optimum stands in for it, so the constrained key
                // always exists.
                if (hasConstraints && minConstraint < maxConstraint)
                {
                    // The optimum is searched within the window from minConstraint to
                    // maxConstraint, with the first row of each table as the fallback.
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Constrained, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableExpected, minConstraint, maxConstraint, SampleRangeValueType.Expected) ?? ResultsForTableExpected.FirstOrDefault());
                    NamedResultsMin.Add(MaintenanceNamedResultEntryEnum.Constrained, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableMin, minConstraint, maxConstraint, SampleRangeValueType.Min) ?? ResultsForTableMin.FirstOrDefault());
                    NamedResultsMax.Add(MaintenanceNamedResultEntryEnum.Constrained, ResultCollection2<MaintenanceResultsEntry>.GetOptimumEntry(ResultsForTableMax, minConstraint, maxConstraint, SampleRangeValueType.Max) ?? ResultsForTableMax.FirstOrDefault());
                }
                else
                {
                    // The same entry objects are stored under both keys, so flags set through one
                    // key show on the other.
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Constrained, NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum]);
                    NamedResultsMin.Add(MaintenanceNamedResultEntryEnum.Constrained, NamedResultsMin[MaintenanceNamedResultEntryEnum.Optimum]);
                    NamedResultsMax.Add(MaintenanceNamedResultEntryEnum.Constrained, NamedResultsMax[MaintenanceNamedResultEntryEnum.Optimum]);
                }

                // The min and max constrained intervals are ordered so that lowerInterval <= upperInterval
                // before the sensitivity search.
                Double lowerInterval = NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained].Interval;
                Double upperInterval = NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained].Interval;
                // Worked example: a min constrained interval of 20 and a max constrained interval
                // of 12 become the range 12 to 20.
                if (lowerInterval > upperInterval)
                {
                    lowerInterval = NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained].Interval;
                    upperInterval = NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained].Interval;
                }
                // The recommended interval is the sensitivity optimum between the min and max
                // constrained intervals; the first expected row is the fallback when nothing is
                // found.
                NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Recommended, ResultCollection2<MaintenanceResultsEntry>.GetSensitivtyOptimum(ResultsForSelection, lowerInterval, upperInterval, NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained].Total.Min, NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained].Total.Max) ?? ResultsForTableExpected.FirstOrDefault());

                // A preferred interval with no matching entry is skipped, so unlike Current and
                // Predicted the Preferred key may be absent.
                if (hasShine && preferredInterval != null && Results.GetResultAt((Double)preferredInterval) != null)
                {
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Preferred, Results.GetResultAt((Double)preferredInterval));
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Preferred].IsPreferred = true;
                }
                if (designLife != null && Results.GetResultAt((Double)currentInterval) != null)
                {
                    // The flag is set on the shared entry object, so every table that includes it
                    // shows it as current.
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Current, Results.GetResultAt((Double)currentInterval));
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current].IsCurrent = true;
                }
                else
                {
                    // Current is always added, null when absent, so the summary rows can index it
                    // without checking.
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Current, null);
                }


                // An entry at the exact predicted interval wins; the run-to-failure route is used
                // only when no such entry exists.
                if (predictedInterval != null && Results.GetResultAt((Double)predictedInterval) != null)
                {
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Predicted, Results.GetResultAt((Double)predictedInterval));
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted].IsPredicted = true;
                }
                else if (predictedIsRTF)
                {
                    // Find RTF entry (predicted) - also flag all RTF entries as predicted
                    foreach (MaintenanceResultsEntry forcedRtf in this.Results.Where(r => r.IsRTF(SampleRangeValueType.Min) || r.IsRTF(SampleRangeValueType.Expected) || r.IsRTF(SampleRangeValueType.Max)))
                    {
                        // Every entry that is run-to-failure in any sample gets the predicted
                        // flag, but only the first expected-type run-to-failure entry becomes the
                        // Predicted key.
                        forcedRtf.IsPredicted = true;

                        if (forcedRtf.ResultsType == MaintenanceResultsTypeEnum.OnFailureMaintenancePolicyExpected && !NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Predicted))
                        {
                            NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Predicted, forcedRtf);
                        }
                    }
                }

                // Predicted is always present as a key, null when no match was found, so later
                // lookups never throw.
                if (!NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Predicted))
                {
                    NamedResultsExpected.Add(MaintenanceNamedResultEntryEnum.Predicted, null);
                }

                // Flags

                NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].IsOptimum = true;
                // The optimum flags are set after the recommended search, so they did not affect
                // ResultsForSelection during this run.
                NamedResultsMin[MaintenanceNamedResultEntryEnum.Optimum].IsOptimumMin = true;
                NamedResultsMax[MaintenanceNamedResultEntryEnum.Optimum].IsOptimumMax = true;


                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].IsConstrainedOptimum = true;
                    // Two points at the same interval, from 0 to the expected total, draw the
                    // vertical constrained marker; with no window it overlaps the optimum marker.
                    ConstrainedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval), 0));   // [0]
                    ConstrainedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Total.Expected));
                }
                if (NamedResultsMin.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsMin[MaintenanceNamedResultEntryEnum.Constrained].IsConstrainedOptimumMin = true;
                }
                if (NamedResultsMax.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained] != null)
                {
                    NamedResultsMax[MaintenanceNamedResultEntryEnum.Constrained].IsConstrainedOptimumMax = true;
                }
                // A missing recommendation falls back to the optimum, so the recommended marker is
                // always drawn when an optimum exists.
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] == null)
                {
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] = NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum];
                }
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null)
                {
                    // Once flagged, the recommended entry passes the table and selection filters
                    // on later reads even if its type would not qualify on its own.
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].IsRecommended = true;
                    RecommendedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval), 0));   // [0]
                    // The recommended marker reaches the top of the sensitivity chart, while the
                    // expected version stops at its own total.
                    RecommendedSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval), maxEntryTotalMax * 1.05));
                    RecommendedSeriesExpected.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval), 0));   // [0]
                    RecommendedSeriesExpected.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Total.Expected));
                }

                // The optimum marker is drawn only when it lies within the graphed interval range.
                if (NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval <= maxInterval)
                {
                    // Vertical optimum marker from 0 to the optimum's expected total.
                    OptimumSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval), 0));   // [0]
                    OptimumSeries.Add(new KeyValuePair<decimal, double>(Convert.ToDecimal(NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Total.Expected));
                }
                // The series are refilled in place rather than replaced, so change notifications
                // are raised here explicitly.
                this.OnPropertyChanged("RecommendedSeriesExpected", false, false);
                this.OnPropertyChanged("RecommendedSeries", false, false);
                this.OnPropertyChanged("ConstrainedSeries", false, false);
                // Only these four series are notified here; the band series rely on the events of
                // their own lists.
                this.OnPropertyChanged("OptimumSeries", false, false);
            }
            // This is set even when there are no results, so the summary build can go ahead on an
            // empty set.
            this.ResultsAnalysed = true;
        }

        /// <summary>
        /// Rebuilds the summary rows from the named results of the last analysis. A current row is
        /// added when designLife is given and the optimum row always, with preferred and
        /// constrained rows when they apply. A recommended row follows when its interval differs
        /// from the constrained one or it carries a cost of uncertainty. The forecast row goes to
        /// PredictedResultSummary instead of the list.
        /// </summary>
        public void BuildSummaryResults(Boolean hasConstraints, Boolean hasShine, double currentAge, double? designLife, String currencySymbol, String currencySymbolRight, String timeUnit, double? predictedLife)
        {
            // The list is cleared in place, so bound views see the rows removed and re-added
            // rather than a new list.
            ResultsForSummary.Clear();

            if (this.Results.Count > 0)
            {
                // Named results are read below without key checks, so the analysis has to have run
                // first.
                if (!ResultsAnalysed)
                {
                    // Thrown only when entries exist; an empty Results yields an empty summary
                    // even if no analysis has run.
                    throw new ApplicationException("Results not ready");
                }
                // The selected entry, or null when none was chosen, is passed to every row built
                // below.
                MaintenanceResultsEntry selectedEntry = null;
                if (NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Selected))
                {
                    selectedEntry = NamedResultsExpected[MaintenanceNamedResultEntryEnum.Selected];
                }
                // Add current result
                if (designLife != null && designLife > 0)
                {
                    if (currentAge > 0)
                    {
                        // Current may map to null when no entry exists at the design life, and the
                        // row is still added with that null entry.
                        ResultsForSummary.Add(new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry));
                    }
                    else
                    {
                        ResultsForSummary.Add(new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry));
                    }
                }
                else if (designLife != null)
                {
                    // A design life of zero or below still adds the current row, so the row
                    // appears whenever designLife is given.
                    ResultsForSummary.Add(new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Current"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry));
                }

                // The forecast row here needs a positive predicted life and a non-null predicted
                // entry.
                if (predictedLife != null && predictedLife > 0 && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Predicted) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted] != null)
                {
                    if (currentAge > 0)
                    {
                        PredictedResultSummary = new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry);
                    }
                    else
                    {
                        PredictedResultSummary = new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                        NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry);
                    }
                }
                else if (predictedLife != null && HasNamedResult(MaintenanceNamedResultEntryEnum.Predicted))
                {
                    // For a predicted life of zero or below, the forecast row is still built when
                    // a predicted entry exists; otherwise PredictedResultSummary is left as it
                    // was.
                    PredictedResultSummary = new MaintenanceResultSummaryEntry(10, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry);
                }


                // Add Optimum result
                ResultsForSummary.Add(new MaintenanceResultSummaryEntry(8, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Optimum"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry));

                // Add Shine result
                if (hasShine && HasNamedResult(MaintenanceNamedResultEntryEnum.Preferred))
                {
                    // The premium shown in this row's note is PremiumPaidForShine, the preferred
                    // minus the constrained expected totals.
                    MaintenanceResultSummaryEntry preferredResult = new MaintenanceResultSummaryEntry(6, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Preferred"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Preferred], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                    NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry);
                    preferredResult.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidShine", currencySymbol, MathTools.HybridRound(PremiumPaidForShine, 3), currencySymbolRight);
                    ResultsForSummary.Add(preferredResult);
                }

                // Add Constraint result
                if (hasConstraints && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval != NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum].Interval)
                {
                    // The constrained row is left out when its interval equals the optimum's,
                    // which is always the case when no window applied.
                    MaintenanceResultSummaryEntry constrainedResult = new MaintenanceResultSummaryEntry(7, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Constrained"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current], "",
                          NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry);
                    // The note uses this row's own DifferenceToOptimum rather than
                    // PremiumPaidForCompliance.
                    constrainedResult.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidCompliance", currencySymbol, MathTools.HybridRound(constrainedResult.DifferenceToOptimum.Expected, 3), currencySymbolRight);
                    ResultsForSummary.Add(constrainedResult);
                }

                // Add Recommended result
                // OR add recommmended result if COU was > 0
                if ((hasConstraints && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Recommended) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended] != null && NamedResultsExpected.ContainsKey(MaintenanceNamedResultEntryEnum.Constrained) && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained] != null && NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended].Interval != NamedResultsExpected[MaintenanceNamedResultEntryEnum.Constrained].Interval) || CostOfUncertainty > 0)
                {
                    // Without constraints this row appears only when CostOfUncertainty is above
                    // zero. Its note always shows that cost, rounded, even when the row was added
                    // because the intervals differ.
                    ResultsForSummary.Add(new MaintenanceResultSummaryEntry(4, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Recommended"), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Recommended], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Optimum], NamedResultsExpected[MaintenanceNamedResultEntryEnum.Current],
                          TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteCostOfUncertainty", currencySymbol, MathTools.HybridRound(CostOfUncertainty, 3), currencySymbolRight), NamedResultsExpected[MaintenanceNamedResultEntryEnum.Predicted], selectedEntry));
                }
            }
        }
    }
}
