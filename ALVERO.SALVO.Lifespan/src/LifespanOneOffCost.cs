/*
 * A NamedCost with a description and amount, linked through CurrentAsset to a
 * LifespanPreCyclicAsset. Every constructor only passes its arguments on to the base.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;

namespace ALVERO.SALVO.Lifespan
{
    [Serializable]
    [MapInheritance(MapInheritanceType.Never)]
    public class LifespanOneOffCost : NamedCost
    {
        [Association(typeof(LifespanPreCyclicAsset))]
        public LifespanPreCyclicAsset CurrentAsset;

        public LifespanOneOffCost(Session session)
            : base(session)
        { }

        public LifespanOneOffCost(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        { }

        public LifespanOneOffCost(Session session, bool initialise)
            : base(session, initialise)
        { }

        /// <summary>
        /// Creates the cost with its description and amount set in one step.
        /// </summary>
        public LifespanOneOffCost(Session session, string description, double costAmount)
            : base(session, description, costAmount)
        { }
    }
}
