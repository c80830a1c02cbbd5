/*
 * Builds the fixed page tree for the inventory optimiser batch editor once, and hands every caller
 * the same Storyboard. The static constructor creates the Storyboard and one
 * StoryboardDefinitionItem per page, each with its item-type enum value and icon. It then nests
 * the three definition pages under the definition section, adds the four top-level items to
 * ChildPagesRoot and attaches one frame to each leaf page. GetStoryboardDefinition only returns
 * the stored instance, so any change a caller makes to it is seen by all later callers.
 */
namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The inventory optimiser batch editor's storyboard: the definition section (header,
    /// participants, decision defaults), the CSV import, the grid of rows and the authorisation.
    /// Item types are InventoryOptimiserBatchStoryboardItemTypeEnum values; the inventory optimiser
    /// batch storyboard adaptor builds each page's view model by them. Built once and shared.
    /// </summary>
    public static class InventoryOptimiserBatchStoryboardDefinition
    {
        /// <summary>
        /// The runtime runs a static constructor once, before the first access to the class, so the
        /// tree is built exactly once even when several threads call GetStoryboardDefinition.
        /// </summary>
        static InventoryOptimiserBatchStoryboardDefinition()
        {
            BatchStoryboard = new Storyboard("InventoryOptimiserBatch");

            // Each item gets the storyboard, an optional parent, a name, a dotted key made of the
            // storyboard prefix and item name, its enum value cast to int, and an icon path. The
            // trailing numbers 1 to 7 follow the order in which the items are declared, so a new
            // page needs its own number in that sequence.
            StoryboardDefinitionItem definitionSection = new StoryboardDefinitionItem(BatchStoryboard, "DefinitionSection", "InventoryOptimiserBatchStoryboard.DefinitionSection", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.DefinitionSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png", 1);
                StoryboardDefinitionItem header = new StoryboardDefinitionItem(BatchStoryboard, definitionSection, "Header", "InventoryOptimiserBatchStoryboard.Header", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.Header, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/table_column_edit.ico", 2);
                StoryboardDefinitionItem participants = new StoryboardDefinitionItem(BatchStoryboard, definitionSection, "Participants", "InventoryOptimiserBatchStoryboard.Participants", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.Participants, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png", 3);
                StoryboardDefinitionItem decisionDefaults = new StoryboardDefinitionItem(BatchStoryboard, definitionSection, "DecisionDefaults", "InventoryOptimiserBatchStoryboard.DecisionDefaults", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.DecisionDefaults, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 4);
                // Each child is given its parent in the constructor and is also added to
                // ChildPages here, in the order of its trailing number: 2, 3, then 4.
                definitionSection.ChildPages.Add(header);
                definitionSection.ChildPages.Add(participants);
                definitionSection.ChildPages.Add(decisionDefaults);

            StoryboardDefinitionItem import = new StoryboardDefinitionItem(BatchStoryboard, "ImportSection", "InventoryOptimiserBatchStoryboard.ImportSection", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.ImportSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/table_ok.png", 5);
            StoryboardDefinitionItem grid = new StoryboardDefinitionItem(BatchStoryboard, "GridSection", "InventoryOptimiserBatchStoryboard.GridSection", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.GridSection, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 6);
            // Unlike the decision layout, these items get no NextItem or PrevItem links.
            StoryboardDefinitionItem authorisation = new StoryboardDefinitionItem(BatchStoryboard, "Authorisation", "InventoryOptimiserBatchStoryboard.Authorisation", (int)InventoryOptimiserBatchStoryboardItemTypeEnum.Authorisation, 1, string.Empty, @"/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png", 7);

            BatchStoryboard.ChildPagesRoot.Add(definitionSection);
            BatchStoryboard.ChildPagesRoot.Add(import);
            BatchStoryboard.ChildPagesRoot.Add(grid);
            BatchStoryboard.ChildPagesRoot.Add(authorisation);

            // Only the six pages without children get a frame, and the definition section gets
            // none. Every frame here uses the two-argument constructor, without the two flags that
            // the decision layout passes.
            header.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_Header", "Header"));
            participants.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_Participants", "Participants"));
            decisionDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_DecisionDefaults", "DecisionDefaults"));
            import.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_Import", "Import"));
            grid.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_Grid", "Grid"));
            authorisation.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiserBatch_Authorisation", "Authorisation"));
        }

        /// <summary>
        /// The one instance built by the static constructor.
        /// </summary>
        public static Storyboard GetStoryboardDefinition()
        {
            return BatchStoryboard;
        }

        private static Storyboard BatchStoryboard { get; set; }
    }
}
