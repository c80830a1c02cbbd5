using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// One point of a manual lead time: the percentage of occasions (Condition, also Occasion) on
    /// which the lead time is the rate (Rate).
    /// </summary>
    [Serializable]
    public class OccasionRate : TimeRate
    {
        public OccasionRate(Session session)
            : base(session)
        {
        }

        public OccasionRate(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        protected OccasionRate(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }

        /// <summary>
        /// The percentage of occasions: the expected value of Condition.
        /// </summary>
        [NonPersistent]
        public double Occasion
        {
            get { return TimePoint; }
            set { TimePoint = value; }
        }
    }
}
