using System.Collections.Generic;
using ALVERO.SALVO.Utils;

namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// Abstract class defines AssetBlock access to results for costs.
    /// Our Costs are split into Failure related vs. NFI (NonFI) related,
    /// with some further splitting to maintain Direct vs. Penalty costs.
    /// </summary>
    public abstract class AssetBlockCosts
    {
        #region Construction and destruction
        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetBlockCosts()
        {
            // All four cost holders are created up front, so callers can set Direct or Penalty
            // without checking for null.
            m_perOccasionFailureCost = new AtomicCosts();
            m_perOccasionUnservicedDemandCost = new AtomicCosts();
            m_perOccasionNFICost = new AtomicCosts();
            m_perOccasionUnservicedNFICost = new AtomicCosts();
        }
        #endregion

        #region Core methods to inherit
        /// <summary>
        /// Add downtime cost for the number of unavailable assets for the passed duration 
        /// </summary>
        /// <param name="numberOfAssetsUnavailable">Number of assets unavailable</param>
        /// <param name="duration">Time of availability</param>
        /// <returns>Downtime penalty costs</returns>
        public abstract double GetDowntimeCost(int numberOfAssetsUnavailable, double duration);
        #endregion

        #region Member access
        /// <summary>
        /// Unique ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// The failure costs stored per occasion (not per day or hour!)
        /// </summary>
        public AtomicCosts PerOccasionFailureCost
        {
            get
            {
                return m_perOccasionFailureCost;
            }
            set
            {
                m_perOccasionFailureCost = value;
            }
        }

        /// <summary>
        /// The unserviced costs stored per occasion (not per day or hour!)
        /// </summary>
        public AtomicCosts PerOccasionUnservicedDemandCost
        {
            get
            {
                return m_perOccasionUnservicedDemandCost;
            }
            set
            {
                m_perOccasionUnservicedDemandCost = value;
            }
        }

        /// <summary>
        /// NFI inducted costs
        /// </summary>
        public AtomicCosts PerOccasionNFICost
        {
            get
            {
                return m_perOccasionNFICost;
            }
            set
            {
                m_perOccasionNFICost = value;
            }
        }

        /// <summary>
        /// NFI unserviced costs
        /// </summary>
        public AtomicCosts PerOccasionUnservicedNFICost
        {
            get
            {
                return m_perOccasionUnservicedNFICost;
            }
            set
            {
                m_perOccasionUnservicedNFICost = value;
            }
        }
        #endregion

        #region Private data
        private string m_ID;

        /// <summary>
        /// failure costs
        /// </summary>
        private AtomicCosts m_perOccasionFailureCost;

        /// <summary>
        /// failure unserviced costs
        /// </summary>
        private AtomicCosts m_perOccasionUnservicedDemandCost;

        /// <summary>
        /// NFI costs costs
        /// </summary>
        private AtomicCosts m_perOccasionNFICost;

        /// <summary>
        /// NFI unserviced costs
        /// </summary>
        private AtomicCosts m_perOccasionUnservicedNFICost;
        #endregion
    }


    /// <summary>
    /// FlatAssetBlockCosts defines the downtime cost (performed at each logging event) 
    /// NOT dependent on the mission failure classification
    /// </summary>
    public class FlatAssetBlockCosts : AssetBlockCosts
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="maxAssetsUnavailable">Maximum number of assets unanvailable</param>
        public FlatAssetBlockCosts(int maxAssetsUnavailable) : base()
        {
            // Costs are set for 1 to maxAssetsUnavailable unavailable assets and all start at
            // zero.
            m_maxAssetsUnavailable = maxAssetsUnavailable;
            m_downtimeCosts = new List<double>(m_maxAssetsUnavailable);
            for (int i = 0; i < m_maxAssetsUnavailable; ++i)
            {
                m_downtimeCosts.Add(0.0);
            }
        }
        #endregion

        /// <summary>
        /// Set incremental downtime cost for the given index
        /// </summary>
        /// <param name="assetUnavailable">Number of assets unavailable</param>
        /// <param name="cost">Incremental cost of downtime</param>
        public void SetIncrementalDowntimeCost(int assetUnavailable, double cost)
        {
            // The index is one-based. Passing 0 or any value above the maximum throws an
            // out-of-range exception.
            m_downtimeCosts[assetUnavailable - 1] = cost;
        }

        /// <summary>
        /// Add downtime cost for the number of unavailable times and duration
        /// </summary>
        /// <param name="numberOfAssetsUnavailable">Number of assets unavailable</param>
        /// <param name="duration">Duration of unavailability</param>
        /// <returns>Cost of downtime</returns>
        public override double GetDowntimeCost(int numberOfAssetsUnavailable, double duration)
        {
            double cost = 0.0;
            // Downtime cost is summed over each unavailable asset. Counts beyond the maximum reuse
            // the last rate. For example, with rates {2, 5} and 3 assets unavailable for 4 hours,
            // the cost is (2 + 5 + 5) × 4 = 48.
            for (int i = 1; i <= numberOfAssetsUnavailable; ++i)
            {
                // This clamping needs the maximum to be at least 1; with a maximum of 0,
                // m_downtimeCosts is empty and indexing it throws.
                int idx = (i) <= m_maxAssetsUnavailable ? (i) : m_maxAssetsUnavailable;
                cost += m_downtimeCosts[idx - 1] * duration;
            }

            return cost;
        }

        #region Private data
        /// <summary>
        /// Flat downtime cost list
        /// </summary>
        private List<double> m_downtimeCosts;

        /// <summary>
        /// Maximum number of assets which can be unavailable
        /// </summary>
        private int m_maxAssetsUnavailable;
        #endregion
    }


    /// <summary>
    /// DetailedAssetBlockCosts gives a downtime cost dependent on the mission failure classification and can be 
    /// considered representative of an interpolation between the microcosmic levels of Mission Essential and 
    /// Mission Additional as available being separately summed.
    /// </summary>
    public class DetailedAssetBlockCosts : AssetBlockCosts
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="maxAssetsUnavailable">Maximum number of assets unavailable</param>
        public DetailedAssetBlockCosts(int maxAssetsUnavailable) : base()
        {
            // Each inner list is created empty with a capacity of 3, and nothing is stored in it
            // here.
            m_unavailabilityCosts = new List<List<double>>();
            for (int i = 0; i < maxAssetsUnavailable; ++i)
            {
                List<double> v = new List<double>(3);
                m_unavailabilityCosts.Add(v);
            }
        }

        /// <summary>
        /// Get the downtime cost
        /// </summary>
        /// <param name="numberOfAssetsUnavailable">Number of assets unavailable</param>
        /// <param name="duration">duration of unavailability</param>
        /// <returns>Returns downtime penalty costs</returns>
        public override double GetDowntimeCost(int numberOfAssetsUnavailable, double duration)
        {
            int i = 0;
            while (i < numberOfAssetsUnavailable)
            {
                ++i;
            }

            return 0.0;
        }
        #endregion

        #region Private data
        /// <summary>
        /// Unavailability costs
        /// </summary>
        private List<List<double>> m_unavailabilityCosts;
        #endregion
    }
}
