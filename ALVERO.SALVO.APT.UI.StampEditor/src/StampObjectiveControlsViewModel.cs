/*
 * Gives the objectives page of the stamp editor the decision being edited and a reference to the
 * editor view model, on top of the shared base page state built from the defaults, unit of work
 * and page instance.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Utils;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public class StampObjectiveControlsViewModel : StoryBoardViewModel
    {
        private StampEditorViewModel stampEditorVM;

        private StampDecision selectedStampDecision;


        public StampObjectiveControlsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;

            // Assigned through the property so that the setter raises its change notification.
            this.SelectedStampDecision = decision;
        }


        #region Properties
        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set
            {
                selectedStampDecision = value;
                OnPropertyChanged("SelectedStamp");
            }
        }
        #endregion
    }
}
