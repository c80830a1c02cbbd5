// Plain stand-in for the report library's XRControl, written for this project: the properties the
// report designer code sets, the parent chain the report code walks, and the print events that
// XtraReport.CreateDocument raises.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        private string text = string.Empty;
        private SizeF sizeF;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            ExpressionBindings = new ExpressionBindingCollection();
            FormattingRules = new XRFormattingRuleCollection();
            StylePriority = new StylePriority();
        }

        /// <summary>Raised before the control is printed; setting Cancel leaves it (and its
        /// children) out.</summary>
        public event PrintEventHandler BeforePrint;

        /// <summary>Raised after the control is printed.</summary>
        public event EventHandler AfterPrint;

        /// <summary>Raised for each data binding when its value is read, before it is applied.</summary>
        public event BindingEventHandler EvaluateBinding;

        public string Name { get; set; }
        public float Dpi { get; set; } = 100f;
        public object Tag { get; set; } = string.Empty;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public string TextFormatString { get; set; } = string.Empty;
        public string NullValueText { get; set; } = string.Empty;
        public Font Font { get; set; }
        public string StyleName { get; set; } = string.Empty;
        public StylePriority StylePriority { get; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; } = 1f;
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public PaddingInfo Padding { get; set; }
        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF
        {
            get { return sizeF; }
            set { sizeF = value; }
        }

        public float WidthF
        {
            get { return sizeF.Width; }
            set { sizeF.Width = value; }
        }

        public float HeightF
        {
            get { return sizeF.Height; }
            set { sizeF.Height = value; }
        }

        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public ValueSuppressType ProcessNullValues { get; set; }
        public string Bookmark { get; set; } = string.Empty;
        public XRControl BookmarkParent { get; set; }

        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; }
        public ExpressionBindingCollection ExpressionBindings { get; }
        public XRFormattingRuleCollection FormattingRules { get; }

        /// <summary>The control, band or report that holds this one.</summary>
        public XRControl Parent { get; internal set; }

        /// <summary>The band this control is printed in (a band's own band is itself).</summary>
        public Band Band
        {
            get
            {
                XRControl control = this;
                while (control != null && !(control is Band))
                {
                    control = control.Parent;
                }
                return (Band)control;
            }
        }

        /// <summary>The nearest report or detail report above this control.</summary>
        internal XtraReportBase Report
        {
            get
            {
                XRControl control = Parent;
                while (control != null && !(control is XtraReportBase))
                {
                    control = control.Parent;
                }
                return (XtraReportBase)control;
            }
        }

        /// <summary>The top-level report.</summary>
        public XtraReport RootReport
        {
            get
            {
                XRControl control = this;
                while (control.Parent != null)
                {
                    control = control.Parent;
                }
                return control as XtraReport;
            }
        }

        /// <summary>The control's kind, by its class name (e.g. "VerticalDetailBand").</summary>
        public string ControlType
        {
            get { return GetType().Name; }
        }

        /// <summary>Every control of type T inside this one, at any depth (a band's sub-bands
        /// included).</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            var children = Controls.AsEnumerable();
            var band = this as Band;
            if (band != null)
            {
                children = children.Concat(band.SubBands);
            }
            foreach (var child in children.ToList())
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (var descendant in child.AllControls<T>())
                {
                    yield return descendant;
                }
            }
        }

        public void ResetBackColor()
        {
            BackColor = Color.Empty;
        }

        public void ResetForeColor()
        {
            ForeColor = Color.Empty;
        }

        internal void RaiseBeforePrint(PrintEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }

        internal void RaiseAfterPrint()
        {
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }

        internal object RaiseEvaluateBinding(XRBinding binding, object value)
        {
            if (EvaluateBinding == null)
            {
                return value;
            }
            var e = new BindingEventArgs(binding, value);
            EvaluateBinding(this, e);
            return e.Value;
        }
    }
}
