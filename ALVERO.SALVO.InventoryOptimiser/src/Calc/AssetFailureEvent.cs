namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// Class to hold data for failure events
    /// </summary>
    public class AssetFailureEvent
    {

        // Member variables
        private double m_dT;
        /// <summary>
        /// The bay is the position of the asset that failed, matching InventoryAsset.Bay.
        /// </summary>
        private int m_bay;
        /// <summary>
        /// Serviced defaults to false until the simulation sets it.
        /// </summary>
        private bool m_serviced;


        /// <summary>
        /// Time at which interval start is =m_time - m_deltaT (both in simulation time)
        /// </summary>
        public double Time
        {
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

        /// <summary>
        /// Flag if an asset is serviced on an AssetBlock during a simulation
        /// </summary>
        public bool Serviced
        {
            get
            {
                return m_serviced;
            }
            set
            {
                m_serviced = value;
            }
        }
    }
}
