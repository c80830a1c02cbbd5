/*
 * Returns the value of the last MaintenanceResultEntryComponentEnum member in Enum.GetValues
 * order, which is sorted by the members' binary values.
 */
namespace ALVERO.SALVO.Maintenance
{
    using System;
    using System.Linq;

    public static class MaintenanceEnumUtilities
    {
        public static int GetMaintenanceResultTypeMax()
        {
            return Enum.GetValues(typeof(MaintenanceResultEntryComponentEnum)).Cast<int>().Last();
        }
    }
}
