/*
 * Keeps the wbGrid layout across page switches by storing it in the view model's WbGridStream. The
 * first data context assignment hooks the PageInstance PropertyChanged event, and the first time
 * IsSelected turns false the layout is saved to a new memory stream and the hook is dropped. Each
 * grid load restores that stream, then resets bands and columns to the visible indexes they had
 * just before the restore. Once the view model reports isDisposed, the unload handler detaches the
 * grid.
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
    /// Interaction logic for StampWorkBankItemHeaderView.xaml
    /// </summary>
    public partial class StampWorkBankItemHeaderView : UserControl
    {

        public StampWorkBankItemHeaderView()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(dataContext_Changed);
        }

        //Support for ViewModel Unloaded
        void dataContext_Changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as StampWorkBankItemHeaderViewModel;
            if (viewModel != null)
            {
                // If PageInstance is still null at this point, the hook is never made, because
                // this handler removes itself below; the layout is then saved only through
                // OnSaveLayout.
                if (viewModel.PageInstance != null) viewModel.PageInstance.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pageInstance_PropertyChanged);
            }
            DataContextChanged -= new DependencyPropertyChangedEventHandler(dataContext_Changed); //this event should only occur the first time the data context is set
        }

        void pageInstance_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSelected")
            {
                var AssetDependenciesViewModel = this.DataContext as StampWorkBankItemHeaderViewModel;
                if (AssetDependenciesViewModel != null)
                {
                    // Only the switch to not selected saves. The handler then unhooks, so later
                    // deselections of the same page keep the first saved stream.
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
            if (this.DataContext != null && this.DataContext is StampWorkBankItemHeaderViewModel)
            {
                if (((StampWorkBankItemHeaderViewModel)this.DataContext).isDisposed)
                {
                    if (wbGrid != null && wbGrid != null)
                    {
                        // Nothing happens unless the view model reports isDisposed. Clearing
                        // ItemsSource, removing the grid from the logical and visual trees and
                        // nulling the field leave this control with no reference to the grid or
                        // its rows; the later null checks on wbGrid then skip saving and
                        // restoring.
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
            if (this.DataContext != null)
            {
                var viewModel = this.DataContext as StampWorkBankItemHeaderViewModel;
                if (viewModel != null)
                {
                    if (wbGrid != null)
                    {
                        // Each save replaces the stream with a new MemoryStream instead of writing
                        // into the old one, so the stored layout is always the latest save.
                        viewModel.WbGridStream = new MemoryStream();
                        wbGrid.SaveLayoutToStream(viewModel.WbGridStream);
                        // Reading starts at the stream's current position, so without this rewind
                        // the next restore would find no data.
                        viewModel.WbGridStream.Seek(0, SeekOrigin.Begin);
                    }
                }
            }
        }

        private void RestoreGridLayout()
        {
            if (this.DataContext != null)
            {
                var viewModel = this.DataContext as StampWorkBankItemHeaderViewModel;
                if (viewModel != null)
                {
                    if (wbGrid != null)
                    {
                        // The stream stays null until the first save, so a grid load before any
                        // deselection restores nothing.
                        if (viewModel.WbGridStream != null)
                        {
                            // Bands and columns share one map keyed by Name, and the first entry
                            // for a name wins. A column with the same name as a band is therefore
                            // not recorded, and on re-apply it takes that band's index.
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

                            // The indexes captured above override the restored ones. For example,
                            // a column at visible index 0 that was saved at index 3 is moved back
                            // to 0 by the loops below, while names absent before the restore keep
                            // the stream's value.
                            wbGrid.RestoreLayoutFromStream(viewModel.WbGridStream);

                            // The stream is rewound again so it can be replayed on the next grid
                            // load.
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

        private void wbGrid_Loaded(object sender, RoutedEventArgs e)
        {
            RestoreGridLayout();
        }
    }
}
