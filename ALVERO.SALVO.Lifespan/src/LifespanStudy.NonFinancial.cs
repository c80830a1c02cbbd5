using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    public sealed partial class LifespanStudy
    {
        /// <summary>
        /// Turns this copy of source into its form for one non-financial measure, for the costs
        /// that fall at a time point when the asset is offline (its planned replacement): each
        /// asset's planned direct, penalty and downtime costs become that measure's detailed costs
        /// in source, or nothing where source has none for it. With no measure nothing changes.
        /// </summary>
        public void TranslateTimePointFactorsForWhichAreTimePointOffline(LifespanStudy source, DecisionNonFinancial nf)
        {
            if (nf == null || source == null)
            {
                return;
            }
            TranslatePlannedCosts(NewAsset, source.NewAsset, nf);
            TranslatePlannedCosts(CurrentAsset, source.CurrentAsset, nf);
            TranslatePlannedCosts(RefurbishedCurrentAsset, source.RefurbishedCurrentAsset, nf);
        }

        /// <summary>
        /// Points the calculation of every asset of this copy, and of their failure patterns, at
        /// the one non-financial measure (null for the financial case), so running costs, lumpy
        /// cashflows and failure costs are read for that measure.
        /// </summary>
        public void TranslateTimePointFactorsForWhichAreNonFinancialDependent(LifespanStudy source, DecisionNonFinancial nf)
        {
            foreach (LifespanAsset asset in new LifespanAsset[] { NewAsset, CurrentAsset, RefurbishedCurrentAsset })
            {
                if (asset != null)
                {
                    asset.SetCurrentNonFinancialForCalc(nf);
                    asset.UnplannedReplaces.SetCurrentNonFinancialForCalc(nf);
                    asset.PatchContinues.SetCurrentNonFinancialForCalc(nf);
                }
            }
        }

        private void TranslatePlannedCosts(LifespanAsset asset, LifespanAsset sourceAsset, DecisionNonFinancial nf)
        {
            if (asset == null || sourceAsset == null)
            {
                return;
            }
            LifespanDetailedCost detailedCost = null;
            foreach (LifespanDetailedCost cost in sourceAsset.LifespanDetailedCosts)
            {
                if (cost.NonFinancial != null && nf.NonFinancialDefinition != null && cost.NonFinancial.NonFinancialDefinition?.UniqueID == nf.NonFinancialDefinition.UniqueID)
                {
                    detailedCost = cost;
                    break;
                }
            }
            if (detailedCost == null)
            {
                asset.DirectCosts = new BasicCosts(Session, true);
                asset.PenaltyCosts = new BasicCosts(Session, true);
                asset.DowntimePenaltyCosts = new DowntimeCosts(Session, true);
                return;
            }
            asset.DirectCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, detailedCost.DirectCosts1, null, false);
            asset.PenaltyCosts = SerialisationUtils.BinaryClone<BasicCosts>(Session, detailedCost.PenaltyCosts, null, false);
            asset.DowntimePenaltyCosts = SerialisationUtils.BinaryClone<DowntimeCosts>(Session, detailedCost.DowntimePenaltyCosts, null, false);
        }
    }
}
