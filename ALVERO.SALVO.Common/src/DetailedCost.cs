using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing;
using ALVERO.SALVO.Utils;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A common detailed cost is one that is not tied to a specific equipment unit but rather a collection
    /// of units (e.g. common logistic in an analysis domain).
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class CommonDetailedCost : DetailedCostBase, ISerializable
    {
        [Association]
        public Study Study;

        /// <summary>
        /// Parameterless constructor kept protected so that only subclasses can create an instance
        /// without a session.
        /// </summary>
        protected CommonDetailedCost()
        {
            
        }

        public CommonDetailedCost(Session session) : base(session)
        {
        }

        public CommonDetailedCost(Session session, bool initialise)
            : base(session, initialise)
        {
            // The flag passed to the base is also recorded as the loaded state, so a cost built
            // without initialising stays marked as not loaded.
            IsLoaded = initialise;
        }

        public bool Equals(CommonDetailedCost other) => base.Equals(other);

        /// <summary>
        /// Streaming constructor: the session comes from the streaming context, so deserialising
        /// needs a Session passed as the context; without one, the session passed to the base is
        /// null.
        /// </summary>
        protected CommonDetailedCost( SerializationInfo info, StreamingContext ctxt ) : this( ctxt.Context as Session )
        {
            ReadObjectData( info, ctxt );
        }
    }

    /// <summary>
    /// A failure mode detailed cost is one associated with one failure mode.  The relationship is one to one, so a failure mode hass one detailed cost and
    /// a detailed cost is used by a unique failure mode pattern.
    /// </summary>
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class FailureModeDetailedCost : DetailedCostBase, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// One-to-one with a failure mode pattern, as the class summary states; the common cost
        /// links to a Study instead.
        /// </summary>
        [Association]
        public FailureModePatternBase FailureMode;

        protected FailureModeDetailedCost()
        {
            
        }

        public FailureModeDetailedCost(Session session) : base(session)
        {
        }

        public FailureModeDetailedCost(Session session, bool initialise)
            : base(session, initialise)
        {
            IsLoaded = initialise;
        }

        public bool Equals(FailureModeDetailedCost other) => base.Equals(other);

        /// <summary>
        /// Same rule as the common cost: the streaming context must carry the Session before the
        /// stored fields are read back.
        /// </summary>
        protected FailureModeDetailedCost( SerializationInfo info, StreamingContext ctxt ) : this( ctxt.Context as Session )
        {
            ReadObjectData( info, ctxt );
        }
    }

    /// <summary>
    /// A class to hold the calculated costs
    /// </summary>
    public class DetailedCostBaseNonPersistent : IDetailedCostBase
    {
        public DecisionNonFinancial NonFinancial { get; set; }
        public BasicCosts DirectCosts1 { get; set; }
        public BasicCosts DirectCosts2 { get; set; }
        public BasicCosts DirectCosts3 { get; set; }
        public BasicCosts PenaltyCosts { get; set; }
        public DowntimeCosts DowntimePenaltyCosts { get; set; }

        /// <summary>
        /// Reuses the copy rules of the persistent base, so this holder and the stored costs copy
        /// the same set of values.
        /// </summary>
        public void CopyFromOther(IDetailedCostBase other)
        {
            DetailedCostBase.CopyFromOther(this, other);
        }
    }
}
