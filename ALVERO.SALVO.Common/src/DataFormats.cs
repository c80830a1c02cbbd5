/*
 * Declares the shared enumerations of the common namespace: module and organisational object
 * kinds, time units, inventory policies, permission roles and actions, sync states, storyboard
 * sections, sensitivity fields, and grid and task-list field codes. There is no logic; each type
 * is a set of named integer constants. Many members carry a System.ComponentModel.Description,
 * most often a dotted key, sometimes plain English text, and some enums have none, so code that
 * reads descriptions through reflection meets all three cases. Several enums repeat names and
 * numbers across modules, and some start at 1 or use -1, which affects default values and casts
 * between them.
 */
namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Year is 0, so an unset field of this type reads as Year. The Description carries a dotted
    /// key, not the label itself.
    /// </summary>
    public enum InspectionTimeUnitEnum
    {
        [System.ComponentModel.Description("Inspection.Enum.TimeUnit.Year")]
        Year = 0,
        [System.ComponentModel.Description("Inspection.Enum.TimeUnit.Month")]
        Month = 1,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Numbering starts at 1 and runs to 7 without gaps.
    /// default(InventoryOptimiserBatchStoryboardItemTypeEnum) is 0, which matches no member, so
    /// Enum.IsDefined returns false for an unset value.
    /// </summary>
    public enum InventoryOptimiserBatchStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        Header = 2,
        Participants = 3,
        DecisionDefaults = 4,
        ImportSection = 5,
        GridSection = 6,
        Authorisation = 7,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Shares names and numbers 1 to 9 with the lifespan and maintenance decision-version
    /// storyboard enums. Those two add BenefitsCalculation = 10, so casting 10 from either of them
    /// to this type gives a value with no name here. As with the batch storyboard, 0 is not a
    /// member.
    /// </summary>
    public enum InventoryOptimiserDecisionVersionStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        DefinitionDetails = 2,
        Participants = 3,
        Defaults = 4,
        Scenarios = 5,
        DecisionMakingSection = 6,
        DecisionResults = 7,
        DecisionCashflowResults = 8,
        DecisionStatus = 9,
    }
}

namespace ALVERO.SALVO.Common
{
    #region Data formats

