using System.Collections.Generic;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.DBase
{
    /// <summary>
    /// Which modules this machine may use: each module and batch module is asked through its own
    /// licence class (the machine licence provider), so an unlicensed module reads as false.
    /// </summary>
    public static class SALVOBusiness
    {
        /// <summary>
        /// The modules in the order they are offered.
        /// </summary>
        private static readonly ModuleTypeEnum[] Modules =
        {
            ModuleTypeEnum.Lifespan, ModuleTypeEnum.Maintenance, ModuleTypeEnum.Inspection, ModuleTypeEnum.Project,
            ModuleTypeEnum.InventoryOptimiser, ModuleTypeEnum.Schedule, ModuleTypeEnum.Stamp
        };

        /// <summary>
        /// The modules that have batches.
        /// </summary>
        private static readonly ModuleTypeEnum[] BatchModules =
        {
            ModuleTypeEnum.Lifespan, ModuleTypeEnum.Maintenance, ModuleTypeEnum.Inspection, ModuleTypeEnum.Project,
            ModuleTypeEnum.InventoryOptimiser
        };

        public static bool ModuleIsLicensed(ModuleTypeEnum module)
        {
            switch (module)
            {
                case ModuleTypeEnum.Lifespan:
                    return LifespanStudyL.IsLicensed();
                case ModuleTypeEnum.Maintenance:
                    return MaintenanceStudyL.IsLicensed();
                case ModuleTypeEnum.Inspection:
                    return InspectionStudyL.IsLicensed();
                case ModuleTypeEnum.Project:
                    return ChangeEvaluatorStudyL.IsLicensed();
                case ModuleTypeEnum.InventoryOptimiser:
                    return System.ComponentModel.LicenseManager.IsLicensed(typeof(InventoryOptimiserStudy));
                case ModuleTypeEnum.Schedule:
                    return ScheduleDecisionL.IsLicensed();
                case ModuleTypeEnum.Stamp:
                    return StampDecisionL.IsLicensed();
                default:
                    return false;
            }
        }

        public static bool BatchModuleIsLicensed(ModuleTypeEnum module)
        {
            switch (module)
            {
                case ModuleTypeEnum.Lifespan:
                    return LifespanBatch.IsLicensed();
                case ModuleTypeEnum.Maintenance:
                    return MaintenanceBatch.IsLicensed();
                case ModuleTypeEnum.Inspection:
                    return InspectionBatch.IsLicensed();
                case ModuleTypeEnum.Project:
                    return ProjectBatch.IsLicensed();
                case ModuleTypeEnum.InventoryOptimiser:
                    return InventoryOptimiserBatch.IsLicensed();
                default:
                    return false;
            }
        }

        /// <summary>
        /// The modules (batch modules when batches is true) with their translated names; only the
        /// licensed ones unless licensedOnly is false.
        /// </summary>
        public static Dictionary<ModuleTypeEnum, string> GetAvailableModules(bool batches, bool licensedOnly = true)
        {
            var result = new Dictionary<ModuleTypeEnum, string>();
            foreach (ModuleTypeEnum module in batches ? BatchModules : Modules)
            {
                if (!licensedOnly || (batches ? BatchModuleIsLicensed(module) : ModuleIsLicensed(module)))
                    result.Add(module, module.GetDescriptionLocalised());
            }
            return result;
        }
    }
}
