using System;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// The detailed cost, for one non-financial, of the hidden failure finding (FFCosts) or of the
    /// failure prediction's operational failure (FPOpCosts) and permissible limit (FPPermLimitCosts).
    /// Exactly one of the three owner references is set.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class InspectionDetailedCost : DetailedCostBase, ISerializable
    {
        [Association]
        public FailureFinding FailureFinding;

        [Association("FPOpCost")]
        public FailurePrediction FailurePredictionOpCost;

        [Association("FPPermLimitCost")]
        public FailurePrediction FailurePredictionPermLimitCost;

        protected InspectionDetailedCost()
        {
        }

        public InspectionDetailedCost(Session session) : base(session)
        {
        }

        public InspectionDetailedCost(Session session, bool initialise)
            : base(session, initialise)
        {
            IsLoaded = initialise;
        }

        /// <summary>
        /// The session comes from the streaming context, as for the other detailed costs.
        /// </summary>
        protected InspectionDetailedCost(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
        }
    }
}
