/*
 * View model for one chart panel. It owns a ChartSettings object and a combo list whose first
 * entry is the chart settings and whose other entries are the series settings added through
 * AddSeries. Series, settings and visibility changes go through UIDispatcher.Invoke. An
 * IChartViewModelProvider set through Reset supplies data when RefreshData asks for it. The
 * commands take the rendered Chart control. They save it as a PNG file, copy it to the clipboard,
 * or write the series data and axis settings to a CSV file the user chooses.
 */
using DevExpress.Xpo;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media.Imaging;
using ALVERO.SALVO.Utils;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.DBase;



namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Wraps a ChartSettings instance and exposes commands that act on the Chart control passed in
    /// as the command parameter.
    /// </summary>
    public class ChartViewModel : ViewModelBase
    {
        #region private data

        /// <summary>
        /// Source of the chart data. Set by Reset and used by RefreshData, which does nothing while
        /// it is null.
        /// </summary>
        private IChartViewModelProvider parentVM;
        /// <summary>
        /// Opaque value kept only for callers and raised through the SubIdentifier property. No
        /// code here reads it.
        /// </summary>
        private object subIdentifier;
        private bool isGraphHidden;
        /// <summary>
        /// True only while an image export or copy is rendering. It is cleared in a finally block,
        /// so it returns to false even if rendering or saving throws.
        /// </summary>
        private bool modeForCopyOrSaveAs;
        /// <summary>
        /// Entries pair a display label with either the ChartSettings or a ChartSeriesSettings.
        /// Index 0 is always the chart settings entry, added by the constructor and again by Reset,
        /// and ShowChart relies on that.
        /// </summary>
        private ObservableCollection<KeyValuePair<string, Object>> listForSettingsCombo = new ObservableCollection<KeyValuePair<string, object>>();
        private ChartSettings chartSettings;
        /// <summary>
        /// Item currently chosen in the settings combo. It starts as ChartSettings and is set back
        /// to entry 0 by ShowChart.
        /// </summary>
        private object selectedObject;
        private bool hasData;

        #endregion


        #region Overrides
        /// <summary>
        /// Drops the reference to the combo list before base disposal. ShowChart checks for null,
        /// but the AddSeries overloads and Reset use the list directly.
        /// </summary>
        public override void Dispose()
        {
            ListForSettingsCombo = null;
            base.Dispose();
        }
        
        /// <summary>
        /// Uses the chart title when it is set, so a list of charts can show titles. A null
        /// settings object or an empty title falls back to the type name from the base
        /// implementation.
        /// </summary>
        public override string ToString()
        {
            if (ChartSettings != null && !string.IsNullOrEmpty(ChartSettings.ChartTitle))
            {
                return ChartSettings.ChartTitle;
            }
            return base.ToString();
        }
        #endregion

        #region Public Data

        public IChartViewModelProvider ParentVM
        {
            get { return parentVM; }
            set
            {
                parentVM = value;
                OnPropertyChanged("ParentVM");
            }
        }

        public Object SubIdentifier
        {
            get { return subIdentifier; }
            set
            {
                subIdentifier = value;
                OnPropertyChanged("SubIdentifier");
            }
        }

        public bool IsGraphHidden
        {
            get { return isGraphHidden; }
            set
            {
                isGraphHidden = value;
                OnPropertyChanged("IsGraphHidden");
            }
        }

        public bool HasData
        {
            get
            {
                return hasData;
            }
            set
            {
                hasData = value;
                OnPropertyChanged("HasData");
            }
        }

        public bool ModeForCopyOrSaveAs
        {
            get
            {
                return modeForCopyOrSaveAs;
            }
            set
            {
                modeForCopyOrSaveAs = value;
                OnPropertyChanged("ModeForCopyOrSaveAs");
            }
        }

        public Object SelectedObject
        {
            get
            {
                return selectedObject;
            }
            set
            {
                selectedObject = value;
                OnPropertyChanged("SelectedObject");
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter raises no change notification, so a binding
        /// will not pick up a replaced list.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, Object>> ListForSettingsCombo
        {
            get { return listForSettingsCombo; }
            set { listForSettingsCombo = value; }
        }

        /// <summary>
        /// Assigning a new settings object raises no notification, and the combo entries still
        /// point at the old one until Reset or the constructor rebuilds them.
        /// </summary>
        public ChartSettings ChartSettings
        {
            get { return chartSettings; }
            set
            {
                chartSettings = value;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Creates the settings on a fresh unit of work from SALVODbUtilities, passing the strings
        /// "-", "Y" and "X". It selects the settings and makes them the only combo entry, labelled
        /// with the "General.Graph.GraphCombo" translation.
        /// </summary>
        public ChartViewModel(string identifier)
        {
            Identifier = identifier;
            ChartSettings = new ChartSettings(SALVODbUtilities.GetNewUnitOfWork(false), "-", "Y", "X");
            SelectedObject = ChartSettings;
            ListForSettingsCombo.Add(new KeyValuePair<string, Object>(TranslationManager.GetTranslation("General.Graph.GraphCombo"), ChartSettings));
        }
        #endregion
        #region Public members

        public string Identifier { get; set; }
        
        /// <summary>
        /// Asks the provider to reload this chart's data through the dispatcher, then hides the
        /// graph when HasData is false. For example, if the provider leaves HasData false, the
        /// graph is hidden. The field is assigned directly, so no IsGraphHidden notification is
        /// raised here.
        /// </summary>
        public void RefreshData()
        {
            if (ParentVM != null)
            {
                UIDispatcher.Invoke(() =>
                {
                    ParentVM.RefreshChartData(this);
                });
                isGraphHidden = !HasData;
            }
        }
        /// <summary>
        /// Reattaches the chart to a provider and rebuilds the combo so it holds only the settings
        /// entry, this time labelled with "General.Graph.GraphSettingsCombo". Entries for series
        /// added earlier are dropped from the combo. It updates the titles, resets the scaling and
        /// shows the X axis. SelectedObject is left unchanged.
        /// </summary>
        public void Reset(IChartViewModelProvider parentVM,string chartTitle, string yAxisTitle = "", string xAxisTitle = "")
        {
            ParentVM = parentVM;
            UIDispatcher.Invoke(() =>
            {
                ListForSettingsCombo.Clear();
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(TranslationManager.GetTranslation("General.Graph.GraphSettingsCombo"), ChartSettings));
                ChartSettings.UpdateMainSettings(chartTitle, yAxisTitle, xAxisTitle);
                ChartSettings.ResetScaling();
                ChartSettings.XAxisVisible = true;
            });
        }

        /// <summary>
        /// Grouped scatter series in blue. It forwards to the colour overload that takes a group
        /// member.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, string groupMember, bool memberOfGrp)
        {
            return AddSeries(seriesLabel, dataSourceForSeries, System.Windows.Media.Colors.Blue, groupMember, memberOfGrp);
        }

        /// <summary>
        /// Plain scatter series in blue. It forwards to the overload that takes a colour.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries)
        {
            return AddSeries(seriesLabel, dataSourceForSeries, System.Windows.Media.Colors.Blue);
        }
        /// <summary>
        /// Adds a visible scatter series that reads X from "Key" and Y from "Value", with both
        /// multipliers 1 and no data point markers. It then appends a combo entry labelled with the
        /// series name plus the translated series suffix. The result is captured inside the
        /// delegate and returned after Invoke.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, System.Windows.Media.Color colour)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, false, "Key", "Value",
                    LANTENO.Utils.ChartBase.ChartTypeEnum.ScatterSeries, colour, 1, 1,false);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName+" " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }

        /// <summary>
        /// Same defaults as the plain colour overload, with "Key" and "Value" paths, scatter type
        /// and multipliers of 1. It also passes the group member and group flag, with a solid
        /// colour, the series shown in the legend and not drawn wide.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, System.Windows.Media.Color colour, string groupMember, bool memberOfGrp)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, false, "Key", "Value",
                    LANTENO.Utils.ChartBase.ChartTypeEnum.ScatterSeries, colour, 1, 1, groupMember, memberOfGrp, false, true, true, false);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName + " " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }
        /// <summary>
        /// Lets the caller choose the hidden flag, binding paths, chart type and marker display,
        /// and keeps both multipliers at 1.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, bool hidden, string pathForXValue, string pathForYValue, LANTENO.Utils.ChartBase.ChartTypeEnum type, System.Windows.Media.Color colour, bool showDataPoints = false)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, hidden, pathForXValue, pathForYValue, type, colour, 1, 1,showDataPoints);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName + " " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }
        /// <summary>
        /// Passes both multipliers through as given, with no markers. Null multipliers go straight
        /// to ChartSettings.AddSeries.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, bool hidden, string pathForXValue, string pathForYValue, LANTENO.Utils.ChartBase.ChartTypeEnum type, System.Windows.Media.Color colour, double? xValueMultiplier, double? yValueMultiplier)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, hidden, pathForXValue, pathForYValue, type, colour, xValueMultiplier, yValueMultiplier,false);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName + " " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }
        /// <summary>
        /// Fixes both multipliers at 1 and no markers. The caller chooses grouping, solid colour,
        /// legend visibility and width. Series with showInLegend false are left out of the CSV data
        /// export.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, bool hidden, string pathForXValue, string pathForYValue, LANTENO.Utils.ChartBase.ChartTypeEnum type, System.Windows.Media.Color colour, string groupMember, bool memberOfGrp, bool isSolidColour = true, bool showInLegend = true, bool isWide = false)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, hidden, pathForXValue, pathForYValue, type, colour, 1, 1, groupMember, memberOfGrp, false,isSolidColour,showInLegend,isWide);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName + " " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }

        /// <summary>
        /// Keeps the X multiplier at 1 and applies only the given Y multiplier, with a grouped,
        /// solid, legend-visible series that is not drawn wide.
        /// </summary>
        public ChartSeriesSettings AddSeries(string seriesLabel, IEnumerable dataSourceForSeries, bool hidden, string pathForXValue, string pathForYValue, LANTENO.Utils.ChartBase.ChartTypeEnum type, System.Windows.Media.Color colour, double? yValueMultiplier, string groupMember, bool memberOfGrp)
        {
            ChartSeriesSettings cs = null;
            UIDispatcher.Invoke(() =>
            {
                cs = ChartSettings.AddSeries(seriesLabel, dataSourceForSeries, hidden, pathForXValue, pathForYValue, type, colour, 1, yValueMultiplier, groupMember, memberOfGrp, false, true, true, false);
                ListForSettingsCombo.Add(new KeyValuePair<string, Object>(cs.SeriesName + " " + TranslationManager.GetTranslation("General.Graph.SeriesCombo"), cs));
            });
            return cs;
        }
        #endregion

        #region Public commands
        /// <summary>
        /// Only sets the flag through the dispatcher. The selection and the series are left as they
        /// are.
        /// </summary>
        public void HideChart()
        {
            UIDispatcher.Invoke(() =>
            {
                IsGraphHidden = true;
            });
        }

        /// <summary>
        /// Puts the combo back on its first entry, the chart settings, before showing the graph. An
        /// empty or null list leaves the selection as it was.
        /// </summary>
        public void ShowChart()
        {
            UIDispatcher.Invoke(() =>
            {
                if (ListForSettingsCombo != null && ListForSettingsCombo.Count > 0)
                {
                    SelectedObject = ListForSettingsCombo[0].Value;
                }
                IsGraphHidden = false;
            });
        }

        /// <summary>
        /// Created lazily by ExportCommand on first access and then reused.
        /// </summary>
        protected DelegateCommand<Chart> exportCommand;

        public ICommand ExportCommand
        {
            get
            {
                if (exportCommand == null)
                {
                    exportCommand = new DelegateCommand<Chart>(ExportCommandExecute, ExportCommandCanExecute);
                }
                return exportCommand;
            }
        }

        /// <summary>
        /// Always enabled, whatever chart is passed.
        /// </summary>
        public bool ExportCommandCanExecute(Chart chart)
        {
            return true;
        }

        /// <summary>
        /// Renders the chart at its current size at 96 DPI into a PNG frame. It then offers a save
        /// dialog whose default name is the chart title with spaces removed, made file-safe with
        /// "_". The flag is raised before rendering so bound parts of the view can react while the
        /// bitmap is taken.
        /// </summary>
        private void ExportCommandExecute(Chart chart)
        {
            ModeForCopyOrSaveAs = true;
            try
            {
                // ActualWidth and ActualHeight are truncated to whole pixels. For example, 640.7
                // by 480.2 renders a 640 by 480 bitmap.
                RenderTargetBitmap renderTarget = new RenderTargetBitmap((int)chart.ActualWidth, (int)chart.ActualHeight, 96.0, 96.0, PixelFormats.Pbgra32);
                renderTarget.Render(chart);
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(renderTarget));
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                dlg.FileName = CommonUtilities.GetSafeFilename(ChartSettings.ChartTitle.Replace(" ", "") + ".png",
                        "_"); // Default file name
                dlg.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*"; // Filter files by extension
                dlg.CheckPathExists = true;
                dlg.DefaultExt = ".png"; // Default file extension
                dlg.Title = TranslationManager.GetTranslation("General.Misc.Graph.SaveGraphImageTitle");
                // ShowDialog returns a nullable bool, and Value reads it directly. A cancel gives
                // false, and nothing is written.
                if (dlg.ShowDialog().Value)
                {
                    using (var fileStream = File.Create(dlg.FileName))
                    {
                        encoder.Save(fileStream);
                    }
                    MessageBox.Show(TranslationManager.GetTranslation("General.Message.Graph.SavedToFile"));
                }
            }
            finally
            {
                ModeForCopyOrSaveAs = false;
            }
        }

        /// <summary>
        /// Not generic: this command needs no chart, because it reads everything from
        /// ChartSettings.
        /// </summary>
        protected DelegateCommand exportDataAsCommand;

        public ICommand ExportDataAsCommand
        {
            get
            {
                if (exportDataAsCommand == null)
                {
                    exportDataAsCommand = new DelegateCommand(ExportDataAsCommandExecute, ExportDataAsCommandCanExecute);
                }
                return exportDataAsCommand;
            }
        }

        public bool ExportDataAsCommandCanExecute()
        {
            return true;
        }
        /// <summary>
        /// Builds the CSV in memory and writes it only after the user picks a file. Any exception
        /// while building or saving is caught by the outer block and reported with an error message
        /// box.
        /// </summary>
        private void ExportDataAsCommandExecute()
        {
            // Maps the X value text to a map from series name to Y value text, one inner map per
            // output row. Keys are strings, so "1" and "1.0" become separate rows, and a null X
            // becomes the "" row.
            Dictionary<string, Dictionary<string, string>> yValueBySeriesName = new Dictionary<string, Dictionary<string, string>>();
            // Used only as an ordered set of the exported series names, one per header cell. Its
            // keys fix the column order of the data rows.
            Dictionary<string, string> yValueInitialForSeriesName = new Dictionary<string, string>();
            // Holds three parts in order: a header row, one row per X value, a blank line, then a
            // two-line block of titles and axis settings.
            StringBuilder fileString = new StringBuilder();
            try
            {
                #region Get series data
                // The first header cell is the X axis title, and each series name follows it.
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisTitle));
                fileString.Append(",");
                foreach (var chartSeriesViewModel in ChartSettings.Series)
                {
                    // Only series shown in the legend are exported. Each distinct name adds a header
                    // cell, whether or not it has data.
                    if (chartSeriesViewModel.ShowInLegend)
                    {
                        if (!yValueInitialForSeriesName.ContainsKey(chartSeriesViewModel.SeriesName))
                        {
                            yValueInitialForSeriesName.Add(chartSeriesViewModel.SeriesName, "");
                            fileString.Append(CSVUtils.StringToCSVCell(chartSeriesViewModel.SeriesName));
                            fileString.Append(",");
                        }
                        // Each point is read through the series' own independent and dependent
                        // binding paths. A null value becomes an empty string.
                        foreach (var dataObject in chartSeriesViewModel.DataForSeries)
                        {
                            var xValue = CommonUtilities.GetValueFromObject(dataObject, chartSeriesViewModel.IndependentValueBinding);
                            var yValue = CommonUtilities.GetValueFromObject(dataObject, chartSeriesViewModel.DependentValueBinding);
                            string xAsString = string.Empty;
                            string yAsString = string.Empty;
                            if (xValue != null)
                            {
                                xAsString = xValue.ToString();
                            }
                            if (yValue != null)
                            {
                                yAsString = yValue.ToString();
                            }
                            // Merges points from all series on the X text. For example, series A
                            // with (1,10) and (2,20) and series B with (2,5) and (3,7) give the
                            // rows "1,10,,", "2,20,5," and "3,,7,".
                            if (!yValueBySeriesName.ContainsKey(xAsString))
                            {
                                yValueBySeriesName.Add(xAsString, new Dictionary<string, string>());
                            }
                            if (!yValueBySeriesName[xAsString].ContainsKey(chartSeriesViewModel.SeriesName))
                            {
                                yValueBySeriesName[xAsString].Add(chartSeriesViewModel.SeriesName, yAsString);
                            }
                            else
                            {
                                // A repeated X within the same series overwrites the earlier Y, so
                                // only the last value for that X is exported. The same applies to
                                // two legend series that share a name.
                                yValueBySeriesName[xAsString][chartSeriesViewModel.SeriesName] = yAsString;
                            }
                            // Only reached when the name was just added above, so the check never
                            // adds anything here.
                            if (!yValueInitialForSeriesName.ContainsKey(chartSeriesViewModel.SeriesName))
                            {
                                yValueInitialForSeriesName.Add(chartSeriesViewModel.SeriesName, "");
                            }
                        }
                    }
                }
                fileString.AppendLine();
                // Rows follow the key order of the row map. Every row and the header end with a
                // trailing comma.
                foreach (var xValue in yValueBySeriesName.Keys)
                {
                    fileString.Append(CSVUtils.StringToCSVCell(xValue));
                    fileString.Append(",");
                    foreach (var yValue in yValueInitialForSeriesName.Keys)
                    {
                        // A series with no point at this X leaves an empty cell, which keeps the
                        // columns aligned under the header.
                        if (yValueBySeriesName[xValue].ContainsKey(yValue))
                        {
                            fileString.Append(CSVUtils.StringToCSVCell(yValueBySeriesName[xValue][yValue]));
                        }
                        fileString.Append(",");
                    }
                    fileString.AppendLine();
                }
                #endregion
                #region Style settings

                // The settings block starts after a blank line, with a header row of 13 column
                // names and then one row of values.
                fileString.AppendLine();
                fileString.Append("Chart Title,X axis,Y axis,");
                fileString.Append("X axis min autoscaled,X axis min,X axis max autoscaled,X axis max,X interval,");
                fileString.Append("Y axis min autoscaled,Y axis min,Y axis max autoscaled,Y axis max,Y interval");
                fileString.AppendLine();
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.ChartTitle));
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisTitle));
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YAxisTitle));
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisMinAutoScale.ToString()));
                fileString.Append(",");
                // When an axis bound is autoscaled, its value cell is left empty and only the True
                // or False flag is written. The same pattern is used for the other three bounds.
                if (!ChartSettings.XAxisMinAutoScale)
                {
                    fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisMinValForDisplay));
                }
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisMaxAutoScale.ToString()));
                fileString.Append(",");
                if (!ChartSettings.XAxisMaxAutoScale)
                {
                    fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XAxisMaxValForDisplay));
                }
                fileString.Append(",");
                // Intervals are written whether or not the axis is autoscaled.
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.XIntervalForDisplay));
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YAxisMinAutoScale.ToString()));
                fileString.Append(",");
                if (!ChartSettings.YAxisMinAutoScale)
                {
                    fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YAxisMinValForDisplay));
                }
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YAxisMaxAutoScale.ToString()));
                fileString.Append(",");
                if (!ChartSettings.YAxisMaxAutoScale)
                {
                    fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YAxisMaxValForDisplay));
                }
                fileString.Append(",");
                fileString.Append(CSVUtils.StringToCSVCell(ChartSettings.YIntervalForDisplay));
                #endregion
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                // The default name is the chart title with spaces removed plus ".csv".
                dlg.FileName = ChartSettings.ChartTitle.Replace(" ", "") + ".csv"; // Default file name
                dlg.Filter = "Comma Separated Values (*.csv)|*.csv|All files (*.*)|*.*"; // Filter files by extension
                dlg.CheckPathExists = true;
                dlg.DefaultExt = ".csv"; // Default file extension
                dlg.Title = TranslationManager.GetTranslation("General.Misc.Graph.ExportDataToFileTitle");
                bool? result = dlg.ShowDialog();
                // Process save file dialog box results
                if (result == true)
                {
                    StreamWriter sw = null;
                    // Save document
                    try
                    {
                        // The file is opened only after the dialog succeeds. Write, Flush and
                        // Close happen in order, and the finally block closes the writer and shows
                        // the success message.
                        sw = new StreamWriter(dlg.FileName);
                        sw.Write(fileString.ToString());
                        sw.Flush();
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            // Errors from closing the writer or from the message box are swallowed
                            // here, so they never reach the outer error message.
                            try
                            {
                                sw.Flush();
                                sw.Close();
                                sw.Dispose();
                                MessageBox.Show(TranslationManager.GetTranslation("General.Message.Graph.ExportedDataToFile"));
                            }
                            catch (Exception)
                            { }
                        }
                    }
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show(TranslationManager.GetTranslation("General.Message.Graph.ExportDataError"), "Error", MessageBoxButton.OK,
                                   MessageBoxImage.Hand);
            }
        }

        protected DelegateCommand<Chart> copyCommand;

        public ICommand CopyCommand
        {
            get
            {
                if (copyCommand == null)
                {
                    copyCommand = new DelegateCommand<Chart>(CopyCommandExecute, CopyCommandCanExecute);
                }
                return copyCommand;
            }
        }

        public bool CopyCommandCanExecute(Chart chart)
        {
            return true;
        }
        /// <summary>
        /// Renders the chart the same way as the image export, encodes it as PNG into a memory
        /// stream, and puts that stream on the clipboard under the "PNG" format name. The flag is
        /// reset in the finally block.
        /// </summary>
        private void CopyCommandExecute(Chart chart)
        {
            ModeForCopyOrSaveAs = true;
            try
            {
                RenderTargetBitmap renderTarget = new RenderTargetBitmap((int)chart.ActualWidth, (int)chart.ActualHeight, 96.0, 96.0, PixelFormats.Pbgra32);
                renderTarget.Render(chart);
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(renderTarget));
                System.IO.MemoryStream myStream = new MemoryStream();
                encoder.Save(myStream);
                System.Windows.DataObject data = new System.Windows.DataObject();

                // The false argument turns off automatic conversion, so the data is offered only
                // as the "PNG" format.
                data.SetData("PNG", myStream, false);
                // Uses the Windows Forms clipboard. The false argument means the data is not kept
                // on the clipboard after the application exits.
                System.Windows.Forms.Clipboard.SetDataObject(data, false);
            }
            finally
            {
                ModeForCopyOrSaveAs = false;
            }

        }

        /// <summary>
        /// Created lazily by AnnotateLineCommand on first access and then reused.
        /// </summary>
        protected DelegateCommand<Chart> annotateLineCommand;

        public ICommand AnnotateLineCommand
        {
            get
            {
                if (annotateLineCommand == null)
                {
                    annotateLineCommand = new DelegateCommand<Chart>(AnnotateLineCommandExecute, AnnotateLineCommandCanExecute);
                }
                return annotateLineCommand;
            }
        }

        public bool AnnotateLineCommandCanExecute(Chart chart)
        {
            return true;
        }
        /// <summary>
        /// Renders the chart at 96 DPI and places the bitmap on the WPF clipboard with SetImage. It
        /// does not raise ModeForCopyOrSaveAs around the render.
        /// </summary>
        private void AnnotateLineCommandExecute(Chart chart)
        {
            RenderTargetBitmap renderTarget = new RenderTargetBitmap((int)chart.ActualWidth, (int)chart.ActualHeight, 96.0, 96.0, PixelFormats.Pbgra32);
            renderTarget.Render(chart);
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(renderTarget));
            
            Clipboard.SetImage(renderTarget);
        }

        protected DelegateCommand<Chart> annotateTextCommand;

        public ICommand AnnotateTextCommand
        {
            get
            {
                if (annotateTextCommand == null)
                {
                    annotateTextCommand = new DelegateCommand<Chart>(AnnotateTextCommandExecute, AnnotateTextCommandCanExecute);
                }
                return annotateTextCommand;
            }
        }

        public bool AnnotateTextCommandCanExecute(Chart chart)
        {
            return true;
        }
        /// <summary>
        /// Does the same as the line command. It renders the chart and copies the raw bitmap to the
        /// clipboard through the WPF Clipboard class.
        /// </summary>
        private void AnnotateTextCommandExecute(Chart chart)
        {
            RenderTargetBitmap renderTarget = new RenderTargetBitmap((int)chart.ActualWidth, (int)chart.ActualHeight, 96.0, 96.0, PixelFormats.Pbgra32);
            renderTarget.Render(chart);
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(renderTarget));
            
            // SetImage takes the rendered bitmap itself, not the PNG-encoded frame.
            Clipboard.SetImage(renderTarget);
        }
        #endregion
    }
}
