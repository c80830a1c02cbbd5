/*
 * Holds the settings of one chart: titles, its series, legend placement, export file and folder,
 * and per-axis scale limits, auto-scale flags and tick intervals. The constructor loads the saved
 * legend position and export folder from UserPreferences over the given XPO session. The
 * LegendPosition and FolderNameForExport setters write changes back and commit that session. Each
 * axis limit has a string ...ForDisplay property for user text and a nullable property that reads
 * null while its auto-scale flag is on. Changing a limit or flag tries to clear that axis's
 * interval, and the interval setters keep the number of ticks across a manual range under 100.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Media;
using DevExpress.Xpo;
using LANTENO.Utils.ChartBase;

namespace ALVERO.SALVO.Common
{
    public class ChartSettings : ValidateAndNotifyObject
    {
        #region Class Variables
        private bool showGridLines = true;

        /// <summary>
        /// Kept for the object's lifetime: the LegendPosition and FolderNameForExport setters write
        /// to localUserDefaults and commit localSession.
        /// </summary>
        Session localSession;
        UserPreferences localUserDefaults;

        private ObservableCollection<ChartSeriesSettings> series;

        private bool showSettings = false;

        /// <summary>
        /// The field initialisers give the Bottom position with its pair (row 4, column 2), the
        /// same pair the LegendPosition setter assigns for Bottom.
        /// </summary>
        private LegendPositionEnum legendPosition = LegendPositionEnum.Bottom;

        private int legendRow = 4;
        private int legendCol = 2;

        private string folderNameForExport;
        private string fileNameForExport = "OutputGraph.png";

        private string chartTitle;
        /// <summary>
        /// Stored limits. The nullable public getters return null while the matching auto-scale
        /// flag is on. The ...ForDisplay getters read these fields directly and show them
        /// regardless of the flag.
        /// </summary>
        private double? xAxisMinVal;
        private double? xAxisMaxVal;
        private double? yAxisMinVal;
        private double? yAxisMaxVal;
        private string xAxisTitle;
        private string yAxisTitle;
        private bool xAxisLinearVisible = true;
        /// <summary>
        /// Tick intervals; null when never set or when cleared by a limit or flag change.
        /// </summary>
        private double? yInterval;
        private double? xInterval;

        /// <summary>
        /// All four start on, so every limit reads as null until a value is entered or a flag is
        /// cleared.
        /// </summary>
        private bool xAxisMaxAutoScale = true; 
        private bool xAxisMinAutoScale = true;
        private bool yAxisMaxAutoScale = true;
        private bool yAxisMinAutoScale = true;
        private bool xAxisVisible = true;
        #endregion

        public ChartSettings(Session newSessionForDefaults, string chartTitle, string yAxisTitle, string xAxisTitle)
        {
            // Must run before UpdateMainSettings at the end, which calls Series.Clear. Assigning
            // through the property also attaches the CollectionChanged handler.
            Series = new ObservableCollection<ChartSeriesSettings>();
            localSession = newSessionForDefaults;
            
            localUserDefaults = new UserPreferences(localSession);
            // Assigned to the field, not the property, so loading the saved preference neither
            // writes it back nor commits the session. LegendRow and LegendCol are therefore set
            // from the saved position here; Bottom keeps the defaults of 4 and 2.
            legendPosition = localUserDefaults.DefaultChartLegendPosition;
            // Uses the same row and column pairs as the LegendPosition setter; change both tables
            // together.
            switch (legendPosition)
            {
                case LegendPositionEnum.Top: legendRow = 0; legendCol = 2; break;
                case LegendPositionEnum.Left: legendRow = 2; legendCol = 0; break;
                case LegendPositionEnum.Right: legendRow = 2; legendCol = 4; break;
                case LegendPositionEnum.Hidden: legendRow = 1; legendCol = 1; break;
            }
            // Set on the field, so the loaded folder is not written back or committed.
            folderNameForExport = localUserDefaults.DefaultChartExportFolder;
            
            // Runs last: it sets the titles through the notifying setters and empties the new
            // Series collection.
            this.UpdateMainSettings(chartTitle, yAxisTitle, xAxisTitle);
        }

        /// <summary>
        /// Prepares the object for a new chart: ShowSettings goes off, the three titles are
        /// replaced and every series is removed. Legend, export and axis scaling are left
        /// unchanged; ResetScaling handles the axes separately.
        /// </summary>
        public void UpdateMainSettings(string chartTitle, string yAxisTitle, string xAxisTitle)
        {
            ShowSettings = false;
            ChartTitle = chartTitle;

            this.XAxisTitle = xAxisTitle;
            this.YAxisTitle = yAxisTitle;

            // Clear raises CollectionChanged, which series_CollectionChanged turns into a Series
            // notification.
            Series.Clear();
        }

        public void ResetScaling()
        {
            // Writes the fields directly and skips the setters, so XInterval and YInterval are not
            // cleared and no auto-scale notification is raised. Afterwards the ...ForDisplay
            // getters show the stored 0 to 1 range.
            xAxisMaxVal = 1;
            xAxisMinVal = 0;
            yAxisMaxVal = 1;
            yAxisMinVal = 0;

            xAxisMaxAutoScale = true;
            xAxisMinAutoScale = true;
            yAxisMaxAutoScale = true;
            yAxisMinAutoScale = true;

            // With the flags on, the four getters now return null. An InvalidOperationException
            // thrown while notifying is swallowed, and any names after the failing one in this
            // block are not notified.
            try
            {
                this.OnPropertyChanged("XAxisMinVal");
                this.OnPropertyChanged("XAxisMaxVal");
                this.OnPropertyChanged("YAxisMinVal");
                this.OnPropertyChanged("YAxisMaxVal");
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Form for a series outside any group. Through the defaults of the full overload,
        /// IsSolidColor and ShowInLegend end up true and IsWide ends up false.
        /// </summary>
        public ChartSeriesSettings AddSeries(
            string seriesName,
            IEnumerable data,
            bool hidden,
            string pathForXValues, 
            string pathForYValues, 
            ChartTypeEnum type, 
            Color colour, 
            double? xValueMultiplier, 
            double? yValueMultiplier, 
            bool showDataPoints = false)
        {
            return AddSeries(seriesName, data, hidden, pathForXValues, pathForYValues, type, colour, xValueMultiplier, yValueMultiplier, "", false, showDataPoints);
        }

        public ChartSeriesSettings AddSeries(
                    string seriesName,
                    IEnumerable data,
                    bool hidden,
                    string pathForXValues, 
                    string pathForYValues, 
                    ChartTypeEnum type, 
                    Color colour, 
                    double? xValueMultiplier, 
                    double? yValueMultiplier, 
                    string groupMember,
                    bool memberOfGrp,
                    bool showDataPoints,
                    bool isSolidColour = true, 
                    bool showInLegend = true, 
                    bool isWide = false)
        {
                                                
            // The series constructor does not take the display flags, so they are applied after
            // it.
            ChartSeriesSettings newSeries = new ChartSeriesSettings(seriesName, data, hidden, pathForXValues, pathForYValues, type, colour, xValueMultiplier, yValueMultiplier, groupMember, memberOfGrp);
            // Each of these setters notifies only when the value differs from the series' own
            // field default. For example, IsWide false is always a change, since a series starts
            // with isWide true.
            newSeries.ShowDataPoints = showDataPoints;
            newSeries.IsSolidColor = isSolidColour;
            newSeries.ShowInLegend = showInLegend;
            newSeries.IsWide = isWide;
                

            // Adding raises CollectionChanged and so a Series notification. The new instance is
            // returned so the caller can adjust it further.
            this.Series.Add(newSeries);
            return newSeries;
        }
        [Description("Series")]
        [DisplayName("The Series")]
        [Category("Series")]
        [Browsable(false)]
        public ObservableCollection<ChartSeriesSettings> Series
        {
            get
            {
                return series;
            }
            set
            {
                // A null collection is accepted and still announced. Only a non-null one gets the
                // handler that re-raises Series on each add, remove or clear.
                if (value != series)
                {
                    series = value;
                    if (series != null)
                    {
                        series.CollectionChanged += new NotifyCollectionChangedEventHandler(series_CollectionChanged);
                    }
                    this.OnPropertyChanged("Series");
                }
            }
        }

        /// <summary>
        /// Lets listeners to Series react to changes inside the collection, not only to the
        /// collection being replaced.
        /// </summary>
        void series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnPropertyChanged("Series");
        }

        [Description("Show Grid Lines")]
        [DisplayName("Show the Gridlines")]
        [DefaultValue(true)]
        [Category("Chart")]
        [Browsable(false)]
        public bool ShowGridLines
        {
            get
            {
                return showGridLines;
            }
            set
            {
                if (value != showGridLines)
                {
                    showGridLines = value;
                    this.OnPropertyChanged("ShowGridLines");
                }
            }
        }

        [Browsable(false)]
        public new object ValidationErrors
        {
            get { return base.ValidationErrors; }
        }

        [Browsable(false)]
        public new string ValidationErrorsString
        {
            get { return base.ValidationErrorsString; }
        }

        [Browsable(false)]
        public new bool IsValid
        {
            get { return base.IsValid; }
        }

        [Browsable(false)]
        public bool ShowSettings
        {
            get { return this.showSettings; }
            // ShowSettings, LegendRow, LegendCol, FileNameForExport, XAxisLinearVisible and
            // XAxisVisible notify on every assignment, even when the value is unchanged.
            set
            {
                showSettings = value;
                this.OnPropertyChanged("ShowSettings");
            }
        }

        [Browsable(false)]
        public int LegendRow
        {
            get { return legendRow; }
            set
            {
                legendRow = value;
                this.OnPropertyChanged("LegendRow");
            }
        }

        [Browsable(false)]
        public int LegendCol
        {
            get { return legendCol; }
            set
            {
                legendCol = value;
                this.OnPropertyChanged("LegendCol");
            }
        }

        [Description("File Name")]
        [DisplayName("File name for Export")]
        [Category("Export")]
        public string FileNameForExport
        {
            get { return fileNameForExport; }
            set
            {
                fileNameForExport = value;
                this.OnPropertyChanged("FileNameForExport");
            }
        }

        [Description("Folder Name")]
        [DisplayName("Folder name for Export")]
        [Category("Export")]
        public string FolderNameForExport
        {
            get { return folderNameForExport; }
            set
            {
                // Only a changed folder is saved. It is stored in the user preferences and the
                // session is committed. Any exception from that is swallowed, so the new value and
                // its notification still apply when saving fails.
                if (folderNameForExport != value)
                {
                    folderNameForExport = value;
                    try
                    {
                        localUserDefaults.DefaultChartExportFolder = value;
                        localSession.CommitTransaction();
                    }
                    catch (Exception)
                    {

                    }
                    this.OnPropertyChanged("FolderNameForExport");
                }
            }
        }

        [Description("Legend Position")]
        [DisplayName("Position of Legend")]
        [Category("Legend")]
        public LegendPositionEnum LegendPosition
        {
            get
            {
                return legendPosition;
            }
            set
            {
                if (value != legendPosition)
                {
                    legendPosition = value;

                    // Maps the position to a (row, column) pair: Top (0, 2), Bottom (4, 2), Left
                    // (2, 0), Right (2, 4), Hidden (1, 1). Going through the properties notifies
                    // LegendRow and LegendCol before LegendPosition.
                    switch (legendPosition)
                    {
                        case LegendPositionEnum.Top:
                            this.LegendRow = 0;
                            this.LegendCol = 2;
                            break;
                        case LegendPositionEnum.Bottom:
                            this.LegendRow = 4;
                            this.LegendCol = 2;
                            break;
                        case LegendPositionEnum.Left:
                            this.LegendRow = 2;
                            this.LegendCol = 0;
                            break;
                        case LegendPositionEnum.Right:
                            this.LegendRow = 2;
                            this.LegendCol = 4;
                            break;
                        case LegendPositionEnum.Hidden:
                            this.LegendRow = 1;
                            this.LegendCol = 1;
                            break;
                    }

                    // Saved as the position that later ChartSettings constructors read back.
                    // Failures while saving or committing are swallowed, as with the export
                    // folder.
                    try
                    {
                        localUserDefaults.DefaultChartLegendPosition = value;
                        localSession.CommitTransaction();
                    }
                    catch (Exception)
                    {

                    }
                    this.OnPropertyChanged("LegendPosition");
                }

            }
        }


        #region User Accessible

        /// <summary>
        /// Alias over the chartTitle field with no notification: writing Name changes ChartTitle
        /// without announcing it.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get { return this.chartTitle; }
            set { this.chartTitle = value; }
        }

        [Description("Graph Title")]
        [DisplayName("The Graph Title")]
        [Category("Chart")]
        [DefaultValue("No Title")]
        public string ChartTitle
        {
            get { return chartTitle; }
            set
            {
                if (value != chartTitle)
                {
                    chartTitle = value;
                    this.OnPropertyChanged("ChartTitle");
                }
            }
        }

        [Description("Hide Linear Axis")]
        [DisplayName("Hide Linear Axis")]
        [Category("Chart")]
        [Browsable(false)]
        [DefaultValue(true)]
        public bool XAxisLinearVisible
        {
            get
            {
                return xAxisLinearVisible;
            }
            set
            {
                xAxisLinearVisible = value;
                this.OnPropertyChanged("XAxisLinearVisible");
            }
        }

        [Description("Minimum Value on Scale X")]
        [DisplayName("Scale Minimum")]
        [Category("Axis (X)")]
        public string XAxisMinValForDisplay
        {
            // Reads the field, not XAxisMinVal, so the stored value shows even while auto-scale is
            // on; a null value gives an empty string.
            get { return xAxisMinVal.ToString(); }
            set
            {
                double resVal = 0.0;
                // TryParse uses the current culture. Text that does not parse, including an empty
                // string, sets the limit to null.
                if (double.TryParse(value, out resVal))
                {
                    // Keeps the minimum no greater than the maximum by raising the max field
                    // directly, without a notification or interval reset. Example: with max 10,
                    // entering "15" makes both 15. A null max compares false and is left alone.
                    if (resVal > xAxisMaxVal)
                    {
                        this.xAxisMaxVal = resVal;
                    }
                    this.XAxisMinVal = resVal;
                }
                else
                {
                    this.XAxisMinVal = null;
                }
                // Set last, whatever was entered, so typing a limit turns off auto-scale for it.
                // If the flag was on, its setter also retries clearing XInterval and notifies
                // XAxisMinVal.
                XAxisMinAutoScale = false;
            }
        }

        [Browsable(false)]
        public double? XAxisMinVal
        {
            // Null while auto-scaling, so readers of this property never see a stored limit that
            // auto-scale overrides.
            get 
            {
                if (XAxisMinAutoScale)
                {
                    return null;
                }
                else
                {
                    return xAxisMinVal;
                }
            }
            set
            {
                // Compares with the field, not the getter, so a value equal to a hidden stored
                // limit is not treated as a change.
                if (value != xAxisMinVal)
                {
                    // Runs before the new limit is stored, so the XInterval setter checks the old
                    // limits. It clears the interval only when the interval is not already null
                    // and both X limits are manual; otherwise the interval is kept.
                    XInterval = null;
                    xAxisMinVal = value;
                    this.OnPropertyChanged("XAxisMinVal");
                }
            }
        }

        /// <summary>
        /// Mirror of XAxisMinValForDisplay: a parsed maximum below the stored minimum pulls the min
        /// field down to it. For example, with min 5, entering "2" makes both 2.
        /// </summary>
        [Description("Maximum Value on Scale X")]
        [DisplayName("Scale Maximum")]
        [Category("Axis (X)")]
        public string XAxisMaxValForDisplay
        {
            get { return xAxisMaxVal.ToString(); }
            set
            {
                double resVal = 0.0;
                if (double.TryParse(value, out resVal))
                {
                    if (resVal < xAxisMinVal)
                    {
                        this.xAxisMinVal = resVal;
                    }
                    this.XAxisMaxVal = resVal;
                }
                else
                {
                    this.XAxisMaxVal = null;
                }
                XAxisMaxAutoScale = false;
            }
        }

        /// <summary>
        /// Same rules as XAxisMinVal, for the upper X limit.
        /// </summary>
        [Browsable(false)]
        public double? XAxisMaxVal
        {
            get
            {
                if (XAxisMaxAutoScale)
                {
                    return null;
                }
                else
                {
                    return xAxisMaxVal;
                }
            }
            set
            {
                if (value != xAxisMaxVal)
                {
                    XInterval = null;
                    xAxisMaxVal = value;
                    this.OnPropertyChanged("XAxisMaxVal");
                }
            }
        }


        /// <summary>
        /// Y-axis counterpart of XAxisMinValForDisplay, with the same parsing, ordering and
        /// auto-scale switch-off.
        /// </summary>
        [Description("Scale Minimum Value Y")]
        [DisplayName("Scale Minimum")]
        [Category("Axis (Y)")]
        public string YAxisMinValForDisplay
        {
            get { return yAxisMinVal.ToString(); }
            set
            {
                double resVal = 0.0;
                if (double.TryParse(value, out resVal))
                {
                    if (resVal > yAxisMaxVal)
                    {
                        this.yAxisMaxVal = resVal;
                    }

                    this.YAxisMinVal = resVal;
                }
                else
                {
                    this.YAxisMinVal = null;
                }

                YAxisMinAutoScale = false;
            }
        }
        
        /// <summary>
        /// Same null-while-auto-scaling getter and interval reset as XAxisMinVal, for the Y axis.
        /// </summary>
        [Browsable(false)]
        public double? YAxisMinVal
        {
            get 
            {
                if (YAxisMinAutoScale)
                {
                    return null;
                }
                else
                {
                    return yAxisMinVal;
                }
            }
            set
            {
                if (value != yAxisMinVal)
                {
                    YInterval = null;

                    yAxisMinVal = value;
                    this.OnPropertyChanged("YAxisMinVal");

                }
            }
        }

        #region Auto Scaling

        [Description("Max Auto Scale X")]
        [DisplayName("Scale Max Auto")]
        [Category("Axis (X)")]
        public bool XAxisMaxAutoScale
        {
            get { return xAxisMaxAutoScale; }
            set
            {
                if (value != xAxisMaxAutoScale)
                {
                    // Clears the interval first, while the old flag still decides whether the
                    // limits read as null.
                    XInterval = null;
                    xAxisMaxAutoScale = value;
                    this.OnPropertyChanged("XAxisMaxAutoScale");
                    try
                    {
                        // The XAxisMaxVal getter depends on this flag, so its value is announced
                        // too. An InvalidOperationException from that notification is swallowed.
                        this.OnPropertyChanged("XAxisMaxVal");
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        [Description("Min Auto Scale X")]
        [DisplayName("Scale Min Auto")]
        [Category("Axis (X)")]
        public bool XAxisMinAutoScale
        {
            get { return xAxisMinAutoScale; }
            set
            {
                if (value != xAxisMinAutoScale)
                {
                    XInterval = null;
                    xAxisMinAutoScale = value;
                    this.OnPropertyChanged("XAxisMinAutoScale");
                    try
                    {
                        this.OnPropertyChanged("XAxisMinVal");
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The Y auto-scale flags follow the same order: clear the interval, flip the flag, then
        /// notify the flag and the limit.
        /// </summary>
        [Description("Max Auto Scale Y")]
        [DisplayName("Scale Max Auto")]
        [Category("Axis (Y)")]
        public bool YAxisMaxAutoScale
        {
            get { return yAxisMaxAutoScale; }
            set
            {
                if (value != yAxisMaxAutoScale)
                {
                    YInterval = null;
                    yAxisMaxAutoScale = value;
                    this.OnPropertyChanged("YAxisMaxAutoScale");
                    try
                    {
                        this.OnPropertyChanged("YAxisMaxVal");
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        [Description("Min Auto Scale Y")]
        [DisplayName("Scale Min Auto")]
        [Category("Axis (Y)")]
        public bool YAxisMinAutoScale
        {
            get { return yAxisMinAutoScale; }
            set
            {
                if (value != yAxisMinAutoScale)
                {
                    YInterval = null;
                    yAxisMinAutoScale = value;
                    this.OnPropertyChanged("YAxisMinAutoScale");
                    try
                    {
                        this.OnPropertyChanged("YAxisMinVal");
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Y maximum counterpart; a value below the stored Y minimum pulls that field down first.
        /// </summary>
        [Description("Maximum Value on Scale Y")]
        [DisplayName("Scale Maximum")]
        [Category("Axis (Y)")]
        public string YAxisMaxValForDisplay
        {
            get { return yAxisMaxVal.ToString(); }
            set
            {
                double resVal = 0.0;
                if (double.TryParse(value, out resVal))
                {
                    if (resVal < yAxisMinVal)
                    {
                        this.yAxisMinVal = resVal;
                    }

                    this.YAxisMaxVal = resVal;
                }
                else
                {
                    this.YAxisMaxVal = null;
                }
                YAxisMaxAutoScale = false;
            }
        }


        [Browsable(false)]
        public bool XAxisVisible
        {
            get
            {
                return xAxisVisible;
            }
            set
            {
                xAxisVisible = value;
                this.OnPropertyChanged("XAxisVisible");
            }
        }

        /// <summary>
        /// Mirrors XAxisMaxVal for the Y axis.
        /// </summary>
        [Browsable(false)]
        public double ?YAxisMaxVal
        {
            get
            {
                if (YAxisMaxAutoScale)
                {
                    return null;
                }
                else
                {
                    return yAxisMaxVal;
                }
            }
            set
            {
                if (value != yAxisMaxVal)
                {
                    YInterval = null;
                    yAxisMaxVal = value;
                    this.OnPropertyChanged("YAxisMaxVal");
                }
            }
        }

        [Description("Title of the X- Axis")]
        [DisplayName("Title")]
        [Category("Axis (X)")]
        public string XAxisTitle
        {
            get { return xAxisTitle; }
            set
            {
                if (value != xAxisTitle)
                {
                    xAxisTitle = value;
                    this.OnPropertyChanged("XAxisTitle");
                }
            }
        }

        [Description("Title of the Y-Axis")]
        [DisplayName("Title")]
        [Category("Axis (Y)")]
        public string YAxisTitle
        {
            get { return yAxisTitle; }
            set
            {
                if (value != yAxisTitle)
                {
                    yAxisTitle = value;
                    this.OnPropertyChanged("YAxisTitle");
                }
            }
        }

        [Description("Interval Y")]
        [DisplayName("Interval")]
        [Category("Axis (Y)")]
        public string YIntervalForDisplay
        {
            get
            {
                // A null interval displays as an empty string.
                return YInterval.ToString();
            }
            set
            {
                double resVal = 0.0;
                // Blank or unparseable text asks YInterval to clear, which only takes effect when
                // both Y limits are manual.
                if (double.TryParse(value, out resVal))
                {
                    this.YInterval = resVal;
                }
                else
                {
                    this.YInterval = null;
                }
            }
        }

        /// <summary>
        /// Tick interval for the Y axis, accepted only when both Y limits are manual.
        /// </summary>
        [Browsable(false)]
        public double? YInterval
        {
            get
            {
                return yInterval;
            }
            set
            {
                if (value != yInterval)
                {
                    // With either limit auto-scaled, the getters return null and any assignment,
                    // including null, is ignored.
                    if ((YAxisMaxVal!=null)&&(YAxisMinVal!=null))
                    {
                        if (value==null)
                        {
                            yInterval = null;
                            this.OnPropertyChanged("YInterval");
                        }
                        else
                        {
                            // Span divided by the interval is the tick count. Example with min 0
                            // and max 50: an interval of 5 gives 10 ticks and is kept, while 0.1
                            // gives 500, so the interval becomes 50 / 100 = 0.5. A zero interval
                            // divides to infinity and also takes the hundredth.
                            if ((((double)this.YAxisMaxVal - (double)this.YAxisMinVal)/ value) < 100)
                            {
                                yInterval = value;
                                this.OnPropertyChanged("YInterval");
                            }
                            else if ((((double)this.YAxisMaxVal - (double)this.YAxisMinVal) ) > 0)
                            {
                                // Reached only for a positive span. With a span of zero or less, a
                                // value whose tick count is not below 100 is ignored.
                                this.yInterval = ((double)this.YAxisMaxVal - (double)this.YAxisMinVal) / 100;
                                this.OnPropertyChanged("YInterval");
                            }
                        }
                        
                    }
                }
            }
        }

        [Description("Interval X")]
        [DisplayName("Interval")]
        [Category("Axis (X)")]
        public string XIntervalForDisplay
        {
            get
            {
                return XInterval.ToString();
            }
            set
            {
                double resVal = 0.0;
                if (double.TryParse(value, out resVal))
                {
                    this.XInterval = resVal;
                }
                else
                {
                    this.XInterval = null;
                }
            }
        }
        [Browsable(false)]
        public double? XInterval
        {
            get
            {
                return xInterval;
            }
            set
            {
                if (value != xInterval)
                {
                    // Same rules as YInterval, using the X limits. For example, a 0 to 1000 range
                    // with interval 1 gives 1000 ticks, so 10 is stored instead.
                    if ((XAxisMaxVal != null) && (XAxisMinVal != null))
                    {
                        if (value == null)
                        {
                            xInterval = null;
                            this.OnPropertyChanged("XInterval");
                        }
                        else
                        {
                            if ((((double)this.XAxisMaxVal - (double)this.XAxisMinVal) / value) < 100)
                            {
                                xInterval = value;
                                this.OnPropertyChanged("XInterval");
                            }
                            else if ((((double)this.XAxisMaxVal - (double)this.XAxisMinVal)) > 0)
                            {
                                this.xInterval = ((double)this.XAxisMaxVal - (double)this.XAxisMinVal) / 100;
                                this.OnPropertyChanged("XInterval");
                            }
                        }

                    }
                }
            }
        }

        #endregion
    }
}
