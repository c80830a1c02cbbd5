using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    public abstract partial class LifespanAsset
    {
        /// <summary>
        /// Completes an asset once it is created or read: the planned cost objects the calculation
        /// reads are created where missing (the lumpy planned schedules are not stored), and the
        /// asset's validators are handed to its unplanned replaces and patch continues, so each
        /// pattern is checked against the time base of the asset it belongs to.
        /// </summary>
        protected void LifespanAssetOnLoaded()
        {
            if (DirectCosts == null)
            {
                DirectCosts = new BasicCosts(Session, true);
            }
            if (PenaltyCosts == null)
            {
                PenaltyCosts = new BasicCosts(Session, true);
            }
            if (DowntimePenaltyCosts == null)
            {
                DowntimePenaltyCosts = new DowntimeCosts(Session, true);
            }
            if (directCostLumpy == null)
            {
                directCostLumpy = new LumpyCashflowSchedule(Session, true);
            }
            if (penaltyCostLumpy == null)
            {
                penaltyCostLumpy = new LumpyCashflowSchedule(Session, true);
            }
            if (downtimeLumpy == null)
            {
                downtimeLumpy = new LumpyCashflowSchedule(Session, true);
            }
            if (customCosts == null)
            {
                customCosts = new LumpSum(Session, true);
            }

            foreach (UnplannedReplace unplannedReplace in UnplannedReplaces)
            {
                unplannedReplace.UnplannedReplaceValidator = UnplannedReplaceValidator;
            }
            foreach (PatchContinue patchContinue in PatchContinues)
            {
                patchContinue.PatchContinueValidator = PatchContinueValidator;
            }
        }
    }
}
