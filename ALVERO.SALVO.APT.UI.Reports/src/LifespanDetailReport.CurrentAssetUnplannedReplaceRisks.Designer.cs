namespace ALVERO.SALVO.APT.UI.Reports {
    
    public partial class LifespanDetailReport {
        
        /// <summary>
        /// Component part 16 of the full report.
        /// </summary>
        private void InitializeComponentPart16() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            // 
            // Detail75
            // 
            this.Detail75.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1538,
            this.xrRichText30});
            this.Detail75.Dpi = 254F;
            this.Detail75.HeightF = 278.8185F;
            this.Detail75.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail75.KeepTogether = true;
            this.Detail75.Name = "Detail75";
            // 
            // xrLabel1538
            // 
            this.xrLabel1538.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1538.Dpi = 254F;
            this.xrLabel1538.LocationFloat = new DevExpress.Utils.PointFloat(15F, 41.69F);
            this.xrLabel1538.Name = "xrLabel1538";
            this.xrLabel1538.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1538.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1538.StyleName = "styleNotesTitle";
            this.xrLabel1538.Text = "|General.Panes.Notes.Title";
            this.xrLabel1538.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText30
            // 
            this.xrRichText30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText30.Dpi = 254F;
            this.xrRichText30.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText30.LocationFloat = new DevExpress.Utils.PointFloat(14.00835F, 108.8702F);
            this.xrRichText30.Name = "xrRichText30";
            this.xrRichText30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText30.SerializableRtfString = resources.GetString("xrRichText30.SerializableRtfString");
            this.xrRichText30.SizeF = new System.Drawing.SizeF(1845.256F, 120.1298F);
            this.xrRichText30.StyleName = "styleNote";
            this.xrRichText30.Tag = "|CurrentAsset_UnplannedReplaces_CostsAndConsequences";
            // 
            // Detail88
            // 
            this.Detail88.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1537,
            this.xrLabel1536,
            this.xrPanel27,
            this.xrRichText31,
            this.xrRichText32,
            this.xrPanel28});
            this.Detail88.Dpi = 254F;
            this.Detail88.HeightF = 1359.056F;
            this.Detail88.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail88.Name = "Detail88";
            // 
            // xrLabel1537
            // 
            this.xrLabel1537.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1537.Dpi = 254F;
            this.xrLabel1537.LocationFloat = new DevExpress.Utils.PointFloat(25.50751F, 1197.966F);
            this.xrLabel1537.Name = "xrLabel1537";
            this.xrLabel1537.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1537.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1537.StyleName = "styleNotesTitle";
            this.xrLabel1537.Text = "|General.Panes.Notes.Title";
            this.xrLabel1537.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1536
            // 
            this.xrLabel1536.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1536.Dpi = 254F;
            this.xrLabel1536.LocationFloat = new DevExpress.Utils.PointFloat(25.50751F, 375.5762F);
            this.xrLabel1536.Name = "xrLabel1536";
            this.xrLabel1536.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1536.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1536.StyleName = "styleNotesTitle";
            this.xrLabel1536.Text = "|General.Panes.Notes.Title";
            this.xrLabel1536.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel27
            // 
            this.xrPanel27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1244,
            this.xrLabel1245,
            this.xrLabel1246,
            this.xrLabel1247,
            this.xrLabel1248,
            this.xrLabel1249,
            this.xrLabel609,
            this.xrLabel610,
            this.xrLabel611,
            this.xrLabel612,
            this.xrLabel613,
            this.xrLabel614,
            this.xrLabel615,
            this.xrLabel616,
            this.xrLabel617,
            this.xrLabel618,
            this.xrLabel619,
            this.xrLabel620,
            this.xrLabel621,
            this.xrLabel622,
            this.xrLabel623,
            this.xrLabel624});
            this.xrPanel27.Dpi = 254F;
            this.xrPanel27.LocationFloat = new DevExpress.Utils.PointFloat(10F, 630F);
            this.xrPanel27.Name = "xrPanel27";
            this.xrPanel27.SizeF = new System.Drawing.SizeF(1854F, 487.4095F);
            this.xrPanel27.StyleName = "stylePanel";
            // 
            // xrLabel1244
            // 
            this.xrLabel1244.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1244.Dpi = 254F;
            this.xrLabel1244.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1244.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
            this.xrLabel1244.Name = "xrLabel1244";
            this.xrLabel1244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1244.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1244.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1244.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1245
            // 
            this.xrLabel1245.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1245.Dpi = 254F;
            this.xrLabel1245.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1245.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10F);
            this.xrLabel1245.Name = "xrLabel1245";
            this.xrLabel1245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1245.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1245.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1245.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1246
            // 
            this.xrLabel1246.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1246.Dpi = 254F;
            this.xrLabel1246.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1246.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
            this.xrLabel1246.Name = "xrLabel1246";
            this.xrLabel1246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1246.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1246.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1246.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1247
            // 
            this.xrLabel1247.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1247.Dpi = 254F;
            this.xrLabel1247.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1247.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 271.9095F);
            this.xrLabel1247.Name = "xrLabel1247";
            this.xrLabel1247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1247.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1247.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1247.Text = "|General.Misc.Fragments.Slowest";
            this.xrLabel1247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1248
            // 
            this.xrLabel1248.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1248.Dpi = 254F;
            this.xrLabel1248.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1248.LocationFloat = new DevExpress.Utils.PointFloat(985F, 271.9095F);
            this.xrLabel1248.Name = "xrLabel1248";
            this.xrLabel1248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1248.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1248.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1248.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1249
            // 
            this.xrLabel1249.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1249.Dpi = 254F;
            this.xrLabel1249.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1249.LocationFloat = new DevExpress.Utils.PointFloat(775F, 271.9095F);
            this.xrLabel1249.Name = "xrLabel1249";
            this.xrLabel1249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1249.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1249.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1249.Text = "|General.Misc.Fragments.Fastest";
            this.xrLabel1249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel609
            // 
            this.xrLabel609.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel609.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Expe" +
                    "cted")});
            this.xrLabel609.Dpi = 254F;
            this.xrLabel609.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel609.LocationFloat = new DevExpress.Utils.PointFloat(985F, 398.9095F);
            this.xrLabel609.Name = "xrLabel609";
            this.xrLabel609.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel609.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel609.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel609.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel610
            // 
            this.xrLabel610.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel610.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail" +
                    ".Expected")});
            this.xrLabel610.Dpi = 254F;
            this.xrLabel610.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel610.LocationFloat = new DevExpress.Utils.PointFloat(985F, 335.4095F);
            this.xrLabel610.Name = "xrLabel610";
            this.xrLabel610.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel610.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel610.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel611
            // 
            this.xrLabel611.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel611.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Expected")});
            this.xrLabel611.Dpi = 254F;
            this.xrLabel611.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel611.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140F);
            this.xrLabel611.Name = "xrLabel611";
            this.xrLabel611.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel611.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel611.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel611.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel612
            // 
            this.xrLabel612.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel612.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Max" +
                    "")});
            this.xrLabel612.Dpi = 254F;
            this.xrLabel612.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel612.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 398.9095F);
            this.xrLabel612.Name = "xrLabel612";
            this.xrLabel612.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel612.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel612.StyleName = "styleTableCellGrayFont";
            this.xrLabel612.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel613
            // 
            this.xrLabel613.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel613.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail" +
                    ".Max")});
            this.xrLabel613.Dpi = 254F;
            this.xrLabel613.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel613.LocationFloat = new DevExpress.Utils.PointFloat(775F, 335.4095F);
            this.xrLabel613.Name = "xrLabel613";
            this.xrLabel613.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel613.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel613.StyleName = "styleTableCellGrayFont";
            this.xrLabel613.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel614
            // 
            this.xrLabel614.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel614.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Max")});
            this.xrLabel614.Dpi = 254F;
            this.xrLabel614.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel614.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel614.Name = "xrLabel614";
            this.xrLabel614.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel614.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel614.StyleName = "styleTableCellGrayFont";
            this.xrLabel614.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel615
            // 
            this.xrLabel615.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel615.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel615.Dpi = 254F;
            this.xrLabel615.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel615.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 398.9095F);
            this.xrLabel615.Name = "xrLabel615";
            this.xrLabel615.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel615.SizeF = new System.Drawing.SizeF(157.7838F, 63.5F);
            this.xrLabel615.StyleName = "styleLabelRightBlue";
            this.xrLabel615.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel616
            // 
            this.xrLabel616.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Min" +
                    "")});
            this.xrLabel616.Dpi = 254F;
            this.xrLabel616.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel616.LocationFloat = new DevExpress.Utils.PointFloat(775F, 398.9095F);
            this.xrLabel616.Name = "xrLabel616";
            this.xrLabel616.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel616.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel616.StyleName = "styleTableCellGrayFont";
            this.xrLabel616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel617
            // 
            this.xrLabel617.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel617.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail" +
                    ".Min")});
            this.xrLabel617.Dpi = 254F;
            this.xrLabel617.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel617.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 335.4095F);
            this.xrLabel617.Name = "xrLabel617";
            this.xrLabel617.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel617.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel617.StyleName = "styleTableCellGrayFont";
            this.xrLabel617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel618
            // 
            this.xrLabel618.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel618.Dpi = 254F;
            this.xrLabel618.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel618.LocationFloat = new DevExpress.Utils.PointFloat(0F, 398.9095F);
            this.xrLabel618.Name = "xrLabel618";
            this.xrLabel618.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel618.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel618.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel618.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationByPeriod";
            this.xrLabel618.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel619
            // 
            this.xrLabel619.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel619.Dpi = 254F;
            this.xrLabel619.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel619.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel619.Name = "xrLabel619";
            this.xrLabel619.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel619.SizeF = new System.Drawing.SizeF(157.7837F, 63.5F);
            this.xrLabel619.StyleName = "styleLabelRightBlue";
            this.xrLabel619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel620
            // 
            this.xrLabel620.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel620.Dpi = 254F;
            this.xrLabel620.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel620.LocationFloat = new DevExpress.Utils.PointFloat(0F, 335.4095F);
            this.xrLabel620.Name = "xrLabel620";
            this.xrLabel620.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel620.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel620.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel620.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationPercentFail" +
                "";
            this.xrLabel620.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel621
            // 
            this.xrLabel621.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel621.Dpi = 254F;
            this.xrLabel621.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel621.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 335.4095F);
            this.xrLabel621.Name = "xrLabel621";
            this.xrLabel621.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel621.SizeF = new System.Drawing.SizeF(157.7838F, 63.5F);
            this.xrLabel621.StyleName = "styleLabelRightBlue";
            this.xrLabel621.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel621.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel622
            // 
            this.xrLabel622.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel622.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Min")});
            this.xrLabel622.Dpi = 254F;
            this.xrLabel622.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel622.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140F);
            this.xrLabel622.Name = "xrLabel622";
            this.xrLabel622.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel622.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel622.StyleName = "styleTableCellGrayFont";
            this.xrLabel622.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel623
            // 
            this.xrLabel623.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel623.Dpi = 254F;
            this.xrLabel623.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel623.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLabel623.Name = "xrLabel623";
            this.xrLabel623.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel623.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel623.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel623.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationStartPerio" +
                "d";
            this.xrLabel623.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel624
            // 
            this.xrLabel624.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel624.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.DeteriorationFrameTitle")});
            this.xrLabel624.Dpi = 254F;
            this.xrLabel624.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel624.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel624.Name = "xrLabel624";
            this.xrLabel624.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel624.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel624.StyleName = "styleColumHeaderOrange";
            this.xrLabel624.StylePriority.UseBorders = false;
            this.xrLabel624.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText31
            // 
            this.xrRichText31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText31.Dpi = 254F;
            this.xrRichText31.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText31.LocationFloat = new DevExpress.Utils.PointFloat(26.67695F, 439.0769F);
            this.xrRichText31.Name = "xrRichText31";
            this.xrRichText31.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText31.SerializableRtfString = resources.GetString("xrRichText31.SerializableRtfString");
            this.xrRichText31.SizeF = new System.Drawing.SizeF(1834.348F, 109.0554F);
            this.xrRichText31.StyleName = "styleNote";
            this.xrRichText31.Tag = "|CurrentAsset_UnplannedReplaces_RandomRisks";
            // 
            // xrRichText32
            // 
            this.xrRichText32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText32.Dpi = 254F;
            this.xrRichText32.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText32.LocationFloat = new DevExpress.Utils.PointFloat(19.53756F, 1261.466F);
            this.xrRichText32.Name = "xrRichText32";
            this.xrRichText32.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText32.SerializableRtfString = resources.GetString("xrRichText32.SerializableRtfString");
            this.xrRichText32.SizeF = new System.Drawing.SizeF(1841.49F, 97.59009F);
            this.xrRichText32.StyleName = "styleNote";
            this.xrRichText32.Tag = "|CurrentAsset_UnplannedReplaces_DeteriorationRisks";
            // 
            // xrPanel28
            // 
            this.xrPanel28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel334,
            this.xrLabel335,
            this.xrLabel336,
            this.xrLabel625,
            this.xrLabel626,
            this.xrLabel627,
            this.xrLabel628,
            this.xrLabel629,
            this.xrLabel630,
            this.xrLabel631,
            this.xrLabel632,
            this.xrLabel633,
            this.xrLabel634,
            this.xrLabel636});
            this.xrPanel28.Dpi = 254F;
            this.xrPanel28.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            this.xrPanel28.Name = "xrPanel28";
            this.xrPanel28.SizeF = new System.Drawing.SizeF(1844.218F, 297.7913F);
            this.xrPanel28.StyleName = "stylePanel";
            // 
            // xrLabel334
            // 
            this.xrLabel334.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel334.Dpi = 254F;
            this.xrLabel334.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10.00143F);
            this.xrLabel334.Name = "xrLabel334";
            this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel334.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel334.StyleName = "styleColumnHeaderBlue";
            this.xrLabel334.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel335
            // 
            this.xrLabel335.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel335.Dpi = 254F;
            this.xrLabel335.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10.00176F);
            this.xrLabel335.Name = "xrLabel335";
            this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel335.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel335.StyleName = "styleColumnHeaderBlue";
            this.xrLabel335.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel336
            // 
            this.xrLabel336.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel336.Dpi = 254F;
            this.xrLabel336.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
            this.xrLabel336.Name = "xrLabel336";
            this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel336.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel336.StyleName = "styleColumnHeaderBlue";
            this.xrLabel336.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel625
            // 
            this.xrLabel625.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel625.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Max", "{0:f2}" +
                    "")});
            this.xrLabel625.Dpi = 254F;
            this.xrLabel625.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel625.LocationFloat = new DevExpress.Utils.PointFloat(1195.008F, 203.5F);
            this.xrLabel625.Name = "xrLabel625";
            this.xrLabel625.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel625.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel625.StyleName = "styleTableCellGrayFont";
            this.xrLabel625.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel626
            // 
            this.xrLabel626.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel626.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationSta" +
                    "rt.Max", "{0:f2}")});
            this.xrLabel626.Dpi = 254F;
            this.xrLabel626.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel626.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel626.Name = "xrLabel626";
            this.xrLabel626.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel626.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel626.StyleName = "styleTableCellGrayFont";
            this.xrLabel626.Text = "{0:f2}";
            this.xrLabel626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel627
            // 
            this.xrLabel627.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel627.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Expected", "{0:f2}")});
            this.xrLabel627.Dpi = 254F;
            this.xrLabel627.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel627.LocationFloat = new DevExpress.Utils.PointFloat(985F, 203.5014F);
            this.xrLabel627.Name = "xrLabel627";
            this.xrLabel627.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel627.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel627.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel627.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel628
            // 
            this.xrLabel628.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel628.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationSta" +
                    "rt.Expected", "{0:f2}")});
            this.xrLabel628.Dpi = 254F;
            this.xrLabel628.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel628.LocationFloat = new DevExpress.Utils.PointFloat(985F, 140.0014F);
            this.xrLabel628.Name = "xrLabel628";
            this.xrLabel628.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel628.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel628.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel628.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel629
            // 
            this.xrLabel629.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel629.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Min", "{0:f2}")});
            this.xrLabel629.Dpi = 254F;
            this.xrLabel629.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel629.LocationFloat = new DevExpress.Utils.PointFloat(775F, 203.5014F);
            this.xrLabel629.Name = "xrLabel629";
            this.xrLabel629.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel629.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel629.StyleName = "styleTableCellGrayFont";
            this.xrLabel629.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel630
            // 
            this.xrLabel630.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel630.Dpi = 254F;
            this.xrLabel630.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel630.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLabel630.Name = "xrLabel630";
            this.xrLabel630.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel630.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel630.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel630.StylePriority.UseTextAlignment = false;
            this.xrLabel630.Text = "|Lifespan.UnplannedReplace.RandomRisks.PercentFailBeforeDeteriorationStart";
            this.xrLabel630.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel631
            // 
            this.xrLabel631.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel631.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel631.Dpi = 254F;
            this.xrLabel631.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel631.LocationFloat = new DevExpress.Utils.PointFloat(1405.008F, 203.5F);
            this.xrLabel631.Name = "xrLabel631";
            this.xrLabel631.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel631.SizeF = new System.Drawing.SizeF(157.803F, 63.5F);
            this.xrLabel631.StyleName = "styleLabelRightBlue";
            this.xrLabel631.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel632
            // 
            this.xrLabel632.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel632.Dpi = 254F;
            this.xrLabel632.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel632.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.5F);
            this.xrLabel632.Name = "xrLabel632";
            this.xrLabel632.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel632.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel632.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel632.StylePriority.UseTextAlignment = false;
            this.xrLabel632.Text = "|Lifespan.UnplannedReplace.RandomRisks.RandomFailRatePerPeriod";
            this.xrLabel632.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel633
            // 
            this.xrLabel633.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel633.Dpi = 254F;
            this.xrLabel633.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel633.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel633.Name = "xrLabel633";
            this.xrLabel633.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel633.SizeF = new System.Drawing.SizeF(157.8031F, 63.49998F);
            this.xrLabel633.StyleName = "styleLabelRightBlue";
            this.xrLabel633.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel633.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel634
            // 
            this.xrLabel634.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel634.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationSta" +
                    "rt.Min", "{0:f2}")});
            this.xrLabel634.Dpi = 254F;
            this.xrLabel634.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel634.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140.0014F);
            this.xrLabel634.Name = "xrLabel634";
            this.xrLabel634.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel634.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel634.StyleName = "styleTableCellGrayFont";
            this.xrLabel634.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel636
            // 
            this.xrLabel636.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel636.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.RandomFrameTitle")});
            this.xrLabel636.Dpi = 254F;
            this.xrLabel636.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel636.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel636.Name = "xrLabel636";
            this.xrLabel636.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel636.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel636.StyleName = "styleColumHeaderOrange";
            this.xrLabel636.StylePriority.UseBorders = false;
            this.xrLabel636.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAUnplannedReplaceNote
            // 
            this.CAUnplannedReplaceNote.Expanded = false;
            this.CAUnplannedReplaceNote.Level = 5;
            this.CAUnplannedReplaceNote.Name = "CAUnplannedReplaceNote";
            // 
            // CAUnplannedReplaceDetail
            // 
            this.CAUnplannedReplaceDetail.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail88});
            this.CAUnplannedReplaceDetail.Dpi = 254F;
            this.CAUnplannedReplaceDetail.Expanded = false;
            this.CAUnplannedReplaceDetail.Level = 0;
            this.CAUnplannedReplaceDetail.Name = "CAUnplannedReplaceDetail";
            // 
            // CAUnplannedReplaceCosts
            // 
            this.CAUnplannedReplaceCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail89});
            this.CAUnplannedReplaceCosts.Dpi = 254F;
            this.CAUnplannedReplaceCosts.Expanded = false;
            this.CAUnplannedReplaceCosts.Level = 2;
        }
    }
}
