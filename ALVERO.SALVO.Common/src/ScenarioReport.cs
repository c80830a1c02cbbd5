using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Wrapper of one scenario for a report; each module names its report type.
    /// </summary>
    [NonPersistent]
    public abstract class ScenarioReport
    {
        protected ScenarioReport(Scenario scenario)
        {
            Scenario = scenario;
        }

        public Scenario Scenario { get; }

        public abstract string TypeName { get; }
    }
}
