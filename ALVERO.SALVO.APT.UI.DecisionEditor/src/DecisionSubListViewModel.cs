using System.Collections.ObjectModel;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// A section page of the decision storyboard (Decision definition, Decision-Making): its title
    /// and the pages under it, any of which can be opened from the list.
    /// </summary>
    public class DecisionSubListViewModel : StoryBoardViewModel
    {
        private DecisionVersion selectedDecision;
        protected DelegateCommand<StoryboardPageInstance> openPageCommand;

        public DecisionSubListViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, string title, DecisionVersion decision, DecisionVersionStoryboardAdaptor storyboardAdaptor)
            : base(defaults, uow, pageInstance)
        {
            Title = title;
            StoryboardAdaptor = storyboardAdaptor;
            SelectedDecision = decision;
        }

        public string Title { get; private set; }

        /// <summary>
        /// The storyboard the section belongs to; opening a page selects it there.
        /// </summary>
        public DecisionVersionStoryboardAdaptor StoryboardAdaptor { get; private set; }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        /// <summary>
        /// The pages of the section.
        /// </summary>
        public ObservableCollection<StoryboardPageInstance> ChildPages
        {
            get { return PageInstance?.ChildPages; }
        }

        public ICommand OpenPageCommand
        {
            get
            {
                if (openPageCommand == null)
                    openPageCommand = new DelegateCommand<StoryboardPageInstance>(OpenPageExecute, p => p != null && p.IsSelectionEnabled);
                return openPageCommand;
            }
        }

        private void OpenPageExecute(StoryboardPageInstance page)
        {
            StoryboardAdaptor.StoryboardInstance.SelectedPage = page;
        }
    }
}
