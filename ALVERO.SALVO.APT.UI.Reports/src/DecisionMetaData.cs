/*
 * Holds the values a decision report shows about one decision: the decision version, the scenario
 * names and author name as ready-made strings, and an optional relevant date. The parameterless
 * constructor leaves all four properties at their defaults, and the other constructor sets all
 * four.
 */
using System;
using ALVERO.SALVO.Common;


namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Compooud value of properties used in Decision report
    /// </summary>
    public class DecisionMetaData
    {
        #region constructors

        public DecisionMetaData()
        { }

        public DecisionMetaData(DecisionVersion decision, string scenarioNames, string authorName, DateTime? relevantDate)
        {
            Decision = decision;
            ScenarioNames = scenarioNames;
            AuthorName = authorName;
            RelevantDate = relevantDate;
        }

        #endregion


        #region properties

        public DecisionVersion Decision { get; set; }
        public string ScenarioNames { get; set; }
        public string AuthorName { get; set; }
        public DateTime? RelevantDate { get; set; }

        #endregion
    }
}
