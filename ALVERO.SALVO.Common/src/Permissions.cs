namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The program's user permissions. Enabled is taken from the enterprise defaults when the
    /// database is opened (SALVODbUtilities.InitXPODatabase).
    /// </summary>
    public static class Permissions
    {
        public static bool Enabled { get; set; }

        /// <summary>
        /// The user signed in to the program; null until one signs in.
        /// </summary>
        public static LogOnUser LoggedInUserStatic { get; set; }

        /// <summary>
        /// Whether the signed-in user may take the action. With permissions off every action is
        /// allowed; with them on and nobody signed in, none. Enterprise administrators may do
        /// everything; guests may only read; managing users and enterprise defaults is for
        /// enterprise administrators.
        /// </summary>
        public static bool UserHasPermission(PermissionActionEnum action)
        {
            return UserHasPermission((OrganisationalObject)null, action);
        }

        /// <summary>
        /// As UserHasPermission(action), on the given library object: a user who may not access
        /// all assets needs a permission on the object or on one of its parents.
        /// </summary>
        public static bool UserHasPermission(OrganisationalObject obj, PermissionActionEnum action)
        {
            if (!Enabled)
            {
                return true;
            }
            LogOnUser user = LoggedInUserStatic;
            if (user == null)
            {
                return false;
            }
            if (user.Role == PermissionRoleEnum.EnterpriseAdmin)
            {
                return true;
            }
            if (user.Role == PermissionRoleEnum.Guest && action != PermissionActionEnum.Read)
            {
                return false;
            }
            if (action == PermissionActionEnum.ManageUsers || action == PermissionActionEnum.ManageEnterpriseDefaults)
            {
                return false;
            }
            if (obj != null && !user.CanAccessAllAssets)
            {
                for (OrganisationalObject o = obj; o != null; o = o.Parent)
                {
                    if (user.OrganisationalObjectPermissions.Contains(o))
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// As UserHasPermission(obj, action), for an object as the library tree lists it: a user
        /// who may not access all assets needs a permission on the object or one of its parents.
        /// </summary>
        public static bool UserHasPermission(BasicOrganisationalObject obj, PermissionActionEnum action)
        {
            if (!UserHasPermission(action))
            {
                return false;
            }
            return obj == null || obj.UserHasPermission(LoggedInUserStatic);
        }

        /// <summary>
        /// Whether the signed-in user may use the module. With permissions off every module is
        /// allowed; with them on and nobody signed in, none.
        /// </summary>
        public static bool UserHasModule(ModuleTypeEnum module)
        {
            if (!Enabled)
            {
                return true;
            }
            LogOnUser user = LoggedInUserStatic;
            if (user == null)
            {
                return false;
            }
            switch (module)
            {
                case ModuleTypeEnum.Lifespan:
                    return user.HasPermissionLifespan;
                case ModuleTypeEnum.Maintenance:
                    return user.HasPermissionMaintenance;
                case ModuleTypeEnum.Inspection:
                    return user.HasPermissionInspection;
                case ModuleTypeEnum.Project:
                    return user.HasPermissionProject;
                case ModuleTypeEnum.InventoryOptimiser:
                    return user.HasPermissionInventoryOptimiser;
                case ModuleTypeEnum.Schedule:
                    return user.HasPermissionSchedule;
                case ModuleTypeEnum.Stamp:
                    return user.HasPermissionStAMP;
                default:
                    return false;
            }
        }
    }
}
