/*
 * Edits the default settings of a maintenance decision on top of the shared decision-defaults
 * base. The time unit and downtime unit setters write to the decision and then copy the decision's
 * label texts into the shared ViewModelDefaults, so other views that use those labels show the new
 * wording. A PropertyChanged handler watches the decision's two custom time-unit properties and,
 * while the decision is new, pushes its seed defaults to the scenarios it already has through
 * MaintenanceBusiness. The same push is also offered as a command that is always enabled.
 */
using System;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// View model for the default settings of a maintenance decision (time unit, downtime unit,
    /// sensitivity type), in the manner of the inspection decision defaults.
    /// </summary>
    public class MaintenanceDecisionDefaultsViewModel : DecisionDefaultsViewModelBase
    {
        private MaintenanceDecision selectedMaintenanceDecision;
        protected DelegateCommand reapplySeedDefaultsCommand;

        public MaintenanceDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance, decision)
        {
            // The decision must be a MaintenanceDecision: the cast yields null otherwise, and the
            // time-unit, downtime and handler code all dereference SelectedMaintenanceDecision.
            SelectedMaintenanceDecision = decision as MaintenanceDecision;
        }

        public MaintenanceDecision SelectedMaintenanceDecision
        {
            get { return selectedMaintenanceDecision; }
            set
            {
                // The handler is moved from the old decision to the new one, and
                // base.SelectedDecision is kept on the same object, so base-class members and this
                // class work on one decision.
                if (selectedMaintenanceDecision != null) selectedMaintenanceDecision.PropertyChanged -= selectedMaintenanceDecision_PropertyChanged;
                selectedMaintenanceDecision = value;
                base.SelectedDecision = value;
                if (value != null) selectedMaintenanceDecision.PropertyChanged += selectedMaintenanceDecision_PropertyChanged;
                OnPropertyChanged("SelectedMaintenanceDecision");
            }
        }

        private void selectedMaintenanceDecision_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the two custom time-unit properties trigger the push; a change of downtime unit
            // does not.
            switch (e.PropertyName)
            {
                case "DefaultCustomTimeUnitName":
                case "DefaultCustomTimeUnitsPerYear":
                    // As for inspection: only a new decision passes its time unit on to the
                    // scenarios it already has.
                    if (SelectedMaintenanceDecision.IsNew) this.ReapplySeedDefaultsCommandExecute();
                    break;
            }
        }

        public override string ToolTip
        {
            get
            {
                if (IsEnabled) return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header");
                else return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header.Disabled");
            }
        }

        /// <summary>
        /// Hides the base member, so bindings through this type use the maintenance enum.
        /// </summary>
        public new MaintenanceSensitivityTypeMandatoryEnum DecisionSensitivityType
        {
            get
            {
                // A stored value that is not defined in the enum is shown as MinMax; the stored
                // integer stays as it is until the setter writes a new one.
                return Enum.IsDefined(typeof(MaintenanceSensitivityTypeMandatoryEnum), SelectedDecision.SensitivityTypeInt)
                    ? (MaintenanceSensitivityTypeMandatoryEnum)SelectedDecision.SensitivityTypeInt
                    : MaintenanceSensitivityTypeMandatoryEnum.MinMax;
            }
            set
            {
                SelectedDecision.SensitivityTypeInt = (int)value;
                OnPropertyChanged("DecisionSensitivityType");
            }
        }

        public string CustomTimeUnitName
        {
            get { return SelectedMaintenanceDecision.DefaultCustomTimeUnitName; }
            set
            {
                SelectedMaintenanceDecision.DefaultCustomTimeUnitName = value;
                // The labels are read back from the decision only after the new name is stored.
                Defaults.TimeUnitPluralLabel = SelectedMaintenanceDecision.TimeUnitPluralLabel;
                Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedMaintenanceDecision.TimeUnitPluralLabelWithoutBrackets;
                Defaults.TimeUnitSingularLabel = SelectedMaintenanceDecision.TimeUnitSingularLabel;
                OnPropertyChanged("CustomTimeUnitName");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get { return SelectedMaintenanceDecision.DefaultAssetDowntimeUnitEnum; }
            set
            {
                SelectedMaintenanceDecision.DefaultAssetDowntimeUnitEnum = value;
                // As with the time unit, the labels are read only after the new downtime unit is
                // stored.
                Defaults.DowntimeUnitPluralLabel = SelectedMaintenanceDecision.DowntimeUnitPluralLabel;
                Defaults.DowntimeUnitSingularLabel = SelectedMaintenanceDecision.DowntimeUnitSingularLabel;
                OnPropertyChanged(nameof(DefaultDowntimeUnit));
            }
        }

        public ICommand ReapplySeedDefaultsCommand
        {
            get
            {
                if (reapplySeedDefaultsCommand == null)
                    reapplySeedDefaultsCommand = new DelegateCommand(this.ReapplySeedDefaultsCommandExecute, () => true);
                return reapplySeedDefaultsCommand;
            }
        }

        private void ReapplySeedDefaultsCommandExecute()
        {
            // Pushes the seed defaults of the current maintenance decision to its existing
            // scenarios.
            MaintenanceBusiness.ReapplyDecisionSeedDefaultsToExistingScenarios(this.SelectedMaintenanceDecision);
        }
    }
}