    /// <summary>
    /// PerUnit is 0 and so the default. InventoryOptimiserPriceTypeEnum also starts with PerUnit =
    /// 0, but its 1 is PerCarton where this type has PerOrder, so a numeric cast between the two
    /// changes meaning for 1.
    /// </summary>
    public enum InventoryOptimiserDeliveryPriceTypeEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.DeliveryPriceType.PerUnit")]
        PerUnit = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.DeliveryPriceType.PerOrder")]
        PerOrder = 1,
    }

    /// <summary>
    /// Fixed 0, Average 1 and Manual 2 match InventoryOptimiserLeadtimeTypeEnum member for member,
    /// so a cast between the two keeps the name. Fixed is the default.
    /// </summary>
    public enum InventoryOptimiserDemandTypeEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.DemandType.Fixed")]
        Fixed = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.DemandType.Average")]
        Average = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.DemandType.Manual")]
        Manual = 2,
    }

    /// <summary>
    /// Mirrors the demand type numbers exactly; only the Description keys differ, sitting under
    /// LeadtimeType.
    /// </summary>
    public enum InventoryOptimiserLeadtimeTypeEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LeadtimeType.Fixed")]
        Fixed = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LeadtimeType.Average")]
        Average = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LeadtimeType.Manual")]
        Manual = 2,
    }

    /// <summary>
    /// NotApplicable = 0 makes the default value of this type mean NotApplicable.
    /// </summary>
    public enum InventoryOptimiserLimitedLifeReasonEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LimitedLifeReason.NotApplicable")]
        NotApplicable = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LimitedLifeReason.LimitedShelfLife")]
        LimitedShelfLife = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.LimitedLifeReason.Reliability")]
        Reliability = 2,
    }

    public enum InventoryOptimiserMonitoringPolicyEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.MonitoringPolicy.Continuous")]
        Continuous = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.MonitoringPolicy.IntervalMonitored")]
        IntervalMonitored = 1,
    }

    public enum InventoryOptimiserPriceTypeEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.PriceType.PerUnit")]
        PerUnit = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.PriceType.PerCarton")]
        PerCarton = 1,
    }

    /// <summary>
    /// The values here are not tied by number to InventoryOptimiserStockOrderPolicyEnum, where
    /// ReorderLevel is 0 rather than 1. Converting between the two must go by name, not by cast.
    /// </summary>
    public enum InventoryOptimiserReorderPolicyEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ReorderPolicy.TargetLevel")]
        TargetLevel = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ReorderPolicy.ReorderLevel")]
        ReorderLevel = 1,
    }

    public enum InventoryOptimiserReorderQuantityEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ReorderQuantity.Fixed")]
        Fixed = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ReorderQuantity.Shortfall")]
        Shortfall = 1,
    }

    /// <summary>
    /// Three values ordered from Never 0 through Possible 1 to Always 2; Never is the default.
    /// </summary>
    public enum InventoryOptimiserRobbingOptionEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.RobbingOption.Never")]
        Never = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.RobbingOption.Possible")]
        Possible = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.RobbingOption.Always")]
        Always = 2,
    }

    /// <summary>
    /// Values are sparse and grouped. Within 1 to 10, the numbers 4 and 9 are unused, and the later
    /// members sit in blocks that start at 20, 30 and 40. An int cast to this type can hold numbers
    /// such as 4 or 21 that name no member. The values cannot index a dense array without mapping.
    /// None = 0 is the default.
    /// </summary>
    public enum InventoryOptimiserSensitivitiesFieldEnum
    {
        None = 0,
        DemandRate = 1,
        PurchasePrice = 2,
        CostOfCapital = 3,
        StorageAndMaintenance = 5,
        PMFrequency = 6,
        ImpactOfFirstFailure = 7,
        ChanceOfRefurbishment = 8,
        AnnualOperatingHours = 10,
        NormalProcurementLeadtime = 20,
        EmergencyLeadtime = 22,
        RefurbishmentLeadTime = 30,
        RefurbishmentCost = 31,
        RefurbishmentLeadTimeEmergency = 32,
        RefurbishmentCostEmergency = 33,
        DirectCostEveryFailure = 40,
        PenaltyCostEveryFailure = 41,
        DirectCostNoSpareFailure = 42,
        PenaltyCostNoSpareFailure = 43,
        ImpactOfSubsequentFailure = 44,
    }

    /// <summary>
    /// Three consecutive values from 0, with no Description attributes; Factor is the default.
    /// </summary>
    public enum InventoryOptimiserSensitivitiesFieldOffsetEnum
    {
        Factor = 0,
        Min = 1,
        Max = 2,
    }

    /// <summary>
    /// Same names and numbers as ScheduleSimulationSeedEnum but with keys under InventoryOptimiser.
    /// A cast between the two keeps the member while the Description key changes.
    /// </summary>
    public enum InventoryOptimiserSimulationSeedEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.SimulationSeed.Locked")]
        Locked = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.SimulationSeed.Varying")]
        Varying = 1,
    }

    /// <summary>
    /// Unlike the neighbouring inventory enums, its members carry no Description attribute, so a
    /// reflection lookup of DescriptionAttribute on them finds none.
    /// </summary>
    public enum InventoryOptimiserStockOrderPolicyEnum
    {
        ReorderLevel = 0,
        ReorderCycle = 1,
        MinMax = 2,
    }

    /// <summary>
    /// ServiceLevel is 0 here but 1 in InventoryOptimiserStockResultFieldDisplayEnum, and
    /// AverageStock is 1 here but 4 there. Mapping between the two must go by name.
    /// </summary>
    public enum InventoryOptimiserStockRecommendedResultDiscriminatorEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.StockRecommendedResultDiscriminator.ServiceLevel")]
        ServiceLevel = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.StockRecommendedResultDiscriminator.AverageStock")]
        AverageStock = 1,
    }

    /// <summary>
    /// Five values from TotalImpact 0 to AverageStock 4 with no gaps; TotalImpact is the default.
    /// </summary>
    public enum InventoryOptimiserStockResultFieldDisplayEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ResultFieldDisplay.TotalImpact")]
        TotalImpact = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ResultFieldDisplay.ServiceLevel")]
        ServiceLevel = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ResultFieldDisplay.DirectCost")]
        DirectCost = 2,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ResultFieldDisplay.StockoutRiskCost")]
        StockoutRiskCost = 3,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.ResultFieldDisplay.AverageStock")]
        AverageStock = 4,
    }

    /// <summary>
    /// Runs from the smallest unit upward: Day 0, Week 1, Month 2. Every other time unit enum in
    /// this namespace starts at Year = 0. A numeric cast between them therefore changes the unit;
    /// for example, 0 is Day here but Year in InspectionTimeUnitEnum.
    /// </summary>
    public enum InventoryOptimiserTimeUnitEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.TimeUnit.Day")]
        Day = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.TimeUnit.Week")]
        Week = 1,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.TimeUnit.Month")]
        Month = 2,
    }

    /// <summary>
    /// Four sides numbered 0 to 3, then Hidden = 4. No Description attributes are present; Top is
    /// the default.
    /// </summary>
    public enum LegendPositionEnum
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3,
        Hidden = 4
    }

    /// <summary>
    /// Description keys sit under the General prefix rather than a module prefix. Values run 0 to 6
    /// without gaps, and Archived is the default.
    /// </summary>
    public enum LibraryFilterManagerItemsEnum
    {
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.Archived")]
        Archived = 0,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.ModuleType")]
        ModuleType = 1,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.Author")]
        Author = 2,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.LastModified")]
        LastModified = 3,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.NextReview")]
        NextReview = 4,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.AssetGroupId")]
        AssetGroupId = 5,
        [System.ComponentModel.Description("General.Enum.LibraryFilterManagerItems.AssetGroupName")]
        AssetGroupName = 6,
    }

    #endregion
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Matches MaintenanceDecisionVersionStoryboardItemTypeEnum member for member over 1 to 10, so
    /// a cast between those two keeps the name. 0 is not a member.
    /// </summary>
    public enum LifespanDecisionVersionStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        DefinitionDetails = 2,
        Participants = 3,
        Defaults = 4,
        Scenarios = 5,
        DecisionMakingSection = 6,
        DecisionResults = 7,
        DecisionCashflowResults = 8,
        DecisionStatus = 9,
        BenefitsCalculation = 10,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Adds Custom = 2 after Year and Month. The same number 2 means Quarter in the schedule and
    /// stamp time units and Week in MaintenanceTimeUnitEnum, so conversions must go by name.
    /// </summary>
    public enum LifespanTimeUnitEnum
    {
        [System.ComponentModel.Description("Lifespan.Enum.TimeUnit.Year")]
        Year = 0,
        [System.ComponentModel.Description("Lifespan.Enum.TimeUnit.Month")]
        Month = 1,
        [System.ComponentModel.Description("Lifespan.Enum.TimeUnit.Custom")]
        Custom = 2,
    }
}

