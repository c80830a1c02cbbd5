/*
 * Lays out report bands for current periodic cost cashflows and current operating incomes, and
 * hides any cashflow row whose min, expected and max rates are all zero.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
// ReSharper disable All

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APT.UI.Reports.ChangeEvaluatorDetailReport));
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 102.7687F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel759
            // 
            this.xrLabel759.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel759.Dpi = 254F;
            this.xrLabel759.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel759.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 25F);
            this.xrLabel759.Name = "xrLabel759";
            this.xrLabel759.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel759.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel759.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel759.StylePriority.UseBorders = false;
            this.xrLabel759.Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitleDiscrete";
            this.xrLabel759.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader4,
            this.GroupFooter4});
            this.DetailReport.DataMember = "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows";
            this.DetailReport.DataSource = this.bindingSource1;
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel572,
            this.xrLabel569,
            this.xrLabel575,
            this.xrLabel571,
            this.xrLabel566});
            this.Detail1.Dpi = 254F;
            this.Detail1.Expanded = false;
            this.Detail1.HeightF = 63.50002F;
            this.Detail1.KeepTogether = true;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel572
            // 
            this.xrLabel572.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel572.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows.Rate.Max")});
            this.xrLabel572.Dpi = 254F;
            this.xrLabel572.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel572.FormattingRules.Add(this.HideIfCurrentCostCashflowIsZero);
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(884.9623F, 0F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel572.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel572.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HideIfCurrentCostCashflowIsZero
            // 
            this.HideIfCurrentCostCashflowIsZero.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
            this.HideIfCurrentCostCashflowIsZero.DataMember = "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows";
            this.HideIfCurrentCostCashflowIsZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfCurrentCostCashflowIsZero.Name = "HideIfCurrentCostCashflowIsZero";
            // 
            // xrLabel569
            // 
            this.xrLabel569.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows.Rate.Expected")});
            this.xrLabel569.Dpi = 254F;
            this.xrLabel569.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel569.FormattingRules.Add(this.HideIfCurrentCostCashflowIsZero);
            this.xrLabel569.LocationFloat = new DevExpress.Utils.PointFloat(629.9624F, 0F);
            this.xrLabel569.Name = "xrLabel569";
            this.xrLabel569.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel569.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel569.StyleName = "styleTableCellGrayFontGrayBlueWithBorders";
            this.xrLabel569.StylePriority.UseBorders = false;
            this.xrLabel569.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel575
            // 
            this.xrLabel575.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel575.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel575.Dpi = 254F;
            this.xrLabel575.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel575.FormattingRules.Add(this.HideIfCurrentCostCashflowIsZero);
            this.xrLabel575.LocationFloat = new DevExpress.Utils.PointFloat(253.9993F, 0F);
            this.xrLabel575.Name = "xrLabel575";
            this.xrLabel575.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel575.SizeF = new System.Drawing.SizeF(120.9632F, 63.50002F);
            this.xrLabel575.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrLabel575.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel571
            // 
            this.xrLabel571.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows.Rate.Min")});
            this.xrLabel571.Dpi = 254F;
            this.xrLabel571.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel571.FormattingRules.Add(this.HideIfCurrentCostCashflowIsZero);
            this.xrLabel571.LocationFloat = new DevExpress.Utils.PointFloat(374.9625F, 0F);
            this.xrLabel571.Name = "xrLabel571";
            this.xrLabel571.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel571.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel571.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel566
            // 
            this.xrLabel566.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.Cashflows.TimePoint")});
            this.xrLabel566.Dpi = 254F;
            this.xrLabel566.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel566.FormattingRules.Add(this.HideIfCurrentCostCashflowIsZero);
            this.xrLabel566.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel566.Name = "xrLabel566";
            this.xrLabel566.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel566.SizeF = new System.Drawing.SizeF(253.9993F, 63.5F);
            this.xrLabel566.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrLabel566.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel614,
            this.xrLabel576,
            this.xrCheckBox18,
            this.xrLabel577,
            this.xrLabel578,
            this.xrLabel570,
            this.xrLabel573,
            this.xrLabel574,
            this.xrLabel565});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.Expanded = false;
            this.GroupHeader4.HeightF = 223.5014F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrLabel614
            // 
            this.xrLabel614.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel614.Dpi = 254F;
            this.xrLabel614.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel614.LocationFloat = new DevExpress.Utils.PointFloat(254F, 160F);
            this.xrLabel614.Name = "xrLabel614";
            this.xrLabel614.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel614.SizeF = new System.Drawing.SizeF(120.96F, 63.5F);
            this.xrLabel614.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel614.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel614.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel576
            // 
            this.xrLabel576.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel576.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.PeriodicSchedule.Description")});
            this.xrLabel576.Dpi = 254F;
            this.xrLabel576.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel576.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel576.LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 24.99998F);
            this.xrLabel576.Name = "xrLabel576";
            this.xrLabel576.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel576.SizeF = new System.Drawing.SizeF(777.875F, 63.5F);
            this.xrLabel576.StylePriority.UseBorders = false;
            this.xrLabel576.StylePriority.UseFont = false;
            this.xrLabel576.StylePriority.UseForeColor = false;
            this.xrLabel576.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCheckBox18
            // 
            this.xrCheckBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentPeriodicCashflowCostSchedules.PeriodicSchedule.IsBCR")});
            this.xrCheckBox18.Dpi = 254F;
            this.xrCheckBox18.LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 88.49998F);
            this.xrCheckBox18.Name = "xrCheckBox18";
            this.xrCheckBox18.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox18.SizeF = new System.Drawing.SizeF(269.054F, 63.49998F);
            this.xrCheckBox18.StylePriority.UseBorders = false;
            this.xrCheckBox18.StylePriority.UsePadding = false;
            this.xrCheckBox18.StylePriority.UseTextAlignment = false;
            this.xrCheckBox18.Tag = "?#BCR";
            this.xrCheckBox18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel577
            // 
            this.xrLabel577.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel577.Dpi = 254F;
            this.xrLabel577.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel577.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(175)))), ((int)(((byte)(67)))));
            this.xrLabel577.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            this.xrLabel577.Name = "xrLabel577";
            this.xrLabel577.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel577.SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            this.xrLabel577.StyleName = "styleColumHeaderOrange";
            this.xrLabel577.Text = "|General.Misc.Fragments.Description";
            this.xrLabel577.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel578
            // 
            this.xrLabel578.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel578.Dpi = 254F;
            this.xrLabel578.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel578.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.49998F);
            this.xrLabel578.Name = "xrLabel578";
            this.xrLabel578.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel578.SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            this.xrLabel578.StylePriority.UseBorders = false;
            this.xrLabel578.StylePriority.UseFont = false;
            this.xrLabel578.StylePriority.UseTextAlignment = false;
            this.xrLabel578.Tag = "?#BCR";
            this.xrLabel578.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel578.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel570
            // 
            this.xrLabel570.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel570.Dpi = 254F;
            this.xrLabel570.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel570.LocationFloat = new DevExpress.Utils.PointFloat(374.9625F, 160.0006F);
            this.xrLabel570.Name = "xrLabel570";
            this.xrLabel570.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel570.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel570.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel570.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel573
            // 
            this.xrLabel573.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel573.Dpi = 254F;
            this.xrLabel573.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel573.LocationFloat = new DevExpress.Utils.PointFloat(629.9624F, 160.0006F);
            this.xrLabel573.Name = "xrLabel573";
            this.xrLabel573.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel573.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel573.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel573.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel573.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel574
            // 
            this.xrLabel574.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel574.Dpi = 254F;
            this.xrLabel574.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel574.LocationFloat = new DevExpress.Utils.PointFloat(884.9623F, 159.9997F);
            this.xrLabel574.Name = "xrLabel574";
            this.xrLabel574.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel574.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel574.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel574.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel574.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel565
            // 
            this.xrLabel565.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel565.Dpi = 254F;
            this.xrLabel565.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel565.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.0006F);
            this.xrLabel565.Name = "xrLabel565";
            this.xrLabel565.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel565.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel565.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel565.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText12});
            this.GroupFooter4.Dpi = 254F;
            this.GroupFooter4.Expanded = false;
            this.GroupFooter4.HeightF = 325.0989F;
            this.GroupFooter4.KeepTogether = true;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrRichText12
            // 
            this.xrRichText12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText12.Dpi = 254F;
            this.xrRichText12.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText12.LocationFloat = new DevExpress.Utils.PointFloat(5.715656F, 37.24481F);
            this.xrRichText12.Name = "xrRichText12";
            this.xrRichText12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText12.SerializableRtfString = resources.GetString("xrRichText12.SerializableRtfString");
            this.xrRichText12.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText12.StyleName = "styleNote";
            this.xrRichText12.Tag = "|ChangeEvaluator_Current_OperatingCosts_OperatingCostsPeriodic";
            // 
            // CurrentOperatingIncomesContinuous
            // 
            this.CurrentOperatingIncomesContinuous.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentOpIncomesDetail,
            this.GroupHeader3,
            this.GroupFooter6});
            this.CurrentOperatingIncomesContinuous.DataMember = "Scenarios.Study.CurrentOperatingIncomes";
            this.CurrentOperatingIncomesContinuous.DataSource = this.bindingSource1;
            this.CurrentOperatingIncomesContinuous.Dpi = 254F;
            this.CurrentOperatingIncomesContinuous.Expanded = false;
            this.CurrentOperatingIncomesContinuous.Level = 2;
            this.CurrentOperatingIncomesContinuous.Name = "CurrentOperatingIncomesContinuous";
            this.CurrentOperatingIncomesContinuous.Tag = "?OpIncomesContinuous";
            // 
            // CurrentOpIncomesDetail
            // 
            this.CurrentOpIncomesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel270,
            this.xrCheckBox12,
            this.xrLabel271,
            this.xrLabel272,
            this.xrLabel273,
            this.xrLabel274});
            this.CurrentOpIncomesDetail.Dpi = 254F;
            this.CurrentOpIncomesDetail.Expanded = false;
            this.CurrentOpIncomesDetail.HeightF = 63.5F;
            this.CurrentOpIncomesDetail.KeepTogether = true;
            this.CurrentOpIncomesDetail.Name = "CurrentOpIncomesDetail";
            // 
            // xrLabel270
            // 
            this.xrLabel270.BorderColor = System.Drawing.Color.Black;
            this.xrLabel270.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingIncomes.Name")});
            this.xrLabel270.Dpi = 254F;
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(269.2375F, 0F);
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(453.075F, 63.5F);
            this.xrLabel270.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel270.StylePriority.UseBorderColor = false;
            this.xrLabel270.StylePriority.UseBorders = false;
            // 
            // xrCheckBox12
            // 
            this.xrCheckBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.CurrentOperatingIncomes.IsBCR")});
            this.xrCheckBox12.Dpi = 254F;
            this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 0F);
            this.xrCheckBox12.Name = "xrCheckBox12";
            this.xrCheckBox12.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox12.SizeF = new System.Drawing.SizeF(111.1296F, 63.5F);
            this.xrCheckBox12.StylePriority.UseBorders = false;
            this.xrCheckBox12.StylePriority.UsePadding = false;
            this.xrCheckBox12.StylePriority.UseTextAlignment = false;
            this.xrCheckBox12.Tag = "?#BCR";
            this.xrCheckBox12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel271
            // 
            this.xrLabel271.BorderColor = System.Drawing.Color.Black;
            this.xrLabel271.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingIncomes.Cost.Min")});
            this.xrLabel271.Dpi = 254F;
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(722.3125F, 0F);
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(235F, 63.5F);
            this.xrLabel271.StyleName = "styleTableCellGrayFont";
            this.xrLabel271.StylePriority.UseBorderColor = false;
            this.xrLabel271.StylePriority.UseBorders = false;
            // 
            // xrLabel272
            // 
            this.xrLabel272.BackColor = System.Drawing.Color.Empty;
            this.xrLabel272.BorderColor = System.Drawing.Color.Black;
            this.xrLabel272.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingIncomes.Cost.Expected")});
            this.xrLabel272.Dpi = 254F;
            this.xrLabel272.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(957.3124F, 0F);
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(235F, 63.5F);
            this.xrLabel272.StyleName = "styleTableCellGrayFontBlue";
            // 
            // xrLabel273
            // 
            this.xrLabel273.BorderColor = System.Drawing.Color.Black;
            this.xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel273.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentOperatingIncomes.Cost.Max")});
            this.xrLabel273.Dpi = 254F;
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(1192.313F, 0F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(235F, 63.5F);
            this.xrLabel273.StyleName = "styleTableCellGrayFont";
            this.xrLabel273.StylePriority.UseBorderColor = false;
            this.xrLabel273.StylePriority.UseBorders = false;
            // 
            // xrLabel274
            // 
            this.xrLabel274.BorderColor = System.Drawing.Color.Black;
            this.xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/Year")});
            this.xrLabel274.Dpi = 254F;
            this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(1427.313F, 0F);
            this.xrLabel274.Name = "xrLabel274";
            this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel274.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            this.xrLabel274.StyleName = "styleLabelRightBlue";
            this.xrLabel274.StylePriority.UseBorders = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel267,
            this.xrLabel268,
            this.xrLabel269,
            this.xrLabel264,
            this.xrLabel266,
            this.xrRichText28,
            this.xrLabel262,
            this.lblCurrentOpIncomes,
            this.xrLabel265});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.Expanded = false;
            this.GroupHeader3.HeightF = 390.8235F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel267
            // 
            this.xrLabel267.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel267.Dpi = 254F;
            this.xrLabel267.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(722.4058F, 263.8235F);
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(235F, 127F);
            this.xrLabel267.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel267.Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            this.xrLabel267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel268
            // 
            this.xrLabel268.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel268.Dpi = 254F;
            this.xrLabel268.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(957.4058F, 263.8235F);
            this.xrLabel268.Name = "xrLabel268";
            this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel268.SizeF = new System.Drawing.SizeF(235F, 127F);
            this.xrLabel268.StyleName = "styleColumnHeaderBlue";
            this.xrLabel268.Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            this.xrLabel268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel269
            // 
            this.xrLabel269.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel269.Dpi = 254F;
            this.xrLabel269.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(1192.406F, 263.8234F);
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(235F, 127F);
            this.xrLabel269.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel269.Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            this.xrLabel269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel264
            // 
            this.xrLabel264.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel264.Dpi = 254F;
            this.xrLabel264.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(23.75035F, 263.8237F);
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(198.3629F, 126.9998F);
            this.xrLabel264.StylePriority.UseBorders = false;
            this.xrLabel264.StylePriority.UseFont = false;
            this.xrLabel264.StylePriority.UseTextAlignment = false;
            this.xrLabel264.Tag = "?#BCR";
            this.xrLabel264.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel266
            // 
            this.xrLabel266.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel266.Dpi = 254F;
            this.xrLabel266.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(222.1133F, 263.8237F);
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(500.2925F, 126.9998F);
            this.xrLabel266.StyleName = "styleColumHeaderOrange";
            this.xrLabel266.StylePriority.UseBorders = false;
            this.xrLabel266.StylePriority.UseFont = false;
            this.xrLabel266.StylePriority.UseTextAlignment = false;
            this.xrLabel266.Text = "|ChangeEvaluator.OperatingCosts.Operating.Description";
            this.xrLabel266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText28
            // 
            this.xrRichText28.CanGrow = false;
            this.xrRichText28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CurrentPerformanceBreadcrumbRTF")});
            this.xrRichText28.Dpi = 254F;
            this.xrRichText28.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText28.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText28.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText28.Name = "xrRichText28";
            this.xrRichText28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText28.SerializableRtfString = resources.GetString("xrRichText28.SerializableRtfString");
            this.xrRichText28.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText28.StyleName = "styleBreadcrumb";
            // 
            // xrLabel262
            // 
            this.xrLabel262.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentOpIncomesSuffix")});
            this.xrLabel262.Dpi = 254F;
            this.xrLabel262.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 24.99934F);
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel262.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel262.TextFormatString = "3.{0}";
            // 
            // lblCurrentOpIncomes
            // 
            this.lblCurrentOpIncomes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCurrentOpIncomes.Dpi = 254F;
            this.lblCurrentOpIncomes.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentOpIncomes.LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 24.99909F);
            this.lblCurrentOpIncomes.Name = "lblCurrentOpIncomes";
            this.lblCurrentOpIncomes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurrentOpIncomes.SizeF = new System.Drawing.SizeF(1678.844F, 63.49998F);
            this.lblCurrentOpIncomes.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblCurrentOpIncomes.Text = "|ChangeEvaluatorStoryboard.CurrentOperatingIncomes.Title";
            this.lblCurrentOpIncomes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel265
            // 
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel265.Dpi = 254F;
            this.xrLabel265.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(22.41982F, 172.4071F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel265.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel265.StylePriority.UseBorders = false;
            this.xrLabel265.Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitleIncome";
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText14});
            this.GroupFooter6.Dpi = 254F;
            this.GroupFooter6.Expanded = false;
            this.GroupFooter6.HeightF = 298.4374F;
            this.GroupFooter6.KeepTogether = true;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // xrRichText14
            // 
            this.xrRichText14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText14.Dpi = 254F;
            this.xrRichText14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText14.LocationFloat = new DevExpress.Utils.PointFloat(5.715656F, 10.58333F);
            this.xrRichText14.Name = "xrRichText14";
            this.xrRichText14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText14.SerializableRtfString = resources.GetString("xrRichText14.SerializableRtfString");
            this.xrRichText14.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText14.StyleName = "styleNote";
            this.xrRichText14.Tag = "|ChangeEvaluator_Current_OperatingIncomes_OperatingIncomes";
            // 
            // CurrentOperatingIncomesPeriodic
            // 
            this.CurrentOperatingIncomesPeriodic.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17,
            this.DetailReport1,
            this.GroupHeader5});
            this.CurrentOperatingIncomesPeriodic.DataMember = "Scenarios.CurrentPeriodicCashflowIncomeSchedules";
            this.CurrentOperatingIncomesPeriodic.DataSource = this.bindingSource1;
            this.CurrentOperatingIncomesPeriodic.Dpi = 254F;
            this.CurrentOperatingIncomesPeriodic.Expanded = false;
            this.CurrentOperatingIncomesPeriodic.Level = 3;
            this.CurrentOperatingIncomesPeriodic.Name = "CurrentOperatingIncomesPeriodic";
            this.CurrentOperatingIncomesPeriodic.Tag = "?OpIncomesPeriodic";
            // 
            // Detail17
            // 
            this.Detail17.Dpi = 254F;
            this.Detail17.Expanded = false;
            this.Detail17.HeightF = 10.58333F;
            this.Detail17.Name = "Detail17";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader6,
            this.GroupFooter5});
            this.DetailReport1.DataMember = "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows";
            this.DetailReport1.DataSource = this.bindingSource1;
            this.DetailReport1.Dpi = 254F;
            this.DetailReport1.Expanded = false;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel584,
            this.xrLabel585,
            this.xrLabel586,
            this.xrLabel587,
            this.xrLabel588});
            this.Detail2.Dpi = 254F;
            this.Detail2.Expanded = false;
            this.Detail2.HeightF = 63.50002F;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrLabel584
            // 
            this.xrLabel584.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel584.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows.TimePoint")});
            this.xrLabel584.Dpi = 254F;
            this.xrLabel584.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel584.FormattingRules.Add(this.HideIfCurrentIncomeCashflowIsZero);
            this.xrLabel584.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel584.Name = "xrLabel584";
            this.xrLabel584.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel584.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel584.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrLabel584.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HideIfCurrentIncomeCashflowIsZero
            // 
            this.HideIfCurrentIncomeCashflowIsZero.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
            this.HideIfCurrentIncomeCashflowIsZero.DataMember = "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows";
            this.HideIfCurrentIncomeCashflowIsZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfCurrentIncomeCashflowIsZero.Name = "HideIfCurrentIncomeCashflowIsZero";
            // 
            // xrLabel585
            // 
            this.xrLabel585.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel585.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows.Rate.Min")});
            this.xrLabel585.Dpi = 254F;
            this.xrLabel585.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel585.FormattingRules.Add(this.HideIfCurrentIncomeCashflowIsZero);
            this.xrLabel585.LocationFloat = new DevExpress.Utils.PointFloat(374.9625F, 0F);
            this.xrLabel585.Name = "xrLabel585";
            this.xrLabel585.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel585.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel585.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel586
            // 
            this.xrLabel586.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel586.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel586.Dpi = 254F;
            this.xrLabel586.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel586.FormattingRules.Add(this.HideIfCurrentIncomeCashflowIsZero);
            this.xrLabel586.LocationFloat = new DevExpress.Utils.PointFloat(253.9993F, 0F);
            this.xrLabel586.Name = "xrLabel586";
            this.xrLabel586.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel586.SizeF = new System.Drawing.SizeF(120.9607F, 63.50002F);
            this.xrLabel586.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrLabel586.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel587
            // 
            this.xrLabel587.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
    }
}
