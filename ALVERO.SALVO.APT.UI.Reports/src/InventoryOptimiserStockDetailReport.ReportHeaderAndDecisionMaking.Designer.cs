using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.APT.DBase;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InventoryOptimiserStockDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart14()
        {
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel1 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel2 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel3 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel4 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            this.styleTableCellLightGrayFontBoldWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleTableCellLightGrayFontBoldWithBorders.ForeColor = System.Drawing.Color.Gray;
            this.styleTableCellLightGrayFontBoldWithBorders.Name = "styleTableCellLightGrayFontBoldWithBorders";
            this.styleTableCellLightGrayFontBoldWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleTableCellMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleTableCellMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTableCellMediumGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleTableCellMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleTableCellMediumGrayFontWithBorders.Name = "styleTableCellMediumGrayFontWithBorders";
            this.styleTableCellMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleColumHeaderOrangeWithGrayBlueBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleColumHeaderOrangeWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleColumHeaderOrangeWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleColumHeaderOrangeWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleColumHeaderOrangeWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrangeWithGrayBlueBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(125)))), ((int)(((byte)(67)))));
            this.styleColumHeaderOrangeWithGrayBlueBorders.Name = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.styleColumHeaderOrangeWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleRowHeaderMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleRowHeaderMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleRowHeaderMediumGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleRowHeaderMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleRowHeaderMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleRowHeaderMediumGrayFontWithBorders.Name = "styleRowHeaderMediumGrayFontWithBorders";
            this.styleRowHeaderMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleTableCellLightGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellLightGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleTableCellLightGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTableCellLightGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleTableCellLightGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellLightGrayFontWithBorders.ForeColor = System.Drawing.Color.Gray;
            this.styleTableCellLightGrayFontWithBorders.Name = "styleTableCellLightGrayFontWithBorders";
            this.styleTableCellLightGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleFrameSubtitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameSubtitle.Font = new System.Drawing.Font("Calibri", 11F);
            this.styleFrameSubtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleFrameSubtitle.Name = "styleFrameSubtitle";
            this.styleFrameSubtitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleFrameSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.styleTableCellBlackFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleTableCellBlackFontWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTableCellBlackFontWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleTableCellBlackFontWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlackFontWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
            this.styleTableCellBlackFontWithGrayBlueBorders.Name = "styleTableCellBlackFontWithGrayBlueBorders";
            this.styleTableCellBlackFontWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(243)))));
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Name = "styleTableCellBlackFontBlueWithGrayBlueBorders";
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleRowHeaderMediumGrayFont.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderMediumGrayFont.BorderWidth = 1F;
            this.styleRowHeaderMediumGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleRowHeaderMediumGrayFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleRowHeaderMediumGrayFont.Name = "styleRowHeaderMediumGrayFont";
            this.styleRowHeaderMediumGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleTableCellMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
            this.styleTableCellMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleTableCellMediumGrayFontLarge.Name = "styleTableCellMediumGrayFontLarge";
            this.styleTableCellMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleRowHeaderMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderMediumGrayFontLarge.BorderWidth = 1F;
            this.styleRowHeaderMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
            this.styleRowHeaderMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleRowHeaderMediumGrayFontLarge.Name = "styleRowHeaderMediumGrayFontLarge";
            this.styleRowHeaderMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleTableCellMediumGrayFontBold.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontBold.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellMediumGrayFontBold.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleTableCellMediumGrayFontBold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
            this.styleTableCellMediumGrayFontBold.Name = "styleTableCellMediumGrayFontBold";
            this.styleTableCellMediumGrayFontBold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleColumnHeaderBlueGrayWithLTRBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.styleColumnHeaderBlueGrayWithLTRBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleColumnHeaderBlueGrayWithLTRBorders.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.styleColumnHeaderBlueGrayWithLTRBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithLTRBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithLTRBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueGrayWithLTRBorders.Name = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.styleColumnHeaderBlueGrayWithLTRBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleColumnHeaderBlueGrayWithLRBBorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.styleColumnHeaderBlueGrayWithLRBBorders.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.styleColumnHeaderBlueGrayWithLRBBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleColumnHeaderBlueGrayWithLRBBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithLRBBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithLRBBorders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleColumnHeaderBlueGrayWithLRBBorders.Name = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.styleColumnHeaderBlueGrayWithLRBBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.styleSectionHeaderWithBigFontNoUnderline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithBigFontNoUnderline.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithBigFontNoUnderline.BorderWidth = 2F;
            this.styleSectionHeaderWithBigFontNoUnderline.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeaderWithBigFontNoUnderline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.styleSectionHeaderWithBigFontNoUnderline.Name = "styleSectionHeaderWithBigFontNoUnderline";
            this.styleSectionHeaderWithBigFontNoUnderline.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithBigFontNoUnderline.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel679,
            this.xrLabel678,
            this.xrLabel677,
            this.xrPictureBox18,
            this.xrLabel3,
            this.xrLabel318,
            this.xrLabel362,
            this.xrLabel363,
            this.xrLabel386,
            this.xrLabel446,
            this.xrLabel458,
            this.xrLabel467,
            this.xrLabel476,
            this.xrLabel479});
            this.ReportHeader4.Dpi = 254F;
            this.ReportHeader4.Expanded = false;
            this.ReportHeader4.HeightF = 1635.335F;
            this.ReportHeader4.Name = "ReportHeader4";
            this.ReportHeader4.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand4});
            this.xrLabel679.BorderColor = System.Drawing.Color.Black;
            this.xrLabel679.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
            this.xrLabel679.Dpi = 254F;
            this.xrLabel679.Font = new System.Drawing.Font("Calibri", 18F);
            this.xrLabel679.ForeColor = System.Drawing.Color.Black;
            this.xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(300.5F, 904.18F);
            this.xrLabel679.Name = "xrLabel679";
            this.xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel679.SizeF = new System.Drawing.SizeF(1245F, 127F);
            this.xrLabel679.StyleName = "styleGreenText";
            this.xrLabel679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel678.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel678.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionName")});
            this.xrLabel678.Dpi = 254F;
            this.xrLabel678.Font = new System.Drawing.Font("Calibri", 26F);
            this.xrLabel678.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(93)))));
            this.xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(110.5F, 762.36F);
            this.xrLabel678.Name = "xrLabel678";
            this.xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel678.SizeF = new System.Drawing.SizeF(1625F, 127F);
            this.xrLabel678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel677.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel677.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel677.Dpi = 254F;
            this.xrLabel677.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(523F, 665.35F);
            this.xrLabel677.Name = "xrLabel677";
            this.xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel677.SizeF = new System.Drawing.SizeF(800F, 63.5F);
            this.xrLabel677.Text = "|InventoryOptimiser.DetailReport.Title";
            this.xrLabel677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPictureBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.xrPictureBox18.Dpi = 254F;
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(578F, 0F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(690F, 630F);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel3.BorderColor = System.Drawing.Color.Black;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescriptionStub")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1247.273F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel3.StyleName = "styleFrameSubtitle";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel318.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel318.Dpi = 254F;
            this.xrLabel318.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel318.ForeColor = System.Drawing.Color.Black;
            this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1247.273F);
            this.xrLabel318.Multiline = true;
            this.xrLabel318.Name = "xrLabel318";
            this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel318.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel318.StyleName = "styleFrameTitle";
            this.xrLabel318.Text = "|Stamp.WorkBankItemMatrix.Description";
            this.xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel362.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel362.Dpi = 254F;
            this.xrLabel362.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel362.ForeColor = System.Drawing.Color.Black;
            this.xrLabel362.LocationFloat = new DevExpress.Utils.PointFloat(28.23191F, 1328.414F);
            this.xrLabel362.Multiline = true;
            this.xrLabel362.Name = "xrLabel362";
            this.xrLabel362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel362.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel362.StyleName = "styleFrameTitle";
            this.xrLabel362.Text = "|General.DecisionHeader.KeyDates.CreatedDate";
            this.xrLabel362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel363.BorderColor = System.Drawing.Color.Black;
            this.xrLabel363.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CreatedDateLabel")});
            this.xrLabel363.Dpi = 254F;
            this.xrLabel363.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1328.414F);
            this.xrLabel363.Multiline = true;
            this.xrLabel363.Name = "xrLabel363";
            this.xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel363.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel363.StyleName = "styleFrameSubtitle";
            this.xrLabel363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel386.BorderColor = System.Drawing.Color.Black;
            this.xrLabel386.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionStatusName")});
            this.xrLabel386.Dpi = 254F;
            this.xrLabel386.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1490.694F);
            this.xrLabel386.Multiline = true;
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel386.StyleName = "styleFrameSubtitle";
            this.xrLabel386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel446.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel446.Dpi = 254F;
            this.xrLabel446.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel446.ForeColor = System.Drawing.Color.Black;
            this.xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(28.23199F, 1490.694F);
            this.xrLabel446.Multiline = true;
            this.xrLabel446.Name = "xrLabel446";
            this.xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel446.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel446.StyleName = "styleFrameTitle";
            this.xrLabel446.Text = "|General.ReportRequest.DecisionStatus";
            this.xrLabel446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel458.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel458.Dpi = 254F;
            this.xrLabel458.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel458.ForeColor = System.Drawing.Color.Black;
            this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1409.554F);
            this.xrLabel458.Multiline = true;
            this.xrLabel458.Name = "xrLabel458";
            this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel458.SizeF = new System.Drawing.SizeF(658.3727F, 63.50134F);
            this.xrLabel458.StyleName = "styleFrameTitle";
            this.xrLabel458.Text = "|General.LibraryManager.LibraryControl.Author";
            this.xrLabel458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel467.BorderColor = System.Drawing.Color.Black;
            this.xrLabel467.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorLabel")});
            this.xrLabel467.Dpi = 254F;
            this.xrLabel467.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1409.554F);
            this.xrLabel467.Multiline = true;
            this.xrLabel467.Name = "xrLabel467";
            this.xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel467.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel467.StyleName = "styleFrameSubtitle";
            this.xrLabel467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel476.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel476.Dpi = 254F;
            this.xrLabel476.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel476.ForeColor = System.Drawing.Color.Black;
            this.xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(28.23205F, 1571.834F);
            this.xrLabel476.Multiline = true;
            this.xrLabel476.Name = "xrLabel476";
            this.xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel476.SizeF = new System.Drawing.SizeF(658.3727F, 63.50122F);
            this.xrLabel476.StyleName = "styleFrameTitle";
            this.xrLabel476.Text = "|ChangeEvaluator.ReportCommon.DecisionDefinition.Scenarios";
            this.xrLabel476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel479.BorderColor = System.Drawing.Color.Black;
            this.xrLabel479.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenariosLabel")});
            this.xrLabel479.Dpi = 254F;
            this.xrLabel479.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(751.6255F, 1571.834F);
            this.xrLabel479.Multiline = true;
            this.xrLabel479.Name = "xrLabel479";
            this.xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel479.SizeF = new System.Drawing.SizeF(1082.005F, 63.50012F);
            this.xrLabel479.StyleName = "styleFrameSubtitle";
            this.xrLabel479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableOfContents1});
            this.SubBand4.Dpi = 254F;
            this.SubBand4.Expanded = false;
            this.SubBand4.HeightF = 462.2612F;
            this.SubBand4.Name = "SubBand4";
            this.xrTableOfContents1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableOfContents1.Dpi = 254F;
            this.xrTableOfContents1.LevelDefault.Height = 156.8612F;
            this.xrTableOfContents1.LevelDefault.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableOfContentsLevel1.Height = 70F;
            xrTableOfContentsLevel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel2.Height = 70F;
            xrTableOfContentsLevel2.Indent = 30F;
            xrTableOfContentsLevel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel3.Height = 70F;
            xrTableOfContentsLevel3.Indent = 60F;
            xrTableOfContentsLevel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel4.Height = 70F;
            xrTableOfContentsLevel4.Indent = 90F;
            xrTableOfContentsLevel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel1);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel2);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel3);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel4);
            this.xrTableOfContents1.LevelTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.xrTableOfContents1.LevelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableOfContents1.LevelTitle.Height = 25.4F;
            this.xrTableOfContents1.LevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.LevelTitle.Text = "Contents";
            this.xrTableOfContents1.LevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableOfContents1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableOfContents1.Name = "xrTableOfContents1";
            this.DecisionMaking.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DecisionMaking.Dpi = 254F;
            this.DecisionMaking.Expanded = false;
            this.DecisionMaking.Level = 6;
            this.DecisionMaking.Name = "DecisionMaking";
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel4,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel5});
            this.Detail3.Dpi = 254F;
            this.Detail3.HeightF = 1432.611F;
            this.Detail3.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail3.Name = "Detail3";
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(201.3184F, 551.7271F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(1438.705F, 853.4166F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 378.931F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel18.StyleName = "styleFrameTitle";
            this.xrLabel18.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.UserConclusion]")});
            this.xrLabel17.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 378.931F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(1298F, 81.90002F);
            this.xrLabel17.Text = "xrLabel114";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 188.9311F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel16.StyleName = "styleFrameTitle";
            this.xrLabel16.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionExplanation]")});
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 188.9311F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(1298F, 62.5F);
            this.xrLabel15.Text = "xrLabel37";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 263.931F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel14.StyleName = "styleFrameTitle";
            this.xrLabel14.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ImplementationActions]")});
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 263.931F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1298F, 91.22F);
            this.xrLabel4.Text = "xrLabel38";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.Name]")});
            this.xrLabel12.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.ForeColor = System.Drawing.Color.Black;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(545F, 126.431F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1294.949F, 62.50006F);
            this.xrLabel12.StyleName = "styleFrameTitle";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126.43F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(545F, 62.5F);
            this.xrLabel11.StyleName = "styleFrameTitle";
            this.xrLabel11.Text = "|General.DecisionSummary.Decision.ChosenScenario";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(30F, 25F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel5.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel5.Text = "|ChangeEvaluatorDecisionStoryboard.DecisionMakingSection.Title";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SelectedScenarioChart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.SelectedScenarioChart.Dpi = 254F;
            this.SelectedScenarioChart.Expanded = false;
            this.SelectedScenarioChart.Level = 10;
            this.SelectedScenarioChart.Name = "SelectedScenarioChart";
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1165,
            this.xrPictureBox12});
            this.Detail5.Dpi = 254F;
            this.Detail5.HeightF = 904.875F;
            this.Detail5.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail5.Name = "Detail5";
            this.xrLabel1165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GraphSectionSubtext")});
            this.xrLabel1165.Dpi = 254F;
            this.xrLabel1165.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel1165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.50891F);
            this.xrLabel1165.Multiline = true;
            this.xrLabel1165.Name = "xrLabel1165";
            this.xrLabel1165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1165.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
            this.xrLabel1165.StylePriority.UseFont = false;
            this.xrPictureBox12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsStockStrategyChart")});
            this.xrPictureBox12.Dpi = 254F;
            this.xrPictureBox12.LocationFloat = new DevExpress.Utils.PointFloat(39.26978F, 97.9811F);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.SizeF = new System.Drawing.SizeF(1739.067F, 775.1667F);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox12.StylePriority.UseBorders = false;
            this.ScenarioFactors.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader8,
            this.VerticalDetail,
            this.VerticalHeader,
            this.VerticalTotal});
            this.ScenarioFactors.DataMember = "ScenarioFactors";
            this.ScenarioFactors.DataSource = this.bindingSource1;
            this.ScenarioFactors.Dpi = 254F;
            this.ScenarioFactors.Expanded = false;
            this.ScenarioFactors.Level = 7;
            this.ScenarioFactors.Name = "ScenarioFactors";
            this.ScenarioFactors.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.lblBusinessCase,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22});
            this.GroupHeader8.Dpi = 254F;
            this.GroupHeader8.Expanded = false;
            this.GroupHeader8.HeightF = 260.7222F;
            this.GroupHeader8.Name = "GroupHeader8";
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Dpi = 254F;
        }
    }
}
