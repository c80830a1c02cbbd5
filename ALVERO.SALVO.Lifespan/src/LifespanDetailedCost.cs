/*
 * A DetailedCostBase stored in its parent's table and linked to a LifespanAsset through an XPO
 * association. It adds only constructors, an equality check that defers to the base, and binary
 * deserialization.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class LifespanDetailedCost : DetailedCostBase, ISerializable
    {
        [Association]
        public LifespanAsset LifespanAsset;

        protected LifespanDetailedCost()
            : base()
        { }

        public LifespanDetailedCost(Session session)
            : base(session)
        { }

        public LifespanDetailedCost(Session session, bool initialise)
            : base(session, initialise)
        {
            IsLoaded = initialise;
        }

        public bool Equals(LifespanDetailedCost other)
        {
            return base.Equals(other);
        }

        protected LifespanDetailedCost(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
        }
    }
}
