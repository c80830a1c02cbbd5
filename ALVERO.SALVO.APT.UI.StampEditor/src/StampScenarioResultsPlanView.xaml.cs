/*
 * Code-behind for the plan results view, which pairs a totals grid with a blob grid whose period
 * columns are rebuilt from the view model's TotalsColumns. Each time the DataContext changes, or
 * its TotalsColumns property changes, the code rebuilds those columns, marshalling the rebuild
 * onto the UI thread. Selecting a period cell in the blob grid toggles that blob in the view
 * model. Horizontal scrolling is mirrored between the two grids through the BlobChanged and
 * TotalsChanged flags. On unload after the view model is disposed, the handlers, scroll groups and
 * grids are detached.
 */
using System;
using System.ComponentModel;
using System.Windows;
using ALVERO.SALVO.APT.UI.Core;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using ALVERO.SALVO.Stamp;
using DevExpress.Xpf.Core;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    public partial class StampScenarioResultsPlanView : UserControl
    {
        StampScenarioResultsPlanViewModel vm;
        /// <summary>
        /// BlobChanged and TotalsChanged mark a scroll that this code forwarded, so the other
        /// grid's echoing ScrollChanged is not sent back again.
        /// </summary>
        public bool BlobChanged;
        public bool TotalsChanged;

        public StampScenarioResultsPlanView()
        {
            this.InitializeComponent();
            DataContextChanged += View_DataContextChanged;
        }

        private void View_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler moves from the old DataContext to the new one, so an old view model no
            // longer triggers rebuilds in this view.
            if (e.OldValue is INotifyPropertyChanged oldPlan)
            {
                oldPlan.PropertyChanged -= Plan_PropertyChanged;
            }
            if (e.NewValue is INotifyPropertyChanged newPlan)
            {
                newPlan.PropertyChanged += Plan_PropertyChanged;
            }
            // The columns are rebuilt for every new DataContext; the guard in BuildPeriodColumns
            // handles a null or unrelated one.
            BuildPeriodColumns();
        }

        private void Plan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a TotalsColumns change needs new columns; other property changes are ignored.
            if (e.PropertyName == nameof(StampScenarioResultsPlanViewModel.TotalsColumns))
            {
                // The plan may be rebuilt off the UI thread.
                Dispatcher.BeginInvoke(new Action(BuildPeriodColumns));
            }
        }

        /// <summary>
        /// The period columns of the view model's TotalsColumns: the totals grid shows them all
        /// (the row description, then one per period), and the plan grid a blob column per period
        /// after its five fixed columns, so visible index 5 is PeriodBlobs[0].
        /// </summary>
        private void BuildPeriodColumns()
        {
            // This can run before the grids exist or while the DataContext is not a plan view
            // model, so the rebuild waits until both are ready.
            if (VM == null || blobGridDX == null || totalsGridDX == null)
            {
                return;
            }
            // The five fixed blob-grid columns are kept and only the previous period columns are
            // removed.
            while (blobGridDX.Columns.Count > 5)
            {
                blobGridDX.Columns.RemoveAt(5);
            }
            totalsGridDX.Columns.Clear();
            for (int i = 0; i < VM.TotalsColumns.Count; i++)
            {
                DynamicGridColumn column = VM.TotalsColumns[i];
                totalsGridDX.Columns.Add(new GridColumn { FieldName = column.FieldName, Header = column.Header, ReadOnly = !column.CanEdit });
                // TotalsColumns[0] is the row description, so column i maps to PeriodBlobs[i - 1];
                // with four totals columns, the blob grid gets PeriodBlobs[0] to [2] at visible
                // indices 5 to 7.
                if (i > 0)
                {
                    blobGridDX.Columns.Add(new GridColumn { FieldName = "PeriodBlobs[" + (i - 1) + "].Value1", Header = column.Header, ReadOnly = true });
                }
            }
        }

        /// <summary>
        /// Null whenever the DataContext is not a StampScenarioResultsPlanViewModel.
        /// </summary>
        private StampScenarioResultsPlanViewModel VM
        {
            get { return DataContext as StampScenarioResultsPlanViewModel;  }
        }

        private void DXGrid_SelectedCellsChanged(object sender, GridSelectionChangedEventArgs e)
        {
            foreach (GridCell cell in blobView.GetSelectedCells())
            {
                // Any exception for a cell is swallowed and the loop moves on to the next cell.
                try
                {
                    StampResultRow row = cell.Row as StampResultRow;
                    VM.RowSelect(row);
                    // Indices 5 to TotalsColumns.Count + 3 are the period columns; with four
                    // totals columns that is 5 to 7, matching the three columns added by
                    // BuildPeriodColumns.
                    if (cell.Column.ActualVisibleIndex > 4 && cell.Column.ActualVisibleIndex <= VM.TotalsColumns.Count+3)
                    {
                        // After the blob is toggled, the cell is unselected, so the blob's
                        // selected state is held by the view model rather than by the grid
                        // selection.
                        VM.ToggleBlobSelected(row, row.PeriodBlobs[cell.Column.ActualVisibleIndex - 5]);
                        blobView.UnselectCell(cell.RowHandle, cell.Column);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Teardown runs only once the view model reports isDisposed; each grid is detached from
        /// its scroll group, source and visual tree, then nulled so a repeat unload skips it.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is StampScenarioResultsPlanViewModel && ((StampScenarioResultsPlanViewModel)DataContext).isDisposed)
            {
                if (blobGridDX != null)
                {
                    //sync scrolling horizontally
                    blobGridDX.SetValue(DataGridScrollSynchroniser.ScrollGroupProperty, null);
                    // The selection handler is removed so the detached grid no longer calls into
                    // this view.
                    blobGridDX.SelectionChanged -= DXGrid_SelectedCellsChanged;
                    blobGridDX.ItemsSource = null; //trying to free memory
                    blobGridDX.RemoveFromVisualTree();
                    blobGridDX = null;
                }
                if (totalsGridDX != null)
                {
                    //sync scrolling horizontally
                    totalsGridDX.SetValue(DataGridScrollSynchroniser.ScrollGroupProperty, null);
                    totalsGridDX.ItemsSource = null; //trying to free memory
                    totalsGridDX.RemoveFromVisualTree();
                    totalsGridDX = null;
                }
                if (constraintGrid != null)
                {
                    constraintGrid.ItemsSource = null; //trying to free memory
                    constraintGrid.RemoveFromVisualTree();
                    constraintGrid = null;
                }

                if (objectiveGrid != null)
                {
                    objectiveGrid.ItemsSource = null; //trying to free memory
                    objectiveGrid.RemoveFromVisualTree();
                    objectiveGrid = null;
                }

                if (dependencyGrid != null)
                {
                    dependencyGrid.ItemsSource = null; //trying to free memory
                    dependencyGrid.RemoveFromVisualTree();
                    dependencyGrid = null;
                }
            }

        }

        private void totalsGridDX_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            var cells = totalsView.GetSelectedCells();
            if (cells.Count > 0)
            {
                var cell = cells[0];
                // Only the first selected cell is checked; on a blank totals row, any cell other
                // than the description column is unselected.
                if (((StampResultTotalRow)cell.Row).IsBlank && cell.Column.ActualVisibleIndex > 0)
                    totalsView.UnselectCell(cell.RowHandle, cell.Column);
            }
        }

        /// <summary>
        /// Suppose the user scrolls the totals grid: BlobChanged is false, so TotalsChanged is set
        /// and the blob grid scrolls by the same delta. The blob grid's resulting ScrollChanged
        /// then sees TotalsChanged set and does not scroll back; it clears TotalsChanged instead.
        /// </summary>
        private void gridDX_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            GridControl grid = sender as GridControl;
            // The grids are told apart by their control Name, so renaming one in XAML stops its
            // half of the sync.
            if (grid != null && grid.Name == "totalsGridDX")
            {
                if (!this.BlobChanged && blobGridDX != null)
                {
                    this.TotalsChanged = true;
                    blobGridDX.View.ChangeHorizontalScrollOffsetBy(e.HorizontalChange);
                }
                this.BlobChanged = false; //just in case
                return;
            }
            grid = sender as GridControl;
            if (grid != null && grid.Name == "blobGridDX")
            {
                if (!this.TotalsChanged && totalsGridDX != null)
                {
                    this.BlobChanged = true;
                    totalsGridDX.View.ChangeHorizontalScrollOffsetBy(e.HorizontalChange);
                }
                this.TotalsChanged = false; //just in case
                return;
            }
        }
    }
}
