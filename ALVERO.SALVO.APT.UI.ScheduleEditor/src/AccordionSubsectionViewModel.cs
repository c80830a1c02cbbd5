/*
 * A view model for a storyboard page that groups subsections. It keeps the adaptor that built it,
 * the page instance it was created for as its root page, and a selected child view model. Only
 * SelectedWorkspace raises a change notification; setting Adaptor or SelectedRootPage notifies no
 * bound view.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class AccordionSubsectionViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// The page instance goes to the base constructor and also into SelectedRootPage, so the
        /// root page starts as the page this view model belongs to.
        /// </summary>
        public AccordionSubsectionViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance, StoryboardAdaptor adaptor) : base(defaults, uow, pageInstance)
        {
            this.Adaptor = adaptor;
            this.SelectedRootPage = pageInstance;
        }

        private StoryBoardViewModel selectedWorkspace = null;
        public StoryBoardViewModel SelectedWorkspace
        {
            get { return selectedWorkspace; }
            set
            {
                selectedWorkspace = value;
                OnPropertyChanged("SelectedWorkspace");
            }
        }

        private StoryboardAdaptor adaptor;
        public StoryboardAdaptor Adaptor
        {
            get { return adaptor; }
            set
            {
                adaptor = value;
            }
        }


        private StoryboardPageInstance selectedRootPage;
        public StoryboardPageInstance SelectedRootPage
        {
            get
            {
                return selectedRootPage;
            }
            set { this.selectedRootPage = value; }
        }
    }


}
