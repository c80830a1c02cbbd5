using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// One entry of a study's manual demand pattern: the number of periods (Condition, also
    /// TimePoint) in which the demand is the rate (Rate) units.
    /// </summary>
    [Serializable]
    public class InventoryOptimiserTimeRate : TimeRate
    {
        private InventoryOptimiserStudy inventoryOptimiserStudy;

        public InventoryOptimiserTimeRate(Session session)
            : base(session)
        {
        }

        public InventoryOptimiserTimeRate(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        protected InventoryOptimiserTimeRate(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }

        [Association]
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set { inventoryOptimiserStudy = value; OnPropertyChanged(nameof(InventoryOptimiserStudy), true, false); }
        }
    }
}
