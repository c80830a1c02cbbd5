namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// For use in schedule.
    /// Identifies the type of item in the storyboard report.
    /// </summary>
    public enum ScheduleStoryboardItemTypeEnum : int
    {
        /// <summary>
        /// Numbering starts at one; TasksGrid is pinned at nine and DecisionMakingSection at
        /// twenty, leaving gaps, so new items need explicit values to keep existing numbers.
        /// </summary>
        DefinitionSection = 1
        , AnalysisDefinition
        , Participants
        , ScheduleDefaults
        , Constraints
        , OptimiserControls
        , TasksSection
        , TasksGrid = 9
        , ResultsSection
        , ResultsHeader
        , Result
        , DecisionMakingSection = 20
        , ScheduleConclusion
        , StatusAndAuthorisation
    }
} // End namespace
