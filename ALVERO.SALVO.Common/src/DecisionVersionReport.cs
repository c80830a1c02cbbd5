using System;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Wrapper of one decision version for a report; each module names its report type and
    /// wraps the version's scenarios.
    /// </summary>
    [Serializable]
    [NonPersistent]
    public abstract class DecisionVersionReport
    {
        protected DecisionVersionReport(DecisionVersion decisionVersion)
        {
            DecisionVersion = decisionVersion;
        }

        public DecisionVersion DecisionVersion { get; }

        public abstract string TypeName { get; }
    }
}
