/*
 * Keeps this control's DevExpress grid layout in a MemoryStream on the view model, writing it when
 * the page instance is deselected or on request and reading it back when the grid loads or on
 * request. The first DataContext change hooks the page instance's IsSelected notifications and
 * then unhooks itself. A restore applies the saved layout but puts back the visible order the grid
 * already has. Once the view model reports itself disposed, unloading detaches and drops the grid.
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
    /// Interaction logic for StampWorkBankItemFinancialControlsView.xaml
    /// </summary>
    public partial class StampWorkBankItemFinancialControlsView : UserControl
    {
        public StampWorkBankItemFinancialControlsView()
        {
            InitializeComponent();
            DataContextChanged += dataContext_Changed;
        }

        /// <summary>
        /// Removes itself at the end, so it runs once: a later DataContext never gets the
        /// deselection watch, and a first value that is not this view model or has no page instance
        /// leaves nothing hooked.
        /// </summary>
        private void dataContext_Changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is StampWorkBankItemFinancialControlsViewModel vm && vm.PageInstance != null)
            {
                vm.PageInstance.PropertyChanged += pageInstance_PropertyChanged;
            }
            DataContextChanged -= dataContext_Changed;
        }

        private void pageInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(StoryboardPageInstance.IsSelected))
            {
                // Saves only on the change to not selected, then unsubscribes; since the
                // DataContext hook is already gone, a page selected again is not watched and later
                // deselections save nothing.
                if (DataContext is StampWorkBankItemFinancialControlsViewModel vm && vm.PageInstance != null && !vm.PageInstance.IsSelected)
                {
                    SaveGridLayout();
                    vm.PageInstance.PropertyChanged -= pageInstance_PropertyChanged;
                }
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaches the grid only when the view model is disposed; with wbGrid null afterwards,
            // SaveGridLayout and RestoreGridLayout skip their work.
            if (DataContext != null && DataContext is StampWorkBankItemFinancialControlsViewModel vm && vm.isDisposed)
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
                if ((DataContext as StampWorkBankItemFinancialControlsViewModel) is StampWorkBankItemFinancialControlsViewModel vm && wbGrid != null)
                {
                    // Each save replaces the stream with a fresh one, and rewinding to 0 lets the
                    // next RestoreLayoutFromStream read it from the start.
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
                if ((DataContext as StampWorkBankItemFinancialControlsViewModel) is StampWorkBankItemFinancialControlsViewModel vm && wbGrid != null)
                {
                    if (vm.WbGridStream != null)
                    {
                        // Bands and columns share one dictionary keyed by Name, and the first
                        // entry for a name wins, so a column named like a band gets the band's
                        // index back. For example, a column at visible index 3 that the stream
                        // moves to 1 is set back to 3.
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
                        // Rewinds again so the same stream can be restored later, such as on the
                        // next wbGrid_Loaded, without another save.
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
