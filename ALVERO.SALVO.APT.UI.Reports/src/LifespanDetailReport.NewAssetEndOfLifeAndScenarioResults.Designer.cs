namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region SUMMARY_PAGE

        void InitializeComponentPart48()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel497.Text = "|LifespanStoryboard.NACompliance.Title";
            this.xrLabel497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NewAssetEndOfLife
            // 
            this.NewAssetEndOfLife.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.NewAssetEOLDetail,this.GroupHeader7});
            this.NewAssetEndOfLife.Dpi = 254F;
            this.NewAssetEndOfLife.Expanded = false;
            this.NewAssetEndOfLife.Level = 16;
            this.NewAssetEndOfLife.Name = "NewAssetEndOfLife";
            this.NewAssetEndOfLife.Tag = "?NAEOL";
            // 
            // NewAssetEOLDetail
            // 
            this.NewAssetEOLDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1589,
                this.xrLabel1588,
                this.xrPanel19,
                this.xrRichText23,
                this.xrPanel18,
                this.xrRichText20
            });
            this.NewAssetEOLDetail.Dpi = 254F;
            this.NewAssetEOLDetail.Expanded = false;
            this.NewAssetEOLDetail.HeightF = 1107.673F;
            this.NewAssetEOLDetail.KeepTogether = true;
            this.NewAssetEOLDetail.Name = "NewAssetEOLDetail";
            // 
            // xrLabel1589
            // 
            this.xrLabel1589.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1589.Dpi = 254F;
            this.xrLabel1589.LocationFloat = new DevExpress.Utils.PointFloat(37.35F, 904.1253F);
            this.xrLabel1589.Name = "xrLabel1589";
            this.xrLabel1589.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1589.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1589.StyleName = "styleNotesTitle";
            this.xrLabel1589.Text = "|General.Panes.Notes.Title";
            this.xrLabel1589.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1588
            // 
            this.xrLabel1588.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1588.Dpi = 254F;
            this.xrLabel1588.LocationFloat = new DevExpress.Utils.PointFloat(30F, 285.7502F);
            this.xrLabel1588.Name = "xrLabel1588";
            this.xrLabel1588.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1588.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1588.StyleName = "styleNotesTitle";
            this.xrLabel1588.Text = "|General.Panes.Notes.Title";
            this.xrLabel1588.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel19
            // 
            this.xrPanel19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1386,
                this.xrLabel1387,
                this.xrLabel1388,
                this.xrLabel510,
                this.xrLabel509,
                this.xrLabel508,
                this.xrLabel503,
                this.xrLabel499,
                this.xrLabel504,
                this.xrLabel505,
                this.xrLabel506,
                this.xrLabel507
            });
            this.xrPanel19.Dpi = 254F;
            this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(16.93F, 500F);
            this.xrPanel19.Name = "xrPanel19";
            this.xrPanel19.SizeF = new System.Drawing.SizeF(1809.659F, 360.4095F);
            this.xrPanel19.StyleName = "stylePanel";
            // 
            // xrLabel1386
            // 
            this.xrLabel1386.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1386.Dpi = 254F;
            this.xrLabel1386.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1386.LocationFloat = new DevExpress.Utils.PointFloat(660F, 94.14F);
            this.xrLabel1386.Name = "xrLabel1386";
            this.xrLabel1386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1386.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1386.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1386.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1387
            // 
            this.xrLabel1387.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1387.Dpi = 254F;
            this.xrLabel1387.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1387.LocationFloat = new DevExpress.Utils.PointFloat(870F, 94.14F);
            this.xrLabel1387.Name = "xrLabel1387";
            this.xrLabel1387.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1387.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1387.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1387.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1388
            // 
            this.xrLabel1388.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1388.Dpi = 254F;
            this.xrLabel1388.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1388.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 94.14F);
            this.xrLabel1388.Name = "xrLabel1388";
            this.xrLabel1388.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1388.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1388.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1388.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1388.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel510
            // 
            this.xrLabel510.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.DepreciationRatePercent")
            });
            this.xrLabel510.Dpi = 254F;
            this.xrLabel510.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(870F, 294.65F);
            this.xrLabel510.Name = "xrLabel510";
            this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel510.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel510.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel509
            // 
            this.xrLabel509.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel509.Dpi = 254F;
            this.xrLabel509.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 294.65F);
            this.xrLabel509.Name = "xrLabel509";
            this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel509.SizeF = new System.Drawing.SizeF(269.8179F, 63.5F);
            this.xrLabel509.StyleName = "styleLabelRightBlue";
            this.xrLabel509.Text = "|Lifespan.EndOfLife.Recovery.DepreciationRatePercentUnit";
            this.xrLabel509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel508
            // 
            this.xrLabel508.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel508.Dpi = 254F;
            this.xrLabel508.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(8.942838F, 294.6498F);
            this.xrLabel508.Name = "xrLabel508";
            this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel508.SizeF = new System.Drawing.SizeF(423.99F, 63.5F);
            this.xrLabel508.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel508.Text = "|Lifespan.EndOfLife.Recovery.DepreciationRatePercent";
            this.xrLabel508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel503
            // 
            this.xrLabel503.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel503.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.RecoveryCost.Max")
            });
            this.xrLabel503.Dpi = 254F;
            this.xrLabel503.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel503.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 157.65F);
            this.xrLabel503.Name = "xrLabel503";
            this.xrLabel503.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel503.SizeF = new System.Drawing.SizeF(210F, 137F);
            this.xrLabel503.StyleName = "styleTableCellGrayFont";
            this.xrLabel503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel499
            // 
            this.xrLabel499.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.RecoveryCost.Expected")
            });
            this.xrLabel499.Dpi = 254F;
            this.xrLabel499.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(870F, 157.65F);
            this.xrLabel499.Name = "xrLabel499";
            this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel499.SizeF = new System.Drawing.SizeF(210F, 137F);
            this.xrLabel499.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel504
            // 
            this.xrLabel504.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel504.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")
            });
            this.xrLabel504.Dpi = 254F;
            this.xrLabel504.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel504.LocationFloat = new DevExpress.Utils.PointFloat(485F, 157.65F);
            this.xrLabel504.Name = "xrLabel504";
            this.xrLabel504.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel504.SizeF = new System.Drawing.SizeF(175F, 137F);
            this.xrLabel504.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel505
            // 
            this.xrLabel505.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.RecoveryCost.Min")
            });
            this.xrLabel505.Dpi = 254F;
            this.xrLabel505.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(660F, 157.64F);
            this.xrLabel505.Name = "xrLabel505";
            this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel505.SizeF = new System.Drawing.SizeF(210F, 137F);
            this.xrLabel505.StyleName = "styleTableCellGrayFont";
            this.xrLabel505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel506
            // 
            this.xrLabel506.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel506.Dpi = 254F;
            this.xrLabel506.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(7.067478F, 158.5067F);
            this.xrLabel506.Name = "xrLabel506";
            this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel506.SizeF = new System.Drawing.SizeF(423.99F, 136.1432F);
            this.xrLabel506.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel506.Text = "|Lifespan.EndOfLife.Recovery.ValueNew";
            this.xrLabel506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel507
            // 
            this.xrLabel507.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel507.Dpi = 254F;
            this.xrLabel507.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(7.613392F, 9.477875F);
            this.xrLabel507.Name = "xrLabel507";
            this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel507.SizeF = new System.Drawing.SizeF(1267.35F, 63.5F);
            this.xrLabel507.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel507.Text = "|Lifespan.EndOfLife.Recovery.FrameTitle";
            this.xrLabel507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText23
            // 
            this.xrRichText23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")
            });
            this.xrRichText23.Dpi = 254F;
            this.xrRichText23.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText23.LocationFloat = new DevExpress.Utils.PointFloat(40.71252F, 967.6253F);
            this.xrRichText23.Name = "xrRichText23";
            this.xrRichText23.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText23.SerializableRtfString = resources.GetString("xrRichText23.SerializableRtfString");
            this.xrRichText23.SizeF = new System.Drawing.SizeF(1785.878F, 108.1734F);
            this.xrRichText23.StyleName = "styleNote";
            this.xrRichText23.Tag = "|NewAsset_EndOfLife_Recovery";
            // 
            // xrPanel18
            // 
            this.xrPanel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1383,
                this.xrLabel1384,
                this.xrLabel1385,
                this.xrLabel483,
                this.xrLabel482,
                this.xrLabel484,
                this.xrLabel500,
                this.xrLabel501,
                this.xrLabel502
            });
            this.xrPanel18.Dpi = 254F;
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(14.27201F, 11.17697F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(1808.338F, 234.2915F);
            this.xrPanel18.StyleName = "stylePanel";
            // 
            // xrLabel1383
            // 
            this.xrLabel1383.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1383.Dpi = 254F;
            this.xrLabel1383.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1383.LocationFloat = new DevExpress.Utils.PointFloat(660F, 94.14F);
            this.xrLabel1383.Name = "xrLabel1383";
            this.xrLabel1383.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1383.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1383.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1383.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1384
            // 
            this.xrLabel1384.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1384.Dpi = 254F;
            this.xrLabel1384.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1384.LocationFloat = new DevExpress.Utils.PointFloat(870F, 94.14F);
            this.xrLabel1384.Name = "xrLabel1384";
            this.xrLabel1384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1384.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1384.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1384.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1385
            // 
            this.xrLabel1385.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1385.Dpi = 254F;
            this.xrLabel1385.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1385.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 94.14F);
            this.xrLabel1385.Name = "xrLabel1385";
            this.xrLabel1385.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1385.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1385.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1385.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1385.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel483
            // 
            this.xrLabel483.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.DecommissioningCosts.ReportMax")
            });
            this.xrLabel483.Dpi = 254F;
            this.xrLabel483.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel483.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 157.65F);
            this.xrLabel483.Name = "xrLabel483";
            this.xrLabel483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel483.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel483.StyleName = "styleTableCellGrayFont";
            this.xrLabel483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel482
            // 
            this.xrLabel482.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.DecommissioningCosts.ReportExpected")
            });
            this.xrLabel482.Dpi = 254F;
            this.xrLabel482.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel482.LocationFloat = new DevExpress.Utils.PointFloat(870F, 157.65F);
            this.xrLabel482.Name = "xrLabel482";
            this.xrLabel482.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel482.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel482.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel484
            // 
            this.xrLabel484.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")
            });
            this.xrLabel484.Dpi = 254F;
            this.xrLabel484.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(485F, 157.65F);
            this.xrLabel484.Name = "xrLabel484";
            this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel484.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel484.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel500
            // 
            this.xrLabel500.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.NewAsset.EndOfLifePattern.DecommissioningCosts.ReportMin")
            });
            this.xrLabel500.Dpi = 254F;
            this.xrLabel500.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(660F, 157.64F);
            this.xrLabel500.Name = "xrLabel500";
            this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel500.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel500.StyleName = "styleTableCellGrayFont";
            this.xrLabel500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel501
            // 
            this.xrLabel501.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel501.Dpi = 254F;
            this.xrLabel501.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel501.LocationFloat = new DevExpress.Utils.PointFloat(7.104593F, 160.0936F);
            this.xrLabel501.Name = "xrLabel501";
            this.xrLabel501.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel501.SizeF = new System.Drawing.SizeF(423.99F, 63.5F);
            this.xrLabel501.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel501.Text = "|Lifespan.EndOfLife.Decomissioning.DecommissioningCosts";
            this.xrLabel501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel502
            // 
            this.xrLabel502.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel502.Dpi = 254F;
            this.xrLabel502.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel502.LocationFloat = new DevExpress.Utils.PointFloat(7.613391F, 9.478103F);
            this.xrLabel502.Name = "xrLabel502";
            this.xrLabel502.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel502.SizeF = new System.Drawing.SizeF(1267.35F, 63.5F);
            this.xrLabel502.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel502.Text = "|Lifespan.EndOfLife.Decomissioning.FrameTitle";
            this.xrLabel502.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText20
            // 
            this.xrRichText20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")
            });
            this.xrRichText20.Dpi = 254F;
            this.xrRichText20.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText20.LocationFloat = new DevExpress.Utils.PointFloat(21.3766F, 349.2502F);
            this.xrRichText20.Name = "xrRichText20";
            this.xrRichText20.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText20.SerializableRtfString = resources.GetString("xrRichText20.SerializableRtfString");
            this.xrRichText20.SizeF = new System.Drawing.SizeF(1805.214F, 103.7637F);
            this.xrRichText20.StyleName = "styleNote";
            this.xrRichText20.Tag = "|NewAsset_EndOfLife_Decommissioning";
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrRichText89,
                this.xrLabel169,
                this.xrLabel170
                });
            this.GroupHeader7.Dpi = 254F;
            this.GroupHeader7.Expanded = false;
            this.GroupHeader7.HeightF = 161.3958F;
            this.GroupHeader7.KeepTogether = true;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // xrRichText89
            // 
            this.xrRichText89.CanGrow = false;
            this.xrRichText89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAEOLBreadcrumbRTF")
            });
            this.xrRichText89.Dpi = 254F;
            this.xrRichText89.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText89.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText89.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText89.Name = "xrRichText89";
            this.xrRichText89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText89.SerializableRtfString = resources.GetString("xrRichText89.SerializableRtfString");
            this.xrRichText89.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText89.StyleName = "styleBreadcrumb";
            // 
            // xrLabel169
            // 
            this.xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAEOLSuffix")
            });
            this.xrLabel169.Dpi = 254F;
            this.xrLabel169.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel169.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel169.Summary = xrSummary1;
            this.xrLabel169.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel169.TextFormatString = "3.{0}";
            // 
            // xrLabel170
            // 
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel170.SizeF = new System.Drawing.SizeF(1457.218F, 63.5F);
            this.xrLabel170.Text = "|LifespanStoryboard.NAEndOfLife.Title";
            this.xrLabel170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            #endregion

            #region SCENARIO_RESULTS_PAGE

            // ScenarioResults
            // 
            this.ScenarioResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
            this.ScenarioResults.Dpi = 254F;
            this.ScenarioResults.Expanded = false;
            this.ScenarioResults.Level = 17;
            this.ScenarioResults.Name = "ScenarioResults";
            this.ScenarioResults.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.ScenarioResults.Tag = "?NACalculated";
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrRichText90,
                this.lblScenarioResults,
                this.xrLabel1138
            });
            this.Detail11.Dpi = 254F;
            this.Detail11.Expanded = false;
            this.Detail11.HeightF = 158.7431F;
            this.Detail11.KeepTogether = true;
            this.Detail11.Name = "Detail11";
            // 
            // xrRichText90
            // 
            this.xrRichText90.CanGrow = false;
            this.xrRichText90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioResultsBreadcrumbRTF")
            });
            this.xrRichText90.Dpi = 254F;
            this.xrRichText90.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText90.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText90.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText90.Name = "xrRichText90";
            this.xrRichText90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText90.SerializableRtfString = resources.GetString("xrRichText90.SerializableRtfString");
            this.xrRichText90.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText90.StyleName = "styleBreadcrumb";
            // 
            // lblScenarioResults
            // 
            this.lblScenarioResults.BookmarkParent = this.lblScenarioName;
            this.lblScenarioResults.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioResultsBookmark")
            });
            this.lblScenarioResults.Dpi = 254F;
            this.lblScenarioResults.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioResults.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.lblScenarioResults.Name = "lblScenarioResults";
            this.lblScenarioResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioResults.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblScenarioResults.SizeF = new System.Drawing.SizeF(1457.714F, 63.49999F);
            this.lblScenarioResults.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.lblScenarioResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1138
            // 
            this.xrLabel1138.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix")
            });
            this.xrLabel1138.Dpi = 254F;
            this.xrLabel1138.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1138.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.536743E-06F);
            this.xrLabel1138.Name = "xrLabel1138";
            this.xrLabel1138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1138.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel1138.Summary = xrSummary2;
            this.xrLabel1138.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel1138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1138.TextFormatString = "3.{0}";
            #endregion

            #region CURRENT_ASSET_RESULTS

            // CurrentAssetResults
            // 
            this.CurrentAssetResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioCAResultsDetail,this.ScenarioCAResultsHeader,this.ScenarioCAResultsFooter});
            this.CurrentAssetResults.DataMember = "Scenarios.ExpectedResultsTableCurrentAsset";
            this.CurrentAssetResults.DataSource = this.bindingSource1;
            this.CurrentAssetResults.Dpi = 254F;
            this.CurrentAssetResults.Expanded = false;
            this.CurrentAssetResults.Level = 29;
            this.CurrentAssetResults.Name = "CurrentAssetResults";
            this.CurrentAssetResults.Tag = "?CACalculated";
            // 
            // ScenarioCAResultsDetail
            // 
            this.ScenarioCAResultsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32});
            this.ScenarioCAResultsDetail.Dpi = 254F;
            this.ScenarioCAResultsDetail.HeightF = 63.50002F;
            this.ScenarioCAResultsDetail.KeepTogether = true;
            this.ScenarioCAResultsDetail.Name = "ScenarioCAResultsDetail";
            // 
            // xrTable32
            // 
            this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable32.Dpi = 254F;
            this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(0.9647075F, 0F);
            this.xrTable32.Name = "xrTable32";
            this.xrTable32.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow49});
            this.xrTable32.SizeF = new System.Drawing.SizeF(1871.035F, 63.50002F);
            this.xrTable32.Tag = "#ResultsRowColour";
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell450,
            this.xrTableCell452,
            this.xrTableCell451,
            this.xrTableCell453,
            this.xrTableCell454,
            this.xrTableCell455,
            this.xrTableCell456,
            this.xrTableCell460,
            this.xrTableCell457,
            this.xrTableCell459});
            this.xrTableRow49.Dpi = 254F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 0.5679012345679012D;
            // 
            // xrTableCell450
            // 
            this.xrTableCell450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.DisplayInterval")});
            this.xrTableCell450.Dpi = 254F;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell450.Weight = 0.9340699606499218D;
            // 
            // xrTableCell452
            // 
            this.xrTableCell452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.OperatingCostTotal.Expected", "{0:f2}")});
            this.xrTableCell452.Dpi = 254F;
            this.xrTableCell452.Name = "xrTableCell452";
            this.xrTableCell452.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell452.Tag = "?CARAOpCosts";
            this.xrTableCell452.Text = "xrTableCell45";
            this.xrTableCell452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell452.TextFormatString = "{0:f2}";
            this.xrTableCell452.Weight = 0.7608624342561967D;
            // 
            // xrTableCell451
            // 
            this.xrTableCell451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.RefurbVREF.Expected", "{0:f2}")});
            this.xrTableCell451.Dpi = 254F;
            this.xrTableCell451.Name = "xrTableCell451";
            this.xrTableCell451.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell451.TextFormatString = "{0:f2}";
            this.xrTableCell451.Weight = 1.043793352703066D;
            // 
            // xrTableCell453
            // 
            this.xrTableCell453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.EndOfLifeCost.Expected", "{0:f2}")});
            this.xrTableCell453.Dpi = 254F;
            this.xrTableCell453.Name = "xrTableCell453";
            this.xrTableCell453.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell453.Tag = "?CARAEOL";
            this.xrTableCell453.Text = "xrTableCell46";
            this.xrTableCell453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell453.TextFormatString = "{0:f2}";
            this.xrTableCell453.Weight = 0.8069792320190311D;
            // 
            // xrTableCell454
            // 
            this.xrTableCell454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell454.Dpi = 254F;
            this.xrTableCell454.Name = "xrTableCell454";
            this.xrTableCell454.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell454.Tag = "?CARAUnplannedReplace";
            this.xrTableCell454.Text = "xrTableCell47";
            this.xrTableCell454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell454.TextFormatString = "{0:f2}";
            this.xrTableCell454.Weight = 0.8864262449070539D;
            // 
            // xrTableCell455
            // 
            this.xrTableCell455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell455.Dpi = 254F;
            this.xrTableCell455.Name = "xrTableCell455";
            this.xrTableCell455.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell455.Tag = "?CARAPatchContinue";
            this.xrTableCell455.Text = "xrTableCell65";
            this.xrTableCell455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell455.TextFormatString = "{0:f2}";
            this.xrTableCell455.Weight = 0.8864262449070539D;
            // 
            // xrTableCell456
            // 
            this.xrTableCell456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.FallingPerformanceCost.Expected", "{0:f2}")});
            this.xrTableCell456.Dpi = 254F;
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell456.Tag = "?CARAPerformance";
            this.xrTableCell456.Text = "xrTableCell66";
            this.xrTableCell456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell456.TextFormatString = "{0:f2}";
            this.xrTableCell456.Weight = 1.0002688889409892D;
            // 
            // xrTableCell460
            // 
            this.xrTableCell460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.OneOffCost.Expected")});
            this.xrTableCell460.Dpi = 254F;
            this.xrTableCell460.Name = "xrTableCell460";
            this.xrTableCell460.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell460.Tag = "?HasOneOffCost";
            this.xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell460.TextFormatString = "{0:f2}";
            this.xrTableCell460.Weight = 0.8729095291570919D;
            // 
            // xrTableCell457
            // 
            this.xrTableCell457.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.PV.Expected", "{0:f2}")});
            this.xrTableCell457.Dpi = 254F;
            this.xrTableCell457.Name = "xrTableCell457";
            this.xrTableCell457.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell457.TextFormatString = "{0:f2}";
            this.xrTableCell457.Weight = 0.9034635034857077D;
            // 
            // xrTableCell459
            // 
            this.xrTableCell459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableCurrentAsset.Total.Expected", "{0:f2}")});
            this.xrTableCell459.Dpi = 254F;
            this.xrTableCell459.Name = "xrTableCell459";
            this.xrTableCell459.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell459.TextFormatString = "{0:f2}";
            this.xrTableCell459.Weight = 0.7690630580444268D;
            // 
            // ScenarioCAResultsHeader
            // 
            this.ScenarioCAResultsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrRichText92,
                this.xrLabel1143,
                this.xrTable11,
                this.xrLabel1158
            });
            this.ScenarioCAResultsHeader.Dpi = 254F;
            this.ScenarioCAResultsHeader.HeightF = 351.9096F;
            this.ScenarioCAResultsHeader.KeepTogether = true;

            #endregion
        }
    }
}
