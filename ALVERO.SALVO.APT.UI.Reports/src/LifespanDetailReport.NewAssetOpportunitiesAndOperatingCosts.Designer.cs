namespace ALVERO.SALVO.APT.UI.Reports
{

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart37()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrLabel1479.StylePriority.UseBorders = false;
			this.xrLabel1479.StylePriority.UseFont = false;
			this.xrLabel1479.StylePriority.UseForeColor = false;
			this.xrLabel1479.StylePriority.UseTextAlignment = false;
			this.xrLabel1479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			
			this.xrLabel1480.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.xrLabel1480.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows.MaxVal")});
			this.xrLabel1480.Dpi = 254F;
			this.xrLabel1480.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1480.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
			this.xrLabel1480.Name = "xrLabel1480";
			this.xrLabel1480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1480.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1480.StyleName = "styleTableCellGrayFont";
			this.xrLabel1480.StylePriority.UseBackColor = false;
			this.xrLabel1480.StylePriority.UseBorders = false;
			this.xrLabel1480.StylePriority.UseTextAlignment = false;
			this.xrLabel1480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1481.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.xrLabel1481.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
			this.xrLabel1481.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows.ExpectedVal")});
			this.xrLabel1481.Dpi = 254F;
			this.xrLabel1481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1481.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
			this.xrLabel1481.Name = "xrLabel1481";
			this.xrLabel1481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1481.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1481.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1482.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.xrLabel1482.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows.MinVal")});
			this.xrLabel1482.Dpi = 254F;
			this.xrLabel1482.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1482.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
			this.xrLabel1482.Name = "xrLabel1482";
			this.xrLabel1482.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1482.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1482.StyleName = "styleTableCellGrayFont";
			this.xrLabel1482.StylePriority.UseBackColor = false;
			this.xrLabel1482.StylePriority.UseBorders = false;
			this.xrLabel1482.StylePriority.UseTextAlignment = false;
			this.xrLabel1482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1483.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.xrLabel1483.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAAcquisitionNonLumpSumCostsList.Rows.Header")});
			this.xrLabel1483.Dpi = 254F;
			this.xrLabel1483.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1483.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1483.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
			this.xrLabel1483.Name = "xrLabel1483";
			this.xrLabel1483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1483.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel1483.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel1483.StylePriority.UseBackColor = false;
			this.xrLabel1483.StylePriority.UseTextAlignment = false;
			this.xrLabel1483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.NAOpportunityInterval.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail68});
			this.NAOpportunityInterval.Dpi = 254F;
			this.NAOpportunityInterval.Expanded = false;
			this.NAOpportunityInterval.Level = 3;
			this.NAOpportunityInterval.Name = "NAOpportunityInterval";
			this.Detail68.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1571,
				this.xrRichText24,
				this.xrPanel20});
			this.Detail68.Dpi = 254F;
			this.Detail68.HeightF = 771.8848F;
			this.Detail68.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail68.KeepTogether = true;
			this.Detail68.Name = "Detail68";
			this.xrLabel1571.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1571.Dpi = 254F;
			this.xrLabel1571.LocationFloat = new DevExpress.Utils.PointFloat(32.52792F, 577.317F);
			this.xrLabel1571.Name = "xrLabel1571";
			this.xrLabel1571.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1571.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1571.StyleName = "styleNotesTitle";
			this.xrLabel1571.Text = "|General.Panes.Notes.Title";
			this.xrLabel1571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText24.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText24.Dpi = 254F;
			this.xrRichText24.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText24.LocationFloat = new DevExpress.Utils.PointFloat(27.26874F, 640.817F);
			this.xrRichText24.Name = "xrRichText24";
			this.xrRichText24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText24.SerializableRtfString = resources.GetString("xrRichText24.SerializableRtfString");
			this.xrRichText24.SizeF = new System.Drawing.SizeF(1822.07F, 73.74835F);
			this.xrRichText24.StyleName = "styleNote";
			this.xrRichText24.Tag = "|NewAsset_Details_Opportunities";
			this.xrPanel20.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1352,
				this.xrLabel1353,
				this.xrLabel515,
				this.xrLabel516,
				this.xrCheckBox14,
				this.xrCheckBox15,
				this.xrLabel512,
				this.xrLabel513,
				this.xrLabel514});
			this.xrPanel20.Dpi = 254F;
			this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(6.3351F, 68.01286F);
			this.xrPanel20.Name = "xrPanel20";
			this.xrPanel20.SizeF = new System.Drawing.SizeF(1847.405F, 484.6097F);
			this.xrPanel20.StyleName = "stylePanel";
			this.xrLabel1352.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1352.Dpi = 254F;
			this.xrLabel1352.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1352.LocationFloat = new DevExpress.Utils.PointFloat(9.83F, 345.8637F);
			this.xrLabel1352.Name = "xrLabel1352";
			this.xrLabel1352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1352.SizeF = new System.Drawing.SizeF(853.83F, 127F);
			this.xrLabel1352.StyleName = "styleFrameTitle";
			this.xrLabel1352.Text = "|Lifespan.Opportunity.OpportunityInterval.OpportunityAffectsDowntime";
			this.xrLabel1352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1353.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1353.Dpi = 254F;
			this.xrLabel1353.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1353.LocationFloat = new DevExpress.Utils.PointFloat(9.784986F, 218.8637F);
			this.xrLabel1353.Name = "xrLabel1353";
			this.xrLabel1353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1353.SizeF = new System.Drawing.SizeF(853.83F, 127F);
			this.xrLabel1353.StyleName = "styleFrameTitle";
			this.xrLabel1353.Text = "|Lifespan.Opportunity.OpportunityInterval.OpportunityAffectsPenalty";
			this.xrLabel1353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel515.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel515.Dpi = 254F;
			this.xrLabel515.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(10.11065F, 144.7795F);
			this.xrLabel515.Name = "xrLabel515";
			this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel515.SizeF = new System.Drawing.SizeF(853.8306F, 63.5F);
			this.xrLabel515.StyleName = "styleFrameTitle";
			this.xrLabel515.Text = "|Lifespan.Opportunity.OpportunityInterval.NextOpportunityPre";
			this.xrLabel515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel516.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel516.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAOpportunityOffsetLabel")});
			this.xrLabel516.Dpi = 254F;
			this.xrLabel516.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(937.5908F, 144.7803F);
			this.xrLabel516.Name = "xrLabel516";
			this.xrLabel516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel516.SizeF = new System.Drawing.SizeF(687.72F, 63.5F);
			this.xrLabel516.StyleName = "styleFrameSubtitle";
			this.xrLabel516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCheckBox14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsDowntime")});
			this.xrCheckBox14.Dpi = 254F;
			this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(937.5419F, 345.8637F);
			this.xrCheckBox14.Name = "xrCheckBox14";
			this.xrCheckBox14.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox14.SizeF = new System.Drawing.SizeF(687.7213F, 63.49994F);
			this.xrCheckBox14.StylePriority.UseBorders = false;
			this.xrCheckBox14.StylePriority.UsePadding = false;
			this.xrCheckBox15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsPenalty")});
			this.xrCheckBox15.Dpi = 254F;
			this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(937.5419F, 218.8624F);
			this.xrCheckBox15.Name = "xrCheckBox15";
			this.xrCheckBox15.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox15.SizeF = new System.Drawing.SizeF(687.7213F, 63.5F);
			this.xrCheckBox15.StylePriority.UseBorders = false;
			this.xrCheckBox15.StylePriority.UsePadding = false;
			this.xrLabel512.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel512.Dpi = 254F;
			this.xrLabel512.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel512.LocationFloat = new DevExpress.Utils.PointFloat(10.06135F, 81.2795F);
			this.xrLabel512.Name = "xrLabel512";
			this.xrLabel512.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel512.SizeF = new System.Drawing.SizeF(853.8306F, 63.5F);
			this.xrLabel512.StyleName = "styleFrameTitle";
			this.xrLabel512.Text = "|Lifespan.Opportunity.OpportunityInterval.Interval";
			this.xrLabel512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel513.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel513.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAOpportunityIntervalLabel")});
			this.xrLabel513.Dpi = 254F;
			this.xrLabel513.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(937.5419F, 81.2795F);
			this.xrLabel513.Name = "xrLabel513";
			this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel513.SizeF = new System.Drawing.SizeF(687.72F, 63.5F);
			this.xrLabel513.StyleName = "styleFrameSubtitle";
			this.xrLabel513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel514.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel514.Dpi = 254F;
			this.xrLabel514.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 7.700195F);
			this.xrLabel514.Name = "xrLabel514";
			this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel514.SizeF = new System.Drawing.SizeF(1466.623F, 63.5F);
			this.xrLabel514.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel514.Text = "|Lifespan.Opportunity.OpportunityInterval.FrameTitle";
			this.xrLabel514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.NewAssetAcquisitionCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail70,
				this.GroupHeader39});
			this.NewAssetAcquisitionCostsNF.DataMember = "Scenarios.NewAsset.LifespanDetailedCosts";
			this.NewAssetAcquisitionCostsNF.DataSource = this.bindingSource1;
			this.NewAssetAcquisitionCostsNF.Dpi = 254F;
			this.NewAssetAcquisitionCostsNF.Expanded = false;
			this.NewAssetAcquisitionCostsNF.Level = 0;
			this.NewAssetAcquisitionCostsNF.Name = "NewAssetAcquisitionCostsNF";
			this.Detail70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1486,
				this.xrLabel1487,
				this.xrLabel1488,
				this.xrLabel1489,
				this.xrLabel1490});
			this.Detail70.Dpi = 254F;
			this.Detail70.HeightF = 63.50092F;
			this.Detail70.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail70.KeepTogether = true;
			this.Detail70.Name = "Detail70";
			this.xrLabel1486.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1486.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.LifespanDetailedCosts.DirectCosts1.ReportMax")});
			this.xrLabel1486.Dpi = 254F;
			this.xrLabel1486.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1486.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
			this.xrLabel1486.Name = "xrLabel1486";
			this.xrLabel1486.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1486.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1486.StyleName = "styleTableCellGrayFont";
			this.xrLabel1486.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1487.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1487.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.LifespanDetailedCosts.DirectCosts1.ReportExpected")});
			this.xrLabel1487.Dpi = 254F;
			this.xrLabel1487.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1487.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel1487.Name = "xrLabel1487";
			this.xrLabel1487.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1487.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1487.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1487.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1488.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.LifespanDetailedCosts.NonFinancialName")});
			this.xrLabel1488.Dpi = 254F;
			this.xrLabel1488.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1488.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
			this.xrLabel1488.Name = "xrLabel1488";
			this.xrLabel1488.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1488.SizeF = new System.Drawing.SizeF(576.0434F, 63.5F);
			this.xrLabel1488.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1489.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.LifespanDetailedCosts.NonFinancial.Unit")});
			this.xrLabel1489.Dpi = 254F;
			this.xrLabel1489.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1489.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
			this.xrLabel1489.Name = "xrLabel1489";
			this.xrLabel1489.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1489.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel1489.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel1489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1490.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1490.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NewAsset.LifespanDetailedCosts.DirectCosts1.ReportMin")});
			this.xrLabel1490.Dpi = 254F;
			this.xrLabel1490.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1490.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
			this.xrLabel1490.Name = "xrLabel1490";
			this.xrLabel1490.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1490.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1490.StyleName = "styleTableCellGrayFont";
			this.xrLabel1490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.GroupHeader39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1485,
				this.xrLabel1484});
			this.GroupHeader39.Dpi = 254F;
			this.GroupHeader39.HeightF = 80.37968F;
			this.GroupHeader39.KeepTogether = true;
			this.GroupHeader39.Name = "GroupHeader39";
			this.xrLabel1485.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1485.Dpi = 254F;
			this.xrLabel1485.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1485.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
			this.xrLabel1485.Name = "xrLabel1485";
			this.xrLabel1485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1485.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
			this.xrLabel1485.StyleName = "styleColumHeaderOrange";
			this.xrLabel1485.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel1485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1484.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1484.Dpi = 254F;
			this.xrLabel1484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1484.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel1484.Name = "xrLabel1484";
			this.xrLabel1484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1484.SizeF = new System.Drawing.SizeF(210.0002F, 80.37968F);
			this.xrLabel1484.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail71});
			this.DetailReport6.Dpi = 254F;
			this.DetailReport6.Expanded = false;
			this.DetailReport6.Level = 2;
			this.DetailReport6.Name = "DetailReport6";
			this.Detail71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1570,
				this.xrRichText3});
			this.Detail71.Dpi = 254F;
			this.Detail71.HeightF = 212.8294F;
			this.Detail71.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail71.KeepTogether = true;
			this.Detail71.Name = "Detail71";
			this.xrLabel1570.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1570.Dpi = 254F;
			this.xrLabel1570.LocationFloat = new DevExpress.Utils.PointFloat(12.08144F, 46.97108F);
			this.xrLabel1570.Name = "xrLabel1570";
			this.xrLabel1570.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1570.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1570.StyleName = "styleNotesTitle";
			this.xrLabel1570.Text = "|General.Panes.Notes.Title";
			this.xrLabel1570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText3.Dpi = 254F;
			this.xrRichText3.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(9.613835F, 110.4711F);
			this.xrRichText3.Name = "xrRichText3";
			this.xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
			this.xrRichText3.SizeF = new System.Drawing.SizeF(1822.07F, 77.35834F);
			this.xrRichText3.StyleName = "styleNote";
			this.xrRichText3.Tag = "|NewAsset_Acquisition_FirstAndSubsequent";
			this.NewAssetGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrRichText81,
				this.xrLabel1347,
				this.xrLabel1348,
				this.xrRichText82,
				this.xrLabel166,
				this.lblNewAsset});
			this.NewAssetGroupHeader.Dpi = 254F;
			this.NewAssetGroupHeader.Expanded = false;
			this.NewAssetGroupHeader.HeightF = 327.5373F;
			this.NewAssetGroupHeader.KeepTogether = true;
			this.NewAssetGroupHeader.Name = "NewAssetGroupHeader";
			this.xrRichText81.CanGrow = false;
			this.xrRichText81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NABreadcrumbRTF")});
			this.xrRichText81.Dpi = 254F;
			this.xrRichText81.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText81.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText81.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 105.2577F);
			this.xrRichText81.Name = "xrRichText81";
			this.xrRichText81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText81.SerializableRtfString = resources.GetString("xrRichText81.SerializableRtfString");
			this.xrRichText81.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText81.StyleName = "styleBreadcrumb";
			this.xrLabel1347.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1347.Dpi = 254F;
			this.xrLabel1347.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1347.LocationFloat = new DevExpress.Utils.PointFloat(150.5F, 180F);
			this.xrLabel1347.Name = "xrLabel1347";
			this.xrLabel1347.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1347.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
			this.xrLabel1347.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel1347.Text = "|Lifespan.ReportCommon.ResultSummary.NewAssetDescription";
			this.xrLabel1347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1348.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1348.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASuffix")});
			this.xrLabel1348.Dpi = 254F;
			this.xrLabel1348.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1348.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
			this.xrLabel1348.Name = "xrLabel1348";
			this.xrLabel1348.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1348.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel1348.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel1348.Summary = xrSummary1;
			this.xrLabel1348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1348.TextFormatString = "3.{0}.1";
			this.xrRichText82.CanGrow = false;
			this.xrRichText82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NADescriptionBreadcrumbRTF")});
			this.xrRichText82.Dpi = 254F;
			this.xrRichText82.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText82.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText82.LocationFloat = new DevExpress.Utils.PointFloat(20.60673F, 258.0036F);
			this.xrRichText82.Name = "xrRichText82";
			this.xrRichText82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText82.SerializableRtfString = resources.GetString("xrRichText82.SerializableRtfString");
			this.xrRichText82.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText82.StyleName = "styleBreadcrumb";
			this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NASuffix")});
			this.xrLabel166.Dpi = 254F;
			this.xrLabel166.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.97924F);
			this.xrLabel166.Name = "xrLabel166";
			this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel166.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel166.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel166.Summary = xrSummary2;
			this.xrLabel166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel166.TextFormatString = "3.{0}";
			this.lblNewAsset.BookmarkParent = this.lblScenarioName;
			this.lblNewAsset.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblNewAsset.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.NABookmark")});
			this.lblNewAsset.Dpi = 254F;
			this.lblNewAsset.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblNewAsset.LocationFloat = new DevExpress.Utils.PointFloat(120F, 19.98F);
			this.lblNewAsset.Name = "lblNewAsset";
			this.lblNewAsset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblNewAsset.SizeF = new System.Drawing.SizeF(1457.298F, 63.5F);
			this.lblNewAsset.StyleName = "styleSectionHeaderWithSmallFont";
			this.lblNewAsset.Text = "|Lifespan.Generic.NewAsset";
			this.lblNewAsset.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.NewAssetOperating.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail30,
				this.NewSmooth,
				this.NewLumpy});
			this.NewAssetOperating.Dpi = 254F;
			this.NewAssetOperating.Expanded = false;
			this.NewAssetOperating.Level = 12;
			this.NewAssetOperating.Name = "NewAssetOperating";
			this.NewAssetOperating.Tag = "?NAOpCosts";
			this.Detail30.Dpi = 254F;
			this.Detail30.Expanded = false;
			this.Detail30.HeightF = 10.58333F;
			this.Detail30.Name = "Detail30";
			this.NewSmooth.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.NewAssetOperatingCostsSmoothDetail,
				this.GroupHeader3});
			this.NewSmooth.DataMember = "Scenarios.NASmoothCashflows";
			this.NewSmooth.DataSource = this.bindingSource1;
			this.NewSmooth.Dpi = 254F;
			this.NewSmooth.Expanded = false;
			this.NewSmooth.Level = 0;
			this.NewSmooth.Name = "NewSmooth";
			this.NewSmooth.Tag = "?NAContinuous";
			this.NewAssetOperatingCostsSmoothDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel1572,
				this.xrPanel13,
				this.xrRichText16});
			this.NewAssetOperatingCostsSmoothDetail.Dpi = 254F;
			this.NewAssetOperatingCostsSmoothDetail.Expanded = false;
			this.NewAssetOperatingCostsSmoothDetail.HeightF = 724.6336F;
			this.NewAssetOperatingCostsSmoothDetail.KeepTogether = true;
			this.NewAssetOperatingCostsSmoothDetail.Name = "NewAssetOperatingCostsSmoothDetail";
			this.NewAssetOperatingCostsSmoothDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
				this.NewAssetSmoothChart});
			this.xrLabel1572.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1572.Dpi = 254F;
			this.xrLabel1572.LocationFloat = new DevExpress.Utils.PointFloat(27.26887F, 504.4333F);
			this.xrLabel1572.Name = "xrLabel1572";
			this.xrLabel1572.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1572.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1572.StyleName = "styleNotesTitle";
			this.xrLabel1572.Text = "|General.Panes.Notes.Title";
			this.xrLabel1572.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrPanel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel519,
				this.xrLabel518,
				this.xrLabel1389,
				this.xrLabel1390,
				this.xrCheckBox27,
				this.xrLabel370,
				this.xrLabel371,
				this.xrLabel363,
				this.xrLabel364,
				this.xrLabel372,
				this.xrLabel373,
				this.xrLabel375,
				this.xrLabel376,
				this.xrLabel377,
				this.xrLabel365,
				this.xrLabel366,
				this.xrLabel367,
				this.xrLabel368,
				this.xrLabel369,
				this.xrLabel362,
				this.xrLabel361,
				this.xrLabel360,
				this.xrLabel374,
				this.xrLabel379,
				this.xrLabel380,
				this.xrLabel381,
				this.xrLabel382,
				this.xrLabel383});
			this.xrPanel13.Dpi = 254F;
			this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0002F);
			this.xrPanel13.Name = "xrPanel13";
			this.xrPanel13.SizeF = new System.Drawing.SizeF(1837.045F, 456.2362F);
			this.xrPanel13.StyleName = "stylePanel";
			this.xrLabel519.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel519.Dpi = 254F;
			this.xrLabel519.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(485F, 95.47157F);
			this.xrLabel519.Name = "xrLabel519";
			this.xrLabel519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel519.SizeF = new System.Drawing.SizeF(175F, 83.34843F);
			this.xrLabel519.StyleName = "styleColumnHeaderBlue";
			this.xrLabel519.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel518.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel518.Dpi = 254F;
			this.xrLabel518.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 95.47156F);
			this.xrLabel518.Name = "xrLabel518";
			this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel518.SizeF = new System.Drawing.SizeF(210F, 83.3485F);
			this.xrLabel518.StyleName = "styleColumnHeaderBlue";
			this.xrLabel518.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1389.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1389.Dpi = 254F;
			this.xrLabel1389.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1389.LocationFloat = new DevExpress.Utils.PointFloat(870F, 95.47156F);
			this.xrLabel1389.Name = "xrLabel1389";
			this.xrLabel1389.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1389.SizeF = new System.Drawing.SizeF(210F, 83.3485F);
			this.xrLabel1389.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1389.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1390.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1390.Dpi = 254F;
			this.xrLabel1390.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1390.LocationFloat = new DevExpress.Utils.PointFloat(660F, 95.47156F);
			this.xrLabel1390.Name = "xrLabel1390";
			this.xrLabel1390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1390.SizeF = new System.Drawing.SizeF(210F, 83.3485F);
			this.xrLabel1390.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1390.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCheckBox27.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
				new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.NASmoothCashflows.SmoothCashflowSchedule.StraightLine")});
			this.xrCheckBox27.Dpi = 254F;
			this.xrCheckBox27.LocationFloat = new DevExpress.Utils.PointFloat(3.330708F, 369.3207F);
			this.xrCheckBox27.Name = "xrCheckBox27";
			this.xrCheckBox27.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox27.SizeF = new System.Drawing.SizeF(481.203F, 63.5F);
			this.xrCheckBox27.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrCheckBox27.StylePriority.UseBorders = false;
			this.xrCheckBox27.StylePriority.UsePadding = false;
			this.xrCheckBox27.Text = "|Lifespan.SmoothCashflows.Pattern.StraightLine";
			this.xrLabel370.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
    }
}
