/*
 * Configures the business-case table rows, section header and key-result band, binding cells to
 * the selected scenario's results.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : XtraReport
    {
        #region Designer generated code
        /// <summary>
        /// The expected-value cell's expressions add bottom, left and right borders only on the
        /// last key-result row.
        /// </summary>
        private void InitializeComponentPart32()
        {
            this.xrTable15.StylePriority.UseFont = false;
            this.xrTable15.StylePriority.UseForeColor = false;
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell117,
            this.xrTableCell151,
            this.xrTableCell118,
            this.xrTableCell119,
            this.xrTableCell120,
            this.xrTableCell121});
            this.xrTableRow26.Dpi = 254F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableCell117.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell117.Dpi = 254F;
            this.xrTableCell117.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell117.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell117.Multiline = true;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StylePriority.UseBackColor = false;
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell117.Weight = 5.0366684312405735D;
            this.xrTableCell151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell151.Dpi = 254F;
            this.xrTableCell151.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell151.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell151.Text = "|General.Misc.Fragments.Unit";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 1.3974882094074113D;
            this.xrTableCell118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell118.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell118.Multiline = true;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell118.Text = "|General.Misc.Fragments.Min";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell118.Weight = 2.1501062305755822D;
            this.xrTableCell119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell119.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell119.Multiline = true;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell119.Text = "|General.Misc.Fragments.Expected";
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell119.Weight = 2.19424004321652D;
            this.xrTableCell120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell120.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell120.Multiline = true;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell120.Text = "|General.Misc.Fragments.Max";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell120.Weight = 2.2840828256182266D;
            this.xrTableCell121.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell121.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell121.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell121.Multiline = true;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StylePriority.UseBackColor = false;
            this.xrTableCell121.StylePriority.UseBorders = false;
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell121.Weight = 2.2567114931417557D;
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCell123,
            this.xrTableCell124,
            this.xrTableCell126,
            this.xrTableCell130,
            this.xrTableCell131});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            this.xrTableCell122.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell122.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell122.BorderWidth = 0F;
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectCostLabel")});
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell122.Multiline = true;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell122.Weight = 2.9147834758110288D;
            this.xrTableCell123.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell123.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell123.BorderWidth = 0F;
            this.xrTableCell123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell123.Multiline = true;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.Weight = 0.8087529680722595D;
            this.xrTableCell124.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell124.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell124.BorderWidth = 0F;
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Min")});
            this.xrTableCell124.Dpi = 254F;
            this.xrTableCell124.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell124.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.StyleName = "styleTableCellGrayFont";
            this.xrTableCell124.StylePriority.UseBorders = false;
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell124.TextFormatString = "{0:f2}";
            this.xrTableCell124.Weight = 1.2442965448509737D;
            this.xrTableCell126.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell126.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell126.BorderWidth = 0F;
            this.xrTableCell126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Expected")});
            this.xrTableCell126.Dpi = 254F;
            this.xrTableCell126.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell126.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell126.Multiline = true;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseTextAlignment = false;
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell126.TextFormatString = "{0:f2}";
            this.xrTableCell126.Weight = 1.2698373658796342D;
            this.xrTableCell130.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell130.BorderWidth = 0F;
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.CostOfChangeNPV.Max")});
            this.xrTableCell130.Dpi = 254F;
            this.xrTableCell130.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell130.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell130.Multiline = true;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StyleName = "styleTableCellGrayFont";
            this.xrTableCell130.StylePriority.UseBorders = false;
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell130.TextFormatString = "{0:f2}";
            this.xrTableCell130.Weight = 1.3218306166433771D;
            this.xrTableCell131.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell131.BorderWidth = 0F;
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell131.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell131.Multiline = true;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell131.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell131.Weight = 1.3059903673238953D;
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137});
            this.xrTableRow31.Dpi = 254F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            this.xrTableCell132.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell132.BorderWidth = 0F;
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell132.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell132.Multiline = true;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell132.StylePriority.UseBorders = false;
            this.xrTableCell132.StylePriority.UseFont = false;
            this.xrTableCell132.Text = "|ChangeEvaluator.KeyResults.TotalBenefits";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell132.Weight = 2.9147834758110288D;
            this.xrTableCell133.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell133.BorderWidth = 0F;
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell133.Multiline = true;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell133.Weight = 0.8087529680722595D;
            this.xrTableCell134.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell134.BorderWidth = 0F;
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Min")});
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell134.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StyleName = "styleTableCellGrayFont";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.TextFormatString = "{0:f2}";
            this.xrTableCell134.Weight = 1.2442965448509737D;
            this.xrTableCell135.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell135.BorderWidth = 0F;
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Expected")});
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell135.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell135.Multiline = true;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.StylePriority.UseTextAlignment = false;
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell135.TextFormatString = "{0:f2}";
            this.xrTableCell135.Weight = 1.2698373658796342D;
            this.xrTableCell136.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell136.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell136.BorderWidth = 0F;
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.NPV.Max")});
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell136.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StyleName = "styleTableCellGrayFont";
            this.xrTableCell136.StylePriority.UseBorders = false;
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.TextFormatString = "{0:f2}";
            this.xrTableCell136.Weight = 1.3218306166433771D;
            this.xrTableCell137.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell137.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell137.BorderWidth = 0F;
            this.xrTableCell137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.PVLabel")});
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell137.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell137.Multiline = true;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell137.Weight = 1.3059903673238953D;
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell143});
            this.xrTableRow32.Dpi = 254F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            this.xrTableCell138.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell138.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell138.BorderWidth = 0F;
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell138.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell138.Multiline = true;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.StylePriority.UseFont = false;
            this.xrTableCell138.Text = "|ChangeEvaluator.Results.KeyResults.PremiumPaidCompliance";
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell138.Weight = 2.9147834758110288D;
            this.xrTableCell139.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell139.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell139.BorderWidth = 0F;
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell139.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell139.Multiline = true;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell139.Weight = 0.8087529680722594D;
            this.xrTableCell140.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell140.BorderWidth = 0F;
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Min")});
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell140.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell140.Multiline = true;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.StyleName = "styleTableCellGrayFont";
            this.xrTableCell140.StylePriority.UseBorders = false;
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell140.TextFormatString = "{0:f2}";
            this.xrTableCell140.Weight = 1.2442965448509737D;
            this.xrTableCell141.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell141.BorderWidth = 0F;
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Expected")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell141.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell141.Multiline = true;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell141.TextFormatString = "{0:f2}";
            this.xrTableCell141.Weight = 1.2698373658796342D;
            this.xrTableCell142.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell142.BorderWidth = 0F;
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Results.PremiumPaidForSafety.Max")});
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell142.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell142.Multiline = true;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "styleTableCellGrayFont";
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell142.TextFormatString = "{0:f2}";
            this.xrTableCell142.Weight = 1.3218318352119218D;
            this.xrTableCell143.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell143.BorderWidth = 0F;
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell143.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell143.Multiline = true;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StyleName = "styleTableCellBlueFont";
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 1.30598914875535D;
            this.GroupHeader23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel719,
            this.lblBusinessCase});
            this.GroupHeader23.Dpi = 254F;
            this.GroupHeader23.HeightF = 63.5F;
            this.GroupHeader23.KeepTogether = true;
            this.GroupHeader23.Name = "GroupHeader23";
            this.xrLabel719.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel719.Dpi = 254F;
            this.xrLabel719.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel719.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel719.Name = "xrLabel719";
            this.xrLabel719.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel719.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
            this.xrLabel719.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel719.Text = "2.2";
            this.xrLabel719.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblBusinessCase.BookmarkParent = this.lblSummaryAndRecommended;
            this.lblBusinessCase.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBusinessCase.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "BusinessCaseBookmark"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CaseForChosenLabel")});
            this.lblBusinessCase.Dpi = 254F;
            this.lblBusinessCase.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[BusinessCaseBookmark]")});
            this.lblBusinessCase.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblBusinessCase.LocationFloat = new DevExpress.Utils.PointFloat(90.07073F, 0F);
            this.lblBusinessCase.Name = "lblBusinessCase";
            this.lblBusinessCase.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBusinessCase.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.lblBusinessCase.StyleName = "styleSectionHeaderWithBigFont";
            this.lblBusinessCase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23,
            this.GroupHeader24});
            this.DetailReport6.DataMember = "SelectedScenario.KeyResultList";
            this.DetailReport6.DataSource = this.bindingSource1;
            this.DetailReport6.Dpi = 254F;
            this.DetailReport6.Level = 0;
            this.DetailReport6.Name = "DetailReport6";
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19});
            this.Detail23.Dpi = 254F;
            this.Detail23.HeightF = 51.15278F;
            this.Detail23.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail23.KeepTogether = true;
            this.Detail23.Name = "Detail23";
            this.xrTable19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable19.Dpi = 254F;
            this.xrTable19.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(32.62079F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable19.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27});
            this.xrTable19.SizeF = new System.Drawing.SizeF(1810.38F, 51.15278F);
            this.xrTable19.StylePriority.UseBorderColor = false;
            this.xrTable19.StylePriority.UseBorders = false;
            this.xrTable19.StylePriority.UseFont = false;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell168,
            this.xrTableCell105,
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell109});
            this.xrTableRow27.Dpi = 254F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.Header")});
            this.xrTableCell104.Dpi = 254F;
            this.xrTableCell104.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header]")});
            this.xrTableCell104.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell104.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell104.Multiline = true;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell104.StylePriority.UseBorders = false;
            this.xrTableCell104.StylePriority.UseFont = false;
            this.xrTableCell104.Weight = 1.1379700803960011D;
            this.xrTableCell168.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.Unit")});
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell168.Multiline = true;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell168.Weight = 0.31574789115988855D;
            this.xrTableCell105.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.MinVal")});
            this.xrTableCell105.Dpi = 254F;
            this.xrTableCell105.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MinVal]")});
            this.xrTableCell105.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell105.Multiline = true;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StyleName = "styleTableCellGrayFont";
            this.xrTableCell105.StylePriority.UseBorderColor = false;
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UseFont = false;
            this.xrTableCell105.Weight = 0.4857898417538774D;
            this.xrTableCell106.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.ExpectedVal")});
            this.xrTableCell106.Dpi = 254F;
            this.xrTableCell106.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpectedVal]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderColor", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'143, 164, 193\',?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Borders", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'Bottom,Left,Right\',?)" +
                    "\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderWidth", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'1\',?)")});
            this.xrTableCell106.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell106.Multiline = true;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell106.StylePriority.UseFont = false;
            this.xrTableCell106.Weight = 0.4957611031521307D;
            this.xrTableCell107.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.MaxVal")});
            this.xrTableCell107.Dpi = 254F;
            this.xrTableCell107.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MaxVal]")});
            this.xrTableCell107.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell107.Multiline = true;
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.StyleName = "styleTableCellGrayFont";
            this.xrTableCell107.StylePriority.UseBorderColor = false;
            this.xrTableCell107.StylePriority.UseBorders = false;
            this.xrTableCell107.StylePriority.UseFont = false;
            this.xrTableCell107.Weight = 0.5160614011129104D;
            this.xrTableCell109.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.RequiredConf")});
            this.xrTableCell109.Dpi = 254F;
            this.xrTableCell109.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RequiredConf]")});
            this.xrTableCell109.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell109.Multiline = true;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StyleName = "styleTableCellGrayFont";
            this.xrTableCell109.StylePriority.UseBorderColor = false;
            this.xrTableCell109.StylePriority.UseBorders = false;
            this.xrTableCell109.StylePriority.UseFont = false;
            this.xrTableCell109.Tag = "?ShowStats";
            this.xrTableCell109.Weight = 0.5764721475907836D;
            this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel461,
            this.xrTable14});
            this.GroupHeader24.Dpi = 254F;
            this.GroupHeader24.HeightF = 171.6278F;
            this.GroupHeader24.KeepTogether = true;
            this.GroupHeader24.Name = "GroupHeader24";
            this.xrLabel461.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel461.Dpi = 254F;
            this.xrLabel461.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel461.Name = "xrLabel461";
            this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel461.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel461.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel461.StylePriority.UseBorders = false;
            this.xrLabel461.Text = "|General.ReportCommon.Results.Title";
            this.xrLabel461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTable14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(32.62073F, 118.656F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable14.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow25});
            this.xrTable14.SizeF = new System.Drawing.SizeF(1810.38F, 52.97179F);
            this.xrTable14.StylePriority.UseBorderColor = false;
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98,
            this.xrTableCell165,
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell103});
            this.xrTableRow25.Dpi = 254F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.None;
        }
        #endregion
    }
}
