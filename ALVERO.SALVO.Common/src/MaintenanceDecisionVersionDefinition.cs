/*
 * Builds one fixed storyboard tree named "Decision" that describes the pages of a maintenance
 * decision, and hands it out. The static constructor creates three root entries in order: a
 * definition section holding the Definition, Participants and Defaults pages, a standalone
 * Scenarios entry, and a decision-making section holding the Results, BenefitsCalculation and
 * Status pages. Each page gets its frames, and the seven pages are then linked by NextItem and
 * PrevItem into a single chain that crosses the section boundaries. GetDecisionVersionDefinition
 * returns the same instance on every call, so a change made through it is seen by every later
 * caller.
 */
namespace ALVERO.SALVO.Common
{
    public static class MaintenanceDecisionVersionDefinition
    {
        static MaintenanceDecisionVersionDefinition()
        {
            // The key "Decision" is also what Storyboard.ToString returns for this tree.
            DecisionStoryboard = new Storyboard("Decision");
            // This is a root item, built with the constructor that takes no parent, so its
            // ParentItem stays null. Every item here passes count 1 and an empty discriminator,
            // and leaves storyboardOrder at its default of 100.
            StoryboardDefinitionItem maintenanceDecisionChildPageRoot = new StoryboardDefinitionItem(DecisionStoryboard, "DefinitionSection",
                                                                                                     "MaintenanceDecisionStoryboard.DefinitionSection", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.DefinitionSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");
            
            // Passing the parent only sets ParentItem on the new item. The item is not added to
            // the parent's ChildPages, which is why the Add calls below are still needed.
            StoryboardDefinitionItem maintenanceDecisionPageDefinition = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRoot, "Definition",
                                                                                                             "MaintenanceDecisionStoryboard.Definition", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.DefinitionDetails, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/signpost_edit.ico");

            StoryboardDefinitionItem maintenanceDecisionPageParticipants = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRoot, "Participants",
                                                                                                             "MaintenanceDecisionStoryboard.Participants", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.Participants, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/users3.png");
            StoryboardDefinitionItem maintenanceDecisionPageDefaults = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRoot, "Defaults",
                                                                                                             "MaintenanceDecisionStoryboard.Defaults", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.Defaults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/checkbox.png");

            // The order of these Add calls sets the order of the pages inside the section.
            maintenanceDecisionChildPageRoot.ChildPages.Add(maintenanceDecisionPageDefinition);
            maintenanceDecisionChildPageRoot.ChildPages.Add(maintenanceDecisionPageParticipants);
            maintenanceDecisionChildPageRoot.ChildPages.Add(maintenanceDecisionPageDefaults);

            // Frames built with two arguments keep showNote and showGuidance true and reuse the
            // key as their language string key.
            maintenanceDecisionPageDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_Maintenance_DecisionHeader", "Header"));
            maintenanceDecisionPageDefinition.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decisions_ScenariosAndForecast", "ScenariosAndForecast"));
            maintenanceDecisionPageParticipants.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Participants", "Participants"));
            maintenanceDecisionPageDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Maintenance", "Defaults"));
            maintenanceDecisionPageDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Maintenance_Downtime", "Downtime"));
            // NonFinancials and Resources keep the note but hide the guidance (showNote true,
            // showGuidance false).
            maintenanceDecisionPageDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_NonFinancials", "NonFinancials", true, false));
            maintenanceDecisionPageDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Resources", "Resources", true, false));
            // CustomImpact hides the note, while showGuidance stays at its default of true.
            maintenanceDecisionPageDefaults.ChildFrames.Add(new StoryboardDefinitionItemFrame("DecisionDefaults_Maintenance_CustomImpact", "CustomImpact", false));

            #region storyboards setup
            // Scenarios has no parent, no child pages and no frames. It sits between the two
            // sections as a root entry of its own and is still part of the navigation chain.
            StoryboardDefinitionItem maintenanceDecisionViewScenarios = new StoryboardDefinitionItem(DecisionStoryboard, "Scenarios",
                                                                                                             "MaintenanceDecisionStoryboard.Scenarios", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.Scenarios, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            // This second section root mirrors the first: it has no parent and collects the
            // Results, BenefitsCalculation and Status pages as its children.
            StoryboardDefinitionItem maintenanceDecisionChildPageRootSection = new StoryboardDefinitionItem(DecisionStoryboard, "DecisionMakingSection",
                                                                                                     "MaintenanceDecisionStoryboard.DecisionMakingSection", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionMakingSection, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Star.png");

            StoryboardDefinitionItem maintenanceDecisionPageViewResults = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRootSection, "Results",
                                                                                                             "MaintenanceDecisionStoryboard.Results", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionResults, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Purple Ball.png");


            StoryboardDefinitionItem maintenanceDecisionPageBenefitsCalculation = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRootSection, "BenefitsCalculation",
                                                                                                                "MaintenanceDecisionStoryboard.BenefitsCalculation", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.BenefitsCalculation, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Blue Ball.png");


            StoryboardDefinitionItem maintenanceDecisionPageViewStatus = new StoryboardDefinitionItem(DecisionStoryboard, maintenanceDecisionChildPageRootSection, "Status",
                                                                                                             "MaintenanceDecisionStoryboard.Status", (int)MaintenanceDecisionVersionStoryboardItemTypeEnum.DecisionStatus, 1, "", "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Orange Ball.png");

            maintenanceDecisionChildPageRootSection.ChildPages.Add(maintenanceDecisionPageViewResults);
            maintenanceDecisionChildPageRootSection.ChildPages.Add(maintenanceDecisionPageBenefitsCalculation);
            maintenanceDecisionChildPageRootSection.ChildPages.Add(maintenanceDecisionPageViewStatus);
            
            maintenanceDecisionPageViewResults.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Maintenance_ScenarioConclusions", "ScenarioConclusions"));
            // The second results frame is built with showNote false.
            maintenanceDecisionPageViewResults.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Maintenance_ScenarioConclusions_Decision", "ScenarioConclusions_Decision", false));

            
            maintenanceDecisionPageBenefitsCalculation.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_BenefitsCalculation_BenefitsCalculation", "BenefitsCalculation"));

            maintenanceDecisionPageViewStatus.ChildFrames.Add(new StoryboardDefinitionItemFrame("Decision_Maintenance_StatusAuditing", "StatusAuditing"));

            // This sets up the chain Definition, Participants, Defaults, Scenarios, Results,
            // BenefitsCalculation, Status. Definition gets no PrevItem and Status gets no
            // NextItem, so both stay null at the ends. The two section items are never linked, and
            // no IfNotAvailable link is set anywhere.
            maintenanceDecisionPageDefinition.NextItem = maintenanceDecisionPageParticipants;
            maintenanceDecisionPageParticipants.NextItem = maintenanceDecisionPageDefaults;
            maintenanceDecisionPageParticipants.PrevItem = maintenanceDecisionPageDefinition;
            // This link leaves the definition section and points at the standalone Scenarios root,
            // so Next moves from Defaults straight to Scenarios.
            maintenanceDecisionPageDefaults.NextItem = maintenanceDecisionViewScenarios;
            maintenanceDecisionPageDefaults.PrevItem = maintenanceDecisionPageParticipants;
            // From Scenarios the chain enters the second section at its first child, Results, and
            // skips the section item.
            maintenanceDecisionViewScenarios.NextItem = maintenanceDecisionPageViewResults;
            maintenanceDecisionViewScenarios.PrevItem = maintenanceDecisionPageDefaults;
            
            maintenanceDecisionPageViewResults.NextItem = maintenanceDecisionPageBenefitsCalculation;
            maintenanceDecisionPageViewResults.PrevItem = maintenanceDecisionViewScenarios;

            maintenanceDecisionPageBenefitsCalculation.NextItem = maintenanceDecisionPageViewStatus;
            maintenanceDecisionPageBenefitsCalculation.PrevItem = maintenanceDecisionPageViewResults;

            maintenanceDecisionPageViewStatus.PrevItem = maintenanceDecisionPageBenefitsCalculation;

            // The roots are added last, after every child, frame and link is in place. Their Add
            // order, definition section, Scenarios, then decision-making section, is the order of
            // ChildPagesRoot.
            DecisionStoryboard.ChildPagesRoot.Add(maintenanceDecisionChildPageRoot);
            DecisionStoryboard.ChildPagesRoot.Add(maintenanceDecisionViewScenarios);
            DecisionStoryboard.ChildPagesRoot.Add(maintenanceDecisionChildPageRootSection);
            #endregion
        }

        /// <summary>
        /// The setter is private and is called only in the static constructor.
        /// </summary>
        static Storyboard DecisionStoryboard { get; set; }


        /// <summary>
        /// The static constructor runs before the first access, so callers always get the fully
        /// built tree.
        /// </summary>
        public static Storyboard GetDecisionVersionDefinition()
        {
            return DecisionStoryboard;
        }
    }
}
