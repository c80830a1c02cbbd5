/*
 * Builds the navigation model for a ChangeEvaluator study as a tree of
 * Common.StoryboardDefinitionItem pages, each carrying a list of named frames.
 * GetChangeEvaluatorStoryboardInstance creates every item and nests them through ChildPages. It
 * attaches frames to most pages, chains them into one Prev/Next sequence, and registers three
 * top-level pages on the storyboard. GetChangeEvaluatorStoryboard wraps that builder with a lazily
 * filled static property, so callers share a single instance after the first call. Per-call state
 * lives only in local variables until the storyboard is returned.
 */
namespace ALVERO.SALVO.Project
{
    /// <summary>
    /// Storyboard Definition for a ChangeEvaluator-Study.
    /// </summary>
    public static class ChangeEvaluatorStoryboardDefinition
    {
        #region Constructor
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the C# compiler from marking
        /// the type beforefieldinit, so static initialisation runs at first access to the type
        /// rather than at a point the runtime chooses.
        /// </summary>
        static ChangeEvaluatorStoryboardDefinition()
        {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns a new, independent storyboard on every call by rebuilding the whole graph. Steps
        /// run in order: create items, nest them through ChildPages, attach frames, link the
        /// Prev/Next chain, then register the roots. Every item is reachable only through the
        /// returned object, so nothing is shared between two calls of this method.
        /// </summary>
        public static Common.Storyboard GetChangeEvaluatorStoryboardInstance()
        {
            // Every item created below receives this storyboard as its first constructor argument,
            // so all of them belong to this one instance.
            Common.Storyboard myStoryBoard = new Common.Storyboard("ChangeEvaluator", true);
            // --- def
            Common.StoryboardDefinitionItem myScenarioRoot = new Common.StoryboardDefinitionItem(myStoryBoard,
                 "SCENARIODEFINITION",
                 "ChangeEvaluatorStoryboard.SCENARIODEFINITION",
                 (int)ChangeEvaluatorStoryboardItemTypeEnum.ScenarioHeader, 1,
                 "",
                 "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/photo_landscape2.ico", 1);
            // The scenario header page gets one frame, "Scenario_Header", and no child pages.
            myScenarioRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("Scenario_Header", "Header", true, true));
            // --- 1
            Common.StoryboardDefinitionItem myPlanningDetailsRoot = new Common.StoryboardDefinitionItem(myStoryBoard,
                    "PlanningDetails",
                    "ChangeEvaluatorStoryboard.PlanningDetails",
                    (int)ChangeEvaluatorStoryboardItemTypeEnum.PlanningDetails, 1,
                    "",
                    "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/gear.png", 2);
            // IsUserDefinedTitle is set only on the planning-details page and on the six risk
            // pages (three current, three after). All other items keep whatever default the item
            // type provides.
            myPlanningDetailsRoot.IsUserDefinedTitle = true;
            Common.StoryboardDefinitionItem myCurrentRoot = new Common.StoryboardDefinitionItem(myStoryBoard,
                    "CurrentSituation",
                    "ChangeEvaluatorStoryboard.CurrentSituation",
                    (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentSituation, 1,
                    "",
                    "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 3);
            // CurrentSituation is the only item marked not selectable. It is also the only created
            // item that is left out of the Prev/Next chain: PlanningDetails links straight to
            // CurrentOperatingCosts. It is still reachable as a child of PlanningDetails.
            myCurrentRoot.IsSelectable = false;

            // The items from here through CurrentRisk3 use the constructor overload that also
            // receives another item: myCurrentRoot for the three section pages, and myCurrentRisks
            // for the three risk pages. They are also added to ChildPages separately further down,
            // so the tree is not built by the constructor alone.
            Common.StoryboardDefinitionItem myCurrentOperatingCosts = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRoot,
                      "CurrentOperatingCosts",
                      "ChangeEvaluatorStoryboard.CurrentOperatingCosts",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingCosts, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 4);

            Common.StoryboardDefinitionItem myCurrentOperatingIncomes = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRoot,
                        "CurrentOperatingIncomes",
                        "ChangeEvaluatorStoryboard.CurrentOperatingIncomes",
                        (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentOperatingIncomes, 1,
                        "",
                        "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 5);

            Common.StoryboardDefinitionItem myCurrentRisks = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRoot,
                        "CurrentRisks",
                        "ChangeEvaluatorStoryboard.CurrentRisks",
                        (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisks, 1,
                        "",
                        "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 6);

            // The three current-risk pages differ only in name, key, enum value and final numeric
            // argument. Each one later receives the same pair of frame ids, Description and Costs.
            Common.StoryboardDefinitionItem myCurrentRisk1 = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRisks,
                      "CurrentRisk1",
                      "ChangeEvaluatorStoryboard.CurrentRisk1",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk1, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 7);
            myCurrentRisk1.IsUserDefinedTitle = true;

            Common.StoryboardDefinitionItem myCurrentRisk2 = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRisks,
                      "CurrentRisk2",
                      "ChangeEvaluatorStoryboard.CurrentRisk2",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk2, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 8);
            myCurrentRisk2.IsUserDefinedTitle = true;

            Common.StoryboardDefinitionItem myCurrentRisk3 = new Common.StoryboardDefinitionItem(myStoryBoard, myCurrentRisks,
                      "CurrentRisk3",
                      "ChangeEvaluatorStoryboard.CurrentRisk3",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.CurrentRisk3, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 9);
            myCurrentRisk3.IsUserDefinedTitle = true;

            // The after-change section mirrors the current section item for item. Unlike
            // myCurrentRoot, it is left selectable, takes part in the Prev/Next chain, and
            // receives its own frame.
            Common.StoryboardDefinitionItem myAfterRoot = new Common.StoryboardDefinitionItem(myStoryBoard,
                  "AfterSituation",
                  "ChangeEvaluatorStoryboard.AfterSituation",
                  (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterSituation, 1,
                  "",
                  "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_bathtub_line.png", 11);

            Common.StoryboardDefinitionItem myAfterOperatingCosts = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRoot,
                      "AfterOperatingCosts",
                      "ChangeEvaluatorStoryboard.AfterOperatingCosts",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingCosts, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 12);

            Common.StoryboardDefinitionItem myAfterOperatingIncomes = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRoot,
                        "AfterOperatingIncomes",
                        "ChangeEvaluatorStoryboard.AfterOperatingIncomes",
                        (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterOperatingIncomes, 1,
                        "",
                        "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 13);

            Common.StoryboardDefinitionItem myAfterRisks = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRoot,
                        "AfterRisks",
                        "ChangeEvaluatorStoryboard.AfterRisks",
                        (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisks, 1,
                        "",
                        "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 14);

            Common.StoryboardDefinitionItem myAfterRisk1 = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRisks,
                      "AfterRisk1",
                      "ChangeEvaluatorStoryboard.AfterRisk1",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk1, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 15);
            myAfterRisk1.IsUserDefinedTitle = true;

            Common.StoryboardDefinitionItem myAfterRisk2 = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRisks,
                      "AfterRisk2",
                      "ChangeEvaluatorStoryboard.AfterRisk2",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk2, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 16);
            myAfterRisk2.IsUserDefinedTitle = true;

            Common.StoryboardDefinitionItem myAfterRisk3 = new Common.StoryboardDefinitionItem(myStoryBoard, myAfterRisks,
                      "AfterRisk3",
                      "ChangeEvaluatorStoryboard.AfterRisk3",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.AfterRisk3, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_smooth_line.png", 17);
            myAfterRisk3.IsUserDefinedTitle = true;

            // Compliance is created without a parent item. It is nested under PlanningDetails only
            // through the ChildPages call below.
            Common.StoryboardDefinitionItem myCompliance = new Common.StoryboardDefinitionItem(myStoryBoard,
                        "Compliance",
                        "ChangeEvaluatorStoryboard.Compliance",
                        (int)ChangeEvaluatorStoryboardItemTypeEnum.Compliance, 1,
                        "",
                        "/ALVERO.SALVO.APT.UI.Core;component/Images/S16/Tunnel.png", 19);

            // PlanningDetails holds three children: the current section, the after section and
            // Compliance. They are added in the same order in which the Prev/Next chain later
            // visits them.
            myPlanningDetailsRoot.ChildPages.Add(myCurrentRoot);
            myPlanningDetailsRoot.ChildPages.Add(myAfterRoot);
            myPlanningDetailsRoot.ChildPages.Add(myCompliance);

            // Nesting is three levels deep on each side. The section root holds costs, incomes and
            // risks, and the risks page holds the three numbered risk pages.
            myCurrentRoot.ChildPages.Add(myCurrentOperatingCosts);
            myCurrentRoot.ChildPages.Add(myCurrentOperatingIncomes);
            myCurrentRoot.ChildPages.Add(myCurrentRisks);
            myCurrentRisks.ChildPages.Add(myCurrentRisk1);
            myCurrentRisks.ChildPages.Add(myCurrentRisk2);
            myCurrentRisks.ChildPages.Add(myCurrentRisk3);

            myAfterRoot.ChildPages.Add(myAfterOperatingCosts);
            myAfterRoot.ChildPages.Add(myAfterOperatingIncomes);
            myAfterRoot.ChildPages.Add(myAfterRisks);
            myAfterRisks.ChildPages.Add(myAfterRisk1);
            myAfterRisks.ChildPages.Add(myAfterRisk2);
            myAfterRisks.ChildPages.Add(myAfterRisk3);

            // PlanningDetails gets five frames. Factors and Scheduling are the only ones passed
            // false as the third argument; Details, TaskCosts and DiscountRate pass true.
            myPlanningDetailsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_PlanningDetails_Details", "Details", true, true));
            myPlanningDetailsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_PlanningDetails_Factors", "Factors", false, true));
            myPlanningDetailsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_PlanningDetails_Scheduling", "Scheduling", false, true));
            myPlanningDetailsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_PlanningDetails_TaskCosts", "TaskCosts", true, true));
            myPlanningDetailsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_PlanningDetails_DiscountRate", "DiscountRate", true, true));

            // Compliance gets three frames, all created with true for both flags.
            myCompliance.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Compliance_Constraints", "Constraints", true, true));
            myCompliance.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Compliance_Shine", "Shine", true, true));
            myCompliance.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Compliance_BenefitsConstraints", "BenefitsConstraints", true, true));

            // The risks container gets a RiskedEvents frame. Each numbered risk page then gets its
            // own new frame objects, but all three share identical frame ids, so a frame id alone
            // does not tell the three risk pages apart.
            myCurrentRisks.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvents", "RiskedEvents", true, true));
            myCurrentRisk1.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Description", "Description", true, true));
            myCurrentRisk1.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Costs", "Costs", true, true));
            myCurrentRisk2.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Description", "Description", true, true));
            myCurrentRisk2.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Costs", "Costs", true, true));
            myCurrentRisk3.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Description", "Description", true, true));
            myCurrentRisk3.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_RiskedEvent_Costs", "Costs", true, true));

            // AfterSituation gets an AfterChange frame, while CurrentSituation is given no frames
            // at all.
            myAfterRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_AfterSituation_AfterChange", "AfterChange", true, true));
            myAfterRisks.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvents", "RiskedEvents", true, true));
            myAfterRisk1.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Description", "Description", true, true));
            myAfterRisk1.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Costs", "Costs", true, true));
            myAfterRisk2.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Description", "Description", true, true));
            myAfterRisk2.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Costs", "Costs", true, true));
            myAfterRisk3.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Description", "Description", true, true));
            myAfterRisk3.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_RiskedEvent_Costs", "Costs", true, true));

            // Each of the four cost and income pages gets three frames. The custom one is the only
            // frame of each group passed false as the third argument. The income frames use
            // income-specific ids but keep the same titles as the cost frames.
            myCurrentOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingCosts_OperatingCosts", "OperatingCosts", true, true));
            myCurrentOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingCosts_OperatingCostsPeriodic", "OperatingCostsPeriodic", true, true));
            myCurrentOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingCosts_CustomCosts", "CustomCosts", false, true));
            myCurrentOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingIncomes_OperatingIncomes", "OperatingCosts", true, true));
            myCurrentOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingIncomes_OperatingIncomesPeriodic", "OperatingCostsPeriodic", true, true));
            myCurrentOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_Current_OperatingIncomes_CustomIncomes", "CustomCosts", false, true));
            myAfterOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingCosts_OperatingCosts", "OperatingCosts", true, true));
            myAfterOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingCosts_OperatingCostsPeriodic", "OperatingCostsPeriodic", true, true));
            myAfterOperatingCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingCosts_CustomCosts", "CustomCosts", false, true));
            myAfterOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingIncomes_OperatingIncomes", "OperatingCosts", true, true));
            myAfterOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingIncomes_OperatingIncomesPeriodic", "OperatingCostsPeriodic", true, true));
            myAfterOperatingIncomes.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluator_After_OperatingIncomes_CustomIncomes", "CustomCosts", false, true));
            // --- 4
            Common.StoryboardDefinitionItem myScenarioResultsRoot = new Common.StoryboardDefinitionItem(myStoryBoard,
                      "SCENARIORESULTS",
                      "ChangeEvaluatorStoryboard.SCENARIORESULTS",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.ScenarioResults, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 30);
            // Despite its variable name, this holds the CashflowResults item. Both results
            // children are created with myScenarioResultsRoot as their parent argument and are
            // then added to its ChildPages.
            Common.StoryboardDefinitionItem myScenarioResultsTrueCosts = new Common.StoryboardDefinitionItem(myStoryBoard, myScenarioResultsRoot,
                      "CashflowResults",
                      "ChangeEvaluatorStoryboard.CashflowResults",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.CashflowResults, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 32);
            Common.StoryboardDefinitionItem myScenarioResultsConclusions = new Common.StoryboardDefinitionItem(myStoryBoard, myScenarioResultsRoot,
                      "Conclusion",
                      "ChangeEvaluatorStoryboard.Conclusion",
                      (int)ChangeEvaluatorStoryboardItemTypeEnum.ScenarioConclusion, 1,
                      "",
                      "/ALVERO.SALVO.APT.UI.Core;component/Images/IconEx/S16/chart_gantt.png", 33);
            // The results root holds Cashflow then Conclusion, matching their order in the
            // Prev/Next chain. Each of the three results pages gets exactly one frame.
            myScenarioResultsRoot.ChildPages.Add(myScenarioResultsTrueCosts);
            myScenarioResultsRoot.ChildPages.Add(myScenarioResultsConclusions);
            myScenarioResultsRoot.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluatorResults_Results", "Results", true, true));
            myScenarioResultsTrueCosts.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluatorResults_Cashflow", "Cashflow", true, true));
            myScenarioResultsConclusions.ChildFrames.Add(new Common.StoryboardDefinitionItemFrame("ChangeEvaluatorResults_Conclusions", "Conclusions", true, true));

            // --- link items
            myScenarioRoot.NextItem = myPlanningDetailsRoot;
            // The Prev/Next assignments here form one doubly linked sequence of 19 pages: scenario
            // header, planning details, current costs, current incomes, current risks, current
            // risks 1 to 3, after situation, after costs, after incomes, after risks, after risks
            // 1 to 3, compliance, results, cashflow, conclusion. Each NextItem has a matching
            // PrevItem on the following item. The scenario header has no PrevItem and Conclusion
            // has no NextItem, since neither property is set for them. Inserting a page means
            // rewiring both links on both neighbours.
            myPlanningDetailsRoot.PrevItem = myScenarioRoot;
            myPlanningDetailsRoot.NextItem = myCurrentOperatingCosts;
            myCurrentOperatingCosts.PrevItem = myPlanningDetailsRoot;
            myCurrentOperatingCosts.NextItem = myCurrentOperatingIncomes;
            myCurrentOperatingIncomes.PrevItem = myCurrentOperatingCosts;
            myCurrentOperatingIncomes.NextItem = myCurrentRisks;
            myCurrentRisks.PrevItem = myCurrentOperatingIncomes;
            myCurrentRisks.NextItem = myCurrentRisk1;
            myCurrentRisk1.PrevItem = myCurrentRisks;
            myCurrentRisk1.NextItem = myCurrentRisk2;
            myCurrentRisk2.PrevItem = myCurrentRisk1;
            myCurrentRisk2.NextItem = myCurrentRisk3;
            myCurrentRisk3.PrevItem = myCurrentRisk2;
            myCurrentRisk3.NextItem = myAfterRoot;
            myAfterRoot.PrevItem = myCurrentRisk3;
            myAfterRoot.NextItem = myAfterOperatingCosts;
            myAfterOperatingCosts.PrevItem = myAfterRoot;
            myAfterOperatingCosts.NextItem = myAfterOperatingIncomes;
            myAfterOperatingIncomes.PrevItem = myAfterOperatingCosts;
            myAfterOperatingIncomes.NextItem = myAfterRisks;
            myAfterRisks.PrevItem = myAfterOperatingIncomes;
            myAfterRisks.NextItem = myAfterRisk1;
            myAfterRisk1.PrevItem = myAfterRisks;
            myAfterRisk1.NextItem = myAfterRisk2;
            myAfterRisk2.PrevItem = myAfterRisk1;
            myAfterRisk2.NextItem = myAfterRisk3;
            myAfterRisk3.PrevItem = myAfterRisk2;
            myAfterRisk3.NextItem = myCompliance;
            myCompliance.PrevItem = myAfterRisk3;
            myCompliance.NextItem = myScenarioResultsRoot;
            myScenarioResultsRoot.PrevItem = myCompliance;
            myScenarioResultsRoot.NextItem = myScenarioResultsTrueCosts;
            myScenarioResultsTrueCosts.PrevItem = myScenarioResultsRoot;
            myScenarioResultsTrueCosts.NextItem = myScenarioResultsConclusions;
            myScenarioResultsConclusions.PrevItem = myScenarioResultsTrueCosts;
            // Only three pages are registered at top level: scenario header, planning details and
            // results. Every other page is reached through ChildPages of these, or through the
            // Prev/Next chain.
            myStoryBoard.ChildPagesRoot.Add(myScenarioRoot);
            myStoryBoard.ChildPagesRoot.Add(myPlanningDetailsRoot);
            myStoryBoard.ChildPagesRoot.Add(myScenarioResultsRoot);
            // return
            return myStoryBoard;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Cached ChangeEvaluator storyboard.
        /// </summary>
        private static Common.Storyboard ChangeEvaluatorStoryboard
        {
            // Stays null until GetChangeEvaluatorStoryboard first runs. Being private, it can only
            // be filled from inside this class.
            get;
            // In the shown code, only GetChangeEvaluatorStoryboard assigns this, and only when the
            // current value is null.
            set;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Lazy accessor for the shared storyboard. The first call builds it through
        /// GetChangeEvaluatorStoryboardInstance and stores it. Later calls return that same object,
        /// so any change a caller makes to its items or frames is seen by every later caller. Use
        /// GetChangeEvaluatorStoryboardInstance when a separate copy is needed.
        /// </summary>
        public static Common.Storyboard GetChangeEvaluatorStoryboard()
        {
            // A null check is the only test. For example, a first call finds null, builds, stores
            // and returns instance A; a second call finds A and returns it without rebuilding.
            if (ChangeEvaluatorStoryboard == null)
            {
                ChangeEvaluatorStoryboard = GetChangeEvaluatorStoryboardInstance();
            }
            // Returns the cached reference itself rather than a copy.
            return ChangeEvaluatorStoryboard;
        }
        #endregion
    }
}
