/*
 * Models one group of interchangeable assets held in numbered bays. It tracks how many bays are
 * empty against the spare allowance and records every change as a timestamped block event. Assets
 * are either created or installed hot with an exponentially drawn failure time, or left cold as
 * standby spares when the block has cold standby and spare capacity. EmptyAssetBay, InstallAsset
 * and RobAssetTo share the unavailable-bay counter and the last-change time, so each event's
 * DeltaT is measured from whichever of them ran last. The criticality queries compare that counter
 * with the spare allowance, and AssetRegister.Unavailable checks them across blocks.
 */
using System.Collections.Generic;


namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    /// <summary>
    /// An AssetBlock represents an effectively parallel block of Assets.
    /// 
    /// If redundancy is to be modelled we have two types: hot or cold standby. 
    /// In both modes an operational failure of an asset in the block triggers requisitioning of a replacement.
    /// In hot standby mode, if the depleted level is below the acceptable limit, a spare in the block is
    /// * moved to a position in the block to receive a requisitioned asset
    /// * started operation, and 
    /// * the failure time of this unit is determined.
    /// 
    /// If an asset is robbed then it is replaced by an empty unit, which is ordered as if it had failed 'in the bay' and when 
    /// a replacement is provided it becomes a spare if the depletion of the block is within limits.
    /// </summary>
    public class AssetBlock
    {
        /// <summary>
        /// Builds a block with no assets and a zero fail rate, ready to be filled through AddAsset.
        /// numberOfEvents only presizes the two event lists.
        /// </summary>
        public AssetBlock(int numberOfEvents = 1)
        {
            m_ID = "";
            m_parent = null;
            m_assets = new List<InventoryAsset>();
            m_failRate = 0.0;
            m_assetCount = 0;
            m_assetsUnavailable = 0;
            m_assetsBaseline = 0;
            m_coldStandby = false;
            m_lastChangeT = 0.0;
            m_blockEvent = new List<AssetBlockEvent>(numberOfEvents);
            m_underlyingFailures = new List<AssetFailureEvent>(numberOfEvents);
        }
        /// <summary>
        /// Creates numberOfAssets assets in bays 0 upward, with the first assetsRequired running
        /// hot and the rest as spares. For example, 5 assets with 3 required gives a spare
        /// allowance of 2: bays 0 to 2 run hot, and bays 3 and 4 are cold under cold standby or hot
        /// otherwise.
        /// </summary>
        public AssetBlock(AssetRegister parentRegister, string ID, int numberOfAssets, int assetsRequired, bool coldStandby, double failRate, int numberOfEvents = 1)
        {
            m_ID = ID;
            m_failRate = failRate;
            m_parent = parentRegister;
            m_assetCount = numberOfAssets;
            m_assetsBaseline = m_assetCount - assetsRequired;
            m_assets = new List<InventoryAsset>(numberOfAssets);
            // Cold standby is kept only when there is at least one spare. With no spares every bay
            // must run, so the flag is forced off.
            if (m_assetsBaseline > 0)
            {
                m_coldStandby = coldStandby;
            }
            else
            {
                m_coldStandby = false;
            }

            m_assetsUnavailable = 0;
            m_lastChangeT = 0.0;
            m_blockEvent = new List<AssetBlockEvent>(numberOfEvents);
            m_underlyingFailures = new List<AssetFailureEvent>(numberOfEvents);

            for (int assetIndex = 0; assetIndex < m_assetCount; assetIndex++)
            {
                InventoryAsset asset = new InventoryAsset();
                asset.Bay = assetIndex;
                asset.Parent = this;
                asset.MakeOperationalAt(0.0);
                // Each asset starts cold with no failure time, and is given one below only if it
                // is to run hot.
                asset.State = InventoryAsset.EAssetState.EOperationalCold;
                asset.Time = 0.0;

                if (assetIndex < assetsRequired)
                {
                    // Initially units are operational hot.
                    double dFailure = ExponentialVariateGenerator.GetNext(m_failRate);
                    asset.FailAt(dFailure, true);
                    asset.State = InventoryAsset.EAssetState.EOperationalHot;
                }
                else
                {
                    // Cold spares get no failure time here. MakeColdAssetHot draws one when a
                    // spare is brought into service.
                    if (m_coldStandby == false)
                    {
                        double dFailure = ExponentialVariateGenerator.GetNext(m_failRate);
                        asset.FailAt(dFailure, true);
                        asset.State = InventoryAsset.EAssetState.EOperationalHot;
                    }
                }
                m_assets.Add(asset);
            }
        }
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public AssetRegister Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        public double FailRate
        {
            get { return m_failRate; }
            set { m_failRate = value; }
        }

        /// <summary>
        /// The block rate is the per-asset rate times the asset count. Setting it spreads the value
        /// evenly, so 0.6 across 3 assets stores 0.2 per asset.
        /// </summary>
        public double BlockFailRate
        {
            get { return m_failRate * m_assetCount; }
            set { m_failRate = value / m_assetCount; }
        }

        /// <summary>
        /// Derived from the count and the spare allowance; setting it rewrites the allowance, not
        /// the count. Because AddAsset raises the count but leaves the allowance alone, each added
        /// asset raises this value by one.
        /// </summary>
        public int AssetsRequired
        {
            get { return m_assetCount - m_assetsBaseline; }
            set { m_assetsBaseline = m_assetCount - value; }
        }

        public bool ColdStandby
        {
            get { return m_coldStandby; }
        }

        public int Count
        {
            get { return m_assetCount; }
        }
        /// <summary>
        /// Spares still in hand: the allowance minus empty bays. This goes negative once empties
        /// exceed spares, so an allowance of 2 with 3 empty bays gives -1.
        /// </summary>
        public int AssetsRedundant()
        {
            return (m_assetsBaseline - m_assetsUnavailable);
        }

        /// <summary>
        /// Returns the block's own list, so callers that change it change the block's bays
        /// directly.
        /// </summary>
        public List<InventoryAsset> GetAssets()
        {
            return m_assets;
        }

        public List<AssetBlockEvent> GetBlockEvents()
        {
            return m_blockEvent;
        }

        public List<AssetFailureEvent> GetFailureEvents()
        {
            return m_underlyingFailures;
        }

        /// <summary>
        /// Appends the asset and raises the count. Bay is not set here; SetupAssets later assigns
        /// bays by list position.
        /// </summary>
        public void AddAsset(InventoryAsset assetObject)
        {
            assetObject.Parent = this;
            m_assets.Add(assetObject);
            m_assetCount++;
        }
        // Setup initial 'Asset Bay' state with each unit operational, with a failure time assigned
        public void SetupAssets(double dT)
        {
            // Renumbers bays by position and draws a new failure time for every bay up to the
            // asset count. It leaves State untouched, so cold spares are also given a failure
            // time.
            for (int assetIndex = 0; assetIndex < m_assetCount; assetIndex++)
            {
                InventoryAsset asset = m_assets[assetIndex];
                asset.Bay = assetIndex;
                double dFailure = ExponentialVariateGenerator.GetNext(m_failRate);
                asset.Time = dT;
                asset.FailAt(dFailure, true);
                asset.MakeOperationalAt(0.0);
            }
        }
        public double GetAFailureTime()
        {
            return ExponentialVariateGenerator.GetNext(m_failRate);
        }

        // Respond to a new asset received on site 
        public void InstallAsset(int bay, double dT, InventoryAsset assetObject, bool generateFailureEvent = true)
        {
            // The incoming asset takes over the bay and is made hot; it may be turned cold further
            // down.
            assetObject.Parent = this;
            assetObject.State = InventoryAsset.EAssetState.EOperationalHot;
            assetObject.Time = dT;
            assetObject.Bay = bay;
            assetObject.MakeOperationalAt(0.0);

            AssetBlockEvent assetEvent = new AssetBlockEvent();
            assetEvent.Time = dT;
            assetEvent.DeltaT = dT - m_lastChangeT;
            assetEvent.Bay = bay;

            // The shortfall beyond the spares is taken before this install lowers the empty count,
            // and is clamped at zero. For example, an allowance of 1 with 3 empty bays records 2.
            int unavailableRedundant = m_assetsUnavailable - m_assetsBaseline;
            if (unavailableRedundant < 0)
            {
                unavailableRedundant = 0;
            }
            assetEvent.CriticallyUnavailable = unavailableRedundant;

            // A normal delivery becomes a cold spare only under cold standby with no shortfall;
            // otherwise it stays hot. With the flag off, the install is logged as a robbed-in
            // asset and stays hot.
            if (generateFailureEvent == true)
            {
                if (m_coldStandby == true && unavailableRedundant == 0)
                {
                    assetEvent.Event = AssetEvent.EAssetEvent.EOperationalCold;
                    assetObject.State = InventoryAsset.EAssetState.EOperationalCold;
                }
                else
                {
                    assetEvent.Event = AssetEvent.EAssetEvent.EOperationalHot;
                }
            }
            else
            {
                assetEvent.Event = AssetEvent.EAssetEvent.ERobbedTo;
            }

            m_blockEvent.Add(assetEvent);
            m_lastChangeT = dT;
            // Only filling a bay that was empty lowers the unavailable count. Replacing an
            // occupied bay leaves the count unchanged.
            if (m_assets[bay].State == InventoryAsset.EAssetState.EEmpty)
            {
                m_assetsUnavailable--;
            }
            m_assets[bay] = assetObject;
        }

        // Cold standby: generate a failure event when this asset is made hot
        public AssetEvent MakeColdAssetHot(double dT)
        {
            // Promotes the first cold asset in bay order, giving it a fresh failure time from dT.
            // Returns null when the block has no cold asset.
            AssetEvent assetEvent = null;
            InventoryAsset assetObject = null;
            for (int index = 0; index < m_assetCount; index++)
            {
                InventoryAsset assetTest = m_assets[index];
                if (assetTest.State == InventoryAsset.EAssetState.EOperationalCold)
                {
                    assetObject = assetTest;
                    break;
                }
            }
            if (assetObject != null)
            {
                assetObject.State = InventoryAsset.EAssetState.EOperationalHot;
                assetObject.Time = dT;
                double dFailure = ExponentialVariateGenerator.GetNext(m_failRate);
                assetEvent = assetObject.FailAt(dFailure, true);
            }
            return (assetEvent);
        }

        /// <summary>
        /// Puts the given placeholder into the bay as empty and logs it. The shortfall is recorded
        /// before the count rises, so the bay that first pushes the block past its spares still
        /// logs zero; for example, an allowance of 2 with 2 already empty logs 0, then the count
        /// becomes 3.
        /// </summary>
        public void EmptyAssetBay(int bay, double dT, InventoryAsset emptyAssetObject)
        {
            emptyAssetObject.Parent = this;
            emptyAssetObject.Bay = bay;
            emptyAssetObject.State = InventoryAsset.EAssetState.EEmpty;
            m_assets[bay] = emptyAssetObject;
            AssetBlockEvent assetEvent = new AssetBlockEvent();
            assetEvent.Time = dT;
            assetEvent.DeltaT = dT - m_lastChangeT;
            assetEvent.Event = AssetEvent.EAssetEvent.EEmpty;
            assetEvent.Bay = bay;

            int unavailableRedundant = m_assetsUnavailable - m_assetsBaseline;
            if (unavailableRedundant < 0)
            {
                unavailableRedundant = 0;
            }
            assetEvent.CriticallyUnavailable = unavailableRedundant;

            m_blockEvent.Add(assetEvent);
            m_assetsUnavailable++;
            m_lastChangeT = dT;
        }

        /// <summary>
        /// True when the number of empty bays is at least the spare allowance, meaning one more
        /// loss would leave the block short. With an allowance of 2 and 2 empty bays, 2-2+1=1 gives
        /// true; with 1 empty bay the result is 0, which gives false.
        /// </summary>
        public bool FailureIsCritical()
        {
            bool retVal = false;

            int remainingRedundancy = m_assetsUnavailable - m_assetsBaseline + 1;
            if (remainingRedundancy > 0)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// True only once empty bays exceed the spare allowance, so the block cannot fill all of
        /// its required positions.
        /// </summary>
        public bool InCriticalState()
        {
            bool inCriticalState = false;

            if (m_assetsUnavailable - m_assetsBaseline > 0)
            {
                inCriticalState = true;
            }
            return inCriticalState;
        }

        /// <summary>
        /// Moves one of this block's assets into a bay of the recipient block and leaves an empty
        /// copy in its place. Returns the failure event scheduled for the moved asset.
        /// </summary>
        public AssetEvent RobAssetTo(int bay, double dT, AssetBlock recipientAssetBlock, AssetEvent robEvent)
        {
            InventoryAsset emptyAssetObject = null;
            int index = 0;
            bool continueSearch = true;

            // Searches bays in index order. Under cold standby, empty and hot bays are skipped and
            // the first other bay is taken; otherwise the first bay that is not empty is taken.
            if (m_coldStandby)
            {
                while (index < m_assetCount & continueSearch)
                {
                    emptyAssetObject = m_assets[index];
                    if (emptyAssetObject.State == InventoryAsset.EAssetState.EEmpty || emptyAssetObject.State == InventoryAsset.EAssetState.EOperationalHot)
                    {
                        index++;
                    }
                    else
                    {
                        continueSearch = false;
                    }
                }
            }
            else
            {
                while (index < m_assetCount & continueSearch)
                {
                    emptyAssetObject = m_assets[index];
                    if (emptyAssetObject.State == InventoryAsset.EAssetState.EEmpty)
                    {
                        index++;
                    }
                    else
                    {
                        continueSearch = false;
                    }
                }
            }

            // The copy is made before the donor is handed over, so the copy can occupy the vacated
            // bay as an empty unit.
            InventoryAsset emptyAssetObjectReplacement = new InventoryAsset(emptyAssetObject);
            recipientAssetBlock.InstallAsset(bay, dT, emptyAssetObject, false); // don't generate failure event
            // The moved asset's failure time is drawn from the recipient's rate, since it now runs
            // in that block. It is set hot after FailAt.
            double dFailure = recipientAssetBlock.GetAFailureTime();
            AssetEvent assetEvent = emptyAssetObject.FailAt(dFailure, m_coldStandby);
            emptyAssetObject.State = InventoryAsset.EAssetState.EOperationalHot;
            m_assets[index] = emptyAssetObjectReplacement;
            emptyAssetObjectReplacement.TransferTime = dT;
            emptyAssetObjectReplacement.State = InventoryAsset.EAssetState.EEmpty;

            // The donor block logs the removal with zero shortfall and counts the vacated bay as
            // unavailable.
            AssetBlockEvent blockEvent = new AssetBlockEvent();
            blockEvent.Time = dT;
            blockEvent.DeltaT = dT - m_lastChangeT;
            blockEvent.Event = AssetEvent.EAssetEvent.ERobbedFrom;
            blockEvent.Bay = index;
            blockEvent.CriticallyUnavailable = 0;
            m_blockEvent.Add(blockEvent);
            m_assetsUnavailable++;
            m_lastChangeT = dT;

            // The caller's event is rewritten to point at the empty placeholder and is marked as
            // robbed-to.
            robEvent.Underlying = emptyAssetObjectReplacement;
            robEvent.Event = AssetEvent.EAssetEvent.ERobbedTo;
            return assetEvent;
        }

        /// <summary>
        /// Appends a failure record only; it changes no counters and no bay.
        /// </summary>
        public void LogFailure(int bay, double dT, bool serviced)
        {
            AssetFailureEvent failureEvent = new AssetFailureEvent();
            failureEvent.Time = dT;
            failureEvent.Bay = bay;
            failureEvent.Serviced = serviced;
            m_underlyingFailures.Add(failureEvent);
        }

        private string m_ID;
        private AssetRegister m_parent;
        private List<InventoryAsset> m_assets;
        private double m_failRate;
        private int m_assetCount;
        /// <summary>
        /// Number of bays currently empty. EmptyAssetBay and RobAssetTo raise it, and InstallAsset
        /// lowers it when it fills an empty bay.
        /// </summary>
        private int m_assetsUnavailable;
        /// <summary>
        /// Spare allowance: total assets minus those required.
        /// </summary>
        private int m_assetsBaseline;
        private bool m_coldStandby;
        /// <summary>
        /// Time of the last logged block event, used as the base for each new event's DeltaT.
        /// </summary>
        private double m_lastChangeT;
        private List<AssetBlockEvent> m_blockEvent;
        private List<AssetFailureEvent> m_underlyingFailures;
    }
}