namespace ALVERO.SALVO.Common
{
    public enum MaintenanceDecisionVersionStoryboardItemTypeEnum
    {
        DefinitionSection = 1,
        DefinitionDetails = 2,
        Participants = 3,
        Defaults = 4,
        Scenarios = 5,
        DecisionMakingSection = 6,
        DecisionResults = 7,
        DecisionCashflowResults = 8,
        DecisionStatus = 9,
        BenefitsCalculation = 10,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// No member is 0, so an unset value of this type names nothing. MinMax = 1 and ShortLong = 2
    /// match the same names in SensitivityTypeEnum and SensitivityTypeMandatoryEnum.
    /// </summary>
    public enum MaintenanceSensitivityTypeMandatoryEnum
    {
        [System.ComponentModel.Description("Maintenance.Enum.SensitivityTypeMandatory.MinMax")]
        MinMax = 1,
        [System.ComponentModel.Description("Maintenance.Enum.SensitivityTypeMandatory.ShortLong")]
        ShortLong = 2,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Values 0 to 7 run Year, Month, Week, Day, Hour, then OperatingHour 5, Operation 6 and Cycle
    /// 7. Only Year 0 and Month 1 line up with the inspection, lifespan, schedule and stamp time
    /// units; from 2 on, the numbers mean different units.
    /// </summary>
    public enum MaintenanceTimeUnitEnum
    {
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Year")]
        Year = 0,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Month")]
        Month = 1,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Week")]
        Week = 2,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Day")]
        Day = 3,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Hour")]
        Hour = 4,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.OperatingHour")]
        OperatingHour = 5,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Operation")]
        Operation = 6,
        [System.ComponentModel.Description("Maintenance.Enum.TimeUnit.Cycle")]
        Cycle = 7,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Description keys sit under the InventoryOptimiser prefix; Spares 0 is the default.
    /// </summary>
    public enum ModuleSubTypeEnum
    {
        [System.ComponentModel.Description("InventoryOptimiser.Enum.SubType.Spares")]
        Spares = 0,
        [System.ComponentModel.Description("InventoryOptimiser.Enum.SubType.Stock")]
        Stock = 1,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Declaration order differs from numeric order, and 6 is unused. Enum.GetValues sorts by
    /// unsigned value, so it yields Lifespan 0, Maintenance 1, Inspection 2, Project 3, Schedule 4,
    /// InventoryOptimiser 5, Stamp 7, and Undefined last, because -1 reads as the largest unsigned
    /// number. default(ModuleTypeEnum) is Lifespan, not Undefined.
    /// </summary>
    public enum ModuleTypeEnum
    {
        [System.ComponentModel.Description("General.Enum.ModuleType.Inspection")]
        Inspection = 2,
        [System.ComponentModel.Description("General.Enum.ModuleType.Lifespan")]
        Lifespan = 0,
        [System.ComponentModel.Description("General.Enum.ModuleType.Maintenance")]
        Maintenance = 1,
        [System.ComponentModel.Description("General.Enum.ModuleType.Project")]
        Project = 3,
        [System.ComponentModel.Description("General.Enum.ModuleType.Schedule")]
        Schedule = 4,
        /// <summary>
        /// The Description key spells the name StAMP while the member is Stamp, so the key cannot
        /// be built from the member name.
        /// </summary>
        [System.ComponentModel.Description("General.Enum.ModuleType.StAMP")]
        Stamp = 7,
        [System.ComponentModel.Description("General.Enum.ModuleType.InventoryOptimiser")]
        InventoryOptimiser = 5,

