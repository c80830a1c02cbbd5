/*
 * Models an unplanned failure mode from six sampled ranges, each with Min, Expected and Max, plus
 * a commence time, burn-in time and risk type. It derives failure curves and chart series from
 * them. PropertyChanged events from the ranges flow into OnObjectChanged, which calls
 * RecalculateRelatedFields to keep the percent failed before deterioration and the random failure
 * rate consistent with each other. Gamma life and hazard factor 1 are cached until one of the
 * age-related deterioration ranges changes. The failure-density methods set hazard factor 2 on a
 * lazily built hazard curve, then sample it through a ReplaceRestoreCollection. Binary and XML
 * persistence read fields back in the same order they were written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using DevExpress.Xpo;
using ALVERO.SALVO.Maths;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;


namespace ALVERO.SALVO.Common
{
	/// <summary>
	/// Abstract base-class for those Replace Types which may Fail by a power-law model (both Fixed and Parameterised) - Unplanned Replace and Restore
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
	public abstract class BasicUnplannedReplace : FailureModePatternBase, IEquatable<BasicUnplannedReplace>, ISerializable, IXmlSerializable
	{
		#region Constructors

		/// <summary>
		/// 
		/// </summary>
		/// <param name="session"></param>
		protected BasicUnplannedReplace(Session session)
			: base(session)
		{

		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="session"></param>
        /// <param name="initialise"></param>
        protected BasicUnplannedReplace(Session session, bool initialise)
            : base(session, initialise)
		{

		}

		/// <summary>
		/// Required for XML Deserialize
		/// </summary>
		protected BasicUnplannedReplace()
			: base()
		{
		}

		#endregion

		#region Common Initialisation

		/// <summary>
		/// 
		/// </summary>
		public override void CommonInitialise()
		{
			// The base initialisation runs first, then this type's defaults are applied: the risk
			// type is set and all six ranges start at 0.0. Each range is assigned through its
			// property setter, so its change handler is attached from the start.
			base.CommonInitialise();

			UnplannedRiskType = RiskType.UnderlyingRandomRate;

			BurnInPerenctage = new SampleRange(Session, 0.0);
			PercentFailBeforeDeteriorationStart = new SampleRange(Session, 0.0);
			RandomFailRatePerPeriod = new SampleRange(Session, 0.0);

			AgeRelatedDeteriorationStartPeriod = new SampleRange(Session,  0.0);
			AgeRelatedDeteriorationPercentFail = new SampleRange(Session,  0.0);
			AgeRelatedDeteriorationByPeriod = new SampleRange(Session,  0.0);
		}

		#endregion

		#region RecalculateRelatedFields-On-Change Management & Attachment as Indirect Child to Reliability Model

		/// <summary>
		/// Set only while RecalculateRelatedFields writes PercentFailBeforeDeteriorationStart or
		/// RandomFailRatePerPeriod. Those writes raise PropertyChanged back into OnObjectChanged,
		/// and this flag stops that from starting a second, nested recalculation.
		/// </summary>
		bool recalculatingRelatedFields = false;

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnObjectChanged(object sender, PropertyChangedEventArgs e)
		{
			// Recalculation runs only for ALVEROPropertyChangedEventArgs that flag
			// InvalidatesCalculation. It is skipped before loading and during
			// RecalculateRelatedFields. The base handler is always called.
			if (IsLoaded && ! recalculatingRelatedFields)
			{
                // Plain PropertyChangedEventArgs never triggers recalculation; only the derived
                // argument type carries the InvalidatesCalculation flag.
                bool invalidatesCalculation = false;
                if (e is ALVEROPropertyChangedEventArgs)
                {
                    invalidatesCalculation = (e as ALVEROPropertyChangedEventArgs).InvalidatesCalculation;
                }

				if ( invalidatesCalculation)
				{
					RecalculateRelatedFields();
				}
			}

			base.OnObjectChanged(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool IsLoaded
		{
			get
			{
				return base.IsLoaded;
			}
			set
			{
				// The loaded state is pushed down to the three cost members, skipping any that are
				// null, so they switch state together with this object.
				base.IsLoaded = value;
                
                if (DirectCosts != null)
                {
                    DirectCosts.IsLoaded = value;
                }

                if (PerOccasionPenaltyCosts != null)
                {
                    PerOccasionPenaltyCosts.IsLoaded = value;
                }

                if (DowntimePenaltyCost != null)
                {
                    DowntimePenaltyCost.IsLoaded = value;
                }
            }
		}

		#endregion

		#region IEquatable Pattern

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(BasicUnplannedReplace other)
		{
			// A null argument gives false. Otherwise all the listed fields must match, and then
			// base equality must also hold.
			if (other is null)
			{
				return false;
			}

			return	this.AgeRelatedDeteriorationByPeriod.Equals(other.AgeRelatedDeteriorationByPeriod)
					&&
					this.AgeRelatedDeteriorationPercentFail.Equals(other.AgeRelatedDeteriorationPercentFail)
					&&
					this.AgeRelatedDeteriorationStartPeriod.Equals(other.AgeRelatedDeteriorationStartPeriod)
					&&
					this.BurnInPerenctage.Equals(other.BurnInPerenctage)
					&&
					this.BurnInTime.Equals(other.BurnInTime)
					&&
					this.CommenceTime.Equals(other.CommenceTime)
					&&
					this.PercentFailBeforeDeteriorationStart.Equals(other.PercentFailBeforeDeteriorationStart)
					&&
					this.RandomFailRatePerPeriod.Equals(other.RandomFailRatePerPeriod)
					&&
					this.UnplannedRiskType.Equals(other.UnplannedRiskType)
					&&
					base.Equals(other);
		}

		#endregion


		#region Class Properties

		/// <summary>
		/// 
		/// </summary>
		protected const double SensibleMinBurninTime = 1.0;

		/// <summary>
		/// 
		/// </summary>
		private double commenceTime;
		/// <summary>
		/// 
		/// </summary>
		public double CommenceTime
		{
			get { return commenceTime; }
			set
			{
				// Assigning the current value does nothing. A real change recalculates the related
				// fields when the object is loaded, and the notification is raised only after that
				// recalculation.
				if (commenceTime != value)
				{
					commenceTime = value;

					if ( IsLoaded )
					{
						RecalculateRelatedFields();
					}

					OnPropertyChanged("CommenceTime");
				}					
			}
		}


		/// <summary>
		/// 
		/// </summary>
		private SampleRange burnInPerenctage;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange BurnInPerenctage
		{
			get { return burnInPerenctage; }
			set
			{
				// The handler is attached to the new range only, and only when it is not null. The
				// notification is raised whether or not the value is null.
				burnInPerenctage = value;

				if (value != null)
				{
					burnInPerenctage.PropertyChanged += new PropertyChangedEventHandler(burnInPerenctage_PropertyChanged);
				}
			
				OnPropertyChanged("BurnInPerenctage");
			}
		}
		private void burnInPerenctage_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Under the Cumulative risk type, PercentFailBeforeDeteriorationStart is kept no lower
			// than BurnInPerenctage. Example: burn-in Expected 30 with percent-before Expected 20
			// raises percent-before to 30. If burn-in becomes a range while percent-before is not,
			// percent-before is first reset to burn-in's Expected and made a range. Its Min and
			// Max are then raised to burn-in's where they are lower. Nothing runs while the object
			// is loading.
			if (!this.IsLoading)
			{
				if ( UnplannedRiskType == RiskType.Cumulative)
				{
					if ( BurnInPerenctage.Expected > PercentFailBeforeDeteriorationStart.Expected )
					{
						PercentFailBeforeDeteriorationStart.Expected = BurnInPerenctage.Expected;
					}

					if ( BurnInPerenctage.IsRange )
					{
						if ( ! PercentFailBeforeDeteriorationStart.IsRange )
						{
							PercentFailBeforeDeteriorationStart.Reset(BurnInPerenctage.Expected);
							PercentFailBeforeDeteriorationStart.IsRange = true;
						}

						if ( BurnInPerenctage.Min > PercentFailBeforeDeteriorationStart.Min )
						{
							PercentFailBeforeDeteriorationStart.Min = BurnInPerenctage.Min;
						}
						
						if ( BurnInPerenctage.Max > PercentFailBeforeDeteriorationStart.Max )
						{
							PercentFailBeforeDeteriorationStart.Max = BurnInPerenctage.Max;
						}
					}
				}

				// The change is forwarded so that OnObjectChanged can decide whether to
				// recalculate.
				this.OnObjectChanged(sender, e);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private double burnInTime;
		/// <summary>
		/// 
		/// </summary>
		public double BurnInTime
		{
			get { return burnInTime; }
			set
			{
				burnInTime = value;
				OnPropertyChanged("BurnInTime");
			}
		}

		#region Enumerations

		/// <summary>
		/// 
		/// </summary>
		public enum RiskType
		{
			/// <summary>
			/// 
			/// </summary>
			[Description("General.Enum.RiskType.Cumulative")]
			Cumulative,
			/// <summary>
			/// 
			/// </summary>
			[Description("General.Enum.RiskType.UnderlyingRandomRate")]
			UnderlyingRandomRate
		}

		#endregion

		/// <summary>
		/// The risk type is stored as a raw integer, so values that are not defined in RiskType can
		/// be held here.
		/// </summary>
		private int unplannedRiskTypeValue;
		// Currently Serialised as there is no Multi-Text
		/// <summary>
		/// 
		/// </summary>
		public RiskType UnplannedRiskType
		{
			get 
			{ 
				// An integer that is not defined in RiskType falls back to Cumulative. Example: a
				// stored value of 7 reads as Cumulative, while 0 and 1 map directly.
				if ( Enum.IsDefined(typeof(RiskType), unplannedRiskTypeValue) )
				{
					return (RiskType)unplannedRiskTypeValue;
				}
				else
				{
					return RiskType.Cumulative;
				}
			}
			set 
			{ 
				// Writing goes through UnplannedRiskTypeValue so that both property names raise a
				// change notification.
				UnplannedRiskTypeValue = (int)value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public int UnplannedRiskTypeValue
		{
			get { return unplannedRiskTypeValue; }
			set
			{
				unplannedRiskTypeValue = value;
				OnPropertyChanged("UnplannedRiskTypeValue");
				OnPropertyChanged("UnplannedRiskType");
			}
		}
		
		
		/// <summary>
		/// 
		/// </summary>
		private SampleRange percentFailBeforeDeteriorationStart;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange PercentFailBeforeDeteriorationStart
		{
			get 
			{ 
				return percentFailBeforeDeteriorationStart; 
			}
			set
			{
				// The notification is raised before the handler is attached. Changes inside the
				// range go straight to OnObjectChanged, with no special handling.
				percentFailBeforeDeteriorationStart = value;
				
				OnPropertyChanged("PercentFailBeforeDeteriorationStart");

				if (value != null)
				{
					percentFailBeforeDeteriorationStart.PropertyChanged 
						+= new PropertyChangedEventHandler(this.OnObjectChanged);
				}
			}
		}



		/// <summary>
		/// 
		/// </summary>
		private SampleRange randomFailRatePerPeriod;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange RandomFailRatePerPeriod
		{
			get 
			{
                return this.randomFailRatePerPeriod;
            }
			set
			{
                this.randomFailRatePerPeriod = value;

				OnPropertyChanged("RandomFailRatePerPeriod");

				if (value != null)
				{
                    this.randomFailRatePerPeriod.PropertyChanged 
						+= new PropertyChangedEventHandler(this.OnObjectChanged);
				}
			}
		}


		/// <summary>
		/// 
		/// </summary>
		private SampleRange ageRelatedDeteriorationStartPeriod;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange AgeRelatedDeteriorationStartPeriod
		{
			get
			{
				return ageRelatedDeteriorationStartPeriod;
			}
			set
			{
				// Changes inside this range clear the gamma-life and hazard-factor-1 caches before
				// being forwarded.
				ageRelatedDeteriorationStartPeriod = value;
	
				if (value != null)
				{
					ageRelatedDeteriorationStartPeriod.PropertyChanged 
						+= new PropertyChangedEventHandler(gammaProperty_PropertyChanged);
				}
				
				OnPropertyChanged("AgeRelatedDeteriorationStartPeriod");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private SampleRange ageRelatedDeteriorationPercentFail;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange AgeRelatedDeteriorationPercentFail
		{
			get
			{
				return ageRelatedDeteriorationPercentFail;
			}
			set
			{
				ageRelatedDeteriorationPercentFail = value;

				if (value != null)
				{
					ageRelatedDeteriorationPercentFail.PropertyChanged 
						+= new PropertyChangedEventHandler(AgeRelatedDeteriorationPercentFail_PropertyChanged);
				}
		
				OnPropertyChanged("AgeRelatedDeteriorationPercentFail");
			}
		}
		private void AgeRelatedDeteriorationPercentFail_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The caches are cleared on every change, because the gamma life depends on this
			// range.
			ResetGammaLife();

			// AgeRelatedDeteriorationPercentFail and AgeRelatedDeteriorationByPeriod are never
			// left as ranges together. Turning this one into a range switches the other back to a
			// single value, and the handler below does the same in the other direction.
			if ( e.PropertyName == "IsRange"
				 &&
				 ageRelatedDeteriorationPercentFail.IsRange)
			{
				AgeRelatedDeteriorationByPeriod.IsRange = false;
			}

			this.OnObjectChanged(sender, e);
		}

		private void AgeRelatedDeteriorationByPeriod_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Same rule as the percent-fail handler, mirrored: the caches are cleared, and turning
			// this range on switches percent-fail's range off.
			ResetGammaLife();

			if ( e.PropertyName == "IsRange"
				 &&
				 ageRelatedDeteriorationByPeriod.IsRange)
			{
				AgeRelatedDeteriorationPercentFail.IsRange = false;
			}

			this.OnObjectChanged(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		private SampleRange ageRelatedDeteriorationByPeriod;
		/// <summary>
		/// 
		/// </summary>
		public SampleRange AgeRelatedDeteriorationByPeriod
		{
			get
			{
				return ageRelatedDeteriorationByPeriod;
			}
			set
			{
				ageRelatedDeteriorationByPeriod = value;

				if (value != null)
				{
					ageRelatedDeteriorationByPeriod.PropertyChanged
							+= new PropertyChangedEventHandler(AgeRelatedDeteriorationByPeriod_PropertyChanged);
				}

				OnPropertyChanged("AgeRelatedDeteriorationByPeriod");
			}
		}

		private void gammaProperty_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			ResetGammaLife();

			this.OnObjectChanged(sender, e);
		}

		/// <summary>
		/// Both caches are cleared together, because hazard factor 1 is computed from the cached
		/// gamma life.
		/// </summary>
		internal void ResetGammaLife()
		{
			gammaLifeCached = null;
			hazardFactor1Cached = null;
		}

		/// <summary>
		/// Curve object, not persisted
		/// </summary>
		[XmlIgnore]
		[NonPersistent]
		public virtual RestoreFailureHazardCurve HazardCurve
		{
			get
			{
				// Built on first read with this object as its source, then reused. PreCalculate
				// resets it rather than replacing it.
				if (this.hazardCurve == null)
				{
					this.hazardCurve = new RestoreFailureHazardCurve( this );
				}

				return this.hazardCurve;
			}
		}

		/// <summary>
		/// Curve object, not persisted
		/// </summary>
		[XmlIgnore]
		[NonPersistent]
		public virtual RestoreFailureSurvivalCurve SurvivalCurve
		{
			get
			{
				if (this.survivalCurve == null)
				{
					this.survivalCurve = new RestoreFailureSurvivalCurve(this);
				}

				return this.survivalCurve;
			}
		}

		/// <summary>
		/// Curve object, not persisted
		/// </summary>
		[NonSerialized]
		protected RestoreFailureHazardCurve hazardCurve = null;

		/// <summary>
		/// Curve object, not persisted
		/// </summary>
		[NonSerialized]
		protected RestoreFailureSurvivalCurve survivalCurve = null;


		/// <summary>
		/// 
		/// </summary>
		[NonSerialized]
		private double minBurnInTime = 0.0;
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		[NonPersistent]
		public double MinBurnInTime
		{
			// Holds the value left by the last SetHazardFactor2 call, and is 0.0 before any call.
			get { return minBurnInTime; }
		}

		#endregion

		#region Hazard Factor 1

		/// <summary>
		/// 
		/// </summary>
		private SampleRangeCalc gammaLifeCached;
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public SampleRangeCalc GetGammaLifeSensitive()
		{
			// Each bound pairs inputs so that it gets the extreme value. Min uses start Min,
			// percent-fail Max and by-period Min. Max uses start Max, percent-fail Min and
			// by-period Max. Expected uses the three Expected values.
			if (gammaLifeCached == null)
			{
				gammaLifeCached = new SampleRangeCalc();

				gammaLifeCached.Min = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Min, 
					AgeRelatedDeteriorationPercentFail.Max, 
					AgeRelatedDeteriorationByPeriod.Min);

				gammaLifeCached.Expected = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Expected,
					AgeRelatedDeteriorationPercentFail.Expected,
					AgeRelatedDeteriorationByPeriod.Expected);

				gammaLifeCached.Max = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Max,
					AgeRelatedDeteriorationPercentFail.Min,
					AgeRelatedDeteriorationByPeriod.Max);
			}

			return gammaLifeCached;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public SampleRangeCalc GetGammaLife()
		{
			// Performs the same pairing and fills the same gammaLifeCached field as
			// GetGammaLifeSensitive, so whichever method runs first fills the cache that the other
			// then returns.
			if (gammaLifeCached == null)
			{
				gammaLifeCached = new SampleRangeCalc();

				gammaLifeCached.Min = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Min,
					AgeRelatedDeteriorationPercentFail.Max,
					AgeRelatedDeteriorationByPeriod.Min);

				gammaLifeCached.Expected = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Expected,
					AgeRelatedDeteriorationPercentFail.Expected,
					AgeRelatedDeteriorationByPeriod.Expected);

				gammaLifeCached.Max = GetGammaLife(AgeRelatedDeteriorationStartPeriod.Max,
					AgeRelatedDeteriorationPercentFail.Min,
					AgeRelatedDeteriorationByPeriod.Max);
			}

			return gammaLifeCached;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="ageRelatedDeteriorationStartPeriod"></param>
		/// <param name="ageRelatedDeteriorationPercentFail"></param>
		/// <param name="ageRelatedDeteriorationByPeriod"></param>
		/// <returns></returns>
		public static double GetGammaLife(double ageRelatedDeteriorationStartPeriod,
											double ageRelatedDeteriorationPercentFail,
											double ageRelatedDeteriorationByPeriod)
		{
			// Percent-fail of 0 gives 0. A percent-fail of 99 or more gives the midpoint of start
			// and by-period. Negative input matches no branch and also returns 0.
			double result = 0.0;
			if (ageRelatedDeteriorationPercentFail == 0.0)
			{
				ageRelatedDeteriorationByPeriod = 0.0;
				result = 0.0;
			}
			else if (ageRelatedDeteriorationPercentFail >= 99.0)
			{
				// Example: start 10, by-period 20 and percent-fail 99.5 give (10 + 20) / 2 = 15.
				result = (ageRelatedDeteriorationStartPeriod + ageRelatedDeteriorationByPeriod) / 2.0;
			}
			else if (ageRelatedDeteriorationPercentFail > 0.0
				&& ageRelatedDeteriorationPercentFail < 99.0)
			{
				// The interval from start to by-period is divided by the cube root of -1.5·ln(1 −
				// p/100), and the start is added back. Example: start 10, by-period 20, p = 50
				// gives −1.5·ln(0.5) = 1.0397. Its cube root is 1.0131, and 10 / 1.0131 + 10 ≈
				// 19.87.
				result = ((ageRelatedDeteriorationByPeriod - ageRelatedDeteriorationStartPeriod)
					/ System.Math.Pow((-1.5 * System.Math.Log(1.0 - (ageRelatedDeteriorationPercentFail / 100.0))), (1.0 / 3.0)))
					+ ageRelatedDeteriorationStartPeriod;
			}

			return result;
		}

		/// <summary>
		/// 
		/// </summary>
		private SampleRangeCalc hazardFactor1Cached;
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public SampleRangeCalc GetHazardFactor1()
		{
			if (hazardFactor1Cached == null)
			{
				// A bound whose percent-fail input is not above 0 is skipped and keeps its value
				// from this constructor, built from 0.0.
				hazardFactor1Cached = new SampleRangeCalc(0.0);
				
				SampleRangeCalc calcGammaLifeSensitive = GetGammaLifeSensitive();

				// Get Hazard Factor 1 Min
				if (AgeRelatedDeteriorationPercentFail.Max > 0.0)
				{
					// When gamma life equals the start period, the divisor would be zero, so a
					// fixed large value is used instead of dividing.
					if (calcGammaLifeSensitive.Min == AgeRelatedDeteriorationStartPeriod.Min)
					{
						hazardFactor1Cached.Min = 3.4e+38;
					}
					else
					{
						// Hazard factor 1 is 2 / (gamma life − start)³. Example: gamma life 19.87
						// and start 10 give 9.87³ ≈ 961.5, so the factor is 2 / 961.5 ≈ 0.00208.
						hazardFactor1Cached.Min = (2.0 / System.Math.Pow((GetGammaLifeSensitive().Min - AgeRelatedDeteriorationStartPeriod.Min), 3.0));
					}
				}

				// Get Hazard Factor 1 Expected
				if (AgeRelatedDeteriorationPercentFail.Expected > 0.0)
				{
					if (calcGammaLifeSensitive.Expected == AgeRelatedDeteriorationStartPeriod.Expected)
					{
						hazardFactor1Cached.Expected = 3.4e+38;
					}
					else
					{
						hazardFactor1Cached.Expected = (2.0 / System.Math.Pow((GetGammaLifeSensitive().Expected - AgeRelatedDeteriorationStartPeriod.Expected), 3.0));
					}
				}

				// Get Hazard Factor 1 Max
				if (AgeRelatedDeteriorationPercentFail.Min > 0.0)
				{
					if (calcGammaLifeSensitive.Max == AgeRelatedDeteriorationStartPeriod.Max)
					{
						hazardFactor1Cached.Max = 3.4e+38;
					}
					else
					{
						hazardFactor1Cached.Max = (2.0 / System.Math.Pow((GetGammaLifeSensitive().Max - AgeRelatedDeteriorationStartPeriod.Max), 3.0));
					}
				}
			}

			return hazardFactor1Cached;
		}

		#endregion

		#region Hazard Factor 2

		/// <summary>
		/// 
		/// </summary>
		/// <param name="time"></param>
		public void SetHazardFactor2(double time)
		{
			// SetMinBurnInTime runs first, because the three factors below divide by the cube of
			// the minimum burn-in time it sets.
			SetMinBurnInTime(time);

			if (minBurnInTime > 0.0)
			{
				// Factor = −3 / t³ · ln(1 − p/100). Example: t = 2 and p = 10 give −0.375 ·
				// ln(0.9) ≈ 0.0395. Min takes burn-in Max and Max takes burn-in Min, so Min
				// receives the larger value.
				HazardCurve.HazardFactor2.Min = (-3.0 / System.Math.Pow(minBurnInTime,3.0)) 
												* System.Math.Log( 1.0 - (BurnInPerenctage.Max  / 100.0) );
				HazardCurve.HazardFactor2.Expected = (-3.0 / System.Math.Pow(minBurnInTime,3.0)) 
												* System.Math.Log(1.0 - (BurnInPerenctage.Expected / 100.0));
				HazardCurve.HazardFactor2.Max = (-3.0 / System.Math.Pow(minBurnInTime,3.0)) 
												* System.Math.Log(1.0 - (BurnInPerenctage.Min / 100.0));
			}
			else
			{
				// A zero or negative burn-in time would make the division invalid, so all three
				// factors are set to 0.0 instead.
				HazardCurve.HazardFactor2.Reset(0.0);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="time"></param>
		private void SetMinBurnInTime(double time)
		{
			// A positive burn-in time is raised to at least time/5. A zero or negative one is kept
			// unchanged. Example: time 1 with BurnInTime 0.05 gives 0.2, while BurnInTime 3 stays
			// 3.
			minBurnInTime = BurnInTime;

			if ((minBurnInTime > 0.0) && (minBurnInTime < (time / 5.0)))
			{
				//MinBurnInTime = Time/5
				minBurnInTime = time / 5.0;
			}
		}

		#endregion

		#region Recalculation

		/// <summary>
		/// 
		/// </summary>
		public override void PreCalculate()
		{
            if (this.InUse)
            {
                // Order is-important due to curves recursively calling precalculate
                this.HazardCurve.Reset();
                // Both curves are reset before the related fields are recalculated and before the
                // base pre-calculation runs. Nothing happens when the object is not in use.
                this.SurvivalCurve.Reset();
                
                this.RecalculateRelatedFields();

                base.PreCalculate();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected void RecalculateRelatedFields()
		{
		    // Nothing is recalculated until the object is loaded and the start period compares
		    // above 0.0.
		    if (IsLoaded && AgeRelatedDeteriorationStartPeriod > 0.0)
			{
				try
				{
					// The finally block clears the flag even if a calculation throws, so later
					// changes are not blocked forever.
					recalculatingRelatedFields = true;

					// calcDt is the interval used both as the divisor for the rate and as the
					// exponent's time span. It is built from the inverted start period, reduced by
					// CommenceTime, and its Min, Expected and Max are used separately below.
					SampleRangeCalc calcDt = new SampleRangeCalc(AgeRelatedDeteriorationStartPeriod).GetInverted();
					calcDt -= CommenceTime;

					// Unplanned-Random-Initial
					//GENERAL.EQN.UNPLANNED_PRECALC_PARAM_1
					//RandomFailRatePerPeriod=	LN((100-BurnInPercentage)/(100-PercentFailBeforeDeteriorationStart))/
					//						(AgeRelatedDeteriorationStartPeriod-H97-CommenceTime)

					//GENERAL.EQN.UNPLANNED_PRECALC_PARAM_2
					//PercentFailBeforeDeteriorationStart= 100-(100-BurnInPercentage)
					//									 / EXP(RandomFailRatePerPeriod*(AgeRelatedDeteriorationStartPeriod-H96-CommenceTime))

					// If Unplanned risk defined by either 
					// i) Initial % Failed by date
					// or ii) Underlying Random Failure Rate, 
					// Then keep both fields in sync

					if ( UnplannedRiskType == RiskType.Cumulative )
					{
						// Cumulative: the rate is derived from the percentages. Example: burn-in
						// 5, percent-before 20 and calcDt 10 give ln(95 / 80) / 10 = 0.1719 / 10 ≈
						// 0.0172. The rate becomes a range if any of its inputs is a range, and
						// Expected is always recomputed.
						if  ( AgeRelatedDeteriorationStartPeriod.IsRange ||
							PercentFailBeforeDeteriorationStart.IsRange || 
							BurnInPerenctage.IsRange)
						{
							RandomFailRatePerPeriod.Min = Convert.ToDouble((System.Math.Log(Convert.ToDouble((100.0 - BurnInPerenctage.Min) / (100.0 - PercentFailBeforeDeteriorationStart.Min))) / calcDt.Min));
							RandomFailRatePerPeriod.Max = Convert.ToDouble((System.Math.Log(Convert.ToDouble((100.0 - BurnInPerenctage.Max) / (100.0 - PercentFailBeforeDeteriorationStart.Max))) / calcDt.Max));
							RandomFailRatePerPeriod.IsRange = true;
						}
						else
						{
							RandomFailRatePerPeriod.IsRange = false;
						}

						RandomFailRatePerPeriod.Expected = Convert.ToDouble((System.Math.Log(Convert.ToDouble((100.0 - BurnInPerenctage.Expected) / (100.0 - PercentFailBeforeDeteriorationStart.Expected))) / calcDt.Expected));
					}
					else if (UnplannedRiskType == RiskType.UnderlyingRandomRate)
					{
						// UnderlyingRandomRate is the inverse calculation. Example: burn-in 5,
						// rate 0.01719 and calcDt 10 give e^0.1719 = 1.1875, so 100 − 95 / 1.1875
						// = 20, which matches the cumulative example.
						if (AgeRelatedDeteriorationStartPeriod.IsRange ||
							RandomFailRatePerPeriod.IsRange ||
							BurnInPerenctage.IsRange)
						{
							PercentFailBeforeDeteriorationStart.Min = 100.0 - (100.0 - BurnInPerenctage.Min) / System.Math.Exp(Convert.ToDouble(RandomFailRatePerPeriod.Min * calcDt.Min));
							PercentFailBeforeDeteriorationStart.Max = 100.0 - (100.0 - BurnInPerenctage.Max) / System.Math.Exp(Convert.ToDouble(RandomFailRatePerPeriod.Max * calcDt.Max));
							PercentFailBeforeDeteriorationStart.IsRange = true;
						}
						else
						{
							PercentFailBeforeDeteriorationStart.IsRange = false;
						}

						PercentFailBeforeDeteriorationStart.Expected = 100.0 - (100.0 - BurnInPerenctage.Expected) / System.Math.Exp(Convert.ToDouble(RandomFailRatePerPeriod.Expected * calcDt.Expected));
					}
				}
				finally
				{
					recalculatingRelatedFields = false;
				}
			}
		}

		#endregion

		#region Curve Y-Values


		/// <summary>
		/// 
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="allReplaces"></param>
		/// <param name="interval"></param>
		/// <returns></returns>
		public double GetFailureDensityCurveHeight<T>(ReplaceRestoreCollection<T> allReplaces, double interval)
			where T : BasicUnplannedReplace
		{
			// The hazard curve's value at this interval is passed to the collection, which turns
			// it into a failure density.
			return allReplaces.GetFailureDensity(interval, HazardCurve.YValue(interval));
		}

		/// <summary>
		/// Return Sensitive Result
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="allReplaces"></param>
		/// <param name="interval"></param>
		/// <returns></returns>
		public SampleRangeCalc GetFailureDensityCurveHeightSensitive<T>(ReplaceRestoreCollection<T> allReplaces, double interval) 
			where T : BasicUnplannedReplace
		{
			// Same path as the single-value version, but it uses the curve's sensitive value and
			// the collection's sensitive density, so a Min, Expected and Max result is returned.
			return allReplaces.GetFailureDensitySensitive(interval, HazardCurve.YValueSensitive(interval));
		}



		/// <summary>
		/// 
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="allReplaces"></param>
		/// <param name="xValues"></param>
		/// <returns></returns>
		public double[,] GetFailureDensityCurveYValues<T>(ReplaceRestoreCollection<T> allReplaces, double[,] xValues)
			where T : BasicUnplannedReplace
		{
			// The array is cast to a Matrix, and each value is read in that matrix's enumeration
			// order. The y matrix is filled through the same linear index, so each y lands in its
			// x's position.
			Matrix xValuesMatrix = (Matrix)xValues;
			Matrix yValuesExpected = new Matrix(xValuesMatrix.GetRowsLength(), xValuesMatrix.GetColumnsLength());

			int ix0 = 0;
			foreach (double xValue in xValuesMatrix)
			{
				yValuesExpected[ix0++] = GetFailureDensityCurveHeight<T>(allReplaces, xValue);
			}

			return (double[,])yValuesExpected;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="allReplaces"></param>
		/// <param name="xValues"></param>
		/// <returns></returns>
		public ObservableCollection<KeyValuePair<double, double>> GetFailureDensityCurveXYObservableCollection<T>(ReplaceRestoreCollection<T> allReplaces, IEnumerable<double> xValues)
			where T : BasicUnplannedReplace
		{
            ObservableCollection<KeyValuePair<double, double>> seriesExpected 
				= new ObservableCollection<KeyValuePair<double,double>>();

            // Called with time 1, so a positive BurnInTime below 0.2 is raised to 0.2 before any
            // point is sampled.
            SetHazardFactor2(1.0);
			foreach (double xvalue in xValues)
			{
				double yvalue = GetFailureDensityCurveHeight<T>(allReplaces, xvalue);
				seriesExpected.Add(new KeyValuePair<double, double>(xvalue, yvalue));
			}

			return seriesExpected;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="seriesExpected"></param>
		/// <param name="seriesMin"></param>
		/// <param name="seriesMax"></param>
		/// <param name="xValues"></param>
		/// <param name="allReplaces"></param>
		public void UpdateFailureDensityCurveYSensitive<T>(
									ObservableCollection<KeyValuePair<double, double>> seriesExpected,
									ObservableCollection<KeyValuePair<double, double>> seriesMin,
									ObservableCollection<KeyValuePair<double, double>> seriesMax,
									IEnumerable<double> xValues, 
									ReplaceRestoreCollection<T> allReplaces)
			where T : BasicUnplannedReplace
		{
			// Hazard factor 2 is set once, and the three caller-owned series are cleared, before
			// every point is recomputed.
			SetHazardFactor2(1.0);

			seriesExpected.Clear(); seriesMax.Clear(); seriesMin.Clear();

			SampleRangeCalc yvalue;

			foreach (double xvalue in xValues)
			{
				// Each x adds one point to each of the three series, so they stay the same length
				// and aligned by index.
				yvalue = GetFailureDensityCurveHeightSensitive<T>(allReplaces, xvalue);

				seriesMin.Add(new KeyValuePair<double, double>(xvalue, yvalue.Min));
				seriesExpected.Add(new KeyValuePair<double, double>(xvalue, yvalue.Expected));
				seriesMax.Add(new KeyValuePair<double, double>(xvalue, yvalue.Max));
			}
		}

		public void UpdateFailureDensityCurveYSensitive<T>(
									ObservableCollection<KeyValuePair<double, double>> seriesExpected,
									ObservableCollection<KeyValuePair<double, double>> seriesMin,
									ObservableCollection<KeyValuePair<double, double>> seriesMax,
									IEnumerable<double> xValues,
									ReplaceRestoreCollection<T> allReplaces,
									double seekYValueMin )
			where T : BasicUnplannedReplace
		{
			// Like the overload above, but the x-range may be extended to the right until the
			// curve has risen above seekYValueMin and then fallen back to it or below.
			SetHazardFactor2(1.0);

			seriesExpected.Clear(); seriesMax.Clear(); seriesMin.Clear();

			SampleRangeCalc yValue;

			int pointCount = 0;
			double yValueMin = double.MaxValue;

			// thisPointX starts at 1.0 and lastPointX at 0.0. With no x-values the step is
			// therefore 1, and the extension loop's bound is thisPointX itself, so no points are
			// added.
			double thisPointX = 1.0;
			double lastPointX = 0.0;
			bool bGrowth = false;
			double lastPointYValueMax = double.MaxValue;

			foreach (double xValue in xValues)
			{
				double thisPointYValueMax = double.MinValue;

				lastPointX = thisPointX;
				thisPointX = xValue;
				pointCount++;

				yValue = GetFailureDensityCurveHeightSensitive<T>(allReplaces, xValue);

				// For each point, the largest of Min, Expected and Max is tracked as the value
				// used to detect growth and the trough.
				thisPointYValueMax = Math.Max(thisPointYValueMax, yValue.Min);
				seriesMin.Add(new KeyValuePair<double, double>(xValue, yValue.Min));

				thisPointYValueMax = Math.Max(thisPointYValueMax, yValue.Expected);
				seriesExpected.Add(new KeyValuePair<double, double>(xValue, yValue.Expected));

				thisPointYValueMax = Math.Max(thisPointYValueMax, yValue.Max);
				seriesMax.Add(new KeyValuePair<double, double>(xValue, yValue.Max));

				// Growth latches once a point's largest value exceeds the previous point's and is
				// above seekYValueMin. From then on, yValueMin tracks the lowest largest-value
				// seen.
				if ( ! bGrowth && lastPointYValueMax < thisPointYValueMax && thisPointYValueMax > seekYValueMin )
				{
					bGrowth = true;
				}

				if (bGrowth)
				{
					yValueMin = Math.Min(yValueMin, thisPointYValueMax);
				}
				
				lastPointYValueMax = thisPointYValueMax;
			}

			// -- We have exceeded seekValueMin
			if (yValueMin > seekYValueMin)
			{
				// This also runs when growth never latched, because yValueMin then stays at
				// double.MaxValue. The step repeats the spacing of the last two x-values, with a
				// floor of 0.1 so a zero or decreasing spacing cannot stall the loop.
				double pointsDelta = thisPointX - lastPointX;

				pointsDelta =  Math.Max(0.1,pointsDelta); 

				// At most pointCount extra points are added. Example: x = 0..10 in steps of 1
				// gives pointCount 11, so points 11 to 21 may be added.
				for (
					double nextPointX = thisPointX + pointsDelta;
					nextPointX <= thisPointX + (pointCount * pointsDelta);
					nextPointX = nextPointX + pointsDelta
					)
				{
					yValue = GetFailureDensityCurveHeightSensitive<T>(allReplaces, nextPointX);

					double nextPointYValueMax = double.MinValue;

					nextPointYValueMax = Math.Max(nextPointYValueMax, yValue.Min);
					seriesMin.Add(new KeyValuePair<double, double>(nextPointX, yValue.Min));

					nextPointYValueMax = Math.Max(nextPointYValueMax, yValue.Expected);
					seriesExpected.Add(new KeyValuePair<double, double>(nextPointX, yValue.Expected));
					nextPointYValueMax = Math.Max(nextPointYValueMax, yValue.Max);
					seriesMax.Add(new KeyValuePair<double, double>(nextPointX, yValue.Max));

					if (!bGrowth && lastPointYValueMax < nextPointYValueMax && nextPointYValueMax > seekYValueMin)
					{
						bGrowth = true;
					}

					if (bGrowth)
					{
						yValueMin = Math.Min(yValueMin, nextPointYValueMax);
					}

					// Stops as soon as the lowest value after growth is at or below seekYValueMin,
					// once the current point has been added to all three series.
					if (yValueMin <= seekYValueMin)
					{
						break;
					}

					lastPointYValueMax = nextPointYValueMax;
				}
			}
		}

		#endregion

		#region Class Validator

		/// <summary>
		/// Not Persistent, may be set externally
		/// </summary>
		[XmlIgnore]
		[NonPersistent]
		public UnplannedReplaceValidator UnplannedReplaceValidator
		{
			get
			{
				// A default validator is created on first read when none was assigned. An assigned
				// validator, or null, replaces it, and a null is replaced again on the next read.
				if (unplannedReplaceValidator == null)
				{
					unplannedReplaceValidator = new UnplannedReplaceValidator();
				}

				return unplannedReplaceValidator;
			}
			set
			{
				unplannedReplaceValidator = value;
			}

		}

		UnplannedReplaceValidator unplannedReplaceValidator;

		/// <summary>
		/// 
		/// </summary>
		public override void Validate()
		{
            // Validation runs only when the object is loaded and in use. The base checks run
            // before this type's validator.
            if (IsLoaded && InUse)
			{
				base.Validate();
				this.UnplannedReplaceValidator.Validate(this);
			}
		}

		#endregion


		#region Class Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="value"></param>
		public void ShiftDeteriorationTimeBy(double value)
		{
			// The start and by-period ranges are shifted by the same amount, with Min and Max
			// moved only for ranges. Their difference is unchanged, so gamma life moves by exactly
			// that amount. Example: start 10 and by-period 20 shifted by 5 become 15 and 25, and a
			// gamma life of 19.87 becomes 24.87.
			this.AgeRelatedDeteriorationStartPeriod.Expected += value;
			if (this.AgeRelatedDeteriorationStartPeriod.IsRange)
			{
				this.AgeRelatedDeteriorationStartPeriod.Min += value;
				this.AgeRelatedDeteriorationStartPeriod.Max += value;
			}
			this.AgeRelatedDeteriorationByPeriod.Expected += value;
			if (this.AgeRelatedDeteriorationByPeriod.IsRange)
			{
				this.AgeRelatedDeteriorationByPeriod.Min += value;
				this.AgeRelatedDeteriorationByPeriod.Max += value;
			}
		}

		#endregion



		#region ISerializable Members

		/// <summary>
		/// 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="ctxt"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// The base data is written first. The values below must stay in the same order as the
			// reads in the deserialization constructor, because they are read back by position,
			// not by name.
			SerializationWriter bw = WriteObjectData(info, ctxt);

			bw.Write( this.commenceTime );
			bw.Write( this.burnInTime );
			bw.Write( this.unplannedRiskTypeValue );

			bw.WriteObject(this.burnInPerenctage);
			bw.WriteObject( this.percentFailBeforeDeteriorationStart);
			bw.WriteObject( this.randomFailRatePerPeriod);

			bw.WriteObject(this.ageRelatedDeteriorationStartPeriod);
			bw.WriteObject(this.ageRelatedDeteriorationPercentFail);
			bw.WriteObject(this.ageRelatedDeteriorationByPeriod);

			bw.AddToInfo(info);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="ctxt"></param>
		protected BasicUnplannedReplace(SerializationInfo info, StreamingContext ctxt)
			: base(ctxt.Context as Session)
		{
			// The session comes from the streaming context. If that context is not a Session, the
			// as-cast passes null to the base.
			SerializationReader br = ReadObjectData(info, ctxt);

			// Values are assigned through the property setters, so the range change handlers are
			// attached again. OnLoaded runs only after every field is set.
			this.CommenceTime = br.ReadDouble();
			this.BurnInTime = br.ReadDouble();
			this.UnplannedRiskTypeValue = br.ReadInt32();
			this.BurnInPerenctage =  br.ReadObject(Session) as SampleRange;
			this.PercentFailBeforeDeteriorationStart =  br.ReadObject(Session) as SampleRange;
			this.RandomFailRatePerPeriod = br.ReadObject(Session) as SampleRange;

			this.AgeRelatedDeteriorationStartPeriod = br.ReadObject(Session) as SampleRange;
			this.AgeRelatedDeteriorationPercentFail = br.ReadObject(Session) as SampleRange;
			this.AgeRelatedDeteriorationByPeriod = br.ReadObject(Session) as SampleRange;

			OnLoaded();
		}

		#endregion

		#region  IXmlSerializable Members

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override XmlSchema GetSchema()
		{
			//Needed Only for Member when Edited in Session
			return null;
		}

		/// <summary>.
		/// 
		/// </summary>
		/// <param name="reader"></param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// If the content is not an element, the method returns without reading anything,
			// leaving all fields as they were.
			if (reader.MoveToContent() != System.Xml.XmlNodeType.Element)
			{
				return;
			}

			base.ReadXml(reader);

			// The element names and their order must match WriteXml. The base's post-read step
			// runs after this type's own fields.
			this.CommenceTime = reader.ReadDouble("CommenceTime");
			this.BurnInTime = reader.ReadDouble("BurnInTime");
			this.UnplannedRiskTypeValue = reader.ReadInt32("UnplannedRiskTypeValue");

			this.BurnInPerenctage = reader.ReadObject<SampleRange>(Session, "BurnInPerenctage");
			this.PercentFailBeforeDeteriorationStart = reader.ReadObject<SampleRange>(Session, "PercentFailBeforeDeteriorationStart");
			this.RandomFailRatePerPeriod = reader.ReadObject<SampleRange>(Session, "RandomFailRatePerPeriod");

			this.AgeRelatedDeteriorationStartPeriod = reader.ReadObject<SampleRange>(Session, "AgeRelatedDeteriorationStartPeriod");
			this.AgeRelatedDeteriorationPercentFail = reader.ReadObject<SampleRange>(Session, "AgeRelatedDeteriorationPercentFail");
			this.AgeRelatedDeteriorationByPeriod = reader.ReadObject<SampleRange>(Session, "AgeRelatedDeteriorationByPeriod");

			base.ReadXmlPost231(reader);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			// Writes the base members, then this type's fields in the order that ReadXml reads
			// them back, then the base's post-write step.
			base.WriteXml(writer);

			writer.Write("CommenceTime", this.CommenceTime);
			writer.Write("BurnInTime", this.BurnInTime);
			writer.Write("UnplannedRiskTypeValue", this.UnplannedRiskTypeValue);

			writer.WriteObject("BurnInPerenctage", this.BurnInPerenctage);
			writer.WriteObject("PercentFailBeforeDeteriorationStart", this.PercentFailBeforeDeteriorationStart);
			writer.WriteObject("RandomFailRatePerPeriod", this.RandomFailRatePerPeriod);

			writer.WriteObject("AgeRelatedDeteriorationStartPeriod", this.AgeRelatedDeteriorationStartPeriod);
			writer.WriteObject("AgeRelatedDeteriorationPercentFail", this.AgeRelatedDeteriorationPercentFail);
			writer.WriteObject("AgeRelatedDeteriorationByPeriod", this.AgeRelatedDeteriorationByPeriod);

			base.WriteXmlPost231(writer);
		}

		#endregion
	}
}
