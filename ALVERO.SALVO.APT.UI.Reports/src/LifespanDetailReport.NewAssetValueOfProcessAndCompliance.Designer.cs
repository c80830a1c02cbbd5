namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart47() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary28 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel402.StyleName = "styleTableCellGrayFont";
            this.xrLabel402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel417
            // 
            this.xrLabel417.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel417.Dpi = 254F;
            this.xrLabel417.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 273.319F);
            this.xrLabel417.Name = "xrLabel417";
            this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel417.SizeF = new System.Drawing.SizeF(208.8104F, 63.5F);
            this.xrLabel417.StyleName = "styleLabelRightBlue";
            this.xrLabel417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel420
            // 
            this.xrLabel420.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel420.Dpi = 254F;
            this.xrLabel420.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 273.319F);
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(620.1978F, 63.5F);
            this.xrLabel420.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel420.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriodBy";
            this.xrLabel420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel421
            // 
            this.xrLabel421.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLab"+
                    "el")});
            this.xrLabel421.Dpi = 254F;
            this.xrLabel421.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel421.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 146.319F);
            this.xrLabel421.Name = "xrLabel421";
            this.xrLabel421.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel421.SizeF = new System.Drawing.SizeF(208.8104F, 63.5F);
            this.xrLabel421.StyleName = "styleLabelRightBlue";
            this.xrLabel421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel422
            // 
            this.xrLabel422.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel422.Dpi = 254F;
            this.xrLabel422.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(7.613472F, 209.819F);
            this.xrLabel422.Name = "xrLabel422";
            this.xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel422.SizeF = new System.Drawing.SizeF(620.1978F, 63.49998F);
            this.xrLabel422.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel422.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPercentLost";
            this.xrLabel422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel423
            // 
            this.xrLabel423.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel423.Dpi = 254F;
            this.xrLabel423.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 209.819F);
            this.xrLabel423.Name = "xrLabel423";
            this.xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel423.SizeF = new System.Drawing.SizeF(208.8104F, 63.5F);
            this.xrLabel423.StyleName = "styleLabelRightBlue";
            this.xrLabel423.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel424
            // 
            this.xrLabel424.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel424.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.Bitin"+
                    "gPointPeriod.Min")});
            this.xrLabel424.Dpi = 254F;
            this.xrLabel424.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel424.LocationFloat = new DevExpress.Utils.PointFloat(660F, 146.3188F);
            this.xrLabel424.Name = "xrLabel424";
            this.xrLabel424.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel424.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel424.StyleName = "styleTableCellGrayFont";
            this.xrLabel424.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel425
            // 
            this.xrLabel425.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel425.Dpi = 254F;
            this.xrLabel425.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(7.132882F, 146.319F);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(620.1978F, 63.5F);
            this.xrLabel425.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel425.Text = "|Lifespan.AssetPerformance.SpareCapacity.BitingPointPeriod";
            this.xrLabel425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel426
            // 
            this.xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel426.Dpi = 254F;
            this.xrLabel426.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(7.613419F, 9.478319F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(1355.697F, 63.5F);
            this.xrLabel426.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel426.Text = "|Lifespan.AssetPerformance.SpareCapacity.FrameTitle";
            this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // NAValueOfProcess
            // 
            this.NAValueOfProcess.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail48});
            this.NAValueOfProcess.Dpi = 254F;
            this.NAValueOfProcess.Expanded = false;
            this.NAValueOfProcess.Level = 2;
            this.NAValueOfProcess.Name = "NAValueOfProcess";
            // 
            // Detail48
            // 
            this.Detail48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1585,
            this.xrRichText19,
            this.xrPanel16});
            this.Detail48.Dpi = 254F;
            this.Detail48.HeightF = 482.8534F;
            this.Detail48.KeepTogether = true;
            this.Detail48.Name = "Detail48";
            // 
            // xrLabel1585
            // 
            this.xrLabel1585.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1585.Dpi = 254F;
            this.xrLabel1585.LocationFloat = new DevExpress.Utils.PointFloat(32.52795F, 278.5416F);
            this.xrLabel1585.Name = "xrLabel1585";
            this.xrLabel1585.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1585.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1585.StyleName = "styleNotesTitle";
            this.xrLabel1585.Text = "|General.Panes.Notes.Title";
            this.xrLabel1585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrRichText19
            // 
            this.xrRichText19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText19.Dpi = 254F;
            this.xrRichText19.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText19.LocationFloat = new DevExpress.Utils.PointFloat(32.52784F, 342.0416F);
            this.xrRichText19.Name = "xrRichText19";
            this.xrRichText19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText19.SerializableRtfString = resources.GetString("xrRichText19.SerializableRtfString");
            this.xrRichText19.SizeF = new System.Drawing.SizeF(1819.578F, 94.94424F);
            this.xrRichText19.StyleName = "styleNote";
            this.xrRichText19.Tag = "|NewAsset_FallingPerformance_ValueOfProcess";
            // 
            // xrPanel16
            // 
            this.xrPanel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1382,
            this.xrLabel1380,
            this.xrLabel1381,
            this.xrLabel1374,
            this.xrLabel429,
            this.xrLabel428,
            this.xrLabel427,
            this.xrLabel437,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442});
            this.xrPanel16.Dpi = 254F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(1.894533F, 28.3751F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(1838.055F, 250.1665F);
            this.xrPanel16.StyleName = "stylePanel";
            // 
            // xrLabel1382
            // 
            this.xrLabel1382.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1382.Dpi = 254F;
            this.xrLabel1382.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1382.LocationFloat = new DevExpress.Utils.PointFloat(485F, 86.5001F);
            this.xrLabel1382.Name = "xrLabel1382";
            this.xrLabel1382.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1382.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel1382.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1382.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel1382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel1380
            // 
            this.xrLabel1380.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1380.Dpi = 254F;
            this.xrLabel1380.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1380.LocationFloat = new DevExpress.Utils.PointFloat(660F, 86.49999F);
            this.xrLabel1380.Name = "xrLabel1380";
            this.xrLabel1380.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1380.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1380.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1380.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel1381
            // 
            this.xrLabel1381.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1381.Dpi = 254F;
            this.xrLabel1381.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1381.LocationFloat = new DevExpress.Utils.PointFloat(870F, 86.50484F);
            this.xrLabel1381.Name = "xrLabel1381";
            this.xrLabel1381.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1381.SizeF = new System.Drawing.SizeF(210F, 63.50001F);
            this.xrLabel1381.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1381.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel1374
            // 
            this.xrLabel1374.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1374.Dpi = 254F;
            this.xrLabel1374.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1374.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 86.50484F);
            this.xrLabel1374.Name = "xrLabel1374";
            this.xrLabel1374.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1374.SizeF = new System.Drawing.SizeF(210F, 63.50001F);
            this.xrLabel1374.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1374.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel429
            // 
            this.xrLabel429.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.Valu"+
                    "ePerPeriod.Max")});
            this.xrLabel429.Dpi = 254F;
            this.xrLabel429.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 150.0049F);
            this.xrLabel429.Name = "xrLabel429";
            this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel429.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel429.StyleName = "styleTableCellGrayFont";
            this.xrLabel429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel428
            // 
            this.xrLabel428.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.Valu"+
                    "ePerPeriod.Expected")});
            this.xrLabel428.Dpi = 254F;
            this.xrLabel428.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(870F, 150.0049F);
            this.xrLabel428.Name = "xrLabel428";
            this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel428.SizeF = new System.Drawing.SizeF(210F, 63.49579F);
            this.xrLabel428.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel427
            // 
            this.xrLabel427.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel427.Dpi = 254F;
            this.xrLabel427.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(485F, 150F);
            this.xrLabel427.Name = "xrLabel427";
            this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel427.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel427.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel437
            // 
            this.xrLabel437.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel437.Dpi = 254F;
            this.xrLabel437.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel437.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 150.0007F);
            this.xrLabel437.Name = "xrLabel437";
            this.xrLabel437.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel437.SizeF = new System.Drawing.SizeF(208.8105F, 63.49989F);
            this.xrLabel437.StyleName = "styleLabelRightBlue";
            this.xrLabel437.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel440
            // 
            this.xrLabel440.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.FallingPerformance.Valu"+
                    "ePerPeriod.Min")});
            this.xrLabel440.Dpi = 254F;
            this.xrLabel440.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(660F, 150.0005F);
            this.xrLabel440.Name = "xrLabel440";
            this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel440.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel440.StyleName = "styleTableCellGrayFont";
            this.xrLabel440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; 
            // 
            // xrLabel441
            // 
            this.xrLabel441.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel441.Dpi = 254F;
            this.xrLabel441.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(7.132875F, 150.0003F);
            this.xrLabel441.Name = "xrLabel441";
            this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel441.SizeF = new System.Drawing.SizeF(473.082F, 63.5F);
            this.xrLabel441.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel441.Text = "|Lifespan.AssetPerformance.ValueOfProcess.ValueOfProcess";
            this.xrLabel441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel442
            // 
            this.xrLabel442.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel442.Dpi = 254F;
            this.xrLabel442.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.477886F);
            this.xrLabel442.Name = "xrLabel442";
            this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel442.SizeF = new System.Drawing.SizeF(1355.697F, 63.5F);
            this.xrLabel442.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel442.Text = "|Lifespan.AssetPerformance.ValueOfProcess.FrameTitle";
            this.xrLabel442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // NewAssetPerformanceChart
            // 
            this.NewAssetPerformanceChart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail49});
            this.NewAssetPerformanceChart.Dpi = 254F;
            this.NewAssetPerformanceChart.Expanded = false;
            this.NewAssetPerformanceChart.Level = 1;
            this.NewAssetPerformanceChart.Name = "NewAssetPerformanceChart";
            // 
            // Detail49
            // 
            this.Detail49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel430,
            this.xrPictureBox10});
            this.Detail49.Dpi = 254F;
            this.Detail49.HeightF = 844.9734F;
            this.Detail49.KeepTogether = true;
            this.Detail49.Name = "Detail49";
            // 
            // xrLabel430
            // 
            this.xrLabel430.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel430.Dpi = 254F;
            this.xrLabel430.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
            this.xrLabel430.Name = "xrLabel430";
            this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel430.SizeF = new System.Drawing.SizeF(1675.303F, 63.5F);
            this.xrLabel430.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel430.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrPictureBox10
            // 
            this.xrPictureBox10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NAFallingPerformanceChart")});
            this.xrPictureBox10.Dpi = 254F;
            this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(218.3869F, 72.17841F);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox10.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox10.StylePriority.UseBorders = false; 
            // 
            // NewAssetConstraintsAndShine
            // 
            this.NewAssetConstraintsAndShine.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NewAssetConstraintsAndShineDetail,
            this.NewAssetConstraintsGroupHeader});
            this.NewAssetConstraintsAndShine.Dpi = 254F;
            this.NewAssetConstraintsAndShine.Expanded = false;
            this.NewAssetConstraintsAndShine.Level = 15;
            this.NewAssetConstraintsAndShine.Name = "NewAssetConstraintsAndShine";
            this.NewAssetConstraintsAndShine.Tag = "?NACompliance";
            // 
            // NewAssetConstraintsAndShineDetail
            // 
            this.NewAssetConstraintsAndShineDetail.Dpi = 254F;
            this.NewAssetConstraintsAndShineDetail.Expanded = false;
            this.NewAssetConstraintsAndShineDetail.HeightF = 3.551056F;
            this.NewAssetConstraintsAndShineDetail.KeepTogether = true;
            this.NewAssetConstraintsAndShineDetail.Name = "NewAssetConstraintsAndShineDetail";
            this.NewAssetConstraintsAndShineDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand9,
            this.SubBand10});
            // 
            // SubBand9
            // 
            this.SubBand9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1586,
            this.xrPanel22,
            this.xrRichText21});
            this.SubBand9.Dpi = 254F;
            this.SubBand9.Expanded = false;
            this.SubBand9.HeightF = 482.4815F;
            this.SubBand9.KeepTogether = true;
            this.SubBand9.Name = "SubBand9";
            this.SubBand9.Tag = "?NAConstraints";
            // 
            // xrLabel1586
            // 
            this.xrLabel1586.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1586.Dpi = 254F;
            this.xrLabel1586.LocationFloat = new DevExpress.Utils.PointFloat(54.86196F, 254.0002F);
            this.xrLabel1586.Name = "xrLabel1586";
            this.xrLabel1586.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1586.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1586.StyleName = "styleNotesTitle";
            this.xrLabel1586.Text = "|General.Panes.Notes.Title";
            this.xrLabel1586.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrPanel22
            // 
            this.xrPanel22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel485,
            this.xrLabel486,
            this.xrLabel488,
            this.xrLabel489,
            this.xrLabel490});
            this.xrPanel22.Dpi = 254F;
            this.xrPanel22.LocationFloat = new DevExpress.Utils.PointFloat(13.03516F, 0F);
            this.xrPanel22.Name = "xrPanel22";
            this.xrPanel22.SizeF = new System.Drawing.SizeF(1823.064F, 254.0002F);
            this.xrPanel22.StyleName = "stylePanel";
            // 
            // xrLabel485
            // 
            this.xrLabel485.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel485.Dpi = 254F;
            this.xrLabel485.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(48.04778F, 146.7075F);
            this.xrLabel485.Name = "xrLabel485";
            this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel485.SizeF = new System.Drawing.SizeF(535.8495F, 63.5F);
            this.xrLabel485.StyleName = "styleFrameTitle";
            this.xrLabel485.Text = "|Lifespan.NewAssetCompliance.NewAsset_Constraints.Reason";
            this.xrLabel485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel486
            // 
            this.xrLabel486.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel486.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.MaxIntervalReason")});
            this.xrLabel486.Dpi = 254F;
            this.xrLabel486.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(670F, 148.5F);
            this.xrLabel486.Name = "xrLabel486";
            this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel486.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel486.StyleName = "styleFrameSubtitle"; 
            // 
            // xrLabel488
            // 
            this.xrLabel488.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAConstraintLabel")});
            this.xrLabel488.Dpi = 254F;
            this.xrLabel488.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel488.LocationFloat = new DevExpress.Utils.PointFloat(670F, 84.99998F);
            this.xrLabel488.Name = "xrLabel488";
            this.xrLabel488.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel488.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel488.StyleName = "styleFrameSubtitle";
            this.xrLabel488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel489
            // 
            this.xrLabel489.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel489.Dpi = 254F;
            this.xrLabel489.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(48.04778F, 83.20745F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(535.8495F, 63.50001F);
            this.xrLabel489.StyleName = "styleFrameTitle";
            this.xrLabel489.Text = "|Lifespan.NewAssetCompliance.NewAsset_Constraints.MaxAge";
            this.xrLabel489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel490
            // 
            this.xrLabel490.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel490.Dpi = 254F;
            this.xrLabel490.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(7.613396F, 9.477888F);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(1193.254F, 63.5F);
            this.xrLabel490.StyleName = "styleFrameTitle";
            this.xrLabel490.StylePriority.UseBorders = false;
            this.xrLabel490.Text = "|Lifespan.NewAssetCompliance.NewAsset_Constraints.FrameTitle";
            this.xrLabel490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrRichText21
            // 
            this.xrRichText21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText21.Dpi = 254F;
            this.xrRichText21.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText21.LocationFloat = new DevExpress.Utils.PointFloat(54.86196F, 317.5002F);
            this.xrRichText21.Name = "xrRichText21";
            this.xrRichText21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText21.SerializableRtfString = resources.GetString("xrRichText21.SerializableRtfString");
            this.xrRichText21.SizeF = new System.Drawing.SizeF(1786.103F, 123.4724F);
            this.xrRichText21.StyleName = "styleNote";
            this.xrRichText21.Tag = "|NewAsset_Compliance_Constraints";
            // 
            // SubBand10
            // 
            this.SubBand10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1587,
            this.xrPanel23,
            this.xrRichText22});
            this.SubBand10.Dpi = 254F;
            this.SubBand10.Expanded = false;
            this.SubBand10.HeightF = 468.1685F;
            this.SubBand10.KeepTogether = true;
            this.SubBand10.Name = "SubBand10";
            this.SubBand10.Tag = "?NAShine";
            // 
            // xrLabel1587
            // 
            this.xrLabel1587.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1587.Dpi = 254F;
            this.xrLabel1587.LocationFloat = new DevExpress.Utils.PointFloat(54.86196F, 254.0002F);
            this.xrLabel1587.Name = "xrLabel1587";
            this.xrLabel1587.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1587.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1587.StyleName = "styleNotesTitle";
            this.xrLabel1587.Text = "|General.Panes.Notes.Title";
            this.xrLabel1587.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrPanel23
            // 
            this.xrPanel23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel491,
            this.xrLabel492,
            this.xrLabel494,
            this.xrLabel495,
            this.xrLabel496});
            this.xrPanel23.Dpi = 254F;
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(12.16738F, 3.96875F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(1823.064F, 246.0627F);
            this.xrPanel23.StyleName = "stylePanel";
            // 
            // xrLabel491
            // 
            this.xrLabel491.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel491.Dpi = 254F;
            this.xrLabel491.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(51.16489F, 146.7077F);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(535.8496F, 63.5F);
            this.xrLabel491.StyleName = "styleFrameTitle";
            this.xrLabel491.Text = "|Lifespan.NewAssetCompliance.NewAsset_Shine.Reason";
            this.xrLabel491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel492
            // 
            this.xrLabel492.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.PreferredIntervalShine"+
                    "Factor")});
            this.xrLabel492.Dpi = 254F;
            this.xrLabel492.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(670F, 148.5F);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel492.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel494
            // 
            this.xrLabel494.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAShineLabel")});
            this.xrLabel494.Dpi = 254F;
            this.xrLabel494.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel494.LocationFloat = new DevExpress.Utils.PointFloat(670F, 84.99998F);
            this.xrLabel494.Name = "xrLabel494";
            this.xrLabel494.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel494.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel494.StyleName = "styleFrameSubtitle";
            this.xrLabel494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel495
            // 
            this.xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel495.Dpi = 254F;
            this.xrLabel495.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(51.16489F, 83.20767F);
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(535.8496F, 63.5F);
            this.xrLabel495.StyleName = "styleFrameTitle";
            this.xrLabel495.Text = "|Lifespan.NewAssetCompliance.NewAsset_Shine.PreferredIntervalForShine";
            this.xrLabel495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrLabel496
            // 
            this.xrLabel496.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel496.Dpi = 254F;
            this.xrLabel496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(7.613416F, 9.477888F);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(1193.254F, 63.5F);
            this.xrLabel496.StyleName = "styleFrameTitle";
            this.xrLabel496.StylePriority.UseBorders = false;
            this.xrLabel496.Text = "|Lifespan.NewAssetCompliance.NewAsset_Shine.FrameTitle";
            this.xrLabel496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; 
            // 
            // xrRichText22
            // 
            this.xrRichText22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText22.Dpi = 254F;
            this.xrRichText22.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText22.LocationFloat = new DevExpress.Utils.PointFloat(55.73002F, 317.5F);
            this.xrRichText22.Name = "xrRichText22";
            this.xrRichText22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText22.SerializableRtfString = resources.GetString("xrRichText22.SerializableRtfString");
            this.xrRichText22.SizeF = new System.Drawing.SizeF(1786.103F, 96.13217F);
            this.xrRichText22.StyleName = "styleNote";
            this.xrRichText22.Tag = "|NewAsset_Compliance_Shine";
            // 
            // NewAssetConstraintsGroupHeader
            // 
            this.NewAssetConstraintsGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText88,
            this.xrLabel498,
            this.xrLabel497});
            this.NewAssetConstraintsGroupHeader.Dpi = 254F;
            this.NewAssetConstraintsGroupHeader.Expanded = false;
            this.NewAssetConstraintsGroupHeader.HeightF = 150.0443F;
            this.NewAssetConstraintsGroupHeader.KeepTogether = true;
            this.NewAssetConstraintsGroupHeader.Name = "NewAssetConstraintsGroupHeader";
            // 
            // xrRichText88
            // 
            this.xrRichText88.CanGrow = false;
            this.xrRichText88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAComplianceBreadcrumbRTF")});
            this.xrRichText88.Dpi = 254F;
            this.xrRichText88.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText88.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText88.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText88.Name = "xrRichText88";
            this.xrRichText88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText88.SerializableRtfString = resources.GetString("xrRichText88.SerializableRtfString");
            this.xrRichText88.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText88.StyleName = "styleBreadcrumb";
            // 
            // xrLabel498
            // 
            this.xrLabel498.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAConstraintsSuffix")});
            this.xrLabel498.Dpi = 254F;
            this.xrLabel498.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel498.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary28.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel498.Summary = xrSummary28;
            this.xrLabel498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel498.TextFormatString = "3.{0}";
            // 
            // xrLabel497
            // 
            this.xrLabel497.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel497.Dpi = 254F;
            this.xrLabel497.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(1457.764F, 63.5F);
            this.xrLabel497.StyleName = "styleSectionHeaderWithSmallFont";
        }
    }
}
