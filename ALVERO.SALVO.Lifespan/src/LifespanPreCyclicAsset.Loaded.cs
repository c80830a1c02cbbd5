namespace ALVERO.SALVO.Lifespan
{
    public partial class LifespanPreCyclicAsset
    {
        /// <summary>
        /// Completes a current asset once it is created or read: its unplanned replaces count
        /// failure time from the asset's installation, CurrentAge before now, as the CurrentAge
        /// setter keeps them once the asset is loaded.
        /// </summary>
        private void LifespanPreCyclicAssetOnLoaded()
        {
            foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
            {
                unplannedReplace.CommenceTime = -CurrentAge;
            }
        }
    }
}
