/*
 * Stores and restores the wbGrid layout for a StampWorkBankItemSimpleDependenciesViewModel through
 * its WbGridStream property. The first data context assignment hooks the PageInstance
 * PropertyChanged event. The first time IsSelected becomes false, the layout is written to a new
 * memory stream and the hook is dropped. Each grid load replays that stream and then puts back the
 * bands' and columns' visible indexes from just before the replay. Once the view model reports
 * isDisposed, the unload handler clears and detaches the grid.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Stamp;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// Interaction logic for StampWorkBankItemSimpleDependenciesView.xaml
    /// </summary>
    public partial class StampWorkBankItemSimpleDependenciesView : UserControl
    {

        public StampWorkBankItemSimpleDependenciesView()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(dataContext_Changed);
        }

        //Support for ViewModel Unloaded
        void dataContext_Changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as StampWorkBankItemSimpleDependenciesViewModel;
            if (viewModel != null)
            {
                // A null PageInstance at this point means no hook is ever made, since this handler
                // removes itself below; the layout is then saved only through OnSaveLayout.
                if (viewModel.PageInstance != null) viewModel.PageInstance.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pageInstance_PropertyChanged);
            }
            DataContextChanged -= new DependencyPropertyChangedEventHandler(dataContext_Changed); //this event should only occur the first time the data context is set
        }

        void pageInstance_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSelected")
            {
                var AssetDependenciesViewModel = this.DataContext as StampWorkBankItemSimpleDependenciesViewModel;
                if (AssetDependenciesViewModel != null)
                {
                    // A deselected page saves the layout once and unhooks, so returning to the
                    // page and leaving it again keeps the first stream.
                    if (AssetDependenciesViewModel.PageInstance != null && !AssetDependenciesViewModel.PageInstance.IsSelected)
                    {
                        SaveGridLayout();
                        AssetDependenciesViewModel.PageInstance.PropertyChanged -= pageInstance_PropertyChanged;
                    }
                }
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null && this.DataContext is StampWorkBankItemSimpleDependenciesViewModel)
            {
                if (((StampWorkBankItemSimpleDependenciesViewModel)this.DataContext).isDisposed)
                {
                    if (wbGrid != null && wbGrid != null)
                    {
                        // This runs only for a disposed view model. After ItemsSource is cleared,
                        // the grid is removed from both trees and the field is nulled,
                        // SaveGridLayout and RestoreGridLayout find wbGrid null and do nothing.
                        wbGrid.ItemsSource = null;
                        this.RemoveLogicalChild(wbGrid);
                        wbGrid.RemoveFromVisualTree();
                        wbGrid = null;
                    }
                }
            }
        }

        /// <summary>
        /// The manual save and restore use the same methods as the deselection and grid-load paths,
        /// so a manual save replaces any stream stored earlier.
        /// </summary>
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
            if (this.DataContext != null)
            {
                var viewModel = this.DataContext as StampWorkBankItemSimpleDependenciesViewModel;
                if (viewModel != null)
                {
                    if (wbGrid != null)
                    {
                        // A new MemoryStream for each save means the stream holds only the latest
                        // layout. It is rewound so that the next RestoreLayoutFromStream reads
                        // from the start.
                        viewModel.WbGridStream = new MemoryStream();
                        wbGrid.SaveLayoutToStream(viewModel.WbGridStream);
                        viewModel.WbGridStream.Seek(0, SeekOrigin.Begin);
                    }
                }
            }
        }

        private void RestoreGridLayout()
        {
            if (this.DataContext != null)
            {
                var viewModel = this.DataContext as StampWorkBankItemSimpleDependenciesViewModel;
                if (viewModel != null)
                {
                    if (wbGrid != null)
                    {
                        // A null stream means nothing has been saved yet, and the grid keeps its
                        // current layout.
                        if (viewModel.WbGridStream != null)
                        {
                            // One map keyed by Name holds both bands and columns, and ContainsKey
                            // keeps the first value for a repeated name. A column that shares a
                            // band's name is therefore reset to the band's index.
                            Dictionary<string, int> originalGridColumnBandVisibleIndexes = new Dictionary<string, int>();
                            foreach (var wbGridBand in wbGrid.Bands)
                            {
                                if (!originalGridColumnBandVisibleIndexes.ContainsKey(wbGridBand.Name))
                                    originalGridColumnBandVisibleIndexes.Add(wbGridBand.Name, wbGridBand.VisibleIndex);
                            }
                            foreach (var column in wbGrid.Columns)
                            {
                                if (!originalGridColumnBandVisibleIndexes.ContainsKey(column.Name))
                                    originalGridColumnBandVisibleIndexes.Add(column.Name, column.VisibleIndex);
                            }

                            // The loops below overwrite the restored visible indexes with the
                            // captured ones. For example, a band at index 1 before the restore and
                            // at 0 in the stream ends at 1.
                            wbGrid.RestoreLayoutFromStream(viewModel.WbGridStream);

                            // The stream is rewound after reading so it can be replayed on the
                            // next load.
                            viewModel.WbGridStream.Seek(0, SeekOrigin.Begin);

                            foreach (var wbGridBand in wbGrid.Bands)
                            {
                                if (originalGridColumnBandVisibleIndexes.ContainsKey(wbGridBand.Name))
                                    wbGridBand.VisibleIndex = originalGridColumnBandVisibleIndexes[wbGridBand.Name];
                            }
                            foreach (var column in wbGrid.Columns)
                            {
                                if (originalGridColumnBandVisibleIndexes.ContainsKey(column.Name))
                                    column.VisibleIndex = originalGridColumnBandVisibleIndexes[column.Name];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This runs on every grid load, so each reload of the grid applies the stored layout
        /// again.
        /// </summary>
        private void wbGrid_Loaded(object sender, RoutedEventArgs e)
        {
            RestoreGridLayout();
        }
    }
}
