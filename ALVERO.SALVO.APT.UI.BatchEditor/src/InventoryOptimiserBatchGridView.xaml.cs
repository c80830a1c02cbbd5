/*
 * Sets up a DevExpress grid of inventory-optimiser batch rows and passes edits and selection to
 * the view model held in DataContext. When the items source changes, the selected batch's IsSpares
 * flag picks one of two column layouts. setVisibleColumns then hides, locks, formats and pins
 * columns, and finally shows or hides the total summaries according to the batch's single-currency
 * flag. A checkbox handler toggles the same summaries, and an unbound "Valid" column turns each
 * row's IsCalculated value into a status icon. Edits to a few columns make the view model select
 * the edited row.
 */
using System;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.InventoryOptimiser;
using DevExpress.Xpf.Editors;
using System.Windows.Media.Imaging;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
	/// <summary>
	/// Interaction logic for InventoryOptimiserBatchGridView.xaml
	/// </summary>
	public partial class InventoryOptimiserBatchGridView : UserControl
	{
		/// <summary>
		/// Kept between items-source changes: when no batch is selected, the layout of the previous
		/// batch is applied again, or the spares layout the first time.
		/// </summary>
		private bool isSpares = true;
		private string currencyDisplayFormat = "#0.00";
		/// <summary>
		/// The escaped percent sign is appended as a literal, so values are not multiplied by 100;
		/// 12.5 shows as "12.50%".
		/// </summary>
		private string percentageDisplayFormat = @"#0.00\%";

		public InventoryOptimiserBatchGridView()
		{
			InitializeComponent();
			SetValue(ToolTipBehavior.ToolTipEnabledProperty, true);
		}

		private void GridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
		{
			// Reads the flag only when a batch is selected; otherwise the stored isSpares value is
			// used.
			if (DataContext != null && DataContext is InventoryOptimiserBatchGridViewModel && (DataContext as InventoryOptimiserBatchGridViewModel).SelectedBatch != null){
				isSpares = (DataContext as InventoryOptimiserBatchGridViewModel).SelectedBatch.IsSpares;
			}
			GridControl gridControl=sender as GridControl;
			// Non-spares batches pass all three enable flags, which unlocks the selected reorder
			// level, quantity and target columns; the spares layout hides those columns, so the
			// defaults do not matter there.
			if (isSpares) {
				setVisibleColumns(gridControl, isSpares);
			} else {
				setVisibleColumns(gridControl, isSpares, true, true, true);
			}
			// Runs after the layout so it only resizes columns still marked AllowBestFit, not the
			// pinned ID columns.
			decisionTable.BestFitColumns();
		}

		private void decisionTable_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
		{
			// Only selection changes raised by a TableView reach the view model.
			if (e.Source is TableView && DataContext != null) {
				(DataContext as InventoryOptimiserBatchGridViewModel).SelectedChanged();
			}
		}

		private void setVisibleColumns(GridControl gridControl, bool isSpares, bool reorderLevelEnabled=false, bool reorderQuantityEnabled = false, bool targetLevelEnabled = false)
		{
			// With no DataContext, neither the columns nor the total summaries are changed.
			if (DataContext == null) {
				return;
			}

			// Assumes DataContext is the batch view model; no selected batch locks nothing. A
			// Prepared batch keeps every column read-only, including the ones unlocked below.
			bool readonlybecauseofstatus = (DataContext as InventoryOptimiserBatchGridViewModel).SelectedBatch != null && (DataContext as InventoryOptimiserBatchGridViewModel).SelectedBatch.BatchStatus == DecisionStatusEnum.CompletePendingAuthorisation;

			// Every column starts read-only with best-fit allowed; the cases below only relax
			// this. Columns named in no case stay visible and read-only.
			foreach (GridColumn column in gridControl.Columns) {
				column.ReadOnly=true;
				column.AllowBestFit = DefaultBoolean.True;
				switch (column.FieldName) {
					// ItemID, Changed and IsLibraryDecision are pinned to the left and kept out of
					// best-fit so they keep their width while scrolling.
					case "ItemID":
						column.AllowBestFit = DefaultBoolean.False;
						column.Fixed = FixedStyle.Left;
						column.Header = TranslationManager.GetTranslation("InventoryOptimiser.Batch.Item.ItemID");
						break;
					case "Changed":
						column.AllowBestFit = DefaultBoolean.False;
						column.Fixed = FixedStyle.Left;
						column.Header = TranslationManager.GetTranslation("InventoryOptimiser.Batch.Item.Changed");
						break;
					case "IsLibraryDecision":
						column.AllowBestFit = DefaultBoolean.False;
						column.Fixed = FixedStyle.Left;
						column.Header = TranslationManager.GetTranslation("InventoryOptimiser.Batch.Item.IsLibraryDecision");
						break;
					// Internal and helper properties are hidden, and they are also taken out of
					// the column chooser so users cannot show them.
					case "RowID":
					case "Batch":
					case "IsRemoved":
					case "ShowUnits":
					case "LibraryLocation":
					case "AssetCluster":
					case "DecisionType":
					case "ReorderPolicy":
					case "ReorderQuantityType":
					case "InventoryOptimiserStudy":
					case "InventoryOptimiserDecision":
					case "DecisionIsEditable":
					case "DecisionIsReadOnly":
					case "IsSpares":
					case "Uow":
					case "DecisionVersion":
					case "Scenario":
					case "Study":
					case "IsCalculated":
					case "IsLoaded":
					case "IsSelected":
					case "IsValid":
					case "EnableReorderLevel":
					case "EnableReorderQuantity":
					case "ReOrderLevelsForSelection":
					case "Result2ForSelection":
						column.ShowInColumnChooser = false; //Dont even show the option in the chooser.
						column.Visible = false;
						break;
					// The validation text and Notes are pinned right at 120 units; of the two,
					// only Notes can become editable.
					case "ValidationErrorsString":
						column.Width = 120d;
						column.Fixed = FixedStyle.Right;
						break;
					case "Notes":
						column.ReadOnly = readonlybecauseofstatus;
						column.Width = 120d;
						column.Fixed = FixedStyle.Right;
						break;
					// These columns belong to the spares layout only and are hidden for other
					// batches.
					case "UnplannedDowntime":
					case "SystemName":
					case "NoOfSystems":
					case "NoInstalled":
					case "NoRequired":
					case "AvgOperatingHours":
					case "TotalDemand":
					case "FirstFailCost":
					case "AdditionalFailCost":
					case "FirstFailCostDowntimeRate":
					case "AdditionalFailCostDowntimeRate":
					case "EmergencyLeadtime":
					case "RepairPercent":
					case "RepairTime":
					case "RepairCost":
					case "LimitedLifeReason":
					case "LimitedLife":
					case "DepreciationIsLinear":
					case "OptimumLevel":
					case "CurrentLevel":
					case "ChangeToLevel":
						if (!isSpares) {
							column.Visible = false;
						}
						break;
					// SelectedLevel is the only spares column that can be edited, and only while
					// the status lock is off.
					case "SelectedLevel":
						if (isSpares) {
							column.ReadOnly = readonlybecauseofstatus;
						} else {
							column.Visible = false;
						}
						break;
					// These columns belong to the non-spares layout only.
					case "StockPolicy":
					case "MonitoringInterval":
					case "DemandType":
					case "DemandValue":
					case "PurchaseInMultiplesOf":
					case "VolumeRequired":
					case "ContainerCapacity":
					case "ContainerName":
					case "OptimumReorderLevel":
					case "OptimumReorderQuantity":
					case "OptimumTargetLevel":
					case "CurrentReorderLevel":
					case "CurrentReorderQuantity":
					case "CurrentTargetLevel":
					case "ChangeToReorderLevel":
					case "ChangeToReorderQuantity":
					case "ChangeToTargetLevel":
						if (isSpares) {
							column.Visible = false;
						}
						break;
					// Non-spares money columns get the two-decimal currency format.
					case "OptimumRiskCost":
					case "OptimumStockValue":
					case "CurrentRiskCost":
					case "CurrentStockValue":
					case "SelectedRiskCost":
					case "SelectedStockValue":
					case "ChangeToRiskCost":
					case "ChangeToStockValue":
						if (isSpares) {
							column.Visible = false;
						} else {
							column.ActualEditSettings.DisplayFormat= currencyDisplayFormat;
						}
						break;
					// Becomes editable only when the caller enabled it. Its cell template is
					// swapped for the combo template in the grid's resources; if no such resource
					// exists, the cast gives null.
					case "SelectedReorderLevel":
						if (isSpares) {
							column.Visible = false;
						} else {
							if (reorderLevelEnabled) {
								column.ReadOnly = readonlybecauseofstatus;
								column.CellTemplate = gridControl.Resources["selectedReorderLevelCombo"] as System.Windows.DataTemplate;
							}
						}
						break;
					case "SelectedReorderQuantity":
						if (isSpares) {
							column.Visible = false;
						} else {
							if (reorderQuantityEnabled) {
								column.ReadOnly = readonlybecauseofstatus;
								column.CellTemplate = gridControl.Resources["selectedReorderQuantityCombo"] as System.Windows.DataTemplate;
							}
						}
						break;
					case "SelectedTargetLevel":
						if (isSpares) {
							column.Visible = false;
						} else {
							if (targetLevelEnabled) {
								column.ReadOnly = readonlybecauseofstatus;
							}
						}
						break;
					// These impact totals show in both layouts, so they get the currency format
					// without a spares check.
					case "TotalBusinessImpactAtOptimum":
					case "TotalBusinessImpactAtCurrent":
					case "TotalBusinessImpactAtSelected":
					case "TotalBusinessImpactChange":
					case "PremiumPaidForSelected":
						column.ActualEditSettings.DisplayFormat = currencyDisplayFormat;
						break;
					case "TargetServiceLevel":
					case "OptimumServiceLevel":
					case "CurrentServiceLevel":
					case "SelectedServiceLevel":
						column.ActualEditSettings.DisplayFormat = percentageDisplayFormat;
						break;
				}
			}
			// The total summaries start out matching the view model's BatchIsSingleCurrency flag;
			// the checkbox handler below can change this later.
			setTotalVisibility((DataContext as InventoryOptimiserBatchGridViewModel).BatchIsSingleCurrency);
		}

		private void SingleCurrency_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// A null (indeterminate) checkbox state counts as unchecked and hides the totals.
			setTotalVisibility((sender as CheckEdit).IsChecked == true);
		}

		private void GridViewData_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
		{
			// Only requests to read the unbound "Valid" column are answered; set requests and
			// other columns are ignored.
			if (e.Column.FieldName != "Valid" || !e.IsGetData) {
				return;
			}
			bool? value = (bool?)e.GetListSourceFieldValue("IsCalculated");
			string resource = "";
			// IsCalculated true gives Check.png, false gives Warning.png, and null gives
			// Error.png.
			if (value.HasValue) {
				if (value.Value) {
					resource = "Check.png";
				} else {
					resource = "Warning.png";
				}
			} else {
				resource = "Error.png";
			}
			e.Value = this.GetImage(resource);
		}

		System.Windows.Media.Imaging.BitmapFrame GetImage(string resource)
		{
			// Builds a pack URI into the Images/S16 folder of the ALVERO.SALVO.APT.UI.Core
			// assembly and loads a new frame on each call.
			return BitmapFrame.Create(new Uri(@"pack://application:,,,/ALVERO.SALVO.APT.UI.Core;component/Images/S16/" + resource, UriKind.Absolute));
		}

		private void decisionTable_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			InventoryOptimiserBatchRow gap;
			// Edits to these four columns make the view model select the edited row; edits to any
			// other column are ignored.
			switch (e.Cell.Property) {
				case "Notes":
				case "SelectedReorderLevel":
				case "SelectedReorderQuantity":
				case "SelectedTargetLevel":
					gap = e.Cell.Row as InventoryOptimiserBatchRow;
					(DataContext as InventoryOptimiserBatchGridViewModel).SelectRow(gap);
					break;
			}
		}

		private void setTotalVisibility(bool isVisible){
			// Applies the flag to every total summary item in the grid.
			foreach (GridSummaryItem t in GridViewData.TotalSummary) {
				t.Visible=isVisible;
			}
		}

		private void ShowUnits_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (DataContext!=null) {
				// Re-reads the rows so that display and unbound values are worked out again after
				// the unit setting changes.
				GridViewData.RefreshData();
			}
		}
	}
}
