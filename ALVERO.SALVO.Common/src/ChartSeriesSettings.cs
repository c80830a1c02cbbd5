/*
 * Holds the display and binding settings of a single chart series: its data, the property paths
 * that supply X and Y values, optional value multipliers, colour, and legend and style flags. Both
 * constructors end in the eleven-argument one, which assigns every value through its property
 * setter. Apart from BindingNameType and DataForSeries, each setter stores a value and calls
 * OnPropertyChanged only when it differs from the current one. SeriesColour and SeriesColourAsHex
 * hold one colour in two forms. Each of those two setters updates the other's backing field and
 * then raises notifications for both names.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using LANTENO.Utils.ChartBase;
using System.Windows.Media;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// OnPropertyChanged and the IsValid, ValidationErrors and ValidationErrorsString values used
    /// below come from ValidateAndNotifyObject.
    /// </summary>
    public class ChartSeriesSettings : ValidateAndNotifyObject, IChartSeriesSettings
    {
        #region Class Variables

        /// <summary>
        /// These initial paths do not survive construction, because every constructor path assigns
        /// IndependentValueBinding and DependentValueBinding from its arguments.
        /// </summary>
        private string independentValueBinding = "Interval";
        private string dependentValueBinding = "Total.Expected";
        private bool hideSeries = false;
        /// <summary>
        /// Nullable factors: the setters compare with lifted !=, so null to null is no change while
        /// null to 1.0 is one.
        /// </summary>
        private double? multiplyYValueFactor = null;
        private double? multiplyXValueFactor = null;
        private string seriesName;


        private ChartTypeEnum bindingNameType;
        private IEnumerable dataForSeries;
        /// <summary>
        /// The same colour in two forms. The hex string stays null until a colour setter sees a
        /// change. A constructor given default(Color) matches the field's default, so its
        /// SeriesColour assignment changes nothing and the hex string remains null.
        /// </summary>
        private string seriesColourAsHex;
        private Color seriesColour;
        private bool isSolidColor = true;
        private bool showInLegend = true;
        /// <summary>
        /// Starts true here, while ChartSettings.AddSeries passes false unless the caller asks
        /// otherwise.
        /// </summary>
        private bool isWide = true;
        private string seriesLineStyle;
        private bool showDataPoints = false;
        #endregion

        /// <summary>
        /// Form for a series outside any group: forwards an empty group member name and false for
        /// group membership to the full constructor.
        /// </summary>
        public ChartSeriesSettings(string seriesName, IEnumerable data, bool hideSeries, string pathForXValues, string pathForYValues, ChartTypeEnum type,Color colour, double? xValueMultiplier, double? yValueMultiplier)
            :this(seriesName, data, hideSeries, pathForXValues, pathForYValues, type, colour, xValueMultiplier, yValueMultiplier, "", false)
        { 
        
        }

        /// <summary>
        /// Assigns through the property setters rather than the fields, so each value that differs
        /// from its field default raises its change notification. GroupMemberName and MemberOfGroup
        /// are auto-properties and raise none.
        /// </summary>
        public ChartSeriesSettings(string seriesName, IEnumerable data, bool hideSeries, string pathForXValues, string pathForYValues, ChartTypeEnum type, Color colour,
            double? xValueMultiplier, double? yValueMultiplier, string groupMember, bool memberOfGrp)
        {
            this.GroupMemberName = groupMember;
            this.MemberOfGroup = memberOfGrp;
            this.IndependentValueBinding = pathForXValues;
            this.DependentValueBinding = pathForYValues;
            this.HideSeries = hideSeries;
            this.SeriesName = seriesName;
            this.DataForSeries = data;
            this.BindingNameType = type;
            this.SeriesColour = colour;
            this.MultiplyYValueFactor = yValueMultiplier;
            this.MultiplyXValueFactor = xValueMultiplier;
        }


        #region IChartSeriesSettings implementation

        [Browsable(false)]
        public string GroupMemberName { get; set; }
        [Browsable(false)]
        public bool MemberOfGroup { get; set; }
        /// <summary>
        /// Redeclared with new over the base member so it can carry Browsable(false), which keeps
        /// it out of a property grid; the value returned is still the base one.
        /// </summary>
        [Browsable(false)]
        public new bool IsValid
        {
            get { return base.IsValid; }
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
        public override string ToString()
        {
            // Gives the series name, a space, then the text TranslationManager returns for the
            // series label key. A null SeriesName concatenates as empty, which leaves a leading
            // space.
            return this.SeriesName +" "+ TranslationManager.GetTranslation("General.Misc.Graph.Series");
        }


        [Description("Hide Series")]
        [DisplayName("Hide the Series")]
        [Category("Series")]
        public bool HideSeries
        {
            get
            {
                return hideSeries;
            }
            set
            {
                // Pattern used by most setters in this class: store and notify only on a real
                // change, so assigning the same value again raises nothing.
                if (value != hideSeries)
                {
                    hideSeries = value;
                    this.OnPropertyChanged("HideSeries");
                }
            }
        }

        [Description("Series X Binding")]
        [DisplayName("Series X Binding")]
        [Category("Series")]
        [Browsable(false)]
        public string IndependentValueBinding
        {
            get { return independentValueBinding; }
            set
            {
                if (value != independentValueBinding)
                {
                    independentValueBinding = value;
                    this.OnPropertyChanged("IndependentValueBinding");
                }
            }
        }

        [Description("Series Y Binding")]
        [DisplayName("Series Y Binding")]
        [Category("Series")]
        [Browsable(false)]
        public string DependentValueBinding
        {
            get { return dependentValueBinding; }
            set
            {
                if (value != dependentValueBinding)
                {
                    dependentValueBinding = value;
                    this.OnPropertyChanged("DependentValueBinding");
                }
            }
        }

        [Description("Series Y Binding")]
        [DisplayName("Series Y Binding")]
        [Category("Series")]
        [Browsable(false)]
        public double? MultiplyYValueFactor
        {
            get { return multiplyYValueFactor; }
            set
            {
                if (value != multiplyYValueFactor)
                {
                    multiplyYValueFactor = value;
                    this.OnPropertyChanged("MultiplyYValueFactor");
                }
            }
        }

        [Description("Series X Binding")]
        [DisplayName("Series X Binding")]
        [Category("Series")]
        [Browsable(false)]
        public double? MultiplyXValueFactor
        {
            get { return multiplyXValueFactor; }
            set
            {
                if (value != multiplyXValueFactor)
                {
                    multiplyXValueFactor = value;
                    this.OnPropertyChanged("MultiplyXValueFactor");
                }
            }
        }

        [Description("Series Name")]
        [DisplayName("The Name of the series")]
        [Category("Series")]
        public string SeriesName
        {
            get { return seriesName; }
            set
            {
                if (value != seriesName)
                {
                    seriesName = value;
                    this.OnPropertyChanged("SeriesName");
                }
            }
        }

        /// <summary>
        /// Plain property: assigning it raises no change notification, unlike most of its
        /// neighbours.
        /// </summary>
        [Browsable(false)]
        public ChartTypeEnum BindingNameType
        {
            get { return bindingNameType; }
            set { bindingNameType = value; }
        }

        /// <summary>
        /// Also raises no notification, so replacing the data source is not announced.
        /// </summary>
        [Browsable(false)]
        public IEnumerable DataForSeries
        {
            get { return dataForSeries; }
            set { dataForSeries = value; }
        }

        [Browsable(false)]
        public string SeriesColourAsHex
        {
            get { return seriesColourAsHex; }
            set
            {
                if (value != seriesColourAsHex)
                {
                    seriesColourAsHex = value;
                    // Parsed with the WPF ColorConverter, which accepts forms such as "#FFFF0000"
                    // or a named colour. The result goes to the field, not the SeriesColour
                    // setter, so the pair is updated once and each name is notified once.
                    seriesColour = (Color)ColorConverter.ConvertFromString(value);

                    this.OnPropertyChanged("SeriesColourAsHex");
                    this.OnPropertyChanged("SeriesColour");
                }
            }
        }

        [Description("Series Colour")]
        [DisplayName("The Colour of the series")]
        [Category("Series")]
        [NonPersistent]
        public Color SeriesColour
        {
            get { return this.seriesColour; }
            set
            {
                if (value != seriesColour)
                {
                    seriesColour = value;
                    // For an sRGB colour, Color.ToString gives the "#AARRGGBB" form. For example,
                    // opaque red becomes "#FFFF0000", which the hex setter can parse back.
                    seriesColourAsHex = seriesColour.ToString();

                    this.OnPropertyChanged("SeriesColour");
                    this.OnPropertyChanged("SeriesColourAsHex");
                }
            }
        }

        [Description("Series Colour is Solid")]
        [DisplayName("If the colour of the series is a solid colour")]
        [Category("Series")]
        [NonPersistent]
        public bool IsSolidColor
        {
            get { return this.isSolidColor; }
            set
            {
                if (value != isSolidColor)
                {
                    isSolidColor = value;

                    this.OnPropertyChanged("IsSolidColor");
                }
            }
        }

        [Description("Show Series in Legend")]
        [DisplayName("Does the series appear in the Legend")]
        [Category("Series")]
        [NonPersistent]
        public bool ShowInLegend
        {
            get { return this.showInLegend; }
            set
            {
                if (value != showInLegend)
                {
                    showInLegend = value;

                    this.OnPropertyChanged("ShowInLegend");
                }
            }
        }

        [Description("Add width to bar")]
        [DisplayName("Makes bar width greater")]
        [Category("Series")]
        [NonPersistent]
        public bool IsWide
        {
            get { return this.isWide; }
            set
            {
                if (value != isWide)
                {
                    isWide = value;

                    this.OnPropertyChanged("IsWide");
                }
            }
        }

        [Browsable(false)]
        public string SeriesLineStyle
        {
            get { return this.seriesLineStyle; }
            set
            {
                if (value != seriesLineStyle)
                {
                    seriesLineStyle = value;
                    
                    this.OnPropertyChanged("SeriesLineStyle");
                }
            }
        }

        [Browsable(false)]
        public bool ShowDataPoints
        {
            get { return showDataPoints; }
            set
            {
                if (value != showDataPoints)
                {
                    showDataPoints = value;
                    this.OnPropertyChanged("ShowDataPoints");
                }
            }
        }
        #endregion
   }
}
