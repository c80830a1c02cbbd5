namespace ALVERO.SALVO.APT.UI.Reports
{
    #region Using directives

    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    #endregion

    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart10() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            this.xrLabel587.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows.Rate.Expected")});
            this.xrLabel587.Dpi = 254F;
            this.xrLabel587.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel587.FormattingRules.Add(this.HideIfCurrentIncomeCashflowIsZero);
            this.xrLabel587.LocationFloat = new DevExpress.Utils.PointFloat(629.9623F, 0F);
            this.xrLabel587.Name = "xrLabel587";
            this.xrLabel587.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel587.SizeF = new System.Drawing.SizeF(255.0001F, 63.5F);
            this.xrLabel587.StyleName = "styleTableCellGrayFontGrayBlueWithBorders";
            this.xrLabel587.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel588
            // 
            this.xrLabel588.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel588.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.Cashflows.Rate.Max")});
            this.xrLabel588.Dpi = 254F;
            this.xrLabel588.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel588.FormattingRules.Add(this.HideIfCurrentIncomeCashflowIsZero);
            this.xrLabel588.LocationFloat = new DevExpress.Utils.PointFloat(884.9623F, 0F);
            this.xrLabel588.Name = "xrLabel588";
            this.xrLabel588.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel588.SizeF = new System.Drawing.SizeF(254.9999F, 63.5F);
            this.xrLabel588.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel588.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel617,
            this.xrLabel563,
            this.xrLabel567,
            this.xrCheckBox17,
            this.xrLabel580,
            this.xrLabel579,
            this.xrLabel568,
            this.xrLabel582,
            this.xrLabel564});
            this.GroupHeader6.Dpi = 254F;
            this.GroupHeader6.Expanded = false;
            this.GroupHeader6.HeightF = 254F;
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xrLabel617
            // 
            this.xrLabel617.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel617.Dpi = 254F;
            this.xrLabel617.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel617.LocationFloat = new DevExpress.Utils.PointFloat(254F, 190.4999F);
            this.xrLabel617.Name = "xrLabel617";
            this.xrLabel617.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel617.SizeF = new System.Drawing.SizeF(120.96F, 63.5F);
            this.xrLabel617.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel617.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel563
            // 
            this.xrLabel563.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel563.Dpi = 254F;
            this.xrLabel563.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel563.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(175)))), ((int)(((byte)(67)))));
            this.xrLabel563.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.6875F);
            this.xrLabel563.Name = "xrLabel563";
            this.xrLabel563.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel563.SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            this.xrLabel563.StyleName = "styleColumHeaderOrange";
            this.xrLabel563.Text = "|General.Misc.Fragments.Description";
            this.xrLabel563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel567
            // 
            this.xrLabel567.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel567.Dpi = 254F;
            this.xrLabel567.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel567.LocationFloat = new DevExpress.Utils.PointFloat(884.9625F, 190.5F);
            this.xrLabel567.Name = "xrLabel567";
            this.xrLabel567.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel567.SizeF = new System.Drawing.SizeF(254.499F, 63.5F);
            this.xrLabel567.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel567.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel567.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCheckBox17
            // 
            this.xrCheckBox17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.PeriodicSchedule.IsBCR")});
            this.xrCheckBox17.Dpi = 254F;
            this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(475.1536F, 103.1875F);
            this.xrCheckBox17.Name = "xrCheckBox17";
            this.xrCheckBox17.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox17.SizeF = new System.Drawing.SizeF(269.054F, 63.49996F);
            this.xrCheckBox17.StylePriority.UseBorders = false;
            this.xrCheckBox17.StylePriority.UsePadding = false;
            this.xrCheckBox17.StylePriority.UseTextAlignment = false;
            this.xrCheckBox17.Tag = "?#BCR";
            this.xrCheckBox17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel580
            // 
            this.xrLabel580.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel580.Dpi = 254F;
            this.xrLabel580.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel580.LocationFloat = new DevExpress.Utils.PointFloat(3.249856F, 103.1875F);
            this.xrLabel580.Name = "xrLabel580";
            this.xrLabel580.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel580.SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            this.xrLabel580.StylePriority.UseBorders = false;
            this.xrLabel580.StylePriority.UseFont = false;
            this.xrLabel580.StylePriority.UseTextAlignment = false;
            this.xrLabel580.Tag = "?#BCR";
            this.xrLabel580.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel580.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel579
            // 
            this.xrLabel579.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel579.Dpi = 254F;
            this.xrLabel579.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel579.LocationFloat = new DevExpress.Utils.PointFloat(374.9625F, 190.4999F);
            this.xrLabel579.Name = "xrLabel579";
            this.xrLabel579.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel579.SizeF = new System.Drawing.SizeF(255.0001F, 63.5F);
            this.xrLabel579.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel579.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel579.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel568
            // 
            this.xrLabel568.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel568.Dpi = 254F;
            this.xrLabel568.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel568.LocationFloat = new DevExpress.Utils.PointFloat(629.9623F, 190.5F);
            this.xrLabel568.Name = "xrLabel568";
            this.xrLabel568.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel568.SizeF = new System.Drawing.SizeF(254.9999F, 63.5F);
            this.xrLabel568.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel568.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel582
            // 
            this.xrLabel582.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel582.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentPeriodicCashflowIncomeSchedules.PeriodicSchedule.Description")});
            this.xrLabel582.Dpi = 254F;
            this.xrLabel582.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel582.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel582.LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 39.6875F);
            this.xrLabel582.Name = "xrLabel582";
            this.xrLabel582.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel582.SizeF = new System.Drawing.SizeF(777.875F, 63.5F);
            this.xrLabel582.StylePriority.UseBorders = false;
            this.xrLabel582.StylePriority.UseFont = false;
            this.xrLabel582.StylePriority.UseForeColor = false;
            this.xrLabel582.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel564
            // 
            this.xrLabel564.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel564.Dpi = 254F;
            this.xrLabel564.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel564.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.4999F);
            this.xrLabel564.Name = "xrLabel564";
            this.xrLabel564.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel564.SizeF = new System.Drawing.SizeF(253.9993F, 63.5F);
            this.xrLabel564.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel564.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel564.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText13});
            this.GroupFooter5.Dpi = 254F;
            this.GroupFooter5.Expanded = false;
            this.GroupFooter5.HeightF = 301.0833F;
            this.GroupFooter5.KeepTogether = true;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // xrRichText13
            // 
            this.xrRichText13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText13.Dpi = 254F;
            this.xrRichText13.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText13.LocationFloat = new DevExpress.Utils.PointFloat(7.329979F, 13.22917F);
            this.xrRichText13.Name = "xrRichText13";
            this.xrRichText13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText13.SerializableRtfString = resources.GetString("xrRichText13.SerializableRtfString");
            this.xrRichText13.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText13.StyleName = "styleNote";
            this.xrRichText13.Tag = "|ChangeEvaluator_Current_OperatingIncomes_OperatingIncomesPeriodic";
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel619});
            this.GroupHeader5.Dpi = 254F;
            this.GroupHeader5.Expanded = false;
            this.GroupHeader5.HeightF = 95.25F;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrLabel619
            // 
            this.xrLabel619.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel619.Dpi = 254F;
            this.xrLabel619.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel619.LocationFloat = new DevExpress.Utils.PointFloat(17.12815F, 23.8125F);
            this.xrLabel619.Name = "xrLabel619";
            this.xrLabel619.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel619.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel619.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel619.StylePriority.UseBorders = false;
            this.xrLabel619.Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitleDiscreteIncome";
            this.xrLabel619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AfterSituation
            // 
            this.AfterSituation.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AfterSituationComparison,
            this.AfterOperatingCostsContinuous,
            this.AfterOperatingCostsPeriodic,
            this.AfterOperatingIncomesContinuous,
            this.AfterOperatingIncomesPeriodic,
            this.AfterRiskedEvents,
            this.GroupHeader13});
            this.AfterSituation.Dpi = 254F;
            this.AfterSituation.Level = 6;
            this.AfterSituation.Name = "AfterSituation";
            // 
            // AfterSituationComparison
            // 
            this.AfterSituationComparison.Dpi = 254F;
            this.AfterSituationComparison.Expanded = false;
            this.AfterSituationComparison.HeightF = 36.91936F;
            this.AfterSituationComparison.Name = "AfterSituationComparison";
            this.AfterSituationComparison.Visible = false;
            // 
            // AfterOperatingCostsContinuous
            // 
            this.AfterOperatingCostsContinuous.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AfterOpCostsDetail,
            this.AfterOpCostsHeader,
            this.GroupFooter7});
            this.AfterOperatingCostsContinuous.DataMember = "Scenarios.Study.AfterOperatingCosts";
            this.AfterOperatingCostsContinuous.DataSource = this.bindingSource1;
            this.AfterOperatingCostsContinuous.Dpi = 254F;
            this.AfterOperatingCostsContinuous.Expanded = false;
            this.AfterOperatingCostsContinuous.Level = 0;
            this.AfterOperatingCostsContinuous.Name = "AfterOperatingCostsContinuous";
            this.AfterOperatingCostsContinuous.Tag = "?OpCostsContinuous";
            // 
            // AfterOpCostsDetail
            // 
            this.AfterOpCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel292,
            this.xrCheckBox21,
            this.xrLabel293,
            this.xrLabel336,
            this.xrLabel337,
            this.xrLabel338});
            this.AfterOpCostsDetail.Dpi = 254F;
            this.AfterOpCostsDetail.Expanded = false;
            this.AfterOpCostsDetail.HeightF = 58.41999F;
            this.AfterOpCostsDetail.KeepTogether = true;
            this.AfterOpCostsDetail.Name = "AfterOpCostsDetail";
            // 
            // xrLabel292
            // 
            this.xrLabel292.BorderColor = System.Drawing.Color.Black;
            this.xrLabel292.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel292.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingCosts.Name")});
            this.xrLabel292.Dpi = 254F;
            this.xrLabel292.LocationFloat = new DevExpress.Utils.PointFloat(269.2387F, 0F);
            this.xrLabel292.Name = "xrLabel292";
            this.xrLabel292.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel292.SizeF = new System.Drawing.SizeF(421.9594F, 58.41999F);
            this.xrLabel292.StyleName = "styleRowHeaderDarkBlue";
            // 
            // xrCheckBox21
            // 
            this.xrCheckBox21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.AfterOperatingCosts.IsBCR")});
            this.xrCheckBox21.Dpi = 254F;
            this.xrCheckBox21.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 0F);
            this.xrCheckBox21.Name = "xrCheckBox21";
            this.xrCheckBox21.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox21.SizeF = new System.Drawing.SizeF(165F, 58.41998F);
            this.xrCheckBox21.StylePriority.UseBorders = false;
            this.xrCheckBox21.StylePriority.UsePadding = false;
            this.xrCheckBox21.StylePriority.UseTextAlignment = false;
            this.xrCheckBox21.Tag = "?#BCR";
            this.xrCheckBox21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel293
            // 
            this.xrLabel293.BorderColor = System.Drawing.Color.Black;
            this.xrLabel293.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel293.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingCosts.Cost.Min")});
            this.xrLabel293.Dpi = 254F;
            this.xrLabel293.LocationFloat = new DevExpress.Utils.PointFloat(737.2772F, 0F);
            this.xrLabel293.Name = "xrLabel293";
            this.xrLabel293.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel293.SizeF = new System.Drawing.SizeF(244.9244F, 58.41999F);
            this.xrLabel293.StyleName = "styleTableCellGrayFont";
            // 
            // xrLabel336
            // 
            this.xrLabel336.BorderColor = System.Drawing.Color.Black;
            this.xrLabel336.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingCosts.Cost.Expected")});
            this.xrLabel336.Dpi = 254F;
            this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(982.2015F, 0F);
            this.xrLabel336.Name = "xrLabel336";
            this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel336.SizeF = new System.Drawing.SizeF(244.9244F, 58.41999F);
            this.xrLabel336.StyleName = "styleTableCellGrayFontBlue";
            // 
            // xrLabel337
            // 
            this.xrLabel337.BorderColor = System.Drawing.Color.Black;
            this.xrLabel337.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel337.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingCosts.Cost.Max")});
            this.xrLabel337.Dpi = 254F;
            this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(1227.127F, 0F);
            this.xrLabel337.Name = "xrLabel337";
            this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel337.SizeF = new System.Drawing.SizeF(244.9181F, 58.41999F);
            this.xrLabel337.StyleName = "styleTableCellGrayFont";
            // 
            // xrLabel338
            // 
            this.xrLabel338.BorderColor = System.Drawing.Color.Black;
            this.xrLabel338.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel338.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/Year")});
            this.xrLabel338.Dpi = 254F;
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(1472.045F, 0F);
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(164.9999F, 58.41998F);
            this.xrLabel338.StyleName = "styleLabelRightBlue";
            // 
            // AfterOpCostsHeader
            // 
            this.AfterOpCostsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel286,
            this.xrLabel288,
            this.xrLabel289,
            this.xrLabel290,
            this.xrLabel291,
            this.xrLabel294,
            this.xrLabel312,
            this.xrLabel313,
            this.xrRichText32});
            this.AfterOpCostsHeader.Dpi = 254F;
            this.AfterOpCostsHeader.Expanded = false;
            this.AfterOpCostsHeader.HeightF = 390.3709F;
            this.AfterOpCostsHeader.KeepTogether = true;
            this.AfterOpCostsHeader.Name = "AfterOpCostsHeader";
            // 
            // xrLabel286
            // 
            this.xrLabel286.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel286.Dpi = 254F;
            this.xrLabel286.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel286.LocationFloat = new DevExpress.Utils.PointFloat(23.75035F, 263.3707F);
            this.xrLabel286.Name = "xrLabel286";
            this.xrLabel286.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel286.SizeF = new System.Drawing.SizeF(198.3629F, 127.0002F);
            this.xrLabel286.StylePriority.UseBorders = false;
            this.xrLabel286.StylePriority.UseFont = false;
            this.xrLabel286.StylePriority.UseTextAlignment = false;
            this.xrLabel286.Tag = "?#BCR";
            this.xrLabel286.Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            this.xrLabel286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel288
            // 
            this.xrLabel288.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel288.Dpi = 254F;
            this.xrLabel288.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel288.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 171.9535F);
            this.xrLabel288.Name = "xrLabel288";
            this.xrLabel288.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel288.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel288.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel288.StylePriority.UseBorders = false;
            this.xrLabel288.Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitle";
            this.xrLabel288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel289
            // 
            this.xrLabel289.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel289.Dpi = 254F;
            this.xrLabel289.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel289.LocationFloat = new DevExpress.Utils.PointFloat(222.1133F, 263.3707F);
            this.xrLabel289.Name = "xrLabel289";
            this.xrLabel289.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel289.SizeF = new System.Drawing.SizeF(467.2162F, 127.0002F);
            this.xrLabel289.StyleName = "styleColumHeaderOrange";
            this.xrLabel289.StylePriority.UseBorders = false;
            this.xrLabel289.StylePriority.UseFont = false;
            this.xrLabel289.StylePriority.UseTextAlignment = false;
            this.xrLabel289.Text = "|ChangeEvaluator.OperatingCosts.Operating.Description";
            this.xrLabel289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel290
            // 
            this.xrLabel290.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel290.Dpi = 254F;
            this.xrLabel290.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel290.LocationFloat = new DevExpress.Utils.PointFloat(737.2768F, 263.3707F);
            this.xrLabel290.Name = "xrLabel290";
            this.xrLabel290.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel290.SizeF = new System.Drawing.SizeF(244.9243F, 127.0002F);
            this.xrLabel290.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel290.Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            this.xrLabel290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel291
            // 
            this.xrLabel291.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel291.Dpi = 254F;
            this.xrLabel291.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel291.LocationFloat = new DevExpress.Utils.PointFloat(982.2015F, 263.3707F);
            this.xrLabel291.Name = "xrLabel291";
            this.xrLabel291.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel291.SizeF = new System.Drawing.SizeF(244.9244F, 127.0002F);
            this.xrLabel291.StyleName = "styleColumnHeaderBlue";
            this.xrLabel291.Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            this.xrLabel291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel294
            // 
            this.xrLabel294.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel294.Dpi = 254F;
            this.xrLabel294.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel294.LocationFloat = new DevExpress.Utils.PointFloat(1227.127F, 263.3709F);
            this.xrLabel294.Name = "xrLabel294";
            this.xrLabel294.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel294.SizeF = new System.Drawing.SizeF(244.92F, 127F);
            this.xrLabel294.StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrLabel294.Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            this.xrLabel294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel312
            // 
            this.xrLabel312.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel312.Dpi = 254F;
            this.xrLabel312.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel312.LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 24.99909F);
            this.xrLabel312.Name = "xrLabel312";
            this.xrLabel312.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel312.SizeF = new System.Drawing.SizeF(1677.381F, 63.49998F);
            this.xrLabel312.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel312.Text = "|ChangeEvaluator.DetailReport.OperatingCosts.Title";
            this.xrLabel312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel313
            // 
            this.xrLabel313.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterOpCostsSuffix")});
            this.xrLabel313.Dpi = 254F;
            this.xrLabel313.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 24.99934F);
            this.xrLabel313.Name = "xrLabel313";
            this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel313.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel313.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel313.TextFormatString = "3.{0}";
            // 
            // xrRichText32
            // 
            this.xrRichText32.CanGrow = false;
            this.xrRichText32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterOpCostsBreadcrumbRTF")});
            this.xrRichText32.Dpi = 254F;
            this.xrRichText32.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText32.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText32.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText32.Name = "xrRichText32";
            this.xrRichText32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText32.SerializableRtfString = resources.GetString("xrRichText32.SerializableRtfString");
            this.xrRichText32.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText32.StyleName = "styleBreadcrumb";
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText15});
            this.GroupFooter7.Dpi = 254F;
            this.GroupFooter7.Expanded = false;
            this.GroupFooter7.HeightF = 301.0833F;
            this.GroupFooter7.KeepTogether = true;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // xrRichText15
            // 
            this.xrRichText15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText15.Dpi = 254F;
            this.xrRichText15.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText15.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 13.22917F);
            this.xrRichText15.Name = "xrRichText15";
            this.xrRichText15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText15.SerializableRtfString = resources.GetString("xrRichText15.SerializableRtfString");
            this.xrRichText15.SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            this.xrRichText15.StyleName = "styleNote";
            this.xrRichText15.Tag = "|ChangeEvaluator_After_OperatingCosts_OperatingCosts";
            // 
            // AfterOperatingCostsPeriodic
            // 
            this.AfterOperatingCostsPeriodic.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.DetailReport2,
            this.GroupHeader7});
            this.AfterOperatingCostsPeriodic.DataMember = "Scenarios.AfterPeriodicCashflowCostSchedules";
            this.AfterOperatingCostsPeriodic.DataSource = this.bindingSource1;
            this.AfterOperatingCostsPeriodic.Dpi = 254F;
            this.AfterOperatingCostsPeriodic.Expanded = false;
            this.AfterOperatingCostsPeriodic.Level = 1;
            this.AfterOperatingCostsPeriodic.Name = "AfterOperatingCostsPeriodic";
            this.AfterOperatingCostsPeriodic.Tag = "?OpCostsPeriodic";
            // 
            // Detail18
            // 
            this.Detail18.Dpi = 254F;
            this.Detail18.Expanded = false;
            this.Detail18.HeightF = 18.52083F;
            this.Detail18.Name = "Detail18";
            this.Detail18.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader9,
            this.GroupFooter8});
            this.DetailReport2.DataMember = "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows";
            this.DetailReport2.DataSource = this.bindingSource1;
            this.DetailReport2.Dpi = 254F;
            this.DetailReport2.Expanded = false;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel473,
            this.xrLabel583,
            this.xrLabel589,
            this.xrLabel591,
            this.xrLabel592});
            this.Detail4.Dpi = 254F;
            this.Detail4.Expanded = false;
            this.Detail4.HeightF = 63.50002F;
            this.Detail4.KeepTogether = true;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel473
            // 
            this.xrLabel473.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows.TimePoint")});
            this.xrLabel473.Dpi = 254F;
            this.xrLabel473.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel473.FormattingRules.Add(this.HideIfAfterCostCashflowIsZero);
            this.xrLabel473.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel473.Name = "xrLabel473";
            this.xrLabel473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel473.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel473.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrLabel473.StylePriority.UseTextAlignment = false;
            this.xrLabel473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HideIfAfterCostCashflowIsZero
            // 
            this.HideIfAfterCostCashflowIsZero.Condition = "[Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0";
            this.HideIfAfterCostCashflowIsZero.DataMember = "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows";
            this.HideIfAfterCostCashflowIsZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfAfterCostCashflowIsZero.Name = "HideIfAfterCostCashflowIsZero";
            // 
            // xrLabel583
            // 
            this.xrLabel583.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel583.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows.Rate.Min")});
            this.xrLabel583.Dpi = 254F;
            this.xrLabel583.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel583.FormattingRules.Add(this.HideIfAfterCostCashflowIsZero);
            this.xrLabel583.LocationFloat = new DevExpress.Utils.PointFloat(374.96F, 0F);
            this.xrLabel583.Name = "xrLabel583";
            this.xrLabel583.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel583.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel583.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel583.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel589
            // 
            this.xrLabel589.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel589.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel589.Dpi = 254F;
            this.xrLabel589.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel589.FormattingRules.Add(this.HideIfAfterCostCashflowIsZero);
            this.xrLabel589.LocationFloat = new DevExpress.Utils.PointFloat(254F, 0F);
            this.xrLabel589.Name = "xrLabel589";
            this.xrLabel589.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel589.SizeF = new System.Drawing.SizeF(120.96F, 63.5F);
            this.xrLabel589.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrLabel589.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel591
            // 
            this.xrLabel591.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel591.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows.Rate.Expected")});
            this.xrLabel591.Dpi = 254F;
            this.xrLabel591.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel591.FormattingRules.Add(this.HideIfAfterCostCashflowIsZero);
            this.xrLabel591.LocationFloat = new DevExpress.Utils.PointFloat(629.96F, 0F);
            this.xrLabel591.Name = "xrLabel591";
            this.xrLabel591.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel591.SizeF = new System.Drawing.SizeF(255F, 63.5F);
            this.xrLabel591.StyleName = "styleTableCellGrayFontGrayBlueWithBorders";
            this.xrLabel591.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel592
            // 
            this.xrLabel592.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel592.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowCostSchedules.Cashflows.Rate.Max")});
            this.xrLabel592.Dpi = 254F;
            this.xrLabel592.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel592.FormattingRules.Add(this.HideIfAfterCostCashflowIsZero);
            this.xrLabel592.LocationFloat = new DevExpress.Utils.PointFloat(884.9625F, 0F);
            this.xrLabel592.Name = "xrLabel592";
            this.xrLabel592.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel592.SizeF = new System.Drawing.SizeF(254.499F, 63.5F);
            this.xrLabel592.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrLabel592.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel618,
            this.xrLabel340,
            this.xrLabel341,
            this.xrLabel350,
            this.xrLabel351,
            this.xrLabel352,
            this.xrLabel353,
            this.xrCheckBox14,
            this.xrLabel354});
            this.GroupHeader9.Dpi = 254F;
            this.GroupHeader9.Expanded = false;
            this.GroupHeader9.HeightF = 223.5008F;
            this.GroupHeader9.KeepTogether = true;
            this.GroupHeader9.Name = "GroupHeader9";
            // 
            // xrLabel618
            // 
            this.xrLabel618.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel618.Dpi = 254F;
            this.xrLabel618.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel618.LocationFloat = new DevExpress.Utils.PointFloat(254F, 160F);
            this.xrLabel618.Name = "xrLabel618";
            this.xrLabel618.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel618.SizeF = new System.Drawing.SizeF(120.96F, 63.5F);
            this.xrLabel618.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel618.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel618.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel340
            // 
            this.xrLabel340.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel340.Dpi = 254F;
            this.xrLabel340.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(0F, 159.9995F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel340.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel340.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel341
            // 
            this.xrLabel341.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel341.Dpi = 254F;
            this.xrLabel341.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(884.9623F, 160.0007F);
            this.xrLabel341.Name = "xrLabel341";
        }
    }
}
