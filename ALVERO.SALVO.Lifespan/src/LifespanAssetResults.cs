/*
 * Holds one asset's lifespan results and turns them into named picks, chart series and summary
 * rows for a UI. A derived class supplies the Results collection. Filtered views over it feed
 * UpdateResultsWithAnalysis, which clears the per-entry flags, picks the Optimum, Constrained,
 * Recommended, Preferred, Current and Predicted entries into three dictionaries keyed by sample
 * (expected, min, max), flags those entries and rebuilds the marker series. BuildSummaryResults
 * then reads those dictionaries and the cost properties to build the summary rows, and it throws
 * unless analysis has finished. Only Results passes through ISerializable; the rest is rebuilt by
 * calling those two methods in that order.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maths;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Lifespan
{
	/// <summary>
	/// Base for per-asset lifespan result sets. T is the entry type stored in Results, and it must
	/// be both a LifespanResultsEntry and ISerializable.
	/// </summary>
	[Serializable]
	public abstract class LifespanAssetResults<T> : ResultSetBase where T : LifespanResultsEntry, ISerializable
	{
		#region Variables

		/// <summary>
		/// Chart range settings are excluded from binary serialization and are created lazily by
		/// their getters, because Initialise doesn't create them.
		/// </summary>
		[NonSerialized]
        private ObservableCollection<ChartSeriesSettings> sensitivityChartRange;

        [NonSerialized]
        private ObservableCollection<ChartSeriesSettings> chartRange;

        /// <summary>
        /// Backing list for the summary rows. Initialise creates it, and BuildSummaryResults clears
        /// and refills the same instance.
        /// </summary>
        private ObservableCollection<LifespanResultSummaryEntry> resultsForSummary;

        private LifespanResultSummaryEntry selectedResultSummary;

        private LifespanResultSummaryEntry predictedResultSummary;

        /// <summary>
        /// Two-point series for the chart. Each one is cleared and refilled in place by
        /// UpdateResultsWithAnalysis rather than replaced, so a UI bound to the instance sees the
        /// items change.
        /// </summary>
        private MTObservableCollection<KeyValuePair<double, double>> constrainedRightSeriesSensitivity;
        private MTObservableCollection<KeyValuePair<double, double>> constrainedRightSeries;
        private MTObservableCollection<KeyValuePair<double, double>> optimumSeries;
        private MTObservableCollection<KeyValuePair<double, double>> constrainedSeries;
        private MTObservableCollection<KeyValuePair<double, double>> recommendedSeries;
        private MTObservableCollection<KeyValuePair<double, double>> recommendedSeriesExpected;

        /// <summary>
        /// Named picks by role for each sample. Expected gets Optimum, Constrained, Recommended,
        /// Preferred, Current and Predicted. Min and Max get only Optimum and Constrained.
        /// </summary>
        private Dictionary<NamedResultEntryEnum, T> namedResultsExpected;
        private Dictionary<NamedResultEntryEnum, T> namedResultsMin;
        private Dictionary<NamedResultEntryEnum, T> namedResultsMax;

		#endregion
		#region constructors


		protected LifespanAssetResults(DevExpress.Xpo.Session session)
			: base(session)
		{
		}

		protected LifespanAssetResults(DevExpress.Xpo.Session session, bool initialise)
			: base(session, initialise)
		{
		}

		/// <summary>
		/// This method will be called by the base class only during the constructor.
		/// Derived classes should override this to do any extra initialisation
		/// </summary>
        protected override void Initialise()
        {
            // The base call goes first, then every collection this class reads is created, so
            // Reset and UpdateResultsWithAnalysis can call Clear without null checks on any
            // construction path that runs Initialise.
            base.Initialise();
            this.resultsForSummary = new ObservableCollection<LifespanResultSummaryEntry>();
            this.OptimumSeries = new MTObservableCollection<KeyValuePair<double, double>>();
            this.ConstrainedSeries = new MTObservableCollection<KeyValuePair<double, double>>();
            this.RecommendedSeries = new MTObservableCollection<KeyValuePair<double, double>>();
            this.RecommendedSeriesExpected = new MTObservableCollection<KeyValuePair<double, double>>();
            this.ConstrainedRightSeries = new MTObservableCollection<KeyValuePair<double, double>>();
            this.ConstrainedRightSeriesSensitivity = new MTObservableCollection<KeyValuePair<double, double>>();

            // The dictionaries start empty. Until UpdateResultsWithAnalysis runs on a non-empty
            // Results, lookups by key such as those in BuildSummaryResults would throw
            // KeyNotFoundException.
            this.NamedResultsExpected = new Dictionary<NamedResultEntryEnum, T>();
            this.NamedResultsMin = new Dictionary<NamedResultEntryEnum, T>();
            this.NamedResultsMax = new Dictionary<NamedResultEntryEnum, T>();
        }
		
		#endregion

		/// <summary>
		/// Empties the results and every derived collection, and marks the set as not analysed. The
		/// same collection instances are kept, so UI bindings to them stay attached.
		/// </summary>
		public void Reset()
		{
			// Marked not analysed first. If Results is refilled later, BuildSummaryResults will
			// throw until UpdateResultsWithAnalysis has run again.
			base.ResultsAnalysed = false;
            this.Results.Clear(true);
            this.resultsForSummary.Clear();
            this.OptimumSeries.Clear();
            this.ConstrainedSeries.Clear();
            this.RecommendedSeries.Clear();
            this.RecommendedSeriesExpected.Clear();
            this.ConstrainedRightSeriesSensitivity.Clear();
            this.ConstrainedRightSeries.Clear();
            this.NamedResultsMin.Clear();
			this.NamedResultsExpected.Clear();
            this.NamedResultsMax.Clear();
		}

		#region Serializable stuff
		#region ISerializable Members

        /// <summary>
        /// The single source of entries that every filtered view, named pick and serializer below
        /// works from. Each derived class decides which collection backs it.
        /// </summary>
        public abstract ResultCollection2<T> Results { get; }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Only what WriteObjectData puts into the writer reaches the SerializationInfo.
            WriteObjectData().AddToInfo(info);
        }

        public virtual SerializationWriter WriteObjectData()
        {
            // Writes just the Results collection. Named results, series and summary rows are not
            // stored, so after loading they must be rebuilt through UpdateResultsWithAnalysis and
            // BuildSummaryResults.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.WriteObject(this.Results);
            return writer;
        }

        /// <summary>
        /// Deserialization constructor. The XPO session is taken from the streaming context;
        /// because it is cast with "as", a context that isn't a Session passes null to the session
        /// constructor.
        /// </summary>
        protected LifespanAssetResults(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as DevExpress.Xpo.Session)
        {
            // Runs after the chained constructor, so the Results collection already exists when
            // the reader fills it.
            ReadObjectData(info, ctxt);
        }

        public SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The reader is built over the same SerializationInfo that GetObjectData filled. The
            // collection is loaded into the existing Results within this object's session.
            SerializationReader reader = SerializationReader.GetReader(info);

            reader.ReadXPCollection(base.Session, this.Results);
            return reader;
        }
        #endregion
		#endregion

		#region Results for UI.

        /// <summary>
        /// Entries for the main chart, ordered by interval. All three RTF result types are
        /// excluded, so the curve shows only the computed intervals.
        /// </summary>
        [NonPersistent]
        public IEnumerable<T> ResultsForGraph
        {
			get { return this.Results.Where(r => r.ResultsType != LifespanResultsTypeEnum.RTFMin && r.ResultsType != LifespanResultsTypeEnum.RTFExpected && r.ResultsType != LifespanResultsTypeEnum.RTFMax).OrderBy(r => r.Interval); }
        }

		[NonPersistent]
		public IEnumerable<T> ResultsForTableExpected
        {
			get 
			{
				// The RTFExpected entry, if one exists, sets an interval cutoff for the expected
				// table.
				T rtfEntry = this.Results.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFExpected);

				// Get expected entries where RTF Expected 0 or less
				if (rtfEntry != null)
				{
					// Keeps Basic and ExtraOportunityAndMultiple entries, the RTFExpected entry,
					// any flagged entry, and any other entry at or below the RTF interval except
					// the Min and Max RTF rows. Example: with RTFExpected at 12, unflagged entries
					// of some other type at 5, 10 and 15 give 5 and 10, and 15 is left out.
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.ResultsType == LifespanResultsTypeEnum.RTFExpected || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended || (r.Interval <= rtfEntry.Interval && r.ResultsType != LifespanResultsTypeEnum.RTFMax && r.ResultsType != LifespanResultsTypeEnum.RTFMin)).OrderBy(r => r.Interval);
				}
				else
				{
					// With no RTFExpected entry there is no cutoff. Only the core types and
					// flagged entries remain, so every RTF type and every other unflagged type is
					// left out.
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval);
				}
			}
        }

		[NonPersistent]
		public IEnumerable<T> ResultsForTableMin
		{
			get 
			{
				// The same filtering as the expected table, but the cutoff comes from the RTFMin
				// entry, and the RTFExpected and RTFMax rows are the ones excluded.
				T rtfEntry = this.Results.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFMin);

				// Get minimum entries where RTF Expected 0 or less
				if (rtfEntry != null)
				{
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.ResultsType == LifespanResultsTypeEnum.RTFMin || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended || (r.Interval <= rtfEntry.Interval && r.ResultsType != LifespanResultsTypeEnum.RTFMax && r.ResultsType != LifespanResultsTypeEnum.RTFExpected)).OrderBy(r => r.Interval);
				}
				else
				{
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval);
				}
			}
		}

		/// <summary>
		/// The same filtering as the expected table, but the cutoff comes from the RTFMax entry,
		/// and the RTFExpected and RTFMin rows are the ones excluded.
		/// </summary>
		[NonPersistent]
		public IEnumerable<T> ResultsForTableMax
		{
			get 
			{
				T rtfEntry = this.Results.FirstOrDefault(r => r.ResultsType == LifespanResultsTypeEnum.RTFMax);

				// Get maximum entries where RTF Expected 0 or less
				if (rtfEntry != null)
				{
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.ResultsType == LifespanResultsTypeEnum.RTFMax || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended || (r.Interval <= rtfEntry.Interval && r.ResultsType != LifespanResultsTypeEnum.RTFExpected && r.ResultsType != LifespanResultsTypeEnum.RTFMin)).OrderBy(r => r.Interval); ;
				}
				else
				{
					return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval);
				}
			}
		}

		/// <summary>
		/// The entries offered for selection: the core types plus any entry flagged as constrained
		/// optimum, optimum or recommended, ordered by interval, with no RTF cutoff.
		/// </summary>
		[NonPersistent]
		public IEnumerable<T> ResultsForSelection
		{
			get { return this.Results.Where(r => r.ResultsType == LifespanResultsTypeEnum.Basic || r.ResultsType == LifespanResultsTypeEnum.ExtraOportunityAndMultiple || r.IsConstrainedOptimum || r.IsOptimum || r.IsRecommended).OrderBy(r => r.Interval); }
		}

        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> SensitivityChartRange
        {
            get
            {
                // Created on first access because the field is not serialized and Initialise
                // doesn't set it, so this getter never returns null.
                if (this.sensitivityChartRange == null)
                {
                    this.sensitivityChartRange = new ObservableCollection<ChartSeriesSettings>();
                }

                return this.sensitivityChartRange;
            }
        }

        [NonPersistent]
        [XmlIgnore]
        public ObservableCollection<ChartSeriesSettings> ChartRange
        {
            get
            {
                // Created lazily for the same reason as SensitivityChartRange.
                if (this.chartRange == null)
                {
                    this.chartRange = new ObservableCollection<ChartSeriesSettings>();
                }

                return this.chartRange;
            }
        }
        #endregion

        #region UI Bindable properties

        [NonPersistent]
        public ObservableCollection<LifespanResultSummaryEntry> ResultsForSummary
        {
            get
            {
                return this.resultsForSummary;
            }
            set
            {
                // Replacing the whole collection raises a change notification. BuildSummaryResults
                // does not replace it; it changes the existing instance in place.
                this.resultsForSummary = value;
                this.OnPropertyChanged("ResultsForSummary");
            }
        }

        [NonPersistent]
        public LifespanResultSummaryEntry SelectedResultSummary
        {
            // Null until a caller sets it. Nothing in this class assigns it.
            get { return this.selectedResultSummary; }
            set
            {
                this.selectedResultSummary = value;
                this.OnPropertyChanged("SelectedResultSummary");
            }
        }

        [NonPersistent]
        public LifespanResultSummaryEntry PredictedResultSummary
        {
            // Set by BuildSummaryResults only for a forecast scenario with a non-null predicted
            // entry. Otherwise the earlier value is kept, because BuildSummaryResults doesn't
            // clear it.
            get { return this.predictedResultSummary; }
            set
            {
                this.predictedResultSummary = value;
                this.OnPropertyChanged("PredictedResultSummary");
            }
        }

        /// <summary>
        /// This will give the graph series a BIW the right is constrained
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> ConstrainedRightSeriesSensitivity
        {
            get { return this.constrainedRightSeriesSensitivity; }
            set
            {
                // Assigning the instance already held raises no notification.
                // UpdateResultsWithAnalysis refills these collections in place, so it does not go
                // through this setter.
                if (value != this.constrainedRightSeriesSensitivity)
                {
                    this.constrainedRightSeriesSensitivity = value;
                    this.OnPropertyChanged("ConstrainedRightSeriesSensitivity");
                }
            }
        }

        /// <summary>
        /// This will give the graph series a BIW the right is constrained
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> ConstrainedRightSeries
        {
            get { return this.constrainedRightSeries; }
            set
            {
                if (value != this.constrainedRightSeries)
                {
                    this.constrainedRightSeries = value;
                    this.OnPropertyChanged("ConstrainedRightSeries");
                }
            }
        }

        /// <summary>
        /// This will give the graph series
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> OptimumSeries
        {
            get { return this.optimumSeries; }
            set
            {
                if (value != this.optimumSeries)
                {
                    this.optimumSeries = value;
                    this.OnPropertyChanged("OptimumSeries");
                }
            }
        }

        /// <summary>
        /// This will give the graph series
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> ConstrainedSeries
        {
            get { return this.constrainedSeries; }
            set
            {
                if (value != this.constrainedSeries)
                {
                    this.constrainedSeries = value;
                    this.OnPropertyChanged("ConstrainedSeries");
                }
            }
        }

        /// <summary>
        /// This will give the graph series
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> RecommendedSeries
        {
            get { return this.recommendedSeries; }
            set
            {
                if (value != this.recommendedSeries)
                {
                    this.recommendedSeries = value;
                    this.OnPropertyChanged("RecommendedSeries");
                }
            }
        }

        /// <summary>
        /// This will give the graph series
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public MTObservableCollection<KeyValuePair<double, double>> RecommendedSeriesExpected
        {
            get { return this.recommendedSeriesExpected; }
            set
            {
                if (value != this.recommendedSeriesExpected)
                {
                    this.recommendedSeriesExpected = value;
                    this.OnPropertyChanged("RecommendedSeriesExpected");
                }
            }
        }
        /// <summary>
        /// The number that shows the base total value for the constrained optimum in the UI.
        /// </summary>
        public double? ConstrainedTotal
        {
            get 
            {
                // Null when there is no Constrained pick, as after Reset or after analysis of an
                // empty Results. This getter doesn't guard against a Constrained key that maps to
                // a null entry.
                if (this.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Constrained))
                {
                    return this.NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected;
                }

                return null;
            }
        }


        #endregion



        #region Graphing.


        /// <summary>
        /// This will give us the results with the following properties from expected results
        /// Optimum
        /// Old design life
        /// Constrained Optimum
        /// New design life.
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public Dictionary<NamedResultEntryEnum, T> NamedResultsExpected
        {
            get { return this.namedResultsExpected; }
            set { this.namedResultsExpected = value; }
        }

        [XmlIgnore]
        [NonPersistent]
        public Dictionary<NamedResultEntryEnum, T> NamedResultsMin
        {
            get { return this.namedResultsMin; }
            set { this.namedResultsMin = value; }
        }

        [XmlIgnore]
        [NonPersistent]
        public Dictionary<NamedResultEntryEnum, T> NamedResultsMax
        {
            get { return this.namedResultsMax; }
            set { this.namedResultsMax = value; }
        }

        public bool HasNamedResult(NamedResultEntryEnum namedType)
        {
            // True only when the dictionary exists, holds the key, and maps it to a non-null
            // entry. Preferred, Current and Predicted may be stored with a null value, so a
            // ContainsKey check alone is not enough.
            return (this.NamedResultsExpected != null && this.NamedResultsExpected.ContainsKey(namedType)) && this.NamedResultsExpected[namedType] != null;
        }
        #endregion


        #region results for UI

        [XmlIgnore]
        [NonPersistent]
        public double PremiumPaidForCompliance
        {
            get
            {
                // Both picks must be present and non-null, otherwise the result is 0. Example:
                // constrained expected total 1200 minus optimum expected total 1000 gives 200.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Constrained) && NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Optimum) && NamedResultsExpected[NamedResultEntryEnum.Constrained] != null && NamedResultsExpected[NamedResultEntryEnum.Optimum] != null)
                {
                    return NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected - NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected;
                }

                return 0;
            }
        }
        [XmlIgnore]
        [NonPersistent]
        public double PremiumPaidForShine
        {
            get
            {
                // Preferred expected total minus constrained expected total. Example: 1350 minus
                // 1200 gives 150. Without a preferred pick, which happens when hasShine is false
                // or no entry exists at preferredInterval, the result is 0.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Preferred) && NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Constrained) && NamedResultsExpected[NamedResultEntryEnum.Preferred] != null && NamedResultsExpected[NamedResultEntryEnum.Constrained] != null)
                {
                    return NamedResultsExpected[NamedResultEntryEnum.Preferred].Total.Expected - NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected;
                }

                return 0;
            }
        }
        [XmlIgnore]
        [NonPersistent]
        public double CostOfUncertainty
        {
            // The larger of the two sensitivity differences. Example: A = 50 and B = -10 give 50.
            // Because each part is 0 when its picks are missing, the result is never negative.
            get { return Math.Max(CostOfUncertaintyA, CostOfUncertaintyB); }
        }
        [XmlIgnore]
        [NonPersistent]
        public double CostOfUncertaintyA
        {
            get 
            {
                // Compares the recommended entry's Max total with the Max-sample constrained
                // pick's Max total. Example: 900 minus 860 gives 40.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Recommended) && NamedResultsMax.ContainsKey(NamedResultEntryEnum.Constrained) && NamedResultsExpected[NamedResultEntryEnum.Recommended] != null && NamedResultsMax[NamedResultEntryEnum.Constrained] != null)
                {
                    return NamedResultsExpected[NamedResultEntryEnum.Recommended].Total.Max - NamedResultsMax[NamedResultEntryEnum.Constrained].Total.Max;
                }

                return 0;
            }
        }
        [XmlIgnore]
        [NonPersistent]
        public double CostOfUncertaintyB
        {
            get
            {
                // The same comparison as CostOfUncertaintyA, using Min totals and the Min-sample
                // constrained pick.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Recommended) && NamedResultsMin.ContainsKey(NamedResultEntryEnum.Constrained) && NamedResultsExpected[NamedResultEntryEnum.Recommended] != null && NamedResultsMin[NamedResultEntryEnum.Constrained] != null)
                {
                    return NamedResultsExpected[NamedResultEntryEnum.Recommended].Total.Min - NamedResultsMin[NamedResultEntryEnum.Constrained].Total.Min;
                }

                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes every named pick, entry flag and marker series from Results. All parameters
        /// are nullable or optional inputs, and each missing value falls back to zero or a null
        /// pick.
        /// </summary>
        internal void UpdateResultsWithAnalysis(bool hasConstraints, bool hasShine, double currentAge, double? designLife, double? preferredInterval, double? maxAge, double? maxCustomImpactAllowed, double? predictedLife, bool isForecastScenario, bool predictedIsRTF)
        {
            // Reset results analysed back to false at start.
            base.ResultsAnalysed = false;

            // Intervals are measured from now. Both age and maxAgeAdjusted subtract currentAge and
            // clamp at zero. Example: designLife 30 and currentAge 12 give 18; maxAge 10 and
            // currentAge 15 give 0.
            double age, maxAgeAdjusted;
            double predictedAdjusted;

            if (designLife.HasValue)
            {
                age = Math.Max(0, designLife.Value - currentAge);
            }
            else
            {
                age = 0;
            }

            if (isForecastScenario && predictedLife.HasValue)
            {
                // The predicted life is used as the interval itself, clamped at zero, and
                // currentAge is not subtracted.
                predictedAdjusted = Math.Max(0, predictedLife.Value);
            }
            else
            {
                predictedAdjusted = 0;
            }

            if (hasConstraints && maxAge.HasValue)
            {
                // The constraint applies only when hasConstraints is set. Otherwise maxAgeAdjusted
                // is 0 and is used only for the shading series.
                maxAgeAdjusted = Math.Max(0, (maxAge.Value - currentAge));
            }
            else
            {
                maxAgeAdjusted = 0;
            }

            // Every series and dictionary is cleared before anything is added. Dictionary.Add
            // throws on a duplicate key, so without these clears a second analysis run would fail.
            this.ConstrainedRightSeries.Clear();
            this.ConstrainedRightSeriesSensitivity.Clear();
            this.OptimumSeries.Clear();
            this.ConstrainedSeries.Clear();
            this.RecommendedSeries.Clear();
            this.RecommendedSeriesExpected.Clear();

            this.NamedResultsMin.Clear();
            this.NamedResultsExpected.Clear();
            this.NamedResultsMax.Clear();

            // With an empty Results, everything stays cleared and the run still ends by marking
            // the set as analysed.
            if (this.Results.Any())
            {
                // Peak totals set the chart heights. The sensitivity height is the larger of the
                // Max-sample and Min-sample peaks, so one band covers both curves.
                double maxImpact = this.Results.GetMaxImpact(SampleRangeValueType.Expected).Total.Expected;
                double maxImpactSensitivity = Math.Max(this.Results.GetMaxImpact(SampleRangeValueType.Max).Total.Max, this.Results.GetMaxImpact(SampleRangeValueType.Min).Total.Min);
                double maxInterval = this.Results.GetMaxInterval();

                // The band right of the constraint runs from maxAgeAdjusted to the largest
                // interval at 5% above the peak. Example: peak 200, maxAgeAdjusted 25 and
                // maxInterval 60 give points (25, 210) and (60, 210). For LifespanPreCyclicResults
                // both x values shift by +1.
                if (this is LifespanPreCyclicResults)
                {
                    this.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(maxAgeAdjusted + 1, maxImpact * 1.05));
                    this.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(maxInterval + 1, maxImpact * 1.05));

                    this.ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<double, double>(maxAgeAdjusted + 1, maxImpactSensitivity * 1.05));
                    this.ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<double, double>(maxInterval + 1, maxImpactSensitivity * 1.05));
                }
                else
                {
                    this.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(maxAgeAdjusted, maxImpact * 1.05));
                    this.ConstrainedRightSeries.Add(new KeyValuePair<double, double>(maxInterval, maxImpact * 1.05));

                    this.ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<double, double>(maxAgeAdjusted, maxImpactSensitivity * 1.05));
                    this.ConstrainedRightSeriesSensitivity.Add(new KeyValuePair<double, double>(maxInterval, maxImpactSensitivity * 1.05));
                }


                // Reset all of these.
                foreach (var r in this.Results)
                {
                    // Flags are cleared before any search because the ResultsForTable* filters
                    // include entries flagged IsOptimum, IsConstrainedOptimum or IsRecommended.
                    // Flags left over from a previous run would widen the candidate sets.
                    r.IsOptimum = false;
                    r.IsPreferred = false;
                    r.IsConstrainedOptimum = false;
                    r.IsCurrent = false;
                    r.IsRecommended = false;
                    r.IsPredicted = false;
                }

                // Find optumum expected
                this.NamedResultsExpected.Add(NamedResultEntryEnum.Optimum, this.ResultsForTableExpected.GetOptimumEntry() ?? this.ResultsForTableExpected.FirstOrDefault());
                this.NamedResultsMin.Add(NamedResultEntryEnum.Optimum, this.ResultsForTableMin.GetOptimumEntry() ?? this.ResultsForTableMin.FirstOrDefault());
                this.NamedResultsMax.Add(NamedResultEntryEnum.Optimum, this.ResultsForTableMax.GetOptimumEntry() ?? this.ResultsForTableMax.FirstOrDefault());

                // Find constrained entries
                if (hasConstraints && maxAge.HasValue)
                {
                    // The constrained search is limited to intervals 0 through maxAgeAdjusted, for
                    // example 0 to 25, and falls back to the lowest-interval entry in the same
                    // way.
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Constrained, this.ResultsForTableExpected.GetOptimumEntry(0, maxAgeAdjusted) ?? this.ResultsForTableExpected.FirstOrDefault());
                    this.NamedResultsMin.Add(NamedResultEntryEnum.Constrained, this.ResultsForTableMin.GetOptimumEntry(0, maxAgeAdjusted) ?? this.ResultsForTableMin.FirstOrDefault());
                    this.NamedResultsMax.Add(NamedResultEntryEnum.Constrained, this.ResultsForTableMax.GetOptimumEntry(0, maxAgeAdjusted) ?? this.ResultsForTableMax.FirstOrDefault());
                }
                else
                {
                    // With no constraint, the constrained pick is the optimum entry itself. The
                    // summary then skips the constrained row because the two intervals are equal.
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Constrained, this.NamedResultsExpected[NamedResultEntryEnum.Optimum]);
                    this.NamedResultsMin.Add(NamedResultEntryEnum.Constrained, this.NamedResultsMin[NamedResultEntryEnum.Optimum]);
                    this.NamedResultsMax.Add(NamedResultEntryEnum.Constrained, this.NamedResultsMax[NamedResultEntryEnum.Optimum]);
                }

                // Sort out the min and max to always get the right interval from the entries. Ignore RTF.
                double min = this.NamedResultsMin[NamedResultEntryEnum.Constrained].Interval;
                double max = this.NamedResultsMax[NamedResultEntryEnum.Constrained].Interval;

                if (min > max)
                {
                    min = this.NamedResultsMax[NamedResultEntryEnum.Constrained].Interval;
                    max = this.NamedResultsMin[NamedResultEntryEnum.Constrained].Interval;
                }

                // The recommended entry is chosen from the expected table using the ordered
                // interval range and the Min and Max totals of the constrained picks. It falls
                // back to the lowest-interval entry if none is found.
                this.NamedResultsExpected.Add(NamedResultEntryEnum.Recommended, this.ResultsForTableExpected.GetSensitivtyOptimum(min, max, this.NamedResultsMin[NamedResultEntryEnum.Constrained].Total.Min, this.NamedResultsMax[NamedResultEntryEnum.Constrained].Total.Max) ?? this.ResultsForTableExpected.FirstOrDefault());

                // Find preferred
                if (hasShine && preferredInterval.HasValue && this.Results.GetResultAt(preferredInterval.Value) != null)
                {
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Preferred, this.Results.GetResultAt(preferredInterval.Value));
                    this.NamedResultsExpected[NamedResultEntryEnum.Preferred].IsPreferred = true;
                }
                else
                {
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Preferred, null);
                }

                // Find current design life.
                if (designLife.HasValue && this.Results.GetResultAt(age) != null)
                {
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Current, this.Results.GetResultAt(age));
                    this.NamedResultsExpected[NamedResultEntryEnum.Current].IsCurrent = true;
                }
                else
                {
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Current, null);
                }

                // Find predicted life.
                if (isForecastScenario)
                {
                    // An exact entry at the predicted interval takes priority over the RTF
                    // handling.
                    if (predictedLife.HasValue && this.Results.GetResultAt(predictedAdjusted) != null)
                    {
                        this.NamedResultsExpected.Add(NamedResultEntryEnum.Predicted, this.Results.GetResultAt(predictedAdjusted));
                        this.NamedResultsExpected[NamedResultEntryEnum.Predicted].IsPredicted = true;
                    }
                    else if (predictedIsRTF)
                    {
                        // When the prediction is RTF, every entry that is RTF in any sample is
                        // flagged as predicted. Only the first RTFExpected entry becomes the
                        // Predicted pick, and the ContainsKey check keeps Add from throwing on a
                        // second one.
                        foreach (var entry in Results.Where(r => r.IsRTF(SampleRangeValueType.Expected) || r.IsRTF(SampleRangeValueType.Min) || r.IsRTF(SampleRangeValueType.Max)))
                        {
                            entry.IsPredicted = true;
                            if (entry.ResultsType == LifespanResultsTypeEnum.RTFExpected && !this.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Predicted))
                            {
                                this.NamedResultsExpected.Add(NamedResultEntryEnum.Predicted, (T)entry);
                            }
                        }
                    }
                    else
                    {
                        this.NamedResultsExpected.Add(NamedResultEntryEnum.Predicted, null);
                    }
                }
                
                // Makes sure the Predicted key always exists, with a null value when it isn't a
                // forecast or when no RTFExpected entry was found, so the lookups in
                // BuildSummaryResults don't throw.
                if (!this.NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Predicted))
                {
                    this.NamedResultsExpected.Add(NamedResultEntryEnum.Predicted, null);
                }

                // Synchronise these so more responsive
                this.NamedResultsExpected[NamedResultEntryEnum.Optimum].IsOptimum = true;
                this.NamedResultsMin[NamedResultEntryEnum.Optimum].IsOptimumMin = true;
                this.NamedResultsMax[NamedResultEntryEnum.Optimum].IsOptimumMax = true;
                

                this.NamedResultsExpected[NamedResultEntryEnum.Constrained].IsConstrainedOptimum = true;
                this.NamedResultsMin[NamedResultEntryEnum.Constrained].IsConstrainedOptimumMin = true;
                this.NamedResultsMax[NamedResultEntryEnum.Constrained].IsConstrainedOptimumMax = true;

                this.NamedResultsExpected[NamedResultEntryEnum.Recommended].IsRecommended = true;

                // Each marker is a vertical line from (interval, 0) to (interval, height). The
                // optimum and constrained markers stop at their own expected total.
                this.OptimumSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Optimum].IntervalForUI, 0));
                this.OptimumSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Optimum].IntervalForUI, this.NamedResultsExpected[NamedResultEntryEnum.Optimum].Total.Expected));
                
                this.ConstrainedSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Constrained].IntervalForUI, 0));
                this.ConstrainedSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Constrained].IntervalForUI, this.NamedResultsExpected[NamedResultEntryEnum.Constrained].Total.Expected));

                this.RecommendedSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Recommended].IntervalForUI, 0));
                // The recommended marker used on the sensitivity chart spans the full sensitivity
                // height, while RecommendedSeriesExpected below stops at the entry's expected
                // total.
                this.RecommendedSeries.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Recommended].IntervalForUI, maxImpactSensitivity * 1.05));

                this.RecommendedSeriesExpected.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Recommended].IntervalForUI, 0));
                this.RecommendedSeriesExpected.Add(new KeyValuePair<double, double>(this.NamedResultsExpected[NamedResultEntryEnum.Recommended].IntervalForUI, this.NamedResultsExpected[NamedResultEntryEnum.Recommended].Total.Expected));

                // The collections were refilled in place, so their property setters never fired.
                // These notifications tell bound views to refresh the four marker series.
                this.OnPropertyChanged("RecommendedSeriesExpected");
                this.OnPropertyChanged("RecommendedSeries");
                this.OnPropertyChanged("ConstrainedSeries");
                this.OnPropertyChanged("OptimumSeries");
            }

            // Set only after a run completes. If an exception is thrown partway through, the flag
            // stays false and BuildSummaryResults will throw.
            base.ResultsAnalysed = true;
        }

        /// <summary>
        /// Rebuilds the summary rows from the named picks in this order: design life, optimum,
        /// preferred, constrained, recommended. It must follow UpdateResultsWithAnalysis whenever
        /// Results is non-empty.
        /// </summary>
        public void BuildSummaryResults(bool hasConstraints, bool hasShine, double currentAge, double? designLife, string currencySymbol, string currencySymbolRight, string timeUnit, double? predictedLife, bool isForecastScenario)
        {
            // Cleared even when Results is empty, so an empty result set leaves an empty summary.
            this.ResultsForSummary.Clear();

            if (this.Results.Count > 0)
            {
                // The lookups below assume the analysis has filled the dictionaries, so a
                // non-empty but unanalysed set throws instead.
                if (!ResultsAnalysed)
                {
                    throw new System.ApplicationException("Results not ready");
                }

                LifespanResultsEntry selectedEntry = null;

                // UpdateResultsWithAnalysis never adds the Selected key, so it is read only when
                // present and otherwise passed as null.
                if (NamedResultsExpected.ContainsKey(NamedResultEntryEnum.Selected))
                {
                    selectedEntry = NamedResultsExpected[NamedResultEntryEnum.Selected];
                }

                // The design-life row has three forms. With a positive design life and positive
                // current age, the note shows both age and design life. With a positive design
                // life and no age, it shows the design life only. A design life of zero or less
                // gets an empty note, and a null design life gets no row.
                if (designLife != null && designLife > 0)
                {
                    if (currentAge > 0)
                    {
                        this.ResultsForSummary.Add(new LifespanResultSummaryEntry(10, NamedResultEntryEnum.DesignLife, TranslationManager.GetTranslation("General.Results.AssetKeyResults.DesignLife"), this.NamedResultsExpected[NamedResultEntryEnum.Current], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], string.Format("{0}; {1}", TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteAge", currentAge, timeUnit), TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteDesignLife", designLife, timeUnit)), this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry));
                    }
                    else
                    {
                        this.ResultsForSummary.Add(new LifespanResultSummaryEntry(10, NamedResultEntryEnum.DesignLife, TranslationManager.GetTranslation("General.Results.AssetKeyResults.DesignLife"), this.NamedResultsExpected[NamedResultEntryEnum.Current], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteDesignLife", designLife, timeUnit), this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry));
                    }
                }
                else if (designLife != null)
                {
                    this.ResultsForSummary.Add(new LifespanResultSummaryEntry(10, NamedResultEntryEnum.DesignLife, TranslationManager.GetTranslation("General.Results.AssetKeyResults.DesignLife"), this.NamedResultsExpected[NamedResultEntryEnum.Current], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], "", this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry));
                }

                // A forecast row is built only with a non-null predicted pick. It goes into
                // PredictedResultSummary, not into the list.
                if (isForecastScenario && predictedLife != null && HasNamedResult(NamedResultEntryEnum.Predicted))
                {
                    this.PredictedResultSummary = new LifespanResultSummaryEntry(10, NamedResultEntryEnum.Predicted, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Forecast"), this.NamedResultsExpected[NamedResultEntryEnum.Predicted], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], "", this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry);
                }


                // The optimum row is always added once analysis has run on non-empty results.
                this.ResultsForSummary.Add(new LifespanResultSummaryEntry(8, NamedResultEntryEnum.Optimum, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Optimum"), this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], "", this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry));

                // The preferred row's note carries PremiumPaidForShine, the preferred total minus
                // the constrained total.
                if (hasShine && this.NamedResultsExpected[NamedResultEntryEnum.Preferred] != null)
                {
                    var preferred = new LifespanResultSummaryEntry(6, NamedResultEntryEnum.Preferred, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Preferred"), this.NamedResultsExpected[NamedResultEntryEnum.Preferred], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], "", this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry);
                    preferred.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidShine", currencySymbol, MathTools.HybridRound(this.PremiumPaidForShine), currencySymbolRight);
                    this.ResultsForSummary.Add(preferred);
                }

                // The constrained row appears only when a constraint was requested and it moved
                // the pick away from the optimum interval. Its note uses the entry's own
                // difference to the optimum.
                if (hasConstraints && (NamedResultsExpected[NamedResultEntryEnum.Constrained].Interval != NamedResultsExpected[NamedResultEntryEnum.Optimum].Interval))
                {
                    LifespanResultSummaryEntry constrained = new LifespanResultSummaryEntry(7, NamedResultEntryEnum.Constrained, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Constrained"), this.NamedResultsExpected[NamedResultEntryEnum.Constrained], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], "", this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry);
                    constrained.Note = TranslationManager.GetTranslation("General.Results.AssetKeyResults.NotePremiumPaidCompliance", currencySymbol, MathTools.HybridRound(constrained.DifferenceToOptimum.Expected), currencySymbolRight);
                    this.ResultsForSummary.Add(constrained); 
                }

                // The recommended row appears when its interval differs from the constrained pick,
                // or when CostOfUncertainty is positive even at the same interval.
                if (this.NamedResultsExpected[NamedResultEntryEnum.Recommended].Interval != NamedResultsExpected[NamedResultEntryEnum.Constrained].Interval || CostOfUncertainty > 0)
                {
                    this.ResultsForSummary.Add(new LifespanResultSummaryEntry(4, NamedResultEntryEnum.Recommended, TranslationManager.GetTranslation("General.Results.AssetKeyResults.Recommended"), this.NamedResultsExpected[NamedResultEntryEnum.Recommended], this.NamedResultsExpected[NamedResultEntryEnum.Optimum], this.NamedResultsExpected[NamedResultEntryEnum.Current], TranslationManager.GetTranslation("General.Results.AssetKeyResults.NoteCostOfUncertainty", currencySymbol, MathTools.HybridRound(CostOfUncertainty), currencySymbolRight), this.NamedResultsExpected[NamedResultEntryEnum.Predicted], selectedEntry));
                }
            }
        }
    }    
}
