using System;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Shared base for default-setting pages: condition-grade defaults, a resource and
    /// non-financial control, and the decision's sensitivity type.
    /// </summary>
    public abstract class DecisionDefaultsViewModelBase : StoryBoardViewModel
    {
        #region private fields
        private ResourceAndNonFinancialControlViewModelBase nonFinancialControl;
        private ConditionGradeDefaults conditionGradeDefaults;
        private DecisionVersion selectedDecision;
        #endregion private fields

        #region Constructor
        public DecisionDefaultsViewModelBase(ViewModelDefaults defaults, UnitOfWork uow,
            StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            ConditionGradeDefaults = new ConditionGradeDefaults(uow);
            // The control gets the decision argument directly, so it does not depend on
            // SelectedDecision being set first.
            nonFinancialControl = new ResourceAndNonFinancialControlViewModelBase(defaults, uow, pageInstance, decision);
            this.SelectedDecision = decision;
        }
        #endregion Constructor

        #region Public properties
        /// <summary>
        /// Read-only and built once in the constructor, so bindings always see the same instance.
        /// </summary>
        public ResourceAndNonFinancialControlViewModelBase NonFinancialControl
        {
            get { return nonFinancialControl; }
        }

        public ConditionGradeDefaults ConditionGradeDefaults
        {
            get { return conditionGradeDefaults; }
            set
            {
                conditionGradeDefaults = value;
                this.OnPropertyChanged("EntDefaults");
            }
        }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                selectedDecision = value;
                this.OnPropertyChanged("SelectedDecision");
            }
        }

        /// <summary>
        /// Property to interact with decision to get sensitivity type enum value
        /// </summary>
        public SensitivityTypeMandatoryEnum DecisionSensitivityType
        {
            get
            {
                // Every read needs SelectedDecision to be non-null. An integer that names no enum
                // member falls back to MinMax.
                if (Enum.IsDefined(typeof(SensitivityTypeMandatoryEnum), SelectedDecision.SensitivityTypeInt))
                {
                    return (SensitivityTypeMandatoryEnum)SelectedDecision.SensitivityTypeInt;
                }
                // The fallback is not written back. For example, if the stored value is 99, the
                // getter returns MinMax but the decision still holds 99 until the setter runs.
                return SensitivityTypeMandatoryEnum.MinMax;
            }
            set
            {
                // The enum is stored as its integer value on the decision.
                SelectedDecision.SensitivityTypeInt = (int)value;
                this.OnPropertyChanged("DecisionSensitivityType");
            }
        }
        #endregion Public properties

    }
}
