/*
 * Configures shared styles, a table-of-contents page and the data-bound decision definition band.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport
    {
        #region InitializeComponent

        private void InitializeComponentPart23()
        {
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel1 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel2 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel3 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel4 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            styleLabelLeftBlue.Name = "styleLabelLeftBlue";
            styleLabelLeftBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.styleSectionHeaderWithVerySmallFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithVerySmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithVerySmallFont.BorderWidth = 2F;
            this.styleSectionHeaderWithVerySmallFont.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleSectionHeaderWithVerySmallFont.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithVerySmallFont.Name = "styleSectionHeaderWithVerySmallFont";
            this.styleSectionHeaderWithVerySmallFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithVerySmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // styleRowHeaderBlueLarge
            //
            this.styleRowHeaderBlueLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderBlueLarge.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.styleRowHeaderBlueLarge.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.styleRowHeaderBlueLarge.Name = "styleRowHeaderBlueLarge";
            this.styleRowHeaderBlueLarge.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderBlueLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleColumHeaderOrangeWithBorders
            //
            this.styleColumHeaderOrangeWithBorders.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumHeaderOrangeWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.styleColumHeaderOrangeWithBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrangeWithBorders.ForeColor = System.Drawing.Color.FromArgb(183, 125, 67);
            this.styleColumHeaderOrangeWithBorders.Name = "styleColumHeaderOrangeWithBorders";
            this.styleColumHeaderOrangeWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellDarkBlueFontWithBorders
            //
            this.styleTableCellDarkBlueFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFontWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.styleTableCellDarkBlueFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellDarkBlueFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFontWithBorders.Name = "styleTableCellDarkBlueFontWithBorders";
            this.styleTableCellDarkBlueFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellDarkBlueFont
            //
            this.styleTableCellDarkBlueFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellDarkBlueFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellDarkBlueFont.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFont.Name = "styleTableCellDarkBlueFont";
            this.styleTableCellDarkBlueFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleFooterText
            //
            this.styleFooterText.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleFooterText.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.styleFooterText.Name = "styleFooterText";
            //
            // styleRowHeaderDarkBlue
            //
            this.styleRowHeaderDarkBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderDarkBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleRowHeaderDarkBlue.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleRowHeaderDarkBlue.Name = "styleRowHeaderDarkBlue";
            this.styleRowHeaderDarkBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderDarkBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleColumnHeaderBlueGrayWithBorders
            //
            this.styleColumnHeaderBlueGrayWithBorders.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
            this.styleColumnHeaderBlueGrayWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleColumnHeaderBlueGrayWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                 DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleColumnHeaderBlueGrayWithBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueGrayWithBorders.Name = "styleColumnHeaderBlueGrayWithBorders";
            this.styleColumnHeaderBlueGrayWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleRowHeaderDarkBlueWithBorders
            //
            this.styleRowHeaderDarkBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleRowHeaderDarkBlueWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                              DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleRowHeaderDarkBlueWithBorders.BorderWidth = 0.5F;
            this.styleRowHeaderDarkBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleRowHeaderDarkBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleRowHeaderDarkBlueWithBorders.Name = "styleRowHeaderDarkBlueWithBorders";
            this.styleRowHeaderDarkBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderDarkBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleTableCellGrayFontWithBorders
            //
            this.styleTableCellGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellGrayFontWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                              DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleTableCellGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.styleTableCellGrayFontWithBorders.Name = "styleTableCellGrayFontWithBorders";
            this.styleTableCellGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellGrayFontGrayBlueWithBorders
            //
            this.styleTableCellGrayFontGrayBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(216, 225, 242);
            this.styleTableCellGrayFontGrayBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellGrayFontGrayBlueWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                      DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellGrayFontGrayBlueWithBorders.BorderWidth = 0.5F;
            this.styleTableCellGrayFontGrayBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellGrayFontGrayBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.styleTableCellGrayFontGrayBlueWithBorders.Name = "styleTableCellGrayFontGrayBlueWithBorders";
            this.styleTableCellGrayFontGrayBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleTableCellGrayFontGrayBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellDarkBlueFontWithGrayBlueBorders
            //
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                          DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.Name = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellMediumGrayFont
            //
            this.styleTableCellMediumGrayFont.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellMediumGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellMediumGrayFont.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleTableCellMediumGrayFont.Name = "styleTableCellMediumGrayFont";
            this.styleTableCellMediumGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellDarkGrayFontBlue
            //
            this.styleTableCellDarkGrayFontBlue.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleTableCellDarkGrayFontBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellDarkGrayFontBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellDarkGrayFontBlue.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleTableCellDarkGrayFontBlue.Name = "styleTableCellDarkGrayFontBlue";
            this.styleTableCellDarkGrayFontBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellLightGrayFontBoldWithBorders
            //
            this.styleTableCellLightGrayFontBoldWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellLightGrayFontBoldWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellLightGrayFontBoldWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                       DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellLightGrayFontBoldWithBorders.BorderWidth = 0.5F;
            this.styleTableCellLightGrayFontBoldWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleTableCellLightGrayFontBoldWithBorders.ForeColor = System.Drawing.Color.Gray;
            this.styleTableCellLightGrayFontBoldWithBorders.Name = "styleTableCellLightGrayFontBoldWithBorders";
            this.styleTableCellLightGrayFontBoldWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellMediumGrayFontWithBorders
            //
            this.styleTableCellMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellMediumGrayFontWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                    DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellMediumGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleTableCellMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleTableCellMediumGrayFontWithBorders.Name = "styleTableCellMediumGrayFontWithBorders";
            this.styleTableCellMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleColumHeaderOrangeWithGrayBlueBorders
            //
            this.styleColumHeaderOrangeWithGrayBlueBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleColumHeaderOrangeWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleColumHeaderOrangeWithGrayBlueBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                      DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleColumHeaderOrangeWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleColumHeaderOrangeWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrangeWithGrayBlueBorders.ForeColor = System.Drawing.Color.FromArgb(183, 125, 67);
            this.styleColumHeaderOrangeWithGrayBlueBorders.Name = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.styleColumHeaderOrangeWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleRowHeaderMediumGrayFontWithBorders
            //
            this.styleRowHeaderMediumGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleRowHeaderMediumGrayFontWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                    DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleRowHeaderMediumGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleRowHeaderMediumGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleRowHeaderMediumGrayFontWithBorders.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleRowHeaderMediumGrayFontWithBorders.Name = "styleRowHeaderMediumGrayFontWithBorders";
            this.styleRowHeaderMediumGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleTableCellLightGrayFontWithBorders
            //
            this.styleTableCellLightGrayFontWithBorders.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellLightGrayFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellLightGrayFontWithBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                   DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellLightGrayFontWithBorders.BorderWidth = 0.5F;
            this.styleTableCellLightGrayFontWithBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellLightGrayFontWithBorders.ForeColor = System.Drawing.Color.Gray;
            this.styleTableCellLightGrayFontWithBorders.Name = "styleTableCellLightGrayFontWithBorders";
            this.styleTableCellLightGrayFontWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleFrameSubtitle
            //
            this.styleFrameSubtitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameSubtitle.Font = new System.Drawing.Font("Calibri", 11F);
            this.styleFrameSubtitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleFrameSubtitle.Name = "styleFrameSubtitle";
            this.styleFrameSubtitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleFrameSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // styleTableCellBlackFontWithGrayBlueBorders
            //
            this.styleTableCellBlackFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellBlackFontWithGrayBlueBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                       DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellBlackFontWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleTableCellBlackFontWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlackFontWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
            this.styleTableCellBlackFontWithGrayBlueBorders.Name = "styleTableCellBlackFontWithGrayBlueBorders";
            this.styleTableCellBlackFontWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleTableCellBlackFontBlueWithGrayBlueBorders
            //
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom |
                                                                           DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.BorderWidth = 0.5F;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.ForeColor = System.Drawing.Color.Black;
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Name = "styleTableCellBlackFontBlueWithGrayBlueBorders";
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleRowHeaderMediumGrayFont
            //
            this.styleRowHeaderMediumGrayFont.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderMediumGrayFont.BorderWidth = 1F;
            this.styleRowHeaderMediumGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleRowHeaderMediumGrayFont.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleRowHeaderMediumGrayFont.Name = "styleRowHeaderMediumGrayFont";
            this.styleRowHeaderMediumGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleTableCellMediumGrayFontLarge
            //
            this.styleTableCellMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
            this.styleTableCellMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleTableCellMediumGrayFontLarge.Name = "styleTableCellMediumGrayFontLarge";
            this.styleTableCellMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleRowHeaderMediumGrayFontLarge
            //
            this.styleRowHeaderMediumGrayFontLarge.BackColor = System.Drawing.Color.Transparent;
            this.styleRowHeaderMediumGrayFontLarge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderMediumGrayFontLarge.BorderWidth = 1F;
            this.styleRowHeaderMediumGrayFontLarge.Font = new System.Drawing.Font("Calibri", 12F);
            this.styleRowHeaderMediumGrayFontLarge.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleRowHeaderMediumGrayFontLarge.Name = "styleRowHeaderMediumGrayFontLarge";
            this.styleRowHeaderMediumGrayFontLarge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // styleTableCellMediumGrayFontBold
            //
            this.styleTableCellMediumGrayFontBold.BackColor = System.Drawing.Color.Transparent;
            this.styleTableCellMediumGrayFontBold.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellMediumGrayFontBold.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleTableCellMediumGrayFontBold.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.styleTableCellMediumGrayFontBold.Name = "styleTableCellMediumGrayFontBold";
            this.styleTableCellMediumGrayFontBold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleColumnHeaderBlueGrayWithLTRBorders
            //
            this.styleColumnHeaderBlueGrayWithLTRBorders.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
            this.styleColumnHeaderBlueGrayWithLTRBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleColumnHeaderBlueGrayWithLTRBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left |
                                                                    DevExpress.XtraPrinting.BorderSide.Right);
            this.styleColumnHeaderBlueGrayWithLTRBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithLTRBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithLTRBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueGrayWithLTRBorders.Name = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.styleColumnHeaderBlueGrayWithLTRBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // styleColumnHeaderBlueGrayWithLRBBorders
            //
            this.styleColumnHeaderBlueGrayWithLRBBorders.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
            this.styleColumnHeaderBlueGrayWithLRBBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleColumnHeaderBlueGrayWithLRBBorders.Borders = (DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                                                                    DevExpress.XtraPrinting.BorderSide.Right);
            this.styleColumnHeaderBlueGrayWithLRBBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithLRBBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithLRBBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueGrayWithLRBBorders.Name = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.styleColumnHeaderBlueGrayWithLRBBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel679,
                this.xrLabel678,
                this.xrLabel677,
                this.xrPictureBox18,
                this.xrLabel37,
                this.xrLabel95,
                this.xrLabel117,
                this.xrLabel164,
                this.xrLabel307,
                this.xrLabel446,
                this.xrLabel458,
                this.xrLabel467,
                this.xrLabel312,
                this.xrLabel366});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Expanded = false;
            this.ReportHeader.HeightF = 1635.335F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
                this.SubBand6});
            //
            // SubBand6
            //
            this.SubBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTableOfContents1});
            this.SubBand6.Dpi = 254F;
            this.SubBand6.Expanded = false;
            this.SubBand6.HeightF = 462.2612F;
            this.SubBand6.Name = "SubBand6";
            this.SubBand6.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrTableOfContents1
            // 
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
            this.xrTableOfContents1.Levels.AddRange(new DevExpress.XtraReports.UI.XRTableOfContentsLevel[] {
            xrTableOfContentsLevel1,
            xrTableOfContentsLevel2,
            xrTableOfContentsLevel3,
            xrTableOfContentsLevel4});
            this.xrTableOfContents1.LevelTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.xrTableOfContents1.LevelTitle.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.xrTableOfContents1.LevelTitle.Height = 25.4F;
            this.xrTableOfContents1.LevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.LevelTitle.Text = "Contents";
            this.xrTableOfContents1.LevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableOfContents1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableOfContents1.Name = "xrTableOfContents1";
            // DecisionDefinition
            // 
            this.DecisionDefinition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                Detail21});
            this.DecisionDefinition.Dpi = 254F;
            this.DecisionDefinition.Expanded = false;
            this.DecisionDefinition.Level = 0;
            this.DecisionDefinition.Name = "DecisionDefinition";
            // 
            // Detail21
            // 
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel3,
                lblDecisionDefinition,
                this.xrLabel114,
                this.xrLabel116,
                this.xrLabel120,
                this.xrLabel672,
                this.xrLabel673,
                this.xrLabel674,
                lblDecisionNameWithVersion});
            this.Detail21.Dpi = 254F;
            this.Detail21.HeightF = 474.2741F;
            this.Detail21.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail21.Name = "Detail21";
            this.Detail21.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
                SubBand7,
                SubBand8});
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(75F, 63.5F);
            this.xrLabel3.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel3.Text = "1.";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDecisionDefinition
            //
            //
            this.lblDecisionDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionDefinition.Dpi = 254F;
            this.lblDecisionDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblDecisionDefinition.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0.003319737F);
            this.lblDecisionDefinition.Name = "lblDecisionDefinition";
            this.lblDecisionDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDecisionDefinition.SizeF = new System.Drawing.SizeF(1733.92F, 63.5F);
            this.lblDecisionDefinition.StyleName = "styleSectionHeaderWithBigFont";
            this.lblDecisionDefinition.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DecisionDefinitionBookmark") });
            this.lblDecisionDefinition.Text = "|Inspection.ReportCommon.DecisionDefinition.Title";
            this.lblDecisionDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel114
            // 
            this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel114.Dpi = 254F;
            this.xrLabel114.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 410.7741F);
            this.xrLabel114.Multiline = true;
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel114.StylePriority.UseBorders = false;
            this.xrLabel114.StylePriority.UseFont = false;
            this.xrLabel114.StylePriority.UsePadding = false;
            this.xrLabel114.StylePriority.UseTextAlignment = false;
            this.xrLabel114.Text = "|General.DecisionHeader.Decision.DecisionFamilyAndType";
            this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel116
            // 
            this.xrLabel116.BorderColor = System.Drawing.Color.Black;
            this.xrLabel116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel116.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionModuleAndType") });
            this.xrLabel116.Dpi = 254F;
            this.xrLabel116.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionModuleAndType]")});
            this.xrLabel116.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 410.7741F);
            this.xrLabel116.Multiline = true;
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel116.StylePriority.UseBorderColor = false;
            this.xrLabel116.StylePriority.UseBorders = false;
            this.xrLabel116.StylePriority.UseFont = false;
            this.xrLabel116.StylePriority.UsePadding = false;
            this.xrLabel116.StylePriority.UseTextAlignment = false;
            this.xrLabel116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel120
            // 
            this.xrLabel120.BorderColor = System.Drawing.Color.Black;
            this.xrLabel120.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel120.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef") });
            this.xrLabel120.Dpi = 254F;
            this.xrLabel120.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[DecisionRef]")});
            this.xrLabel120.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 347.2741F);
            this.xrLabel120.Multiline = true;
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel120.StylePriority.UseBorderColor = false;
            this.xrLabel120.StylePriority.UseBorders = false;
            this.xrLabel120.StylePriority.UseFont = false;
            this.xrLabel120.StylePriority.UsePadding = false;
            this.xrLabel120.StylePriority.UseTextAlignment = false;
            this.xrLabel120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel672
            // 
            this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel672.Dpi = 254F;
            this.xrLabel672.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 347.2741F);
            this.xrLabel672.Multiline = true;
            this.xrLabel672.Name = "xrLabel672";
            this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel672.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel672.StylePriority.UseBorders = false;
            this.xrLabel672.StylePriority.UseFont = false;
            this.xrLabel672.StylePriority.UsePadding = false;
            this.xrLabel672.StylePriority.UseTextAlignment = false;
            this.xrLabel672.Text = "|General.DecisionHeader.Definition.DecisionRef";
            this.xrLabel672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel673
            // 
            this.xrLabel673.BorderColor = System.Drawing.Color.Black;
            this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel673.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description") });
            this.xrLabel673.Dpi = 254F;
            this.xrLabel673.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.Description]")});
            this.xrLabel673.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 209.1352F);
            this.xrLabel673.Multiline = true;
            this.xrLabel673.Name = "xrLabel673";
            this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel673.SizeF = new System.Drawing.SizeF(1258.677F, 81.13892F);
            this.xrLabel673.StylePriority.UseBorderColor = false;
            this.xrLabel673.StylePriority.UseBorders = false;
            this.xrLabel673.StylePriority.UseFont = false;
            this.xrLabel673.StylePriority.UsePadding = false;
            this.xrLabel673.StylePriority.UseTextAlignment = false;
            this.xrLabel673.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel674
            // 
            this.xrLabel674.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel674.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel") });
            this.xrLabel674.Dpi = 254F;
            this.xrLabel674.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel674.ForeColor = System.Drawing.Color.Black;
            this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 209.1352F);
            this.xrLabel674.Multiline = true;
            this.xrLabel674.Name = "xrLabel674";
            this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel674.SizeF = new System.Drawing.SizeF(511.97F, 81.14F);
            this.xrLabel674.StylePriority.UseBorders = false;
            this.xrLabel674.StylePriority.UseFont = false;
            this.xrLabel674.StylePriority.UseForeColor = false;
            this.xrLabel674.StylePriority.UsePadding = false;
            this.xrLabel674.StylePriority.UseTextAlignment = false;
            this.xrLabel674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lblDecisionNameWithVersion
            //
            this.lblDecisionNameWithVersion.BorderColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionNameWithVersion.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionNameWithVersion") });
            this.lblDecisionNameWithVersion.Dpi = 254F;
            this.lblDecisionNameWithVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionNameWithVersion]")});
            this.lblDecisionNameWithVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDecisionNameWithVersion.ForeColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.8333F);
            this.lblDecisionNameWithVersion.Multiline = true;
            this.lblDecisionNameWithVersion.Name = "lblDecisionNameWithVersion";
            this.lblDecisionNameWithVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.lblDecisionNameWithVersion.SizeF = new System.Drawing.SizeF(1523.918F, 63.49998F);
            this.lblDecisionNameWithVersion.StylePriority.UseBorderColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UseBorders = false;
            this.lblDecisionNameWithVersion.StylePriority.UseFont = false;
            this.lblDecisionNameWithVersion.StylePriority.UseForeColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UsePadding = false;
            this.lblDecisionNameWithVersion.StylePriority.UseTextAlignment = false;
            this.lblDecisionNameWithVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            
            // 
            // SubBand7
            // 
            this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1151,
                this.xrLabel1152,
                this.xrLabel1153,
                this.xrLabel1154});
            this.SubBand7.Dpi = 254F;
            this.SubBand7.HeightF = 168.1704F;
            this.SubBand7.Name = "SubBand7";
            // 
            // xrLabel1151
            // 
            this.xrLabel1151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1151.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName") });
            this.xrLabel1151.Dpi = 254F;
            this.xrLabel1151.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PrimaryInvestmentDriverName]")});
            this.xrLabel1151.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1151.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1151.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1151.Multiline = true;
            this.xrLabel1151.Name = "xrLabel1151";
            this.xrLabel1151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1151.SizeF = new System.Drawing.SizeF(512F, 63.5F);
            this.xrLabel1151.StyleName = "styleLabelLeft";
            this.xrLabel1151.StylePriority.UseBorders = false;
            this.xrLabel1151.StylePriority.UseFont = false;
            this.xrLabel1151.StylePriority.UseForeColor = false;
            this.xrLabel1151.StylePriority.UsePadding = false;
            this.xrLabel1151.StylePriority.UseTextAlignment = false;
            this.xrLabel1151.Tag = "?HasPrimaryDriver";
            this.xrLabel1151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1152
            // 
            this.xrLabel1152.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1152.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1152.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver") });
            this.xrLabel1152.Dpi = 254F;
            this.xrLabel1152.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[PrimaryDriver]")});
            this.xrLabel1152.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1152.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.xrLabel1152.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 0F);
            this.xrLabel1152.Multiline = true;
            this.xrLabel1152.Name = "xrLabel1152";
            this.xrLabel1152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1152.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel1152.StyleName = "styleLabelLeft";
            this.xrLabel1152.StylePriority.UseBorderColor = false;
            this.xrLabel1152.StylePriority.UseBorders = false;
            this.xrLabel1152.StylePriority.UseFont = false;
            this.xrLabel1152.StylePriority.UseForeColor = false;
            this.xrLabel1152.StylePriority.UsePadding = false;
            this.xrLabel1152.StylePriority.UseTextAlignment = false;
            this.xrLabel1152.Tag = "?HasPrimaryDriver";
            this.xrLabel1152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1153
            // 
            this.xrLabel1153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1153.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers") });
            this.xrLabel1153.Dpi = 254F;
            this.xrLabel1153.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActiveInvestmentDrivers]")});
            this.xrLabel1153.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1153.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1153.LocationFloat = new DevExpress.Utils.PointFloat(0.09406725F, 63.5F);
            this.xrLabel1153.Multiline = true;
            this.xrLabel1153.Name = "xrLabel1153";
        }
        #endregion
    }
}
