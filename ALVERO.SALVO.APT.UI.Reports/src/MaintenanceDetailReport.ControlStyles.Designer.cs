using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : XtraReport
    {
        private void InitializeComponentPart31()
        {
            this.xrTableCell364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell364.Weight = 1D;
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell365});
            this.xrTableRow122.Dpi = 254F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            //
            // xrTableCell365
            //
            this.xrTableCell365.Dpi = 254F;
            this.xrTableCell365.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell365.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell365.Multiline = true;
            this.xrTableCell365.Name = "xrTableCell365";
            this.xrTableCell365.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell365.Tag = "?HasPerformance";
            this.xrTableCell365.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell365.Weight = 1D;

            //
            // xrTableRow123
            //
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366});
            this.xrTableRow123.Dpi = 254F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;

            //
            // xrTableCell366
            //
            this.xrTableCell366.Dpi = 254F;
            this.xrTableCell366.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell366.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell366.Multiline = true;
            this.xrTableCell366.Name = "xrTableCell366";
            this.xrTableCell366.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell366.Tag = "?HasPerformance";
            this.xrTableCell366.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrTableCell366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell366.Weight = 1D;

            //
            // xrTableRow124
            //
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell367});
            this.xrTableRow124.Dpi = 254F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;

            //
            // xrTableCell367
            //
            this.xrTableCell367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimeHeader")});
            this.xrTableCell367.Dpi = 254F;
            this.xrTableCell367.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell367.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.xrTableCell367.Multiline = true;
            this.xrTableCell367.Name = "xrTableCell367";
            this.xrTableCell367.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell367.Tag = "?HasProlongation";
            this.xrTableCell367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell367.Weight = 1D;

            //
            // xrControlStyle1
            //
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);

            //
            // styleNote
            //
            this.styleNote.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNote.BorderWidth = 1;
            this.styleNote.Name = "styleNote";
            this.styleNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);

            //
            // stylePanel
            //
            this.stylePanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stylePanel.BorderWidth = 1;
            this.stylePanel.Name = "stylePanel";
            this.stylePanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);

            //
            // styleLabelNormal
            //
            this.styleLabelNormal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelNormal.Name = "styleLabelNormal";
            this.styleLabelNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.styleLabelNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            //
            // styleFrameTitle
            //
            this.styleFrameTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameTitle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleFrameTitle.Name = "styleFrameTitle";
            this.styleFrameTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleNumericNormal
            //
            this.styleNumericNormal.BorderColor = System.Drawing.Color.Black;
            this.styleNumericNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNumericNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleNumericNormal.Name = "styleNumericNormal";
            this.styleNumericNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            //
            // styleTextNormal
            //
            this.styleTextNormal.BorderColor = System.Drawing.Color.Black;
            this.styleTextNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTextNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTextNormal.Name = "styleTextNormal";
            this.styleTextNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.styleTextNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // styleSectionHeader
            //
            this.styleSectionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeader.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeader.Name = "styleSectionHeader";
            this.styleSectionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleLabelRight
            //
            this.styleLabelRight.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRight.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRight.Name = "styleLabelRight";
            this.styleLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // styleLabelLeft
            //
            this.styleLabelLeft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeft.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeft.Name = "styleLabelLeft";
            this.styleLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            //
            // styleColumnHeader
            //
            this.styleColumnHeader.BorderColor = System.Drawing.Color.Black;
            this.styleColumnHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeader.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            //
            // styleGreenText
            //
            this.styleGreenText.ForeColor = System.Drawing.Color.FromArgb(0, 100, 93);
            this.styleGreenText.Name = "styleGreenText";
            this.styleGreenText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);

            //
            // styleTableCellBlueFont
            //
            this.styleTableCellBlueFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellBlueFont.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.styleTableCellBlueFont.Name = "styleTableCellBlueFont";
            this.styleTableCellBlueFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleTotalRow
            //
            this.styleTotalRow.BackColor = System.Drawing.Color.FromArgb(181, 221, 218);
            this.styleTotalRow.Name = "styleTotalRow";

            //
            // styleSectionHeaderWithBigFont
            //
            this.styleSectionHeaderWithBigFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithBigFont.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleSectionHeaderWithBigFont.BorderWidth = 2;
            this.styleSectionHeaderWithBigFont.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeaderWithBigFont.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithBigFont.Name = "styleSectionHeaderWithBigFont";
            this.styleSectionHeaderWithBigFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithBigFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleColumnHeaderBlue
            //
            this.styleColumnHeaderBlue.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleColumnHeaderBlue.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlue.Name = "styleColumnHeaderBlue";
            this.styleColumnHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleRowHeaderBlue
            //
            this.styleRowHeaderBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleRowHeaderBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleRowHeaderBlue.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.styleRowHeaderBlue.Name = "styleRowHeaderBlue";
            this.styleRowHeaderBlue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleRowHeaderBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // styleSectionHeaderWithMediumFont
            //
            this.styleSectionHeaderWithMediumFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithMediumFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithMediumFont.BorderWidth = 2;
            this.styleSectionHeaderWithMediumFont.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.styleSectionHeaderWithMediumFont.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithMediumFont.Name = "styleSectionHeaderWithMediumFont";
            this.styleSectionHeaderWithMediumFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithMediumFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleSectionHeaderWithSmallFont
            //
            this.styleSectionHeaderWithSmallFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithSmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithSmallFont.BorderWidth = 2;
            this.styleSectionHeaderWithSmallFont.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.styleSectionHeaderWithSmallFont.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithSmallFont.Name = "styleSectionHeaderWithSmallFont";
            this.styleSectionHeaderWithSmallFont.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleSectionHeaderWithSmallFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleBreadcrumb
            //
            this.styleBreadcrumb.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.styleBreadcrumb.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleBreadcrumb.Name = "styleBreadcrumb";

            //
            // styleColumHeaderOrange
            //
            this.styleColumHeaderOrange.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumHeaderOrange.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrange.ForeColor = System.Drawing.Color.FromArgb(183, 125, 67);
            this.styleColumHeaderOrange.Name = "styleColumHeaderOrange";
            this.styleColumHeaderOrange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // styleColumnHeaderLightBlue
            //
            this.styleColumnHeaderLightBlue.BackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.styleColumnHeaderLightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderLightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderLightBlue.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderLightBlue.Name = "styleColumnHeaderLightBlue";
            this.styleColumnHeaderLightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleColumnHeaderBlueNoBackground
            //
            this.styleColumnHeaderBlueNoBackground.BackColor = System.Drawing.Color.Transparent;
            this.styleColumnHeaderBlueNoBackground.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueNoBackground.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleColumnHeaderBlueNoBackground.BorderWidth = 2;
            this.styleColumnHeaderBlueNoBackground.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueNoBackground.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueNoBackground.Name = "styleColumnHeaderBlueNoBackground";
            this.styleColumnHeaderBlueNoBackground.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleTableCellGrayFont
            //
            this.styleTableCellGrayFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellGrayFont.Font = new System.Drawing.Font("Calibri", 10F);
            this.styleTableCellGrayFont.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.styleTableCellGrayFont.Name = "styleTableCellGrayFont";
            this.styleTableCellGrayFont.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleTableCellGrayFontBlueWithBorders
            //
            this.styleTableCellGrayFontBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleTableCellGrayFontBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.styleTableCellGrayFontBlueWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.styleTableCellGrayFontBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellGrayFontBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.styleTableCellGrayFontBlueWithBorders.Name = "styleTableCellGrayFontBlueWithBorders";
            this.styleTableCellGrayFontBlueWithBorders.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.styleTableCellGrayFontBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleColumnHeaderBlueWithBorders
            //
            this.styleColumnHeaderBlueWithBorders.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleColumnHeaderBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.styleColumnHeaderBlueWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueWithBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueWithBorders.Name = "styleColumnHeaderBlueWithBorders";
            this.styleColumnHeaderBlueWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleLabelRightBlue
            //
            this.styleLabelRightBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelRightBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelRightBlue.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleLabelRightBlue.Name = "styleLabelRightBlue";
            this.styleLabelRightBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // styleTableCellGrayFontBlue
            //
            this.styleTableCellGrayFontBlue.BackColor = System.Drawing.Color.FromArgb(217, 226, 243);
            this.styleTableCellGrayFontBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleTableCellGrayFontBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTableCellGrayFontBlue.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
            this.styleTableCellGrayFontBlue.Name = "styleTableCellGrayFontBlue";
            this.styleTableCellGrayFontBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleLabelLeftBlue
            //
            this.styleLabelLeftBlue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelLeftBlue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelLeftBlue.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleLabelLeftBlue.Name = "styleLabelLeftBlue";
            this.styleLabelLeftBlue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            //
            // styleSectionHeaderWithVerySmallFont
            //
            this.styleSectionHeaderWithVerySmallFont.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleSectionHeaderWithVerySmallFont.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeaderWithVerySmallFont.BorderWidth = 2;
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
            this.styleColumHeaderOrangeWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.styleColumHeaderOrangeWithBorders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleColumHeaderOrangeWithBorders.ForeColor = System.Drawing.Color.FromArgb(183, 125, 67);
            this.styleColumHeaderOrangeWithBorders.Name = "styleColumHeaderOrangeWithBorders";
            this.styleColumHeaderOrangeWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleTableCellDarkBlueFontWithBorders
            //
            this.styleTableCellDarkBlueFontWithBorders.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleTableCellDarkBlueFontWithBorders.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.styleColumnHeaderBlueGrayWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleColumnHeaderBlueGrayWithBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueGrayWithBorders.Name = "styleColumnHeaderBlueGrayWithBorders";
            this.styleColumnHeaderBlueGrayWithBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            //
            // styleRowHeaderDarkBlueWithBorders
            //
            this.styleRowHeaderDarkBlueWithBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleRowHeaderDarkBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellGrayFontGrayBlueWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellDarkBlueFontWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellLightGrayFontBoldWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleColumHeaderOrangeWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleRowHeaderMediumGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellLightGrayFontWithBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleFrameSubtitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            //
            // styleTableCellBlackFontWithGrayBlueBorders
            //
            this.styleTableCellBlackFontWithGrayBlueBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleTableCellBlackFontWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleTableCellBlackFontBlueWithGrayBlueBorders.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.styleRowHeaderMediumGrayFont.BorderWidth = 1;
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
            this.styleRowHeaderMediumGrayFontLarge.BorderWidth = 1;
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
            // SelectedScenarioTimingsGraphs
            //
            this.SelectedScenarioTimingsGraphs.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19});
            this.SelectedScenarioTimingsGraphs.Dpi = 254F;
            this.SelectedScenarioTimingsGraphs.Expanded = false;
            this.SelectedScenarioTimingsGraphs.Level = 10;
            this.SelectedScenarioTimingsGraphs.Name = "SelectedScenarioTimingsGraphs";

            //
            // Detail19
            //
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1165,
            this.xrPictureBox15,
            this.xrPictureBox14});
            this.Detail19.Dpi = 254F;
            this.Detail19.HeightF = 642.1598F;
            this.Detail19.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail19.KeepTogether = true;
            this.Detail19.Name = "Detail19";

            //
            // xrLabel1165
            //
            this.xrLabel1165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GraphText")});
            this.xrLabel1165.Dpi = 254F;
            this.xrLabel1165.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel1165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel1165.Multiline = true;
            this.xrLabel1165.Name = "xrLabel1165";
            this.xrLabel1165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1165.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
            this.xrLabel1165.StylePriority.UseFont = false;

            //
            // styleColumnHeaderBlueGrayWithLTRBorders
            //
            this.styleColumnHeaderBlueGrayWithLTRBorders.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
            this.styleColumnHeaderBlueGrayWithLTRBorders.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
            this.styleColumnHeaderBlueGrayWithLTRBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.styleColumnHeaderBlueGrayWithLRBBorders.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleColumnHeaderBlueGrayWithLRBBorders.BorderWidth = 0.5F;
            this.styleColumnHeaderBlueGrayWithLRBBorders.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.styleColumnHeaderBlueGrayWithLRBBorders.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            this.styleColumnHeaderBlueGrayWithLRBBorders.Name = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.styleColumnHeaderBlueGrayWithLRBBorders.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // xrPictureBox35
            // 
            this.xrPictureBox35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
            this.xrPictureBox35.Dpi = 254F;
            this.xrPictureBox35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            this.xrPictureBox35.Name = "xrPictureBox35";
            this.xrPictureBox35.SizeF = new System.Drawing.SizeF(120F, 105F);
            this.xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ReportingName")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130F, 80.61F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 31.22F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
            this.xrLabel1.Text = "xrLabel2";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel679
            //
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
            // 
            // xrLabel678
            //
            this.xrLabel678.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel678.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.DecisionName")});
            this.xrLabel678.Dpi = 254F;
            this.xrLabel678.Font = new System.Drawing.Font("Calibri", 26F);
            this.xrLabel678.ForeColor = System.Drawing.Color.FromArgb(0, 100, 93);
            this.xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(110.5F, 762.36F);
            this.xrLabel678.Name = "xrLabel678";
            this.xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel678.SizeF = new System.Drawing.SizeF(1625F, 127F);
            this.xrLabel678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }

    }
}
