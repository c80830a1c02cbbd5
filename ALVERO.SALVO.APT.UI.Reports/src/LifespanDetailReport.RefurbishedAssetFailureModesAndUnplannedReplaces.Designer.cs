namespace ALVERO.SALVO.APT.UI.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using ALVERO.SALVO.APT.DBase;
    using DevExpress.XtraPrinting;

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart26()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALVERO.SALVO.APT.UI.Reports.LifespanDetailReport));
            this.xrLabel869.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel869.CanGrow = false;
            this.xrLabel869.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAFailureModes.RepActionRequired")});
            this.xrLabel869.Dpi = 254F;
            this.xrLabel869.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel869.LocationFloat = new DevExpress.Utils.PointFloat(483.6798F, 0F);
            this.xrLabel869.Multiline = true;
            this.xrLabel869.Name = "xrLabel869";
            this.xrLabel869.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel869.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
            this.xrLabel869.StyleName = "styleTableCellGrayFont";
            this.xrLabel869.StylePriority.UseTextAlignment = false;
            this.xrLabel869.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel870
            // 
            this.xrLabel870.BorderColor = System.Drawing.Color.Black;
            this.xrLabel870.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel870.CanGrow = false;
            this.xrLabel870.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAFailureModes.Description")});
            this.xrLabel870.Dpi = 254F;
            this.xrLabel870.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel870.LocationFloat = new DevExpress.Utils.PointFloat(16.90522F, 0F);
            this.xrLabel870.Multiline = true;
            this.xrLabel870.Name = "xrLabel870";
            this.xrLabel870.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel870.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
            this.xrLabel870.StyleName = "styleTableCellGrayFont";
            this.xrLabel870.StylePriority.UseTextAlignment = false;
            this.xrLabel870.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader10
            // 
            this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel831,
            this.xrLabel861,
            this.xrPictureBox19,
            this.xrLabel862,
            this.xrLabel863,
            this.xrLabel864,
            this.xrLabel867});
            this.GroupHeader10.Dpi = 254F;
            this.GroupHeader10.Expanded = false;
            this.GroupHeader10.HeightF = 307.7986F;
            this.GroupHeader10.KeepTogether = true;
            this.GroupHeader10.Name = "GroupHeader10";
            // 
            // xrLabel831
            // 
            this.xrLabel831.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel831.Dpi = 254F;
            this.xrLabel831.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel831.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
            this.xrLabel831.Name = "xrLabel831";
            this.xrLabel831.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel831.SizeF = new System.Drawing.SizeF(1460.546F, 63.5F);
            this.xrLabel831.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel831.Text = "|Lifespan.Batch.UnplannedReplace.FailureModes";
            this.xrLabel831.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel861
            // 
            this.xrLabel861.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel861.Dpi = 254F;
            this.xrLabel861.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel861.LocationFloat = new DevExpress.Utils.PointFloat(1461.295F, 122.505F);
            this.xrLabel861.Name = "xrLabel861";
            this.xrLabel861.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel861.SizeF = new System.Drawing.SizeF(374.7056F, 185.293F);
            this.xrLabel861.StyleName = "styleColumnHeaderBlue";
            this.xrLabel861.StylePriority.UseTextAlignment = false;
            this.xrLabel861.Text = "|Lifespan.FailureModes.InFailurePattern";
            this.xrLabel861.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox19
            // 
            this.xrPictureBox19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox19.Dpi = 254F;
            this.xrPictureBox19.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox19.ImageSource"));
            this.xrPictureBox19.LocationFloat = new DevExpress.Utils.PointFloat(1263.1F, 188.5239F);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.SizeF = new System.Drawing.SizeF(197.7174F, 119.2741F);
            this.xrPictureBox19.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox19.StylePriority.UseBorders = false;
            // 
            // xrLabel862
            // 
            this.xrLabel862.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel862.Dpi = 254F;
            this.xrLabel862.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel862.LocationFloat = new DevExpress.Utils.PointFloat(1263.1F, 122.5039F);
            this.xrLabel862.Name = "xrLabel862";
            this.xrLabel862.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel862.SizeF = new System.Drawing.SizeF(197.72F, 66.02F);
            this.xrLabel862.StyleName = "styleColumnHeaderBlue";
            this.xrLabel862.StylePriority.UseTextAlignment = false;
            this.xrLabel862.Text = "|Lifespan.FailureModes.Probability";
            this.xrLabel862.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel863
            // 
            this.xrLabel863.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel863.Dpi = 254F;
            this.xrLabel863.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel863.LocationFloat = new DevExpress.Utils.PointFloat(950.4543F, 122.505F);
            this.xrLabel863.Name = "xrLabel863";
            this.xrLabel863.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel863.SizeF = new System.Drawing.SizeF(312.6456F, 185.2936F);
            this.xrLabel863.StyleName = "styleColumnHeaderBlue";
            this.xrLabel863.StylePriority.UseTextAlignment = false;
            this.xrLabel863.Text = "|Lifespan.FailureModes.IncUnplanned";
            this.xrLabel863.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel864
            // 
            this.xrLabel864.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel864.Dpi = 254F;
            this.xrLabel864.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel864.LocationFloat = new DevExpress.Utils.PointFloat(483.6799F, 122.505F);
            this.xrLabel864.Name = "xrLabel864";
            this.xrLabel864.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel864.SizeF = new System.Drawing.SizeF(466.7746F, 185.293F);
            this.xrLabel864.StyleName = "styleColumnHeaderBlue";
            this.xrLabel864.StylePriority.UseTextAlignment = false;
            this.xrLabel864.Text = "|Lifespan.FailureModes.Action";
            this.xrLabel864.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel867
            // 
            this.xrLabel867.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel867.Dpi = 254F;
            this.xrLabel867.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel867.LocationFloat = new DevExpress.Utils.PointFloat(16.90522F, 122.505F);
            this.xrLabel867.Name = "xrLabel867";
            this.xrLabel867.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel867.SizeF = new System.Drawing.SizeF(466.7744F, 185.293F);
            this.xrLabel867.StyleName = "styleColumnHeaderBlue";
            this.xrLabel867.StylePriority.UseTextAlignment = false;
            this.xrLabel867.Text = "|Lifespan.FailureModes.Description";
            this.xrLabel867.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1553,
            this.xrRichText50});
            this.GroupFooter4.Dpi = 254F;
            this.GroupFooter4.Expanded = false;
            this.GroupFooter4.HeightF = 236.5618F;
            this.GroupFooter4.KeepTogether = true;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLabel1553
            // 
            this.xrLabel1553.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1553.Dpi = 254F;
            this.xrLabel1553.LocationFloat = new DevExpress.Utils.PointFloat(22.1F, 42.10423F);
            this.xrLabel1553.Name = "xrLabel1553";
            this.xrLabel1553.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1553.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1553.StyleName = "styleNotesTitle";
            this.xrLabel1553.Text = "|General.Panes.Notes.Title";
            this.xrLabel1553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText50
            // 
            this.xrRichText50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText50.Dpi = 254F;
            this.xrRichText50.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText50.LocationFloat = new DevExpress.Utils.PointFloat(25.17762F, 105.6042F);
            this.xrRichText50.Name = "xrRichText50";
            this.xrRichText50.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText50.SerializableRtfString = resources.GetString("xrRichText50.SerializableRtfString");
            this.xrRichText50.SizeF = new System.Drawing.SizeF(1801.624F, 91.72244F);
            this.xrRichText50.StyleName = "styleNote";
            this.xrRichText50.Tag = "|RefurbishedCurrentAsset_FailureModes";
            // 
            // RefurbishedUnplannedReplaces
            // 
            this.RefurbishedUnplannedReplaces.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RAUnplannedRepalceDetail,
            this.RAUnplannedReplaceNonLumpSumCosts,
            this.RAUnplannedReplaceCostsNF,
            this.RAUnplannedReplaceNote,
            this.RAUnplannedReplaceCharts,
            this.RAUnplannedReplaceCosts});
            this.RefurbishedUnplannedReplaces.DataMember = "Scenarios.RAUnplannedReplaces";
            this.RefurbishedUnplannedReplaces.DataSource = this.bindingSource1;
            this.RefurbishedUnplannedReplaces.Dpi = 254F;
            this.RefurbishedUnplannedReplaces.Expanded = false;
            this.RefurbishedUnplannedReplaces.Level = 1;
            this.RefurbishedUnplannedReplaces.Name = "RefurbishedUnplannedReplaces";
            this.RefurbishedUnplannedReplaces.Tag = "?RAUnplannedReplace";
            // 
            // RAUnplannedRepalceDetail
            // 
            this.RAUnplannedRepalceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel949,
            this.xrLabel1556,
            this.xrLabel1555,
            this.xrLabel1554,
            this.xrRichText53,
            this.xrPanel45,
            this.xrRichText52,
            this.xrPanel46,
            this.xrRichText54,
            this.xrPanel47});
            this.RAUnplannedRepalceDetail.Dpi = 254F;
            this.RAUnplannedRepalceDetail.Expanded = false;
            this.RAUnplannedRepalceDetail.HeightF = 1914.781F;
            this.RAUnplannedRepalceDetail.Name = "RAUnplannedRepalceDetail";
            // 
            // xrLabel949
            // 
            this.xrLabel949.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel949.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.FailurePatternDescriptionLabel")});
            this.xrLabel949.Dpi = 254F;
            this.xrLabel949.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel949.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel949.Name = "xrLabel949";
            this.xrLabel949.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel949.SizeF = new System.Drawing.SizeF(1460.547F, 63.5F);
            this.xrLabel949.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel949.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1556
            // 
            this.xrLabel1556.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1556.Dpi = 254F;
            this.xrLabel1556.LocationFloat = new DevExpress.Utils.PointFloat(26.09628F, 1703.996F);
            this.xrLabel1556.Name = "xrLabel1556";
            this.xrLabel1556.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1556.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1556.StyleName = "styleNotesTitle";
            this.xrLabel1556.Text = "|General.Panes.Notes.Title";
            this.xrLabel1556.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1555
            // 
            this.xrLabel1555.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1555.Dpi = 254F;
            this.xrLabel1555.LocationFloat = new DevExpress.Utils.PointFloat(29.97263F, 946.5294F);
            this.xrLabel1555.Name = "xrLabel1555";
            this.xrLabel1555.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1555.SizeF = new System.Drawing.SizeF(364.8118F, 63.5F);
            this.xrLabel1555.StyleName = "styleNotesTitle";
            this.xrLabel1555.Text = "|General.Panes.Notes.Title";
            this.xrLabel1555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1554
            // 
            this.xrLabel1554.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1554.Dpi = 254F;
            this.xrLabel1554.LocationFloat = new DevExpress.Utils.PointFloat(34.23208F, 421.0672F);
            this.xrLabel1554.Name = "xrLabel1554";
            this.xrLabel1554.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1554.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1554.StyleName = "styleNotesTitle";
            this.xrLabel1554.Text = "|General.Panes.Notes.Title";
            this.xrLabel1554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText53
            // 
            this.xrRichText53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText53.Dpi = 254F;
            this.xrRichText53.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText53.LocationFloat = new DevExpress.Utils.PointFloat(26.63379F, 1767.496F);
            this.xrRichText53.Name = "xrRichText53";
            this.xrRichText53.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText53.SerializableRtfString = resources.GetString("xrRichText53.SerializableRtfString");
            this.xrRichText53.SizeF = new System.Drawing.SizeF(1811.412F, 122.2843F);
            this.xrRichText53.StyleName = "styleNote";
            this.xrRichText53.Tag = "|RefurbishedCurrentAsset_UnplannedReplaces_DeteriorationRisks";
            // 
            // xrPanel45
            // 
            this.xrPanel45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1250,
            this.xrLabel1251,
            this.xrLabel1252,
            this.xrLabel1253,
            this.xrLabel1254,
            this.xrLabel1255,
            this.xrLabel910,
            this.xrLabel911,
            this.xrLabel912,
            this.xrLabel913,
            this.xrLabel914,
            this.xrLabel915,
            this.xrLabel916,
            this.xrLabel917,
            this.xrLabel918,
            this.xrLabel919,
            this.xrLabel920,
            this.xrLabel921,
            this.xrLabel922,
            this.xrLabel923,
            this.xrLabel924,
            this.xrLabel925});
            this.xrPanel45.Dpi = 254F;
            this.xrPanel45.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1187.305F);
            this.xrPanel45.Name = "xrPanel45";
            this.xrPanel45.SizeF = new System.Drawing.SizeF(1832.366F, 473.2985F);
            this.xrPanel45.StyleName = "stylePanel";
            // 
            // xrLabel1250
            // 
            this.xrLabel1250.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1250.Dpi = 254F;
            this.xrLabel1250.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1250.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 256.4451F);
            this.xrLabel1250.Name = "xrLabel1250";
            this.xrLabel1250.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1250.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1250.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1250.Text = "|General.Misc.Fragments.Slowest";
            this.xrLabel1250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1251
            // 
            this.xrLabel1251.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1251.Dpi = 254F;
            this.xrLabel1251.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1251.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 256.4451F);
            this.xrLabel1251.Name = "xrLabel1251";
            this.xrLabel1251.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1251.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1251.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1251.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1252
            // 
            this.xrLabel1252.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1252.Dpi = 254F;
            this.xrLabel1252.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1252.LocationFloat = new DevExpress.Utils.PointFloat(775F, 256.4451F);
            this.xrLabel1252.Name = "xrLabel1252";
            this.xrLabel1252.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1252.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1252.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1252.Text = "|General.Misc.Fragments.Fastest";
            this.xrLabel1252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1253
            // 
            this.xrLabel1253.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1253.Dpi = 254F;
            this.xrLabel1253.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1253.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 9.999878F);
            this.xrLabel1253.Name = "xrLabel1253";
            this.xrLabel1253.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1253.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1253.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1253.Text = "|General.Misc.Fragments.Earliest";
            this.xrLabel1253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1254
            // 
            this.xrLabel1254.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1254.Dpi = 254F;
            this.xrLabel1254.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1254.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 9.999878F);
            this.xrLabel1254.Name = "xrLabel1254";
            this.xrLabel1254.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1254.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1254.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1254.Text = "|General.Misc.Fragments.Likely";
            this.xrLabel1254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1255
            // 
            this.xrLabel1255.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1255.Dpi = 254F;
            this.xrLabel1255.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1255.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 9.999878F);
            this.xrLabel1255.Name = "xrLabel1255";
            this.xrLabel1255.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1255.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1255.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1255.Text = "|General.Misc.Fragments.Latest";
            this.xrLabel1255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel910
            // 
            this.xrLabel910.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel910.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Ex" +
                    "pected")});
            this.xrLabel910.Dpi = 254F;
            this.xrLabel910.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel910.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 383.7991F);
            this.xrLabel910.Name = "xrLabel910";
            this.xrLabel910.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel910.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel910.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel910.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel911
            // 
            this.xrLabel911.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel911.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFai" +
                    "l.Expected")});
            this.xrLabel911.Dpi = 254F;
            this.xrLabel911.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel911.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 320.2991F);
            this.xrLabel911.Name = "xrLabel911";
            this.xrLabel911.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel911.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel911.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel911.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel912
            // 
            this.xrLabel912.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel912.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Expected")});
            this.xrLabel912.Dpi = 254F;
            this.xrLabel912.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel912.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 140F);
            this.xrLabel912.Name = "xrLabel912";
            this.xrLabel912.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel912.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel912.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel912.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel913
            // 
            this.xrLabel913.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel913.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.M" +
                    "ax")});
            this.xrLabel913.Dpi = 254F;
            this.xrLabel913.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel913.LocationFloat = new DevExpress.Utils.PointFloat(775F, 383.7991F);
            this.xrLabel913.Name = "xrLabel913";
            this.xrLabel913.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel913.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel913.StyleName = "styleTableCellGrayFont";
            this.xrLabel913.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel914
            // 
            this.xrLabel914.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel914.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFai" +
                    "l.Max")});
            this.xrLabel914.Dpi = 254F;
            this.xrLabel914.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel914.LocationFloat = new DevExpress.Utils.PointFloat(775F, 320.2991F);
            this.xrLabel914.Name = "xrLabel914";
            this.xrLabel914.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel914.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel914.StyleName = "styleTableCellGrayFont";
            this.xrLabel914.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel915
            // 
            this.xrLabel915.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel915.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Max")});
            this.xrLabel915.Dpi = 254F;
            this.xrLabel915.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel915.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 140F);
            this.xrLabel915.Name = "xrLabel915";
            this.xrLabel915.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel915.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel915.StyleName = "styleTableCellGrayFont";
            this.xrLabel915.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel916
            // 
            this.xrLabel916.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel916.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel916.Dpi = 254F;
            this.xrLabel916.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel916.LocationFloat = new DevExpress.Utils.PointFloat(1405.008F, 383.7985F);
            this.xrLabel916.Name = "xrLabel916";
            this.xrLabel916.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel916.SizeF = new System.Drawing.SizeF(191.489F, 63.50006F);
            this.xrLabel916.StyleName = "styleLabelRightBlue";
            this.xrLabel916.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel917
            // 
            this.xrLabel917.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel917.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.M" +
                    "in")});
            this.xrLabel917.Dpi = 254F;
            this.xrLabel917.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel917.LocationFloat = new DevExpress.Utils.PointFloat(1195.008F, 383.7991F);
            this.xrLabel917.Name = "xrLabel917";
            this.xrLabel917.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel917.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel917.StyleName = "styleTableCellGrayFont";
            this.xrLabel917.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel918
            // 
            this.xrLabel918.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel918.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationPercentFai" +
                    "l.Min")});
            this.xrLabel918.Dpi = 254F;
            this.xrLabel918.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel918.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 320.2991F);
            this.xrLabel918.Name = "xrLabel918";
            this.xrLabel918.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel918.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel918.StyleName = "styleTableCellGrayFont";
            this.xrLabel918.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel919
            // 
            this.xrLabel919.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel919.Dpi = 254F;
            this.xrLabel919.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel919.LocationFloat = new DevExpress.Utils.PointFloat(0F, 384.7985F);
            this.xrLabel919.Name = "xrLabel919";
            this.xrLabel919.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel919.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel919.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel919.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationByPeriod";
            this.xrLabel919.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel920
            // 
            this.xrLabel920.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel920.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel920.Dpi = 254F;
            this.xrLabel920.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel920.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 140F);
            this.xrLabel920.Name = "xrLabel920";
            this.xrLabel920.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel920.SizeF = new System.Drawing.SizeF(191.489F, 63.5F);
            this.xrLabel920.StyleName = "styleLabelRightBlue";
            this.xrLabel920.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel921
            // 
            this.xrLabel921.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel921.Dpi = 254F;
            this.xrLabel921.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel921.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320.2985F);
            this.xrLabel921.Name = "xrLabel921";
            this.xrLabel921.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel921.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel921.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel921.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationPercentFail" +
                "";
            this.xrLabel921.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel922
            // 
            this.xrLabel922.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel922.Dpi = 254F;
            this.xrLabel922.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel922.LocationFloat = new DevExpress.Utils.PointFloat(1405.008F, 320.2985F);
            this.xrLabel922.Name = "xrLabel922";
            this.xrLabel922.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel922.SizeF = new System.Drawing.SizeF(191.489F, 63.5F);
            this.xrLabel922.StyleName = "styleLabelRightBlue";
            this.xrLabel922.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel922.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel923
            // 
            this.xrLabel923.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel923.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationStartPeriod" +
                    ".Min")});
            this.xrLabel923.Dpi = 254F;
            this.xrLabel923.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel923.LocationFloat = new DevExpress.Utils.PointFloat(775F, 140F);
            this.xrLabel923.Name = "xrLabel923";
            this.xrLabel923.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel923.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel923.StyleName = "styleTableCellGrayFont";
            this.xrLabel923.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel924
            // 
            this.xrLabel924.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel924.Dpi = 254F;
            this.xrLabel924.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel924.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLabel924.Name = "xrLabel924";
            this.xrLabel924.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel924.SizeF = new System.Drawing.SizeF(775F, 63.5F);
            this.xrLabel924.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel924.Text = "|Lifespan.UnplannedReplace.DeteriorationRisks.AgeRelatedDeteriorationStartPeriod" +
                "";
            this.xrLabel924.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel925
            // 
            this.xrLabel925.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel925.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.DeteriorationFrameTitle")});
            this.xrLabel925.Dpi = 254F;
            this.xrLabel925.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel925.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel925.Name = "xrLabel925";
            this.xrLabel925.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel925.SizeF = new System.Drawing.SizeF(775F, 130F);
            this.xrLabel925.StyleName = "styleColumHeaderOrange";
            this.xrLabel925.StylePriority.UseBorders = false;
            this.xrLabel925.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText52
            // 
            this.xrRichText52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText52.Dpi = 254F;
            this.xrRichText52.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText52.LocationFloat = new DevExpress.Utils.PointFloat(33.09033F, 1010.029F);
            this.xrRichText52.Name = "xrRichText52";
            this.xrRichText52.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText52.SerializableRtfString = resources.GetString("xrRichText52.SerializableRtfString");
            this.xrRichText52.SizeF = new System.Drawing.SizeF(1815.675F, 126.6943F);
            this.xrRichText52.StyleName = "styleNote";
            this.xrRichText52.Tag = "|RefurbishedCurrentAsset_UnplannedReplaces_RandomRisks";
            // 
            // xrPanel46
            // 
            this.xrPanel46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel860,
            this.xrLabel1216,
            this.xrLabel1217,
            this.xrLabel926,
            this.xrLabel927,
            this.xrLabel928,
            this.xrLabel929,
            this.xrLabel930,
            this.xrLabel931,
            this.xrLabel932,
            this.xrLabel933,
            this.xrLabel934,
            this.xrLabel935,
            this.xrLabel937});
            this.xrPanel46.Dpi = 254F;
            this.xrPanel46.LocationFloat = new DevExpress.Utils.PointFloat(0F, 637.3053F);
            this.xrPanel46.Name = "xrPanel46";
            this.xrPanel46.SizeF = new System.Drawing.SizeF(1822.61F, 287.2081F);
            this.xrPanel46.StyleName = "stylePanel";
            // 
            // xrLabel860
            // 
            this.xrLabel860.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel860.Dpi = 254F;
            this.xrLabel860.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel860.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10.00006F);
            this.xrLabel860.Name = "xrLabel860";
            this.xrLabel860.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel860.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel860.StyleName = "styleColumnHeaderBlue";
            this.xrLabel860.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel860.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1216
            // 
            this.xrLabel1216.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1216.Dpi = 254F;
            this.xrLabel1216.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1216.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10F);
            this.xrLabel1216.Name = "xrLabel1216";
            this.xrLabel1216.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1216.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1216.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1216.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1217
            // 
            this.xrLabel1217.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1217.Dpi = 254F;
            this.xrLabel1217.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1217.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10F);
            this.xrLabel1217.Name = "xrLabel1217";
            this.xrLabel1217.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1217.SizeF = new System.Drawing.SizeF(210F, 130F);
            this.xrLabel1217.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1217.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel926
            // 
            this.xrLabel926.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }
    }
}
