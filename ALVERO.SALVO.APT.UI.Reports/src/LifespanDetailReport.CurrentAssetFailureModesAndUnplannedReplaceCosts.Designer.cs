namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using DevExpress.XtraReports;

    /// <summary>
    /// Summary description for LifespanDetailReport
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart15() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Name = "GroupHeader6";
            this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel80.Dpi = 254F;
            this.xrLabel80.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(21.91998F, 0F);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(1460.546F, 63.5F);
            this.xrLabel80.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel80.Text = "|Lifespan.Batch.UnplannedReplace.FailureModes";
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel558.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel558.Dpi = 254F;
            this.xrLabel558.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel558.LocationFloat = new DevExpress.Utils.PointFloat(1469.513F, 117.4791F);
            this.xrLabel558.Name = "xrLabel558";
            this.xrLabel558.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel558.SizeF = new System.Drawing.SizeF(374.7052F, 185.2919F);
            this.xrLabel558.StyleName = "styleColumnHeaderBlue";
            this.xrLabel558.StylePriority.UseTextAlignment = false;
            this.xrLabel558.Text = "|Lifespan.FailureModes.InFailurePattern";
            this.xrLabel558.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPictureBox12.Dpi = 254F;
            this.xrPictureBox12.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox12.ImageSource"));
            this.xrPictureBox12.LocationFloat = new DevExpress.Utils.PointFloat(1271.318F, 183.4967F);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.SizeF = new System.Drawing.SizeF(197.7174F, 119.2741F);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox12.StyleName = "styleColumnHeaderBlue";
            this.xrPictureBox12.StylePriority.UseBorders = false;
            this.xrLabel559.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel559.Dpi = 254F;
            this.xrLabel559.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel559.LocationFloat = new DevExpress.Utils.PointFloat(1271.318F, 117.479F);
            this.xrLabel559.Name = "xrLabel559";
            this.xrLabel559.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel559.SizeF = new System.Drawing.SizeF(197.7174F, 66.01761F);
            this.xrLabel559.StyleName = "styleColumnHeaderBlue";
            this.xrLabel559.StylePriority.UseTextAlignment = false;
            this.xrLabel559.Text = "|Lifespan.FailureModes.Probability";
            this.xrLabel559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel560.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel560.Dpi = 254F;
            this.xrLabel560.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel560.LocationFloat = new DevExpress.Utils.PointFloat(958.6721F, 117.4791F);
            this.xrLabel560.Name = "xrLabel560";
            this.xrLabel560.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel560.SizeF = new System.Drawing.SizeF(312.6456F, 185.2923F);
            this.xrLabel560.StyleName = "styleColumnHeaderBlue";
            this.xrLabel560.StylePriority.UseTextAlignment = false;
            this.xrLabel560.Text = "|Lifespan.FailureModes.IncUnplanned";
            this.xrLabel560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel561.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel561.Dpi = 254F;
            this.xrLabel561.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel561.LocationFloat = new DevExpress.Utils.PointFloat(491.8976F, 117.4791F);
            this.xrLabel561.Name = "xrLabel561";
            this.xrLabel561.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel561.SizeF = new System.Drawing.SizeF(466.7745F, 185.2919F);
            this.xrLabel561.StyleName = "styleColumnHeaderBlue";
            this.xrLabel561.StylePriority.UseTextAlignment = false;
            this.xrLabel561.Text = "|Lifespan.FailureModes.Action";
            this.xrLabel561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel564.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel564.Dpi = 254F;
            this.xrLabel564.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel564.LocationFloat = new DevExpress.Utils.PointFloat(25.12306F, 117.4791F);
            this.xrLabel564.Name = "xrLabel564";
            this.xrLabel564.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel564.SizeF = new System.Drawing.SizeF(466.7745F, 185.2919F);
            this.xrLabel564.StyleName = "styleColumnHeaderBlue";
            this.xrLabel564.StylePriority.UseTextAlignment = false;
            this.xrLabel564.Text = "|Lifespan.FailureModes.Description";
            this.xrLabel564.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1535,
                        this.xrRichText29});
            this.GroupFooter3.Dpi = 254F;
            this.GroupFooter3.Expanded = false;
            this.GroupFooter3.HeightF = 257.1917F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            this.xrLabel1535.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1535.Dpi = 254F;
            this.xrLabel1535.LocationFloat = new DevExpress.Utils.PointFloat(35F, 41.69F);
            this.xrLabel1535.Name = "xrLabel1535";
            this.xrLabel1535.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1535.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1535.StyleName = "styleNotesTitle";
            this.xrLabel1535.Text = "|General.Panes.Notes.Title";
            this.xrLabel1535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText29.Dpi = 254F;
            this.xrRichText29.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText29.LocationFloat = new DevExpress.Utils.PointFloat(27.1639F, 105.1915F);
            this.xrRichText29.Name = "xrRichText29";
            this.xrRichText29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText29.SerializableRtfString = resources.GetString("xrRichText29.SerializableRtfString");
            this.xrRichText29.SizeF = new System.Drawing.SizeF(1821.175F, 127.0002F);
            this.xrRichText29.StyleName = "styleNote";
            this.xrRichText29.Tag = "|CurrentAsset_FailureModes";
            this.CurrentUnplannedReplaces.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.CAUnplannedReplaceHeader,
                        this.CAUnplannedReplaceNonLumpSumCosts,
                        this.CAUnplannedReplaceCostsNF,
                        this.CAUnplannedReplaceNote,
                        this.CAUnplannedReplaceDetail,
                        this.CAUnplannedReplaceCosts,
                        this.CAUnplannedReplaceCharts});
            this.CurrentUnplannedReplaces.DataMember = "Scenarios.CAUnplannedReplaces";
            this.CurrentUnplannedReplaces.DataSource = this.bindingSource1;
            this.CurrentUnplannedReplaces.Dpi = 254F;
            this.CurrentUnplannedReplaces.Expanded = false;
            this.CurrentUnplannedReplaces.Level = 1;
            this.CurrentUnplannedReplaces.Name = "CurrentUnplannedReplaces";
            this.CurrentUnplannedReplaces.Tag = ((object)("?CAUnplannedReplace"));
            this.CAUnplannedReplaceHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel528,
                        this.xrLabel529,
                        this.xrLabel530,
                        this.xrLabel1141});
            this.CAUnplannedReplaceHeader.Dpi = 254F;
            this.CAUnplannedReplaceHeader.HeightF = 208.7955F;
            this.CAUnplannedReplaceHeader.Name = "CAUnplannedReplaceHeader";
            this.xrLabel528.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel528.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrLabel528.Dpi = 254F;
            this.xrLabel528.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel528.LocationFloat = new DevExpress.Utils.PointFloat(672.9443F, 107.7964F);
            this.xrLabel528.Name = "xrLabel528";
            this.xrLabel528.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel528.SizeF = new System.Drawing.SizeF(225.6132F, 63.5F);
            this.xrLabel528.StyleName = "styleFrameSubtitle";
            this.xrLabel529.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel529.Dpi = 254F;
            this.xrLabel529.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel529.LocationFloat = new DevExpress.Utils.PointFloat(28.58562F, 107.7962F);
            this.xrLabel529.Name = "xrLabel529";
            this.xrLabel529.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel529.SizeF = new System.Drawing.SizeF(553.7968F, 63.49999F);
            this.xrLabel529.StyleName = "styleFrameTitle";
            this.xrLabel529.Text = "|Lifespan.CurrentAssetDetails.Details.CurrentAssetAge";
            this.xrLabel529.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel530.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel530.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentAsset.CurrentAge")});
            this.xrLabel530.Dpi = 254F;
            this.xrLabel530.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel530.LocationFloat = new DevExpress.Utils.PointFloat(587.5165F, 107.7959F);
            this.xrLabel530.Name = "xrLabel530";
            this.xrLabel530.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel530.SizeF = new System.Drawing.SizeF(85.42804F, 63.5F);
            this.xrLabel530.StyleName = "styleFrameSubtitle";
            this.xrLabel530.StylePriority.UseTextAlignment = false;
            this.xrLabel530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel1141.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.FailurePatternDescriptionLabel")});
            this.xrLabel1141.Dpi = 254F;
            this.xrLabel1141.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1141.LocationFloat = new DevExpress.Utils.PointFloat(27.52999F, 25F);
            this.xrLabel1141.Name = "xrLabel1141";
            this.xrLabel1141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1141.SizeF = new System.Drawing.SizeF(1444.02F, 63.5F);
            this.xrLabel1141.StyleName = "styleSectionHeaderWithSmallFont";
            this.CAUnplannedReplaceNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail40,
                        this.DetailReport5});
            this.CAUnplannedReplaceNonLumpSumCosts.DataMember = "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList";
            this.CAUnplannedReplaceNonLumpSumCosts.DataSource = this.bindingSource1;
            this.CAUnplannedReplaceNonLumpSumCosts.Dpi = 254F;
            this.CAUnplannedReplaceNonLumpSumCosts.Expanded = false;
            this.CAUnplannedReplaceNonLumpSumCosts.Level = 4;
            this.CAUnplannedReplaceNonLumpSumCosts.Name = "CAUnplannedReplaceNonLumpSumCosts";
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1115,
                        this.xrLabel1126,
                        this.xrLabel1128,
                        this.xrLabel1129,
                        this.xrLabel1130,
                        this.xrLabel1131,
                        this.xrLabel1240,
                        this.xrLabel1241,
                        this.xrLabel1242,
                        this.xrLabel1243});
            this.Detail40.Dpi = 254F;
            this.Detail40.HeightF = 301.0794F;
            this.Detail40.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail40.Name = "Detail40";
            this.xrLabel1115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1115.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.HeaderLabel")});
            this.xrLabel1115.Dpi = 254F;
            this.xrLabel1115.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1115.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1115.LocationFloat = new DevExpress.Utils.PointFloat(280F, 237.5793F);
            this.xrLabel1115.Name = "xrLabel1115";
            this.xrLabel1115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1115.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1115.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1115.StylePriority.UseBackColor = false;
            this.xrLabel1115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1126.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1126.Dpi = 254F;
            this.xrLabel1126.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1126.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 174.0794F);
            this.xrLabel1126.Name = "xrLabel1126";
            this.xrLabel1126.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1126.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1126.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1126.StylePriority.UseBackColor = false;
            this.xrLabel1126.StylePriority.UseBorders = false;
            this.xrLabel1126.StylePriority.UseForeColor = false;
            this.xrLabel1126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1128.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1128.Dpi = 254F;
            this.xrLabel1128.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1128.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 174.0794F);
            this.xrLabel1128.Name = "xrLabel1128";
            this.xrLabel1128.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1128.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1128.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1128.StylePriority.UseBackColor = false;
            this.xrLabel1128.StylePriority.UseBorders = false;
            this.xrLabel1128.StylePriority.UseForeColor = false;
            this.xrLabel1128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1129.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1129.Dpi = 254F;
            this.xrLabel1129.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1129.LocationFloat = new DevExpress.Utils.PointFloat(280F, 174.0793F);
            this.xrLabel1129.Name = "xrLabel1129";
            this.xrLabel1129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1129.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1129.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1129.StylePriority.UseBackColor = false;
            this.xrLabel1129.StylePriority.UseBorders = false;
            this.xrLabel1129.StylePriority.UseForeColor = false;
            this.xrLabel1129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1130.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.CostTypeLabel")});
            this.xrLabel1130.Dpi = 254F;
            this.xrLabel1130.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1130.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1130.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 174.0794F);
            this.xrLabel1130.Name = "xrLabel1130";
            this.xrLabel1130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1130.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1130.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1130.StylePriority.UseBackColor = false;
            this.xrLabel1130.StylePriority.UseBorders = false;
            this.xrLabel1130.StylePriority.UseForeColor = false;
            this.xrLabel1130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1131.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Name")});
            this.xrLabel1131.Dpi = 254F;
            this.xrLabel1131.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1131.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 74.6626F);
            this.xrLabel1131.Name = "xrLabel1131";
            this.xrLabel1131.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1131.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1131.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1131.StylePriority.UseBorders = false;
            this.xrLabel1131.StylePriority.UseFont = false;
            this.xrLabel1131.StylePriority.UseTextAlignment = false;
            this.xrLabel1131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1240.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1240.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1240.Dpi = 254F;
            this.xrLabel1240.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1240.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1240.LocationFloat = new DevExpress.Utils.PointFloat(635F, 237.5794F);
            this.xrLabel1240.Name = "xrLabel1240";
            this.xrLabel1240.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1240.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1240.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1240.StylePriority.UseBackColor = false;
            this.xrLabel1240.StylePriority.UseBorders = false;
            this.xrLabel1240.StylePriority.UseForeColor = false;
            this.xrLabel1240.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1241.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1241.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1241.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1241.Dpi = 254F;
            this.xrLabel1241.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1241.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1241.LocationFloat = new DevExpress.Utils.PointFloat(835F, 237.5789F);
            this.xrLabel1241.Name = "xrLabel1241";
            this.xrLabel1241.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1241.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1241.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1241.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1242.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1242.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1242.Dpi = 254F;
            this.xrLabel1242.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1242.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1242.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 237.5789F);
            this.xrLabel1242.Name = "xrLabel1242";
            this.xrLabel1242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1242.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1242.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1242.StylePriority.UseBackColor = false;
            this.xrLabel1242.StylePriority.UseBorders = false;
            this.xrLabel1242.StylePriority.UseForeColor = false;
            this.xrLabel1242.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1243.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1243.Dpi = 254F;
            this.xrLabel1243.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1243.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1243.LocationFloat = new DevExpress.Utils.PointFloat(545F, 237.5792F);
            this.xrLabel1243.Name = "xrLabel1243";
            this.xrLabel1243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1243.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1243.StyleName = "styleLabelLeft";
            this.xrLabel1243.StylePriority.UseBackColor = false;
            this.xrLabel1243.StylePriority.UseBorders = false;
            this.xrLabel1243.StylePriority.UseFont = false;
            this.xrLabel1243.StylePriority.UseForeColor = false;
            this.xrLabel1243.StylePriority.UseTextAlignment = false;
            this.xrLabel1243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail41});
            this.DetailReport5.DataMember = "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport5.DataSource = this.bindingSource1;
            this.DetailReport5.Dpi = 254F;
            this.DetailReport5.Level = 0;
            this.DetailReport5.Name = "DetailReport5";
            this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1262,
                        this.xrLabel1266,
                        this.xrLabel1281,
                        this.xrLabel1291,
                        this.xrLabel1294});
            this.Detail41.Dpi = 254F;
            this.Detail41.HeightF = 63.50185F;
            this.Detail41.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail41.Name = "Detail41";
            this.xrLabel1262.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1262.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Unit")});
            this.xrLabel1262.Dpi = 254F;
            this.xrLabel1262.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1262.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1262.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1262.Name = "xrLabel1262";
            this.xrLabel1262.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1262.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1262.StyleName = "styleLabelLeft";
            this.xrLabel1262.StylePriority.UseBackColor = false;
            this.xrLabel1262.StylePriority.UseBorders = false;
            this.xrLabel1262.StylePriority.UseFont = false;
            this.xrLabel1262.StylePriority.UseForeColor = false;
            this.xrLabel1262.StylePriority.UseTextAlignment = false;
            this.xrLabel1262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1266.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1266.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MaxVal")});
            this.xrLabel1266.Dpi = 254F;
            this.xrLabel1266.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1266.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1266.Name = "xrLabel1266";
            this.xrLabel1266.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1266.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1266.StyleName = "styleTableCellGrayFont";
            this.xrLabel1266.StylePriority.UseBackColor = false;
            this.xrLabel1266.StylePriority.UseBorders = false;
            this.xrLabel1266.StylePriority.UseTextAlignment = false;
            this.xrLabel1266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1281.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1281.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1281.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
            this.xrLabel1281.Dpi = 254F;
            this.xrLabel1281.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1281.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1281.Name = "xrLabel1281";
            this.xrLabel1281.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1281.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1281.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1291.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1291.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MinVal")});
            this.xrLabel1291.Dpi = 254F;
            this.xrLabel1291.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1291.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1291.Name = "xrLabel1291";
            this.xrLabel1291.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1291.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1291.StyleName = "styleTableCellGrayFont";
            this.xrLabel1291.StylePriority.UseBackColor = false;
            this.xrLabel1291.StylePriority.UseBorders = false;
            this.xrLabel1291.StylePriority.UseTextAlignment = false;
            this.xrLabel1291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1294.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1294.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Header")});
            this.xrLabel1294.Dpi = 254F;
            this.xrLabel1294.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1294.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1294.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1294.Name = "xrLabel1294";
            this.xrLabel1294.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1294.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1294.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1294.StylePriority.UseBackColor = false;
            this.xrLabel1294.StylePriority.UseTextAlignment = false;
            this.xrLabel1294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CAUnplannedReplaceCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail74,
                        this.GroupHeader48});
            this.CAUnplannedReplaceCostsNF.DataMember = "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts";
            this.CAUnplannedReplaceCostsNF.DataSource = this.bindingSource1;
            this.CAUnplannedReplaceCostsNF.Dpi = 254F;
            this.CAUnplannedReplaceCostsNF.Expanded = false;
            this.CAUnplannedReplaceCostsNF.Level = 3;
            this.CAUnplannedReplaceCostsNF.Name = "CAUnplannedReplaceCostsNF";
            this.Detail74.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1500,
                        this.xrLabel1501,
                        this.xrLabel1502,
                        this.xrLabel1503,
                        this.xrLabel1504});
            this.Detail74.Dpi = 254F;
            this.Detail74.HeightF = 63.50021F;
            this.Detail74.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail74.Name = "Detail74";
            this.xrLabel1500.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                                "sts1.ReportMin")});
            this.xrLabel1500.Dpi = 254F;
            this.xrLabel1500.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1500.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel1500.Name = "xrLabel1500";
            this.xrLabel1500.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1500.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel1500.StyleName = "styleTableCellGrayFont";
            this.xrLabel1500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1501.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFin" +
                                "ancial.Unit")});
            this.xrLabel1501.Dpi = 254F;
            this.xrLabel1501.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1501.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel1501.Name = "xrLabel1501";
            this.xrLabel1501.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1501.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel1501.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel1501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1502.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1502.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFin" +
                                "ancialName")});
            this.xrLabel1502.Dpi = 254F;
            this.xrLabel1502.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1502.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1502.Name = "xrLabel1502";
            this.xrLabel1502.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1502.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel1502.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1502.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1503.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1503.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                                "sts1.ReportExpected")});
            this.xrLabel1503.Dpi = 254F;
            this.xrLabel1503.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1503.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1503.Name = "xrLabel1503";
            this.xrLabel1503.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1503.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1503.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1504.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1504.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                                "sts1.ReportMax")});
            this.xrLabel1504.Dpi = 254F;
            this.xrLabel1504.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1504.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
            this.xrLabel1504.Name = "xrLabel1504";
            this.xrLabel1504.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1504.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1504.StyleName = "styleTableCellGrayFont";
            this.xrLabel1504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupHeader48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel1498,
                        this.xrLabel1499});
            this.GroupHeader48.Dpi = 254F;
            this.GroupHeader48.HeightF = 80.38F;
            this.GroupHeader48.Name = "GroupHeader48";
            this.xrLabel1498.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1498.Dpi = 254F;
            this.xrLabel1498.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1498.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1498.Name = "xrLabel1498";
            this.xrLabel1498.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1498.SizeF = new System.Drawing.SizeF(210F, 80.38F);
            this.xrLabel1498.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1499.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1499.Dpi = 254F;
            this.xrLabel1499.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1499.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1499.Name = "xrLabel1499";
            this.xrLabel1499.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1499.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel1499.StyleName = "styleColumHeaderOrange";
            this.xrLabel1499.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel1499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CAUnplannedReplaceNote.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail75});
            this.CAUnplannedReplaceNote.Dpi = 254F;
        }
    }
}
