// Plain stand-in for the report library's enumerations, written for this project: the values the
// report designer code sets.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum TextFitMode
    {
        None,
        ShrinkOnly
    }

    public enum ProcessHiddenCellMode
    {
        StretchPreviousCell,
        StretchNextCell,
        ResizeCellsEqually,
        DistributeBetweenCells,
        DecreaseTableWidth,
        HideCompleteRow,
        ReplaceCellWithSameHeightEmptyCell
    }

    public enum ValueSuppressType
    {
        Leave,
        SuppressAndShrink
    }

    /// <summary>
    /// This enum has fewer values than DevExpress's SummaryFunc, which also has Avg, Count, Min and
    /// Max among others.
    /// </summary>
    public enum SummaryFunc
    {
        Sum,
        RecordNumber,
        RunningSum,
        Custom
    }

    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand,
        AfterBandExceptLastEntry
    }

    [Flags]
    public enum VerticalAnchorStyles
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Both = Top | Bottom
    }

    public enum VerticalBandLayout
    {
        AcrossThenDown,
        AcrossOnly,
        TopDown,
        Tile,
        FixedSize,
        Delimited,
        TabularLeftToRight
    }

    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }
}
