namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    
    
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart23() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Text = "|Maintenance.Results.Results.UnplannedMaintenance";
            this.xrTableCell124.Weight = 0.36000000586876499D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell125.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell125.Dpi = 254F;
            this.xrTableCell125.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell125.Tag = "?PatchContinue";
            this.xrTableCell125.Text = "|Maintenance.Results.Results.PatchContinue";
            this.xrTableCell125.Weight = 0.36000000586876499D;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell126.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell126.Dpi = 254F;
            this.xrTableCell126.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell126.Tag = "?Performance";
            this.xrTableCell126.Text = "|Maintenance.Results.Results.AssetPerformance";
            this.xrTableCell126.Weight = 0.35999999706561699D;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell127.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell127.Dpi = 254F;
            this.xrTableCell127.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell127.Tag = "?Prolongation";
            this.xrTableCell127.Text = "|Maintenance.Results.Results.AffectedRenewals";
            this.xrTableCell127.Weight = 0.720000002934382D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.BackColor = System.Drawing.Color.Black;
            this.xrTableCell129.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell129.Dpi = 254F;
            this.xrTableCell129.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell129.ForeColor = System.Drawing.Color.White;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
            this.xrTableCell129.Text = "|Maintenance.Results.Results.TotalBusinessImpact";
            this.xrTableCell129.Weight = 0.35999999413123499D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell138});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell130.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrTableCell130.Dpi = 254F;
            this.xrTableCell130.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell130.Text = "xrTableCell32";
            this.xrTableCell130.Weight = 0.35999998826246998D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell131.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell131.Text = "xrTableCell33";
            this.xrTableCell131.Weight = 0.36000001173753D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell132.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell132.Tag = "?OpCosts";
            this.xrTableCell132.Text = "xrTableCell65";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell132.Weight = 0.360000029343825D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell133.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell133.Tag = "?UnplannedReplace";
            this.xrTableCell133.Text = "xrTableCell35";
            this.xrTableCell133.Weight = 0.35999999706561699D;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell134.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell134.Tag = "?PatchContinue";
            this.xrTableCell134.Text = "xrTableCell37";
            this.xrTableCell134.Weight = 0.35999999706561699D;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell135.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell135.Tag = "?Performance";
            this.xrTableCell135.Text = "xrTableCell30";
            this.xrTableCell135.Weight = 0.359999998532809D;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell136.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell136.Tag = "?Prolongation";
            this.xrTableCell136.Text = "xrTableCell38";
            this.xrTableCell136.Weight = 0.7199999897296621D;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.BackColor = System.Drawing.Color.Black;
            this.xrTableCell138.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyCurrencyPerTimeLabel")});
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell138.ForeColor = System.Drawing.Color.White;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
            this.xrTableCell138.Text = "xrTableCell40";
            this.xrTableCell138.Weight = 0.35999998826247D;
            // 
            // xrLabel521
            // 
            this.xrLabel521.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.SensitivityMaxLabel")});
            this.xrLabel521.Dpi = 254F;
            this.xrLabel521.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(11.50931F, 33.00001F);
            this.xrLabel521.Name = "xrLabel521";
            this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel521.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel521.StylePriority.UseBorders = false;
            this.xrLabel521.StylePriority.UseFont = false;
            this.xrLabel521.StylePriority.UseTextAlignment = false;
            this.xrLabel521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SensitivityGraph
            // 
            this.SensitivityGraph.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SensitivityGraphDetail});
            this.SensitivityGraph.DataSource = this.bindingSource1;
            this.SensitivityGraph.Dpi = 254F;
            this.SensitivityGraph.Expanded = false;
            this.SensitivityGraph.Level = 14;
            this.SensitivityGraph.Name = "SensitivityGraph";
            this.SensitivityGraph.Tag = "?Calculated";
            // 
            // SensitivityGraphDetail
            // 
            this.SensitivityGraphDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel551,
            this.xrPictureBox13});
            this.SensitivityGraphDetail.Dpi = 254F;
            this.SensitivityGraphDetail.HeightF = 945.8238F;
            this.SensitivityGraphDetail.KeepTogether = true;
            this.SensitivityGraphDetail.Name = "SensitivityGraphDetail";
            // 
            // xrLabel551
            // 
            this.xrLabel551.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel551.Dpi = 254F;
            this.xrLabel551.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrLabel551.Name = "xrLabel551";
            this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel551.SizeF = new System.Drawing.SizeF(1527.314F, 63.5F);
            this.xrLabel551.StyleName = "styleFrameTitle";
            this.xrLabel551.Text = "|Maintenance.DetailReport.SensitivityGraph.Title";
            this.xrLabel551.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox13
            // 
            this.xrPictureBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.SensitivityResultsChart")});
            this.xrPictureBox13.Dpi = 254F;
            this.xrPictureBox13.LocationFloat = new DevExpress.Utils.PointFloat(120F, 98.35907F);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.SizeF = new System.Drawing.SizeF(1350F, 800F);
            this.xrPictureBox13.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox13.StylePriority.UseBorders = false;
            // 
            // ResultsDetails
            // 
            this.ResultsDetails.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32,
            this.GroupHeader4});
            this.ResultsDetails.DataMember = "Scenarios.ResultEntryMatrix";
            this.ResultsDetails.DataSource = this.bindingSource1;
            this.ResultsDetails.Dpi = 254F;
            this.ResultsDetails.Expanded = false;
            this.ResultsDetails.Level = 9;
            this.ResultsDetails.Name = "ResultsDetails";
            // 
            // Detail32
            // 
            this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.Detail32.Dpi = 254F;
            this.Detail32.Expanded = false;
            this.Detail32.HeightF = 63.5F;
            this.Detail32.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail32.Name = "Detail32";
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
            this.xrTable14.SizeF = new System.Drawing.SizeF(1846F, 63.5F);
            this.xrTable14.StylePriority.UseBorders = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrTableCell180,
            this.xrTableCell181,
            this.xrTableCell182,
            this.xrTableCell183,
            this.xrTableCell81,
            this.xrTableCell184});
            this.xrTableRow22.Dpi = 254F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Name")});
            this.xrTableCell176.Dpi = 254F;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell176.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell176.Text = "xrTableCell28";
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell176.Weight = 1.2365709394610502D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell177.Dpi = 254F;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell177.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell177.Text = "xrTableCell32";
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell177.Weight = 0.5455459992414409D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Current")});
            this.xrTableCell178.Dpi = 254F;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell178.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell178.Tag = "?HasResultCurrent";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell178.Weight = 0.65465518452323792D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Optimum")});
            this.xrTableCell179.Dpi = 254F;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell179.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell179.Tag = "?HasResultOptimum";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell179.Weight = 0.65465518452323792D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Constrained")});
            this.xrTableCell180.Dpi = 254F;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell180.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell180.Tag = "?HasResultConstrained";
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell180.Weight = 0.65465518452323781D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Preferred")});
            this.xrTableCell181.Dpi = 254F;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell181.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell181.Tag = "?HasResultPreferred";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell181.Weight = 0.654655240019048D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Recommended")});
            this.xrTableCell182.Dpi = 254F;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell182.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell182.Tag = "?HasResultRecommended";
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell182.Weight = 0.654655240019048D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Selected")});
            this.xrTableCell183.Dpi = 254F;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell183.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell183.Tag = "?HasResultSelected";
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell183.Weight = 0.65465524001904765D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.Predicted")});
            this.xrTableCell81.Dpi = 254F;
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell81.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell81.Tag = "?HasResultPredicted";
            this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell81.Weight = 0.65465524001904765D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrix.RightLabel")});
            this.xrTableCell184.Dpi = 254F;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell184.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell184.Text = "xrTableCell34";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell184.Weight = 0.9659064726406598D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13,
            this.xrLabel185});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.Expanded = false;
            this.GroupHeader4.HeightF = 185.2083F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable13
            // 
            this.xrTable13.BackColor = System.Drawing.Color.LightGray;
            this.xrTable13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable13.Dpi = 254F;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.95834F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable13.SizeF = new System.Drawing.SizeF(1846F, 95.25F);
            this.xrTable13.StylePriority.UseBackColor = false;
            this.xrTable13.StylePriority.UseBorders = false;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172,
            this.xrTableCell173,
            this.xrTableCell174,
            this.xrTableCell72,
            this.xrTableCell175});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell167.Weight = 1.2276061116094161D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell168.Weight = 0.54159094789057925D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.BackColor = System.Drawing.Color.White;
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell169.Tag = "?HasResultCurrent";
            this.xrTableCell169.Text = "|Maintenance.Results.Current";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell169.Weight = 0.64990913141195488D;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.BackColor = System.Drawing.Color.White;
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell170.Tag = "?HasResultOptimum";
            this.xrTableCell170.Text = "|Maintenance.Results.Optimum";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell170.Weight = 0.64990911699425523D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.BackColor = System.Drawing.Color.White;
            this.xrTableCell171.Dpi = 254F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell171.Tag = "?HasResultConstrained";
            this.xrTableCell171.Text = "|Maintenance.Results.Constrained";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell171.Weight = 0.6499091362178543D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.BackColor = System.Drawing.Color.White;
            this.xrTableCell172.Dpi = 254F;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell172.Tag = "?HasResultPreferred";
            this.xrTableCell172.Text = "|Maintenance.Results.Preferred";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell172.Weight = 0.6499091768936359D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.BackColor = System.Drawing.Color.White;
            this.xrTableCell173.Dpi = 254F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell173.Tag = "?HasResultRecommended";
            this.xrTableCell173.Text = "|Maintenance.Results.Recommended";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell173.Weight = 0.6499091218001558D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.BackColor = System.Drawing.Color.White;
            this.xrTableCell174.Dpi = 254F;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell174.Tag = "?HasResultSelected";
            this.xrTableCell174.Text = "|Maintenance.Results.Selected";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell174.Weight = 0.64990912180015541D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.White;
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell72.Tag = "?HasResultPredicted";
            this.xrTableCell72.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell72.Weight = 0.64990912180015541D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell175.Dpi = 254F;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell175.Weight = 0.95891927386313438D;
            // 
            // xrLabel185
            // 
            this.xrLabel185.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel185.Dpi = 254F;
            this.xrLabel185.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(3.892743F, 0F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(1369.154F, 63.5F);
            this.xrLabel185.StyleName = "styleFrameTitle";
            this.xrLabel185.Text = "|General.ReportCommon.ResultsDetails.Title";
            this.xrLabel185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioKeyResults
            // 
            this.ScenarioKeyResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33,
            this.GroupHeader2});
            this.ScenarioKeyResults.DataMember = "Scenarios.KeyResults";
            this.ScenarioKeyResults.DataSource = this.bindingSource1;
            this.ScenarioKeyResults.Dpi = 254F;
            this.ScenarioKeyResults.Expanded = false;
            this.ScenarioKeyResults.Level = 6;
            this.ScenarioKeyResults.Name = "ScenarioKeyResults";
            this.ScenarioKeyResults.Tag = "?Calculated";
            // 
            // Detail33
            // 
            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.Detail33.Dpi = 254F;
            this.Detail33.Expanded = false;
            this.Detail33.HeightF = 63.5F;
            this.Detail33.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail33.Name = "Detail33";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableKeyResultsHeaderUnits,
            this.xrTableKeyResultsHeader,
            this.xrLabel117,
            this.xrRichText28,
            this.xrLabel500,
            this.lblScenarioResults});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.Expanded = false;
            this.GroupHeader2.HeightF = 418.002F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrRichText28
            // 
            this.xrRichText28.CanGrow = false;
            this.xrRichText28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioResultsBreadcrumbRTF")});
            this.xrRichText28.Dpi = 254F;
            this.xrRichText28.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText28.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText28.LocationFloat = new DevExpress.Utils.PointFloat(30.72F, 90.58351F);
            this.xrRichText28.Name = "xrRichText28";
            this.xrRichText28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText28.SerializableRtfString = resources.GetString("xrRichText28.SerializableRtfString");
            this.xrRichText28.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText28.StyleName = "styleBreadcrumb";
            // 
            // xrLabel500
            // 
            this.xrLabel500.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix")});
            this.xrLabel500.Dpi = 254F;
            this.xrLabel500.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.58344F);
            this.xrLabel500.Name = "xrLabel500";
            this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel500.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel500.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary9.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel500.Summary = xrSummary9;
            this.xrLabel500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel500.TextFormatString = "3.{0}";
            // 
            // lblScenarioResults
            // 
            this.lblScenarioResults.BookmarkParent = this.lblScenarioName;
            this.lblScenarioResults.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioResultsBookmark")});
            this.lblScenarioResults.Dpi = 254F;
            this.lblScenarioResults.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioResults.LocationFloat = new DevExpress.Utils.PointFloat(150F, 10.58F);
            this.lblScenarioResults.Name = "lblScenarioResults";
            this.lblScenarioResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioResults.SizeF = new System.Drawing.SizeF(1558.113F, 63.50001F);
            this.lblScenarioResults.StyleName = "styleSectionHeaderWithMediumFont";
            this.lblScenarioResults.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.lblScenarioResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ResultsDetailsNF
            // 
            this.ResultsDetailsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.DetailReport});
            this.ResultsDetailsNF.DataMember = "Scenarios.ResultEntryMatrixSets";
            this.ResultsDetailsNF.DataSource = this.bindingSource1;
            this.ResultsDetailsNF.Dpi = 254F;
            this.ResultsDetailsNF.Expanded = false;
            this.ResultsDetailsNF.Level = 10;
            this.ResultsDetailsNF.Name = "ResultsDetailsNF";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12,
            this.xrLabel110});
            this.Detail7.Dpi = 254F;
            this.Detail7.Expanded = false;
            this.Detail7.HeightF = 229F;
            this.Detail7.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail7.Name = "Detail7";
            // 
            // xrTable12
            // 
            this.xrTable12.BackColor = System.Drawing.Color.LightGray;
            this.xrTable12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 133.75F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTable12.SizeF = new System.Drawing.SizeF(1846F, 95.25F);
            this.xrTable12.StylePriority.UseBackColor = false;
            this.xrTable12.StylePriority.UseBorders = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell368,
            this.xrTableCell369,
            this.xrTableCell370,
            this.xrTableCell371,
            this.xrTableCell372,
            this.xrTableCell373,
            this.xrTableCell374});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell22.Weight = 1.2276061116094161D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell160.Weight = 0.54159094789057925D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.BackColor = System.Drawing.Color.White;
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell161.Tag = "?HasResultCurrent";
            this.xrTableCell161.Text = "|Maintenance.Results.Current";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell161.Weight = 0.64990913141195488D;
            // 
            // xrTableCell368
            // 
            this.xrTableCell368.BackColor = System.Drawing.Color.White;
            this.xrTableCell368.Dpi = 254F;
            this.xrTableCell368.Name = "xrTableCell368";
            this.xrTableCell368.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell368.Tag = "?HasResultOptimum";
            this.xrTableCell368.Text = "|Maintenance.Results.Optimum";
            this.xrTableCell368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell368.Weight = 0.64990911699425523D;
            // 
            // xrTableCell369
            // 
            this.xrTableCell369.BackColor = System.Drawing.Color.White;
            this.xrTableCell369.Dpi = 254F;
            this.xrTableCell369.Name = "xrTableCell369";
            this.xrTableCell369.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell369.Tag = "?HasResultConstrained";
            this.xrTableCell369.Text = "|Maintenance.Results.Constrained";
            this.xrTableCell369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell369.Weight = 0.6499091362178543D;
            // 
            // xrTableCell370
            // 
            this.xrTableCell370.BackColor = System.Drawing.Color.White;
            this.xrTableCell370.Dpi = 254F;
            this.xrTableCell370.Name = "xrTableCell370";
            this.xrTableCell370.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell370.Tag = "?HasResultPreferred";
            this.xrTableCell370.Text = "|Maintenance.Results.Preferred";
            this.xrTableCell370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell370.Weight = 0.6499091768936359D;
            // 
            // xrTableCell371
            // 
            this.xrTableCell371.BackColor = System.Drawing.Color.White;
            this.xrTableCell371.Dpi = 254F;
            this.xrTableCell371.Name = "xrTableCell371";
            this.xrTableCell371.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell371.Tag = "?HasResultRecommended";
            this.xrTableCell371.Text = "|Maintenance.Results.Recommended";
            this.xrTableCell371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell371.Weight = 0.6499091218001558D;
            // 
            // xrTableCell372
            // 
            this.xrTableCell372.BackColor = System.Drawing.Color.White;
            this.xrTableCell372.Dpi = 254F;
            this.xrTableCell372.Name = "xrTableCell372";
            this.xrTableCell372.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell372.Tag = "?HasResultSelected";
            this.xrTableCell372.Text = "|Maintenance.Results.Selected";
            this.xrTableCell372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell372.Weight = 0.64990912180015541D;
            // 
            // xrTableCell373
            // 
            this.xrTableCell373.BackColor = System.Drawing.Color.White;
            this.xrTableCell373.Dpi = 254F;
            this.xrTableCell373.Multiline = true;
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell373.Tag = "?HasResultPredicted";
            this.xrTableCell373.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell373.Weight = 0.64990912180015541D;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell374.Dpi = 254F;
        }
    }
}
