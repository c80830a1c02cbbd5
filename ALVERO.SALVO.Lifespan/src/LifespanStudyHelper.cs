namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// Helpers the lifespan study uses about the decision it belongs to.
    /// </summary>
    public static class LifespanStudyHelper
    {
        /// <summary>
        /// The name of the scenario the study is calculated for (the scenario that holds it), or
        /// null for a study outside a scenario.
        /// </summary>
        public static string GetCalculatedScenarioName(LifespanStudy study)
        {
            return study?.Scenario?.Name;
        }
    }
}
