using System;
using System.Collections.Generic;
using System.Linq;


namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    // An AssetRegister is a list of all the inventory items being optimised. Predefined ordering, however, is
    // possible by generating the register in the correct order. A list of asset block costs should parallel the list of assetblocks
    // Assets blocks are grouped as a matter of convenience: we could just as easily give asset blocks unique names.
    public class AssetRegister
    {
        public enum ERobbing { ENever, ESometimes, EAlways };

        public AssetRegister()
        {
            m_ID = "";
            m_assetBlocks = new List<AssetBlock>();
            m_robbing = ERobbing.ENever;
            m_robbingProbability = 0.0;
            m_robbingLeadTime = 0.0;
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int Count()
        {
            return (m_assetBlocks.Count());
        }

        public void AddAssetBlock(AssetBlock assetBlockObject)
        {
            assetBlockObject.Parent = this;
            m_assetBlocks.Add(assetBlockObject);
        }

        public AssetBlock GetAssetBlock(int index)
        {
            AssetBlock retAssetBlock = m_assetBlocks[index];
            return retAssetBlock;
        }

        public ERobbing Robbing
        {
            get { return m_robbing; }
            set { m_robbing = value; }
        }

        public double RobbingProbability
        {
            get { return m_robbingProbability; }
            set { m_robbingProbability = value; }
        }

        public double RobbingLeadTime
        {
            get { return m_robbingLeadTime; }
            set { m_robbingLeadTime = value; }
        }

        /// <summary>
        /// The scan stops at the first critical block; the result is true if any block is critical.
        /// </summary>
        public bool Unavailable()
        {
            bool unavail = false;

            // Only consider the first seriously unavailable item to be critical
            int index = 0;
            while (index < m_assetBlocks.Count() && !unavail)
            {
                unavail = unavail || m_assetBlocks[index].InCriticalState();
                index++;
            }

            return unavail;
        }

        ERobbing m_robbing;
        double m_robbingProbability;
        double m_robbingLeadTime;
        string m_ID;
        List<AssetBlock> m_assetBlocks;
    }
}