        [System.ComponentModel.Description("General.Enum.ModuleType.Undefined")]
        Undefined = -1
    }
}

namespace ALVERO.SALVO.Common
{
    #region Serializer

    /// <summary>
    /// Backed by byte. Only nullType has an explicit value, so the rest follow in declaration order
    /// from 1 to 19, with guidType 19 after otherType 18. Inserting or reordering members shifts
    /// every later number, so a value already held as a byte would then read as a different member.
    /// </summary>
    internal enum ObjType : byte
    {
        nullType = 0,
        boolType,
        byteType,
        uint16Type,
        uint32Type,
        uint64Type,
        sbyteType,
        int16Type,
        int32Type,
        int64Type,
        charType,
        stringType,
        singleType,
        doubleType,
        decimalType,
        dateTimeType,
        byteArrayType,
        charArrayType,
        otherType,
        guidType
    }

    /// <summary>
    /// Values 0 to 9 plus Undefined = -1. An unset field reads as OrganisationalObject, not
    /// Undefined, and Enum.GetValues lists Undefined last.
    /// </summary>
    public enum OrganisationalObjectTypeEnum
    {
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.OrganisationalObject")]
        OrganisationalObject = 0,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.OrganisationalUnit")]
        OrganisationalUnit = 1,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.AssetGroup")]
        AssetGroup = 2,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.Decision")]
        Decision = 3,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.DecisionVersion")]
        DecisionVersion = 4,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.Scenario")]
        Scenario = 5,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.StampDecision")]
        StampDecision = 6,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.ScheduleDecision")]
        ScheduleDecision = 7,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.Batch")]
        Batch = 8,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.InventoryOptimiserBatch")]
        InventoryOptimiserBatch = 9,
        [System.ComponentModel.Description("General.Enum.OrganisationalObjectType.Undefined")]
        Undefined = -1
    }

