namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// The frames of a Lifespan patch and continue page, named as the storyboard definition names
    /// them (the frame's internal name); the page's chart follows the frame shown.
    /// </summary>
    public enum AssetPatchContinuePageTypeEnum
    {
        PatternOfFailures_ByExample,
        PatternOfFailures_BySpecifiedPeriod,
        CostsAndConsequences
    }
}
