/*
 * Lists the licensable product modules, and each interactive module carries a display name in a
 * Description attribute.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ALVERO.SALVO.Licensing.Models
{
    public enum ModulesEnum
    {
        [Description("ALVERO Inspection Evaluator")]
        Inspection = 2,
        [Description("ALVERO Lifespan Evaluator")]
        Lifespan = 0,
        [Description("ALVERO Maintenance Evaluator")]
        Maintenance = 1,
        [Description("ALVERO Project/Change Evaluator")]
        Project = 3,
        [Description("ALVERO Schedule Optimizer")]
        Schedule = 4,
        [Description("ALVERO Inventory Optimizer")]
        InventoryOptimiser = 5,
        [Description("ALVERO StAMP")]
        StAMP = 7,

        /// <summary>
        /// Batch members have no Description, and each one is its interactive counterpart plus 10.
        /// For example, Inspection 2 gives InspectionBatch 12, and InventoryOptimiser 5 gives 15.
        /// </summary>
        InspectionBatch = 12,
        LifespanBatch = 10,
        MaintenanceBatch = 11,
        ProjectBatch = 13,
        InventoryOptimiserBatch = 15,

        CreateLicenses=16,
        CreateLicensesLimited=17

    }
}