    #endregion
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// No explicit values: the 21 members take 0 to 20 in declaration order. Read is 0 and the
    /// default, and inserting a member renumbers all that follow it.
    /// </summary>
    public enum PermissionActionEnum
    {
        Read,
        CreateDecision,
        CreateBatch,
        CreateRootFolder,
        CreateFolderAssetGroup,
        EditDecision,
        EditBatch,
        DeleteDecision,
        DeleteBatch,
        DeleteEmptyFolderAssetGroup,
        DeleteFolderAssetGroup,
        Undelete,
        ChangeDecisionStatus,
        ChangeDecisionApprovalStatus,
        ManageUsers,
        ManageEnterpriseDefaults,
        ManageUserDefaults,
        ManageDecisionDefaults,
        Reporting,
        ImportExport,
        ImportExportLibrary,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Numbers rise with declaration order from Guest 0 to EnterpriseAdmin 4. Relational operators
    /// on this type compare these numbers; for example, Expert &gt; User holds because 2 &gt; 1.
    /// </summary>
    public enum PermissionRoleEnum
    {
        [System.ComponentModel.Description("General.Enum.PermissionRole.Guest")]
        Guest = 0,
        [System.ComponentModel.Description("General.Enum.PermissionRole.User")]
        User = 1,
        [System.ComponentModel.Description("General.Enum.PermissionRole.Expert")]
        Expert = 2,
        [System.ComponentModel.Description("General.Enum.PermissionRole.ExpertAdmin")]
        ExpertAdmin = 3,
        [System.ComponentModel.Description("General.Enum.PermissionRole.EnterpriseAdmin")]
		EnterpriseAdmin = 4,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Active is 0 and therefore the value of an unset field.
    /// </summary>
    public enum PersonStatusType
    {
        [System.ComponentModel.Description("General.Enum.PersonStatusType.Active")]
        Active = 0 /* Defined as '0' */,
        [System.ComponentModel.Description("General.Enum.PersonStatusType.Disabled")]
        Disabled = 1 /* Defined as '1' */,
        [System.ComponentModel.Description("General.Enum.PersonStatusType.Deleted")]
        Deleted = 2 /* Defined as '2' */,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Implicit values Min 0, Expected 1 and Max 2; Min is the default.
    /// </summary>
    public enum SampleRangeValueType { Min, Expected, Max }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Unlike most enums here, each Description is the question text itself rather than a dotted
    /// key. Step6 is 0 and the default.
    /// </summary>
    public enum ScheduleDecisionTypeEnum
    {
        [System.ComponentModel.Description("What are the cost, risk and resourcing implications for a combination of asset management activities?")]
        Step6 = 0,
        [System.ComponentModel.Description("How should I organise multiple tasks into the optimal bundles and timings (e.g. shutdown strategy)?")]
        Step53a = 1,
        [System.ComponentModel.Description("What is the best way of grouping activities to share transport, preparation or other overhead costs?")]
        Step53b = 2,
    }
}

namespace ALVERO.SALVO.Common
{
    public enum ScheduleSimulationSeedEnum
    {
        [System.ComponentModel.Description("Schedule.Enum.SimulationSeed.Locked")]
        Locked = 0,
        [System.ComponentModel.Description("Schedule.Enum.SimulationSeed.Varying")]
        Varying = 1,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Values are not ordered by length of period. Quarter = 2 follows Month = 1, and Week = 3
    /// comes last, so comparing values numerically does not compare durations.
    /// </summary>
    public enum ScheduleTimeUnitEnum
    {
        [System.ComponentModel.Description("Schedule.Enum.TimeUnit.Year")]
        Year = 0,
        [System.ComponentModel.Description("Schedule.Enum.TimeUnit.Month")]
        Month = 1,
        [System.ComponentModel.Description("Schedule.Enum.TimeUnit.Quarter")]
        Quarter = 2,
        [System.ComponentModel.Description("Schedule.Enum.TimeUnit.Week")]
        Week = 3,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// 22 members numbered 0 to 21 by declaration order with no explicit values. Inserting one
    /// shifts every later number.
    /// </summary>
    public enum SchedulingFeederElementEnum
    {
        AssetGroupID,
        AssetGroupName,
        DecisionName,
        DecisionVersion,
        DecisionReference,
        PlannedTaskID,
        PlannedTaskName,
        PlannedCost,
        ShutdownDuration,
        RestoreFailureCost,
        MinInterval,
        MaxInterval,
        PreferredInterval,
        CurrentInterval,
        MaxIntervalConstraint,
        OneOffCosts,
        OneOffOverhead,
        OneOffShutdownDuration,
        EarliestUpgrade,
        LatestUpgrade,
        CurrentInitialEventTiming,
        MaxInitialEventTimingConstraint,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Implicit values Preferred 0, Current 1, Min 2, Max 3 and Smart1 4; Preferred is the default.
    /// </summary>
    public enum SchedulingSeedTimingEnum
    {
        Preferred,
        Current,
        Min,
        Max,
        Smart1,
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Descriptions are plain labels, not keys. MinMax 1 and ShortLong 2 share numbers with both
    /// mandatory sensitivity enums, so casting those to this type keeps the name. Cost 3 and
    /// Reliability 4 have no counterpart there.
    /// </summary>
    public enum SensitivityTypeEnum
    {
        [System.ComponentModel.Description("None")]
        None = 0,
        [System.ComponentModel.Description("Lowest/highest impact")]
        MinMax = 1,
        [System.ComponentModel.Description("Earliest/Latest timing")]
        ShortLong = 2,
        [System.ComponentModel.Description("Cost inputs")]
        Cost = 3,
        [System.ComponentModel.Description("Reliability inputs")]
        Reliability = 4,
	}
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Same numbers as MaintenanceSensitivityTypeMandatoryEnum, with keys under Lifespan. Again no
    /// member is 0, so the default value names nothing.
    /// </summary>
    public enum SensitivityTypeMandatoryEnum
    {
        [System.ComponentModel.Description("Lifespan.Enum.SensitivityTypeMandatory.MinMax")]
        MinMax = 1,
        [System.ComponentModel.Description("Lifespan.Enum.SensitivityTypeMandatory.ShortLong")]
        ShortLong = 2,
	}
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Single member Step6 = 0, which is also the default, so an unset field already holds Step6.
    /// </summary>
    public enum StampDecisionTypeEnum
    {
        [System.ComponentModel.Description("Common.Enum.StampDecisionType.WhatisOptimalPlan")]
        Step6 = 0
    }
}

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Year 0, Month 1 and Quarter 2 match ScheduleTimeUnitEnum for those names. The schedule enum
    /// also has Week 3.
    /// </summary>
    public enum StampTimeUnitEnum
    {
        [System.ComponentModel.Description("Stamp.Enum.TimeUnit.Year")]
        Year = 0,
        [System.ComponentModel.Description("Stamp.Enum.TimeUnit.Month")]
        Month = 1,
        [System.ComponentModel.Description("Stamp.Enum.TimeUnit.Quarter")]
        Quarter = 2,
    }
}

namespace ALVERO.SALVO.Common
{
    #region Sync

