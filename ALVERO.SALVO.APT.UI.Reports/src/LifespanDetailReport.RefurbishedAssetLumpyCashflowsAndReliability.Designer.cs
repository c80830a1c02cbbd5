namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart25()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel851.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel851.Dpi = 254F;
            this.xrLabel851.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel851.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 178.8203F);
            this.xrLabel851.Name = "xrLabel851";
            this.xrLabel851.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel851.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel851.StyleName = "styleLabelRightBlue";
            this.xrLabel851.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel853.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel853.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Min")});
            this.xrLabel853.Dpi = 254F;
            this.xrLabel853.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel853.LocationFloat = new DevExpress.Utils.PointFloat(660F, 178.8203F);
            this.xrLabel853.Name = "xrLabel853";
            this.xrLabel853.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel853.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel853.StyleName = "styleTableCellGrayFont";
            this.xrLabel853.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel854.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel854.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel854.Dpi = 254F;
            this.xrLabel854.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel854.LocationFloat = new DevExpress.Utils.PointFloat(104.3806F, 178.8205F);
            this.xrLabel854.Name = "xrLabel854";
            this.xrLabel854.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel854.SizeF = new System.Drawing.SizeF(377.57F, 63.5F);
            this.xrLabel854.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel854.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel855.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel855.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Condition.Expected")});
            this.xrLabel855.Dpi = 254F;
            this.xrLabel855.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel855.LocationFloat = new DevExpress.Utils.PointFloat(8.192385F, 178.8207F);
            this.xrLabel855.Name = "xrLabel855";
            this.xrLabel855.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel855.SizeF = new System.Drawing.SizeF(95.63821F, 63.49986F);
            this.xrLabel855.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel855.StylePriority.UseTextAlignment = false;
            this.xrLabel855.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel856.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel856.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RASmoothCashflows.Unit")});
            this.xrLabel856.Dpi = 254F;
            this.xrLabel856.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel856.LocationFloat = new DevExpress.Utils.PointFloat(485F, 178.8205F);
            this.xrLabel856.Name = "xrLabel856";
            this.xrLabel856.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel856.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel856.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel856.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel857.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel857.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RASmoothCashflows.DescriptionAndPatternLabel")});
            this.xrLabel857.Dpi = 254F;
            this.xrLabel857.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel857.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478104F);
            this.xrLabel857.Name = "xrLabel857";
            this.xrLabel857.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel857.SizeF = new System.Drawing.SizeF(1764.597F, 63.5F);
            this.xrLabel857.StyleName = "styleFrameTitle";
            this.xrLabel857.StylePriority.UseBorders = false;
            this.xrLabel857.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.RefurbAssetSmoothChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox18,
            this.xrLabel859});
            this.RefurbAssetSmoothChart.Dpi = 254F;
            this.RefurbAssetSmoothChart.Expanded = false;
            this.RefurbAssetSmoothChart.HeightF = 920.0304F;
            this.RefurbAssetSmoothChart.Name = "RefurbAssetSmoothChart";
            this.xrPictureBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.RASmoothCashflows.SmoothCashflowChart")});
            this.xrPictureBox18.Dpi = 254F;
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(184.0883F, 72.17841F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox18.StylePriority.UseBorders = false;
            this.xrLabel859.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel859.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RASmoothCashflows.DescriptionAndGraphLabel")});
            this.xrLabel859.Dpi = 254F;
            this.xrLabel859.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel859.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel859.Name = "xrLabel859";
            this.xrLabel859.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel859.SizeF = new System.Drawing.SizeF(1460.911F, 63.5F);
            this.xrLabel859.StyleName = "styleSectionHeader";
            this.xrLabel859.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel823,
            this.xrLabel830,
            this.xrLabel1215,
            this.xrRichText77,
            this.xrLabel822,
            this.xrLabel832});
            this.GroupHeader9.Dpi = 254F;
            this.GroupHeader9.Expanded = false;
            this.GroupHeader9.HeightF = 334.0347F;
            this.GroupHeader9.KeepTogether = true;
            this.GroupHeader9.Name = "GroupHeader9";
            this.GroupHeader9.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.xrLabel823.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel823.Dpi = 254F;
            this.xrLabel823.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel823.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 136.525F);
            this.xrLabel823.Name = "xrLabel823";
            this.xrLabel823.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel823.SizeF = new System.Drawing.SizeF(1453.55F, 63.5F);
            this.xrLabel823.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel823.Text = "|LifespanStoryboard.RASmooth.Title";
            this.xrLabel823.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel830.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel830.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RCASmoothOpCostsList")});
            this.xrLabel830.Dpi = 254F;
            this.xrLabel830.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel830.LocationFloat = new DevExpress.Utils.PointFloat(613.8889F, 219.3848F);
            this.xrLabel830.Multiline = true;
            this.xrLabel830.Name = "xrLabel830";
            this.xrLabel830.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel830.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel830.StyleName = "styleFrameSubtitle";
            this.xrLabel830.StylePriority.UsePadding = false;
            this.xrLabel830.StylePriority.UseTextAlignment = false;
            this.xrLabel830.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1215.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1215.Dpi = 254F;
            this.xrLabel1215.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1215.LocationFloat = new DevExpress.Utils.PointFloat(26.43739F, 219.3848F);
            this.xrLabel1215.Name = "xrLabel1215";
            this.xrLabel1215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1215.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
            this.xrLabel1215.StyleName = "styleFrameTitle";
            this.xrLabel1215.StylePriority.UseTextAlignment = false;
            this.xrLabel1215.Text = "|Lifespan.SmoothCashflows.Schedules.FrameTitle";
            this.xrLabel1215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText77.CanGrow = false;
            this.xrRichText77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RCAOpCostsBreadcrumbRTF")});
            this.xrRichText77.Dpi = 254F;
            this.xrRichText77.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText77.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText77.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 71.51523F);
            this.xrRichText77.Name = "xrRichText77";
            this.xrRichText77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText77.SerializableRtfString = resources.GetString("xrRichText77.SerializableRtfString");
            this.xrRichText77.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText77.StyleName = "styleBreadcrumb";
            this.xrLabel822.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel822.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAOpCostsSuffix")});
            this.xrLabel822.Dpi = 254F;
            this.xrLabel822.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel822.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel822.Name = "xrLabel822";
            this.xrLabel822.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel822.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel822.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel822.Summary = xrSummary7;
            this.xrLabel822.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel822.TextFormatString = "3.{0}";
            this.xrLabel832.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel832.Dpi = 254F;
            this.xrLabel832.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel832.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel832.Name = "xrLabel832";
            this.xrLabel832.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel832.SizeF = new System.Drawing.SizeF(1458.336F, 63.5F);
            this.xrLabel832.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel832.Text = "|LifespanStoryboard.RAOpCosts.Title";
            this.xrLabel832.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.RefurbishedLumpy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail26,
            this.GroupHeader14,
            this.DetailReport2,
            this.GroupFooter6});
            this.RefurbishedLumpy.DataMember = "Scenarios.RALumpyCashflows";
            this.RefurbishedLumpy.DataSource = this.bindingSource1;
            this.RefurbishedLumpy.Dpi = 254F;
            this.RefurbishedLumpy.Expanded = false;
            this.RefurbishedLumpy.Level = 1;
            this.RefurbishedLumpy.Name = "RefurbishedLumpy";
            this.RefurbishedLumpy.Tag = "?RAPeriodic";
            this.Detail26.Dpi = 254F;
            this.Detail26.Expanded = false;
            this.Detail26.HeightF = 0F;
            this.Detail26.Name = "Detail26";
            this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel645});
            this.GroupHeader14.Dpi = 254F;
            this.GroupHeader14.Expanded = false;
            this.GroupHeader14.HeightF = 63.5F;
            this.GroupHeader14.KeepTogether = true;
            this.GroupHeader14.Name = "GroupHeader14";
            this.xrLabel645.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel645.Dpi = 254F;
            this.xrLabel645.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel645.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel645.Name = "xrLabel645";
            this.xrLabel645.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel645.SizeF = new System.Drawing.SizeF(1459.23F, 63.5F);
            this.xrLabel645.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel645.Text = "|Lifespan.LumpyCashflows.PeriodicExpenditures.FrameTitle";
            this.xrLabel645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.GroupHeader15});
            this.DetailReport2.DataMember = "Scenarios.RALumpyCashflows.Cashflows";
            this.DetailReport2.DataSource = this.bindingSource1;
            this.DetailReport2.Dpi = 254F;
            this.DetailReport2.Expanded = false;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1195,
            this.xrLabel1196,
            this.xrLabel1197,
            this.xrLabel1198,
            this.xrLabel1199});
            this.Detail13.Dpi = 254F;
            this.Detail13.Expanded = false;
            this.Detail13.HeightF = 63.50002F;
            this.Detail13.Name = "Detail13";
            this.xrLabel1195.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.Cashflows.Rate.Max")});
            this.xrLabel1195.Dpi = 254F;
            this.xrLabel1195.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1195.FormattingRules.Add(this.HideIfCashflowIsZeroRA);
            this.xrLabel1195.LocationFloat = new DevExpress.Utils.PointFloat(850F, 0F);
            this.xrLabel1195.Name = "xrLabel1195";
            this.xrLabel1195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1195.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1195.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HideIfCashflowIsZeroRA.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
            this.HideIfCashflowIsZeroRA.DataMember = "Scenarios.RALumpyCashflows.Cashflows";
            this.HideIfCashflowIsZeroRA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfCashflowIsZeroRA.Name = "HideIfCashflowIsZeroRA";
            this.xrLabel1196.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.Cashflows.Rate.Expected")});
            this.xrLabel1196.Dpi = 254F;
            this.xrLabel1196.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1196.FormattingRules.Add(this.HideIfCashflowIsZeroRA);
            this.xrLabel1196.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrLabel1196.Name = "xrLabel1196";
            this.xrLabel1196.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1196.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1196.StyleName = "styleTableCellBlackFontBlueWithGrayBlueBorders";
            this.xrLabel1196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1197.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.Unit")});
            this.xrLabel1197.Dpi = 254F;
            this.xrLabel1197.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1197.FormattingRules.Add(this.HideIfCashflowIsZeroRA);
            this.xrLabel1197.LocationFloat = new DevExpress.Utils.PointFloat(185F, 0F);
            this.xrLabel1197.Name = "xrLabel1197";
            this.xrLabel1197.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1197.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            this.xrLabel1197.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1198.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.Cashflows.Rate.Min")});
            this.xrLabel1198.Dpi = 254F;
            this.xrLabel1198.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1198.FormattingRules.Add(this.HideIfCashflowIsZeroRA);
            this.xrLabel1198.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xrLabel1198.Name = "xrLabel1198";
            this.xrLabel1198.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1198.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1198.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1199.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.Cashflows.TimePointPlusOne")});
            this.xrLabel1199.Dpi = 254F;
            this.xrLabel1199.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1199.FormattingRules.Add(this.HideIfCashflowIsZeroRA);
            this.xrLabel1199.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1199.Name = "xrLabel1199";
            this.xrLabel1199.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1199.SizeF = new System.Drawing.SizeF(185F, 63.5F);
            this.xrLabel1199.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
            this.xrLabel1199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel824,
            this.xrLabel742,
            this.xrLabel657,
            this.xrLabel1185,
            this.xrLabel1186,
            this.xrLabel1187,
            this.xrLabel1188});
            this.GroupHeader15.Dpi = 254F;
            this.GroupHeader15.Expanded = false;
            this.GroupHeader15.HeightF = 205.3322F;
            this.GroupHeader15.Name = "GroupHeader15";
            this.xrLabel824.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel824.Dpi = 254F;
            this.xrLabel824.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel824.LocationFloat = new DevExpress.Utils.PointFloat(0.1948901F, 56.8322F);
            this.xrLabel824.Name = "xrLabel824";
            this.xrLabel824.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel824.SizeF = new System.Drawing.SizeF(378.388F, 63.49997F);
            this.xrLabel824.StyleName = "styleColumHeaderOrange";
            this.xrLabel824.Text = "|General.Misc.Fragments.Description";
            this.xrLabel824.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel742.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel742.Dpi = 254F;
            this.xrLabel742.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel742.LocationFloat = new DevExpress.Utils.PointFloat(185F, 141.8322F);
            this.xrLabel742.Name = "xrLabel742";
            this.xrLabel742.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel742.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            this.xrLabel742.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel742.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel742.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel657.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel657.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RALumpyCashflows.PeriodicSchedule.Description")});
            this.xrLabel657.Dpi = 254F;
            this.xrLabel657.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel657.LocationFloat = new DevExpress.Utils.PointFloat(378.583F, 56.83221F);
            this.xrLabel657.Name = "xrLabel657";
            this.xrLabel657.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel657.SizeF = new System.Drawing.SizeF(1274.968F, 63.49998F);
            this.xrLabel657.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel657.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel1185.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1185.Dpi = 254F;
            this.xrLabel1185.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1185.LocationFloat = new DevExpress.Utils.PointFloat(350F, 141.8322F);
            this.xrLabel1185.Name = "xrLabel1185";
            this.xrLabel1185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1185.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1185.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel1185.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1186.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1186.Dpi = 254F;
            this.xrLabel1186.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1186.LocationFloat = new DevExpress.Utils.PointFloat(600F, 141.8322F);
            this.xrLabel1186.Name = "xrLabel1186";
            this.xrLabel1186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1186.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1186.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel1186.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1187.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1187.Dpi = 254F;
            this.xrLabel1187.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1187.LocationFloat = new DevExpress.Utils.PointFloat(850F, 141.8322F);
            this.xrLabel1187.Name = "xrLabel1187";
            this.xrLabel1187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1187.SizeF = new System.Drawing.SizeF(250F, 63.5F);
            this.xrLabel1187.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel1187.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1188.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1188.Dpi = 254F;
            this.xrLabel1188.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1188.LocationFloat = new DevExpress.Utils.PointFloat(0F, 141.8322F);
            this.xrLabel1188.Name = "xrLabel1188";
            this.xrLabel1188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1188.SizeF = new System.Drawing.SizeF(185F, 63.5F);
            this.xrLabel1188.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel1188.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel1188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupFooter6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1552,
            this.xrRichText95});
            this.GroupFooter6.Dpi = 254F;
            this.GroupFooter6.Expanded = false;
            this.GroupFooter6.HeightF = 228.8611F;
            this.GroupFooter6.KeepTogether = true;
            this.GroupFooter6.Name = "GroupFooter6";
            this.xrLabel1552.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1552.Dpi = 254F;
            this.xrLabel1552.LocationFloat = new DevExpress.Utils.PointFloat(29.50762F, 26.87218F);
            this.xrLabel1552.Name = "xrLabel1552";
            this.xrLabel1552.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1552.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1552.StyleName = "styleNotesTitle";
            this.xrLabel1552.Text = "|General.Panes.Notes.Title";
            this.xrLabel1552.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText95.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText95.Dpi = 254F;
            this.xrRichText95.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText95.LocationFloat = new DevExpress.Utils.PointFloat(30F, 90.37218F);
            this.xrRichText95.Name = "xrRichText95";
            this.xrRichText95.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText95.SerializableRtfString = resources.GetString("xrRichText95.SerializableRtfString");
            this.xrRichText95.SizeF = new System.Drawing.SizeF(1819.087F, 96.29451F);
            this.xrRichText95.StyleName = "styleNote";
            this.xrRichText95.Tag = "|RefurbishedCurrentAsset_LumpyCashflows";
            this.RefurbishedReliability.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22,
            this.RefurbishedFailureModes,
            this.RefurbishedUnplannedReplaces,
            this.RefurbishedPatchContinues});
            this.RefurbishedReliability.Dpi = 254F;
            this.RefurbishedReliability.Expanded = false;
            this.RefurbishedReliability.Level = 8;
            this.RefurbishedReliability.Name = "RefurbishedReliability";
            this.RefurbishedReliability.Tag = "?RAReliability";
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel858,
            this.xrLabel865,
            this.xrRichText78});
            this.Detail22.Dpi = 254F;
            this.Detail22.Expanded = false;
            this.Detail22.HeightF = 156.5477F;
            this.Detail22.KeepTogether = true;
            this.Detail22.KeepTogetherWithDetailReports = true;
            this.Detail22.Name = "Detail22";
            this.xrLabel858.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel858.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAReliabilitySuffix")});
            this.xrLabel858.Dpi = 254F;
            this.xrLabel858.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel858.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel858.Name = "xrLabel858";
            this.xrLabel858.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel858.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel858.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel858.Summary = xrSummary8;
            this.xrLabel858.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel858.TextFormatString = "3.{0}";
            this.xrLabel865.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel865.Dpi = 254F;
            this.xrLabel865.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel865.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel865.Name = "xrLabel865";
            this.xrLabel865.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel865.SizeF = new System.Drawing.SizeF(1459.386F, 63.5F);
            this.xrLabel865.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel865.Text = "|LifespanStoryboard.RARiskReliability.Title";
            this.xrLabel865.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText78.CanGrow = false;
            this.xrRichText78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RCARiskReliabilityBreadcrumbRTF")});
            this.xrRichText78.Dpi = 254F;
            this.xrRichText78.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText78.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText78.LocationFloat = new DevExpress.Utils.PointFloat(36.16F, 80F);
            this.xrRichText78.Name = "xrRichText78";
            this.xrRichText78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText78.SerializableRtfString = resources.GetString("xrRichText78.SerializableRtfString");
            this.xrRichText78.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText78.StyleName = "styleBreadcrumb";
            this.RefurbishedFailureModes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RAFailureModesDetail,
            this.GroupHeader10,
            this.GroupFooter4});
            this.RefurbishedFailureModes.DataMember = "Scenarios.RAFailureModes";
            this.RefurbishedFailureModes.DataSource = this.bindingSource1;
            this.RefurbishedFailureModes.Dpi = 254F;
            this.RefurbishedFailureModes.Expanded = false;
            this.RefurbishedFailureModes.Level = 0;
            this.RefurbishedFailureModes.Name = "RefurbishedFailureModes";
            this.RAFailureModesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel30,
            this.xrLabel868,
            this.xrLabel869,
            this.xrLabel870});
            this.RAFailureModesDetail.Dpi = 254F;
            this.RAFailureModesDetail.Expanded = false;
            this.RAFailureModesDetail.HeightF = 127F;
            this.RAFailureModesDetail.KeepTogether = true;
            this.RAFailureModesDetail.Name = "RAFailureModesDetail";
            this.xrPanel30.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox41,
            this.xrCheckBox40,
            this.xrCheckBox39,
            this.xrCheckBox38});
            this.xrPanel30.Dpi = 254F;
            this.xrPanel30.LocationFloat = new DevExpress.Utils.PointFloat(950.4543F, 0F);
            this.xrPanel30.Name = "xrPanel30";
            this.xrPanel30.SizeF = new System.Drawing.SizeF(510.363F, 127F);
            this.xrPanel30.StyleName = "styleTableCellGrayFont";
            this.xrCheckBox41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.RAFailureModes.IncUnplannedReplacement")});
            this.xrCheckBox41.Dpi = 254F;
            this.xrCheckBox41.LocationFloat = new DevExpress.Utils.PointFloat(114.6408F, 24.99993F);
            this.xrCheckBox41.Name = "xrCheckBox41";
            this.xrCheckBox41.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox41.SizeF = new System.Drawing.SizeF(74.40173F, 71.4375F);
            this.xrCheckBox41.StylePriority.UseBorders = false;
            this.xrCheckBox41.StylePriority.UsePadding = false;
            this.xrCheckBox40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.RAFailureModes.ProbabilityDown")});
            this.xrCheckBox40.Dpi = 254F;
            this.xrCheckBox40.LocationFloat = new DevExpress.Utils.PointFloat(298.5288F, 24.99993F);
            this.xrCheckBox40.Name = "xrCheckBox40";
            this.xrCheckBox40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrCheckBox40.SizeF = new System.Drawing.SizeF(57.93872F, 71.4375F);
            this.xrCheckBox40.StylePriority.UseBorders = false;
            this.xrCheckBox40.StylePriority.UsePadding = false;
            this.xrCheckBox39.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.RAFailureModes.ProbabilityMid")});
            this.xrCheckBox39.Dpi = 254F;
            this.xrCheckBox39.LocationFloat = new DevExpress.Utils.PointFloat(381.2649F, 24.99993F);
            this.xrCheckBox39.Name = "xrCheckBox39";
            this.xrCheckBox39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrCheckBox39.SizeF = new System.Drawing.SizeF(57.93872F, 71.4375F);
            this.xrCheckBox39.StylePriority.UseBorders = false;
            this.xrCheckBox39.StylePriority.UsePadding = false;
            this.xrCheckBox38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.RAFailureModes.ProbabilityRight")});
            this.xrCheckBox38.Dpi = 254F;
            this.xrCheckBox38.LocationFloat = new DevExpress.Utils.PointFloat(464.0598F, 24.99993F);
            this.xrCheckBox38.Name = "xrCheckBox38";
            this.xrCheckBox38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrCheckBox38.SizeF = new System.Drawing.SizeF(42.84131F, 71.4375F);
            this.xrCheckBox38.StylePriority.UseBorders = false;
            this.xrCheckBox38.StylePriority.UsePadding = false;
            this.xrLabel868.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel868.CanGrow = false;
            this.xrLabel868.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAFailureModes.FailureModePattern.DisplayName")});
            this.xrLabel868.Dpi = 254F;
            this.xrLabel868.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel868.LocationFloat = new DevExpress.Utils.PointFloat(1461.295F, 0F);
            this.xrLabel868.Multiline = true;
            this.xrLabel868.Name = "xrLabel868";
            this.xrLabel868.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel868.SizeF = new System.Drawing.SizeF(374.7054F, 127F);
            this.xrLabel868.StyleName = "styleTableCellGrayFont";
            this.xrLabel868.StylePriority.UseTextAlignment = false;
            this.xrLabel868.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }
    }
}
