namespace ALVERO.SALVO.APT.UI.Reports {
    
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart58() {
                        this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(0.0007536146F, 0F);
            this.xrTable62.Name = "xrTable62";
            this.xrTable62.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow241});
            this.xrTable62.SizeF = new System.Drawing.SizeF(1872F, 63.5F);
            this.xrTable62.StylePriority.UseBorders = false;
            // 
            // xrTableRow241
            // 
            this.xrTableRow241.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell795,
            this.xrTableCell796,
            this.xrTableCell797,
            this.xrTableCell798,
            this.xrTableCell799,
            this.xrTableCell800,
            this.xrTableCell801,
            this.xrTableCell802,
            this.xrTableCell803,
            this.xrTableCell804});
            this.xrTableRow241.Dpi = 254F;
            this.xrTableRow241.Name = "xrTableRow241";
            this.xrTableRow241.Weight = 1D;
            // 
            // xrTableCell795
            // 
            this.xrTableCell795.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell795.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Name")});
            this.xrTableCell795.Dpi = 254F;
            this.xrTableCell795.Name = "xrTableCell795";
            this.xrTableCell795.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell795.StyleName = "styleRowHeaderDarkBlueWithBorders";
            this.xrTableCell795.Text = "xrTableCell28";
            this.xrTableCell795.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell795.Weight = 1.23293396649076D;
            // 
            // xrTableCell796
            // 
            this.xrTableCell796.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.LeftLabel")});
            this.xrTableCell796.Dpi = 254F;
            this.xrTableCell796.Name = "xrTableCell796";
            this.xrTableCell796.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell796.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell796.Text = "xrTableCell32";
            this.xrTableCell796.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell796.Weight = 0.2640225179090235D;
            // 
            // xrTableCell797
            // 
            this.xrTableCell797.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Current")});
            this.xrTableCell797.Dpi = 254F;
            this.xrTableCell797.Name = "xrTableCell797";
            this.xrTableCell797.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell797.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell797.Tag = "?HasResultCurrentNA";
            this.xrTableCell797.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell797.TextFormatString = "{0:f2}";
            this.xrTableCell797.Weight = 0.75710991703959009D;
            // 
            // xrTableCell798
            // 
            this.xrTableCell798.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Optimum")});
            this.xrTableCell798.Dpi = 254F;
            this.xrTableCell798.Name = "xrTableCell798";
            this.xrTableCell798.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell798.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell798.Tag = "?HasResultOptimumNA";
            this.xrTableCell798.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell798.TextFormatString = "{0:f2}";
            this.xrTableCell798.Weight = 0.75710991703959009D;
            // 
            // xrTableCell799
            // 
            this.xrTableCell799.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Constrained")});
            this.xrTableCell799.Dpi = 254F;
            this.xrTableCell799.Name = "xrTableCell799";
            this.xrTableCell799.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell799.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell799.Tag = "?HasResultConstrainedNA";
            this.xrTableCell799.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell799.TextFormatString = "{0:f2}";
            this.xrTableCell799.Weight = 0.75710991703959009D;
            // 
            // xrTableCell800
            // 
            this.xrTableCell800.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Preferred")});
            this.xrTableCell800.Dpi = 254F;
            this.xrTableCell800.Name = "xrTableCell800";
            this.xrTableCell800.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell800.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell800.Tag = "?HasResultPreferredNA";
            this.xrTableCell800.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell800.TextFormatString = "{0:f2}";
            this.xrTableCell800.Weight = 0.75710991703959009D;
            // 
            // xrTableCell801
            // 
            this.xrTableCell801.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Recommended")});
            this.xrTableCell801.Dpi = 254F;
            this.xrTableCell801.Name = "xrTableCell801";
            this.xrTableCell801.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell801.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell801.Tag = "?HasResultRecommendedNA";
            this.xrTableCell801.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell801.TextFormatString = "{0:f2}";
            this.xrTableCell801.Weight = 0.89554560043138496D;
            // 
            // xrTableCell802
            // 
            this.xrTableCell802.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Selected")});
            this.xrTableCell802.Dpi = 254F;
            this.xrTableCell802.Name = "xrTableCell802";
            this.xrTableCell802.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell802.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell802.Tag = "?HasResultSelectedNA";
            this.xrTableCell802.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell802.TextFormatString = "{0:f2}";
            this.xrTableCell802.Weight = 0.69528845435327644D;
            // 
            // xrTableCell803
            // 
            this.xrTableCell803.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.Predicted")});
            this.xrTableCell803.Dpi = 254F;
            this.xrTableCell803.Multiline = true;
            this.xrTableCell803.Name = "xrTableCell803";
            this.xrTableCell803.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell803.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell803.Tag = "?HasResultPredictedNA";
            this.xrTableCell803.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell803.TextFormatString = "{0:f2}";
            this.xrTableCell803.Weight = 0.6804956963341084D;
            // 
            // xrTableCell804
            // 
            this.xrTableCell804.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixNASets.ResultEntryMatrix.RightLabel")});
            this.xrTableCell804.Dpi = 254F;
            this.xrTableCell804.Name = "xrTableCell804";
            this.xrTableCell804.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell804.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell804.Text = "xrTableCell34";
            this.xrTableCell804.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell804.Weight = 0.530247048341853D;
                        // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel569,
            this.xrLabel743,
            this.xrPageInfo2,
            this.xrLabel1142,
            this.xrLabel1144});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 105.8333F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Visible = false;
            // 
            // xrLabel569
            // 
            this.xrLabel569.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel569.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ALVEROWebsite")});
            this.xrLabel569.Dpi = 254F;
            this.xrLabel569.LocationFloat = new DevExpress.Utils.PointFloat(1225.706F, 18.52083F);
            this.xrLabel569.Name = "xrLabel569";
            this.xrLabel569.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel569.SizeF = new System.Drawing.SizeF(628.2939F, 68.79135F);
            this.xrLabel569.StyleName = "styleTextNormal";
            this.xrLabel569.StylePriority.UseBorderColor = false;
            this.xrLabel569.StylePriority.UseBorders = false;
            this.xrLabel569.StylePriority.UseTextAlignment = false;
            this.xrLabel569.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel743
            // 
            this.xrLabel743.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel743.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel743.Dpi = 254F;
            this.xrLabel743.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrLabel743.LocationFloat = new DevExpress.Utils.PointFloat(787.1772F, 18.52083F);
            this.xrLabel743.Name = "xrLabel743";
            this.xrLabel743.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel743.SizeF = new System.Drawing.SizeF(198.4374F, 68.79136F);
            this.xrLabel743.StylePriority.UseBorderColor = false;
            this.xrLabel743.StylePriority.UseBorders = false;
            this.xrLabel743.StylePriority.UseFont = false;
            this.xrLabel743.Text = "|General.ReportCommon.Page";
            this.xrLabel743.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrPageInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(996.0615F, 18.52083F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(229.6449F, 68.79163F);
            this.xrPageInfo2.StylePriority.UseBorderColor = false;
            this.xrPageInfo2.StylePriority.UseBorders = false;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.Text = "page";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            // 
            // xrLabel1142
            // 
            this.xrLabel1142.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel1142.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentDate")});
            this.xrLabel1142.Dpi = 254F;
            this.xrLabel1142.LocationFloat = new DevExpress.Utils.PointFloat(514.0984F, 18.52083F);
            this.xrLabel1142.Name = "xrLabel1142";
            this.xrLabel1142.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1142.SizeF = new System.Drawing.SizeF(267.5788F, 68.79135F);
            this.xrLabel1142.StyleName = "styleTextNormal";
            this.xrLabel1142.StylePriority.UseBorderColor = false;
            this.xrLabel1142.StylePriority.UseBorders = false;
            this.xrLabel1142.StylePriority.UseTextAlignment = false;
            this.xrLabel1142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1144
            // 
            this.xrLabel1144.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel1144.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            this.xrLabel1144.Dpi = 254F;
            this.xrLabel1144.LocationFloat = new DevExpress.Utils.PointFloat(2.5F, 18.52083F);
            this.xrLabel1144.Name = "xrLabel1144";
            this.xrLabel1144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1144.SizeF = new System.Drawing.SizeF(511.5984F, 68.79135F);
            this.xrLabel1144.StyleName = "styleTextNormal";
            this.xrLabel1144.StylePriority.UseBorderColor = false;
            this.xrLabel1144.StylePriority.UseBorders = false;
            this.xrLabel1144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // 
            // DecisionSummaryDetailReport
            // 
            this.DecisionSummaryDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail25});
            this.DecisionSummaryDetailReport.Dpi = 254F;
            this.DecisionSummaryDetailReport.Expanded = false;
            this.DecisionSummaryDetailReport.Level = 16;
            this.DecisionSummaryDetailReport.Name = "DecisionSummaryDetailReport";
            this.DecisionSummaryDetailReport.Visible = false;
            // 
            // Detail25
            // 
            this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel37,
            this.xrLabel38,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLabel67,
            this.xrLabel68});
            this.Detail25.Dpi = 254F;
            this.Detail25.HeightF = 207.8337F;
            this.Detail25.Name = "Detail25";
            this.Detail25.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand6,
            this.SubBand5,
            this.ScenarioComparisonCharts});
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionExplanation")});
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(317.5F, 75.5419F);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel37.StyleName = "styleTextNormal";
            this.xrLabel37.Text = "xrLabel37";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ImplementationActions")});
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(317.5F, 139.0421F);
            this.xrLabel38.Multiline = true;
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel38.StyleName = "styleTextNormal";
            this.xrLabel38.Text = "xrLabel38";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.5419F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel28.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 139.0421F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel29.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel67
            // 
            this.xrLabel67.BackColor = System.Drawing.Color.Aquamarine;
            this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionScenarioObservations")});
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(317.5F, 12.04182F);
            this.xrLabel67.Multiline = true;
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(1333.5F, 63.5F);
            this.xrLabel67.StylePriority.UseBackColor = false;
            this.xrLabel67.StylePriority.UseBorders = false;
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "xrLabel43";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel68
            // 
            this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.04182F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel68.StylePriority.UseBorders = false;
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.StylePriority.UseTextAlignment = false;
            this.xrLabel68.Text = "|General.DecisionResultsAndConclusions.Scenario.DecisionObservations";
            this.xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // SubBand6
            // 
            this.SubBand6.Dpi = 254F;
            this.SubBand6.HeightF = 826.4F;
            this.SubBand6.Name = "SubBand6";
            this.SubBand6.Tag = "?CACalculated";
            // 
            // SubBand5
            // 
            this.SubBand5.Dpi = 254F;
            this.SubBand5.HeightF = 826.4F;
            this.SubBand5.Name = "SubBand5";
            this.SubBand5.Tag = "?NACalculated";
            // 
            // ScenarioComparisonCharts
            // 
            this.ScenarioComparisonCharts.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox32,
            this.xrPictureBox33});
            this.ScenarioComparisonCharts.Dpi = 254F;
            this.ScenarioComparisonCharts.HeightF = 538F;
            this.ScenarioComparisonCharts.Name = "ScenarioComparisonCharts";
            this.ScenarioComparisonCharts.Tag = "?ShowScenarioList";
            // 
            // xrPictureBox32
            // 
            this.xrPictureBox32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonLineChart")});
            this.xrPictureBox32.Dpi = 254F;
            this.xrPictureBox32.LocationFloat = new DevExpress.Utils.PointFloat(6.107024F, 0F);
            this.xrPictureBox32.Name = "xrPictureBox32";
            this.xrPictureBox32.SizeF = new System.Drawing.SizeF(911.58F, 538F);
            this.xrPictureBox32.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox32.StylePriority.UseBorders = false;
            // 
            // xrPictureBox33
            // 
            this.xrPictureBox33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
            this.xrPictureBox33.Dpi = 254F;
            this.xrPictureBox33.LocationFloat = new DevExpress.Utils.PointFloat(939.202F, 0F);
            this.xrPictureBox33.Name = "xrPictureBox33";
            this.xrPictureBox33.SizeF = new System.Drawing.SizeF(911.58F, 538F);
            this.xrPictureBox33.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox33.StylePriority.UseBorders = false;

            // 
            // xrPictureBox28
            // 
            this.xrPictureBox28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsChartCurrentAsset")});
            this.xrPictureBox28.Dpi = 254F;
            this.xrPictureBox28.LocationFloat = new DevExpress.Utils.PointFloat(5F, 110F);
            this.xrPictureBox28.Name = "xrPictureBox28";
            this.xrPictureBox28.SizeF = new System.Drawing.SizeF(900F, 500F);
            this.xrPictureBox28.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox30
            // 
            this.xrPictureBox30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.ResultsChartNewAsset")});
            this.xrPictureBox30.Dpi = 254F;
            this.xrPictureBox30.LocationFloat = new DevExpress.Utils.PointFloat(5.000018F, 80.26922F);
            this.xrPictureBox30.Name = "xrPictureBox30";
            this.xrPictureBox30.SizeF = new System.Drawing.SizeF(900F, 500F);
            this.xrPictureBox30.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // 
            // AuthorDetailReport
            // 
            this.AuthorDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27,
            this.ReportHeader8,
            this.GroupHeader43});
            this.AuthorDetailReport.Dpi = 254F;
            this.AuthorDetailReport.Expanded = false;
            this.AuthorDetailReport.Level = 1;
            this.AuthorDetailReport.Name = "AuthorDetailReport";
            this.AuthorDetailReport.Tag = "?ShowAllParticipants";
            // 
            // Detail27
            // 
            this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40});
            this.Detail27.Dpi = 254F;
            this.Detail27.HeightF = 40.15F;
            this.Detail27.Name = "Detail27";
            this.Detail27.Tag = "?ShowParticipants";
            // 
            // xrTable40
            // 
            this.xrTable40.Dpi = 254F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(509.5805F, 0F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
            this.xrTable40.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell519,
            this.xrTableCell520,
            this.xrTableCell521});
            this.xrTableRow63.Dpi = 254F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 0.5678995763626223D;
            // 
            // xrTableCell519
            // 
            this.xrTableCell519.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell519.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell519.BorderWidth = 2F;
            this.xrTableCell519.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorID")});
            this.xrTableCell519.Dpi = 254F;
            this.xrTableCell519.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorID]")});
            this.xrTableCell519.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell519.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell519.Multiline = true;
            this.xrTableCell519.Name = "xrTableCell519";
            this.xrTableCell519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell519.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell519.StylePriority.UseBorderColor = false;
            this.xrTableCell519.StylePriority.UseBorders = false;
            this.xrTableCell519.StylePriority.UseBorderWidth = false;
            this.xrTableCell519.StylePriority.UseFont = false;
            this.xrTableCell519.StylePriority.UseForeColor = false;
            this.xrTableCell519.StylePriority.UsePadding = false;
            this.xrTableCell519.StylePriority.UseTextAlignment = false;
            this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell519.Weight = 290.8178405761719D;
            // 
            // xrTableCell520
            // 
            this.xrTableCell520.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell520.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell520.BorderWidth = 2F;
            this.xrTableCell520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorLastName")});
            this.xrTableCell520.Dpi = 254F;
            this.xrTableCell520.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorLastName]")});
            this.xrTableCell520.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell520.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell520.Multiline = true;
            this.xrTableCell520.Name = "xrTableCell520";
            this.xrTableCell520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell520.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell520.StylePriority.UseBorderColor = false;
            this.xrTableCell520.StylePriority.UseBorders = false;
            this.xrTableCell520.StylePriority.UseBorderWidth = false;
            this.xrTableCell520.StylePriority.UseFont = false;
            this.xrTableCell520.StylePriority.UseForeColor = false;
            this.xrTableCell520.StylePriority.UsePadding = false;
            this.xrTableCell520.StylePriority.UseTextAlignment = false;
            this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell520.Weight = 428.05419921875D;
            // 
            // xrTableCell521
            // 
            this.xrTableCell521.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell521.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell521.BorderWidth = 2F;
            this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorRoleAndOrganisation")});
            this.xrTableCell521.Dpi = 254F;
            this.xrTableCell521.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorRoleAndOrganisation]")});
            this.xrTableCell521.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell521.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell521.Multiline = true;
            this.xrTableCell521.Name = "xrTableCell521";
            this.xrTableCell521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell521.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell521.StylePriority.UseBorderColor = false;
            this.xrTableCell521.StylePriority.UseBorders = false;
            this.xrTableCell521.StylePriority.UseBorderWidth = false;
            this.xrTableCell521.StylePriority.UseFont = false;
            this.xrTableCell521.StylePriority.UseForeColor = false;
            this.xrTableCell521.StylePriority.UsePadding = false;
            this.xrTableCell521.StylePriority.UseTextAlignment = false;
            this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell521.Weight = 598.5712890625D;
            // 
            // ReportHeader8
            // 
            this.ReportHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1162});
            this.ReportHeader8.Dpi = 254F;
            this.ReportHeader8.HeightF = 82.90278F;
            this.ReportHeader8.Name = "ReportHeader8";
            // 
            // xrLabel1162
            // 
            this.xrLabel1162.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1162.Dpi = 254F;
            this.xrLabel1162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1162.LocationFloat = new DevExpress.Utils.PointFloat(5.382299E-05F, 0F);
            this.xrLabel1162.Name = "xrLabel1162";
            this.xrLabel1162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1162.SizeF = new System.Drawing.SizeF(1828.461F, 63.49998F);
            this.xrLabel1162.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1162.StylePriority.UseBorders = false;
            this.xrLabel1162.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            this.xrLabel1162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader43
            // 
            this.GroupHeader43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39});
            this.GroupHeader43.Dpi = 254F;
            this.GroupHeader43.HeightF = 40.15F;
            this.GroupHeader43.Name = "GroupHeader43";
            this.GroupHeader43.Tag = "?ShowParticipants";
            // 
            // xrTable39
            // 
            this.xrTable39.Dpi = 254F;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(7.08374F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            this.xrTable39.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell515,
            this.xrTableCell516,
            this.xrTableCell517,
            this.xrTableCell518});
            this.xrTableRow62.Dpi = 254F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 0.5679016624934161D;
            // 
            // xrTableCell515
            // 
            this.xrTableCell515.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell515.Dpi = 254F;
            this.xrTableCell515.Font = new System.Drawing.Font("Calibri", 14F);
            this.xrTableCell515.Multiline = true;
            this.xrTableCell515.Name = "xrTableCell515";
            this.xrTableCell515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell515.StyleName = "styleLabelNormal";
            this.xrTableCell515.StylePriority.UseFont = false;
            this.xrTableCell515.StylePriority.UseTextAlignment = false;
            this.xrTableCell515.Text = "|General.DecisionParticipants.StudyLeader.Header";
            this.xrTableCell515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell515.Weight = 502.49675206564984D;
            // 
            // xrTableCell516
            // 
            this.xrTableCell516.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell516.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell516.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell516.BorderWidth = 2F;
            this.xrTableCell516.Dpi = 254F;
            this.xrTableCell516.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell516.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell516.Multiline = true;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell516.StylePriority.UseBackColor = false;
            this.xrTableCell516.StylePriority.UseBorderColor = false;
            this.xrTableCell516.StylePriority.UseBorders = false;
            this.xrTableCell516.StylePriority.UseBorderWidth = false;
            this.xrTableCell516.StylePriority.UseFont = false;
            this.xrTableCell516.StylePriority.UseForeColor = false;
            this.xrTableCell516.StylePriority.UsePadding = false;
            this.xrTableCell516.StylePriority.UseTextAlignment = false;
            this.xrTableCell516.Text = "|General.DecisionParticipants.Participants.Identifier";
            this.xrTableCell516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell516.Weight = 290.8177185058594D;
            // 
            // xrTableCell517
            // 
            this.xrTableCell517.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell517.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell517.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell517.BorderWidth = 2F;
            this.xrTableCell517.Dpi = 254F;
            this.xrTableCell517.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell517.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell517.Multiline = true;
            this.xrTableCell517.Name = "xrTableCell517";
            this.xrTableCell517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell517.StylePriority.UseBackColor = false;
            this.xrTableCell517.StylePriority.UseBorderColor = false;
            this.xrTableCell517.StylePriority.UseBorders = false;
            this.xrTableCell517.StylePriority.UseBorderWidth = false;
            this.xrTableCell517.StylePriority.UseFont = false;
            this.xrTableCell517.StylePriority.UseForeColor = false;
            this.xrTableCell517.StylePriority.UsePadding = false;
            this.xrTableCell517.StylePriority.UseTextAlignment = false;
            this.xrTableCell517.Text = "|General.DecisionParticipants.StudyLeader.Name";
            this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell517.Weight = 428.0543212890625D;
            // 
            // xrTableCell518
            // 
            this.xrTableCell518.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell518.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell518.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell518.BorderWidth = 2F;
            this.xrTableCell518.Dpi = 254F;
            this.xrTableCell518.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell518.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell518.Multiline = true;
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell518.StylePriority.UseBackColor = false;
            this.xrTableCell518.StylePriority.UseBorderColor = false;
            this.xrTableCell518.StylePriority.UseBorders = false;
            this.xrTableCell518.StylePriority.UseBorderWidth = false;
            this.xrTableCell518.StylePriority.UseFont = false;
            this.xrTableCell518.StylePriority.UseForeColor = false;
            this.xrTableCell518.StylePriority.UsePadding = false;
            this.xrTableCell518.StylePriority.UseTextAlignment = false;
            this.xrTableCell518.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell518.Weight = 598.5712890625D;
            // 
            // ParticipantsDetailReport
            // 
            this.ParticipantsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28,
            this.GroupHeader18});
            this.ParticipantsDetailReport.DataMember = "Decision.StudyParticipants";
            this.ParticipantsDetailReport.DataSource = this.bindingSource1;
            this.ParticipantsDetailReport.Dpi = 254F;
            this.ParticipantsDetailReport.Expanded = false;
            this.ParticipantsDetailReport.Level = 2;
            this.ParticipantsDetailReport.Name = "ParticipantsDetailReport";
            this.ParticipantsDetailReport.Tag = "?ShowAllParticipants";
            // 
            // Detail28
            // 
            this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
            this.Detail28.Dpi = 254F;
            this.Detail28.Expanded = false;
            this.Detail28.HeightF = 40.15F;
            this.Detail28.Name = "Detail28";
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable18.Dpi = 254F;
        }
    }
}
