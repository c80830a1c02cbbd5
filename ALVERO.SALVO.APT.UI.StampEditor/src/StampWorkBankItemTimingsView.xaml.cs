/*
 * Saves this control's DevExpress grid layout into a MemoryStream on the view model and restores
 * it when the grid loads or on request, keeping the grid's current visible order of bands and
 * columns. Saving also happens on page deselection, watched through a hook the first DataContext
 * change installs and then removes. While loaded, the control listens for WorkBankItems changes
 * and redraws the grid rows; unloading drops that listener and, once the view model is disposed,
 * detaches the grid.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using ALVERO.SALVO.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemTimingsView.xaml
    /// </summary>
    public partial class StampWorkBankItemTimingsView : UserControl
    {
        /// <summary>
        /// Holds the view model the WorkBankItems listener is attached to; the pattern variables
        /// named vm in other methods shadow it.
        /// </summary>
        private StampWorkBankItemTimingsViewModel vm;

        public StampWorkBankItemTimingsView()
        {
            InitializeComponent();
            DataContextChanged += dataContext_Changed;
        }

        /// <summary>
        /// Runs once because it unhooks itself, so only the first DataContext, if it is this view
        /// model with a page instance, is watched for deselection.
        /// </summary>
        private void dataContext_Changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is StampWorkBankItemTimingsViewModel vm && vm.PageInstance != null)
            {
                vm.PageInstance.PropertyChanged += pageInstance_PropertyChanged;
            }
            DataContextChanged -= dataContext_Changed;
        }

        private void pageInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(StoryboardPageInstance.IsSelected))
            {
                // Saves the layout on deselection and stops listening, so a later reselect and
                // deselect of the page saves nothing more.
                if (DataContext is StampWorkBankItemTimingsViewModel vm && vm.PageInstance != null && !vm.PageInstance.IsSelected)
                {
                    SaveGridLayout();
                    vm.PageInstance.PropertyChanged -= pageInstance_PropertyChanged;
                }
            }
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "WorkBankItems")
            {
                if (wbGrid != null)
                {
                    wbGrid.RefreshData();
                    // Only a WorkBankItems change, matched by its string name, gets here;
                    // RefreshData rereads the source, then row handles 0 up to VisibleRowCount are
                    // refreshed so shown cells redraw.
                    for (int rh = 0; rh <= wbGrid.VisibleRowCount; rh++)
                        wbGrid.RefreshRow(rh);
                }
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = DataContext as StampWorkBankItemTimingsViewModel;
            // Loaded and Unloaded pair this subscription; Loaded can run again after an Unloaded,
            // and each run adds one handler that the next Unloaded removes.
            if (vm != null)
                vm.PropertyChanged += Vm_PropertyChanged;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Reads the DataContext again rather than relying on the field, then removes the
            // WorkBankItems listener from it.
            vm = DataContext as StampWorkBankItemTimingsViewModel;
            if (vm != null)
            {
                vm.PropertyChanged -= Vm_PropertyChanged;

                // The grid is detached only for a disposed view model; nulling wbGrid makes later
                // save and restore calls do nothing.
                if (vm.isDisposed)
                {
                    if (wbGrid != null)
                    {
                        wbGrid.ItemsSource = null;
                        this.RemoveLogicalChild(wbGrid);
                        wbGrid.RemoveFromVisualTree();
                        wbGrid = null;                        
                    }                    
                }
            }
        }

        private void OnSaveLayout(object sender, RoutedEventArgs e)
        {
            SaveGridLayout();
        }

        private void OnRestoreLayout(object sender, RoutedEventArgs e)
        {
            RestoreGridLayout();
        }

        private void SaveGridLayout()
        {
            if (DataContext != null)
            {
                if (DataContext is StampWorkBankItemTimingsViewModel vm && wbGrid != null)
                {
                    // A fresh stream replaces any earlier one on each save; rewinding lets
                    // RestoreLayoutFromStream read from the start.
                    vm.WbGridStream = new MemoryStream();
                    wbGrid.SaveLayoutToStream(vm.WbGridStream);
                    vm.WbGridStream.Seek(0, SeekOrigin.Begin);
                }
            }
        }

        private void RestoreGridLayout()
        {
            if (DataContext != null)
            {
                if (DataContext is StampWorkBankItemTimingsViewModel vm && wbGrid != null)
                {
                    if (vm.WbGridStream != null)
                    {
                        // Bands and columns share one dictionary keyed by Name, first entry
                        // winning, and after the stream is applied each named band and column gets
                        // its old visible index back. For example, a column at visible index 2
                        // that the saved layout puts at 5 ends at 2.
                        Dictionary<string, int> columnVisibleIndexes = new Dictionary<string, int>();

                        foreach (GridControlBand band in wbGrid.Bands)
                        {
                            if (!columnVisibleIndexes.ContainsKey(band.Name))
                            {
                                columnVisibleIndexes.Add(band.Name, band.VisibleIndex);
                            }
                        }

                        foreach (GridColumn col in wbGrid.Columns)
                        {
                            if (!columnVisibleIndexes.ContainsKey(col.Name))
                            {
                                columnVisibleIndexes.Add(col.Name, col.VisibleIndex);
                            }
                        }

                        wbGrid.RestoreLayoutFromStream(vm.WbGridStream);
                        // Rewound again so the next restore, such as on the next wbGrid_Loaded,
                        // reads the same layout.
                        vm.WbGridStream.Seek(0, SeekOrigin.Begin);

                        foreach (GridControlBand band in wbGrid.Bands)
                        {
                            if (columnVisibleIndexes.ContainsKey(band.Name))
                            {
                                band.VisibleIndex = columnVisibleIndexes[band.Name];
                            }
                        }

                        foreach (GridColumn col in wbGrid.Columns)
                        {
                            if (columnVisibleIndexes.ContainsKey(col.Name))
                            {
                                col.VisibleIndex = columnVisibleIndexes[col.Name];
                            }
                        }
                    }
                }
            }
        }

        private void wbGrid_Loaded(object sender, RoutedEventArgs e)
        {
            RestoreGridLayout();
        }
    }
}
