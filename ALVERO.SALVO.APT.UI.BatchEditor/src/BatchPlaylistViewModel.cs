/*
 * Holds one Batch for a storyboard page. It passes the defaults, unit of work and page instance to
 * the base view model and exposes the batch as a property that announces its changes.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class BatchPlaylistViewModel : StoryBoardViewModel
    {
        private Batch selectedBatch = null;

        public BatchPlaylistViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, Batch batch)
            : base(defaults, uow, pageInstance)
        {            
            SelectedBatch = batch;
        }

        public Batch SelectedBatch
        {
            get => selectedBatch;
            set
            {
                // Assigning the same reference again raises no notification.
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }
    }    
}
