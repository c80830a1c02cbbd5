/*
 * A view model that exposes one change-evaluator decision's default settings to the decision
 * editor. The constructor casts the incoming decision and assigns it through
 * SelectedChangeEvaluatorDecision, whose setter moves the change subscription from the old
 * decision to the new one and also sets the base SelectedDecision. Edits to any enterprise-default
 * flag on that decision re-raise AllUseEnterpriseDefaults. PlanningHorizon and DefaultDowntimeUnit
 * read and write through to the selected decision, so it must be set before they are used.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Project;
using System;
using System.ComponentModel;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class ChangeEvaluatorDecisionDefaultsViewModel : DecisionDefaultsViewModelBase
    {
        public ChangeEvaluatorDecisionDefaultsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance, decision)
        {
            // If the decision is not a ChangeEvaluatorDecision, the cast yields null; the setter
            // then subscribes to nothing and the base decision becomes null as well.
            SelectedChangeEvaluatorDecision = decision as ChangeEvaluatorDecision;
        }

        public ChangeEvaluatorEnterpriseDefaults ChangeEvaluatorEnterpriseDefaults { get; set; }

        private ChangeEvaluatorDecision selectedChangeEvaluatorDecision;
        public ChangeEvaluatorDecision SelectedChangeEvaluatorDecision
        {
            get { return selectedChangeEvaluatorDecision; }
            set 
            {
                // Detaching from the previous decision means a replaced decision no longer
                // triggers AllUseEnterpriseDefaults notifications on this view model.
                if (selectedChangeEvaluatorDecision != null)
                {
                    selectedChangeEvaluatorDecision.PropertyChanged -= selectedChangeEvaluatorDecision_PropertyChanged;
                }

                selectedChangeEvaluatorDecision = value;

                if (selectedChangeEvaluatorDecision != null)
                {
                    selectedChangeEvaluatorDecision.PropertyChanged += selectedChangeEvaluatorDecision_PropertyChanged;
                }

                base.SelectedDecision = value; 
                OnPropertyChanged("SelectedChangeEvaluatorDecision");
            }
        }

        public bool AllUseEnterpriseDefaults
        {
            get
            {
                // The result is true only when all ten flags are true; for example, if only
                // UseEntDefaultsIRR is false, the result is false.
                if (!SelectedChangeEvaluatorDecision.UseEntDefaultsPaybackPeriod  ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsIRR            ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsPI             ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsNPV            ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsEAC            ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsFYRR           ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsBCR            ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsBCRCompliance  ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsBCR2           ||
                    !SelectedChangeEvaluatorDecision.UseEntDefaultsBCR2Compliance)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        void selectedChangeEvaluatorDecision_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A prefix match covers every flag read by AllUseEnterpriseDefaults, including names
            // such as "UseEntDefaultsBCR2Compliance", while other property changes are ignored.
            if (e.PropertyName.StartsWith("UseEntDefaults"))
            {
                OnPropertyChanged("AllUseEnterpriseDefaults");
            }
        }

        public double? PlanningHorizon
        {
            get
            {
                // A stored 0 is treated as unset and shown as an empty value; clearing the value
                // writes 0 back. So 5 round-trips as 5, while null is stored as 0 and read back as
                // null.
                if (SelectedChangeEvaluatorDecision.PlanningHorizon == 0)
                    return null;
                else
                    return SelectedChangeEvaluatorDecision.PlanningHorizon;
            }
            set
            {
                if (value.HasValue)
                    SelectedChangeEvaluatorDecision.PlanningHorizon = value.Value;
                else
                    SelectedChangeEvaluatorDecision.PlanningHorizon = 0;

                OnPropertyChanged("PlanningHorizon");
            }
        }

        public override string ToolTip
        {
            get
            {
                // IsEnabled picks one of two translation keys, so the disabled state shows its own
                // header text.
                if (IsEnabled)
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header");
                }
                else
                {
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.DecisionDefaults.Header.Disabled");
                }
            }
        }

        public DowntimeUnitEnum DefaultDowntimeUnit
        {
            get
            {
                return SelectedChangeEvaluatorDecision.DefaultAssetDowntimeUnitEnum;
            }
            set
            {
                // The unit is assigned first because the labels below are read from the decision
                // afterwards; reversing the order would copy the labels for the previous unit.
                this.SelectedChangeEvaluatorDecision.DefaultAssetDowntimeUnitEnum = value;
                
                // These are more like readonly properties for display purposes, based on DefaultAssetDowntimeUnit
                this.Defaults.DowntimeUnitPluralLabel = this.SelectedChangeEvaluatorDecision.DowntimeUnitPluralLabel;
                this.Defaults.DowntimeUnitSingularLabel = this.SelectedChangeEvaluatorDecision.DowntimeUnitSingularLabel;

                OnPropertyChanged("DefaultDowntimeUnit");
            }
        }
        
        
    }
}