    /// <summary>
    /// Values 0 to 10 plus Undefined = -1. An unset field reads as Local, not Undefined, and
    /// Enum.GetValues lists Undefined after Resolved.
    /// </summary>
    public enum SyncStatusEnum
    {
        [System.ComponentModel.Description("General.Enum.SyncStatus.Local")]
        Local = 0,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Synced")]
        Synced = 1,
        [System.ComponentModel.Description("General.Enum.SyncStatus.RemoteChanged")]
        RemoteChanged = 2,
        [System.ComponentModel.Description("General.Enum.SyncStatus.LocalChanged")]
        LocalChanged = 3,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Remote")]
        Remote = 4,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Clash")]
        Clash = 5,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Syncing")]
        Syncing = 6,
        [System.ComponentModel.Description("General.Enum.SyncStatus.RemoteChanging")]
        RemoteChanging = 7,
        [System.ComponentModel.Description("General.Enum.SyncStatus.ClashResolver")]
        ClashResolver = 8,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Resolving")]
        Resolving = 9,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Resolved")]
        Resolved = 10,
        [System.ComponentModel.Description("General.Enum.SyncStatus.Undefined")]
        Undefined = -1
    }

    #endregion
}

namespace ALVERO.SALVO.Common
{
    #region Inspection

    /// <summary>
    /// Values run without gaps from grdMaintFM 0 to grdSparesBrk 15, sixteen members in all, so the
    /// range 0 to 15 covers every member.
    /// </summary>
    public enum enmGrid
    {
        /// <summary>
        /// Indicates the maintenance fixed menu
        /// </summary>
        grdMaintFM = 0,
        /// <summary>
        /// Indicates the lifespan planned replacement adhoc or fixed menu
        /// </summary>
        grdLifePCFM = 1,
        /// <summary>
        /// Indicates the lifespan cyclical fixed menu
        /// </summary>
        grdLifeCFM = 2,
        /// <summary>
        /// Indicates the lifespan one off intervention
        /// </summary>
        grdLifeOneOff = 3,
        /// <summary>
        /// Indicates lifespan planned replacement lumpy
        /// </summary>
        grdLifePCLumpy = 4,
        /// <summary>
        /// Indicates the lifespan cyclical lumpy
        /// </summary>
        grdLifeCLumpy = 5,
        /// <summary>
        /// Indicates the stock manual out
        /// </summary>
        grdStockManual = 6,
        /// <summary>
        /// Indicates stock quote discount
        /// </summary>
        grdStockQDisc = 7,
        /// <summary>
        /// Indicates the inspection results
        /// </summary>
        grdInspRes = 8,
        grdLifeCRes = 9,
        grdLifePCRes = 10,
        grdMaintRes = 11,
        grdStockRes = 12,
        grdSparesRes = 13,
        grdSparesSens = 14,
        grdSparesBrk = 15
    }


