namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrCheckBox9
            // 
            this.xrCheckBox9.StylePriority.UseBorders = false;
            this.xrCheckBox9.StylePriority.UsePadding = false;
            // 
            // xrCheckBox10
            // 
            this.xrCheckBox10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.FailureModes.ProbabilityDown")});
            this.xrCheckBox10.Dpi = 254F;
            this.xrCheckBox10.LocationFloat = new DevExpress.Utils.PointFloat(192.0032F, 25.00001F);
            this.xrCheckBox10.Name = "xrCheckBox10";
            this.xrCheckBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox10.SizeF = new System.Drawing.SizeF(76.06384F, 63.5F);
            this.xrCheckBox10.StylePriority.UseBorders = false;
            this.xrCheckBox10.StylePriority.UsePadding = false;
            // 
            // xrCheckBox11
            // 
            this.xrCheckBox11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.FailureModes.ProbabilityMid")});
            this.xrCheckBox11.Dpi = 254F;
            this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(324.0541F, 25.00001F);
            this.xrCheckBox11.Name = "xrCheckBox11";
            this.xrCheckBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox11.SizeF = new System.Drawing.SizeF(76.06384F, 63.5F);
            this.xrCheckBox11.StylePriority.UseBorders = false;
            this.xrCheckBox11.StylePriority.UsePadding = false;
            // 
            // xrCheckBox12
            // 
            this.xrCheckBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.FailureModes.ProbabilityRight")});
            this.xrCheckBox12.Dpi = 254F;
            this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(438.7213F, 25.00001F);
            this.xrCheckBox12.Name = "xrCheckBox12";
            this.xrCheckBox12.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox12.SizeF = new System.Drawing.SizeF(76.06384F, 63.5F);
            this.xrCheckBox12.StylePriority.UseBorders = false;
            this.xrCheckBox12.StylePriority.UsePadding = false;
            // 
            // xrLabel178
            // 
            this.xrLabel178.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailureModes.PatternDescription")});
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1474.7F, 0F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(371.075F, 127F);
            this.xrLabel178.StyleName = "styleTableCellGrayFont";
            this.xrLabel178.StylePriority.UseTextAlignment = false;
            this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel177
            // 
            this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailureModes.RepActionRequired")});
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(499.4677F, 0F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(457.1517F, 127F);
            this.xrLabel177.StyleName = "styleTableCellGrayFont";
            this.xrLabel177.StylePriority.UseTextAlignment = false;
            this.xrLabel177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel160
            // 
            this.xrLabel160.BorderColor = System.Drawing.Color.Black;
            this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailureModes.Description")});
            this.xrLabel160.Dpi = 254F;
            this.xrLabel160.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(32.69323F, 0F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
            this.xrLabel160.StyleName = "styleTableCellGrayFont";
            this.xrLabel160.StylePriority.UseTextAlignment = false;
            this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel87,
            this.xrLabel182,
            this.xrPictureBox3,
            this.xrLabel181,
            this.xrLabel180,
            this.xrLabel179,
            this.xrLabel89});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.Expanded = false;
            this.GroupHeader3.HeightF = 321.2388F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel87
            // 
            this.xrLabel87.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(1460.546F, 63.5F);
            this.xrLabel87.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel87.Text = "|Lifespan.Batch.UnplannedReplace.FailureModes";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel182
            // 
            this.xrLabel182.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel182.Dpi = 254F;
            this.xrLabel182.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(1474.7F, 85.5477F);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(371.075F, 235.6906F);
            this.xrLabel182.StyleName = "styleColumnHeaderBlue";
            this.xrLabel182.StylePriority.UseTextAlignment = false;
            this.xrLabel182.Text = "|Maintenance.FailureModes.InFailurePattern";
            this.xrLabel182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(1169.688F, 175.5051F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(304.3519F, 145.7333F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox3.StylePriority.UseBorders = false;
            // 
            // xrLabel181
            // 
            this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel181.Dpi = 254F;
            this.xrLabel181.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(1167.305F, 85.5477F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(306.7349F, 89.95744F);
            this.xrLabel181.StyleName = "styleColumnHeaderBlue";
            this.xrLabel181.StylePriority.UseTextAlignment = false;
            this.xrLabel181.Text = "|Maintenance.FailureModes.Probability";
            this.xrLabel181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel180
            // 
            this.xrLabel180.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
            this.xrLabel180.Dpi = 254F;
            this.xrLabel180.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(956.6194F, 85.5477F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(210.6848F, 235.6911F);
            this.xrLabel180.StyleName = "styleColumnHeaderBlue";
            this.xrLabel180.StylePriority.UseTextAlignment = false;
            this.xrLabel180.Tag = "|Maintenance.FailureModes.ResetsClock";
            this.xrLabel180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel179
            // 
            this.xrLabel179.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel179.Dpi = 254F;
            this.xrLabel179.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(499.4677F, 85.5477F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(457.1516F, 235.6906F);
            this.xrLabel179.StyleName = "styleColumnHeaderBlue";
            this.xrLabel179.StylePriority.UseTextAlignment = false;
            this.xrLabel179.Text = "|Maintenance.FailureModes.Action";
            this.xrLabel179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel89
            // 
            this.xrLabel89.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(32.69323F, 85.5477F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(466.7744F, 235.6906F);
            this.xrLabel89.StyleName = "styleColumnHeaderBlue";
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "|Maintenance.FailureModes.Description";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader8
            // 
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText23,
            this.xrLabel88,
            this.lblRisk});
            this.GroupHeader8.Dpi = 254F;
            this.GroupHeader8.Expanded = false;
            this.GroupHeader8.HeightF = 151.4875F;
            this.GroupHeader8.KeepTogether = true;
            this.GroupHeader8.Name = "GroupHeader8";
            // 
            // xrRichText23
            // 
            this.xrRichText23.CanGrow = false;
            this.xrRichText23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RiskReliabilityBreadcrumbRTF")});
            this.xrRichText23.Dpi = 254F;
            this.xrRichText23.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText23.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText23.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
            this.xrRichText23.Name = "xrRichText23";
            this.xrRichText23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText23.SerializableRtfString = resources.GetString("xrRichText23.SerializableRtfString");
            this.xrRichText23.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText23.StyleName = "styleBreadcrumb";
            // 
            // xrLabel88
            // 
            this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ReliabilitySuffix")});
            this.xrLabel88.Dpi = 254F;
            this.xrLabel88.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 13.22917F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel88.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel88.Summary = xrSummary3;
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel88.TextFormatString = "3.{0}";
            // 
            // lblRisk
            // 
            this.lblRisk.BookmarkParent = this.lblScenarioName;
            this.lblRisk.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRisk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.RiskReliabilityBookmark")});
            this.lblRisk.Dpi = 254F;
            this.lblRisk.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblRisk.LocationFloat = new DevExpress.Utils.PointFloat(120F, 13.23F);
            this.lblRisk.Name = "lblRisk";
            this.lblRisk.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRisk.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.lblRisk.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblRisk.Text = "|MaintenanceStoryboard.RiskReliability.Title";
            this.lblRisk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // OperatingCosts
            // 
            this.OperatingCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioOperatingCostDetail,
            this.Smooth});
            this.OperatingCosts.Dpi = 254F;
            this.OperatingCosts.Expanded = false;
            this.OperatingCosts.Level = 2;
            this.OperatingCosts.Name = "OperatingCosts";
            this.OperatingCosts.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.OperatingCosts.Tag = "?OpCosts";
            // 
            // ScenarioOperatingCostDetail
            // 
            this.ScenarioOperatingCostDetail.Dpi = 254F;
            this.ScenarioOperatingCostDetail.Expanded = false;
            this.ScenarioOperatingCostDetail.HeightF = 0F;
            this.ScenarioOperatingCostDetail.Name = "ScenarioOperatingCostDetail";
            // 
            // Smooth
            // 
            this.Smooth.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OperatingCostsSmoothDetail,
            this.GroupHeader16});
            this.Smooth.DataMember = "Scenarios.SmoothCashflows";
            this.Smooth.DataSource = this.bindingSource1;
            this.Smooth.Dpi = 254F;
            this.Smooth.Expanded = false;
            this.Smooth.Level = 0;
            this.Smooth.Name = "Smooth";
            this.Smooth.Tag = "?OpCosts";
            // 
            // OperatingCostsSmoothDetail
            // 
            this.OperatingCostsSmoothDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel13,
            this.xrRichText16});
            this.OperatingCostsSmoothDetail.Dpi = 254F;
            this.OperatingCostsSmoothDetail.Expanded = false;
            this.OperatingCostsSmoothDetail.HeightF = 566.8058F;
            this.OperatingCostsSmoothDetail.Name = "OperatingCostsSmoothDetail";
            this.OperatingCostsSmoothDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SmoothChart});
            // 
            // xrPanel13
            // 
            this.xrPanel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel137,
            this.xrLabel26,
            this.xrLabel510,
            this.xrLabel509,
            this.xrLabel125,
            this.xrLabel122,
            this.xrLabel575,
            this.xrLabel574,
            this.xrLabel573,
            this.xrLabel572,
            this.xrLabel571,
            this.xrLabel570,
            this.xrLabel569,
            this.xrLabel568,
            this.xrLabel567,
            this.xrLabel566,
            this.xrLabel565,
            this.xrLabel564,
            this.xrLabel563,
            this.xrLabel562,
            this.xrLabel561,
            this.xrLabel560,
            this.xrLabel541,
            this.xrLabel540,
            this.xrLabel533,
            this.xrLabel514,
            this.xrLabel513});
            this.xrPanel13.Dpi = 254F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0002F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(1798.905F, 406.8473F);
            this.xrPanel13.StyleName = "stylePanel";
            // 
            // xrLabel137
            // 
            this.xrLabel137.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel137.Dpi = 254F;
            this.xrLabel137.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(600F, 95.47F);
            this.xrLabel137.Name = "xrLabel137";
            this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel137.SizeF = new System.Drawing.SizeF(175F, 83.34843F);
            this.xrLabel137.StyleName = "styleColumnHeaderBlue";
            this.xrLabel137.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.DescriptionAndPatternLabel")});
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.478106F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(1780.767F, 63.5F);
            this.xrLabel26.StyleName = "styleFrameTitle";
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel510
            // 
            this.xrLabel510.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel510.Dpi = 254F;
            this.xrLabel510.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 95.47005F);
            this.xrLabel510.Name = "xrLabel510";
            this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel510.SizeF = new System.Drawing.SizeF(210F, 83.35107F);
            this.xrLabel510.StyleName = "styleColumnHeaderBlue";
            this.xrLabel510.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel509
            // 
            this.xrLabel509.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel509.Dpi = 254F;
            this.xrLabel509.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 95.46898F);
            this.xrLabel509.Name = "xrLabel509";
            this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel509.SizeF = new System.Drawing.SizeF(210.0001F, 83.35107F);
            this.xrLabel509.StyleName = "styleColumnHeaderBlue";
            this.xrLabel509.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel125
            // 
            this.xrLabel125.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel125.Dpi = 254F;
            this.xrLabel125.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 95.46898F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(209.9999F, 83.35107F);
            this.xrLabel125.StyleName = "styleColumnHeaderBlue";
            this.xrLabel125.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel122
            // 
            this.xrLabel122.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
            this.xrLabel122.Dpi = 254F;
            this.xrLabel122.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.47F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(600F, 83.35F);
            this.xrLabel122.StyleName = "styleColumHeaderOrange";
            this.xrLabel122.Tag = "|Maintenance.SmoothCashflows.Pattern.TimeSince";
            this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel575
            // 
            this.xrLabel575.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel575.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.CurrencySymbol")});
            this.xrLabel575.Dpi = 254F;
            this.xrLabel575.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel575.LocationFloat = new DevExpress.Utils.PointFloat(600F, 178.8234F);
            this.xrLabel575.Name = "xrLabel575";
            this.xrLabel575.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel575.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel575.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel575.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel574
            // 
            this.xrLabel574.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel574.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate1.Condition.Expected")});
            this.xrLabel574.Dpi = 254F;
            this.xrLabel574.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel574.LocationFloat = new DevExpress.Utils.PointFloat(5F, 178.8236F);
            this.xrLabel574.Name = "xrLabel574";
            this.xrLabel574.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel574.SizeF = new System.Drawing.SizeF(115F, 63.5F);
            this.xrLabel574.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel574.StylePriority.UseTextAlignment = false;
            this.xrLabel574.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel573
            // 
            this.xrLabel573.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel573.Dpi = 254F;
            this.xrLabel573.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel573.LocationFloat = new DevExpress.Utils.PointFloat(120F, 178.8236F);
            this.xrLabel573.Name = "xrLabel573";
            this.xrLabel573.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel573.SizeF = new System.Drawing.SizeF(480F, 63.5F);
            this.xrLabel573.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel573.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel572
            // 
            this.xrLabel572.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel572.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Min")});
            this.xrLabel572.Dpi = 254F;
            this.xrLabel572.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(775F, 178.8234F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel572.StyleName = "styleTableCellGrayFont";
            this.xrLabel572.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel571
            // 
            this.xrLabel571.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel571.Dpi = 254F;
            this.xrLabel571.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel571.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 178.8211F);
            this.xrLabel571.Name = "xrLabel571";
            this.xrLabel571.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel571.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel571.StyleName = "styleLabelRightBlue";
            this.xrLabel571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel570
            // 
            this.xrLabel570.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel570.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Expected")});
            this.xrLabel570.Dpi = 254F;
            this.xrLabel570.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel570.LocationFloat = new DevExpress.Utils.PointFloat(985F, 178.8234F);
            this.xrLabel570.Name = "xrLabel570";
            this.xrLabel570.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel570.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel570.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel569
            // 
            this.xrLabel569.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Max")});
            this.xrLabel569.Dpi = 254F;
            this.xrLabel569.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel569.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 178.8234F);
            this.xrLabel569.Name = "xrLabel569";
            this.xrLabel569.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel569.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel569.StyleName = "styleTableCellGrayFont";
            this.xrLabel569.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel568
            // 
            this.xrLabel568.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.CurrencySymbol")});
            this.xrLabel568.Dpi = 254F;
            this.xrLabel568.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel568.LocationFloat = new DevExpress.Utils.PointFloat(600F, 242.3247F);
            this.xrLabel568.Name = "xrLabel568";
            this.xrLabel568.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel568.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel568.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel567
            // 
            this.xrLabel567.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel567.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate2.Condition.Expected")});
            this.xrLabel567.Dpi = 254F;
            this.xrLabel567.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel567.LocationFloat = new DevExpress.Utils.PointFloat(5F, 242.3236F);
            this.xrLabel567.Name = "xrLabel567";
            this.xrLabel567.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel567.SizeF = new System.Drawing.SizeF(115F, 63.5F);
            this.xrLabel567.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel567.StylePriority.UseTextAlignment = false;
            this.xrLabel567.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel566
            // 
            this.xrLabel566.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel566.Dpi = 254F;
            this.xrLabel566.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel566.LocationFloat = new DevExpress.Utils.PointFloat(120F, 242.3236F);
            this.xrLabel566.Name = "xrLabel566";
            this.xrLabel566.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel566.SizeF = new System.Drawing.SizeF(480F, 63.5F);
            this.xrLabel566.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel566.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel565
            // 
            this.xrLabel565.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel565.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Min")});
            this.xrLabel565.Dpi = 254F;
            this.xrLabel565.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel565.LocationFloat = new DevExpress.Utils.PointFloat(775F, 242.3234F);
            this.xrLabel565.Name = "xrLabel565";
            this.xrLabel565.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel565.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel565.StyleName = "styleTableCellGrayFont";
            this.xrLabel565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel564
            // 
            this.xrLabel564.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel564.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel564.Dpi = 254F;
            this.xrLabel564.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel564.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 242.3211F);
            this.xrLabel564.Name = "xrLabel564";
            this.xrLabel564.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel564.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel564.StyleName = "styleLabelRightBlue";
            this.xrLabel564.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel563
            // 
            this.xrLabel563.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.CurrencySymbol")});
            this.xrLabel563.Dpi = 254F;
            this.xrLabel563.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel563.LocationFloat = new DevExpress.Utils.PointFloat(600F, 305.8253F);
            this.xrLabel563.Name = "xrLabel563";
            this.xrLabel563.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel563.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel563.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel563.Tag = "?NotStraightLine";
            this.xrLabel563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel562
            // 
            this.xrLabel562.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel562.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate3.Condition.Expected")});
            this.xrLabel562.Dpi = 254F;
            this.xrLabel562.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel562.LocationFloat = new DevExpress.Utils.PointFloat(5F, 305.8233F);
            this.xrLabel562.Name = "xrLabel562";
            this.xrLabel562.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel562.SizeF = new System.Drawing.SizeF(115F, 63.5F);
            this.xrLabel562.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel562.StylePriority.UseTextAlignment = false;
            this.xrLabel562.Tag = "?NotStraightLine";
            this.xrLabel562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel561
            // 
            this.xrLabel561.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel561.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel561.Dpi = 254F;
            this.xrLabel561.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel561.LocationFloat = new DevExpress.Utils.PointFloat(120F, 305.8233F);
            this.xrLabel561.Name = "xrLabel561";
            this.xrLabel561.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel561.SizeF = new System.Drawing.SizeF(480F, 63.5F);
            this.xrLabel561.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel561.Tag = "?NotStraightLine";
            this.xrLabel561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel560
            // 
            this.xrLabel560.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel560.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Min")});
            this.xrLabel560.Dpi = 254F;
            this.xrLabel560.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel560.LocationFloat = new DevExpress.Utils.PointFloat(775F, 305.8232F);
            this.xrLabel560.Name = "xrLabel560";
            this.xrLabel560.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel560.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel560.StyleName = "styleTableCellGrayFont";
            this.xrLabel560.Tag = "?NotStraightLine";
            this.xrLabel560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel541
            // 
            this.xrLabel541.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel541.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel541.Dpi = 254F;
            this.xrLabel541.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 305.8232F);
            this.xrLabel541.Name = "xrLabel541";
            this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel541.SizeF = new System.Drawing.SizeF(193F, 63.5F);
            this.xrLabel541.StyleName = "styleLabelRightBlue";
            this.xrLabel541.Tag = "?NotStraightLine";
            this.xrLabel541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel540
            // 
            this.xrLabel540.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel540.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Expected")});
            this.xrLabel540.Dpi = 254F;
            this.xrLabel540.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(985F, 305.8232F);
            this.xrLabel540.Name = "xrLabel540";
            this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel540.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel540.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel540.Tag = "?NotStraightLine";
        }


    }
}
