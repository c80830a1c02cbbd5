/*
 * Builds the batch storyboard's page tree once, in the static constructor, and hands out that same
 * instance. Three root sections are created and added in order: the definition section with two
 * child pages, the decision selection section with one child page, and the grid section with none.
 * Each item gets the storyboard, a parent when it is a child page, two names, its item type as an
 * int, an icon resource path and two numbers. Frames are attached last, one to each of five items.
 */
namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The batch editor's storyboard: the definition section (the batch's definition and its
    /// decision defaults), the decision selection with the playlist, and the grid of rows. Item
    /// types are BatchStoryboardItemTypeEnum values; the batch storyboard adaptor builds each
    /// page's view model by them. Built once and shared.
    /// </summary>
    public static class BatchStoryboardDefinition
    {
        static BatchStoryboardDefinition()
        {
            // If anything here throws, the type fails to initialise and every later use throws
            // TypeInitializationException.
            BatchStoryboard = new Storyboard("Batch");

            // Items made without a parent argument are root sections; items made with one, like
            // the next two, are children, and are also added to the parent's ChildPages below.
            StoryboardDefinitionItem definitionSection = new StoryboardDefinitionItem(BatchStoryboard, "DefinitionSection", "BatchStoryboard.DefinitionSection", (int)BatchStoryboardItemTypeEnum.DefinitionSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 1);
                StoryboardDefinitionItem batchDefinition = new StoryboardDefinitionItem(BatchStoryboard, definitionSection, "BatchDefinition", "BatchStoryboard.BatchDefinition", (int)BatchStoryboardItemTypeEnum.BatchDefinition, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 2);
                StoryboardDefinitionItem decisionDefaults = new StoryboardDefinitionItem(BatchStoryboard, definitionSection, "DecisionDefaults", "BatchStoryboard.DecisionDefaults", (int)BatchStoryboardItemTypeEnum.DecisionDefaults, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 3);
                // Child pages are added in this order, batch definition first and decision
                // defaults second.
                definitionSection.ChildPages.Add(batchDefinition);
                definitionSection.ChildPages.Add(decisionDefaults);

            StoryboardDefinitionItem decisionSelection = new StoryboardDefinitionItem(BatchStoryboard, "DecisionSelectionSection", "BatchStoryboard.DecisionSelectionSection", (int)BatchStoryboardItemTypeEnum.DecisionSelectionSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 5);
                StoryboardDefinitionItem playlist = new StoryboardDefinitionItem(BatchStoryboard, decisionSelection, "PlaylistEditor", "BatchStoryboard.PlaylistEditor", (int)BatchStoryboardItemTypeEnum.PlaylistEditor, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 6);
                decisionSelection.ChildPages.Add(playlist);

            StoryboardDefinitionItem grid = new StoryboardDefinitionItem(BatchStoryboard, "GridSection", "BatchStoryboard.GridSection", (int)BatchStoryboardItemTypeEnum.GridSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 7);

            // The root sections are added in this order: definition, selection, grid.
            BatchStoryboard.ChildPagesRoot.Add(definitionSection);
            BatchStoryboard.ChildPagesRoot.Add(decisionSelection);
            BatchStoryboard.ChildPagesRoot.Add(grid);

            // Frames are added once the tree is built. The definition section gets none, while the
            // decision selection section and its playlist each get one.
            batchDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame("Batch_Definition", "Definition"));
            decisionDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("Batch_DecisionDefaults", "DecisionDefaults"));
            decisionSelection.ChildFrames.Add(new StoryboardDefinitionItemFrame("Batch_DecisionSelection", "DecisionSelection"));
            playlist.ChildFrames.Add(new StoryboardDefinitionItemFrame("Batch_Playlist", "Playlist"));
            grid.ChildFrames.Add(new StoryboardDefinitionItemFrame("Batch_Grid", "Grid"));
        }

        /// <summary>
        /// The one instance built by the static constructor.
        /// </summary>
        public static Storyboard GetBatchDefinition()
        {
            // Every call returns the same object, so a change one caller makes is seen by all
            // callers.
            return BatchStoryboard;
        }

        /// <summary>
        /// Set only in the static constructor, which the runtime runs once before the first use.
        /// </summary>
        private static Storyboard BatchStoryboard { get; set; }
    }
}
