// Plain stand-in for the report library's report controls (labels, tables, rich text, panels,
// pictures, check boxes, shapes, lines, page info, table of contents), written for this project:
// the properties the report designer code sets. Nothing is drawn.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public TextFitMode TextFitMode { get; set; }
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;

        /// <summary>The row that holds this cell.</summary>
        internal XRTableRow Row
        {
            get { return Parent as XRTableRow; }
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(Controls);
        }

        public double Weight { get; set; } = 1d;
        public XRTableCellCollection Cells { get; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(Controls);
        }

        public XRTableRowCollection Rows { get; }
        public ProcessHiddenCellMode ProcessHiddenCellMode { get; set; }

        /// <summary>Removes the cell's column: the cell at the same position in every row.</summary>
        public void DeleteColumn(XRTableCell cell)
        {
            var row = cell.Row;
            if (row == null)
            {
                return;
            }
            int index = row.Cells.IndexOf(cell);
            foreach (var tableRow in Rows)
            {
                if (index < tableRow.Cells.Count)
                {
                    tableRow.Cells.RemoveAt(index);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRRichTextBase : XRControl
    {
        public string Rtf { get; set; } = string.Empty;

        /// <summary>The RTF as the designer stores it.</summary>
        public string SerializableRtfString
        {
            get { return Rtf; }
            set { Rtf = value; }
        }
    }

    public class XRRichText : XRRichTextBase, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        public CheckBoxState CheckBoxState { get; set; }
        public GlyphOptions GlyphOptions { get; } = new GlyphOptions();
    }

    public class GlyphOptions
    {
        public HorzAlignment Alignment { get; set; }
        public CustomGlyphs CustomGlyphs { get; } = new CustomGlyphs();
    }

    public class CustomGlyphs
    {
        public ImageSource Checked { get; set; }
        public ImageSource Unchecked { get; set; }
    }

    public class XRShape : XRControl
    {
        public ShapeBase Shape { get; set; }
        public int Angle { get; set; }
        public Color FillColor { get; set; } = Color.Empty;
        public int LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
    }

    /// <summary>
    /// This class has an empty body. DevExpress's XRPageInfo also holds which page information it
    /// shows and the format it uses, and this stub holds neither.
    /// </summary>
    public class XRPageInfo : XRControl
    {
    }

    public class XRTableOfContents : XRControl
    {
        public XRTableOfContentsTitle LevelTitle { get; } = new XRTableOfContentsTitle();
        public XRTableOfContentsLevel LevelDefault { get; } = new XRTableOfContentsLevel();
        public XRTableOfContentsLevelCollection Levels { get; } = new XRTableOfContentsLevelCollection();
    }

    public class XRTableOfContentsTitle
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public float Height { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRTableOfContentsLevel
    {
        public float Height { get; set; }
        public float Indent { get; set; }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
    }

    public class XRTableOfContentsLevelCollection : Collection<XRTableOfContentsLevel>
    {
        public void AddRange(XRTableOfContentsLevel[] levels)
        {
            foreach (var level in levels)
            {
                Add(level);
            }
        }
    }

    /// <summary>A label's summary (RecordNumber, RunningSum …); held, not computed.</summary>
    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; } = string.Empty;
    }
}
