/*
 * Holds the inventory optimiser study for the planning details page and raises a change
 * notification whenever the study is replaced, so that bindings to its members refresh.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public class InventoryOptimiserPlanningDetailsViewModel : StoryBoardViewModel
	{
		private InventoryOptimiserStudy inventoryOptimiserStudy;

		public InventoryOptimiserPlanningDetailsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserStudy inventoryOptimiserStudy) : base(defaults, uow, pageInstance)
		{
			InventoryOptimiserStudy = inventoryOptimiserStudy;
		}

		#region Miscellaneous
		
		public InventoryOptimiserStudy InventoryOptimiserStudy
		{
			get { return inventoryOptimiserStudy; }
			set
			{
				inventoryOptimiserStudy = value;
				OnPropertyChanged("InventoryOptimiserStudy");
			}
			}

		#endregion
	}
}
