/*
 * Provides report wrappers for lifespan scenarios and decision versions; both report the type name
 * "Lifespan". The decision-version report exposes its scenarios as scenario reports, building a
 * new wrapper for each scenario on each read.
 */
namespace ALVERO.SALVO.Lifespan
{
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Licensing;
    using ALVERO.SALVO.Maths;
    using DevExpress.Xpo;
    using System;
    using System.Collections.ObjectModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [NonPersistent]
    public class LifespanScenarioReport : ScenarioReport
    {
        public LifespanScenarioReport(Scenario version)
          : base(version)
        {
        }

        #region ScenarioReport Members

        public override string TypeName
        {
            get
            {
                return "Lifespan";
            }
        }

        #endregion
    }

    [Serializable]
    [NonPersistent]
    public class LifespanDecisionVersionReport : DecisionVersionReport
    {
        public LifespanDecisionVersionReport(LifespanDecision decisionVersion)
          : base(decisionVersion)
        {
        }

        #region DecisionVersionReport Members

        public override string TypeName
        {
            get
            {
                return "Lifespan";
            }
        }

        /// <summary>
        /// Every get builds a new collection, so items added or removed by a caller are not kept,
        /// and two reads return different collection instances.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<LifespanScenarioReport> ScenarioReports
        {
            get
            {
                System.Collections.ObjectModel.ObservableCollection<LifespanScenarioReport> wrappers =
                    new System.Collections.ObjectModel.ObservableCollection<LifespanScenarioReport>();

                // Each entry in Scenarios is cast to Scenario, so an entry of any other type
                // throws InvalidCastException.
                foreach (OrganisationalObject o in DecisionVersion.Scenarios)
                {
                    Scenario s = (Scenario)o;
                    wrappers.Add(new LifespanScenarioReport(s));
                }

                return wrappers;
            }
        }

        #endregion
    }
}
