/*
 * Row model for one sensitivity line of an optimised spares scenario, owned through the
 * "Sensitivities" association by InventoryOptimiserSparesResults, with signed text forms of the
 * two total changes for display.
 */
using System;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// This class is used to display sensitivities for an optimised scenario.
    /// </summary>
    public class InventoryOptimiserSensitivitiesRow : SimpleModel
    {
        [Association("Sensitivities", typeof(InventoryOptimiserSparesResults))]
        public InventoryOptimiserSparesResults InventoryOptimiserSparesResults;

        public InventoryOptimiserSensitivitiesRow(Session session) : base(session) { }

        public InventoryOptimiserSensitivitiesRow(Session session, bool initialise) : base(session)
        {
            this.IsLoaded = true;
        }

        public String Title { get; set; }
        public String Unit { get; set; }
        public double MaxValue { get; set; }
        public double MaxTotalChange { get; set; }
        public int MaxOptSpares { get; set; }
        public double MinValue { get; set; }
        public double MinTotalChange { get; set; }
        public int MinOptSpares { get; set; }

        /// <summary>
        /// Rounds up first, then formats with separate positive, negative and zero sections: 12.3
        /// becomes 13 and shows "+13", 0.2 becomes 1 and shows "+1", -4.7 becomes -4 and shows
        /// "-4", and an exact 0 shows "0".
        /// </summary>
        public string MaxTotalChangeDisplay => string.Format("{0:+##;-##;0}", Math.Ceiling(this.MaxTotalChange));

        public string MinTotalChangeDisplay => string.Format("{0:+##;-##;0}", Math.Ceiling(this.MinTotalChange));
    }
}
