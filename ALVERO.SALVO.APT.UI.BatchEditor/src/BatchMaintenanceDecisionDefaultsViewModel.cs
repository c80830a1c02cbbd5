/*
 * Exposes the maintenance-specific options of one batch for editing, reading and writing through
 * the Batch passed to the constructor. Maintenance properties are only meaningful when
 * Batch.DecisionOptions is a MaintenanceBatchDecisionOptions: otherwise
 * SelectedMaintenanceDecisionOptions reads null and its setter does nothing. Setters that change
 * the downtime unit or the custom time-unit name first store the new value, then copy the labels
 * derived from it into the shared Defaults, then raise notifications. Bound views and anything
 * else reading Defaults therefore show labels that match this batch.
 */
namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    using DevExpress.Xpo;
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;
    using ALVERO.SALVO.Maintenance;

    public class BatchMaintenanceDecisionDefaultsViewModel : StoryBoardViewModel
    {
        private Batch selectedBatch;

        public BatchMaintenanceDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Batch batch)
            : base(defaults, uow, pageInstance)
        {
            // Set first, because the type check below and every property in this class read
            // through SelectedBatch.
            this.SelectedBatch = batch;

            // Passes the existing options back through the setter. The value is unchanged, but
            // this copies the batch's downtime labels into Defaults and raises the dependent
            // notifications, so Defaults starts in step with this batch.
            if (SelectedBatch.DecisionOptions != null &&
                SelectedBatch.DecisionOptions is MaintenanceBatchDecisionOptions)
            {
                SelectedMaintenanceDecisionOptions = SelectedBatch.DecisionOptions as MaintenanceBatchDecisionOptions;
            }

        }

        public Batch SelectedBatch
        {
            get => this.selectedBatch;
            set
            {
                if (value == this.selectedBatch)
                    return;
                this.selectedBatch = value;
                this.OnPropertyChanged("SelectedBatch");
            }
        }
        public BatchDecisionSpecificOptions SelectedBatchOptions
        {
            get
            {
                if (SelectedBatch != null)
                    return (this.selectedBatch.DecisionOptions as BatchDecisionSpecificOptions);
                return null;
            }
        }
        public MaintenanceBatchDecisionOptions SelectedMaintenanceDecisionOptions
        {
            get
            {
                if (SelectedBatch != null &&
                    SelectedBatch.DecisionOptions != null &&
                    SelectedBatch.DecisionOptions is MaintenanceBatchDecisionOptions)
                    return (SelectedBatch.DecisionOptions as MaintenanceBatchDecisionOptions);
                return null;
            }
            set
            {
                // The check is on the options the batch holds now, not on the incoming value: the
                // replacement happens only when the batch already has maintenance options.
                if (SelectedBatch != null &&
                    SelectedBatch.DecisionOptions != null &&
                    SelectedBatch.DecisionOptions is MaintenanceBatchDecisionOptions)
                {
                    SelectedBatch.DecisionOptions = value;
                    Defaults.DowntimeUnitPluralLabel = SelectedBatch.DowntimeUnitPluralLabel;
                    Defaults.DowntimeUnitSingularLabel = SelectedBatch.DowntimeUnitSingularLabel;
                    OnPropertyChanged("DefaultDowntimeUnit");
                    OnPropertyChanged("DecisionTimeUnit");
                    OnPropertyChanged("PerDowntimeUnitLabel");
                    OnPropertyChanged("ShowCustomTimeUnitPanel");
                    OnPropertyChanged("CustomTimeUnitName");
                    OnPropertyChanged("SelectedMaintenanceDecisionOptionsOptions");
                }
            }
        }
        public DecisionTypeEnum DecisionType
        {
            // Reads and writes through DecisionOptions with no null check, so both the batch and
            // its options must be set before this is bound.
            get => SelectedBatch.DecisionOptions.DecisionType;
            set
            {
                SelectedBatch.DecisionOptions.DecisionType = value;
                OnPropertyChanged("DecisionType");
            }
        }
        /// <summary>
        /// Stored as a plain int on the batch. A value that is not defined in this enum, such as
        /// one written by another decision type, reads back as 0 (no option).
        /// </summary>
        public MaintenanceSensitivityTypeMandatoryEnum DecisionSensitivityType
        {
            get
            {
                if (System.Enum.IsDefined(typeof(MaintenanceSensitivityTypeMandatoryEnum), SelectedBatch.SensitivityTypeInt))
                    return (MaintenanceSensitivityTypeMandatoryEnum)SelectedBatch.SensitivityTypeInt;
                else
                    return default(MaintenanceSensitivityTypeMandatoryEnum);
            }
            set
            {
                // Writes the enum's underlying int straight to the batch, so reading it back
                // through the getter returns the same member.
                SelectedBatch.SensitivityTypeInt = (int)value;
                OnPropertyChanged("DecisionSensitivityType");
            }
        }
        public string DefaultCustomTimeUnitName
        {
            // Reads and writes through SelectedMaintenanceDecisionOptions, so the batch's options
            // must be maintenance options. The name is stored first because the three label
            // properties copied into Defaults on the next lines are derived from it.
            get => SelectedMaintenanceDecisionOptions.DefaultCustomTimeUnitName;
            set
            {
                this.SelectedMaintenanceDecisionOptions.DefaultCustomTimeUnitName = value;
                this.Defaults.TimeUnitPluralLabel = this.SelectedMaintenanceDecisionOptions.TimeUnitPluralLabel;
                this.Defaults.TimeUnitPluralLabelWithoutBrackets = this.SelectedMaintenanceDecisionOptions.TimeUnitPluralLabelWithoutBrackets;
                this.Defaults.TimeUnitSingularLabel = this.SelectedMaintenanceDecisionOptions.TimeUnitSingularLabel;
                this.OnPropertyChanged("CustomTimeUnitName");
            }
        }
        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get => this.SelectedBatch.DefaultAssetDowntimeUnitEnum;
            set
            {
                // The unit is written first because the batch's label properties, read on the next
                // two lines, must reflect the new unit before they are copied into Defaults.
                this.SelectedBatch.DefaultAssetDowntimeUnitEnum = value;
                this.Defaults.DowntimeUnitPluralLabel = this.SelectedBatch.DowntimeUnitPluralLabel;
                this.Defaults.DowntimeUnitSingularLabel = this.SelectedBatch.DowntimeUnitSingularLabel;
                this.OnPropertyChanged("DefaultDowntimeUnit");
            }
        }
    }
}
