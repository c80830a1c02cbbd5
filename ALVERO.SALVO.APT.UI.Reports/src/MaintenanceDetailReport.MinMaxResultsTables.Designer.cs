#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    
    /// <summary>
    /// Summary description for MaintenanceDetailReport.
    /// </summary>
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart22() {
            this.xrTableCell120.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell120.Weight = 0.35999998826247D;
            this.xrTableCell111.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell111.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell111.Dpi = 254F;
            this.xrTableCell111.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell111.Text = "xrTableCell33";
            this.xrTableCell111.Weight = 0.327074520208719D;
            this.xrTableCell112.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell112.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell112.Dpi = 254F;
            this.xrTableCell112.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell112.Tag = "?OpCosts";
            this.xrTableCell112.Text = "xrTableCell65";
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell112.Weight = 0.327074510088564D;
            this.xrTableCell113.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell113.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell113.Dpi = 254F;
            this.xrTableCell113.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell113.Tag = "?UnplannedReplace";
            this.xrTableCell113.Text = "xrTableCell35";
            this.xrTableCell113.Weight = 0.327074505536806D;
            this.xrTableCell114.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell114.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell114.Dpi = 254F;
            this.xrTableCell114.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell114.Tag = "?PatchContinue";
            this.xrTableCell114.Text = "xrTableCell37";
            this.xrTableCell114.Weight = 0.327074505536806D;
            this.xrTableCell115.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell115.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell115.Tag = "?Performance";
            this.xrTableCell115.Text = "xrTableCell30";
            this.xrTableCell115.Weight = 0.327074534730447D;
            this.xrTableCell116.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell116.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell116.Dpi = 254F;
            this.xrTableCell116.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell116.Tag = "?Prolongation";
            this.xrTableCell116.Text = "xrTableCell38";
            this.xrTableCell116.Weight = 0.6541490066720399D;
            this.xrTableCell118.BackColor = System.Drawing.Color.Black;
            this.xrTableCell118.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell118.ForeColor = System.Drawing.Color.White;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell118.Text = "xrTableCell40";
            this.xrTableCell118.Weight = 0.313964765963259D;
            this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel184,
                        this.xrLabel505});
            this.ReportHeader3.Dpi = 254F;
            this.ReportHeader3.HeightF = 182.5625F;
            this.ReportHeader3.Name = "ReportHeader3";
            this.xrLabel184.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(16.25494F, 102.5382F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(1735.693F, 63.5F);
            this.xrLabel184.StylePriority.UseBorders = false;
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Text = "|Maintenance.SensitivityResults.Summary.HeaderTitle";
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel505.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel505.Dpi = 254F;
            this.xrLabel505.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel505.Name = "xrLabel505";
            this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel505.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            this.xrLabel505.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel505.Text = "|MaintenanceStoryboard.Sensitivity.Title";
            this.xrLabel505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MinResultsTableDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.MinResultsTableDetail,
                        this.MinResultsTableGroupHeader});
            this.MinResultsTableDetailReport.DataMember = "Scenarios.MinResultsTable";
            this.MinResultsTableDetailReport.DataSource = this.bindingSource1;
            this.MinResultsTableDetailReport.Dpi = 254F;
            this.MinResultsTableDetailReport.Expanded = false;
            this.MinResultsTableDetailReport.Level = 12;
            this.MinResultsTableDetailReport.Name = "MinResultsTableDetailReport";
            this.MinResultsTableDetailReport.Tag = "?Calculated";
            this.MinResultsTableDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable18});
            this.MinResultsTableDetail.Dpi = 254F;
            this.MinResultsTableDetail.HeightF = 63.5F;
            this.MinResultsTableDetail.Name = "MinResultsTableDetail";
            this.xrTable18.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable18.Dpi = 254F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(16.38789F, 0F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow28});
            this.xrTable18.SizeF = new System.Drawing.SizeF(1783.08F, 63.5F);
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.Tag = "#ResultsRowColour";
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell239,
                        this.xrTableCell240,
                        this.xrTableCell241,
                        this.xrTableCell242,
                        this.xrTableCell243,
                        this.xrTableCell244,
                        this.xrTableCell245,
                        this.xrTableCell247});
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 0.5679012345679012D;
            this.xrTableCell239.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.DisplayInterval", "{0:f2}")});
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell239.Text = "xrTableCell41";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell239.Weight = 0.8078301578745906D;
            this.xrTableCell240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.PlannedCosts.Total.Min", "{0:f2}")});
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell240.Text = "xrTableCell44";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell240.Weight = 0.8078301578745907D;
            this.xrTableCell241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.OperatingCosts.Min", "{0:f2}")});
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell241.Tag = "?OpCosts";
            this.xrTableCell241.Text = "xrTableCell45";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell241.Weight = 0.8078301578745907D;
            this.xrTableCell242.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.UnplannedCosts.Total.Min", "{0:f2}")});
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell242.Tag = "?UnplannedReplace";
            this.xrTableCell242.Text = "xrTableCell46";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell242.Weight = 0.8078301578745907D;
            this.xrTableCell243.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.PatchContinueCosts.Total.Min", "{0:f2}")});
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell243.Tag = "?PatchContinue";
            this.xrTableCell243.Text = "xrTableCell47";
            this.xrTableCell243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell243.Weight = 0.8078302200919866D;
            this.xrTableCell244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.FallingPerformanceCosts.Min", "{0:f2}")});
            this.xrTableCell244.Dpi = 254F;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell244.Tag = "?Performance";
            this.xrTableCell244.Text = "xrTableCell65";
            this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell244.Weight = 0.8078301578745907D;
            this.xrTableCell245.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.ProlongationCosts.Min", "{0:f2}")});
            this.xrTableCell245.Dpi = 254F;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell245.Tag = "?Prolongation";
            this.xrTableCell245.Text = "xrTableCell66";
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell245.Weight = 1.6156603779665772D;
            this.xrTableCell247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MinResultsTable.Total.Min", "{0:f2}")});
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell247.Weight = 0.8078301578745907D;
            this.MinResultsTableGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable5,
                        this.xrLabel262});
            this.MinResultsTableGroupHeader.Dpi = 254F;
            this.MinResultsTableGroupHeader.HeightF = 286.2086F;
            this.MinResultsTableGroupHeader.Name = "MinResultsTableGroupHeader";
            this.MinResultsTableGroupHeader.RepeatEveryPage = true;
            this.xrTable5.Dpi = 254F;
            this.xrTable5.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(15.8255F, 95.70863F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow11,
                        this.xrTableRow12});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1783.08F, 190.5F);
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell83,
                        this.xrTableCell84,
                        this.xrTableCell85,
                        this.xrTableCell86,
                        this.xrTableCell87,
                        this.xrTableCell88,
                        this.xrTableCell89,
                        this.xrTableCell91});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 2.02678588867188D;
            this.xrTableCell83.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell83.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell83.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell83.Text = "|Maintenance.Results.Results.Interval";
            this.xrTableCell83.Weight = 0.35999998826247D;
            this.xrTableCell84.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell84.Text = "|Maintenance.Results.Results.PlannedCosts";
            this.xrTableCell84.Weight = 0.36000001173753D;
            this.xrTableCell85.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell85.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell85.Tag = "?OpCosts";
            this.xrTableCell85.Text = "|Maintenance.Results.Results.OperatingCosts";
            this.xrTableCell85.Weight = 0.359999994131235D;
            this.xrTableCell86.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell86.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell86.Dpi = 254F;
            this.xrTableCell86.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell86.Tag = "?UnplannedReplace";
            this.xrTableCell86.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
            this.xrTableCell86.Weight = 0.360000005868765D;
            this.xrTableCell87.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell87.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell87.Dpi = 254F;
            this.xrTableCell87.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell87.Tag = "?PatchContinue";
            this.xrTableCell87.Text = "|Maintenance.Results.Results.PatchContinue";
            this.xrTableCell87.Weight = 0.360000005868765D;
            this.xrTableCell88.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell88.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell88.Dpi = 254F;
            this.xrTableCell88.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell88.Tag = "?Performance";
            this.xrTableCell88.Text = "|Maintenance.Results.Results.AssetPerformance";
            this.xrTableCell88.Weight = 0.359999997065617D;
            this.xrTableCell89.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell89.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell89.Dpi = 254F;
            this.xrTableCell89.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell89.Tag = "?Prolongation";
            this.xrTableCell89.Text = "|Maintenance.Results.Results.AffectedRenewals";
            this.xrTableCell89.Weight = 0.720000002934382D;
            this.xrTableCell91.BackColor = System.Drawing.Color.Black;
            this.xrTableCell91.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell91.ForeColor = System.Drawing.Color.White;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell91.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
            this.xrTableCell91.Weight = 0.359999994131235D;
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell92,
                        this.xrTableCell93,
                        this.xrTableCell94,
                        this.xrTableCell95,
                        this.xrTableCell96,
                        this.xrTableCell97,
                        this.xrTableCell98,
                        this.xrTableCell100});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            this.xrTableCell92.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell92.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel", "")});
            this.xrTableCell92.Dpi = 254F;
            this.xrTableCell92.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell92.Text = "xrTableCell32";
            this.xrTableCell92.Weight = 0.35999998826247D;
            this.xrTableCell93.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell93.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell93.Dpi = 254F;
            this.xrTableCell93.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell93.Text = "xrTableCell33";
            this.xrTableCell93.Weight = 0.36000001173753D;
            this.xrTableCell94.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell94.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell94.Tag = "?OpCosts";
            this.xrTableCell94.Text = "xrTableCell65";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell94.Weight = 0.360000029343825D;
            this.xrTableCell95.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell95.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell95.Dpi = 254F;
            this.xrTableCell95.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell95.Tag = "?UnplannedReplace";
            this.xrTableCell95.Text = "xrTableCell35";
            this.xrTableCell95.Weight = 0.359999997065617D;
            this.xrTableCell96.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell96.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell96.Dpi = 254F;
            this.xrTableCell96.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell96.Tag = "?PatchContinue";
            this.xrTableCell96.Text = "xrTableCell37";
            this.xrTableCell96.Weight = 0.359999997065617D;
            this.xrTableCell97.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell97.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell97.Dpi = 254F;
            this.xrTableCell97.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell97.Tag = "?Performance";
            this.xrTableCell97.Text = "xrTableCell30";
            this.xrTableCell97.Weight = 0.359999998532809D;
            this.xrTableCell98.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell98.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell98.Dpi = 254F;
            this.xrTableCell98.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell98.Tag = "?Prolongation";
            this.xrTableCell98.Text = "xrTableCell38";
            this.xrTableCell98.Weight = 0.7199999897296621D;
            this.xrTableCell100.BackColor = System.Drawing.Color.Black;
            this.xrTableCell100.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel", "")});
            this.xrTableCell100.Dpi = 254F;
            this.xrTableCell100.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell100.ForeColor = System.Drawing.Color.White;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell100.Text = "xrTableCell40";
            this.xrTableCell100.Weight = 0.35999998826247D;
            this.xrLabel262.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityMinLabel", "")});
            this.xrLabel262.Dpi = 254F;
            this.xrLabel262.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(15.8255F, 23.20863F);
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel262.StylePriority.UseBorders = false;
            this.xrLabel262.StylePriority.UseFont = false;
            this.xrLabel262.StylePriority.UseTextAlignment = false;
            this.xrLabel262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MaxResultsTableDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.MaxResultsTableDetail,
                        this.MaxResultsTableGroupHeader});
            this.MaxResultsTableDetailReport.DataMember = "Scenarios.MaxResultsTable";
            this.MaxResultsTableDetailReport.DataSource = this.bindingSource1;
            this.MaxResultsTableDetailReport.Dpi = 254F;
            this.MaxResultsTableDetailReport.Expanded = false;
            this.MaxResultsTableDetailReport.Level = 13;
            this.MaxResultsTableDetailReport.Name = "MaxResultsTableDetailReport";
            this.MaxResultsTableDetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.MaxResultsTableDetailReport.Tag = "?Calculated";
            this.MaxResultsTableDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable19});
            this.MaxResultsTableDetail.Dpi = 254F;
            this.MaxResultsTableDetail.HeightF = 63.5F;
            this.MaxResultsTableDetail.Name = "MaxResultsTableDetail";
            this.xrTable19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable19.Dpi = 254F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(16.38791F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow29});
            this.xrTable19.SizeF = new System.Drawing.SizeF(1783.08F, 63.5F);
            this.xrTable19.StylePriority.UseBorders = false;
            this.xrTable19.Tag = "#ResultsRowColour";
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell248,
                        this.xrTableCell249,
                        this.xrTableCell250,
                        this.xrTableCell251,
                        this.xrTableCell252,
                        this.xrTableCell253,
                        this.xrTableCell254,
                        this.xrTableCell259});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 0.5679012345679012D;
            this.xrTableCell248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.DisplayInterval", "{0:f2}")});
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell248.Text = "xrTableCell41";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell248.Weight = 0.8078301578745906D;
            this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.PlannedCosts.Total.Max", "{0:f2}")});
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell249.Text = "xrTableCell44";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell249.Weight = 0.8078301578745907D;
            this.xrTableCell250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.OperatingCosts.Max", "{0:f2}")});
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell250.Tag = "?OpCosts";
            this.xrTableCell250.Text = "xrTableCell45";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell250.Weight = 0.8078301578745907D;
            this.xrTableCell251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.UnplannedCosts.Total.Max", "{0:f2}")});
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell251.Tag = "?UnplannedReplace";
            this.xrTableCell251.Text = "xrTableCell46";
            this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell251.Weight = 0.8078301578745907D;
            this.xrTableCell252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.PatchContinueCosts.Total.Max", "{0:f2}")});
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell252.Tag = "?PatchContinue";
            this.xrTableCell252.Text = "xrTableCell47";
            this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell252.Weight = 0.8078302200919866D;
            this.xrTableCell253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.FallingPerformanceCosts.Max", "{0:f2}")});
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell253.Tag = "?Performance";
            this.xrTableCell253.Text = "xrTableCell65";
            this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell253.Weight = 0.8078301578745907D;
            this.xrTableCell254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.ProlongationCosts.Max", "{0:f2}")});
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell254.Tag = "?Prolongation";
            this.xrTableCell254.Text = "xrTableCell66";
            this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell254.Weight = 1.6156603779665772D;
            this.xrTableCell259.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.MaxResultsTable.Total.Max", "{0:f2}")});
            this.xrTableCell259.Dpi = 254F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell259.Weight = 0.8078301578745907D;
            this.MaxResultsTableGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable7,
                        this.xrLabel521});
            this.MaxResultsTableGroupHeader.Dpi = 254F;
            this.MaxResultsTableGroupHeader.HeightF = 304.7295F;
            this.MaxResultsTableGroupHeader.Name = "MaxResultsTableGroupHeader";
            this.MaxResultsTableGroupHeader.RepeatEveryPage = true;
            this.xrTable7.Dpi = 254F;
            this.xrTable7.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(15.8255F, 114.2295F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow15,
                        this.xrTableRow16});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1783.08F, 190.5F);
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell121,
                        this.xrTableCell122,
                        this.xrTableCell123,
                        this.xrTableCell124,
                        this.xrTableCell125,
                        this.xrTableCell126,
                        this.xrTableCell127,
                        this.xrTableCell129});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 2.02678588867188D;
            this.xrTableCell121.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell121.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell121.Text = "|Maintenance.Results.Results.Interval";
            this.xrTableCell121.Weight = 0.35999998826247D;
            this.xrTableCell122.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell122.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell122.Text = "|Maintenance.Results.Results.PlannedCosts";
            this.xrTableCell122.Weight = 0.36000001173753D;
            this.xrTableCell123.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell123.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell123.Tag = "?OpCosts";
            this.xrTableCell123.Text = "|Maintenance.Results.Results.OperatingCosts";
            this.xrTableCell123.Weight = 0.359999994131235D;
            this.xrTableCell124.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell124.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell124.Dpi = 254F;
            this.xrTableCell124.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell124.Tag = "?UnplannedReplace";
        }
    }
}

#pragma warning restore 1591
