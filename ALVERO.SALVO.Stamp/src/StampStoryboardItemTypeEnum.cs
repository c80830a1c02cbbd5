namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Item types of the StAMP storyboard pages (the itemType argument of each item in
    /// StampStoryboardDefinition); the stamp editor builds each page's view model by this type.
    /// </summary>
    public enum StampStoryboardItemTypeEnum : int
    {
        Section = 1,                            // DefinitionSection
        Header = 2,                             // AnalysisDefinition
        Participants = 3,
        Planning = 4,                           // PlanningControls
        Financial = 5,                          // FinancialControls
        NonFinancial = 6,                       // NonFinancialControls
        WorkBank = 10,                          // WorkBankItemPlanningSection
        Asset = 11,                             // AssetSelection
        WorkBankMatrix = 12,                    // CandidateMatrix
        WorkBankItemAdvanced = 13,              // CandidateWorkBankItems (the master work bank)
        WorkBankNonALVERO = 14,                 // NonALVEROItems
        WorkBankOtherStamps = 15,
        WorkBankOtherStampsWBIs = 16,
        Scenarios = 30,                         // ScenariosSection
        ScenarioHeader = 31,
        WorkBankItemHeader = 32,                // ScenarioWorkBankHeader
        WorkBankItemFinancialControls = 34,
        WorkBankItemTimings = 36,
        WorkBankItemSimpleDependencies = 38,
        ScenarioObjectives = 41,
        ScenarioConstraints = 42,
        ResultsRoot = 50,                       // ScenarioResultsHeader
        ResultsSummary = 51,
        ResultsPlan = 52,                       // ScenarioResultsAssembled: the assembled plan
        ResultsPlanObjectiveHorizon = 53,       // ScenarioResultsOptimised: the optimised plan
        ResultsStandard = 54,
        ResultsAnalyser = 55,
        ResultsConditionGrade = 56,
        Observations = 57,                      // Conclusion (scenario observations)
        ConclusionRoot = 90,                    // DecisionMakingSection
        Conclusion = 91,                        // StampConclusion
        Auditing = 92,                          // StatusAndAuthorisation
        WorkBankDependencies = 100,
        WorkBankValidation = 101,

        // Named by the stamp editor's CSV import and export (StampEditorViewModel); no page of
        // StampStoryboardDefinition has these types.
        Finals = 60,
        Charts = 61,
        TaskInformation = 70,
        TaskFinancials = 71,
        TaskResponses = 72,
        TaskDependencies = 73,
        TaskAdvanced = 74
    }
}
