/*
 * Lists the kinds of decision a study can address, each with an explicit number and a Description
 * attribute that holds the key General.Enum.DecisionType plus the member's name. The numbers are
 * set by hand, so reordering or renaming members leaves them unchanged, but renumbering a member
 * changes what any stored number means. DefaultSetting, for example, stores an enum value as its
 * number. A new member needs both a free number inside its group and a matching Description key.
 */
namespace ALVERO.SALVO.Common
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Values are grouped by prefix: L_ 0 to 4 plus 50, M_ 5 to 10, I_ 20 to 23, P_ 30 and Inv_ 40
    /// to 45. A new type must not reuse a number already taken.
    /// </summary>
    public enum DecisionTypeEnum
    {
        /// <summary>
        /// -1 lies outside every group range.
        /// </summary>
        [Description("General.Enum.DecisionType.P_Project_ChangeWorthwhile")]
        Undefined = -1,

        /// <summary>
        /// 0 is also what default(DecisionTypeEnum) gives, so a field that was never set reads as
        /// this member and not as Undefined.
        /// </summary>
        [Description("General.Enum.DecisionType.L_0_Lifespan_CurrentDefault")]
        L_0_Lifespan_CurrentDefault = 0,

        [Description("General.Enum.DecisionType.L_A_Lifespan_Refurbish")]
        L_A_Lifespan_Refurbish = 1,

        [Description("General.Enum.DecisionType.L_B_Lifespan_NewOptionsForCurrent")]
        L_B_Lifespan_NewOptionsForCurrent = 2,

        /// <summary>
        /// L_C1 and L_C2 are paired by name but not by value, so a range test such as value &lt;= 4
        /// for the lifespan group misses L_C2, which has to be tested for separately.
        /// </summary>
        [Description("General.Enum.DecisionType.L_C1_Lifespan_NewAssetOnly1")]
        L_C1_Lifespan_NewAssetOnly1 = 3,

        [Description("General.Enum.DecisionType.L_D_Lifespan_CurrentProactive")]
        L_D_Lifespan_CurrentProactive = 4,

        /// <summary>
        /// Set to 50 because 5 belongs to M_Maintenance_OptimalPlanned; sorting by value therefore
        /// puts it after every other type.
        /// </summary>
        [Description("General.Enum.DecisionType.L_C2_Lifespan_NewAssetOnly2")]
        L_C2_Lifespan_NewAssetOnly2 = 50,

        /// <summary>
        /// The maintenance group starts right after the last lifespan number, leaving no room for
        /// the lifespan group to grow between them.
        /// </summary>
        [Description("General.Enum.DecisionType.M_Maintenance_OptimalPlanned")]
        M_Maintenance_OptimalPlanned = 5,

        [Description("General.Enum.DecisionType.M_Maintenance_Preventative")]
        M_Maintenance_Preventative = 6,

        [Description("General.Enum.DecisionType.M_Maintenance_PlannedPerformanceRecovery")]
        M_Maintenance_PlannedPerformanceRecovery = 7,

        [Description("General.Enum.DecisionType.M_Maintenance_LifeExtension")]
        M_Maintenance_LifeExtension = 8,

        [Description("General.Enum.DecisionType.M_Maintenance_Impact")]
        M_Maintenance_Impact = 9,

        [Description("General.Enum.DecisionType.M_Maintenance_OnlineConditionMonitoring")]
        M_Maintenance_OnlineConditionMonitoring = 10,

        /// <summary>
        /// The inspection group starts at 20, so 11 to 19 are free.
        /// </summary>
        [Description("General.Enum.DecisionType.I_Inspection_OptimalInterval")]
        I_Inspection_OptimalInterval = 20,

        [Description("General.Enum.DecisionType.I_Inspection_NextInterval")]
        I_Inspection_NextInterval = 21,

        [Description("General.Enum.DecisionType.I_Inspection_OptimalFailureFindingInterval")]
        I_Inspection_OptimalFailureFindingInterval = 22,

        [Description("General.Enum.DecisionType.I_Inspection_DifferentDesignImpact")]
        I_Inspection_DifferentDesignImpact = 23,

        /// <summary>
        /// The project group has one member, leaving 31 to 39 free.
        /// </summary>
        [Description("General.Enum.DecisionType.P_Project_ChangeWorthwhile")]
        P_Project_ChangeWorthwhile = 30,

        /// <summary>
        /// The inventory group runs 40 to 45, so 46 to 49 are free and 50 already belongs to L_C2.
        /// </summary>
        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_HowManySpares")]
        Inv_InventoryOptimiser_HowManySpares = 40,

        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_HowManyStock")]
        Inv_InventoryOptimiser_HowManyStock = 41,

        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_MinMaxStock")]
        Inv_InventoryOptimiser_MinMaxStock = 42,

        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_UnitsOrKits")]
        Inv_InventoryOptimiser_UnitsOrKits = 43,

        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_Vendors")]
        Inv_InventoryOptimiser_Vendors = 44,

        [Description("General.Enum.DecisionType.Inv_InventoryOptimiser_PoolOrDedicate")]
        Inv_InventoryOptimiser_PoolOrDedicate = 45,
    }
}
