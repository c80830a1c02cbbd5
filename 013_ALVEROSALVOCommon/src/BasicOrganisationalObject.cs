using System;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A light description of a library object, as the library lists it without loading the
    /// object: its key, type, name, module and place in the tree.
    /// </summary>
    public class BasicOrganisationalObject : ValidateAndNotifyObject
    {
        public int Oid { get; set; }
        public Guid UniqueID { get; set; }
        public Type ObjectType { get; set; }
        public string DisplayName { get; set; }
        public int? Parent { get; set; }
        public ModuleTypeEnum ModuleType { get; set; }
        public SyncStatusEnum SyncStatus { get; set; }
        public bool IsRenaming { get; set; }
        public bool IsDisplayed { get; set; } = true;
    }
}
