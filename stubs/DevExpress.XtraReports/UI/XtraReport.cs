// Plain stand-in for the report library's XtraReport, written for this project: the page settings,
// style and rule sheets the report designer code sets, and CreateDocument, which walks the bands
// over the bound data and raises the report events. It lays out and renders nothing.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<ScriptErrorEventArgs> ScriptError;

        /// <summary>Raised after each page is built; this stand-in builds one page per document.</summary>
        public event EventHandler AfterPageEvent;

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>Builds the document: raises BeforePrint/AfterPrint on the report, its bands and
        /// their controls over the rows of the bound data.</summary>
        public void CreateDocument()
        {
            CreateDocument(false);
        }

        public void CreateDocument(bool buildPagesInBackground)
        {
            if (ReportPrinter.Print(this))
            {
                AfterPageEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ExportOptions
    {
        public DocxExportOptions Docx { get; } = new DocxExportOptions();
    }

    public class DocxExportOptions
    {
        public bool TableLayout { get; set; }
    }

    /// <summary>A field computed from an expression (declared by the reports, never set up).</summary>
    public class CalculatedField
    {
    }

    public class ScriptErrorEventArgs : EventArgs
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class ParametersRequestEventArgs : EventArgs
    {
    }
}
