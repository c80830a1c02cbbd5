using System.Collections;
using System.Windows.Media;

namespace LANTENO.Utils.ChartBase
{
    /// <summary>
    /// The kinds of chart series.
    /// </summary>
    public enum ChartTypeEnum
    {
        Line,
        SmoothLine,
        SteppedLine,
        Bar,
        StackedBar,
        StackedBarSeries,
        Column,
        Stack,
        Pie,
        Scatter,
        ScatterSeries,
        SplineSeries,
        Shaded,
    }

    /// <summary>
    /// What a chart needs to draw one series: its data, the binding paths of the x and y values,
    /// scaling, kind and looks.
    /// </summary>
    public interface IChartSeriesSettings
    {
        string GroupMemberName { get; set; }
        bool MemberOfGroup { get; set; }
        bool HideSeries { get; set; }
        string IndependentValueBinding { get; set; }
        string DependentValueBinding { get; set; }
        double? MultiplyYValueFactor { get; set; }
        double? MultiplyXValueFactor { get; set; }
        string SeriesName { get; set; }
        ChartTypeEnum BindingNameType { get; set; }
        IEnumerable DataForSeries { get; set; }
        Color SeriesColour { get; set; }
        bool IsSolidColor { get; set; }
        bool ShowInLegend { get; set; }
        bool IsWide { get; set; }
        bool ShowDataPoints { get; set; }
    }
}
