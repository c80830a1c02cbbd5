using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The header page of an inventory optimiser batch: its name, description, decision type and
    /// spares or stock layout. The decision type can be changed only while the batch holds no
    /// decisions; the grid turns it off as soon as it loads the first one.
    /// </summary>
    public class InventoryOptimiserBatchHeaderViewModel : StoryBoardViewModel
    {
        private InventoryOptimiserBatch selectedBatch;
        private bool decisionTypeIsEditable;

        public InventoryOptimiserBatchHeaderViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch, InventoryOptimiserBatchStoryboardAdaptor adaptor)
            : base(defaults, uow, pageInstance)
        {
            this.Adaptor = adaptor;
            this.SelectedBatch = batch;
            this.DecisionTypeIsEditable = batch != null && batch.Decisions.Count == 0;
        }

        public InventoryOptimiserBatchStoryboardAdaptor Adaptor { get; set; }

        public InventoryOptimiserBatch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                if (value != selectedBatch)
                {
                    selectedBatch = value;
                    OnPropertyChanged("SelectedBatch");
                }
            }
        }

        public bool DecisionTypeIsEditable
        {
            get { return decisionTypeIsEditable; }
            set
            {
                if (value != decisionTypeIsEditable)
                {
                    decisionTypeIsEditable = value;
                    OnPropertyChanged("DecisionTypeIsEditable");
                }
            }
        }
    }
}
