namespace ALVERO.SALVO.APT.UI.Reports
{

    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart9()
        {
            this.xrLabel104.SizeF = new System.Drawing.SizeF(120.00F, 63.50F);
            this.xrLabel104.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel104.TextFormatString = "3.{0}.4";
            #region Maintenance.Lifespan
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                xrLabel605, xrLabel83, xrLabel81, xrLabel157, xrLabel156, xrLabel155, xrLabel149, xrLabel150, xrLabel152, xrLabel153,
                                                xrLabel154, xrLabel138, xrLabel139, xrLabel140, xrLabel141, xrLabel132, xrLabel121, xrLabel127, xrLabel128, xrLabel129,
                                                xrLabel131, xrLabel115, xrLabel162, xrLabel163, xrLabel164, xrLabel165, xrLabel166, xrLabel167, xrLabel169, xrLabel170,
                                                xrLabel171, xrLabel172, xrLabel173
            });

        this.xrPanel3.Dpi = 254F;
        this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999982F, 139.1328F);
        this.xrPanel3.Name = "xrPanel3";
        this.xrPanel3.SizeF = new System.Drawing.SizeF(1820F, 507.46F);
        this.xrPanel3.StyleName = "stylePanel";
            this.xrLabel605.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel605.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel605.Dpi = 254F;
            this.xrLabel605.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel605.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(600F, 25F);
            this.xrLabel605.Name = "xrLabel605";
            this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel605.SizeF = new System.Drawing.SizeF(175F, 76.76F);
            this.xrLabel605.StyleName = "styleColumnHeaderBlue";
            this.xrLabel605.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel83.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel83.Dpi = 254F;
            this.xrLabel83.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 165.2634F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(210.0001F, 75.84659F);
            this.xrLabel83.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(9.174505F, 368.1106F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(577.3947F, 63.5F);
            this.xrLabel81.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel81.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel157.Dpi = 254F;
            this.xrLabel157.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 25.00043F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
            this.xrLabel157.StyleName = "styleColumnHeaderBlue";
            this.xrLabel157.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel156.Dpi = 254F;
            this.xrLabel156.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(985F, 25F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
            this.xrLabel156.StyleName = "styleColumnHeaderBlue";
            this.xrLabel156.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(775F, 25F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
            this.xrLabel155.StyleName = "styleColumnHeaderBlue";
            this.xrLabel155.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel149.Dpi = 254F;
            this.xrLabel149.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 431.6123F);
            this.xrLabel149.Name = "xrLabel149";
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(577.8947F, 75.84723F);
            this.xrLabel149.StyleName = "styleColumHeaderOrange";
            this.xrLabel149.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
            this.xrLabel149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(600F, 431.6116F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(175F, 75.84735F);
            this.xrLabel150.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportMin")});
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(775F, 431.6116F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(210F, 75.84735F);
            this.xrLabel152.StyleName = "styleTableCellGrayFont";
            this.xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportExpected")});
            this.xrLabel153.Dpi = 254F;
            this.xrLabel153.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(985F, 431.6123F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(210F, 75.84729F);
            this.xrLabel153.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel154.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportMax")});
            this.xrLabel154.Dpi = 254F;
            this.xrLabel154.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 431.6116F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(210F, 75.84735F);
            this.xrLabel154.StyleName = "styleTableCellGrayFont";
            this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel138.Dpi = 254F;
            this.xrLabel138.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(600F, 368.1116F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel138.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel139.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Min")});
            this.xrLabel139.Dpi = 254F;
            this.xrLabel139.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(775F, 368.1109F);
            this.xrLabel139.Name = "xrLabel139";
            this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel139.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel139.StyleName = "styleTableCellGrayFont";
            this.xrLabel139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Expected")});
            this.xrLabel140.Dpi = 254F;
            this.xrLabel140.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(985F, 368.1116F);
            this.xrLabel140.Name = "xrLabel140";
            this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel140.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel140.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Max")});
            this.xrLabel141.Dpi = 254F;
            this.xrLabel141.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 368.1109F);
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel141.StyleName = "styleTableCellGrayFont";
            this.xrLabel141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel132.Dpi = 254F;
            this.xrLabel132.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel132.FormattingRules.Add(this.InvisibleIfDowntimeDefaultRateFalse);
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(600F, 304.6106F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel132.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.InvisibleIfDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfDowntimeDefaultRateFalse.Name = "InvisibleIfDowntimeDefaultRateFalse";
            this.xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel121.Dpi = 254F;
            this.xrLabel121.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 304.6105F);
            this.xrLabel121.Name = "xrLabel121";
            this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel121.SizeF = new System.Drawing.SizeF(577.8947F, 63.5F);
            this.xrLabel121.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel121.Text = "|General.CostsControl.DowntimeCosts.Rate";
            this.xrLabel121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel127.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportMin")});
            this.xrLabel127.Dpi = 254F;
            this.xrLabel127.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel127.FormattingRules.Add(this.InvisibleIfDowntimeDefaultRateFalse);
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(775F, 304.6099F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel127.StyleName = "styleTableCellGrayFont";
            this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel128.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportExpected")});
            this.xrLabel128.Dpi = 254F;
            this.xrLabel128.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel128.FormattingRules.Add(this.InvisibleIfDowntimeDefaultRateFalse);
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(985F, 304.6109F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel128.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel129.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportMax")});
            this.xrLabel129.Dpi = 254F;
            this.xrLabel129.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel129.FormattingRules.Add(this.InvisibleIfDowntimeDefaultRateFalse);
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 304.6102F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel129.StyleName = "styleTableCellGrayFont";
            this.xrLabel129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel131.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
            this.xrLabel131.Dpi = 254F;
            this.xrLabel131.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel131.FormattingRules.Add(this.InvisibleIfDowntimeDefaultRateFalse);
            this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 304.6106F);
            this.xrLabel131.Name = "xrLabel131";
            this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel131.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel131.StyleName = "styleLabelRightBlue";
            this.xrLabel131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel115.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportMax")});
            this.xrLabel115.Dpi = 254F;
            this.xrLabel115.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 241.1102F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel115.StyleName = "styleTableCellGrayFont";
            this.xrLabel115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportExpected")});
            this.xrLabel162.Dpi = 254F;
            this.xrLabel162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(985F, 241.1099F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel162.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel163.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(7.787827F, 165.2633F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(578.7814F, 75.84723F);
            this.xrLabel163.StyleName = "styleColumHeaderOrange";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 241.1105F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(577.8947F, 63.50003F);
            this.xrLabel164.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel164.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel165.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            this.xrLabel165.Dpi = 254F;
            this.xrLabel165.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(600F, 241.108F);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel165.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel165.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportMin")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(775F, 241.1099F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel166.StyleName = "styleTableCellGrayFont";
            this.xrLabel166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel167.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(600F, 101.7633F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel167.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportMax")});
            this.xrLabel169.Dpi = 254F;
            this.xrLabel169.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 101.7637F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel169.StyleName = "styleTableCellGrayFont";
            this.xrLabel169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportExpected")});
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(985F, 101.7633F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel170.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportMin")});
            this.xrLabel171.Dpi = 254F;
            this.xrLabel171.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(775F, 101.7633F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel171.StyleName = "styleTableCellGrayFont";
            this.xrLabel171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel172.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel172.Dpi = 254F;
            this.xrLabel172.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 101.7633F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(577.8947F, 63.5F);
            this.xrLabel172.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel172.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel173.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel173.Dpi = 254F;
            this.xrLabel173.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 25F);
            this.xrLabel173.Name = "xrLabel173";
            this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel173.SizeF = new System.Drawing.SizeF(577.8947F, 76.76319F);
            this.xrLabel173.StyleName = "styleColumHeaderOrange";
            this.xrLabel173.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        #endregion
        #region Maintenance.RiskAndReliability
            this.RiskAndReliability.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail6, ScenarioUnplannedReplaces, ScenarioPatchContinues, FailureModes, GroupHeader8 });
    this.RiskAndReliability.Dpi = 254F;
    this.RiskAndReliability.Expanded = false;
    this.RiskAndReliability.Level = 1;
    this.RiskAndReliability.Name = "RiskAndReliability";
    this.RiskAndReliability.Tag = "?Reliability";

        this.Detail6.Dpi = 254F;
        this.Detail6.Expanded = false;
        this.Detail6.HeightF = 0F;
        this.Detail6.Name = "Detail6";
            #region Scenario.UnplannedReplaces
                this.ScenarioUnplannedReplaces.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioUnplannedreplaceDetail,
            this.UnplannedReplaceCostsNF,
            this.GroupFooter6,
            this.UnplannedReplaceNonLumpSumCosts,
            this.UnplannedReplaceCharts,
            this.UnplannedReplaceCosts});
                this.ScenarioUnplannedReplaces.DataMember = "Scenarios.UnplannedReplaces";
                this.ScenarioUnplannedReplaces.DataSource = this.bindingSource1;
                this.ScenarioUnplannedReplaces.Dpi = 254F;
                this.ScenarioUnplannedReplaces.Expanded = false;
                this.ScenarioUnplannedReplaces.Level = 1;
                this.ScenarioUnplannedReplaces.Name = "ScenarioUnplannedReplaces";
                this.ScenarioUnplannedReplaces.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            #region ScenarioUnplannedreplaceDetail
                this.ScenarioUnplannedreplaceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    xrLabel159, xrPanel6, xrRichText10, xrPanel5, xrRichText9, xrRichText8, xrPanel8, xrRichText7});

            this.ScenarioUnplannedreplaceDetail.Dpi = 254F;
            this.ScenarioUnplannedreplaceDetail.HeightF = 1754.45F;
            this.ScenarioUnplannedreplaceDetail.Name = "ScenarioUnplannedreplaceDetail";
                #region Details
                    this.xrLabel159.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    this.xrLabel159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.FailurePatternDescriptionLabel")});
        this.xrLabel159.Dpi = 254F;
            this.xrLabel159.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(1558.113F, 63.50001F);
            this.xrLabel159.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel556, // Slowest result
                    this.xrLabel557, // Likely result
                    this.xrLabel558, //fastest result
                    this.xrLabel553,
                    this.xrLabel554,
                    this.xrLabel555,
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
                    this.xrLabel218
             });
                this.xrPanel6.Dpi = 254F;
                this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(13.03F, 1125.929F);
                this.xrPanel6.Name = "xrPanel6";
                this.xrPanel6.SizeF = new System.Drawing.SizeF(1807.251F, 513.8678F);
                this.xrPanel6.StyleName = "stylePanel";
            #region Environment
                this.xrLabel556.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel556.Dpi = 254F;
                this.xrLabel556.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel556.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 270F);
                this.xrLabel556.Name = "xrLabel556";
                this.xrLabel556.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel556.SizeF = new System.Drawing.SizeF(210F, 63.5F);
                this.xrLabel556.StyleName = "styleColumnHeaderBlue";
                this.xrLabel556.Text = "|General.Misc.Fragments.Slowest";
                this.xrLabel556.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel557.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel557.Dpi = 254F;
                this.xrLabel557.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel557.LocationFloat = new DevExpress.Utils.PointFloat(985F, 270F);
                this.xrLabel557.Name = "xrLabel557";
                this.xrLabel557.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel557.SizeF = new System.Drawing.SizeF(210F, 63.5F);
                this.xrLabel557.StyleName = "styleColumnHeaderBlue";
                this.xrLabel557.Text = "|General.Misc.Fragments.Likely";
                this.xrLabel557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel558.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel558.Dpi = 254F;
                this.xrLabel558.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel558.LocationFloat = new DevExpress.Utils.PointFloat(775F, 270F);
                this.xrLabel558.Name = "xrLabel558";
                this.xrLabel558.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel558.SizeF = new System.Drawing.SizeF(210F, 63.5F);
                this.xrLabel558.StyleName = "styleColumnHeaderBlue";
                this.xrLabel558.Text = "|General.Misc.Fragments.Fastest";
                this.xrLabel558.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel553.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel553.Dpi = 254F;
                this.xrLabel553.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel553.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 10.00006F);
                this.xrLabel553.Name = "xrLabel553";
                this.xrLabel553.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel553.SizeF = new System.Drawing.SizeF(210F, 130.0002F);
                this.xrLabel553.StyleName = "styleColumnHeaderBlue";
                this.xrLabel553.Text = "|General.Misc.Fragments.Latest";
                this.xrLabel553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel554.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel554.Dpi = 254F;
                this.xrLabel554.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel554.LocationFloat = new DevExpress.Utils.PointFloat(985F, 10.00006F);
                this.xrLabel554.Name = "xrLabel554";
                this.xrLabel554.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel554.SizeF = new System.Drawing.SizeF(210F, 130.0002F);
                this.xrLabel554.StyleName = "styleColumnHeaderBlue";
                this.xrLabel554.Text = "|General.Misc.Fragments.Likely";
                this.xrLabel554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel555.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel555.Dpi = 254F;
                this.xrLabel555.Font = new System.Drawing.Font("Calibri", 10F);
                this.xrLabel555.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 10.00006F);
                this.xrLabel555.Name = "xrLabel555";
                this.xrLabel555.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
                this.xrLabel555.SizeF = new System.Drawing.SizeF(210.0001F, 130.0002F);
                this.xrLabel555.StyleName = "styleColumnHeaderBlue";
                this.xrLabel555.Text = "|General.Misc.Fragments.Earliest";
                this.xrLabel555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrLabel223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.UnplannedReplaces.UnplannedReplace.AgeRelatedDeteriorationByPeriod.Expected")});
                this.xrLabel223.Dpi = 254F;
                this.xrLabel223.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(985F, 396.9999F);
                this.xrLabel223.Name = "xrLabel223";
                #endregion

        #endregion
        #endregion
        #endregion
        }
    }
    #endregion

}
