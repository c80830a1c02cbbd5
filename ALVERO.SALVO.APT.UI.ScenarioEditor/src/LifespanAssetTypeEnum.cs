namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Which of a Lifespan study's assets an asset page edits: the current asset, the refurbished
    /// current asset or the new asset.
    /// </summary>
    public enum LifespanAssetTypeEnum
    {
        Current,
        RefurbishedCurrent,
        New
    }
}