    #endregion
}

namespace ALVERO.SALVO.Common
{

    #region TaskLists

    /// <summary>
    /// Implicit values 0 to 25 over 26 members. tlfVersion takes 4, so tlfCost is 5 and
    /// tlfNewAndCurrent is 25.
    /// </summary>
    public enum enmTaskFields
    {
        tlfScheduleID,
        tlfTaskType,
        tlfAssetDesc,
        tlfTaskDesc,
        tlfVersion,
        tlfCost,
        tlfCostIncVar,
        tlfTaskOverhead,
        tlfDowntimeDuration,
        tlfSeries,
        tlfChannel,
        tlfInterval,
        tlfMinInterval,
        tlfMaxInterval,
        tlfLastDone,
        tlfResources,
        tlfConsDelay,
        tlfCACost,
        tlfCATaskOverhead,
        tlfCADowntimeDuration,
        tlfCAMinInterval,
        tlfCAMaxInterval,
        tlfImportMinInterval,
        tlfImportMaxInterval,
        tlfanalysisID,
        tlfNewAndCurrent
    };

    /// <summary>
    /// Fields in the task list
    /// </summary>
    public enum enmTaskFieldsRS : byte
    {
        /// <summary>
        /// Same sequence as enmTaskFields but without tlfVersion, so from cost onward each value is
        /// one lower. For example, tlfRSCost is 4 where tlfCost is 5, and tlfRSNewAndCurrent is 24
        /// against 25. A numeric cast between the two types keeps the name only for values 0 to 3.
        /// The byte backing holds all 25 values.
        /// </summary>
        tlfRSScheduleID,
        tlfRSTaskType,
        tlfRSAssetDesc,
        tlfRSTaskDesc,
        tlfRSCost,
        tlfRSCostIncVar,
        tlfRSTaskOverhead,
        tlfRSDowntimeDuration,
        tlfRSSeries,
        tlfRSChannel,
        tlfRSInterval,
        tlfRSMinInterval,
        tlfRSMaxInterval,
        tlfRSLastDone,
        tlfRSResources,
        tlfRSConsDelay,
        tlfRSCACost,
        tlfRSCATaskOverhead,
        tlfRSCADowntimeDuration,
        tlfRSCAMinInterval,
        tlfRSCAMaxInterval,
        tlfRSImportMinInterval,
        tlfRSImportMaxInterval,
        tlfRSanalysisID,
        tlfRSNewAndCurrent
    };


    #endregion
}

namespace ALVERO.SALVO.Common
{

    #region Complex Assistant

    /// <summary>
    /// Complex assistant category control
    /// </summary>
    public enum enmAPTPCatCtlType
    {
        /// <summary>
        /// Values 0 to 3; cctProb is the default. Both complex assistant enums span 0 to 3, but
        /// their members differ: 0 is cctProb here and catNone in enmComplexAssistType, so a cast
        /// between them changes meaning.
        /// </summary>
        cctProb = 0,
        cctRiskCost = 1,
        cctOpCost = 2,
        cctImpCost = 3
    };

    /// <summary>
    /// Determines the category type 'None, Cost, Downtime, Probability'
    /// </summary>
    public enum enmComplexAssistType
    {
        /// <summary>
        /// catNone = 0 makes an unset value of this type mean catNone.
        /// </summary>
        catNone = 0,
        catCost = 1,
        catDowntime = 2,
        catProbability = 3
    }

    #endregion
}
