namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart6() {
            this.xrLabel145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel144.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel144.Dpi = 254F;
            this.xrLabel144.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(1.241849F, 150.746F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel144.StyleName = "styleLabelNormal";
            this.xrLabel144.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel142.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel142.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioObservations")});
            this.xrLabel142.Dpi = 254F;
            this.xrLabel142.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(319.5194F, 85.24609F);
            this.xrLabel142.Multiline = true;
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel142.SizeF = new System.Drawing.SizeF(1417.444F, 63.49988F);
            this.xrLabel142.StylePriority.UseBackColor = false;
            this.xrLabel142.StylePriority.UseBorders = false;
            this.xrLabel142.StylePriority.UseFont = false;
            this.xrLabel142.StylePriority.UseTextAlignment = false;
            this.xrLabel142.Text = "xrLabel142";
            this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel143.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel143.Dpi = 254F;
            this.xrLabel143.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(1.241849F, 85.24609F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(317.5F, 63.49988F);
            this.xrLabel143.StyleName = "styleLabelNormal";
            this.xrLabel143.Text = "|General.Results.Observations.Calculated";
            this.xrLabel143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail5,
                        this.GroupHeader13});
            this.DetailReport1.DataMember = "SelectedScenario.ResultEntryMatrix";
            this.DetailReport1.DataSource = this.bindingSource1;
            this.DetailReport1.Dpi = 254F;
            this.DetailReport1.Expanded = false;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.Tag = "?Calculated";
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable24});
            this.Detail5.Dpi = 254F;
            this.Detail5.Expanded = false;
            this.Detail5.HeightF = 63.5F;
            this.Detail5.Name = "Detail5";
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Dpi = 254F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(2.190031F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow45});
            this.xrTable24.SizeF = new System.Drawing.SizeF(1843.81F, 63.5F);
            this.xrTable24.StylePriority.UseBorders = false;
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell258,
                        this.xrTableCell262,
                        this.xrTableCell263,
                        this.xrTableCell264,
                        this.xrTableCell268,
                        this.xrTableCell269,
                        this.xrTableCell166,
                        this.xrTableCell165,
                        this.xrTableCell39,
                        this.xrTableCell270});
            this.xrTableRow45.Dpi = 254F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1;
            this.xrTableCell258.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell258.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Name")});
            this.xrTableCell258.Dpi = 254F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell258.StyleName = "styleLabelNormal";
            this.xrTableCell258.Text = "xrTableCell28";
            this.xrTableCell258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell258.Weight = 1.2365709394610502;
            this.xrTableCell262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell262.Dpi = 254F;
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell262.StyleName = "styleLabelLeftBlue";
            this.xrTableCell262.Text = "xrTableCell32";
            this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell262.Weight = 0.5455459992414409;
            this.xrTableCell263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Current")});
            this.xrTableCell263.Dpi = 254F;
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell263.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell263.StylePriority.UsePadding = false;
            this.xrTableCell263.StylePriority.UseTextAlignment = false;
            this.xrTableCell263.Tag = "?HasResultCurrent";
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell263.Weight = 0.6546551845232379;
            this.xrTableCell264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Optimum")});
            this.xrTableCell264.Dpi = 254F;
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell264.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell264.StylePriority.UsePadding = false;
            this.xrTableCell264.StylePriority.UseTextAlignment = false;
            this.xrTableCell264.Tag = "?HasResultOptimum";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell264.Weight = 0.6546551845232379;
            this.xrTableCell268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Constrained")});
            this.xrTableCell268.Dpi = 254F;
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell268.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell268.StylePriority.UsePadding = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Tag = "?HasResultConstrained";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell268.Weight = 0.6546551845232378;
            this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Preferred")});
            this.xrTableCell269.Dpi = 254F;
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell269.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell269.StylePriority.UsePadding = false;
            this.xrTableCell269.StylePriority.UseTextAlignment = false;
            this.xrTableCell269.Tag = "?HasResultPreferred";
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell269.Weight = 0.654655240019048;
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Recommended")});
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell166.StylePriority.UsePadding = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Tag = "?HasResultRecommended";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell166.Weight = 0.654655240019048;
            this.xrTableCell165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Selected")});
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell165.StylePriority.UsePadding = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Tag = "?HasResultSelected";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell165.Weight = 0.6546552400190477;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.Predicted")});
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Multiline = true;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell39.StylePriority.UsePadding = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Tag = "?HasResultPredicted";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell39.Weight = 0.6546552400190477;
            this.xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ResultEntryMatrix.RightLabel")});
            this.xrTableCell270.Dpi = 254F;
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell270.StyleName = "styleLabelRightBlue";
            this.xrTableCell270.Text = "xrTableCell34";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell270.Weight = 0.9659064726406598;
            this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable23,
                        this.xrLabel190,
                        this.xrLabel148});
            this.GroupHeader13.Dpi = 254F;
            this.GroupHeader13.Expanded = false;
            this.GroupHeader13.HeightF = 187.8542F;
            this.GroupHeader13.Name = "GroupHeader13";
            this.GroupHeader13.RepeatEveryPage = true;
            this.xrTable23.BackColor = System.Drawing.Color.LightGray;
            this.xrTable23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(2.190031F, 92.60416F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow44});
            this.xrTable23.SizeF = new System.Drawing.SizeF(1843.81F, 95.25F);
            this.xrTable23.StylePriority.UseBackColor = false;
            this.xrTable23.StylePriority.UseBorders = false;
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell162,
                        this.xrTableCell228,
                        this.xrTableCell231,
                        this.xrTableCell234,
                        this.xrTableCell236,
                        this.xrTableCell256,
                        this.xrTableCell163,
                        this.xrTableCell164,
                        this.xrTableCell28,
                        this.xrTableCell257});
            this.xrTableRow44.Dpi = 254F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1;
            this.xrTableCell162.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell162.Dpi = 254F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StyleName = "styleLabelNormal";
            this.xrTableCell162.Weight = 1.2276061116094161;
            this.xrTableCell228.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell228.Dpi = 254F;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.StyleName = "styleLabelNormal";
            this.xrTableCell228.Weight = 0.5415909478905793;
            this.xrTableCell231.BackColor = System.Drawing.Color.White;
            this.xrTableCell231.Dpi = 254F;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.StylePriority.UseBackColor = false;
            this.xrTableCell231.StylePriority.UseTextAlignment = false;
            this.xrTableCell231.Tag = "?HasResultCurrent";
            this.xrTableCell231.Text = "|Maintenance.Results.Current";
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell231.Weight = 0.6499091314119549;
            this.xrTableCell234.BackColor = System.Drawing.Color.White;
            this.xrTableCell234.Dpi = 254F;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.StylePriority.UseBackColor = false;
            this.xrTableCell234.StylePriority.UseTextAlignment = false;
            this.xrTableCell234.Tag = "?HasResultOptimum";
            this.xrTableCell234.Text = "|Maintenance.Results.Optimum";
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell234.Weight = 0.6499091169942552;
            this.xrTableCell236.BackColor = System.Drawing.Color.White;
            this.xrTableCell236.Dpi = 254F;
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StylePriority.UseBackColor = false;
            this.xrTableCell236.StylePriority.UseTextAlignment = false;
            this.xrTableCell236.Tag = "?HasResultConstrained";
            this.xrTableCell236.Text = "|Maintenance.Results.Constrained";
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell236.Weight = 0.6499091362178543;
            this.xrTableCell256.BackColor = System.Drawing.Color.White;
            this.xrTableCell256.Dpi = 254F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.StylePriority.UseBackColor = false;
            this.xrTableCell256.StylePriority.UseTextAlignment = false;
            this.xrTableCell256.Tag = "?HasResultPreferred";
            this.xrTableCell256.Text = "|Maintenance.Results.Preferred";
            this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell256.Weight = 0.6499091768936359;
            this.xrTableCell163.BackColor = System.Drawing.Color.White;
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBackColor = false;
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Tag = "?HasResultRecommended";
            this.xrTableCell163.Text = "|Maintenance.Results.Recommended";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell163.Weight = 0.6499091218001558;
            this.xrTableCell164.BackColor = System.Drawing.Color.White;
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseBackColor = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Tag = "?HasResultSelected";
            this.xrTableCell164.Text = "|Maintenance.Results.Selected";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell164.Weight = 0.6499091218001554;
            this.xrTableCell28.BackColor = System.Drawing.Color.White;
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBackColor = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Tag = "?HasResultPredicted";
            this.xrTableCell28.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell28.Weight = 0.6499091218001554;
            this.xrTableCell257.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell257.Dpi = 254F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StyleName = "styleLabelNormal";
            this.xrTableCell257.Weight = 0.9589192738631344;
            this.xrLabel190.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel190.Dpi = 254F;
            this.xrLabel190.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(4.668199F, 2.645833F);
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(184.7775F, 63.5F);
            this.xrLabel190.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel190.Text = "3.4.";
            this.xrLabel190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(192.9559F, 2.645833F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel148.StyleName = "styleSectionHeaderWithMediumFont";
            this.xrLabel148.Text = "|General.ReportCommon.ResultsDetails.Title";
            this.xrLabel148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel68,
                        this.xrLabel69,
                        this.xrLabel70,
                        this.xrLabel71,
                        this.xrLabel72,
                        this.xrLabel73,
                        this.xrLabel74,
                        this.xrTable2,
                        this.xrTable3});
            this.reportHeaderBand1.HeightF = 209.1667F;
            this.reportHeaderBand1.KeepTogether = true;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel68.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(0.01958211F, 0F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(275F, 25F);
            this.xrLabel68.StylePriority.UseBorders = false;
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.StylePriority.UseTextAlignment = false;
            this.xrLabel68.Text = "2.1. Scenarios Comparison";
            this.xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel69.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionScenarioObservations")});
            this.xrLabel69.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel69.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(125F, 89.99999F);
            this.xrLabel69.Multiline = true;
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(525F, 25F);
            this.xrLabel69.StylePriority.UseBackColor = false;
            this.xrLabel69.StylePriority.UseBorders = false;
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.StylePriority.UseTextAlignment = false;
            this.xrLabel69.Text = "xrLabel43";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel70.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel70.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 89.99999F);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrLabel70.StylePriority.UseBorders = false;
            this.xrLabel70.StylePriority.UseFont = false;
            this.xrLabel70.StylePriority.UseTextAlignment = false;
            this.xrLabel70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel71.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Scenario.DisplayName")});
            this.xrLabel71.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(125F, 64.99999F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(525F, 25F);
            this.xrLabel71.StylePriority.UseBorders = false;
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Text = "xrLabel39";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel72.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel72.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 64.99999F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrLabel72.StylePriority.UseBorders = false;
            this.xrLabel72.StylePriority.UseFont = false;
            this.xrLabel72.StylePriority.UseTextAlignment = false;
            this.xrLabel72.Text = "Based on Scenario";
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel73.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel73.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 39.99999F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrLabel73.StylePriority.UseBorders = false;
            this.xrLabel73.StylePriority.UseFont = false;
            this.xrLabel73.StylePriority.UseTextAlignment = false;
            this.xrLabel73.Text = "Decision Type";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel74.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionType")});
            this.xrLabel74.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(125F, 39.99999F);
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(525F, 25F);
            this.xrLabel74.StylePriority.UseBorders = false;
            this.xrLabel74.StylePriority.UseFont = false;
            this.xrLabel74.StylePriority.UseTextAlignment = false;
            this.xrLabel74.Text = "xrLabel35";
            this.xrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(125F, 174.1667F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow5});
            this.xrTable2.SizeF = new System.Drawing.SizeF(524.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell36,
                        this.xrTableCell41,
                        this.xrTableCell42,
                        this.xrTableCell43,
                        this.xrTableCell44,
                        this.xrTableCell45});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Weight = 0.660844105858087;
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyTimeUnitPluralLabel")});
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "xrTableCell57";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell41.Weight = 0.352451618052882;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "xrTableCell59";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell42.Weight = 0.352467953201429;
            this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "xrTableCell60";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell43.Weight = 0.352467674995753;
            this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "xrTableCell61";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell44.Weight = 0.352467812911761;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell45.Weight = 0.35237770388379;
            this.xrTable3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(125F, 134.1667F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(524.9999F, 40F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell46,
                        this.xrTableCell47,
                        this.xrTableCell48,
                        this.xrTableCell51,
                        this.xrTableCell58,
                        this.xrTableCell63});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Weight = 0.576923119358767;
            this.xrTableCell47.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell47.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell47.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseBackColor = false;
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UseFont = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "|Maintenance.Results.KeyResults.MaintenanceInterval";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell47.Weight = 0.30769387126689;
            this.xrTableCell48.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell48.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell48.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseBackColor = false;
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseFont = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "|Maintenance.Results.KeyResults.TotalImpact";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell48.Weight = 0.307707709816116;
            this.xrTableCell51.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell51.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBackColor = false;
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "|Maintenance.Results.KeyResults.DifferenceToCurrent";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell51.Weight = 0.307707709816116;
            this.xrTableCell58.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell58.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBackColor = false;
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.StylePriority.UseFont = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "|Maintenance.Results.KeyResults.DifferenceToOptimum";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell58.Weight = 0.307707706881733;
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.Weight = 0.307629041947964;
            this.ScenariosTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail4});
            this.ScenariosTitle.Dpi = 254F;
            this.ScenariosTitle.Expanded = false;
            this.ScenariosTitle.Level = 11;
            this.ScenariosTitle.Name = "ScenariosTitle";
            this.ScenariosTitle.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.lblScenarios,
                        this.xrLabel1190});
            this.Detail4.Dpi = 254F;
            this.Detail4.HeightF = 109.5417F;
            this.Detail4.Name = "Detail4";
            this.Detail4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.lblScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "ScenariosEvaluatedBookmark")});
            this.lblScenarios.Dpi = 254F;
            this.lblScenarios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScenarios.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.lblScenarios.Name = "lblScenarios";
            this.lblScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarios.SizeF = new System.Drawing.SizeF(1700F, 63.5F);
            this.lblScenarios.StyleName = "styleSectionHeaderWithBigFont";
            this.lblScenarios.Text = "|General.ReportCommon.Scenarios.Title";
            this.lblScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1190.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1190.Dpi = 254F;
            this.xrLabel1190.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1190.Name = "xrLabel1190";
            this.xrLabel1190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1190.SizeF = new System.Drawing.SizeF(60F, 63.5F);
            this.xrLabel1190.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1190.Text = "3.";
            this.xrLabel1190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.IndividualScenarioReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.ScenarioHeader,
                        this.PlannedTask,
                        this.RiskAndReliability,
                        this.OperatingCosts,
                        this.ScenarioAssetPerformance,
                        this.ScenarioProlongation,
                        this.ScenarioConstraintsAndShine,
                        this.ScenarioResults,
                        this.ScenarioResultsGraphs,
                        this.ScenarioObservations,
                        this.SensitivityResultsTableDetailReport,
                        this.MinResultsTableDetailReport,
                        this.MaxResultsTableDetailReport,
                        this.SensitivityGraph,
                        this.ResultsDetails,
                        this.ScenarioKeyResults,
                        this.ResultsDetailsNF});
            this.IndividualScenarioReport.DataMember = "Scenarios";
            this.IndividualScenarioReport.DataSource = this.bindingSource1;
            this.IndividualScenarioReport.Dpi = 254F;
            this.IndividualScenarioReport.Level = 12;
            this.IndividualScenarioReport.Name = "IndividualScenarioReport";
            this.IndividualScenarioReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.ScenarioHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel175,
                        this.xrLabel176,
                        this.xrLabel91,
                        this.xrLabel94,
                        this.xrLabel93,
                        this.xrLabel92,
                        this.xrLabel27,
                        this.xrLabel33,
                        this.xrLabel45,
                        this.xrLabel46,
                        this.lblScenarioDefinition,
                        this.lblScenarioName,
                        this.xrLabel741,
                        this.xrRichText55,
                        this.xrLabel76,
                        this.xrLabel79});
            this.ScenarioHeader.Dpi = 254F;
            this.ScenarioHeader.Expanded = false;
            this.ScenarioHeader.HeightF = 631.5365F;
            this.ScenarioHeader.KeepTogether = true;
            this.ScenarioHeader.Name = "ScenarioHeader";
            this.ScenarioHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
                        this.SubBand1});
            this.xrLabel175.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(60F, 488.1202F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(530F, 63.5F);
        }
    }
}
