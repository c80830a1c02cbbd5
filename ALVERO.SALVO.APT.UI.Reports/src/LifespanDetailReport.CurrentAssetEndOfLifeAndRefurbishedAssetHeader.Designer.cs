namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    
    
    /// <summary>
    /// Represents the LifespanDetailReport report
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        
        private void InitializeComponentPart23() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary127 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary128 = new DevExpress.XtraReports.UI.XRSummary();
			// 
			// CurrentAssetEOLDetail
			// 
			this.CurrentAssetEOLDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1548,
            this.xrLabel1547,
            this.xrRichText45,
            this.xrPanel39,
            this.xrRichText46,
            this.xrPanel40});
			this.CurrentAssetEOLDetail.Dpi = 254F;
			this.CurrentAssetEOLDetail.Expanded = false;
			this.CurrentAssetEOLDetail.HeightF = 1121.446F;
			this.CurrentAssetEOLDetail.KeepTogether = true;
			this.CurrentAssetEOLDetail.Name = "CurrentAssetEOLDetail";
			// 
			// xrLabel1548
			// 
			this.xrLabel1548.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1548.Dpi = 254F;
			this.xrLabel1548.LocationFloat = new DevExpress.Utils.PointFloat(32.52787f, 903.7885F);
			this.xrLabel1548.Name = "xrLabel1548";
			this.xrLabel1548.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1548.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1548.StyleName = "styleNotesTitle";
			this.xrLabel1548.Text = "|General.Panes.Notes.Title";
			this.xrLabel1548.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1547
			// 
			this.xrLabel1547.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1547.Dpi = 254F;
			this.xrLabel1547.LocationFloat = new DevExpress.Utils.PointFloat(22.1F, 275F);
			this.xrLabel1547.Name = "xrLabel1547";
			this.xrLabel1547.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1547.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1547.StyleName = "styleNotesTitle";
			this.xrLabel1547.Text = "|General.Panes.Notes.Title";
			this.xrLabel1547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText45
			// 
			this.xrRichText45.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText45.Dpi = 254F;
			this.xrRichText45.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText45.LocationFloat = new DevExpress.Utils.PointFloat(24.54458F, 338.5F);
			this.xrRichText45.Name = "xrRichText45";
			this.xrRichText45.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText45.SerializableRtfString = ((string)(resources.GetObject("xrRichText45.SerializableRtfString")));
			this.xrRichText45.SizeF = new System.Drawing.SizeF(1802.046F, 89.65259F);
			this.xrRichText45.StyleName = "styleNote";
			this.xrRichText45.Tag = "|CurrentAsset_EndOfLife_Decommissioning";
			// 
			// xrPanel39
			// 
			this.xrPanel39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1366,
            this.xrLabel1367,
            this.xrLabel1368,
            this.xrLabel806,
            this.xrLabel807,
            this.xrLabel808,
            this.xrLabel809,
            this.xrLabel810,
            this.xrLabel811});
			this.xrPanel39.Dpi = 254F;
			this.xrPanel39.LocationFloat = new DevExpress.Utils.PointFloat(15.60144F, 0F);
			this.xrPanel39.Name = "xrPanel39";
			this.xrPanel39.SizeF = new System.Drawing.SizeF(1810.99F, 234.2915F);
			this.xrPanel39.StyleName = "stylePanel";
			// 
			// xrLabel1366
			// 
			this.xrLabel1366.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1366.Dpi = 254F;
			this.xrLabel1366.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1366.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 88.77F);
			this.xrLabel1366.Name = "xrLabel1366";
			this.xrLabel1366.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1366.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1366.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1366.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1367
			// 
			this.xrLabel1367.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1367.Dpi = 254F;
			this.xrLabel1367.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1367.LocationFloat = new DevExpress.Utils.PointFloat(870F, 88.77F);
			this.xrLabel1367.Name = "xrLabel1367";
			this.xrLabel1367.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1367.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1367.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1367.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1368
			// 
			this.xrLabel1368.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1368.Dpi = 254F;
			this.xrLabel1368.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1368.LocationFloat = new DevExpress.Utils.PointFloat(660F, 88.77F);
			this.xrLabel1368.Name = "xrLabel1368";
			this.xrLabel1368.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1368.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1368.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1368.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel806
			// 
			this.xrLabel806.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.DecommissioningCosts.ReportMax")});
			this.xrLabel806.Dpi = 254F;
			this.xrLabel806.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel806.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 152.27F);
			this.xrLabel806.Name = "xrLabel806";
			this.xrLabel806.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel806.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel806.StyleName = "styleTableCellGrayFont";
			this.xrLabel806.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel807
			// 
			this.xrLabel807.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel807.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.DecommissioningCosts.ReportExpected")});
			this.xrLabel807.Dpi = 254F;
			this.xrLabel807.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel807.LocationFloat = new DevExpress.Utils.PointFloat(870F, 152.271F);
			this.xrLabel807.Name = "xrLabel807";
			this.xrLabel807.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel807.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel807.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel807.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel808
			// 
			this.xrLabel808.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel808.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
			this.xrLabel808.Dpi = 254F;
			this.xrLabel808.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel808.LocationFloat = new DevExpress.Utils.PointFloat(485F, 152.27F);
			this.xrLabel808.Name = "xrLabel808";
			this.xrLabel808.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel808.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel808.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel808.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel809
			// 
			this.xrLabel809.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel809.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.DecommissioningCosts.ReportMin")});
			this.xrLabel809.Dpi = 254F;
			this.xrLabel809.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel809.LocationFloat = new DevExpress.Utils.PointFloat(660F, 152.27F);
			this.xrLabel809.Name = "xrLabel809";
			this.xrLabel809.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel809.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel809.StyleName = "styleTableCellGrayFont";
			this.xrLabel809.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel810
			// 
			this.xrLabel810.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel810.Dpi = 254F;
			this.xrLabel810.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel810.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 152.2706F);
			this.xrLabel810.Name = "xrLabel810";
			this.xrLabel810.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel810.SizeF = new System.Drawing.SizeF(460.9456F, 63.5F);
			this.xrLabel810.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel810.Text = "|Lifespan.EndOfLife.Decomissioning.DecommissioningCosts";
			this.xrLabel810.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel811
			// 
			this.xrLabel811.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel811.Dpi = 254F;
			this.xrLabel811.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel811.LocationFloat = new DevExpress.Utils.PointFloat(7.613393F, 9.477888F);
			this.xrLabel811.Name = "xrLabel811";
			this.xrLabel811.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel811.SizeF = new System.Drawing.SizeF(1244.368F, 63.5F);
			this.xrLabel811.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel811.Text = "|Lifespan.EndOfLife.Decomissioning.FrameTitle";
			this.xrLabel811.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText46
			// 
			this.xrRichText46.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText46.Dpi = 254F;
			this.xrRichText46.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText46.LocationFloat = new DevExpress.Utils.PointFloat(32.29842F, 967.2885F);
			this.xrRichText46.Name = "xrRichText46";
			this.xrRichText46.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText46.SerializableRtfString = ((string)(resources.GetObject("xrRichText46.SerializableRtfString")));
			this.xrRichText46.SizeF = new System.Drawing.SizeF(1794.293F, 108.1725F);
			this.xrRichText46.StyleName = "styleNote";
			this.xrRichText46.Tag = "|CurrentAsset_EndOfLife_Recovery";
			// 
			// xrPanel40
			// 
			this.xrPanel40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1369,
            this.xrLabel1370,
            this.xrLabel1371,
            this.xrLabel812,
            this.xrLabel813,
            this.xrLabel814,
            this.xrLabel815,
            this.xrLabel816,
            this.xrLabel817,
            this.xrLabel818,
            this.xrLabel819,
            this.xrLabel820});
			this.xrPanel40.Dpi = 254F;
			this.xrPanel40.LocationFloat = new DevExpress.Utils.PointFloat(18.26057F, 497.2126F);
			this.xrPanel40.Name = "xrPanel40";
			this.xrPanel40.SizeF = new System.Drawing.SizeF(1808.541F, 370.9928F);
			this.xrPanel40.StyleName = "stylePanel";
			// 
			// xrLabel1369
			// 
			this.xrLabel1369.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1369.Dpi = 254F;
			this.xrLabel1369.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1369.LocationFloat = new DevExpress.Utils.PointFloat(660F, 94.14F);
			this.xrLabel1369.Name = "xrLabel1369";
			this.xrLabel1369.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1369.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1369.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1369.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1370
			// 
			this.xrLabel1370.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1370.Dpi = 254F;
			this.xrLabel1370.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1370.LocationFloat = new DevExpress.Utils.PointFloat(870F, 94.14F);
			this.xrLabel1370.Name = "xrLabel1370";
			this.xrLabel1370.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1370.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1370.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1370.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1371
			// 
			this.xrLabel1371.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1371.Dpi = 254F;
			this.xrLabel1371.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1371.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 94.14001F);
			this.xrLabel1371.Name = "xrLabel1371";
			this.xrLabel1371.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1371.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1371.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1371.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel812
			// 
			this.xrLabel812.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel812.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.DepreciationRatePercent")});
			this.xrLabel812.Dpi = 254F;
			this.xrLabel812.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel812.LocationFloat = new DevExpress.Utils.PointFloat(870F, 294.6454F);
			this.xrLabel812.Name = "xrLabel812";
			this.xrLabel812.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel812.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel812.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel812.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel813
			// 
			this.xrLabel813.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel813.Dpi = 254F;
			this.xrLabel813.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel813.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 294.6454F);
			this.xrLabel813.Name = "xrLabel813";
			this.xrLabel813.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel813.SizeF = new System.Drawing.SizeF(269.8179F, 63.5F);
			this.xrLabel813.StyleName = "styleLabelRightBlue";
			this.xrLabel813.Text = "|Lifespan.EndOfLife.Recovery.DepreciationRatePercentUnit";
			this.xrLabel813.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel814
			// 
			this.xrLabel814.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel814.Dpi = 254F;
			this.xrLabel814.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel814.LocationFloat = new DevExpress.Utils.PointFloat(7.52F, 294.6454F);
			this.xrLabel814.Name = "xrLabel814";
			this.xrLabel814.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel814.SizeF = new System.Drawing.SizeF(460.9456F, 63.5F);
			this.xrLabel814.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel814.Text = "|Lifespan.EndOfLife.Recovery.DepreciationRatePercent";
			this.xrLabel814.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel815
			// 
			this.xrLabel815.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel815.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.RecoveryCost.Max")});
			this.xrLabel815.Dpi = 254F;
			this.xrLabel815.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel815.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 157.6457F);
			this.xrLabel815.Name = "xrLabel815";
			this.xrLabel815.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel815.SizeF = new System.Drawing.SizeF(210F, 137F);
			this.xrLabel815.StyleName = "styleTableCellGrayFont";
			this.xrLabel815.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel816
			// 
			this.xrLabel816.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel816.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.RecoveryCost.Expected")});
			this.xrLabel816.Dpi = 254F;
			this.xrLabel816.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel816.LocationFloat = new DevExpress.Utils.PointFloat(870F, 157.6456F);
			this.xrLabel816.Name = "xrLabel816";
			this.xrLabel816.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel816.SizeF = new System.Drawing.SizeF(210F, 137F);
			this.xrLabel816.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel816.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel817
			// 
			this.xrLabel817.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel817.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
			this.xrLabel817.Dpi = 254F;
			this.xrLabel817.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel817.LocationFloat = new DevExpress.Utils.PointFloat(485F, 157.65F);
			this.xrLabel817.Name = "xrLabel817";
			this.xrLabel817.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel817.SizeF = new System.Drawing.SizeF(175F, 137F);
			this.xrLabel817.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel817.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel818
			// 
			this.xrLabel818.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel818.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CurrentAsset.EndOfLifePattern.RecoveryCost.Min")});
			this.xrLabel818.Dpi = 254F;
			this.xrLabel818.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel818.LocationFloat = new DevExpress.Utils.PointFloat(660F, 157.64F);
			this.xrLabel818.Name = "xrLabel818";
			this.xrLabel818.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel818.SizeF = new System.Drawing.SizeF(210F, 137F);
			this.xrLabel818.StyleName = "styleTableCellGrayFont";
			this.xrLabel818.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel819
			// 
			this.xrLabel819.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel819.Dpi = 254F;
			this.xrLabel819.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel819.LocationFloat = new DevExpress.Utils.PointFloat(7.524815F, 157.6454F);
			this.xrLabel819.Name = "xrLabel819";
			this.xrLabel819.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel819.SizeF = new System.Drawing.SizeF(460.95F, 137F);
			this.xrLabel819.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel819.Text = "|Lifespan.EndOfLife.Recovery.ValueCurrent";
			this.xrLabel819.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel820
			// 
			this.xrLabel820.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel820.Dpi = 254F;
			this.xrLabel820.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel820.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.477844F);
			this.xrLabel820.Name = "xrLabel820";
			this.xrLabel820.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel820.SizeF = new System.Drawing.SizeF(1244.368F, 63.5F);
			this.xrLabel820.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel820.Text = "|Lifespan.EndOfLife.Recovery.FrameTitle";
			this.xrLabel820.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader8
			// 
			this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText73,
            this.xrLabel791,
            this.xrLabel821});
			this.GroupHeader8.Dpi = 254F;
			this.GroupHeader8.Expanded = false;
			this.GroupHeader8.HeightF = 160.5897F;
			this.GroupHeader8.KeepTogether = true;
			this.GroupHeader8.Name = "GroupHeader8";
			this.GroupHeader8.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			// 
			// xrRichText73
			// 
			this.xrRichText73.CanGrow = false;
			this.xrRichText73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAEOLBreadcrumbRTF")});
			this.xrRichText73.Dpi = 254F;
			this.xrRichText73.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText73.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText73.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
			this.xrRichText73.Name = "xrRichText73";
			this.xrRichText73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText73.SerializableRtfString = ((string)(resources.GetObject("xrRichText73.SerializableRtfString")));
			this.xrRichText73.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText73.StyleName = "styleBreadcrumb";
			// 
			// xrLabel791
			// 
			this.xrLabel791.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel791.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAEOLSuffix")});
			this.xrLabel791.Dpi = 254F;
			this.xrLabel791.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel791.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.001296997F);
			this.xrLabel791.Name = "xrLabel791";
			this.xrLabel791.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel791.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel791.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary127.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel791.Summary = xrSummary127;
			this.xrLabel791.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel791.TextFormatString = "3.{0}";
			// 
			// xrLabel821
			// 
			this.xrLabel821.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel821.Dpi = 254F;
			this.xrLabel821.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel821.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
			this.xrLabel821.Name = "xrLabel821";
			this.xrLabel821.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel821.SizeF = new System.Drawing.SizeF(1462.049F, 63.5F);
			this.xrLabel821.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel821.Text = "|LifespanStoryboard.CAEndOfLife.Title";
			this.xrLabel821.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// RefurbishedCurrentAsset
			// 
			this.RefurbishedCurrentAsset.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RefurbishedCurrentAssetHeader,
            this.RefurbAssetGroupHeader});
			this.RefurbishedCurrentAsset.Dpi = 254F;
			this.RefurbishedCurrentAsset.Expanded = false;
			this.RefurbishedCurrentAsset.Level = 6;
			this.RefurbishedCurrentAsset.Name = "RefurbishedCurrentAsset";
			this.RefurbishedCurrentAsset.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			this.RefurbishedCurrentAsset.Tag = "?RefurbAsset";
			// 
			// RefurbishedCurrentAssetHeader
			// 
			this.RefurbishedCurrentAssetHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1550,
            this.xrLabel1549,
            this.xrLabel1213,
            this.xrLabel1214,
            this.xrRichText76,
            this.xrPanel41,
            this.xrRichText47,
            this.xrPanel42,
            this.xrRichText48});
			this.RefurbishedCurrentAssetHeader.Dpi = 254F;
			this.RefurbishedCurrentAssetHeader.Expanded = false;
			this.RefurbishedCurrentAssetHeader.HeightF = 1396.24F;
			this.RefurbishedCurrentAssetHeader.KeepTogether = true;
			this.RefurbishedCurrentAssetHeader.Name = "RefurbishedCurrentAssetHeader";
			// 
			// xrLabel1550
			// 
			this.xrLabel1550.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1550.Dpi = 254F;
			this.xrLabel1550.LocationFloat = new DevExpress.Utils.PointFloat(18.39091F, 1204.282F);
			this.xrLabel1550.Name = "xrLabel1550";
			this.xrLabel1550.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1550.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1550.StyleName = "styleNotesTitle";
			this.xrLabel1550.Text = "|General.Panes.Notes.Title";
			this.xrLabel1550.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1549
			// 
			this.xrLabel1549.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1549.Dpi = 254F;
			this.xrLabel1549.LocationFloat = new DevExpress.Utils.PointFloat(34.23208F, 333.4758F);
			this.xrLabel1549.Name = "xrLabel1549";
			this.xrLabel1549.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1549.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1549.StyleName = "styleNotesTitle";
			this.xrLabel1549.Text = "|General.Panes.Notes.Title";
			this.xrLabel1549.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1213
			// 
			this.xrLabel1213.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1213.Dpi = 254F;
			this.xrLabel1213.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1213.LocationFloat = new DevExpress.Utils.PointFloat(150.5F, 530F);
			this.xrLabel1213.Name = "xrLabel1213";
			this.xrLabel1213.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1213.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
			this.xrLabel1213.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel1213.Text = "|ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports";
			this.xrLabel1213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1214
			// 
			this.xrLabel1214.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel1214.Dpi = 254F;
			this.xrLabel1214.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1214.LocationFloat = new DevExpress.Utils.PointFloat(0F, 530F);
			this.xrLabel1214.Name = "xrLabel1214";
			this.xrLabel1214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1214.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel1214.StyleName = "styleSectionHeaderWithSmallFont";
			xrSummary128.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel1214.Summary = xrSummary128;
			this.xrLabel1214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1214.TextFormatString = "3.{0}.3.2";
			// 
			// xrRichText76
			// 
			this.xrRichText76.CanGrow = false;
			this.xrRichText76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RCAFactorsIncludedBreadcrumbRTF")});
			this.xrRichText76.Dpi = 254F;
			this.xrRichText76.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText76.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText76.LocationFloat = new DevExpress.Utils.PointFloat(28.38786F, 608.0016F);
			this.xrRichText76.Name = "xrRichText76";
			this.xrRichText76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText76.SerializableRtfString = ((string)(resources.GetObject("xrRichText76.SerializableRtfString")));
			this.xrRichText76.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText76.StyleName = "styleBreadcrumb";
			// 
			// xrPanel41
			// 
			this.xrPanel41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel825,
            this.xrLabel826,
            this.xrLabel827,
            this.xrLabel1341,
            this.xrLabel1342,
            this.xrLabel1343,
            this.xrLabel1345});
			this.xrPanel41.Dpi = 254F;
			this.xrPanel41.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPanel41.Name = "xrPanel41";
			this.xrPanel41.SizeF = new System.Drawing.SizeF(1849F, 309.8332F);
			this.xrPanel41.StyleName = "stylePanel";
			// 
			// xrLabel825
			// 
			this.xrLabel825.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel825.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RefurbCostLabel")});
			this.xrLabel825.Dpi = 254F;
			this.xrLabel825.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel825.LocationFloat = new DevExpress.Utils.PointFloat(675.5995F, 234.1567F);
			this.xrLabel825.Name = "xrLabel825";
			this.xrLabel825.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel825.SizeF = new System.Drawing.SizeF(795.85F, 63.5F);
			this.xrLabel825.StyleName = "styleFrameSubtitle";
			this.xrLabel825.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel826
			// 
			this.xrLabel826.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel826.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RefurbTimePointLabel")});
			this.xrLabel826.Dpi = 254F;
			this.xrLabel826.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel826.LocationFloat = new DevExpress.Utils.PointFloat(675.5995F, 170.6563F);
			this.xrLabel826.Name = "xrLabel826";
			this.xrLabel826.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel826.SizeF = new System.Drawing.SizeF(795.85F, 63.5F);
			this.xrLabel826.StyleName = "styleFrameSubtitle";
			this.xrLabel826.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel827
			// 
			this.xrLabel827.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel827.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentAsset.RefurbishScope")});
			this.xrLabel827.Dpi = 254F;
			this.xrLabel827.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel827.LocationFloat = new DevExpress.Utils.PointFloat(675.6014F, 107.1565F);
			this.xrLabel827.Multiline = true;
			this.xrLabel827.Name = "xrLabel827";
			this.xrLabel827.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel827.SizeF = new System.Drawing.SizeF(795.8492F, 63.49979F);
			this.xrLabel827.StyleName = "styleFrameSubtitle";
			this.xrLabel827.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel1341
			// 
			this.xrLabel1341.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1341.Dpi = 254F;
			this.xrLabel1341.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1341.LocationFloat = new DevExpress.Utils.PointFloat(13.44344F, 234.1563F);
			this.xrLabel1341.Name = "xrLabel1341";
			this.xrLabel1341.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1341.SizeF = new System.Drawing.SizeF(546.9777F, 63.5F);
			this.xrLabel1341.StyleName = "styleFrameTitle";
			this.xrLabel1341.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.RefurbishCostAtTimePoint";
			this.xrLabel1341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1342
			// 
			this.xrLabel1342.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1342.Dpi = 254F;
			this.xrLabel1342.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1342.LocationFloat = new DevExpress.Utils.PointFloat(13.44344F, 170.6563F);
			this.xrLabel1342.Name = "xrLabel1342";
			this.xrLabel1342.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1342.SizeF = new System.Drawing.SizeF(546.9777F, 63.5F);
			this.xrLabel1342.StyleName = "styleFrameTitle";
			this.xrLabel1342.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.RefurbishTimePointPre";
			this.xrLabel1342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1343
			// 
			this.xrLabel1343.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1343.Dpi = 254F;
			this.xrLabel1343.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1343.LocationFloat = new DevExpress.Utils.PointFloat(13.44344F, 107.1563F);
			this.xrLabel1343.Name = "xrLabel1343";
			this.xrLabel1343.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1343.SizeF = new System.Drawing.SizeF(546.9777F, 63.49998F);
			this.xrLabel1343.StyleName = "styleFrameTitle";
			this.xrLabel1343.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.Scope";
			this.xrLabel1343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel1345
			// 
			this.xrLabel1345.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1345.Dpi = 254F;
			this.xrLabel1345.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1345.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 7.699789F);
			this.xrLabel1345.Name = "xrLabel1345";
			this.xrLabel1345.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1345.SizeF = new System.Drawing.SizeF(1388.612F, 63.5F);
			this.xrLabel1345.StyleName = "styleSectionHeaderWithVerySmallFont";
			this.xrLabel1345.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.FrameTitle";
			this.xrLabel1345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText47
			// 
			this.xrRichText47.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText47.Dpi = 254F;
			this.xrRichText47.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText47.LocationFloat = new DevExpress.Utils.PointFloat(40.71231F, 396.9758F);
			this.xrRichText47.Name = "xrRichText47";
			this.xrRichText47.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText47.SerializableRtfString = ((string)(resources.GetObject("xrRichText47.SerializableRtfString")));
			this.xrRichText47.SizeF = new System.Drawing.SizeF(1810.289F, 87.58319F);
			this.xrRichText47.StyleName = "styleNote";
			this.xrRichText47.Tag = "|CurrentAsset_OneOffRefurbishment";
			// 
			// xrPanel42
			// 
			this.xrPanel42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox29,
            this.xrCheckBox30,
            this.xrCheckBox31,
            this.xrCheckBox32,
            this.xrCheckBox33,
            this.xrCheckBox34,
            this.xrCheckBox35,
            this.xrCheckBox37});
			this.xrPanel42.Dpi = 254F;
			this.xrPanel42.LocationFloat = new DevExpress.Utils.PointFloat(0F, 650.9966F);
			this.xrPanel42.Name = "xrPanel42";
			this.xrPanel42.SizeF = new System.Drawing.SizeF(1185.753F, 553.2851F);
		}
    }
}
