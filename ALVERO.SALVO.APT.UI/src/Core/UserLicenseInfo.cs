/*
 * Holds per-user license details, both as a plain record and as an editable grid row. The grid row
 * keeps each batch module tied to its base module: switching a base module off clears its batch
 * flag, and switching a batch flag on sets its base module, so a batch flag is never on while its
 * base module is off. Those linked properties raise change notifications through
 * OnPropertyChanged, inherited from SimpleNotifyObject; the auto-implemented properties raise none
 * from this class.
 */
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Carries a system code and licensee contact details with no change notification.
    /// </summary>
    public class UserLicenseInfo
    {
        public string SystemInfoCode { get;  set; }

        public string Company { get;  set; }

        public string Role { get; set; }

        public string Email { get;  set; }

        public string LicenseIssueTitle { get; set; }
    }

    public class UserLicenseInfoGridRow : SimpleNotifyObject
    {
        public string SystemInfoCode { get; set; }
        
        private bool project;
        /// <summary>
        /// Assigning false runs the ProjectBatch setter first, so "ProjectBatch" is raised before
        /// "Project". The mutual calls stop after one round because each setter cascades in one
        /// direction only. A notification is raised even when the value does not change.
        /// </summary>
        public bool Project {
            get {
                return project;
            }
            set {
                project = value;
                if (!value)
                {
                    ProjectBatch = false;
                }
                OnPropertyChanged("Project");
            }
        }

        private bool maintenance;
        public bool Maintenance
        {
            get {
                return maintenance;
            }
            set {
                maintenance = value;
                if (!value)
                {
                    MaintenanceBatch = false;
                }
                OnPropertyChanged("Maintenance");
            }
        }

        private bool inspection;
        public bool Inspection
        {
            get {
                return inspection;
            }
            set {
                inspection = value;
                if (!value)
                {
                    InspectionBatch = false;
                }
                OnPropertyChanged("Inspection");
            }
        }

        private bool inventoryOptimiser;
        public bool InventoryOptimiser
        {
            get {
                return inventoryOptimiser;
            }
            set {
                inventoryOptimiser = value;
                if (!value)
                {
                    InventoryOptimiserBatch = false;
                }
                OnPropertyChanged("InventoryOptimiser");
            }
        }

        private bool lifespan;
        public bool Lifespan
        {
            get {
                return lifespan;
            }
            set {
                lifespan = value;
                if (!value)
                {
                    LifespanBatch = false;
                }
                OnPropertyChanged("Lifespan");
            }
        }

        /// <summary>
        /// Schedule and StAMP have no batch counterpart, so they need no linkage; as
        /// auto-properties they raise no change notification from this class when set in code.
        /// </summary>
        public bool Schedule { get; set; }
        public bool StAMP { get; set; }

        private bool projectBatch;
        /// <summary>
        /// Switching a batch flag on sets Project first, so "Project" is raised before
        /// "ProjectBatch"; switching it off leaves Project as it is. The other batch properties
        /// below follow the same pattern.
        /// </summary>
        public bool ProjectBatch {
            get {
                return projectBatch;
            }
            set
            {
                projectBatch = value;
                if (value)
                {
                    Project = true;
                }
                OnPropertyChanged("ProjectBatch");
            }
        }

        private bool maintenanceBatch;
        public bool MaintenanceBatch
        {
            get {
                return maintenanceBatch;
            }
            set
            {
                maintenanceBatch = value;
                if (value)
                {
                    Maintenance = true;
                }
                OnPropertyChanged("MaintenanceBatch");
            }
        }

        private bool inspectionBatch;
        public bool InspectionBatch
        {
            get {
                return inspectionBatch;
            }
            set
            {
                inspectionBatch = value;
                if (value)
                {
                    Inspection = true;
                }
                OnPropertyChanged("InspectionBatch");
            }
        }

        private bool inventoryOptimiserBatch;
        public bool InventoryOptimiserBatch
        {
            get {
                return inventoryOptimiserBatch;
            }
            set
            {
                inventoryOptimiserBatch = value;
                if (value)
                {
                    InventoryOptimiser = true;
                }
                OnPropertyChanged("InventoryOptimiserBatch");
            }
        }

        private bool lifespanBatch;
        public bool LifespanBatch
        {
            get {
                return lifespanBatch;
            }
            set
            {
                lifespanBatch = value;
                if (value)
                {
                    Lifespan = true;
                }
                OnPropertyChanged("LifespanBatch");
            }
        }

        /// <summary>
        /// These remaining auto-properties are copied to and from the CSV records; changing them
        /// raises no notification from this class.
        /// </summary>
        public System.DateTime IssueDate { get; set; }
        public System.DateTime EndDate { get; set; }

        public string Company { get; set; }
        public string Name { get; set; }
        public string Role { get; set; }
        public string Email { get; set; }
        public bool IsDemoLicense { get; set; }

        public string LicenseIssueTitle { get; set; }
    }    
}
