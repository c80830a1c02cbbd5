/*
 * A view model for a section-style storyboard page. It holds the page instance it was created for
 * as SelectedRootPage, the adaptor that created it, and a SelectedWorkspace view model, and raises
 * a change notification whenever one of them is assigned.
 */
#region using statements
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System.Windows;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Stamp;

#endregion using statements

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class AccordionSubsectionViewModel : StoryBoardViewModel
    {
        /// <summary>
        /// Runs the base disposal first, then clears the three references through their setters, so
        /// each raises a change notification as it becomes null.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.SelectedWorkspace = null;
            this.SelectedRootPage = null;
            this.Adaptor = null;
        }
        private StoryBoardViewModel selectedWorkspace;

        StoryboardAdaptor adaptor;

        /// <summary>
        /// The adaptor is written straight to the field, so no notification is raised for it, while
        /// the root page goes through its setter.
        /// </summary>
        public AccordionSubsectionViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StoryboardAdaptor adaptor)
            : base(defaults, uow, pageInstance)
        {
            this.adaptor = adaptor;
            this.SelectedRootPage = pageInstance;
           
        }

        public StoryBoardViewModel SelectedWorkspace
        {
            get => selectedWorkspace;
            set
            {
                selectedWorkspace = value;
                this.OnPropertyChanged(nameof(SelectedWorkspace));
            }
        }
        public StoryboardAdaptor Adaptor { get => adaptor; set { adaptor = value; this.OnPropertyChanged(nameof(StoryboardAdaptor)); }}
        public StoryboardPageInstance SelectedRootPage
        {
            get => selectedRootPage;
            set
            {
                selectedRootPage = value;
                OnPropertyChanged(nameof(SelectedRootPage));
            }
        }

        private StoryboardPageInstance selectedRootPage;
    }
}
