#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class LifespanDetailReport
	{
		private void InitializeComponentPart40() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.xrLabel200.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel200.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel200.StyleName = "styleLabelRightBlue";
            this.xrLabel200.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel203
            // 
            this.xrLabel203.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.BurnInPerenctage.Min")});
            this.xrLabel203.Dpi = 254F;
            this.xrLabel203.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 137F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel203.StyleName = "styleTableCellGrayFont";
            this.xrLabel203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel204
            // 
            this.xrLabel204.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel204.Dpi = 254F;
            this.xrLabel204.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(9.73802F, 137F);
            this.xrLabel204.Name = "xrLabel204";
            this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel204.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel204.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel204.Text = "|Lifespan.UnplannedReplace.IntroducedRisks.Rate";
            this.xrLabel204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel205
            // 
            this.xrLabel205.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.InitialFrameTitle")});
            this.xrLabel205.Dpi = 254F;
            this.xrLabel205.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel205.StyleName = "styleColumHeaderOrange";
            this.xrLabel205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText8
            // 
            this.xrRichText8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText8.Dpi = 254F;
            this.xrRichText8.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText8.LocationFloat = new DevExpress.Utils.PointFloat(34.23208F, 488.8262F);
            this.xrRichText8.Name = "xrRichText8";
            this.xrRichText8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText8.SerializableRtfString = resources.GetString("xrRichText8.SerializableRtfString");
            this.xrRichText8.SizeF = new System.Drawing.SizeF(1818.715F, 100.2359F);
            this.xrRichText8.StyleName = "styleNote";
            this.xrRichText8.Tag = "|NewAsset_UnplannedReplaces_IntroducedRisks";
            // 
            // xrRichText9
            // 
            this.xrRichText9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText9.Dpi = 254F;
            this.xrRichText9.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText9.LocationFloat = new DevExpress.Utils.PointFloat(38.12946F, 1724.253F);
            this.xrRichText9.Name = "xrRichText9";
            this.xrRichText9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText9.SerializableRtfString = resources.GetString("xrRichText9.SerializableRtfString");
            this.xrRichText9.SizeF = new System.Drawing.SizeF(1814.818F, 104.646F);
            this.xrRichText9.StyleName = "styleNote";
            this.xrRichText9.Tag = "|NewAsset_UnplannedReplaces_DeteriorationRisks";
            // 
            // xrPanel5
            // 
            this.xrPanel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel158,
            this.xrLabel1231,
            this.xrLabel1355,
            this.xrLabel208,
            this.xrLabel209,
            this.xrLabel191,
            this.xrLabel197,
            this.xrLabel189,
            this.xrLabel207,
            this.xrLabel192,
            this.xrLabel193,
            this.xrLabel198,
            this.xrLabel201,
            this.xrLabel206});
            this.xrPanel5.Dpi = 254F;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 646.1011F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(1847.325F, 286.04F);
            this.xrPanel5.StyleName = "stylePanel";
            // 
            // xrLabel158
            // 
            this.xrLabel158.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 9.999817F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(209.9999F, 129.9998F);
            this.xrLabel158.StyleName = "styleColumnHeaderBlue";
            this.xrLabel158.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1231
            // 
            this.xrLabel1231.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1231.Dpi = 254F;
            this.xrLabel1231.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1231.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 9.999817F);
            this.xrLabel1231.Name = "xrLabel1231";
            this.xrLabel1231.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1231.SizeF = new System.Drawing.SizeF(210.0001F, 129.9998F);
            this.xrLabel1231.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1231.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1355
            // 
            this.xrLabel1355.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1355.Dpi = 254F;
            this.xrLabel1355.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1355.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 9.999817F);
            this.xrLabel1355.Name = "xrLabel1355";
            this.xrLabel1355.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1355.SizeF = new System.Drawing.SizeF(210F, 129.9998F);
            this.xrLabel1355.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1355.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel208
            // 
            this.xrLabel208.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Max", "{0:f2}")});
            this.xrLabel208.Dpi = 254F;
            this.xrLabel208.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 203.4999F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel208.StyleName = "styleTableCellGrayFont";
            this.xrLabel208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel209
            // 
            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart.Max", "{0:f2}")});
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel209.StyleName = "styleTableCellGrayFont";
            this.xrLabel209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel191
            // 
            this.xrLabel191.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Expected", "{0:f2}")});
            this.xrLabel191.Dpi = 254F;
            this.xrLabel191.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 203.4999F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel191.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel197
            // 
            this.xrLabel197.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart.Expected", "{0:f2}")});
            this.xrLabel197.Dpi = 254F;
            this.xrLabel197.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 140F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel197.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel189
            // 
            this.xrLabel189.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.RandomFailRatePerPeriod.Min", "{0:f2}")});
            this.xrLabel189.Dpi = 254F;
            this.xrLabel189.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(775F, 203.4995F);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel189.StyleName = "styleTableCellGrayFont";
            this.xrLabel189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel207
            // 
            this.xrLabel207.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel207.Dpi = 254F;
            this.xrLabel207.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(7.912779F, 140F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel207.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel207.Text = "|Lifespan.UnplannedReplace.RandomRisks.PercentFailBeforeDeteriorationStart";
            this.xrLabel207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel192
            // 
            this.xrLabel192.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel192.Dpi = 254F;
            this.xrLabel192.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 203.5F);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel192.StyleName = "styleLabelRightBlue";
            this.xrLabel192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel193
            // 
            this.xrLabel193.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel193.Dpi = 254F;
            this.xrLabel193.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(7.613391F, 203.5F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel193.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel193.Text = "|Lifespan.UnplannedReplace.RandomRisks.RandomFailRatePerPeriod";
            this.xrLabel193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel198
            // 
            this.xrLabel198.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel198.Dpi = 254F;
            this.xrLabel198.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel198.Name = "xrLabel198";
            this.xrLabel198.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel198.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel198.StyleName = "styleLabelRightBlue";
            this.xrLabel198.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel201
            // 
            this.xrLabel201.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.PercentFailBeforeDeteriorationStart.Min", "{0:f2}")});
            this.xrLabel201.Dpi = 254F;
            this.xrLabel201.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(775F, 139.9996F);
            this.xrLabel201.Name = "xrLabel201";
            this.xrLabel201.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel201.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel201.StyleName = "styleTableCellGrayFont";
            this.xrLabel201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel206
            // 
            this.xrLabel206.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.RandomFrameTitle")});
            this.xrLabel206.Dpi = 254F;
            this.xrLabel206.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel206.StyleName = "styleColumHeaderOrange";
            this.xrLabel206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText10
            // 
            this.xrRichText10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText10.Dpi = 254F;
            this.xrRichText10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText10.LocationFloat = new DevExpress.Utils.PointFloat(38.12946F, 1021.125F);
            this.xrRichText10.Name = "xrRichText10";
            this.xrRichText10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText10.SerializableRtfString = resources.GetString("xrRichText10.SerializableRtfString");
            this.xrRichText10.SizeF = new System.Drawing.SizeF(1814.818F, 100.8318F);
            this.xrRichText10.StyleName = "styleNote";
            this.xrRichText10.Tag = "|NewAsset_UnplannedReplaces_RandomRisks";
            // 
            // xrPanel6
            // 
            this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1256,
            this.xrLabel1257,
            this.xrLabel1258,
            this.xrLabel1259,
            this.xrLabel1260,
            this.xrLabel1261,
            this.xrLabel223,
            this.xrLabel224,
            this.xrLabel225,
            this.xrLabel220,
            this.xrLabel221,
            this.xrLabel222,
            this.xrLabel219,
            this.xrLabel214,
            this.xrLabel211,
            this.xrLabel210,
            this.xrLabel212,
            this.xrLabel213,
            this.xrLabel215,
            this.xrLabel216,
            this.xrLabel217,
            this.xrLabel218});
            this.xrPanel6.Dpi = 254F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1176.101F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(1839.948F, 468.007F);
            this.xrPanel6.StyleName = "stylePanel";
            // 
            // xrLabel1256
            // 
            this.xrLabel1256.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1256.Dpi = 254F;
            this.xrLabel1256.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1256.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 9.999756F);
            this.xrLabel1256.Name = "xrLabel1256";
            this.xrLabel1256.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1256.SizeF = new System.Drawing.SizeF(209.9999F, 130.0001F);
            this.xrLabel1256.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1256.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1257
            // 
            this.xrLabel1257.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1257.Dpi = 254F;
            this.xrLabel1257.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1257.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 9.999756F);
            this.xrLabel1257.Name = "xrLabel1257";
            this.xrLabel1257.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1257.SizeF = new System.Drawing.SizeF(210.0001F, 130.0001F);
            this.xrLabel1257.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1257.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1258
            // 
            this.xrLabel1258.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1258.Dpi = 254F;
            this.xrLabel1258.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1258.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 9.999756F);
            this.xrLabel1258.Name = "xrLabel1258";
            this.xrLabel1258.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1258.SizeF = new System.Drawing.SizeF(210F, 130.0001F);
            this.xrLabel1258.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1258.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1259
            // 
            this.xrLabel1259.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1259.Dpi = 254F;
            this.xrLabel1259.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1259.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 255F);
            this.xrLabel1259.Name = "xrLabel1259";
            this.xrLabel1259.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1259.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1259.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1259.Text = "|General.Misc.Fragments.Fastest";
            this.xrLabel1259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1260
            // 
            this.xrLabel1260.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1260.Dpi = 254F;
            this.xrLabel1260.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1260.LocationFloat = new DevExpress.Utils.PointFloat(985F, 255F);
            this.xrLabel1260.Name = "xrLabel1260";
            this.xrLabel1260.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1260.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1260.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1260.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1261
            // 
            this.xrLabel1261.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1261.Dpi = 254F;
            this.xrLabel1261.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1261.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 255F);
            this.xrLabel1261.Name = "xrLabel1261";
            this.xrLabel1261.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1261.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1261.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1261.Text = "|General.Misc.Fragments.Slowest";
            this.xrLabel1261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel223
            // 
            this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Expected")});
            this.xrLabel223.Dpi = 254F;
            this.xrLabel223.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(984.9998F, 382F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel223.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel224
            // 
            this.xrLabel224.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail.Expected")});
            this.xrLabel224.Dpi = 254F;
            this.xrLabel224.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(984.9998F, 318.5F);
            this.xrLabel224.Name = "xrLabel224";
            this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel224.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel224.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel225
            // 
            this.xrLabel225.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod.Expected")});
            this.xrLabel225.Dpi = 254F;
            this.xrLabel225.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(984.9998F, 140.0002F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel225.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel220
            // 
            this.xrLabel220.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Max")});
            this.xrLabel220.Dpi = 254F;
            this.xrLabel220.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 382.0002F);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel220.StyleName = "styleTableCellGrayFont";
            this.xrLabel220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel221
            // 
            this.xrLabel221.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel221.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail.Max")});
            this.xrLabel221.Dpi = 254F;
            this.xrLabel221.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 318.5F);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel221.StyleName = "styleTableCellGrayFont";
            this.xrLabel221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel222
            // 
            this.xrLabel222.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel222.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod.Max")});
            this.xrLabel222.Dpi = 254F;
            this.xrLabel222.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140.0002F);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel222.StyleName = "styleTableCellGrayFont";
            this.xrLabel222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel219
            // 
            this.xrLabel219.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel219.Dpi = 254F;
            this.xrLabel219.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 382F);
            this.xrLabel219.Name = "xrLabel219";
            this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel219.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel219.StyleName = "styleLabelRightBlue";
            this.xrLabel219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel214
            // 
            this.xrLabel214.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Min")});
            this.xrLabel214.Dpi = 254F;
            this.xrLabel214.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 382F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel214.StyleName = "styleTableCellGrayFont";
            this.xrLabel214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel211
            // 
            this.xrLabel211.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFail.Min")});
            this.xrLabel211.Dpi = 254F;
            this.xrLabel211.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 318.5F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel211.StyleName = "styleTableCellGrayFont";
            this.xrLabel211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel210
            // 
            this.xrLabel210.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel210.Dpi = 254F;
            this.xrLabel210.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(9.133245F, 383F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel210.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel210.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationByPeriod";
            this.xrLabel210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel212
            // 
            this.xrLabel212.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel212.Dpi = 254F;
            this.xrLabel212.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel212.StyleName = "styleLabelRightBlue";
            this.xrLabel212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel213
            // 
            this.xrLabel213.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel213.Dpi = 254F;
            this.xrLabel213.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(9.613835F, 318.5F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel213.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel213.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationPercentFail";
            this.xrLabel213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel215
            // 
            this.xrLabel215.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel215.Dpi = 254F;
            this.xrLabel215.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 318.5F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(195F, 63.5F);
            this.xrLabel215.StyleName = "styleLabelRightBlue";
            this.xrLabel215.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel216
            // 
            this.xrLabel216.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel216.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod.Min")});
            this.xrLabel216.Dpi = 254F;
            this.xrLabel216.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140F);
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel216.StyleName = "styleTableCellGrayFont";
            this.xrLabel216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel217
            // 
            this.xrLabel217.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel217.Dpi = 254F;
            this.xrLabel217.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(9.133567F, 140.0002F);
            this.xrLabel217.Name = "xrLabel217";
            this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel217.SizeF = new System.Drawing.SizeF(760F, 63.5F);
            this.xrLabel217.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel217.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationStartPeriod";
            this.xrLabel217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel218
            // 
            this.xrLabel218.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.DeteriorationFrameTitle")});
            this.xrLabel218.Dpi = 254F;
            this.xrLabel218.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel218.Name = "xrLabel218";
            this.xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel218.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel218.StyleName = "styleColumHeaderOrange";
            this.xrLabel218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NAUnplannedReplaceNonLumpSumCosts
            // 
            this.NAUnplannedReplaceNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail63,
            this.DetailReport16});
            this.NAUnplannedReplaceNonLumpSumCosts.DataMember = "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList";
            this.NAUnplannedReplaceNonLumpSumCosts.DataSource = this.bindingSource1;
            this.NAUnplannedReplaceNonLumpSumCosts.Dpi = 254F;
            this.NAUnplannedReplaceNonLumpSumCosts.Expanded = false;
            this.NAUnplannedReplaceNonLumpSumCosts.Level = 3;
            this.NAUnplannedReplaceNonLumpSumCosts.Name = "NAUnplannedReplaceNonLumpSumCosts";
            // 
            // Detail63
            // 
            this.Detail63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1439,
            this.xrLabel1440,
            this.xrLabel1441,
            this.xrLabel1442,
            this.xrLabel1443,
            this.xrLabel1444,
            this.xrLabel1445,
            this.xrLabel1446,
            this.xrLabel1447,
            this.xrLabel1448});
            this.Detail63.Dpi = 254F;
            this.Detail63.HeightF = 284.6476F;
            this.Detail63.HierarchyPrintOptions.Indent = 50.8F;
		}
	}
}
#pragma warning restore 1591
