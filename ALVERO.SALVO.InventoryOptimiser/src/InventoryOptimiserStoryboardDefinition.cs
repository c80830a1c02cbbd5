/*
 * Builds the page tree for the inventory-optimiser storyboard. It has two root pages: a
 * scenario-definition page with six input pages under it, and a results page with breakpoint,
 * sensitivity and conclusion pages under it. Each page carries its own frames.
 * GetInventoryOptimiserStoryboard stores the first storyboard it builds in a private static
 * property and returns that same object on every later call.
 * GetInventoryOptimiserStoryboardInstance builds a new tree on each call. Pages are linked twice:
 * as a parent/child hierarchy and as a flat Next/Prev chain, and the two orders differ.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
    public static class InventoryOptimiserStoryboardDefinition
    {
        static InventoryOptimiserStoryboardDefinition()
        {
        }

        /// <summary>
        /// Cached storyboard shared by all callers of GetInventoryOptimiserStoryboard; it stays
        /// null until that method first runs, and nothing in this class clears it.
        /// </summary>
        private static Storyboard InventoryOptimiserStoryboard { get; set; }
        /// <summary>
        /// Returns the shared storyboard, so any change a caller makes to the returned tree is seen
        /// by every later caller; use GetInventoryOptimiserStoryboardInstance for a private copy.
        /// </summary>
        public static Storyboard GetInventoryOptimiserStoryboard()
        {
            // Only the first call reaches the builder; every later call skips it and returns the
            // stored object.
            if (InventoryOptimiserStoryboard == null)
            {
                InventoryOptimiserStoryboard = InventoryOptimiserStoryboardDefinition.GetInventoryOptimiserStoryboardInstance();
            }

            return InventoryOptimiserStoryboard;
        }

        /// <summary>
        /// Creates a complete new storyboard on each call, independent of the cached one, with both
        /// root pages, their descendants, frames and navigation links already wired.
        /// </summary>
        public static Storyboard GetInventoryOptimiserStoryboardInstance()
        {
            Storyboard storyboard = new Storyboard("InventoryOptimiser", true);

            // The scenario-definition page is the root of the input section; its header frame is
            // attached directly to it, while the other input frames go to its child pages.
            var mainpage = new StoryboardDefinitionItem(storyboard, "SCENARIODEFINITION", "InventoryOptimiserStoryboard.SCENARIODEFINITION", 0, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 1);
            mainpage.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_ScenarioHeader_Header", "InventoryOptimiser.ScenarioHeader.Header", "Header", true, true));

            // These input pages exist in the tree only after they are added to mainpage's
            // ChildPages below; constructing them alone does not place them.
            var population = new StoryboardDefinitionItem(storyboard, "Population", "InventoryOptimiserStoryboard.Population", 2, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/wind_engines.png", 3);
            var demand = new StoryboardDefinitionItem(storyboard, "Demand", "InventoryOptimiserStoryboard.Demand", 3, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/crystal_ball.png", 4);
            var consequencesOfUnavailability = new StoryboardDefinitionItem(storyboard, "ConsequencesOfUnavailability", "InventoryOptimiserStoryboard.ConsequencesOfUnavailability", 4, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/sign_warning_toxic.png", 5);
            var purchasing = new StoryboardDefinitionItem(storyboard, "Purchasing", "InventoryOptimiserStoryboard.Purchasing", 5, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/purchase_order_cart.png", 6);
            var refurbishment = new StoryboardDefinitionItem(storyboard, "Refurbishment", "InventoryOptimiserStoryboard.Refurbishment", 13, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 7);
            var holdingCosts = new StoryboardDefinitionItem(storyboard, "HoldingCosts", "InventoryOptimiserStoryboard.HoldingCosts", 7, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/shelf.png", 8);

            // The order of these Add calls sets the order of the child list: population, demand,
            // consequences of unavailability, purchasing, refurbishment, holding costs.
            mainpage.ChildPages.Add(population);
            mainpage.ChildPages.Add(demand);
            mainpage.ChildPages.Add(consequencesOfUnavailability);
            mainpage.ChildPages.Add(purchasing);
            mainpage.ChildPages.Add(refurbishment);
            mainpage.ChildPages.Add(holdingCosts);

            // Each frame's three strings follow one pattern, an underscore-joined id, a dot-joined
            // key and a short name, and new frames here should keep it.
            population.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Population_Installed", "InventoryOptimiser.Population.Installed", "Installed", true, true));
            population.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Population_Robbing", "InventoryOptimiser.Population.Robbing", "Robbing", true, true));

            demand.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Demand_Demand", "InventoryOptimiser.Demand.Demand", "Demand", true, true));
            demand.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Demand_PM", "InventoryOptimiser.Demand.PM", "PM", true, true));

            consequencesOfUnavailability.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_ConsequencesOfUnavailability_NoSpare", "InventoryOptimiser.ConsequencesOfUnavailability.NoSpare", "NoSpare", true, true));
            consequencesOfUnavailability.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_ConsequencesOfUnavailability_Waiting", "InventoryOptimiser.ConsequencesOfUnavailability.Waiting", "Waiting", true, true));
            consequencesOfUnavailability.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_ConsequencesOfUnavailability_Always", "InventoryOptimiser.ConsequencesOfUnavailability.Always", "Always", true, true));

            purchasing.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Purchasing_Purchase", "InventoryOptimiser.Purchasing.Purchase", "Purchase", true, true));
            purchasing.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Purchasing_LeadTimes", "InventoryOptimiser.Purchasing.LeadTimes", "LeadTimes", true, true));

            refurbishment.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Refurbishment_Refurb", "InventoryOptimiser.Refurbishment.Refurb", "Refurb", true, true));
            refurbishment.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Refurbishment_PMDetails", "InventoryOptimiser.Refurbishment.PMDetails", "PMDetails", true, true));

            holdingCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_HoldingCosts_Holding", "InventoryOptimiser.HoldingCosts.Holding", "Holding", true, true));
            holdingCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_HoldingCosts_StorageRequirements", "InventoryOptimiser.HoldingCosts.StorageRequirements", "StorageRequirements", true, true));
            holdingCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_HoldingCosts_LimitedLife", "InventoryOptimiser.HoldingCosts.LimitedLife", "LimitedLife", true, true));
            holdingCosts.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_HoldingCosts_Depreciation", "InventoryOptimiser.HoldingCosts.Depreciation", "Depreciation", true, true));


            // The results page is built like the input pages, but the three pages below also
            // receive scenarioResults as an extra constructor argument, which the input pages do
            // not.
            var scenarioResults = new StoryboardDefinitionItem(storyboard, "SCENARIORESULTS", "InventoryOptimiserStoryboard.SCENARIORESULTS", 9, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/window_equalizer.png", 10);

            var breakpoint = new StoryboardDefinitionItem(storyboard, scenarioResults, "Breakpoint", "InventoryOptimiserStoryboard.Breakpoint", 12, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/window_height.png", 11);
            var sensitivity = new StoryboardDefinitionItem(storyboard, scenarioResults, "Sensitivity", "InventoryOptimiserStoryboard.Sensitivity", 10, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/window_size.png", 12);
            var conclusion = new StoryboardDefinitionItem(storyboard, scenarioResults, "Conclusion", "InventoryOptimiserStoryboard.Conclusion", 11, 1, null, "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/scroll2_edit.png", 13);

            // Nesting is uneven: sensitivity becomes a child of breakpoint rather than of
            // scenarioResults, while conclusion is added to scenarioResults only after the frames
            // are attached.
            scenarioResults.ChildPages.Add(breakpoint);
            breakpoint.ChildPages.Add(sensitivity);

            scenarioResults.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Results", "InventoryOptimiser.SCENARIORESULTS.Results", "Results", true, true));

            sensitivity.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Sensitivity", "InventoryOptimiser.Sensitivity.Sensitivity", "Sensitivity", true, true));

            breakpoint.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Breakpoint", "InventoryOptimiser.Breakpoint.Breakpoint", "Breakpoint", true, true));

            conclusion.ChildFrames.Add(new StoryboardDefinitionItemFrame("InventoryOptimiser_Conclusion", "InventoryOptimiser.Conclusion.Conclusions", "Conclusions", true, true));

            scenarioResults.ChildPages.Add(conclusion);

            // The Next/Prev chain runs mainpage, population, demand, consequences, purchasing,
            // refurbishment, holding costs, scenarioResults, breakpoint, sensitivity, conclusion,
            // ignoring the nesting above; each link is set in both directions, so inserting a page
            // means updating both neighbours.
            mainpage.NextItem = population; population.PrevItem = mainpage;
            population.NextItem = demand; demand.PrevItem = population;
            demand.NextItem = consequencesOfUnavailability; consequencesOfUnavailability.PrevItem = demand;
            consequencesOfUnavailability.NextItem = purchasing; purchasing.PrevItem = consequencesOfUnavailability;
            purchasing.NextItem = refurbishment; refurbishment.PrevItem = purchasing;
            refurbishment.NextItem = holdingCosts; holdingCosts.PrevItem = refurbishment;
            // This link crosses from the input section to the results section, joining two pages
            // that belong to different roots.
            holdingCosts.NextItem = scenarioResults; scenarioResults.PrevItem = holdingCosts;
            scenarioResults.NextItem = breakpoint; breakpoint.PrevItem = scenarioResults;
            breakpoint.NextItem = sensitivity; sensitivity.PrevItem = breakpoint;
            sensitivity.NextItem = conclusion; conclusion.PrevItem = sensitivity;

            // Only two roots are registered, in this order; every other page reaches the
            // storyboard through the ChildPages of one of them.
            storyboard.ChildPagesRoot.Add(mainpage);

            storyboard.ChildPagesRoot.Add(scenarioResults);

            return storyboard;
        }
    }

}
