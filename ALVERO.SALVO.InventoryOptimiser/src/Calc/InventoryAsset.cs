using System;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// Each asset has a Parent AssetBlock, and keeps track of the current repairable-part state for that asset.
    /// </summary>
    public class InventoryAsset
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public InventoryAsset()
        {
            // A new asset starts empty in bay 0, with a failure time of 1e12 that stands for never
            // failing until FailAt is called.
            m_state = EAssetState.EEmpty;
            m_bay = 0;
            m_failTime = 1.0e12;
            m_failCalendarTime = 1.0e12;
            m_failEvent = null;

            m_causalResupplyCalendarTime = 0.0;
            m_resupplyTime = 0.0;
            m_resupplyCalendarTime = 0.0;
            m_resupplyEvent = null;

            m_operationalCalendarTime = 0.0;

            m_transferTime = 0.0;
            m_writtenOff = false;

            m_parent = null;
        }

        /// <summary>
        /// The copy takes times, state, bay and parent but not the fail or resupply events, the
        /// resupply event type, m_time or the write-off flag; those keep their field defaults
        /// (null, zero or false) in the copy.
        /// </summary>
        public InventoryAsset(InventoryAsset asset)
        {
            m_state = asset.m_state;
            m_bay = asset.m_bay;

            m_failTime = asset.m_failTime;
            m_failCalendarTime = asset.m_failCalendarTime;

            m_causalResupplyCalendarTime = asset.m_causalResupplyCalendarTime;
            m_resupplyTime = asset.m_resupplyTime;
            m_resupplyCalendarTime = asset.m_resupplyCalendarTime;
            m_operationalCalendarTime = asset.m_operationalCalendarTime;
            m_transferTime = asset.m_transferTime;

            m_parent = asset.m_parent;
        }
        #endregion

        /// <summary>
        /// Parent AssetBlock, for context
        /// </summary>
        public AssetBlock Parent
        {
            get
            {
                return m_parent;
            }
            set
            {
                m_parent = value;
            }
        }

        public EAssetState State
        {
            get
            {
                return m_state;
            }
            set
            {
                m_state = value;
            }
        }

        public int Bay
        {
            get
            {
                return m_bay;
            }
            set
            {
                m_bay = value;
            }
        }

        /// <summary>
        /// Current calendar time of the asset
        /// </summary>
        public double Time
        {
            get
            {
                return m_time;
            }
            set
            {
                m_time = value;
            }
        }

        /// <summary>
        /// Accrued time in transit (awaiting return to base)
        /// </summary>
        public double TransferTime
        {
            get
            {
                return m_transferTime;
            }
            set
            {
                m_transferTime = value;
            }
        }

        /// <summary>
        /// True if repair failed and the part was written-off
        /// </summary>
        public bool WrittenOff
        {
            get
            {
                return m_writtenOff;
            }
            set
            {
                m_writtenOff = value;
            }
        }

        #region Calls duplicating protected access, kind of accessible from the nearest AssetBlock
        /// <summary>
        /// Failure calendar time
        /// </summary>
        public double FailCalendarTime()
        {
            return m_failCalendarTime;
        }

        /// <summary>
        /// Pull-through calendar time
        /// </summary>
        public double CausalResupplyCalendarTime()
        {
            return m_causalResupplyCalendarTime;
        }

        /// <summary>
        /// Resupply calendar time
        /// </summary>
        public double ResupplyCalendarTime()
        {
            return m_resupplyCalendarTime;
        }

        /// <summary>
        /// Resupply event type
        /// </summary>
        public Resupply.EResupplyEvent ResupplyEventType
        {
            get
            {
                return m_resupplyEventType;
            }
        }

        /// <summary>
        /// Operational calendar time
        /// </summary>
        public double OperationalCalendarTime
        {
			get
			{
				return m_operationalCalendarTime;
			}
        }
        #endregion

        #region Methods to change state, track time and report times on state change
        /// <summary>
        /// Time of failure = t(asset) + t_fail
        /// </summary>
        /// <param name="failTime">Time duration of failure</param>
        /// <param name="generateFailureEvent">Flag if an AssetEvent is to be generated</param>
        /// <returns>AssetEvent for failure event</returns>
        public AssetEvent FailAt(double failTime, bool generateFailureEvent = true)
        {
            m_failTime = failTime;
            // The failure calendar time is an offset from the asset's clock. For example, with
            // m_time 100 and failTime 25 it is 125.
            m_failCalendarTime = m_failTime + m_time;
            // When no new event is requested, the existing m_failEvent is reused, so FailAt(...,
            // false) needs an earlier FailAt call to have created one.
            if (generateFailureEvent)
            {
                m_failEvent = new AssetEvent();
            }
            m_failEvent.Underlying = this;
            // A method group is assigned here rather than a value, so the event time is read at
            // the moment it is evaluated and follows any later FailAt.
            m_failEvent.EventTime = FailCalendarTime;      // call the function on evaluation
            m_failEvent.Event = AssetEvent.EAssetEvent.EFailure;

            return m_failEvent;
        }

        /// <summary>
        /// Set the resupply events and times at time now
        /// </summary>
        /// <param name="resupplyTime">Length of time to resupply unit</param>
        /// <param name="resupplyEventType">Type of resupply event</param>
        public void ResupplyAt(double resupplyTime, Resupply.EResupplyEvent resupplyEventType)
        {
            // The pull-through time records the moment the resupply was requested; the resupply
            // arrives resupplyTime later. For example, with m_time 40 and resupplyTime 10 it
            // arrives at 50.
            m_causalResupplyCalendarTime = m_time;
            m_resupplyTime = resupplyTime;
            m_resupplyCalendarTime = m_resupplyTime + m_time;
            m_resupplyEventType = resupplyEventType;
        }

        /// <summary>
        /// Sets the asset status to have been operational at operationalTime
        /// </summary>
        /// <param name="operationalTime">Time asset was operational from</param>
        public void MakeOperationalAt(double operationalTime)
        {
            // Like the other times here, the operational time is stored as an offset from the
            // asset's current clock.
            m_operationalCalendarTime = operationalTime + m_time;
        }
        #endregion

        #region Members and types
        /// <summary>
        /// The enum values are numbered from 0, and EEmpty is the default given to a newly created
        /// asset.
        /// </summary>
        public enum EAssetState
        {
            EOperationalCold = 0,
            EOperationalHot,
            EOnOrder,
            EEmpty
        }
        #endregion

        #region Private data
        private AssetBlock m_parent;

        /// <summary>
        /// Current state and bay position of this asset
        /// </summary>
        private EAssetState m_state;
        private Resupply.EResupplyEvent m_resupplyEventType;
        private int m_bay;

        /// <summary>
        /// Inventory Asset status and controlling clock
        /// </summary>
        protected double m_time;

        /// <summary>
        /// Failure event data member
        /// </summary>
        private double m_failTime;
        /// <summary>
        /// Keep 1e12 as the never-fail sentinel, because comparisons against real failure times
        /// rely on it being later than any event.
        /// </summary>
        private double m_failCalendarTime;                // 1e12 for never-fail
        private AssetEvent m_failEvent;

        /// <summary>
        /// Resupply event data members
        /// </summary>
        private double m_causalResupplyCalendarTime;
        private double m_resupplyTime;
        private double m_resupplyCalendarTime;
        private AssetEvent m_resupplyEvent;

        /// <summary>
        /// Operational time data member
        /// </summary>
        private double m_operationalCalendarTime;
        private double m_transferTime;
        private bool m_writtenOff;
        #endregion
    }


    /// <summary>
    /// Same as InventoryAsset, but also keep track of PM timing for that asset
    /// </summary>
    public class InventoryAssetPM : InventoryAsset
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public InventoryAssetPM() : base() { }

        /// <summary>
        /// Get the calendar time for the next PM event
        /// </summary>
        /// <returns>PM time</returns>
        public double PMTime()
        {
            return m_pmCalendarTime;
        }

        /// <summary>
        /// Reset the PM time to the passed value + existing time
        /// </summary>
        /// <param name="pmTime">Duration of PM</param>
        public void ResetPMTime(double pmTime)
        {
            // The next PM is scheduled relative to the current clock. For example, with m_time 200
            // and pmTime 50 it falls at 250.
            m_pmCalendarTime = m_time + pmTime;
        }

        // Member variables
        private double m_pmCalendarTime;
    }

    /// <summary>
    /// Atomic support costs
    /// </summary>
    public class AtomicCosts
    {
        /// <summary>
        /// Direct costs
        /// </summary>
        public double Direct { get; set; }

        /// <summary>
        /// Penalty costs
        /// </summary>
        public double Penalty{ get; set; }

        /// <summary>
        /// Summed direct and penalty costs
        /// </summary>
        public double Overall
        {
            // Overall is computed on each read, so it always reflects the current Direct and
            // Penalty values.
            get { return Direct + Penalty; }
        }
    }
}
