/*
 * Holds the decision version shown on a storyboard page and raises a change notification whenever
 * it is replaced. It also returns a translated tooltip whose text key depends on whether the page
 * is enabled.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class DecisionAssetGroupsViewModel : StoryBoardViewModel
    {
        #region private fields 
        private DecisionVersion selectedDecision;
        #endregion private fields

        #region Constructor
        /// <summary>
        /// This constructor leaves SelectedDecision null, so callers must set it before any code
        /// relies on it.
        /// </summary>
        public DecisionAssetGroupsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance)
            : base(defaults, uow, pageInstance)
        {

        }
        public DecisionAssetGroupsViewModel(ViewModelDefaults defaults, UnitOfWork uow,
            StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            // Assigning through the property rather than the field raises the SelectedDecision
            // notification during construction.
            this.SelectedDecision = decision;
        }
        #endregion Constructor

        #region Public properties

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                selectedDecision = value;
                // The notification name is a literal string, so it must match the property name
                // for bindings to refresh.
                this.OnPropertyChanged("SelectedDecision");
            }
        }

        public override string ToolTip
        {
            get
            {
                // The tooltip is re-evaluated on every read, so it tracks IsEnabled; the disabled
                // key only adds a ".Disabled" suffix.
                if (this.IsEnabled)
                {
                    return TranslationManager.Instance.TranslationProvider.Translate(@"CueCard.DecisionEditor.AssetGroupApplicability.Header");
                }
                else
                {
                    return TranslationManager.Instance.TranslationProvider.Translate(@"CueCard.DecisionEditor.AssetGroupApplicability.Header.Disabled");
                }
            }
        }
        #endregion Public properties
    }
}
