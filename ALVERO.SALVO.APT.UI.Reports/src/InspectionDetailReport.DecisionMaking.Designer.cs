namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport
    {
        private void InitializeComponentPart26()
        {
            this.xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 263.931F);
            this.xrLabel133.Multiline = true;
            this.xrLabel133.Name = "xrLabel133";
            this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel133.SizeF = new System.Drawing.SizeF(1298F, 91.22F);
            this.xrLabel133.Text = "xrLabel38";
            this.xrLabel133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel134
            // 
            this.xrLabel134.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel134.Dpi = 254F;
            this.xrLabel134.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.Name]")});
            this.xrLabel134.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel134.ForeColor = System.Drawing.Color.Black;
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(545F, 126.431F);
            this.xrLabel134.Multiline = true;
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(1294.949F, 62.50006F);
            this.xrLabel134.StyleName = "styleFrameTitle";
            this.xrLabel134.StylePriority.UseBackColor = false;
            this.xrLabel134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel135
            // 
            this.xrLabel135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel135.Dpi = 254F;
            this.xrLabel135.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126.43F);
            this.xrLabel135.Name = "xrLabel135";
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(545F, 62.5F);
            this.xrLabel135.StyleName = "styleFrameTitle";
            this.xrLabel135.StylePriority.UseBackColor = false;
            this.xrLabel135.Text = "|General.DecisionSummary.Decision.ChosenScenario";
            this.xrLabel135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel136
            // 
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(30F, 25F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel136.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel136.StylePriority.UseBorders = false;
            this.xrLabel136.StylePriority.UseFont = false;
            this.xrLabel136.Text = "|ChangeEvaluatorDecisionStoryboard.DecisionMakingSection.Title";
            this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NFFactorsConsideredReport
            // 
            this.NFFactorsConsideredReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailReport,
            this.Detail19});
            this.NFFactorsConsideredReport.DataMember = "ScenarioFactorsNF";
            this.NFFactorsConsideredReport.DataSource = this.bindingSource1;
            this.NFFactorsConsideredReport.Dpi = 254F;
            this.NFFactorsConsideredReport.Expanded = false;
            this.NFFactorsConsideredReport.Level = 7;
            this.NFFactorsConsideredReport.Name = "NFFactorsConsideredReport";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VerticalDetail1,
            this.VerticalHeader1,
            this.VerticalTotal1});
            this.DetailReport.DataMember = "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows";
            this.DetailReport.DataSource = this.bindingSource1;
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // VerticalDetail1
            // 
            this.VerticalDetail1.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.Delimited;
            this.VerticalDetail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25,
            this.xrLabel147});
            this.VerticalDetail1.Dpi = 254F;
            this.VerticalDetail1.HeightF = 423.627F;
            this.VerticalDetail1.Name = "VerticalDetail1";
            this.VerticalDetail1.WidthF = 290.0001F;
            // 
            // xrTable25
            // 
            this.xrTable25.Dpi = 254F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.53F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90,
            this.xrTableRow81,
            this.xrTableRow84});
            this.xrTable25.SizeF = new System.Drawing.SizeF(290.0001F, 196.6841F);
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows.TimeUnit")});
            this.xrTableCell237.Dpi = 254F;
            this.xrTableCell237.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell237.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell237.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell237.Multiline = true;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell237.Tag = "?ShowUnitsInTable";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell237.Weight = 1D;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell238});
            this.xrTableRow81.Dpi = 254F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell238.CanGrow = false;
            this.xrTableCell238.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows.TotalImpact")});
            this.xrTableCell238.Dpi = 254F;
            this.xrTableCell238.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell238.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell238.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell238.StylePriority.UseFont = false;
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell238.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell238.Weight = 1D;
            this.xrTableCell238.WordWrap = false;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell239});
            this.xrTableRow84.Dpi = 254F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell239.CanGrow = false;
            this.xrTableCell239.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows.SelectedInspectionInterval")});
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell239.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell239.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell239.Multiline = true;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell239.StylePriority.UseFont = false;
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell239.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell239.Weight = 1D;
            // 
            // xrLabel147
            // 
            this.xrLabel147.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel147.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel147.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel147.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel147.BorderWidth = 2F;
            this.xrLabel147.CanGrow = false;
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.InspectionScenarioFactorDataNFRows.ScenarioName")});
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel147.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrLabel147.KeepTogether = true;
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.31165F);
            this.xrLabel147.Multiline = true;
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(290.0001F, 163.2183F);
            this.xrLabel147.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel147.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            // 
            // VerticalHeader1
            // 
            this.VerticalHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22});
            this.VerticalHeader1.Dpi = 254F;
            this.VerticalHeader1.HeightF = 423.627F;
            this.VerticalHeader1.Name = "VerticalHeader1";
            this.VerticalHeader1.WidthF = 580.69F;
            // 
            // xrTable22
            // 
            this.xrTable22.Dpi = 254F;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable22.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow57,
            this.xrTableRow66,
            this.xrTableRow74,
            this.xrTableRow89,
            this.xrTableRow80,
            this.xrTableRow82});
            this.xrTable22.SizeF = new System.Drawing.SizeF(580.69F, 393.8756F);
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell227.BorderWidth = 0F;
            this.xrTableCell227.Dpi = 254F;
            this.xrTableCell227.Multiline = true;
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StylePriority.UseBorderColor = false;
            this.xrTableCell227.StylePriority.UseBorderWidth = false;
            this.xrTableCell227.Weight = 1.333047609445071D;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell229});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell229.BorderWidth = 0F;
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Multiline = true;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StylePriority.UseBorderColor = false;
            this.xrTableCell229.StylePriority.UseBorderWidth = false;
            this.xrTableCell229.Weight = 1.333047609445071D;
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230});
            this.xrTableRow74.Dpi = 254F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell230.BorderWidth = 0F;
            this.xrTableCell230.Dpi = 254F;
            this.xrTableCell230.Multiline = true;
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StylePriority.UseBorderColor = false;
            this.xrTableCell230.StylePriority.UseBorderWidth = false;
            this.xrTableCell230.Weight = 1.333047609445071D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell232});
            this.xrTableRow89.Dpi = 254F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell232
            // 
            this.xrTableCell232.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell232.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell232.Dpi = 254F;
            this.xrTableCell232.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell232.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell232.Multiline = true;
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell232.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell232.Tag = "?ShowUnitsInTable";
            this.xrTableCell232.Text = "|General.DecisionResultsAndConclusions.Scenario.TimeUnit";
            this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell232.Weight = 1.333047609445071D;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell233});
            this.xrTableRow80.Dpi = 254F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            // 
            // xrTableCell233
            // 
            this.xrTableCell233.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrTableCell233.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell233.CanGrow = false;
            this.xrTableCell233.Dpi = 254F;
            this.xrTableCell233.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell233.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell233.Multiline = true;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell233.StyleName = "styleColumHeaderOrangeWithGrayBlueBorders";
            this.xrTableCell233.Tag = "?HasCurrentAsset";
            this.xrTableCell233.Text = "|Lifespan.Graphs.CurrentAssetResults.TotalImpact";
            this.xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell233.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell233.Weight = 1.333047609445071D;
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell235});
            this.xrTableRow82.Dpi = 254F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(254)))), ((int)(((byte)(204)))));
            this.xrTableCell235.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell235.BorderWidth = 0F;
            this.xrTableCell235.CanGrow = false;
            this.xrTableCell235.Dpi = 254F;
            this.xrTableCell235.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell235.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell235.Multiline = true;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.StyleName = "styleRowHeaderMediumGrayFontWithBorders";
            this.xrTableCell235.StylePriority.UseFont = false;
            this.xrTableCell235.Tag = "?HasNewAsset";
            this.xrTableCell235.Text = "|Inspection.DecisionResultsAndConclusions.Scenario.SelectedInterval";
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell235.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell235.Weight = 1.3330476094450712D;
            // 
            // VerticalTotal1
            // 
            this.VerticalTotal1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.VerticalTotal1.Dpi = 254F;
            this.VerticalTotal1.HeightF = 423.627F;
            this.VerticalTotal1.Name = "VerticalTotal1";
            this.VerticalTotal1.WidthF = 141.6925F;
            // 
            // xrTable26
            // 
            this.xrTable26.Dpi = 254F;
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.53F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow91,
            this.xrTableRow83,
            this.xrTableRow85});
            this.xrTable26.SizeF = new System.Drawing.SizeF(141.6925F, 196.68F);
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 0.3333333333333333D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell240.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell240.Multiline = true;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell240.Tag = "?ShowUnitsInTable";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell240.Weight = 1D;
            // 
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell241});
            this.xrTableRow83.Dpi = 254F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 0.3333333333333333D;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.CanGrow = false;
            this.xrTableCell241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PerTimeUnitLabel")});
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell241.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell241.Multiline = true;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell241.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell241.Weight = 1D;
            // 
            // xrTableRow85
            // 
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell242});
            this.xrTableRow85.Dpi = 254F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 0.3333333333333333D;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.CanGrow = false;
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell242.Multiline = true;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell242.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell242.Weight = 1D;
            // 
            // Detail19
            // 
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel145,
            this.xrLabel146});
            this.Detail19.Dpi = 254F;
            this.Detail19.HeightF = 126.5461F;
            this.Detail19.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail19.KeepTogether = true;
            this.Detail19.KeepTogetherWithDetailReports = true;
            this.Detail19.Name = "Detail19";
            // 
            // xrLabel145
            // 
            this.xrLabel145.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.SubTitle")});
            this.xrLabel145.Dpi = 254F;
            this.xrLabel145.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.68056F);
            this.xrLabel145.Multiline = true;
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel145.SizeF = new System.Drawing.SizeF(1841.682F, 46.56946F);
            this.xrLabel145.StylePriority.UseFont = false;
            this.xrLabel145.StylePriority.UseForeColor = false;
            this.xrLabel145.StylePriority.UseTextAlignment = false;
            this.xrLabel145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel146
            // 
            this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel146.Dpi = 254F;
            this.xrLabel146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Title]")});
            this.xrLabel146.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel146.ForeColor = System.Drawing.Color.Black;
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(7.394449F, 0F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(1837.93F, 60.68056F);
            this.xrLabel146.StyleName = "styleLabelNormal";
            this.xrLabel146.StylePriority.UseFont = false;
            this.xrLabel146.StylePriority.UseForeColor = false;
            this.xrLabel146.StylePriority.UseTextAlignment = false;
            this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SummaryOfRiskReliabilityImpacts
            // 
            this.SummaryOfRiskReliabilityImpacts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VerticalDetail2,
            this.VerticalHeader2,
            this.VerticalTotal2,
            this.GroupHeader17});
            this.SummaryOfRiskReliabilityImpacts.DataMember = "ScenarioFactors";
            this.SummaryOfRiskReliabilityImpacts.DataSource = this.bindingSource1;
            this.SummaryOfRiskReliabilityImpacts.Dpi = 254F;
            this.SummaryOfRiskReliabilityImpacts.Expanded = false;
            this.SummaryOfRiskReliabilityImpacts.Level = 8;
            this.SummaryOfRiskReliabilityImpacts.Name = "SummaryOfRiskReliabilityImpacts";
            // 
            // VerticalDetail2
            // 
            this.VerticalDetail2.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.Delimited;
            this.VerticalDetail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21,
            this.xrLabel216});
            this.VerticalDetail2.Dpi = 254F;
            this.VerticalDetail2.HeightF = 977.8411F;
            this.VerticalDetail2.Name = "VerticalDetail2";
            this.VerticalDetail2.WidthF = 290.0001F;
            // 
            // xrTable21
            // 
            this.xrTable21.Dpi = 254F;
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.5299F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow93,
            this.xrTableRow73,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow94,
            this.xrTableRow95,
            this.xrTableRow96,
            this.xrTableRow97});
            this.xrTable21.SizeF = new System.Drawing.SizeF(290F, 720.049F);
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell259});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1.0066960998235444D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell259.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.InspectionStudy.TimeUnitSingularLabel")});
            this.xrTableCell259.Dpi = 254F;
            this.xrTableCell259.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell259.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell259.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell259.Multiline = true;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell259.Tag = "?ShowUnitsInTable";
            this.xrTableCell259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell259.Weight = 1D;
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell260});
            this.xrTableRow73.Dpi = 254F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1.0066960998235444D;
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell260.CanGrow = false;
            this.xrTableCell260.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.SelectedInspectionInterval")});
            this.xrTableCell260.Dpi = 254F;
            this.xrTableCell260.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell260.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell260.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell260.Multiline = true;
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell260.StylePriority.UseFont = false;
            this.xrTableCell260.Text = "xrTableCell74";
            this.xrTableCell260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell260.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell260.Weight = 1D;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261});
            this.xrTableRow75.Dpi = 254F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1.0066960998235444D;
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell261.CanGrow = false;
            this.xrTableCell261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.InspectionDowntime")});
            this.xrTableCell261.Dpi = 254F;
            this.xrTableCell261.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell261.Multiline = true;
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell261.Text = "xrTableCell75";
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell261.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell261.Weight = 1D;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell265});
            this.xrTableRow76.Dpi = 254F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1.0066960998235444D;
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell265.CanGrow = false;
            this.xrTableCell265.Dpi = 254F;
            this.xrTableCell265.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell265.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell265.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell265.Multiline = true;
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell265.Tag = "?HasHiddenFailures";
            this.xrTableCell265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell265.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell265.Weight = 1D;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell266});
            this.xrTableRow78.Dpi = 254F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1.0066960998235444D;
            // 
            // xrTableCell266
            // 
            this.xrTableCell266.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell266.CanGrow = false;
            this.xrTableCell266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ProbabilityOfFF")});
            this.xrTableCell266.Dpi = 254F;
            this.xrTableCell266.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell266.Multiline = true;
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell266.Tag = "?HasHiddenFailures";
            this.xrTableCell266.Text = "xrTableCell77";
            this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell266.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell266.Weight = 1D;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell267});
            this.xrTableRow79.Dpi = 254F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1.0066960998235444D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell267.CanGrow = false;
            this.xrTableCell267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.FractionalDT")});
            this.xrTableCell267.Dpi = 254F;
            this.xrTableCell267.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell267.Multiline = true;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell267.Tag = "?HasHiddenFailures";
            this.xrTableCell267.Text = "xrTableCell78";
            this.xrTableCell267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell267.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell267.Weight = 1D;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1.0066960998235444D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell271.CanGrow = false;
            this.xrTableCell271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ProbabilityOfFOD")});
            this.xrTableCell271.Dpi = 254F;
            this.xrTableCell271.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell271.Multiline = true;
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell271.Tag = "?HasHiddenFailures";
            this.xrTableCell271.Text = "xrTableCell79";
            this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell271.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell271.Weight = 1D;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell272});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1.0066960998235444D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell272.Dpi = 254F;
            this.xrTableCell272.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell272.Multiline = true;
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell272.Tag = "?HasPredictedFailure";
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell272.Weight = 1D;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1.0066960998235446D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell273.CanGrow = false;
            this.xrTableCell273.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ProbabilityOfOF")});
            this.xrTableCell273.Dpi = 254F;
            this.xrTableCell273.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell273.Multiline = true;
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell273.Tag = "?HasPredictedFailure";
            this.xrTableCell273.Text = "xrTableCell131";
            this.xrTableCell273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell273.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell273.Weight = 1D;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell274});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1.9226207543927234D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ProbabilityOfFindingBeyondPL")});
            this.xrTableCell274.Dpi = 254F;
            this.xrTableCell274.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell274.Multiline = true;
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell274.Tag = "?HasOutsideLimits";
            this.xrTableCell274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell274.Weight = 1D;
            // 
            // xrLabel216
            // 
            this.xrLabel216.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel216.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel216.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel216.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel216.BorderWidth = 2F;
            this.xrLabel216.CanGrow = false;
        }
    }
}
