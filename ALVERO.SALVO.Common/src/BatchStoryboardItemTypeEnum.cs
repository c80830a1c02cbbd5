/*
 * Batch storyboard items numbered 1 to 3, then 5 to 7; no member takes 4.
 */
namespace ALVERO.SALVO.Common
{
    public enum BatchStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        BatchDefinition,
        DecisionDefaults,
        DecisionSelectionSection = 5,
        PlaylistEditor,
        GridSection
    }
}
