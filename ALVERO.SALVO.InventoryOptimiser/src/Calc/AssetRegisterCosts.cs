using System;
using System.Collections.Generic;
using System.Linq;


namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    // An asset register costs object is just a list of asset block costs one for each asset block in the register
    public class AssetRegisterCosts
    {
        public AssetRegisterCosts()
        {
            m_ID = "";
            m_assetBlockCosts = new List<AssetBlockCosts>();
        }

        public int Count()
        {
            return (m_assetBlockCosts.Count());
        }

        public void AddAssetBlockCosts(AssetBlockCosts assetBlockCostsObject)
        {
            m_assetBlockCosts.Add(assetBlockCostsObject);
        }

        public AssetBlockCosts GetAssetBlockCosts(int index)
        {
            return (m_assetBlockCosts[index]);
        }

        private string m_ID;
        private List<AssetBlockCosts> m_assetBlockCosts;
    }
}
