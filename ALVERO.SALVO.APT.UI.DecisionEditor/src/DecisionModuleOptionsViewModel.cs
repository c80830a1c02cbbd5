using System.Windows;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// Holds the module options, decision and edit mode used when editing a decision's module
    /// settings.
    /// </summary>
    public class DecisionModuleOptionsViewModel : ViewModelBase
    {
        #region Fields

        private ModuleOptions moduleOptions;
        private DecisionVersion selectedDecision;
        private DecisionEditModeEnum editMode;

        #endregion Fields

        #region Constructors
        /// <summary>
        /// Initialize the view model
        /// </summary>
        /// <param name="mode">Edit mode of the decision</param>
        public DecisionModuleOptionsViewModel(ModuleOptions options, DecisionVersion selectedDecision, DecisionEditModeEnum mode)
        {
            this.ModuleOptions = options;
            this.SelectedDecision = selectedDecision;
            this.EditMode = mode;
        }
        #endregion Constructors

        #region Properties
        public ModuleOptions ModuleOptions
        {
            get { return moduleOptions; }
            set { moduleOptions = value; }
        }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set { selectedDecision = value; }
        }

        internal DecisionEditModeEnum EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }
        #endregion Properties

        #region Validation
        /// <summary>
        /// Does nothing here; derived view models override it to adjust options for a decision
        /// type, and the flag says whether the type has just changed.
        /// </summary>
        public virtual void UpdateOptions(DecisionTypeEnum decisionType, bool decisionTypeChanged) { }
        #endregion Validation
    }
}
