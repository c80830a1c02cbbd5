using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.InventoryOptimiser
{
    /// <summary>
    /// The choices made when an Inventory Optimiser decision is defined: spares or stock, the
    /// demand usage (see DemandTypeEnum) and whether planned maintenance takes spares.
    /// </summary>
    public class InventoryOptimiserModuleOptions : ModuleOptions
    {
        private ModuleSubTypeEnum moduleSubType;
        private byte demandType;
        private bool plannedMaintenanceAllowed;

        public ModuleSubTypeEnum ModuleSubType
        {
            get { return moduleSubType; }
            set { moduleSubType = value; OnPropertyChanged(nameof(ModuleSubType)); }
        }

        public byte DemandType
        {
            get { return demandType; }
            set { demandType = value; OnPropertyChanged(nameof(DemandType)); }
        }

        public bool PlannedMaintenanceAllowed
        {
            get { return plannedMaintenanceAllowed; }
            set { plannedMaintenanceAllowed = value; OnPropertyChanged(nameof(PlannedMaintenanceAllowed)); }
        }
    }
}
