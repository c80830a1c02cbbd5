/*
 * Sets layout and bindings for expense min–max rows and decision-definition labels.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Bound numbers use "{0:0}", printing whole numbers.
        /// </summary>
        private void InitializeComponentPart62()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.xrTableCell482.StylePriority.UseForeColor = false;
            this.xrTableCell482.StylePriority.UseTextAlignment = false;
            this.xrTableCell482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell482.Weight = 3.128066809558197D;
            this.xrTableCell483.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell483.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell483.BorderWidth = 0F;
            this.xrTableCell483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CapEx.Expected")});
            this.xrTableCell483.Dpi = 254F;
            this.xrTableCell483.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell483.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell483.Multiline = true;
            this.xrTableCell483.Name = "xrTableCell483";
            this.xrTableCell483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell483.TextFormatString = "{0:0}";
            this.xrTableCell483.Weight = 1.712483752861765D;
            this.xrTableCell484.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell484.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell484.BorderWidth = 0F;
            this.xrTableCell484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CapEx.Min")});
            this.xrTableCell484.Dpi = 254F;
            this.xrTableCell484.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell484.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell484.Multiline = true;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell484.TextFormatString = "{0:0}";
            this.xrTableCell484.Weight = 1.2130636463060342D;
            this.xrTableCell485.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell485.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell485.BorderWidth = 0F;
            this.xrTableCell485.Dpi = 254F;
            this.xrTableCell485.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell485.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell485.Multiline = true;
            this.xrTableCell485.Name = "xrTableCell485";
            this.xrTableCell485.Text = "_";
            this.xrTableCell485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell485.Weight = 0.4388400109305187D;
            this.xrTableCell486.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell486.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell486.BorderWidth = 0F;
            this.xrTableCell486.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CapEx.Max")});
            this.xrTableCell486.Dpi = 254F;
            this.xrTableCell486.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell486.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell486.Multiline = true;
            this.xrTableCell486.Name = "xrTableCell486";
            this.xrTableCell486.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell486.TextFormatString = "{0:0}";
            this.xrTableCell486.Weight = 1.2130638566456036D;
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell487,
            this.xrTableCell488,
            this.xrTableCell489,
            this.xrTableCell490,
            this.xrTableCell491});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            this.xrTableCell487.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell487.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell487.BorderWidth = 0F;
            this.xrTableCell487.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpExLabel")});
            this.xrTableCell487.Dpi = 254F;
            this.xrTableCell487.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell487.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell487.Multiline = true;
            this.xrTableCell487.Name = "xrTableCell487";
            this.xrTableCell487.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell487.Weight = 3.128066809558197D;
            this.xrTableCell488.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell488.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell488.BorderWidth = 0F;
            this.xrTableCell488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpEx.Expected")});
            this.xrTableCell488.Dpi = 254F;
            this.xrTableCell488.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell488.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell488.Multiline = true;
            this.xrTableCell488.Name = "xrTableCell488";
            this.xrTableCell488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell488.TextFormatString = "{0:0}";
            this.xrTableCell488.Weight = 1.712483752861765D;
            this.xrTableCell489.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell489.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell489.BorderWidth = 0F;
            this.xrTableCell489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpEx.Min")});
            this.xrTableCell489.Dpi = 254F;
            this.xrTableCell489.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell489.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell489.Multiline = true;
            this.xrTableCell489.Name = "xrTableCell489";
            this.xrTableCell489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell489.TextFormatString = "{0:0}";
            this.xrTableCell489.Weight = 1.2130636463060342D;
            this.xrTableCell490.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell490.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell490.BorderWidth = 0F;
            this.xrTableCell490.Dpi = 254F;
            this.xrTableCell490.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell490.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell490.Multiline = true;
            this.xrTableCell490.Name = "xrTableCell490";
            this.xrTableCell490.Text = "_";
            this.xrTableCell490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell490.Weight = 0.4388400109305187D;
            this.xrTableCell491.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell491.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell491.BorderWidth = 0F;
            this.xrTableCell491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpEx.Max")});
            this.xrTableCell491.Dpi = 254F;
            this.xrTableCell491.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell491.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell491.Multiline = true;
            this.xrTableCell491.Name = "xrTableCell491";
            this.xrTableCell491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell491.TextFormatString = "{0:0}";
            this.xrTableCell491.Weight = 1.2130638566456036D;
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell492,
            this.xrTableCell493,
            this.xrTableCell494,
            this.xrTableCell495,
            this.xrTableCell496});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            this.xrTableCell492.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell492.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell492.BorderWidth = 0F;
            this.xrTableCell492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RiskExLabel")});
            this.xrTableCell492.Dpi = 254F;
            this.xrTableCell492.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell492.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell492.Multiline = true;
            this.xrTableCell492.Name = "xrTableCell492";
            this.xrTableCell492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell492.Weight = 3.128066809558197D;
            this.xrTableCell493.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell493.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell493.BorderWidth = 0F;
            this.xrTableCell493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RiskEx.Expected")});
            this.xrTableCell493.Dpi = 254F;
            this.xrTableCell493.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell493.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell493.Multiline = true;
            this.xrTableCell493.Name = "xrTableCell493";
            this.xrTableCell493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell493.TextFormatString = "{0:0}";
            this.xrTableCell493.Weight = 1.712483752861765D;
            this.xrTableCell494.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell494.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell494.BorderWidth = 0F;
            this.xrTableCell494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RiskEx.Min")});
            this.xrTableCell494.Dpi = 254F;
            this.xrTableCell494.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell494.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell494.Multiline = true;
            this.xrTableCell494.Name = "xrTableCell494";
            this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell494.TextFormatString = "{0:0}";
            this.xrTableCell494.Weight = 1.2130636463060342D;
            this.xrTableCell495.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell495.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell495.BorderWidth = 0F;
            this.xrTableCell495.Dpi = 254F;
            this.xrTableCell495.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell495.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell495.Multiline = true;
            this.xrTableCell495.Name = "xrTableCell495";
            this.xrTableCell495.Text = "_";
            this.xrTableCell495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell495.Weight = 0.4388400109305187D;
            this.xrTableCell496.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell496.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell496.BorderWidth = 0F;
            this.xrTableCell496.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RiskEx.Max")});
            this.xrTableCell496.Dpi = 254F;
            this.xrTableCell496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell496.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell496.Multiline = true;
            this.xrTableCell496.Name = "xrTableCell496";
            this.xrTableCell496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell496.TextFormatString = "{0:0}";
            this.xrTableCell496.Weight = 1.2130638566456036D;
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell497,
            this.xrTableCell498,
            this.xrTableCell499,
            this.xrTableCell500,
            this.xrTableCell501});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            this.xrTableCell497.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell497.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell497.BorderWidth = 0F;
            this.xrTableCell497.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OtherExLabel")});
            this.xrTableCell497.Dpi = 254F;
            this.xrTableCell497.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell497.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell497.Multiline = true;
            this.xrTableCell497.Name = "xrTableCell497";
            this.xrTableCell497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell497.Weight = 3.128066809558197D;
            this.xrTableCell498.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell498.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell498.BorderWidth = 0F;
            this.xrTableCell498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OtherEx.Expected")});
            this.xrTableCell498.Dpi = 254F;
            this.xrTableCell498.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell498.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell498.Multiline = true;
            this.xrTableCell498.Name = "xrTableCell498";
            this.xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell498.TextFormatString = "{0:0}";
            this.xrTableCell498.Weight = 1.712483752861765D;
            this.xrTableCell499.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell499.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell499.BorderWidth = 0F;
            this.xrTableCell499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OtherEx.Min")});
            this.xrTableCell499.Dpi = 254F;
            this.xrTableCell499.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell499.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell499.Multiline = true;
            this.xrTableCell499.Name = "xrTableCell499";
            this.xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell499.TextFormatString = "{0:0}";
            this.xrTableCell499.Weight = 1.2130636463060342D;
            this.xrTableCell500.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell500.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell500.BorderWidth = 0F;
            this.xrTableCell500.Dpi = 254F;
            this.xrTableCell500.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell500.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell500.Multiline = true;
            this.xrTableCell500.Name = "xrTableCell500";
            this.xrTableCell500.Text = "_";
            this.xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell500.Weight = 0.4388400109305187D;
            this.xrTableCell501.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell501.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell501.BorderWidth = 0F;
            this.xrTableCell501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OtherEx.Max")});
            this.xrTableCell501.Dpi = 254F;
            this.xrTableCell501.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell501.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell501.Multiline = true;
            this.xrTableCell501.Name = "xrTableCell501";
            this.xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell501.TextFormatString = "{0:0}";
            this.xrTableCell501.Weight = 1.2130638566456036D;
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell502,
            this.xrTableCell503,
            this.xrTableCell504,
            this.xrTableCell505,
            this.xrTableCell506});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
            this.xrTableCell502.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell502.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell502.BorderWidth = 1F;
            this.xrTableCell502.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalLabel")});
            this.xrTableCell502.Dpi = 254F;
            this.xrTableCell502.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell502.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell502.Multiline = true;
            this.xrTableCell502.Name = "xrTableCell502";
            this.xrTableCell502.StyleName = "styleTotalRow";
            this.xrTableCell502.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell502.Weight = 3.128066809558197D;
            this.xrTableCell503.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell503.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell503.BorderWidth = 1F;
            this.xrTableCell503.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Total.Expected")});
            this.xrTableCell503.Dpi = 254F;
            this.xrTableCell503.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell503.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell503.Multiline = true;
            this.xrTableCell503.Name = "xrTableCell503";
            this.xrTableCell503.StyleName = "styleTotalRow";
            this.xrTableCell503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell503.TextFormatString = "{0:0}";
            this.xrTableCell503.Weight = 1.712483752861765D;
            this.xrTableCell504.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell504.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell504.BorderWidth = 1F;
            this.xrTableCell504.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Total.Min")});
            this.xrTableCell504.Dpi = 254F;
            this.xrTableCell504.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell504.ForeColor = System.Drawing.Color.DarkGray;
            this.xrTableCell504.Multiline = true;
            this.xrTableCell504.Name = "xrTableCell504";
            this.xrTableCell504.StyleName = "styleTotalRow";
            this.xrTableCell504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell504.TextFormatString = "{0:0}";
            this.xrTableCell504.Weight = 1.2130636463060342D;
            this.xrTableCell505.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell505.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell505.BorderWidth = 1F;
            this.xrTableCell505.Dpi = 254F;
            this.xrTableCell505.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell505.ForeColor = System.Drawing.Color.DarkGray;
            this.xrTableCell505.Multiline = true;
            this.xrTableCell505.Name = "xrTableCell505";
            this.xrTableCell505.StyleName = "styleTotalRow";
            this.xrTableCell505.Text = "_";
            this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell505.Weight = 0.4388400109305187D;
            this.xrTableCell506.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell506.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell506.BorderWidth = 1F;
            this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Total.Max")});
            this.xrTableCell506.Dpi = 254F;
            this.xrTableCell506.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell506.ForeColor = System.Drawing.Color.DarkGray;
            this.xrTableCell506.Multiline = true;
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.StyleName = "styleTotalRow";
            this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell506.TextFormatString = "{0:0}";
            this.xrTableCell506.Weight = 1.2130638566456036D;
            this.xrRichText37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "ScenarioLabelRTF")});
            this.xrRichText37.Dpi = 254F;
            this.xrRichText37.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrRichText37.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText37.LocationFloat = new DevExpress.Utils.PointFloat(967.8142F, 0F);
            this.xrRichText37.Name = "xrRichText37";
            this.xrRichText37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText37.SerializableRtfString = resources.GetString("xrRichText37.SerializableRtfString");
            this.xrRichText37.SizeF = new System.Drawing.SizeF(838.4787F, 74.74219F);
            this.xrRichText37.StylePriority.UseFont = false;
            this.xrRichText37.Visible = false;
            this.DecisionDefinition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
            this.DecisionDefinition.Dpi = 254F;
            this.DecisionDefinition.Expanded = false;
            this.DecisionDefinition.Level = 0;
            this.DecisionDefinition.Name = "DecisionDefinition";
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel672,
            this.xrLabel673,
            this.xrLabel674,
            this.lblDecisionDefinition,
            this.xrLabel1113,
            this.lblDecisionNameWithVersion});
            this.Detail35.Dpi = 254F;
            this.Detail35.Expanded = false;
            this.Detail35.HeightF = 550.4359F;
            this.Detail35.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail35.Name = "Detail35";
            this.Detail35.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand12,
            this.SubBand13});
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 425.1908F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "|General.DecisionHeader.Decision.DecisionFamilyAndType";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.BorderColor = System.Drawing.Color.Black;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionModuleAndType")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionModuleAndType]")});
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 425.1908F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.BorderColor = System.Drawing.Color.Black;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[DecisionRef]")});
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 361.6908F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel672.Dpi = 254F;
            this.xrLabel672.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 361.6908F);
            this.xrLabel672.Multiline = true;
            this.xrLabel672.Name = "xrLabel672";
            this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel672.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel672.StylePriority.UseBorders = false;
            this.xrLabel672.StylePriority.UseFont = false;
            this.xrLabel672.StylePriority.UsePadding = false;
            this.xrLabel672.StylePriority.UseTextAlignment = false;
            this.xrLabel672.Text = "|General.DecisionHeader.Definition.DecisionRef";
            this.xrLabel672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel673.BorderColor = System.Drawing.Color.Black;
            this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel673.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
            this.xrLabel673.Dpi = 254F;
            this.xrLabel673.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.Description]")});
            this.xrLabel673.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 223.5519F);
            this.xrLabel673.Multiline = true;
            this.xrLabel673.Name = "xrLabel673";
            this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel673.SizeF = new System.Drawing.SizeF(1258.677F, 81.13892F);
            this.xrLabel673.StylePriority.UseBorderColor = false;
            this.xrLabel673.StylePriority.UseBorders = false;
            this.xrLabel673.StylePriority.UseFont = false;
            this.xrLabel673.StylePriority.UsePadding = false;
            this.xrLabel673.StylePriority.UseTextAlignment = false;
            this.xrLabel673.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel674.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel")});
            this.xrLabel674.Dpi = 254F;
            this.xrLabel674.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel674.ForeColor = System.Drawing.Color.Black;
            this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 223.5519F);
            this.xrLabel674.Multiline = true;
            this.xrLabel674.Name = "xrLabel674";
            this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel674.SizeF = new System.Drawing.SizeF(511.97F, 81.14F);
            this.xrLabel674.StylePriority.UseBorders = false;
            this.xrLabel674.StylePriority.UseFont = false;
            this.xrLabel674.StylePriority.UseForeColor = false;
            this.xrLabel674.StylePriority.UsePadding = false;
            this.xrLabel674.StylePriority.UseTextAlignment = false;
            this.xrLabel674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDecisionDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DecisionDefinitionBookmark")});
            this.lblDecisionDefinition.Dpi = 254F;
            this.lblDecisionDefinition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[DecisionDefinitionBookmark]")});
            this.lblDecisionDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblDecisionDefinition.LocationFloat = new DevExpress.Utils.PointFloat(78.3661F, 30.96876F);
            this.lblDecisionDefinition.Name = "lblDecisionDefinition";
            this.lblDecisionDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDecisionDefinition.SizeF = new System.Drawing.SizeF(1753.007F, 63.5F);
            this.lblDecisionDefinition.StyleName = "styleSectionHeaderWithBigFont";
            this.lblDecisionDefinition.StylePriority.UsePadding = false;
            this.lblDecisionDefinition.Text = "|Lifespan.ReportCommon.DecisionDefinition.Title";
            this.lblDecisionDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1113.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1113.Dpi = 254F;
            this.xrLabel1113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1113.LocationFloat = new DevExpress.Utils.PointFloat(0.4999943F, 30.97008F);
            this.xrLabel1113.Name = "xrLabel1113";
            this.xrLabel1113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1113.SizeF = new System.Drawing.SizeF(77.86611F, 63.5F);
            this.xrLabel1113.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1113.StylePriority.UsePadding = false;
            this.xrLabel1113.Text = "1. ";
            this.xrLabel1113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDecisionNameWithVersion.BorderColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionNameWithVersion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionNameWithVersion")});
            this.lblDecisionNameWithVersion.Dpi = 254F;
            this.lblDecisionNameWithVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionNameWithVersion]")});
            this.lblDecisionNameWithVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblDecisionNameWithVersion.ForeColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142.25F);
            this.lblDecisionNameWithVersion.Multiline = true;
            this.lblDecisionNameWithVersion.Name = "lblDecisionNameWithVersion";
            this.lblDecisionNameWithVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.lblDecisionNameWithVersion.SizeF = new System.Drawing.SizeF(1523.918F, 63.49998F);
            this.lblDecisionNameWithVersion.StylePriority.UseBorderColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UseBorders = false;
            this.lblDecisionNameWithVersion.StylePriority.UseFont = false;
            this.lblDecisionNameWithVersion.StylePriority.UseForeColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UsePadding = false;
            this.lblDecisionNameWithVersion.StylePriority.UseTextAlignment = false;
            this.lblDecisionNameWithVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SubBand12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1151,
            this.xrLabel1152,
            this.xrLabel1153,
            this.xrLabel1154});
            this.SubBand12.Dpi = 254F;
            this.SubBand12.HeightF = 200.1695F;
            this.SubBand12.Name = "SubBand12";
            this.xrLabel1151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName")});
            this.xrLabel1151.Dpi = 254F;
            this.xrLabel1151.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PrimaryInvestmentDriverName]")});
            this.xrLabel1151.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1151.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1151.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1151.Multiline = true;
            this.xrLabel1151.Name = "xrLabel1151";
            this.xrLabel1151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1151.SizeF = new System.Drawing.SizeF(512F, 63.5F);
            this.xrLabel1151.StyleName = "styleLabelLeft";
            this.xrLabel1151.StylePriority.UseBorders = false;
            this.xrLabel1151.StylePriority.UseFont = false;
            this.xrLabel1151.StylePriority.UseForeColor = false;
            this.xrLabel1151.StylePriority.UsePadding = false;
            this.xrLabel1151.StylePriority.UseTextAlignment = false;
            this.xrLabel1151.Tag = "?HasPrimaryDriver";
        }

        #endregion
    }
}
