/*
 * Row model for one breakpoint line of an optimised spares scenario. It is attached through the
 * "Breakpoints" association to an InventoryOptimiserSparesResults, which owns the row and deletes
 * it with itself.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// This class is used to display breakpoints for an optimised scenario.
    /// </summary>
    public class InventoryOptimiserBreakpointRow : SimpleModel
    {
        [Association("Breakpoints", typeof(InventoryOptimiserSparesResults))]
        public InventoryOptimiserSparesResults InventoryOptimiserSparesResults;

        public InventoryOptimiserBreakpointRow(Session session) : base(session) { }

        /// <summary>
        /// Constructor for rows built in code; it sets IsLoaded so the object starts out marked as
        /// loaded.
        /// </summary>
        public InventoryOptimiserBreakpointRow(Session session, bool initialise) : base(session)
        {
            this.IsLoaded = true;
        }

        public String Title { get; set; }
        public String Unit { get; set; }
        public double Current { get; set; }
        public double? PlusOne { get; set; }
        public double? MinusOne { get; set; }
    }
}
