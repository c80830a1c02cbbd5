using System.Collections.Generic;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.InventoryOptimiser;


namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// A ViewModel that represents the compliance panel in the Inventory Optimiser
    /// </summary>
    public class InventoryOptimiserComplianceViewModel : StoryBoardViewModel
    {
        #region Member fields

        /// <summary>
        /// The study is held only by reference and this page never subscribes to its change events,
        /// so nothing here needs detaching when the study is swapped.
        /// </summary>
        private InventoryOptimiserStudy inventoryOptimiserStudy;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaults">Default application settings</param>
        /// <param name="uow">The database unit of work to operate within</param>
        /// <param name="pageInstance">The page of the storyboard to add to</param>
        /// <param name="inventoryOptimiserStudy">Study that this page is operating on</param>
        public InventoryOptimiserComplianceViewModel(ViewModelDefaults defaults, DevExpress.Xpo.UnitOfWork uow, StoryboardPageInstance pageInstance,
            InventoryOptimiserStudy inventoryOptimiserStudy)
            : base(defaults, uow, pageInstance)
        {
            //	Attach to the study
            this.InventoryOptimiserStudy = inventoryOptimiserStudy;

            //	No validation of any controls on the screen.
            Dictionary<string, string> validatedFields = new Dictionary<string, string>();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Get / set the study that this page is operating on
        /// </summary>
        public InventoryOptimiserStudy InventoryOptimiserStudy
        {
            get { return inventoryOptimiserStudy; }
            set
            {
                inventoryOptimiserStudy = value;
                // Raised so bindings of the form InventoryOptimiserStudy.X re-read every nested
                // value from the new study.
                OnPropertyChanged("InventoryOptimiserStudy");
            }
        }

        #endregion
    }
}
