namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// Data for events to be used within the FSMs of the AssetBlock class.
    /// </summary>
    public class AssetBlockEvent
    {
        /// <summary>
        /// Construction
        /// </summary>
        public AssetBlockEvent()
        {
            // A new event has zero time and interval, bay 0 and the EOperationalHot event type.
            m_dT = 0.0;
            m_deltaT = 0.0;
            m_bay = 0;
            m_event = AssetEvent.EAssetEvent.EOperationalHot;
            m_criticallyUnavailable = 0;
        }

        #region Data members
        /// <summary>
        /// Time at which interval start is =m_time - m_deltaT (both in simulation time)
        /// </summary>
        public double Time
        {
            // Time holds the end of the interval; the interval begins at Time minus DeltaT.
            get
            {
                return m_dT;
            }
            set
            {
                m_dT = value;
            }
        }

        /// <summary>
        /// The time interval defined is ( m_currentTime-m_dt, m_currentTime ) in simulation time
        /// </summary>
        public double DeltaT
        {
            // For example, with Time 30 and DeltaT 5 the interval covers 25 to 30.
            set
            {
                m_deltaT = value;
            }
            get
            {
                return m_deltaT;
            }
        }

        /// <summary>
        /// Event type the block is performing
        /// </summary>
        public AssetEvent.EAssetEvent Event
        {
            get
            {
                return m_event;
            }
            set
            {
                m_event = value;
            }
        }

        /// <summary>
        /// The total number of assets which are unavailable
        /// </summary>
        public int CriticallyUnavailable
        {
            // This count is not limited here; whoever sets it must keep it consistent with the
            // block's assets.
            get
            {
                return m_criticallyUnavailable;
            }

            set
            {
                m_criticallyUnavailable = value;
            }
        }

        /// <summary>
        /// The m_assetC[] bay which caused the fault detailed.
        /// </summary>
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
        #endregion

        #region member variables
        private double m_dT;
        private double m_deltaT;
        private int m_criticallyUnavailable;
        private int m_bay;
        private AssetEvent.EAssetEvent m_event;
        #endregion
    }
}
