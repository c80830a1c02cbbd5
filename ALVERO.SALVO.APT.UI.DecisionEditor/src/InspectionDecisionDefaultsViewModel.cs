using System;
using DevExpress.Xpo;
using System.Windows.Input;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// View model for the default settings of an inspection decision, kept in step with the shared
    /// decision state held by the base class.
    /// </summary>
    public class InspectionDecisionDefaultsViewModel : DecisionDefaultsViewModelBase
    {
        #region Fields

        private InspectionDecision selectedInspectionDecision;
        protected DelegateCommand reapplySeedDefaultsCommand;
        #endregion Fields

        #region Constructors
        public InspectionDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance, decision)
        {
            SelectedInspectionDecision = decision as InspectionDecision;
        }
        #endregion Constructors

        #region Properties
        public InspectionDecision SelectedInspectionDecision
        {
            get { return selectedInspectionDecision; }
            set
            {
                // Unhook from the old decision before swapping, or its changes would keep
                // triggering reapply calls for a decision no longer shown.
                if (selectedInspectionDecision != null) ((SimpleModel)selectedInspectionDecision).PropertyChanged -= selectedInspectionDecision_PropertyChanged;
                selectedInspectionDecision = value;
                // The base class reads SelectedDecision for the sensitivity type, so both fields
                // must point at the same object.
                base.SelectedDecision = value;
                if (value != null) ((SimpleModel)selectedInspectionDecision).PropertyChanged += selectedInspectionDecision_PropertyChanged;

                OnPropertyChanged("SelectedInspectionDecision");
            }
        }

        private void selectedInspectionDecision_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DefaultCustomTimeUnitName":
                case "DefaultCustomTimeUnitsPerYear":
                    // Only a new decision gets its seed defaults pushed to existing scenarios when
                    // its time unit name or units per year change; saved decisions keep their
                    // scenarios as they are.
                    if (((OrganisationalObject)SelectedInspectionDecision).IsNew) this.ReapplySeedDefaultsCommandExecute();
                    break;
                default:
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

        public InspectionSensitivityTypeMandatoryEnum DecisionSensitivityType
        {
            get
            {
                // Stored integers outside the enum fall back to MinMax, so the binding never
                // receives an undefined value.
                return (Enum.IsDefined(typeof(InspectionSensitivityTypeMandatoryEnum), base.SelectedDecision.SensitivityTypeInt))
                                        ? (InspectionSensitivityTypeMandatoryEnum)base.SelectedDecision.SensitivityTypeInt
                                        : InspectionSensitivityTypeMandatoryEnum.MinMax;
            }
            set
            {
                base.SelectedDecision.SensitivityTypeInt = (int)value;
                OnPropertyChanged("DecisionSensitivityType");
            }
        }

        public string CustomTimeUnitName
        {
            get { return SelectedInspectionDecision.DefaultCustomTimeUnitName; }
            set
            {
                SelectedInspectionDecision.DefaultCustomTimeUnitName = value;
                // The plural and singular labels come from the decision after the name is set, so
                // this order keeps the shared Defaults labels matching the new unit.
                base.Defaults.TimeUnitPluralLabel = SelectedInspectionDecision.TimeUnitPluralLabel;
                base.Defaults.TimeUnitPluralLabelWithoutBrackets = SelectedInspectionDecision.TimeUnitPluralLabelWithoutBrackets;
                base.Defaults.TimeUnitSingularLabel = SelectedInspectionDecision.TimeUnitSingularLabel;
                OnPropertyChanged("CustomTimeUnitName");
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get { return ((DecisionVersion)SelectedInspectionDecision).DefaultAssetDowntimeUnitEnum; }
            set
            {
                ((DecisionVersion)SelectedInspectionDecision).DefaultAssetDowntimeUnitEnum = value;
                // Labels are read back after the unit is assigned, so the Defaults labels follow
                // the new downtime unit.
                base.Defaults.DowntimeUnitPluralLabel = ((DecisionVersion)SelectedInspectionDecision).DowntimeUnitPluralLabel;
                base.Defaults.DowntimeUnitSingularLabel = ((DecisionVersion)SelectedInspectionDecision).DowntimeUnitSingularLabel;
                OnPropertyChanged(nameof(DefaultDowntimeUnit));
            }
        }

        public ICommand ReapplySeedDefaultsCommand
        {
            get
            {
                // Built lazily on first access, and the same command is returned from then on.
                if (reapplySeedDefaultsCommand == null)
                    reapplySeedDefaultsCommand = new DelegateCommand(this.ReapplySeedDefaultsCommandExecute, this.ReapplySeedDefaultsCommandCanExecute);
                return reapplySeedDefaultsCommand;
            }
        }

        public bool ReapplySeedDefaultsCommandCanExecute()
        {
            // The command can always run; nothing about the selection disables it.
            return true;
        }

        private void ReapplySeedDefaultsCommandExecute()
        {
            // Passes the current decision as is, so a null selection goes straight to the business
            // call.
            InspectionBusiness.ReapplyDecisionSeedDefaultsToExistingScenarios(this.SelectedInspectionDecision);
        }

        #endregion Properties
    }
}
