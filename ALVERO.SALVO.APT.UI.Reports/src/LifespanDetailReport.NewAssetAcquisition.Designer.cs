namespace ALVERO.SALVO.APT.UI.Reports
{
    using DevExpress.XtraReports.UI;

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart35()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary152 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrPanel2.StyleName = "stylePanel";
			this.xrCheckBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasEndOfLifeCashflows")});
			this.xrCheckBox13.Dpi = 254F;
			this.xrCheckBox13.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 508.0001F);
			this.xrCheckBox13.Name = "xrCheckBox13";
			this.xrCheckBox13.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox13.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox13.StylePriority.UseBorders = false;
			this.xrCheckBox13.StylePriority.UsePadding = false;
			this.xrCheckBox13.Text = "|Lifespan.NewAssetDetails.Factors.EndOfLife";
			// 
			// xrCheckBox8
			// 
			this.xrCheckBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasShine")});
			this.xrCheckBox8.Dpi = 254F;
			this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 444.5001F);
			this.xrCheckBox8.Name = "xrCheckBox8";
			this.xrCheckBox8.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox8.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox8.StylePriority.UseBorders = false;
			this.xrCheckBox8.StylePriority.UsePadding = false;
			this.xrCheckBox8.Text = "|Lifespan.NewAssetDetails.Factors.Shine";
			// 
			// xrCheckBox7
			// 
			this.xrCheckBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasConstraints")});
			this.xrCheckBox7.Dpi = 254F;
			this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 381.0001F);
			this.xrCheckBox7.Name = "xrCheckBox7";
			this.xrCheckBox7.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox7.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox7.StylePriority.UseBorders = false;
			this.xrCheckBox7.StylePriority.UsePadding = false;
			this.xrCheckBox7.Text = "|Lifespan.NewAssetDetails.Factors.Constraints";
			// 
			// xrCheckBox6
			// 
			this.xrCheckBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasFallingPerformanceCashflows")});
			this.xrCheckBox6.Dpi = 254F;
			this.xrCheckBox6.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 317.5F);
			this.xrCheckBox6.Name = "xrCheckBox6";
			this.xrCheckBox6.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox6.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox6.StylePriority.UseBorders = false;
			this.xrCheckBox6.StylePriority.UsePadding = false;
			this.xrCheckBox6.Text = "|Lifespan.NewAssetDetails.Factors.Performance";
			// 
			// xrCheckBox5
			// 
			this.xrCheckBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasReliabilityCashflows")});
			this.xrCheckBox5.Dpi = 254F;
			this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 254F);
			this.xrCheckBox5.Name = "xrCheckBox5";
			this.xrCheckBox5.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox5.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox5.StylePriority.UseBorders = false;
			this.xrCheckBox5.StylePriority.UsePadding = false;
			this.xrCheckBox5.Text = "|Lifespan.NewAssetDetails.Factors.RiskReliability";
			// 
			// xrCheckBox4
			// 
			this.xrCheckBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasLumpyCashflows")});
			this.xrCheckBox4.Dpi = 254F;
			this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(65.44872F, 190.5F);
			this.xrCheckBox4.Name = "xrCheckBox4";
			this.xrCheckBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox4.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox4.StylePriority.UseBorders = false;
			this.xrCheckBox4.StylePriority.UsePadding = false;
			this.xrCheckBox4.Text = "|Lifespan.NewAssetDetails.Factors.Lumpy";
			// 
			// xrCheckBox3
			// 
			this.xrCheckBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasSmoothOperatingCashflows")});
			this.xrCheckBox3.Dpi = 254F;
			this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(65.44872F, 127F);
			this.xrCheckBox3.Name = "xrCheckBox3";
			this.xrCheckBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox3.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox3.StylePriority.UseBorders = false;
			this.xrCheckBox3.StylePriority.UsePadding = false;
			this.xrCheckBox3.Text = "|Lifespan.NewAssetDetails.Factors.Smooth";
			// 
			// xrCheckBox2
			// 
			this.xrCheckBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox2.CheckBoxState = DevExpress.XtraPrinting.CheckBoxState.Checked;
			this.xrCheckBox2.Checked = true;
			this.xrCheckBox2.Dpi = 254F;
			this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(23.34584F, 0F);
			this.xrCheckBox2.Name = "xrCheckBox2";
			this.xrCheckBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox2.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox2.StylePriority.UseBorders = false;
			this.xrCheckBox2.StylePriority.UsePadding = false;
			this.xrCheckBox2.Text = "|Lifespan.NewAssetDetails.Factors.Acquisition";
			// 
			// xrCheckBox1
			// 
			this.xrCheckBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NewAsset.HasOperatingCosts")});
			this.xrCheckBox1.Dpi = 254F;
			this.xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(23.34585F, 63.50001F);
			this.xrCheckBox1.Name = "xrCheckBox1";
			this.xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox1.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox1.StylePriority.UseBorders = false;
			this.xrCheckBox1.StylePriority.UsePadding = false;
			this.xrCheckBox1.Text = "|Lifespan.NewAssetDetails.Factors.OpCosts";
			// 
			// xrRichText5
			// 
			this.xrRichText5.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText5.Dpi = 254F;
			this.xrRichText5.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText5.LocationFloat = new DevExpress.Utils.PointFloat(23.21486F, 269.836F);
			this.xrRichText5.Name = "xrRichText5";
			this.xrRichText5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
			this.xrRichText5.SizeF = new System.Drawing.SizeF(1793.186F, 115.5343F);
			this.xrRichText5.StyleName = "styleNote";
			this.xrRichText5.Tag = "|NewAsset_Details";
			// 
			// xrPanel1
			// 
			this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel163,
            this.xrLabel164,
            this.xrLabel157,
            this.xrLabel162});
			this.xrPanel1.Dpi = 254F;
			this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(4.432223F, 24.99998F);
			this.xrPanel1.Name = "xrPanel1";
			this.xrPanel1.SizeF = new System.Drawing.SizeF(1811.969F, 150.8121F);
			this.xrPanel1.StyleName = "stylePanel";
			// 
			// xrLabel163
			// 
			this.xrLabel163.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel163.Dpi = 254F;
			this.xrLabel163.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(19.60959F, 63.5F);
			this.xrLabel163.Name = "xrLabel163";
			this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel163.SizeF = new System.Drawing.SizeF(555F, 63.5F);
			this.xrLabel163.StyleName = "styleFrameTitle";
			this.xrLabel163.Text = "|Lifespan.NewAssetDetails.Details.DesignLife";
			this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel164
			// 
			this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NACurrentLabel")});
			this.xrLabel164.Dpi = 254F;
			this.xrLabel164.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(586.96F, 63.50006F);
			this.xrLabel164.Name = "xrLabel164";
			this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel164.SizeF = new System.Drawing.SizeF(706.02F, 63.5F);
			this.xrLabel164.StyleName = "styleFrameSubtitle";
			this.xrLabel164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel157
			// 
			this.xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel157.Dpi = 254F;
			this.xrLabel157.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(19.60959F, 0F);
			this.xrLabel157.Name = "xrLabel157";
			this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel157.SizeF = new System.Drawing.SizeF(555F, 63.5F);
			this.xrLabel157.StyleName = "styleFrameTitle";
			this.xrLabel157.Text = "|Lifespan.NewAssetDetails.Details.AssetName";
			this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel162
			// 
			this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.Name")});
			this.xrLabel162.Dpi = 254F;
			this.xrLabel162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(586.96F, 6.103516E-05F);
			this.xrLabel162.Name = "xrLabel162";
			this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel162.SizeF = new System.Drawing.SizeF(706.0209F, 63.49999F);
			this.xrLabel162.StyleName = "styleFrameSubtitle";
			// 
			// NewAssetAquisition
			// 
			this.NewAssetAquisition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NewAssetAquitisitionDetail,
            this.DetailReport,
            this.NewAssetAquisitionCosts});
			this.NewAssetAquisition.Dpi = 254F;
			this.NewAssetAquisition.Expanded = false;
			this.NewAssetAquisition.Level = 0;
			this.NewAssetAquisition.Name = "NewAssetAquisition";
			// 
			// NewAssetAquitisitionDetail
			// 
			this.NewAssetAquitisitionDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel156,
            this.xrLabel165,
            this.xrRichText84});
			this.NewAssetAquitisitionDetail.Dpi = 254F;
			this.NewAssetAquitisitionDetail.Expanded = false;
			this.NewAssetAquitisitionDetail.HeightF = 146.1685F;
			this.NewAssetAquitisitionDetail.KeepTogether = true;
			this.NewAssetAquitisitionDetail.KeepTogetherWithDetailReports = true;
			this.NewAssetAquitisitionDetail.Name = "NewAssetAquitisitionDetail";
			// 
			// xrLabel156
			// 
			this.xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel156.Dpi = 254F;
			this.xrLabel156.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(154.64F, 0F);
			this.xrLabel156.Name = "xrLabel156";
			this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel156.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
			this.xrLabel156.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel156.Text = "|Lifespan.NewAssetDetails.Factors.Acquisition";
			this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel165
			// 
			this.xrLabel165.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASuffix")});
			this.xrLabel165.Dpi = 254F;
			this.xrLabel165.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(4.140009F, 0F);
			this.xrLabel165.Name = "xrLabel165";
			this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel165.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel165.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary152.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
			this.xrLabel165.Summary = xrSummary152;
			this.xrLabel165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel165.TextFormatString = "3.{0}.3";
			// 
			// xrRichText84
			// 
			this.xrRichText84.CanGrow = false;
			this.xrRichText84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAAcquisitionBreadcrumbRTF")});
			this.xrRichText84.Dpi = 254F;
			this.xrRichText84.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText84.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText84.LocationFloat = new DevExpress.Utils.PointFloat(32.52787F, 78.00171F);
			this.xrRichText84.Name = "xrRichText84";
			this.xrRichText84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText84.SerializableRtfString = resources.GetString("xrRichText84.SerializableRtfString");
			this.xrRichText84.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText84.StyleName = "styleBreadcrumb";
			// 
			// DetailReport
			// 
			this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OneOffCostsDetail,
            this.OneOffCostsHeader,
            this.GroupFooter1});
			this.DetailReport.DataMember = "Scenarios.CAOneOffCosts";
			this.DetailReport.DataSource = this.bindingSource1;
			this.DetailReport.Dpi = 254F;
			this.DetailReport.Expanded = false;
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			this.DetailReport.Tag = "?HasOneOffCost";
			// 
			// OneOffCostsDetail
			// 
			this.OneOffCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1351,
            this.xrLabel433,
            this.xrLabel432,
            this.xrLabel176,
            this.xrLabel175});
			this.OneOffCostsDetail.Dpi = 254F;
			this.OneOffCostsDetail.HeightF = 63.5F;
			this.OneOffCostsDetail.KeepTogether = true;
			this.OneOffCostsDetail.Name = "OneOffCostsDetail";
			// 
			// xrLabel1351
			// 
			this.xrLabel1351.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1351.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOneOffCosts.Unit")});
			this.xrLabel1351.Dpi = 254F;
			this.xrLabel1351.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1351.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
			this.xrLabel1351.Name = "xrLabel1351";
			this.xrLabel1351.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1351.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel1351.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel1351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel433
			// 
			this.xrLabel433.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOneOffCosts.Name")});
			this.xrLabel433.Dpi = 254F;
			this.xrLabel433.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel433.LocationFloat = new DevExpress.Utils.PointFloat(13.86611F, 0F);
			this.xrLabel433.Name = "xrLabel433";
			this.xrLabel433.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel433.SizeF = new System.Drawing.SizeF(574.4394F, 63.49998F);
			this.xrLabel433.StyleName = "styleRowHeaderMediumGrayFontLarge";
			// 
			// xrLabel432
			// 
			this.xrLabel432.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel432.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOneOffCosts.OneOffCost.Cost.Max")});
			this.xrLabel432.Dpi = 254F;
			this.xrLabel432.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel432.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 0F);
			this.xrLabel432.Name = "xrLabel432";
			this.xrLabel432.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel432.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel432.StyleName = "styleTableCellGrayFont";
			// 
			// xrLabel176
			// 
			this.xrLabel176.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOneOffCosts.OneOffCost.Cost.Expected")});
			this.xrLabel176.Dpi = 254F;
			this.xrLabel176.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(985.0002F, 0F);
			this.xrLabel176.Name = "xrLabel176";
			this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel176.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel176.StyleName = "styleTableCellGrayFontBlue";
			// 
			// xrLabel175
			// 
			this.xrLabel175.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAOneOffCosts.OneOffCost.Cost.Min")});
			this.xrLabel175.Dpi = 254F;
			this.xrLabel175.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(775.0002F, 0F);
			this.xrLabel175.Name = "xrLabel175";
			this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel175.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel175.StyleName = "styleTableCellGrayFont";
			// 
			// OneOffCostsHeader
			// 
			this.OneOffCostsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1350,
            this.xrLabel434,
            this.xrLabel174,
            this.xrLabel173,
            this.xrLabel172,
            this.xrLabel171});
			this.OneOffCostsHeader.Dpi = 254F;
			this.OneOffCostsHeader.HeightF = 202.2227F;
			this.OneOffCostsHeader.KeepTogether = true;
			this.OneOffCostsHeader.Name = "OneOffCostsHeader";
			// 
			// xrLabel1350
			// 
			this.xrLabel1350.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1350.Dpi = 254F;
			this.xrLabel1350.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1350.LocationFloat = new DevExpress.Utils.PointFloat(600F, 122.8474F);
			this.xrLabel1350.Name = "xrLabel1350";
			this.xrLabel1350.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1350.SizeF = new System.Drawing.SizeF(175F, 79.37477F);
			this.xrLabel1350.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1350.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel1350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel434
			// 
			this.xrLabel434.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel434.Dpi = 254F;
			this.xrLabel434.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel434.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 24.99998F);
			this.xrLabel434.Name = "xrLabel434";
			this.xrLabel434.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel434.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
			this.xrLabel434.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel434.Text = "|Lifespan.NewAssetCosts.FirstOccasion.FrameTitle";
			this.xrLabel434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel174
			// 
			this.xrLabel174.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel174.Dpi = 254F;
			this.xrLabel174.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 122.8474F);
			this.xrLabel174.Name = "xrLabel174";
			this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel174.SizeF = new System.Drawing.SizeF(210F, 79.37502F);
			this.xrLabel174.StyleName = "styleColumnHeaderBlue";
			this.xrLabel174.Text = "|General.Misc.Fragments.Max";
			this.xrLabel174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel173
			// 
			this.xrLabel173.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel173.Dpi = 254F;
			this.xrLabel173.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 122.8474F);
			this.xrLabel173.Name = "xrLabel173";
			this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel173.SizeF = new System.Drawing.SizeF(210F, 79.37502F);
			this.xrLabel173.StyleName = "styleColumnHeaderBlue";
			this.xrLabel173.Text = "|General.Misc.Fragments.Expected";
			this.xrLabel173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel172
			// 
			this.xrLabel172.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel172.Dpi = 254F;
			this.xrLabel172.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 122.8474F);
			this.xrLabel172.Name = "xrLabel172";
			this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel172.SizeF = new System.Drawing.SizeF(210F, 79.37502F);
			this.xrLabel172.StyleName = "styleColumnHeaderBlue";
			this.xrLabel172.Text = "|General.Misc.Fragments.Min";
			this.xrLabel172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel171
			// 
			this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel171.Dpi = 254F;
			this.xrLabel171.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(13.86613F, 122.8474F);
			this.xrLabel171.Name = "xrLabel171";
			this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel171.SizeF = new System.Drawing.SizeF(574.4393F, 79.37498F);
			this.xrLabel171.StyleName = "styleColumHeaderOrange";
			this.xrLabel171.Text = "|Lifespan.NewAssetCosts.OneOffCosts.Description";
			this.xrLabel171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1569,
            this.xrRichText4,
            this.xrPanel3});
			this.GroupFooter1.Dpi = 254F;
			this.GroupFooter1.HeightF = 309.8898F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// xrLabel1569
			// 
			this.xrLabel1569.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1569.Dpi = 254F;
			this.xrLabel1569.LocationFloat = new DevExpress.Utils.PointFloat(18.39091F, 130.6126F);
			this.xrLabel1569.Name = "xrLabel1569";
			this.xrLabel1569.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1569.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1569.StyleName = "styleNotesTitle";
			this.xrLabel1569.Text = "|General.Panes.Notes.Title";
			this.xrLabel1569.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText4
			// 
			this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText4.Dpi = 254F;
			this.xrRichText4.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(20.20503F, 194.1126F);
			this.xrRichText4.Name = "xrRichText4";
			this.xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
			this.xrRichText4.SizeF = new System.Drawing.SizeF(1829.134F, 90.77718F);
			this.xrRichText4.StyleName = "styleNote";
			this.xrRichText4.Tag = "|NewAsset_Acquisition_FirstPlannedOnly";
			// 
			// xrPanel3
			// 
			this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel445,
            this.xrLabel444,
            this.xrLabel443,
            this.xrLabel439,
            this.xrLabel438});
			this.xrPanel3.Dpi = 254F;
			this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPanel3.Name = "xrPanel3";
			this.xrPanel3.SizeF = new System.Drawing.SizeF(1828.897F, 79.64565F);
			this.xrPanel3.StyleName = "stylePanel";
			// 
			// xrLabel445
			// 
			this.xrLabel445.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel445.Dpi = 254F;
			this.xrLabel445.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(13.87001F, 0F);
			this.xrLabel445.Name = "xrLabel445";
			this.xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel445.SizeF = new System.Drawing.SizeF(574.4354F, 63.5F);
			this.xrLabel445.StyleName = "styleColumHeaderOrange";
			this.xrLabel445.Text = "|Lifespan.NewAssetCosts.FirstOccasionTotal.Total";
			this.xrLabel445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel444
			// 
			this.xrLabel444.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
			this.xrLabel444.Dpi = 254F;
			this.xrLabel444.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel444.LocationFloat = new DevExpress.Utils.PointFloat(600.0002F, 0F);
			this.xrLabel444.Name = "xrLabel444";
			this.xrLabel444.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel444.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel444.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel444.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel443
			// 
			this.xrLabel443.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalOneOffCost.Max")});
			this.xrLabel443.Dpi = 254F;
			this.xrLabel443.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 0F);
			this.xrLabel443.Name = "xrLabel443";
			this.xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel443.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel443.StyleName = "styleTableCellGrayFont";
			// 
			// xrLabel439
			// 
			this.xrLabel439.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalOneOffCost.Expected")});
			this.xrLabel439.Dpi = 254F;
			this.xrLabel439.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(985.0002F, 0F);
			this.xrLabel439.Name = "xrLabel439";
			this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel439.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel439.StyleName = "styleTableCellGrayFontBlue";
			// 
			// xrLabel438
			// 
			this.xrLabel438.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.TotalOneOffCost.Min")});
			this.xrLabel438.Dpi = 254F;
			this.xrLabel438.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel438.LocationFloat = new DevExpress.Utils.PointFloat(775.0002F, 0F);
			this.xrLabel438.Name = "xrLabel438";
			this.xrLabel438.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel438.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel438.StyleName = "styleTableCellGrayFont";
			// 
			// NewAssetAquisitionCosts
			// 
			this.NewAssetAquisitionCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NewAssetAquisitionCostsDetail,
            this.NAAcquisitionNonLumpSumCosts,
            this.NAOpportunityInterval,
            this.NewAssetAcquisitionCostsNF,
            this.DetailReport6});
			this.NewAssetAquisitionCosts.Dpi = 254F;
			this.NewAssetAquisitionCosts.Expanded = false;
			this.NewAssetAquisitionCosts.Level = 1;
			this.NewAssetAquisitionCosts.Name = "NewAssetAquisitionCosts";
			// 
			// NewAssetAquisitionCostsDetail
			// 
			this.NewAssetAquisitionCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel17});
			this.NewAssetAquisitionCostsDetail.Dpi = 254F;
			this.NewAssetAquisitionCostsDetail.Expanded = false;
			this.NewAssetAquisitionCostsDetail.HeightF = 600.3544F;
			this.NewAssetAquisitionCostsDetail.KeepTogether = true;
			this.NewAssetAquisitionCostsDetail.KeepTogetherWithDetailReports = true;
			this.NewAssetAquisitionCostsDetail.Name = "NewAssetAquisitionCostsDetail";
			// 
			// xrPanel17
			// 
			this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel436,
            this.xrLabel435,
            this.xrLabel128,
            this.xrLabel446,
            this.xrLabel447,
            this.xrLabel448,
            this.xrLabel449,
            this.xrLabel450,
            this.xrLabel451,
            this.xrLabel452,
            this.xrLabel453,
            this.xrLabel454,
            this.xrLabel455,
            this.xrLabel456,
            this.xrLabel457,
            this.xrLabel463,
            this.xrLabel464,
            this.xrLabel465,
            this.xrLabel466,
            this.xrLabel467,
            this.xrLabel468,
            this.xrLabel469,
            this.xrLabel470,
            this.xrLabel471,
            this.xrLabel472,
            this.xrLabel473,
            this.xrLabel474,
            this.xrLabel475,
            this.xrLabel476,
            this.xrLabel477,
            this.xrLabel478,
            this.xrLabel479,
            this.xrLabel480,
            this.xrLabel481});
			this.xrPanel17.Dpi = 254F;
			this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 11.76995F);
			this.xrPanel17.Name = "xrPanel17";
			this.xrPanel17.SizeF = new System.Drawing.SizeF(1835.17F, 588.5844F);
			this.xrPanel17.StyleName = "stylePanel";
			// 
			// xrLabel436
			// 
			this.xrLabel436.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel436.Dpi = 254F;
			this.xrLabel436.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel436.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 232.2748F);
			this.xrLabel436.Name = "xrLabel436";
			this.xrLabel436.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel436.SizeF = new System.Drawing.SizeF(210.0001F, 77.61113F);
			this.xrLabel436.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel435
			// 
			this.xrLabel435.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel435.Dpi = 254F;
			this.xrLabel435.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel435.LocationFloat = new DevExpress.Utils.PointFloat(600F, 91.16412F);
			this.xrLabel435.Name = "xrLabel435";
			this.xrLabel435.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel435.SizeF = new System.Drawing.SizeF(175F, 77.61089F);
			this.xrLabel435.StyleName = "styleColumnHeaderBlue";
			this.xrLabel435.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel128
			// 
			this.xrLabel128.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel128.Dpi = 254F;
			this.xrLabel128.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 436.8864F);
			this.xrLabel128.Name = "xrLabel128";
			this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel128.SizeF = new System.Drawing.SizeF(576.0434F, 63.5F);
			this.xrLabel128.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel128.Tag = "|General.CostsControl.DowntimeCosts.Impact";
			this.xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel446
			// 
			this.xrLabel446.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel446.Dpi = 254F;
			this.xrLabel446.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 91.16368F);
			this.xrLabel446.Name = "xrLabel446";
			this.xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel446.SizeF = new System.Drawing.SizeF(210F, 77.61111F);
			this.xrLabel446.StyleName = "styleColumnHeaderBlue";
			this.xrLabel446.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel447
			// 
			this.xrLabel447.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel447.Dpi = 254F;
			this.xrLabel447.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel447.LocationFloat = new DevExpress.Utils.PointFloat(985F, 91.16368F);
			this.xrLabel447.Name = "xrLabel447";
			this.xrLabel447.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel447.SizeF = new System.Drawing.SizeF(210F, 77.61111F);
			this.xrLabel447.StyleName = "styleColumnHeaderBlue";
			this.xrLabel447.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel448
			// 
			this.xrLabel448.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel448.Dpi = 254F;
			this.xrLabel448.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel448.LocationFloat = new DevExpress.Utils.PointFloat(775F, 91.16368F);
			this.xrLabel448.Name = "xrLabel448";
        }
    }
}
