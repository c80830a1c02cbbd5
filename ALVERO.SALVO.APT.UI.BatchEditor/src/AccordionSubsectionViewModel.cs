/*
 * A view model for one accordion subsection that keeps the storyboard adaptor it is given and the
 * page instance it was built for, which it also passes to the StoryBoardViewModel base. It has a
 * workspace slot that other code can fill with a nested view model.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class AccordionSubsectionViewModel : StoryBoardViewModel
    {
        StoryBoardViewModel selectedWorkspace;
        private StoryboardAdaptor adaptor;
        private StoryboardPageInstance selectedRootPage;

        public AccordionSubsectionViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, string headerCaption, StoryboardAdaptor adaptor) : base(defaults,uow, pageInstance)
        {
            this.adaptor = adaptor;
            this.SelectedRootPage = pageInstance;
        }
        /// <summary>
        /// Only this property raises PropertyChanged; Adaptor and SelectedRootPage change silently,
        /// so bindings to them are not refreshed after construction.
        /// </summary>
        public StoryBoardViewModel SelectedWorkspace
        {
            get
            {
                return selectedWorkspace;
            }
            set
            {
                this.selectedWorkspace = value;
                this.OnPropertyChanged("SelectedWorkspace");
            }
        }
        public StoryboardAdaptor Adaptor
        {
            get
            {
                 return adaptor;
            }
            set
            {
                this.adaptor = value;
            }
        }
        public StoryboardPageInstance SelectedRootPage
        {
            get
            {
                return selectedRootPage;
            }
            set
            {
                this.selectedRootPage = value;
            }
        }
    }
}
