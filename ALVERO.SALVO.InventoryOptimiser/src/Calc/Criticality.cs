/*
 * Reorders a register's asset blocks, together with their parallel cost entries, by downtime cost.
 * Blocks and costs travel as pairs, so the two outputs stay aligned entry for entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ALVERO.SALVO.InventoryOptimiser.Calc
{
    public class Criticality
    {
        /// <summary>
        /// Keeps each block paired with its cost entry so that the pair moves together through the
        /// sort.
        /// </summary>
        private class CriticalityCombo
        {
            public int Index
            { get; set; }
            public AssetBlock AssetBlock
            { get; set; }
            public AssetBlockCosts AssetBlockCosts
            { get; set; }
        }

        /// <summary>
        /// The costs object must have an entry at every block index. The output register and costs
        /// are appended to, not cleared. AddAssetBlock re-parents each block to the sorted
        /// register, and the register ID is not copied.
        /// </summary>
        public static void Sort(AssetRegister assetRegisterObject, AssetRegisterCosts assetRegisterCostsObject, AssetRegister criticalitySortedRegister, AssetRegisterCosts criticalitySortedCosts)
        {
            List<CriticalityCombo> criticalityCombos = new List<CriticalityCombo>();
            int assetBlockCount = assetRegisterObject.Count();
            for (int index = 0; index < assetBlockCount; index++)
            {
                CriticalityCombo criticalityCombo = new CriticalityCombo();
                criticalityCombo.Index = index;
                criticalityCombo.AssetBlock = assetRegisterObject.GetAssetBlock(index);
                criticalityCombo.AssetBlockCosts = assetRegisterCostsObject.GetAssetBlockCosts(index);
                criticalityCombos.Add(criticalityCombo);
            }

            // Sorts ascending by the downtime cost returned for arguments 1 and 1.0, cheapest
            // first, so costs 5, 2 and 9 come out as 2, 5 and 9. List.Sort is not stable, so
            // blocks with equal costs may change relative order.
            criticalityCombos.Sort((c1, c2) =>
            {
                int n = 0;
                if (c1 == null && c2 == null)
                {
                    n = 0;
                }
                else if (c1 == null)
                {
                    n = -1;
                }
                else if (c2 == null)
                {
                    n = 1;
                }
                else
                {
                    double dCost1 = c1.AssetBlockCosts.GetDowntimeCost(1, 1.0);
                    double dCost2 = c2.AssetBlockCosts.GetDowntimeCost(1, 1.0);
                    if (dCost1 == dCost2)
                    {
                        n = 0;
                    }
                    else
                    {
                        n = dCost1 > dCost2 ? 1 : -1;
                    }
                }
                return n;
            });

            for (int index = 0; index < assetBlockCount; index++)
            {
                CriticalityCombo criticalityCombo = criticalityCombos.ElementAt(index);
                criticalitySortedRegister.AddAssetBlock(criticalityCombo.AssetBlock);
                criticalitySortedCosts.AddAssetBlockCosts(criticalityCombo.AssetBlockCosts);
            }

            // Copies the robbing policy, probability and lead time so that the sorted register
            // carries the same settings as the source.
            criticalitySortedRegister.Robbing = assetRegisterObject.Robbing;
            criticalitySortedRegister.RobbingProbability = assetRegisterObject.RobbingProbability;
            criticalitySortedRegister.RobbingLeadTime = assetRegisterObject.RobbingLeadTime;
        }
    }
}
