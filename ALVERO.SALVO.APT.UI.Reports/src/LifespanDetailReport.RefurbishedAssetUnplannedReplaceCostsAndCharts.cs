/*
 * Lays out the unplanned-replacement cost tables, notes and three chart pictures of the report,
 * binding each label or picture to a data path under Scenarios.RAUnplannedReplaces.
 */
#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.Xpo;
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB.Exceptions;
    using ALVERO.SALVO.APT.DBase;
    using ALVERO.SALVO.Maths;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Resources;
    using System.Drawing;
    using XRControl = DevExpress.XtraReports.UI.XRControl;

    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// With Dpi at 254, every size and position is in tenths of a millimetre, so a 210F-wide
        /// cell prints 21 mm wide.
        /// </summary>
        private void InitializeComponentPart28()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            //
            // xrLabel1422
            //
            this.xrLabel1422.StylePriority.UseTextAlignment = false;
            this.xrLabel1422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrLabel1423
            //
            this.xrLabel1423.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1423.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Unit")});
            this.xrLabel1423.Dpi = 254F;
            this.xrLabel1423.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1423.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1423.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1423.Name = "xrLabel1423";
            this.xrLabel1423.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1423.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1423.StyleName = "styleLabelLeft";
            this.xrLabel1423.StylePriority.UseBackColor = false;
            this.xrLabel1423.StylePriority.UseBorders = false;
            this.xrLabel1423.StylePriority.UseFont = false;
            this.xrLabel1423.StylePriority.UseForeColor = false;
            this.xrLabel1423.StylePriority.UseTextAlignment = false;
            this.xrLabel1423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // RAUnplannedReplaceCostsNF
            //
            this.RAUnplannedReplaceCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail76,
            this.GroupHeader49});
            this.RAUnplannedReplaceCostsNF.DataMember = "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts";
            this.RAUnplannedReplaceCostsNF.DataSource = this.bindingSource1;
            this.RAUnplannedReplaceCostsNF.Dpi = 254F;
            this.RAUnplannedReplaceCostsNF.Expanded = false;
            this.RAUnplannedReplaceCostsNF.Level = 2;
            this.RAUnplannedReplaceCostsNF.Name = "RAUnplannedReplaceCostsNF";
            //
            // Detail76
            //
            this.Detail76.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1507,
            this.xrLabel1508,
            this.xrLabel1509,
            this.xrLabel1510,
            this.xrLabel1511});
            this.Detail76.Dpi = 254F;
            this.Detail76.HeightF = 63.50021F;
            this.Detail76.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail76.Name = "Detail76";
            //
            // xrLabel1507
            //
            this.xrLabel1507.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                    "sts1.ReportMax")});
            this.xrLabel1507.Dpi = 254F;
            this.xrLabel1507.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1507.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
            this.xrLabel1507.Name = "xrLabel1507";
            this.xrLabel1507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1507.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1507.StyleName = "styleTableCellGrayFont";
            this.xrLabel1507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel1508
            //
            this.xrLabel1508.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1508.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                    "sts1.ReportExpected")});
            this.xrLabel1508.Dpi = 254F;
            this.xrLabel1508.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1508.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1508.Name = "xrLabel1508";
            this.xrLabel1508.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1508.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1508.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel1509
            //
            this.xrLabel1509.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1509.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFina" +
                    "ncialName")});
            this.xrLabel1509.Dpi = 254F;
            this.xrLabel1509.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1509.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1509.Name = "xrLabel1509";
            this.xrLabel1509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1509.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel1509.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel1510
            //
            this.xrLabel1510.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFina" +
                    "ncial.Unit")});
            this.xrLabel1510.Dpi = 254F;
            this.xrLabel1510.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1510.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel1510.Name = "xrLabel1510";
            this.xrLabel1510.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1510.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel1510.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel1510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel1511
            //
            this.xrLabel1511.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1511.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCo" +
                    "sts1.ReportMin")});
            this.xrLabel1511.Dpi = 254F;
            this.xrLabel1511.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1511.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel1511.Name = "xrLabel1511";
            this.xrLabel1511.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1511.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel1511.StyleName = "styleTableCellGrayFont";
            this.xrLabel1511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // GroupHeader49
            //
            this.GroupHeader49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1505,
            this.xrLabel1506});
            this.GroupHeader49.Dpi = 254F;
            this.GroupHeader49.HeightF = 80.38F;
            this.GroupHeader49.Name = "GroupHeader49";
            //
            // xrLabel1505
            //
            this.xrLabel1505.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1505.Dpi = 254F;
            this.xrLabel1505.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1505.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1505.Name = "xrLabel1505";
            this.xrLabel1505.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1505.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel1505.StyleName = "styleColumHeaderOrange";
            this.xrLabel1505.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel1505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel1506
            //
            this.xrLabel1506.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1506.Dpi = 254F;
            this.xrLabel1506.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1506.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1506.Name = "xrLabel1506";
            this.xrLabel1506.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1506.SizeF = new System.Drawing.SizeF(210F, 80.38F);
            this.xrLabel1506.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // RAUnplannedReplaceNote
            //
            this.RAUnplannedReplaceNote.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail77});
            this.RAUnplannedReplaceNote.Dpi = 254F;
            this.RAUnplannedReplaceNote.Expanded = false;
            this.RAUnplannedReplaceNote.Level = 4;
            this.RAUnplannedReplaceNote.Name = "RAUnplannedReplaceNote";
            //
            // Detail77
            //
            this.Detail77.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1557,
            this.xrRichText51});
            this.Detail77.Dpi = 254F;
            this.Detail77.HeightF = 254F;
            this.Detail77.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail77.KeepTogether = true;
            this.Detail77.Name = "Detail77";
            //
            // xrLabel1557
            //
            this.xrLabel1557.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1557.Dpi = 254F;
            this.xrLabel1557.LocationFloat = new DevExpress.Utils.PointFloat(12.08147F, 37.04167F);
            this.xrLabel1557.Name = "xrLabel1557";
            this.xrLabel1557.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1557.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1557.StyleName = "styleNotesTitle";
            this.xrLabel1557.Text = "|General.Panes.Notes.Title";
            this.xrLabel1557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrRichText51
            //
            this.xrRichText51.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrRichText51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText51.Dpi = 254F;
            this.xrRichText51.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText51.LocationFloat = new DevExpress.Utils.PointFloat(13.06106F, 100.5417F);
            this.xrRichText51.Name = "xrRichText51";
            this.xrRichText51.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText51.SerializableRtfString = resources.GetString("xrRichText51.SerializableRtfString");
            this.xrRichText51.SizeF = new System.Drawing.SizeF(1833.939F, 103.7407F);
            this.xrRichText51.StyleName = "styleNote";
            this.xrRichText51.Tag = "|RefurbishedCurrentAsset_UnplannedReplaces_CostsAndConsequences";
            //
            // RAUnplannedReplaceCharts
            //
            this.RAUnplannedReplaceCharts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail93});
            this.RAUnplannedReplaceCharts.Dpi = 254F;
            this.RAUnplannedReplaceCharts.Expanded = false;
            this.RAUnplannedReplaceCharts.Level = 0;
            this.RAUnplannedReplaceCharts.Name = "RAUnplannedReplaceCharts";
            //
            // Detail93
            //
            this.Detail93.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox20,
            this.xrLabel873,
            this.xrPictureBox21,
            this.xrPictureBox22});
            this.Detail93.Dpi = 254F;
            this.Detail93.HeightF = 2161.308F;
            this.Detail93.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail93.Name = "Detail93";
            //
            // xrPictureBox20
            //
            this.xrPictureBox20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.RAUnplannedReplaces.FailureDensityChart")});
            this.xrPictureBox20.Dpi = 254F;
            this.xrPictureBox20.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 1457.542F);
            this.xrPictureBox20.Name = "xrPictureBox20";
            this.xrPictureBox20.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox20.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox20.StylePriority.UseBorders = false;
            //
            // xrLabel873
            //
            this.xrLabel873.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel873.Dpi = 254F;
            this.xrLabel873.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel873.LocationFloat = new DevExpress.Utils.PointFloat(8.691195F, 10.6447F);
            this.xrLabel873.Name = "xrLabel873";
            this.xrLabel873.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel873.SizeF = new System.Drawing.SizeF(1457.837F, 63.5F);
            this.xrLabel873.StyleName = "styleSectionHeader";
            this.xrLabel873.Text = "|Lifespan.UnplannedReplace.Graphs.FrameTitle";
            this.xrLabel873.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrPictureBox21
            //
            this.xrPictureBox21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.RAUnplannedReplaces.SurvivalChart")});
            this.xrPictureBox21.Dpi = 254F;
            this.xrPictureBox21.LocationFloat = new DevExpress.Utils.PointFloat(180.6122F, 95.71056F);
            this.xrPictureBox21.Name = "xrPictureBox21";
            this.xrPictureBox21.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox21.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox21.StylePriority.UseBorders = false;
            //
            // xrPictureBox22
            //
            this.xrPictureBox22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.RAUnplannedReplaces.HazardChart")});
            this.xrPictureBox22.Dpi = 254F;
            this.xrPictureBox22.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 787.5413F);
            this.xrPictureBox22.Name = "xrPictureBox22";
            this.xrPictureBox22.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox22.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox22.StylePriority.UseBorders = false;
            //
            // RAUnplannedReplaceCosts
            //
            this.RAUnplannedReplaceCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail94});
            this.RAUnplannedReplaceCosts.Dpi = 254F;
            this.RAUnplannedReplaceCosts.Expanded = false;
            this.RAUnplannedReplaceCosts.Level = 1;
            this.RAUnplannedReplaceCosts.Name = "RAUnplannedReplaceCosts";
            //
            // Detail94
            //
            this.Detail94.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel44});
            this.Detail94.Dpi = 254F;
            this.Detail94.HeightF = 591.0305F;
            this.Detail94.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail94.Name = "Detail94";
            //
            // xrPanel44
            //
            this.xrPanel44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1218,
            this.xrLabel866,
            this.xrLabel874,
            this.xrLabel875,
            this.xrLabel876,
            this.xrLabel123,
            this.xrLabel877,
            this.xrLabel878,
            this.xrLabel879,
            this.xrLabel880,
            this.xrLabel881,
            this.xrLabel882,
            this.xrLabel883,
            this.xrLabel884,
            this.xrLabel885,
            this.xrLabel891,
            this.xrLabel892,
            this.xrLabel893,
            this.xrLabel894,
            this.xrLabel895,
            this.xrLabel896,
            this.xrLabel897,
            this.xrLabel898,
            this.xrLabel899,
            this.xrLabel900,
            this.xrLabel901,
            this.xrLabel902,
            this.xrLabel903,
            this.xrLabel904,
            this.xrLabel905,
            this.xrLabel906,
            this.xrLabel907,
            this.xrLabel908,
            this.xrLabel909});
            this.xrPanel44.Dpi = 254F;
            this.xrPanel44.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrPanel44.Name = "xrPanel44";
            this.xrPanel44.SizeF = new System.Drawing.SizeF(1817.75F, 591.0305F);
            this.xrPanel44.StyleName = "stylePanel";
            //
            // xrLabel1218
            //
            this.xrLabel1218.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1218.Dpi = 254F;
            this.xrLabel1218.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1218.LocationFloat = new DevExpress.Utils.PointFloat(985F, 230.0992F);
            this.xrLabel1218.Name = "xrLabel1218";
            this.xrLabel1218.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1218.SizeF = new System.Drawing.SizeF(210F, 82.49512F);
            this.xrLabel1218.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel866
            //
            this.xrLabel866.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel866.Dpi = 254F;
            this.xrLabel866.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel866.LocationFloat = new DevExpress.Utils.PointFloat(600F, 103.0982F);
            this.xrLabel866.Name = "xrLabel866";
            this.xrLabel866.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel866.SizeF = new System.Drawing.SizeF(175F, 63.49986F);
            this.xrLabel866.StyleName = "styleColumnHeaderBlue";
            this.xrLabel866.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel866.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel874
            //
            this.xrLabel874.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel874.Dpi = 254F;
            this.xrLabel874.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel874.LocationFloat = new DevExpress.Utils.PointFloat(775F, 103.098F);
            this.xrLabel874.Name = "xrLabel874";
            this.xrLabel874.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel874.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel874.StyleName = "styleColumnHeaderBlue";
            this.xrLabel874.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel874.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel875
            //
            this.xrLabel875.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel875.Dpi = 254F;
            this.xrLabel875.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel875.LocationFloat = new DevExpress.Utils.PointFloat(985F, 103.098F);
            this.xrLabel875.Name = "xrLabel875";
            this.xrLabel875.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel875.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel875.StyleName = "styleColumnHeaderBlue";
            this.xrLabel875.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel875.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel876
            //
            this.xrLabel876.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel876.Dpi = 254F;
            this.xrLabel876.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel876.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 103.098F);
            this.xrLabel876.Name = "xrLabel876";
            this.xrLabel876.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel876.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel876.StyleName = "styleColumnHeaderBlue";
            this.xrLabel876.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel876.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel123
            //
            this.xrLabel123.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel123.Dpi = 254F;
            this.xrLabel123.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 439.6003F);
            this.xrLabel123.Name = "xrLabel123";
            this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel123.SizeF = new System.Drawing.SizeF(585F, 63.5F);
            this.xrLabel123.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel123.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel877
            //
            this.xrLabel877.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel877.Dpi = 254F;
            this.xrLabel877.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel877.LocationFloat = new DevExpress.Utils.PointFloat(9.507684F, 503.1002F);
            this.xrLabel877.Name = "xrLabel877";
            this.xrLabel877.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel877.SizeF = new System.Drawing.SizeF(585.0001F, 87.93024F);
            this.xrLabel877.StyleName = "styleColumHeaderOrange";
            this.xrLabel877.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel877.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel878
            //
            this.xrLabel878.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel878.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel878.Dpi = 254F;
            this.xrLabel878.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel878.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 503.1002F);
            this.xrLabel878.Name = "xrLabel878";
            this.xrLabel878.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel878.SizeF = new System.Drawing.SizeF(175F, 87.93024F);
            this.xrLabel878.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel878.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel879
            //
            this.xrLabel879.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel879.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMi" +
                    "n")});
            this.xrLabel879.Dpi = 254F;
            this.xrLabel879.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel879.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 503.1002F);
            this.xrLabel879.Name = "xrLabel879";
            this.xrLabel879.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel879.SizeF = new System.Drawing.SizeF(210F, 87.93024F);
            this.xrLabel879.StyleName = "styleTableCellGrayFont";
            this.xrLabel879.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel880
            //
            this.xrLabel880.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel880.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportEx" +
                    "pected")});
            this.xrLabel880.Dpi = 254F;
            this.xrLabel880.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel880.LocationFloat = new DevExpress.Utils.PointFloat(985F, 503.1002F);
            this.xrLabel880.Name = "xrLabel880";
            this.xrLabel880.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel880.SizeF = new System.Drawing.SizeF(210F, 87.93024F);
            this.xrLabel880.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel880.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel881
            //
            this.xrLabel881.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel881.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.PerOccasionPenaltyCosts.ReportMa" +
                    "x")});
            this.xrLabel881.Dpi = 254F;
            this.xrLabel881.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel881.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 503.095F);
            this.xrLabel881.Name = "xrLabel881";
            this.xrLabel881.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel881.SizeF = new System.Drawing.SizeF(210F, 87.93024F);
            this.xrLabel881.StyleName = "styleTableCellGrayFont";
            this.xrLabel881.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel882
            //
            this.xrLabel882.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel882.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel882.Dpi = 254F;
            this.xrLabel882.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel882.LocationFloat = new DevExpress.Utils.PointFloat(600F, 439.6003F);
            this.xrLabel882.Name = "xrLabel882";
            this.xrLabel882.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel882.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel882.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel882.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel883
            //
            this.xrLabel883.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel883.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Min")});
            this.xrLabel883.Dpi = 254F;
            this.xrLabel883.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel883.LocationFloat = new DevExpress.Utils.PointFloat(775F, 439.5996F);
            this.xrLabel883.Name = "xrLabel883";
            this.xrLabel883.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel883.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel883.StyleName = "styleTableCellGrayFont";
            this.xrLabel883.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel884
            //
            this.xrLabel884.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel884.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Expect" +
                    "ed")});
            this.xrLabel884.Dpi = 254F;
            this.xrLabel884.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel884.LocationFloat = new DevExpress.Utils.PointFloat(985F, 439.5953F);
            this.xrLabel884.Name = "xrLabel884";
            this.xrLabel884.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel884.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel884.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel884.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel885
            //
            this.xrLabel885.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel885.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Total.Max")});
            this.xrLabel885.Dpi = 254F;
            this.xrLabel885.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel885.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 439.5953F);
            this.xrLabel885.Name = "xrLabel885";
            this.xrLabel885.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel885.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel885.StyleName = "styleTableCellGrayFont";
            this.xrLabel885.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel891
            //
            this.xrLabel891.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel891.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel891.Dpi = 254F;
            this.xrLabel891.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel891.LocationFloat = new DevExpress.Utils.PointFloat(600F, 376.0952F);
            this.xrLabel891.Name = "xrLabel891";
            this.xrLabel891.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel891.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel891.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel891.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel892
            //
            this.xrLabel892.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel892.Dpi = 254F;
            this.xrLabel892.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel892.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 376.0953F);
            this.xrLabel892.Name = "xrLabel892";
            this.xrLabel892.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel892.SizeF = new System.Drawing.SizeF(585F, 63.5F);
            this.xrLabel892.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel892.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel892.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel893
            //
            this.xrLabel893.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel893.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRa" +
                    "teReportMin")});
            this.xrLabel893.Dpi = 254F;
            this.xrLabel893.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel893.LocationFloat = new DevExpress.Utils.PointFloat(774.9999F, 376.0943F);
            this.xrLabel893.Name = "xrLabel893";
            this.xrLabel893.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel893.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel893.StyleName = "styleTableCellGrayFont";
            this.xrLabel893.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel894
            //
            this.xrLabel894.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel894.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRa" +
                    "teReportExpected")});
            this.xrLabel894.Dpi = 254F;
            this.xrLabel894.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel894.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 376.0953F);
            this.xrLabel894.Name = "xrLabel894";
            this.xrLabel894.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel894.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel894.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel894.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel895
            //
            this.xrLabel895.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel895.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.EffectiveRa" +
                    "teReportMax")});
            this.xrLabel895.Dpi = 254F;
            this.xrLabel895.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel895.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 376.0951F);
            this.xrLabel895.Name = "xrLabel895";
            this.xrLabel895.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel895.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel895.StyleName = "styleTableCellGrayFont";
            this.xrLabel895.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel896
            //
            this.xrLabel896.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel896.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel896.Dpi = 254F;
            this.xrLabel896.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel896.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 376.0951F);
            this.xrLabel896.Name = "xrLabel896";
            this.xrLabel896.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel896.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel896.StyleName = "styleLabelRightBlue";
            this.xrLabel896.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel897
            //
            this.xrLabel897.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel897.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.Rep" +
                    "ortMax")});
            this.xrLabel897.Dpi = 254F;
            this.xrLabel897.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel897.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 312.5952F);
            this.xrLabel897.Name = "xrLabel897";
            this.xrLabel897.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel897.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel897.StyleName = "styleTableCellGrayFont";
            this.xrLabel897.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel898
            //
            this.xrLabel898.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel898.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAUnplannedReplaces.UnplannedReplace.DowntimePenaltyCost.Duration.Rep" +
                    "ortExpected")});
            this.xrLabel898.Dpi = 254F;
            this.xrLabel898.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel898.LocationFloat = new DevExpress.Utils.PointFloat(985.0001F, 312.5952F);
            this.xrLabel898.Name = "xrLabel898";
            this.xrLabel898.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel898.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel898.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel898.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel899
            //
            this.xrLabel899.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel899.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel899.Dpi = 254F;
            this.xrLabel899.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel899.LocationFloat = new DevExpress.Utils.PointFloat(9.507654F, 230.0979F);
            this.xrLabel899.Name = "xrLabel899";
            this.xrLabel899.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel899.SizeF = new System.Drawing.SizeF(585F, 82.49635F);
            this.xrLabel899.StyleName = "styleColumHeaderOrange";
            this.xrLabel899.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel900
            //
            this.xrLabel900.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel900.Dpi = 254F;
            this.xrLabel900.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel900.LocationFloat = new DevExpress.Utils.PointFloat(9.507656F, 312.5943F);
            this.xrLabel900.Name = "xrLabel900";
            this.xrLabel900.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel900.SizeF = new System.Drawing.SizeF(585F, 63.5F);
            this.xrLabel900.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel900.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel900.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel901
            //
            this.xrLabel901.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel901.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel901.Dpi = 254F;
            this.xrLabel901.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel901.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 312.5943F);
            this.xrLabel901.Name = "xrLabel901";
            this.xrLabel901.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel901.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel901.StyleName = "styleTableCellDarkBlueFont";
        }

    }
}
