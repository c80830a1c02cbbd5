using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        void InitializeComponentPart70()
        {
this.xrTableCell651.StyleName = "styleRowHeaderDarkBlueWithBorders";
this.xrTableCell651.Tag = "?HasUnplanedReplacementNA";
this.xrTableCell651.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.PercentSurviving";
this.xrTableCell651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell651.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell651.Weight = 1.333047609445071D;
// 
// xrTableRow160
// 
this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell652});
this.xrTableRow160.Dpi = 254F;
this.xrTableRow160.Name = "xrTableRow160";
this.xrTableRow160.Weight = 1D;
// 
// xrTableCell652
// 
this.xrTableCell652.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
this.xrTableCell652.CanGrow = false;
this.xrTableCell652.Dpi = 254F;
this.xrTableCell652.Multiline = true;
this.xrTableCell652.Name = "xrTableCell652";
this.xrTableCell652.StyleName = "styleRowHeaderDarkBlueWithBorders";
this.xrTableCell652.Text = "|Lifespan.CurrentAssetResults.ResultsDetails.AverageLife";
this.xrTableCell652.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.xrTableCell652.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell652.Weight = 1.333047609445071D;
// 
// xrTableRow161
// 
this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell653});
this.xrTableRow161.Dpi = 254F;
this.xrTableRow161.Name = "xrTableRow161";
this.xrTableRow161.Weight = 1D;
// 
// xrTableCell653
// 
this.xrTableCell653.CanGrow = false;
this.xrTableCell653.Dpi = 254F;
this.xrTableCell653.Multiline = true;
this.xrTableCell653.Name = "xrTableCell653";
this.xrTableCell653.StyleName = "styleRowHeaderDarkBlueWithBorders";
this.xrTableCell653.Tag = "?HasPatchContinueNA";
this.xrTableCell653.Text = "|Lifespan.NewAssetResults.ResultsDetails.MeanTimeBetweenPatchContinue";
this.xrTableCell653.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell653.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell653.Weight = 1.333047609445071D;
// 
// xrTableRow162
// 
this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell654});
this.xrTableRow162.Dpi = 254F;
this.xrTableRow162.Name = "xrTableRow162";
this.xrTableRow162.Weight = 1D;
// 
// xrTableCell654
// 
this.xrTableCell654.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
this.xrTableCell654.CanGrow = false;
this.xrTableCell654.Dpi = 254F;
this.xrTableCell654.Multiline = true;
this.xrTableCell654.Name = "xrTableCell654";
this.xrTableCell654.StyleName = "styleRowHeaderDarkBlueWithBorders";
this.xrTableCell654.Tag = "?HasPerformanceLossesNA";
this.xrTableCell654.Text = "|Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAvgRate";
this.xrTableCell654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.xrTableCell654.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell654.Weight = 1.333047609445071D;
// 
// xrTableRow163
// 
this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell655});
this.xrTableRow163.Dpi = 254F;
this.xrTableRow163.Name = "xrTableRow163";
this.xrTableRow163.Weight = 1D;
// 
// xrTableCell655
// 
this.xrTableCell655.CanGrow = false;
this.xrTableCell655.Dpi = 254F;
this.xrTableCell655.Multiline = true;
this.xrTableCell655.Name = "xrTableCell655";
this.xrTableCell655.StyleName = "styleRowHeaderDarkBlueWithBorders";
this.xrTableCell655.Tag = "?HasPerformanceLossesNA";
this.xrTableCell655.Text = "|Lifespan.NewAssetResults.ResultsDetails.PerformanceLossAtPlannedMaint";
this.xrTableCell655.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
this.xrTableCell655.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell655.Weight = 1.333047609445071D;
// 
// VerticalTotal2
// 
this.VerticalTotal2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.xrTable51});
this.VerticalTotal2.Dpi = 254F;
this.VerticalTotal2.Expanded = false;
this.VerticalTotal2.HeightF = 1213.609F;
this.VerticalTotal2.KeepTogether = true;
this.VerticalTotal2.Name = "VerticalTotal2";
this.VerticalTotal2.WidthF = 140.68F;
// 
// xrTable51
// 
this.xrTable51.Dpi = 254F;
this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
this.xrTable51.Name = "xrTable51";
this.xrTable51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow181,
this.xrTableRow182,
this.xrTableRow185,
this.xrTableRow186,
this.xrTableRow187,
this.xrTableRow189,
this.xrTableRow195,
this.xrTableRow196,
this.xrTableRow197,
this.xrTableRow210,
this.xrTableRow220,
this.xrTableRow221,
this.xrTableRow222,
this.xrTableRow223,
this.xrTableRow224,
this.xrTableRow225,
this.xrTableRow226,
this.xrTableRow227});
this.xrTable51.SizeF = new System.Drawing.SizeF(140.68F, 1182.293F);
// 
// xrTableRow181
// 
this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell671});
this.xrTableRow181.Dpi = 254F;
this.xrTableRow181.Name = "xrTableRow181";
this.xrTableRow181.Weight = 1D;
// 
// xrTableCell671
// 
this.xrTableCell671.Dpi = 254F;
this.xrTableCell671.Multiline = true;
this.xrTableCell671.Name = "xrTableCell671";
this.xrTableCell671.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell671.Weight = 0.45574627307611215D;
// 
// xrTableRow182
// 
this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell672});
this.xrTableRow182.Dpi = 254F;
this.xrTableRow182.Name = "xrTableRow182";
this.xrTableRow182.Weight = 1D;
// 
// xrTableCell672
// 
this.xrTableCell672.Dpi = 254F;
this.xrTableCell672.Multiline = true;
this.xrTableCell672.Name = "xrTableCell672";
this.xrTableCell672.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell672.Weight = 0.45574627307611215D;
// 
// xrTableRow185
// 
this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell673});
this.xrTableRow185.Dpi = 254F;
this.xrTableRow185.Name = "xrTableRow185";
this.xrTableRow185.Weight = 1D;
// 
// xrTableCell673
// 
this.xrTableCell673.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell673.Dpi = 254F;
this.xrTableCell673.Multiline = true;
this.xrTableCell673.Name = "xrTableCell673";
this.xrTableCell673.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell673.Weight = 0.45574627307611215D;
// 
// xrTableRow186
// 
this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell674});
this.xrTableRow186.Dpi = 254F;
this.xrTableRow186.Name = "xrTableRow186";
this.xrTableRow186.Weight = 1D;
// 
// xrTableCell674
// 
this.xrTableCell674.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell674.Dpi = 254F;
this.xrTableCell674.Multiline = true;
this.xrTableCell674.Name = "xrTableCell674";
this.xrTableCell674.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell674.Tag = "?HasCurrentAsset";
this.xrTableCell674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell674.Weight = 0.45574627307611215D;
// 
// xrTableRow187
// 
this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell675});
this.xrTableRow187.Dpi = 254F;
this.xrTableRow187.Name = "xrTableRow187";
this.xrTableRow187.Weight = 1D;
// 
// xrTableCell675
// 
this.xrTableCell675.Dpi = 254F;
this.xrTableCell675.Multiline = true;
this.xrTableCell675.Name = "xrTableCell675";
this.xrTableCell675.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell675.Tag = "?HasCurrentAsset";
this.xrTableCell675.Weight = 0.45574627307611215D;
// 
// xrTableRow189
// 
this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell676});
this.xrTableRow189.Dpi = 254F;
this.xrTableRow189.Name = "xrTableRow189";
this.xrTableRow189.Weight = 1D;
// 
// xrTableCell676
// 
this.xrTableCell676.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell676.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell676.Dpi = 254F;
this.xrTableCell676.Multiline = true;
this.xrTableCell676.Name = "xrTableCell676";
this.xrTableCell676.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell676.Tag = "?HasRefurbishCostCA";
this.xrTableCell676.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell676.Weight = 0.45574627307611215D;
// 
// xrTableRow195
// 
this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell677});
this.xrTableRow195.Dpi = 254F;
this.xrTableRow195.Name = "xrTableRow195";
this.xrTableRow195.Weight = 1D;
// 
// xrTableCell677
// 
this.xrTableCell677.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell677.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell677.Dpi = 254F;
this.xrTableCell677.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell677.Multiline = true;
this.xrTableCell677.Name = "xrTableCell677";
this.xrTableCell677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrTableCell677.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell677.Tag = "?HasUnplanedReplacementCA";
this.xrTableCell677.Text = "%";
this.xrTableCell677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell677.Weight = 0.45574627307611215D;
// 
// xrTableRow196
// 
this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell678});
this.xrTableRow196.Dpi = 254F;
this.xrTableRow196.Name = "xrTableRow196";
this.xrTableRow196.Weight = 1D;
// 
// xrTableCell678
// 
this.xrTableCell678.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell678.CanGrow = false;
this.xrTableCell678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitSingularLabel")});
this.xrTableCell678.Dpi = 254F;
this.xrTableCell678.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.TimeUnitSingularLabel]")});
this.xrTableCell678.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell678.Multiline = true;
this.xrTableCell678.Name = "xrTableCell678";
this.xrTableCell678.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell678.Tag = "?HasCurrentAsset";
this.xrTableCell678.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell678.Weight = 0.45574627307611215D;
// 
// xrTableRow197
// 
this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell679});
this.xrTableRow197.Dpi = 254F;
this.xrTableRow197.Name = "xrTableRow197";
this.xrTableRow197.Weight = 1D;
// 
// xrTableCell679
// 
this.xrTableCell679.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell679.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell679.CanGrow = false;
this.xrTableCell679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitSingularLabel")});
this.xrTableCell679.Dpi = 254F;
this.xrTableCell679.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.TimeUnitSingularLabel]")});
this.xrTableCell679.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell679.Multiline = true;
this.xrTableCell679.Name = "xrTableCell679";
this.xrTableCell679.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrTableCell679.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell679.Tag = "?HasPatchContinueCA";
this.xrTableCell679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell679.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell679.Weight = 0.45574627307611215D;
// 
// xrTableRow210
// 
this.xrTableRow210.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell680});
this.xrTableRow210.Dpi = 254F;
this.xrTableRow210.Name = "xrTableRow210";
this.xrTableRow210.Weight = 1D;
// 
// xrTableCell680
// 
this.xrTableCell680.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell680.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell680.Dpi = 254F;
this.xrTableCell680.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell680.Multiline = true;
this.xrTableCell680.Name = "xrTableCell680";
this.xrTableCell680.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrTableCell680.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell680.Tag = "?HasPerformanceLossesCA";
this.xrTableCell680.Text = "%";
this.xrTableCell680.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell680.Weight = 0.45574627307611215D;
// 
// xrTableRow220
// 
this.xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell681});
this.xrTableRow220.Dpi = 254F;
this.xrTableRow220.Name = "xrTableRow220";
this.xrTableRow220.Weight = 1D;
// 
// xrTableCell681
// 
this.xrTableCell681.Dpi = 254F;
this.xrTableCell681.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell681.Multiline = true;
this.xrTableCell681.Name = "xrTableCell681";
this.xrTableCell681.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell681.Tag = "?HasPerformanceLossesCA";
this.xrTableCell681.Text = "%";
this.xrTableCell681.Weight = 0.45574627307611215D;
// 
// xrTableRow221
// 
this.xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell682});
this.xrTableRow221.Dpi = 254F;
this.xrTableRow221.Name = "xrTableRow221";
this.xrTableRow221.Weight = 1D;
// 
// xrTableCell682
// 
this.xrTableCell682.Dpi = 254F;
this.xrTableCell682.Multiline = true;
this.xrTableCell682.Name = "xrTableCell682";
this.xrTableCell682.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell682.Tag = "?HasNewAsset";
this.xrTableCell682.Weight = 0.45574627307611215D;
// 
// xrTableRow222
// 
this.xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell683});
this.xrTableRow222.Dpi = 254F;
this.xrTableRow222.Name = "xrTableRow222";
this.xrTableRow222.Weight = 1D;
// 
// xrTableCell683
// 
this.xrTableCell683.Dpi = 254F;
this.xrTableCell683.Multiline = true;
this.xrTableCell683.Name = "xrTableCell683";
this.xrTableCell683.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell683.Tag = "?HasNewAsset";
this.xrTableCell683.Weight = 0.45574627307611215D;
// 
// xrTableRow223
// 
this.xrTableRow223.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell684});
this.xrTableRow223.Dpi = 254F;
this.xrTableRow223.Name = "xrTableRow223";
this.xrTableRow223.Weight = 1D;
// 
// xrTableCell684
// 
this.xrTableCell684.Dpi = 254F;
this.xrTableCell684.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell684.Multiline = true;
this.xrTableCell684.Name = "xrTableCell684";
this.xrTableCell684.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell684.Tag = "?HasUnplanedReplacementNA";
this.xrTableCell684.Text = "%";
this.xrTableCell684.Weight = 0.45574627307611215D;
// 
// xrTableRow224
// 
this.xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell685});
this.xrTableRow224.Dpi = 254F;
this.xrTableRow224.Name = "xrTableRow224";
this.xrTableRow224.Weight = 1D;
// 
// xrTableCell685
// 
this.xrTableCell685.CanGrow = false;
this.xrTableCell685.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitSingularLabel")});
this.xrTableCell685.Dpi = 254F;
this.xrTableCell685.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.TimeUnitSingularLabel]")});
this.xrTableCell685.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell685.Multiline = true;
this.xrTableCell685.Name = "xrTableCell685";
this.xrTableCell685.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell685.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell685.Weight = 0.45574627307611215D;
// 
// xrTableRow225
// 
this.xrTableRow225.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell686});
this.xrTableRow225.Dpi = 254F;
this.xrTableRow225.Name = "xrTableRow225";
this.xrTableRow225.Tag = "?AScenarioHasPatchContinueNA";
this.xrTableRow225.Weight = 1D;
// 
// xrTableCell686
// 
this.xrTableCell686.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell686.CanGrow = false;
this.xrTableCell686.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitSingularLabel")});
this.xrTableCell686.Dpi = 254F;
this.xrTableCell686.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.TimeUnitSingularLabel]")});
this.xrTableCell686.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell686.Multiline = true;
this.xrTableCell686.Name = "xrTableCell686";
this.xrTableCell686.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrTableCell686.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell686.Tag = "?HasPatchContinueNA";
this.xrTableCell686.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell686.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
this.xrTableCell686.Weight = 0.45574627307611215D;
// 
// xrTableRow226
// 
this.xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell687});
this.xrTableRow226.Dpi = 254F;
this.xrTableRow226.Name = "xrTableRow226";
this.xrTableRow226.Weight = 1D;
// 
// xrTableCell687
// 
this.xrTableCell687.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell687.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrTableCell687.Dpi = 254F;
this.xrTableCell687.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell687.Multiline = true;
this.xrTableCell687.Name = "xrTableCell687";
this.xrTableCell687.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrTableCell687.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell687.Tag = "?HasPerformanceLossesNA";
this.xrTableCell687.Text = "%";
this.xrTableCell687.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell687.Weight = 0.45574627307611215D;
// 
// xrTableRow227
// 
this.xrTableRow227.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
this.xrTableCell688});
this.xrTableRow227.Dpi = 254F;
this.xrTableRow227.Name = "xrTableRow227";
this.xrTableRow227.Tag = "?AScenarioHasPerformanceNA";
this.xrTableRow227.Weight = 1D;
// 
// xrTableCell688
// 
this.xrTableCell688.BackColor = System.Drawing.Color.Transparent;
this.xrTableCell688.Dpi = 254F;
this.xrTableCell688.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
this.xrTableCell688.Multiline = true;
this.xrTableCell688.Name = "xrTableCell688";
this.xrTableCell688.StyleName = "styleTableCellDarkBlueFont";
this.xrTableCell688.Tag = "?HasPerformanceLossesNA";
this.xrTableCell688.Text = "%";
this.xrTableCell688.Weight = 0.45574627307611215D;
// 
// styleTableCellLightGrayFontBoldWithBorders
// 
this.styleTableCellLightGrayFontBoldWithBorders.BackColor = System.Drawing.Color.Transparent;
this.styleTableCellLightGrayFontBoldWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleTableCellLightGrayFontBoldWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleTableCellLightGrayFontBoldWithBorders.BorderWidth = 0.5F;
this.styleTableCellLightGrayFontBoldWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
this.styleTableCellLightGrayFontBoldWithBorders.ForeColor = System.Drawing.Color.Gray;
this.styleTableCellLightGrayFontBoldWithBorders.Name = "styleTableCellLightGrayFontBoldWithBorders";
this.styleTableCellLightGrayFontBoldWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleTableCellMediumGrayFontWithBorders
// 
this.styleTableCellMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
this.styleTableCellMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleTableCellMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleTableCellMediumGrayFontWithBorders.BorderWidth = 0.5F;
this.styleTableCellMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
this.styleTableCellMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleTableCellMediumGrayFontWithBorders.Name = "styleTableCellMediumGrayFontWithBorders";
this.styleTableCellMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleColumHeaderOrangeWithGrayBlueBorders
// 
this.styleColumHeaderOrangeWithGrayBlueBorders.BackColor = System.Drawing.Color.Transparent;
this.styleColumHeaderOrangeWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleColumHeaderOrangeWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleColumHeaderOrangeWithGrayBlueBorders.BorderWidth = 0.5F;
this.styleColumHeaderOrangeWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.styleColumHeaderOrangeWithGrayBlueBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(125)))), ((int)(((byte)(67)))));
this.styleColumHeaderOrangeWithGrayBlueBorders.Name = "styleColumHeaderOrangeWithGrayBlueBorders";
this.styleColumHeaderOrangeWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// styleRowHeaderMediumGrayFontWithBorders
// 
this.styleRowHeaderMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
this.styleRowHeaderMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleRowHeaderMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleRowHeaderMediumGrayFontWithBorders.BorderWidth = 0.5F;
this.styleRowHeaderMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
this.styleRowHeaderMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleRowHeaderMediumGrayFontWithBorders.Name = "styleRowHeaderMediumGrayFontWithBorders";
this.styleRowHeaderMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// styleTableCellLightGrayFontWithBorders
// 
this.styleTableCellLightGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
this.styleTableCellLightGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleTableCellLightGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleTableCellLightGrayFontWithBorders.BorderWidth = 0.5F;
this.styleTableCellLightGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
this.styleTableCellLightGrayFontWithBorders.ForeColor = System.Drawing.Color.Gray;
this.styleTableCellLightGrayFontWithBorders.Name = "styleTableCellLightGrayFontWithBorders";
this.styleTableCellLightGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// SelectedScenarioTimingsGraphs
// 
this.SelectedScenarioTimingsGraphs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.SelectedScenarioTimingsGraphsCA,
this.SelectedScenarioTimingsGraphsNA});
this.SelectedScenarioTimingsGraphs.Dpi = 254F;
this.SelectedScenarioTimingsGraphs.Expanded = false;
this.SelectedScenarioTimingsGraphs.Level = 11;
this.SelectedScenarioTimingsGraphs.Name = "SelectedScenarioTimingsGraphs";
// 
// SelectedScenarioTimingsGraphsCA
// 
this.SelectedScenarioTimingsGraphsCA.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.xrLabel1165,
this.xrPictureBox36,
this.xrPictureBox28});
this.SelectedScenarioTimingsGraphsCA.Dpi = 254F;
this.SelectedScenarioTimingsGraphsCA.Expanded = false;
this.SelectedScenarioTimingsGraphsCA.HeightF = 642.9564F;
this.SelectedScenarioTimingsGraphsCA.HierarchyPrintOptions.Indent = 50.8F;
this.SelectedScenarioTimingsGraphsCA.KeepTogether = true;
this.SelectedScenarioTimingsGraphsCA.Name = "SelectedScenarioTimingsGraphsCA";
this.SelectedScenarioTimingsGraphsCA.Tag = "?CACalculated";
// 
// xrLabel1165
// 
this.xrLabel1165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentAssetGraphsTitle")});
this.xrLabel1165.Dpi = 254F;
this.xrLabel1165.Font = new System.Drawing.Font("Calibri", 11F);
this.xrLabel1165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
this.xrLabel1165.Multiline = true;
this.xrLabel1165.Name = "xrLabel1165";
this.xrLabel1165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrLabel1165.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
this.xrLabel1165.StylePriority.UseFont = false;
// 
// xrPictureBox36
// 
this.xrPictureBox36.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrPictureBox36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.CASensitivityResultsChart")});
this.xrPictureBox36.Dpi = 254F;
this.xrPictureBox36.LocationFloat = new DevExpress.Utils.PointFloat(950F, 110F);
this.xrPictureBox36.Name = "xrPictureBox36";
this.xrPictureBox36.SizeF = new System.Drawing.SizeF(900F, 500F);
this.xrPictureBox36.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
// 
// SelectedScenarioTimingsGraphsNA
// 
this.SelectedScenarioTimingsGraphsNA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.Detail84});
this.SelectedScenarioTimingsGraphsNA.Dpi = 254F;
this.SelectedScenarioTimingsGraphsNA.Expanded = false;
this.SelectedScenarioTimingsGraphsNA.Level = 0;
this.SelectedScenarioTimingsGraphsNA.Name = "SelectedScenarioTimingsGraphsNA";
this.SelectedScenarioTimingsGraphsNA.Tag = "?NACalculated";
// 
// Detail84
// 
this.Detail84.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.xrPictureBox30,
this.xrPictureBox25,
this.xrLabel1166});
this.Detail84.Dpi = 254F;
this.Detail84.Expanded = false;
this.Detail84.HeightF = 580.2692F;
this.Detail84.HierarchyPrintOptions.Indent = 50.8F;
this.Detail84.Name = "Detail84";
// 
// xrPictureBox25
// 
this.xrPictureBox25.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrPictureBox25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.NASensitivityResultsChart")});
this.xrPictureBox25.Dpi = 254F;
this.xrPictureBox25.LocationFloat = new DevExpress.Utils.PointFloat(950.0001F, 80.26922F);
this.xrPictureBox25.Name = "xrPictureBox25";
this.xrPictureBox25.SizeF = new System.Drawing.SizeF(900F, 500F);
this.xrPictureBox25.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
// 
// xrLabel1166
// 
this.xrLabel1166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "NewAssetGraphsTitle")});
this.xrLabel1166.Dpi = 254F;
this.xrLabel1166.Font = new System.Drawing.Font("Calibri", 11F);
this.xrLabel1166.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
this.xrLabel1166.Multiline = true;
this.xrLabel1166.Name = "xrLabel1166";
this.xrLabel1166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrLabel1166.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
this.xrLabel1166.StylePriority.UseFont = false;
// 
// xrLabel1190
// 
this.xrLabel1190.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel1190.Dpi = 254F;
this.xrLabel1190.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
this.xrLabel1190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
this.xrLabel1190.Name = "xrLabel1190";
this.xrLabel1190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
this.xrLabel1190.SizeF = new System.Drawing.SizeF(60F, 63.5F);
this.xrLabel1190.StyleName = "styleSectionHeaderWithBigFont";
this.xrLabel1190.Text = "3.";
this.xrLabel1190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// Detail7
// 
this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
this.xrLabel1190,
this.lblScenarios});
this.Detail7.Dpi = 254F;
this.Detail7.HeightF = 76.82822F;
this.Detail7.KeepTogether = true;
this.Detail7.Name = "Detail7";
// 
// ScenariosTitle
// 
this.ScenariosTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.Detail7});
this.ScenariosTitle.Dpi = 254F;
this.ScenariosTitle.Expanded = false;
this.ScenariosTitle.Level = 12;
this.ScenariosTitle.Name = "ScenariosTitle";
this.ScenariosTitle.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
// 
// styleFrameSubtitle
// 
this.styleFrameSubtitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleFrameSubtitle.Font = new System.Drawing.Font("Calibri", 11F);
this.styleFrameSubtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
this.styleFrameSubtitle.Name = "styleFrameSubtitle";
this.styleFrameSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
// 
// styleTableCellBlackFontWithGrayBlueBorders
// 
this.styleTableCellBlackFontWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleTableCellBlackFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleTableCellBlackFontWithGrayBlueBorders.BorderWidth = 0.5F;
this.styleTableCellBlackFontWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
this.styleTableCellBlackFontWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
this.styleTableCellBlackFontWithGrayBlueBorders.Name = "styleTableCellBlackFontWithGrayBlueBorders";
this.styleTableCellBlackFontWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleTableCellBlackFontBlueWithGrayBlueBorders
// 
this.styleTableCellBlackFontBlueWithGrayBlueBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
this.styleTableCellBlackFontBlueWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderWidth = 0.5F;
this.styleTableCellBlackFontBlueWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
this.styleTableCellBlackFontBlueWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
this.styleTableCellBlackFontBlueWithGrayBlueBorders.Name = "styleTableCellBlackFontBlueWithGrayBlueBorders";
this.styleTableCellBlackFontBlueWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleRowHeaderMediumGrayFont
// 
this.styleRowHeaderMediumGrayFont.BackColor = System.Drawing.Color.Transparent;
this.styleRowHeaderMediumGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleRowHeaderMediumGrayFont.BorderWidth = 1F;
this.styleRowHeaderMediumGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
this.styleRowHeaderMediumGrayFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleRowHeaderMediumGrayFont.Name = "styleRowHeaderMediumGrayFont";
this.styleRowHeaderMediumGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// styleTableCellMediumGrayFontLarge
// 
this.styleTableCellMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
this.styleTableCellMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleTableCellMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
this.styleTableCellMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleTableCellMediumGrayFontLarge.Name = "styleTableCellMediumGrayFontLarge";
this.styleTableCellMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleRowHeaderMediumGrayFontLarge
// 
this.styleRowHeaderMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
this.styleRowHeaderMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleRowHeaderMediumGrayFontLarge.BorderWidth = 1F;
this.styleRowHeaderMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
this.styleRowHeaderMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleRowHeaderMediumGrayFontLarge.Name = "styleRowHeaderMediumGrayFontLarge";
this.styleRowHeaderMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// styleTableCellMediumGrayFontBold
// 
this.styleTableCellMediumGrayFontBold.BackColor = System.Drawing.Color.Transparent;
this.styleTableCellMediumGrayFontBold.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleTableCellMediumGrayFontBold.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
this.styleTableCellMediumGrayFontBold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
this.styleTableCellMediumGrayFontBold.Name = "styleTableCellMediumGrayFontBold";
this.styleTableCellMediumGrayFontBold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
// 
// styleNotesTitle
// 
this.styleNotesTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.styleNotesTitle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
this.styleNotesTitle.ForeColor = System.Drawing.Color.Black;
this.styleNotesTitle.Name = "styleNotesTitle";
this.styleNotesTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
// 
// bindingSource1
// 
this.bindingSource1.DataSource = typeof(ALVERO.SALVO.APT.UI.Reports.LifespanDetailReportViewModel);
// 
// LifespanDetailReport
// 
this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.DecisionHeader,
this.TopMargin,
this.BottomMargin,
this.ScenarioComparisonCA,
this.ScenarioComparisonNA,
this.SelectedScenarioKeyResultsCA,
this.SelectedScenarioKeyResultsNA,
this.SelectedScenarioNewAssetResults,
this.SelectedScenarioCurrentAssetResults,
this.SelectedScenarioGraphsAndObs,
this.ScenariosTitle,
this.IndividualScenarioReport,
this.PageFooter,
this.DecisionSummaryDetailReport,
this.AuthorDetailReport,
this.ParticipantsDetailReport,
this.SelectedScenarioSensitivityBandNA,
this.SelectedScenarioSensitivityBandCA,
this.DecisionSummaryTitle,
this.ReportHeader7,
this.DecisionDefinition,
this.DecisionMaking,
this.BusinessCase,
this.FactorsConsideredFooter,
this.FactorsConsideredNF,
this.FactorsConsideredRisk,
this.SelectedScenarioTimingsGraphs});
this.DataSource = this.bindingSource1;
this.Dpi = 254F;
this.Font = new System.Drawing.Font("Calibri", 9.75F);
this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
this.InvisibleIfCurrentAssetDecision,
this.InvisibleIfNewAssetOnlyDecision,
this.GreyedOutCellIfNotHasConstraintCA,
this.GreyedOutCellIfNotHasShineCA,
this.GreyedOutCellIfNotHasShineNA,
this.GreyedOutCellIfNotHasConstraintNA,
this.GreyedOutCellIfNotHasOpCostsNA,
this.GreyedOutCellIfNotHasUnplannedReplacesNA,
this.GreyedOutCellIfNotHasPatchContinuesNA,
this.GreyedOutCellIfNotHasPerformanceNA,
this.GreyedOutCellIfNotHasEndOfLifeNA,
this.GreyedOutCellIfNotHasCustomImpact,
this.GreyedOutCellIfNotHasOpCostsCA,
this.GreyedOutCellIfNotHasUnplannedReplacesCA,
this.GreyedOutCellIfNotHasPatchContinuesCA,
this.GreyedOutCellIfNotHasPerformanceCA,
this.GreyedOutCellIfNotHasEndOfLifeCA,
this.GreyedOutCellIfNotHasOneOffCostsCA,
this.GreyedOutCellIfNotHasRefurb,
this.VisibleIfStatusIsPlaypenOrTemplateOrCustom,
this.VisibleIfStatusIsInitial,
this.VisibleIfStatusIsDataRefinements,
this.VisibleIfStatusIsCompletePendingAuthorisation,
this.VisibleIfStatusIsAuthorised,
this.InvisibleIfStatusIsCustom,
this.HighlightIfStatusIsPlaypenOrTemplateOrCustom,
this.HighlightIfStatusIsInitial,
this.HighlightIfStatusIsDataRefinements,
this.HighlightIfStatusIsCompletePendingAuthorisation,
this.HighlightIfStatusIsAuthorised,
this.HighlightIfIsSelectedScenario,
this.VisibleIfIsSelectedScenario,
this.ChangeBackgroundIfIsSelectedScenario,
this.ChangeBackgroundIfIsSelectedScenarioNF,
this.HighlightIfIsSelectedScenarioNA,
this.HideIfCashflowIsZeroCA,
this.HideIfCashflowIsZeroRA,
this.HideIfCashflowIsZeroNA});
this.Margins = new System.Drawing.Printing.Margins(120, 106, 142, 42);
this.PageHeight = 2970;
this.PageWidth = 2100;
this.PaperKind = System.Drawing.Printing.PaperKind.A4;
this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
this.SnapGridSize = 25F;
        }
    }
}
