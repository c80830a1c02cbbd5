/*
 * An abstract persistent failure pattern that describes continuing failures either by three
 * example time/rate points or by three time-period rates, chosen by ContinueFailureType. On load
 * or construction, FailureModePatchContinueOnLoaded gives the first three items of each collection
 * Orders 1 to 3 when they have none yet. It also hooks item and collection changes into
 * OnObjectChanged and the TimeRate/TimePeriodRate notifications. The ordered points feed
 * GetMaxInterval and a lazily built ContinueFailureCurve, which fills three observable
 * min/expected/max graph series. State is saved through matching binary and XML write/read paths
 * whose field order must agree.
 */
namespace ALVERO.SALVO.Common
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml;
    using System.Xml.Serialization;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;

	using System.Linq;

	using DevExpress.Xpo;
	using System.ComponentModel;
	using ALVERO.SALVO.Common.Properties;

	/// <summary>
	/// The three graph series are NonSerialized and are created in CommonInitialise rather than in
	/// the constructors, so their getters return null until that runs.
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
    public abstract class FailureModePatchContinue : FailureModePatternBase, IEquatable<FailureModePatchContinue>, ISerializable, IXmlSerializable
	{
		SampleRange initialReplacementPeriod;
		SampleRange initialReplacementNumberPerOccasion;
		/// <summary>
		/// Stored as an int for persistence and serialization; ContinueFailureType casts it to the
		/// enum on every read.
		/// </summary>
		int continueFailureTypeValue;
		/// <summary>
		/// Both collection fields stay null until their getters first call GetCollection.
		/// </summary>
		XPCollection<TimeRate> failurePatternsByExample;
		XPCollection<TimePeriodRate> failurePatternsBySpecifiedPeriods;
		bool straightLine;
		[NonSerialized]
		protected ContinueFailureCurve curve = null;
		[NonSerialized]
		ObservableCollection<KeyValuePair<double, double>> dataForGraphMin;
		[NonSerialized]
		ObservableCollection<KeyValuePair<double, double>> dataForGraphExpected;
		[NonSerialized]
		ObservableCollection<KeyValuePair<double, double>> dataForGraphMax;
		/// <summary>
		/// Created lazily by ChartRange.
		/// </summary>
		ObservableCollection<ChartSeriesSettings> chartRange = null;
		/// <summary>
		/// Created lazily by PatchContinueValidator unless one is assigned first.
		/// </summary>
		PatchContinueValidator patchContinueValidator;

		/// <summary>
		/// Leaves every field at its default; collections and lazy members fill in on first access.
		/// </summary>
		protected FailureModePatchContinue() { }

		protected FailureModePatchContinue(Session session)
			: base(session) { }

		/// <summary>
		/// SetupCollections must run before ContinueFailureType is set, because seeding reads
		/// InitialReplacementPeriod.Expected. The on-loaded step comes last, so it numbers the
		/// seeded items and attaches handlers to them.
		/// </summary>
		protected FailureModePatchContinue(Session session, bool initialise)
			: base(session, initialise)
		{
			this.SetupCollections();
			this.ContinueFailureType = ContinueFailuresType.ByExample;
            this.FailureModePatchContinueOnLoaded();
		}

		public override void CommonInitialise()
		{
			base.CommonInitialise();
			// Each call replaces the series with new empty collections.
			this.dataForGraphMin = new ObservableCollection<KeyValuePair<double, double>>();
			this.dataForGraphExpected = new ObservableCollection<KeyValuePair<double, double>>();
			this.dataForGraphMax = new ObservableCollection<KeyValuePair<double, double>>();
		}

		public void SetupCollections()
		{
			// Both ranges start at 0, and setting them through the properties attaches the change
			// handler. The number is set while the period is still null, so its reset check is
			// skipped.
			this.InitialReplacementNumberPerOccasion = new SampleRange(this.Session, 0d);
			this.InitialReplacementPeriod = new SampleRange(this.Session, 0d);
		}

        /// <summary>
        /// True when any value driving the active pattern is a range: the first two points, the
        /// third point only when the curve is not a straight line, and either initial-replacement
        /// range. An enum value matching no case gives false.
        /// </summary>
        public bool IsRange
        {
            get
            {
                switch (this.ContinueFailureType)
                {
                    case ContinueFailuresType.ByExample:
                        return
                            (this.TimeRate1 != null && this.TimeRate1.Rate.IsRange) ||
                            (this.TimeRate2 != null && this.TimeRate2.Rate.IsRange) ||
                            ((!this.StraightLine) && this.TimeRate3 != null && this.TimeRate3.Rate.IsRange) ||
                            this.InitialReplacementNumberPerOccasion.IsRange ||
                            this.InitialReplacementPeriod.IsRange;
                    case ContinueFailuresType.ByFailuresInPeriods:
                        return
                            (this.TimePeriodRate1 != null && this.TimePeriodRate1.Value.IsRange) ||
                            (this.TimePeriodRate2 != null && this.TimePeriodRate2.Value.IsRange) ||
                            ((!this.StraightLine) && this.TimePeriodRate3 != null && this.TimePeriodRate3.Value.IsRange) ||
                            this.InitialReplacementNumberPerOccasion.IsRange ||
                            this.InitialReplacementPeriod.IsRange;
                    default:
                        return false;
                }
            }
        }

		public override bool IsLoaded
		{
			get
			{
				return base.IsLoaded;
			}
			set
			{
				// Pushes the flag down to the cost objects and to every item of both pattern
				// collections. Reading the collections here creates them if they were not yet
				// fetched.
				base.IsLoaded = value;
				if (this.DirectCosts != null)
				{
					this.DirectCosts.IsLoaded = value;
				}
				if (this.PerOccasionPenaltyCosts != null)
				{
					this.PerOccasionPenaltyCosts.IsLoaded = value;
				}

				if (this.DowntimePenaltyCost != null)
				{
					this.DowntimePenaltyCost.IsLoaded = value;
				}
				foreach (TimePeriodRate tpr in this.FailurePatternsBySpecifiedPeriods)
				{
					tpr.IsLoaded = value;
				}
				foreach (TimeRate tr in this.FailurePatternsByExample)
				{
					tr.IsLoaded = value;
				}
			}
		}

		public SampleRange InitialReplacementPeriod
		{
			get { return this.initialReplacementPeriod; }
			set { this.SetInitialReplacementPeriod(value); }
		}

		public SampleRange InitialReplacementNumberPerOccasion
		{
			get { return this.initialReplacementNumberPerOccasion; }
			set
			{
				this.initialReplacementNumberPerOccasion = value;
				if (value != null)
				{
					this.initialReplacementNumberPerOccasion.PropertyChanged += this.OnObjectChanged;
					// SampleRange's comparison operators do the check. Once loaded, a number per
					// occasion of 0 or less resets a negative initial period to 0. For example,
					// setting 0 while the period is -2 leaves the period at 0.
					if (this.IsLoaded && value <= 0 && this.InitialReplacementPeriod != null && this.InitialReplacementPeriod < 0)
					{
						this.InitialReplacementPeriod.Reset(0);
					}
				}
				this.OnPropertyChanged(nameof(this.InitialReplacementNumberPerOccasion));
			}
		}

		public ContinueFailuresType ContinueFailureType
		{
			get { return (ContinueFailuresType)this.continueFailureTypeValue; }
			set { this.SetContinueFailureType(value); }

		}


		/// <summary>
		/// Both names are raised, so bindings to the enum view refresh too. This setter does no
		/// seeding; SetContinueFailureType does.
		/// </summary>
		public int ContinueFailureTypeValue
		{
			get { return this.continueFailureTypeValue; }
			set 
			{ 
				this.continueFailureTypeValue = value;
				this.OnPropertyChanged(nameof(this.ContinueFailureTypeValue));
				this.OnPropertyChanged(nameof(this.ContinueFailureType));
			}
		}

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Runs after the base load, and again from the binary deserialization constructor.
            this.FailureModePatchContinueOnLoaded();
        }

        private void FailureModePatchContinueOnLoaded()
        {
            // This needs more than two items. It sorts by TimePoint and then by expected rate. If
            // the earliest item's Order is below 1, it counts as unnumbered, and the first three
            // items are numbered.
            if (this.FailurePatternsByExample != null && this.FailurePatternsByExample.Count > 2)
            {
                var times = this.FailurePatternsByExample
                .OrderBy(tr2 => tr2.TimePoint)
                .ThenBy(tr2 => tr2.Rate.Expected);
                TimeRate tr0 = times.ElementAt(0);
                TimeRate tr1 = times.ElementAt(1);
                TimeRate tr2 = times.ElementAt(2);

                if (tr0.Order < 1)
                {
                    // For a straight line, orders are set only when the earliest point is the
                    // origin (time 0, rate 0). If the next point also has time 0, the origin
                    // becomes third. For example, sorted times 0,0,5 get orders 3,1,2. If the
                    // earliest point is not the origin, the orders stay unset.
                    if (this.StraightLine)
                    {
                        if (tr0.TimePoint == 0 && tr0.Rate.Expected == 0)
                        {
                            if (tr1.TimePoint == 0)
                            {
                                tr0.Order = 3;
                                tr1.Order = 1;
                                tr2.Order = 2;
                            }
                            else
                            {
                                tr0.Order = 1;
                                tr1.Order = 2;
                                tr2.Order = 3;
                            }
                        }
                    }
                    else
                    {
                        tr0.Order = 1;
                        tr1.Order = 2;
                        tr2.Order = 3;
                    }
                }
            }
            // Every call adds another subscription per item and per collection, so calling this
            // twice on one instance attaches each handler twice.
            foreach (TimeRate fpbe in this.FailurePatternsByExample)
            {
                fpbe.PropertyChanged += this.OnObjectChanged;
            }
            this.FailurePatternsByExample.CollectionChanged += this.FailurePatternsByExample_CollectionChanged;
            if (this.FailurePatternsBySpecifiedPeriods != null && this.FailurePatternsBySpecifiedPeriods.Count > 2)
            {
                // Periods are sorted by FromPeriod and then by expected value, with no
                // straight-line special case.
                var times = this.FailurePatternsBySpecifiedPeriods.OrderBy(tr2 => tr2.FromPeriod).ThenBy(tr2 => tr2.Value.Expected);
                TimePeriodRate tr0 = times.ElementAt(0);
                TimePeriodRate tr1 = times.ElementAt(1);
                TimePeriodRate tr2 = times.ElementAt(2);

                if (tr0.Order < 1)
                {
                    tr0.Order = 1;
                    tr1.Order = 2;
                    tr2.Order = 3;
                }
            }
            foreach (TimePeriodRate fpbsp in this.FailurePatternsBySpecifiedPeriods)
            {
                fpbsp.PropertyChanged += this.OnObjectChanged;
            }
            this.FailurePatternsBySpecifiedPeriods.CollectionChanged += this.FailurePatternsBySpecifiedPeriods_CollectionChanged;
        }

		[Association(typeof(TimeRate))]
		public XPCollection<TimeRate> FailurePatternsByExample
		{
			get
			{
				if (this.failurePatternsByExample == null)
				{
					this.failurePatternsByExample = this.GetCollection<TimeRate>("FailurePatternsByExample");
				}
				return this.failurePatternsByExample;
			}
		}

		public virtual int GetValidMinNumberOfPatternByExampleItems()
		{
			// A straight line needs two example points; any other curve needs three.
			return this.StraightLine ? 2 : 3;
		}
		[XmlIgnore]
		[NonPersistent]
		public virtual TimeRate TimeRate1
		{
			// Items are re-sorted by Order on every read. LINQ's OrderBy is stable, so equal
			// Orders keep their collection order.
			get
			{
				return this.FailurePatternsByExample.Any() ?
					this.FailurePatternsByExample.OrderBy(tr => tr.Order).First() :
					null;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public TimeRate TimeRate2
		{
			get
			{
				// Returns the second item by Order when at least two exist, otherwise null.
				return this.FailurePatternsByExample.Count > 1 ?
						this.StraightLine ?
						this.FailurePatternsByExample
								   .OrderBy(tr => tr.Order)
								   .ElementAt(1) :
						this.FailurePatternsByExample
									.OrderBy(tr => tr.Order)
									.ElementAt(1) :
					null;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public TimeRate TimeRate3
		{
			get
			{
				// Returns the third item by Order when at least three exist, otherwise null.
				return this.FailurePatternsByExample.Count > 2 ?
					this.FailurePatternsByExample
						.OrderBy(tr => tr.Order)
						.ElementAt(2) :
					null;
			}
		}

		// for the failures specified by periods
		[Association(typeof(TimePeriodRate))]
		public XPCollection<TimePeriodRate> FailurePatternsBySpecifiedPeriods
		{
			get
			{
				if (this.failurePatternsBySpecifiedPeriods == null)
				{
					this.failurePatternsBySpecifiedPeriods = this.GetCollection<TimePeriodRate>("FailurePatternsBySpecifiedPeriods");
				}
				return this.failurePatternsBySpecifiedPeriods;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public TimePeriodRate TimePeriodRate1
		{
			get
			{
				// Like TimeRate1 to TimeRate3, each period getter sorts by Order on every read and
				// returns null when too few items exist.
				return this.FailurePatternsBySpecifiedPeriods.Count > 0 ?
					this.FailurePatternsBySpecifiedPeriods
						.OrderBy(tpr => tpr.Order)
						.First() : null;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public TimePeriodRate TimePeriodRate2
		{
			get
			{
				return this.FailurePatternsBySpecifiedPeriods.Count > 1 ?
					this.FailurePatternsBySpecifiedPeriods
						.OrderBy(tpr => tpr.Order)
						.ElementAt(1) : null;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public TimePeriodRate TimePeriodRate3
		{
			get
			{
				return this.FailurePatternsBySpecifiedPeriods.Count > 2 ?
					this.FailurePatternsBySpecifiedPeriods
						.OrderBy(tpr => tpr.Order)
						.ElementAt(2) : null;
			}
		}

		public bool StraightLine
		{
			get { return this.straightLine; }
			set
			{
				// Only this name is raised; dependents such as IsRange or the Curve get no
				// notification here.
				this.straightLine = value;
				this.OnPropertyChanged(nameof(this.StraightLine));
			}
		}

		/// <summary>
		/// The InitialReplacementPeriod setter always routes through this overridable method.
		/// </summary>
		protected virtual void SetInitialReplacementPeriod(SampleRange value)
		{
			this.initialReplacementPeriod = value;
			if (value != null)
			{
				this.initialReplacementPeriod.PropertyChanged += this.OnObjectChanged;
			}
			this.OnPropertyChanged(nameof(this.InitialReplacementPeriod));
		}

		protected virtual XPCollection<TimeRate> GetFailurePatternsByExample()
		{
			// Returns the raw field, which is null if the FailurePatternsByExample getter has
			// never run.
			return this.failurePatternsByExample;
		}

		protected virtual void FailurePatternsBySpecifiedPeriods_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
		{
			// Attaches the item handler after an add and detaches it after a remove. For every
			// change type it then re-raises the three period positions, since any change can shift
			// which item is first, second or third.
			var changedObject = e.ChangedObject as TimePeriodRate;
			if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && changedObject != null)
			{
				changedObject.PropertyChanged += this.OnObjectChanged;
			}
			if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove && changedObject != null)
			{
				changedObject.PropertyChanged -= this.OnObjectChanged;
			}
			this.OnPropertyChanged(nameof(this.TimePeriodRate1));
			this.OnPropertyChanged(nameof(this.TimePeriodRate2));
			this.OnPropertyChanged(nameof(this.TimePeriodRate3));
		}

		protected virtual void FailurePatternsByExample_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
		{
			// Same handling as the period collection, applied to example points and TimeRate1 to
			// TimeRate3.
			var changedObject = e.ChangedObject as TimeRate;
			if (e.CollectionChangedType == XPCollectionChangedType.AfterAdd && changedObject != null)
			{
				changedObject.PropertyChanged += this.OnObjectChanged;
			}
			if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove && changedObject != null)
			{
				changedObject.PropertyChanged -= this.OnObjectChanged;
			}
			this.OnPropertyChanged(nameof(this.TimeRate1));
			this.OnPropertyChanged(nameof(this.TimeRate2));
			this.OnPropertyChanged(nameof(this.TimeRate3));
		}

		[XmlIgnore]
		[NonPersistent]
		public virtual ContinueFailureCurve Curve
		{
			get
			{
				if (this.curve == null)
				{
					// The curve receives this instance, so it reads the current pattern state
					// whenever it is recomputed.
					this.curve = new ContinueFailureCurve(this);
				}
				return this.curve;
			}
		}

		[XmlIgnore]
		[NonPersistent]
		public ObservableCollection<KeyValuePair<double, double>> DataForGraphMin
		{
			get { return this.dataForGraphMin; }
		}

		[XmlIgnore]
		[NonPersistent]
		public ObservableCollection<KeyValuePair<double, double>> DataForGraphExpected
		{
			get { return this.dataForGraphExpected; }
		}

		[XmlIgnore]
		[NonPersistent]
		public ObservableCollection<KeyValuePair<double, double>> DataForGraphMax
		{
			get { return this.dataForGraphMax; }
		}

		[NonPersistent]
		[XmlIgnore]
		public ObservableCollection<ChartSeriesSettings> ChartRange
		{
			get
			{
				if (this.chartRange == null)
				{
					this.chartRange = new ObservableCollection<ChartSeriesSettings>();
				}
				return this.chartRange;
			}
		}

		public void UpdateDataForGraph()
		{
			// The curve is reset before refilling, so no cached state from earlier values is
			// reused.
			this.Curve.Reset();

			//graph data range
			double timeRangeStart = this.ContinueFailureType.Equals(ContinueFailuresType.ByExample)
				? this.TimeRate1.TimePoint
				: this.TimePeriodRate1.FromPeriod;

			// The start is clamped to at most 0. For example, a first point at 3 gives a start of
			// 0, while one at -2 keeps -2.
			timeRangeStart = Math.Min(timeRangeStart, 0);

			// The end comes from GetMaxInterval. The last argument is 5 for a straight line and 13
			// otherwise.
			this.Curve.UpdateDataForGraphingSensitive(
				this.DataForGraphExpected,
				this.DataForGraphMin,
				this.DataForGraphMax,
				timeRangeStart,
				this.GetMaxInterval(),
				this.StraightLine ? 5 : 13);
			// One notification under the name DataForGraph covers all three series once they are
			// filled.
			this.OnPropertyChanged("DataForGraph", false, false, true, true, true);
		}

		public bool Equals(FailureModePatchContinue other)
		{
			if (other == null)
			{
				return false;
			}
			else
			{
				// SequenceEqual is order-sensitive, so the same items in a different collection
				// order compare unequal. Both initial ranges must be non-null on this instance.
				return this.ContinueFailureType.Equals(other.ContinueFailureType) &&
					 this.FailurePatternsByExample.SequenceEqual(other.FailurePatternsByExample) &&
					 this.FailurePatternsBySpecifiedPeriods.SequenceEqual(other.FailurePatternsBySpecifiedPeriods) &&
					 this.InitialReplacementNumberPerOccasion.Equals(other.InitialReplacementNumberPerOccasion) &&
					 this.InitialReplacementPeriod.Equals(other.InitialReplacementPeriod) &&
					 this.StraightLine.Equals(other.StraightLine) &&
					 base.Equals(other);
			}
		}
        
        /// <summary>
        /// A replacement validator can be assigned; otherwise a default one is created on first
        /// read.
        /// </summary>
        [XmlIgnore]
        [NonPersistent]
        public PatchContinueValidator PatchContinueValidator
        {
            get
            {
                if (this.patchContinueValidator == null)
                {
                    this.patchContinueValidator = new PatchContinueValidator();
                }
                return this.patchContinueValidator;
            }
            set
            {
                this.patchContinueValidator = value;
            }
        }

        public override void Validate()
        {
            // Validation runs only when the object is loaded and in use; otherwise existing errors
            // and warnings are cleared.
            if (this.IsLoaded && this.InUse)
            {
                base.Validate();
                this.PatchContinueValidator.Validate(this);
            }
            else
            {
                this.ClearErrorsAndWarnings();
            }
        }

		protected virtual void SetContinueFailureType(ContinueFailuresType value)
		{
			// While loading, only the stored value changes, so deserialized data is never seeded.
			// Otherwise, switching to a mode whose collection is empty adds three items with
			// Orders 1 to 3. The first item sits at the initial period's expected value and the
			// rest at 0.
			if (!this.IsLoading)
			{
				switch (value)
				{
					case ContinueFailuresType.ByExample:
						if (this.FailurePatternsByExample.Count == 0)
						{
							this.FailurePatternsByExample.Add(new TimeRate(this.Session, this.InitialReplacementPeriod.Expected, 0, 1));
							this.FailurePatternsByExample.Add(new TimeRate(this.Session, 0, 0, 2));
							this.FailurePatternsByExample.Add(new TimeRate(this.Session, 0, 0, 3));
						}
						break;
					case ContinueFailuresType.ByFailuresInPeriods:
						if (this.FailurePatternsBySpecifiedPeriods.Count == 0)
						{
							this.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(this.Session, this.InitialReplacementPeriod.Expected, 0, 0, 1));
							this.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(this.Session, 0, 0, 0, 2));
							this.FailurePatternsBySpecifiedPeriods.Add(new TimePeriodRate(this.Session, 0, 0, 0, 3));
						}
						// The period mode always turns the straight-line option off, even when
						// items already exist.
						this.StraightLine = false;
						break;
				}
			}
			// The value is set last, so change notifications fire after any seeding.
			this.ContinueFailureTypeValue = (int)value;
		}

		/// <summary>
		/// Computes the graph's right edge from the ordered points. With periods and a curve, it is
		/// 1.25 times the third period's end, so an end of 40 gives 50. With a straight line it is
		/// 1.25 times (2 × second end − first end): ends 10 and 30 give 1.25 × 50 = 62.5. With
		/// example points it uses 1.25 × third time, or 1.25 × (2 × second time − first time);
		/// times 2 and 10 give 22.5.
		/// </summary>
		public double GetMaxInterval()
		{
			double max;
			double from;
			double lastChangedFrom;
			double lastChangedTo;
			double xIntermediate;
			if (this.ContinueFailureType == ContinueFailuresType.ByFailuresInPeriods)
			{
				from = this.TimePeriodRate1.FromPeriod;
				lastChangedFrom = this.TimePeriodRate1.ToPeriod;
				xIntermediate = this.TimePeriodRate2.ToPeriod;
				if (this.StraightLine)
				{
					lastChangedTo = this.TimePeriodRate2.ToPeriod;
					max = (1.25 * ((lastChangedTo + xIntermediate) - lastChangedFrom));
				}
				else
				{
					lastChangedTo = this.TimePeriodRate3.ToPeriod;
					max = (1.25 * lastChangedTo);
				}
			}
			else
			{
				from = this.TimeRate1.TimePoint;

				xIntermediate = this.TimeRate2.TimePoint;
				if (this.StraightLine)
				{
					lastChangedTo = this.TimeRate2.TimePoint;
					max = (1.25 * ((lastChangedTo + xIntermediate) - from));
				}
				else
				{
					lastChangedTo = this.TimeRate3.TimePoint;
					max = (1.25 * lastChangedTo);
				}
			}

			return max;
		}

		public override void PreCalculate()
		{
			if (this.InUse)
			{
				// Any stored value other than ByExample takes the period branch.
				switch (this.continueFailureTypeValue)
				{
					case (int)ContinueFailuresType.ByExample:
						// Only a positive expected initial period is copied into the first point's
						// time or the first period's start. Zero or negative values leave them
						// unchanged.
						if (this.InitialReplacementPeriod != null && this.InitialReplacementPeriod.Expected > 0)
						{
							this.TimeRate1.TimePoint = this.InitialReplacementPeriod.Expected;
						}
						break;
					default:
						if (this.InitialReplacementPeriod != null && this.InitialReplacementPeriod.Expected > 0)
						{
							this.TimePeriodRate1.FromPeriod = this.InitialReplacementPeriod.Expected;
						}
						break;
				}
				// The curve is reset after the first point moves, so it is rebuilt from the
				// updated position.
				this.Curve.Reset();

				base.PreCalculate();
			}
		}

		/// <summary>
		/// Shifts every example time and every period's bounds by value, then raises any time or
		/// start below minValue to minValue. For example, a point at 3 shifted by -5 with minValue
		/// 0 ends at 0. ToPeriod is shifted but not clamped.
		/// </summary>
		public void ShiftFailureTimeBy(double value, double minValue, bool setFirstTimeToZero)
		{
			if (0 < this.FailurePatternsByExample.Count)
			{
				foreach (TimeRate tr in this.FailurePatternsByExample)
				{
					tr.TimePoint = tr.TimePoint + value;

					if (tr.TimePoint < minValue)
					{
						tr.TimePoint = minValue;
					}
				}
				if (setFirstTimeToZero)
				{
					// TimeRate1 is picked by Order, not by time, so this zeroes the item numbered
					// first.
					this.TimeRate1.TimePoint = 0;
				}
			}

			if (0 < this.FailurePatternsBySpecifiedPeriods.Count)
			{
				foreach (TimePeriodRate tpr in this.FailurePatternsBySpecifiedPeriods)
				{
					tpr.FromPeriod = tpr.FromPeriod + value;
					tpr.ToPeriod = tpr.ToPeriod + value;

					if (tpr.FromPeriod < minValue)
					{
						tpr.FromPeriod = minValue;
					}
				}
				if (setFirstTimeToZero)
				{
					this.TimePeriodRate1.FromPeriod = 0;
				}
				// Rechains the starts of periods two and three to the previous period's end, so
				// the periods stay contiguous after clamping. This needs at least three periods,
				// or the getters return null and this throws.
				this.TimePeriodRate2.FromPeriod = this.TimePeriodRate1.ToPeriod;
				this.TimePeriodRate3.FromPeriod = this.TimePeriodRate2.ToPeriod;
			}

			// Runs in every case, even when both collections are empty.
			this.InitialReplacementPeriod.Reset(0);
		}

		#region Serialization

		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// The write order here must match the read order in the deserialization constructor
			// below.
			var sw = this.WriteObjectData(info, ctxt);
			sw.WriteObject<TimeRate>(this.FailurePatternsByExample);
			sw.WriteObject<TimePeriodRate>(this.FailurePatternsBySpecifiedPeriods);
			sw.WriteObject(this.InitialReplacementNumberPerOccasion);
			sw.WriteObject(this.InitialReplacementPeriod);
			sw.Write(this.StraightLine);
			sw.Write(this.ContinueFailureTypeValue);
			sw.AddToInfo(info);
		}

		protected FailureModePatchContinue(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			var sr = this.ReadObjectData(info, ctxt);
			sr.ReadXPCollection<TimeRate>(this.Session, this.FailurePatternsByExample);
			sr.ReadXPCollection<TimePeriodRate>(this.Session, this.FailurePatternsBySpecifiedPeriods);
			// The number goes through its setter, which attaches the handler. The initial period
			// is still null at this point, so the reset check is skipped.
			this.InitialReplacementNumberPerOccasion = (SampleRange)sr.ReadObject(this.Session);
			// The backing field is set directly, and the PropertyChanged handler is attached here.
			this.initialReplacementPeriod = (SampleRange)sr.ReadObject(this.Session);
			if (this.initialReplacementPeriod != null)
			{
				this.initialReplacementPeriod.PropertyChanged += this.OnObjectChanged;
			}
			// ContinueFailureTypeValue is assigned directly rather than through
			// ContinueFailureType, so no default items are seeded over the data just read.
			this.StraightLine = sr.ReadBoolean();
			this.ContinueFailureTypeValue = sr.ReadInt32();
			// Numbers unnumbered items and attaches handlers to everything that was just read.
			this.OnLoaded();
		}
		#endregion

		#region IXmlSerializable

		public override XmlSchema GetSchema() { return null; }

		public override void ReadXml(XmlReader reader)
		{
			// Nothing is read unless the reader is positioned on an element.
			if (reader.MoveToContent() == XmlNodeType.Element)
			{
				base.ReadXml(reader);
				// Reads follow the same order as WriteXml, after the base fields.
				reader.ReadXPCollection(this.FailurePatternsByExample, nameof(this.FailurePatternsByExample));
				reader.ReadXPCollection(this.FailurePatternsBySpecifiedPeriods, nameof(this.FailurePatternsBySpecifiedPeriods));
				this.InitialReplacementNumberPerOccasion = reader.ReadObject<SampleRange>(this.Session, nameof(this.InitialReplacementNumberPerOccasion));
				this.initialReplacementPeriod = reader.ReadObject<SampleRange>(this.Session, nameof(this.InitialReplacementPeriod));
				if (this.initialReplacementPeriod != null)
				{
					this.initialReplacementPeriod.PropertyChanged += this.OnObjectChanged;
				}
				this.StraightLine = reader.ReadBoolean(nameof(this.StraightLine));
				this.ContinueFailureTypeValue = reader.ReadInt32(nameof(this.ContinueFailureTypeValue));
				// This trailing step must stay last, mirroring the final call in WriteXml.
				this.ReadXmlPost231(reader);
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			// Fields are written in the order ReadXml expects, after the base fields and before
			// the trailing step.
			base.WriteXml(writer);
			writer.Write(nameof(this.FailurePatternsByExample), this.FailurePatternsByExample);
			writer.Write(nameof(this.FailurePatternsBySpecifiedPeriods), this.FailurePatternsBySpecifiedPeriods);
			writer.WriteObject(nameof(this.InitialReplacementNumberPerOccasion), this.InitialReplacementNumberPerOccasion);
			writer.WriteObject(nameof(this.InitialReplacementPeriod), this.InitialReplacementPeriod);
			writer.Write(nameof(this.StraightLine), this.StraightLine);
			writer.Write(nameof(this.ContinueFailureTypeValue), this.ContinueFailureTypeValue);
			this.WriteXmlPost231(writer);
		}

		#endregion
	}
}
