namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        private void InitializeComponentPart9()
        {
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(0.0007266998F, 153.6457F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(176.0874F, 63.49999F);
            this.xrLabel61.StyleName = "styleSectionHeader";
            this.xrLabel61.StylePriority.UseTextAlignment = false;
            this.xrLabel61.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(176.0882F, 153.6457F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(13.34254F, 63.5F);
            this.xrLabel62.StyleName = "styleSectionHeader";
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = ":";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.ReportFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel89,
            this.xrLabel184,
            this.xrLabel185,
            this.xrLabel571,
            this.xrLabel589,
            this.xrLabel646,
            this.xrLabel81,
            this.xrLabel82,
            this.xrLabel83});
            this.ReportFooter4.Dpi = 254F;
            this.ReportFooter4.HeightF = 173.5666F;
            this.ReportFooter4.KeepTogether = true;
            this.ReportFooter4.Name = "ReportFooter4";

            this.xrLabel89.BackColor = System.Drawing.Color.Yellow;
            this.xrLabel89.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(1555.64F, 85.06651F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(291.3059F, 63.49998F);
            this.xrLabel89.StylePriority.UseBackColor = false;
            this.xrLabel89.StylePriority.UseBorders = false;
            this.xrLabel89.StylePriority.UseFont = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "|General.Results.AssetKeyResults.Forecast";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.xrLabel184.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel184.CanGrow = false;
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(1258.551F, 85.0666F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel184.StylePriority.UseBackColor = false;
            this.xrLabel184.StylePriority.UseBorders = false;
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Tag = "?ReorderLevel";
            this.xrLabel184.Text = "|General.Results.AssetKeyResults.Current";
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel185.BackColor = System.Drawing.Color.GreenYellow;
            this.xrLabel185.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel185.CanGrow = false;
            this.xrLabel185.Dpi = 254F;
            this.xrLabel185.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel185.ForeColor = System.Drawing.Color.Black;
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(939.202F, 85.06651F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(319.3494F, 63.50003F);
            this.xrLabel185.StylePriority.UseBackColor = false;
            this.xrLabel185.StylePriority.UseBorders = false;
            this.xrLabel185.StylePriority.UseFont = false;
            this.xrLabel185.StylePriority.UseForeColor = false;
            this.xrLabel185.StylePriority.UseTextAlignment = false;
            this.xrLabel185.Tag = "?ReorderLevel";
            this.xrLabel185.Text = "|Maintenance.Batch.ColumnGroups.Results.Optimum";
            this.xrLabel185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel571.BackColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel571.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel571.CanGrow = false;
            this.xrLabel571.Dpi = 254F;
            this.xrLabel571.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel571.ForeColor = System.Drawing.Color.White;
            this.xrLabel571.LocationFloat = new DevExpress.Utils.PointFloat(301.0835F, 85.06651F);
            this.xrLabel571.Name = "xrLabel571";
            this.xrLabel571.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel571.SizeF = new System.Drawing.SizeF(340.4602F, 63.50002F);
            this.xrLabel571.StylePriority.UseBackColor = false;
            this.xrLabel571.StylePriority.UseBorders = false;
            this.xrLabel571.StylePriority.UseFont = false;
            this.xrLabel571.StylePriority.UseForeColor = false;
            this.xrLabel571.StylePriority.UseTextAlignment = false;
            this.xrLabel571.Tag = "?ReorderLevel";
            this.xrLabel571.Text = "|General.Results.AssetKeyResults.Preferred";
            this.xrLabel571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel589.BackColor = System.Drawing.Color.Orange;
            this.xrLabel589.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel589.CanGrow = false;
            this.xrLabel589.Dpi = 254F;
            this.xrLabel589.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel589.LocationFloat = new DevExpress.Utils.PointFloat(642.1138F, 85.0666F);
            this.xrLabel589.Name = "xrLabel589";
            this.xrLabel589.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel589.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel589.StylePriority.UseBackColor = false;
            this.xrLabel589.StylePriority.UseBorders = false;
            this.xrLabel589.StylePriority.UseFont = false;
            this.xrLabel589.StylePriority.UseTextAlignment = false;
            this.xrLabel589.Tag = "?ReorderLevel";
            this.xrLabel589.Text = "|General.Results.AssetKeyResults.Constrained";
            this.xrLabel589.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel646.BackColor = System.Drawing.Color.ForestGreen;
            this.xrLabel646.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel646.CanGrow = false;
            this.xrLabel646.Dpi = 254F;
            this.xrLabel646.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel646.ForeColor = System.Drawing.Color.White;
            this.xrLabel646.LocationFloat = new DevExpress.Utils.PointFloat(3.995153F, 85.06651F);
            this.xrLabel646.Name = "xrLabel646";
            this.xrLabel646.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel646.SizeF = new System.Drawing.SizeF(297.0883F, 63.50002F);
            this.xrLabel646.StylePriority.UseBackColor = false;
            this.xrLabel646.StylePriority.UseBorders = false;
            this.xrLabel646.StylePriority.UseFont = false;
            this.xrLabel646.StylePriority.UseForeColor = false;
            this.xrLabel646.StylePriority.UseTextAlignment = false;
            this.xrLabel646.Tag = "?ReorderLevel";
            this.xrLabel646.Text = "|General.Results.AssetKeyResults.Recommended";
            this.xrLabel646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.Study.SelectedCyclicIntervalDisplay")});
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(727.6658F, 12.17077F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(234.8742F, 63.5F);
            this.xrLabel81.StylePriority.UseBorders = false;
            this.xrLabel81.StylePriority.UseFont = false;
            this.xrLabel81.StylePriority.UseTextAlignment = false;
            this.xrLabel81.Text = "xrLabel81";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(5.261791F, 12.17077F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(722.4041F, 63.50002F);
            this.xrLabel82.StylePriority.UseBorders = false;
            this.xrLabel82.StylePriority.UseFont = false;
            this.xrLabel82.StylePriority.UseTextAlignment = false;
            this.xrLabel82.Text = "|Lifespan.Results.NewAssetResults.SelectedLifecycle";
            this.xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel83.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel83.Dpi = 254F;
            this.xrLabel83.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(962.5401F, 11.77092F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(280.4584F, 63.49999F);
            this.xrLabel83.StyleName = "styleLabelRight";
            this.xrLabel83.StylePriority.UseBorders = false;
            this.xrLabel83.StylePriority.UseFont = false;
            this.xrLabel83.StylePriority.UseTextAlignment = false;
            this.xrLabel83.Text = "xrLabel83";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.GroupHeader35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableResultsHeader});
            this.GroupHeader35.Dpi = 254F;
            this.GroupHeader35.HeightF = 190.5F;
            this.GroupHeader35.Name = "GroupHeader35";
            this.GroupHeader35.RepeatEveryPage = true;

            this.xrTableResultsHeader.Dpi = 254F;
            this.xrTableResultsHeader.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(2.662951F, 0F);
            this.xrTableResultsHeader.Name = "xrTableResultsHeader";
            this.xrTableResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.xrTableResultsHeader.SizeF = new System.Drawing.SizeF(1851.077F, 190.5F);
            this.xrTableResultsHeader.StylePriority.UseFont = false;
            this.xrTableResultsHeader.StylePriority.UseTextAlignment = false;
            this.xrTableResultsHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell85});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 2.02678588867188;

            this.xrTableCell67.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell67.Dpi = 254F;
            this.xrTableCell67.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StylePriority.UseBackColor = false;
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.Text = "|Lifespan.NewAssetResults.Results.NewAssetLifeCycle";
            this.xrTableCell67.Weight = 0.35999998826247D;

            this.xrTableCell68.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBackColor = false;
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseFont = false;
            this.xrTableCell68.Text = "|Lifespan.NewAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell68.Weight = 0.323076934814453D;

            this.xrTableCell69.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell69.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell69.Dpi = 254F;
            this.xrTableCell69.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBackColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.Text = "|Lifespan.NewAssetResults.Results.OperatingCosts";
            this.xrTableCell69.Weight = 0.323076917208158D;

            this.xrTableCell70.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell70.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBackColor = false;
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseFont = false;
            this.xrTableCell70.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell70.Weight = 0.323076928945688D;

            this.xrTableCell71.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell71.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StylePriority.UseBackColor = false;
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell71.Weight = 0.323076928945688D;

            this.xrTableCell72.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell72.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StylePriority.UseBackColor = false;
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            this.xrTableCell72.Weight = 0.323076920142541D;

            this.xrTableCell73.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            this.xrTableCell73.Weight = 0.323076920142541D;

            this.xrTableCell74.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell74.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBackColor = false;
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseFont = false;
            this.xrTableCell74.Text = "xrTableCell28";
            this.xrTableCell74.Weight = 0.323076928945688D;

            this.xrTableCell75.BackColor = System.Drawing.Color.Black;
            this.xrTableCell75.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell75.Dpi = 254F;
            this.xrTableCell75.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell75.ForeColor = System.Drawing.Color.White;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StylePriority.UseBackColor = false;
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.StylePriority.UseForeColor = false;
            this.xrTableCell75.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            this.xrTableCell75.Weight = 0.323076920142541D;

            this.xrTableCell85.BackColor = System.Drawing.Color.Black;
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell85.ForeColor = System.Drawing.Color.White;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBackColor = false;
            this.xrTableCell85.StylePriority.UseFont = false;
            this.xrTableCell85.StylePriority.UseForeColor = false;
            this.xrTableCell85.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            this.xrTableCell85.Weight = 0.41894056566074767D;

            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell86});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;

            this.xrTableCell76.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell76.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseBackColor = false;
            this.xrTableCell76.StylePriority.UseBorders = false;
            this.xrTableCell76.StylePriority.UseFont = false;
            this.xrTableCell76.Text = "xrTableCell76";
            this.xrTableCell76.Weight = 0.35999998826247D;

            this.xrTableCell77.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell77.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseBackColor = false;
            this.xrTableCell77.StylePriority.UseBorders = false;
            this.xrTableCell77.StylePriority.UseFont = false;
            this.xrTableCell77.Text = "xrTableCell77";
            this.xrTableCell77.Weight = 0.323076934814453D;

            this.xrTableCell78.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell78.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell78.Dpi = 254F;
            this.xrTableCell78.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StylePriority.UseBackColor = false;
            this.xrTableCell78.StylePriority.UseBorders = false;
            this.xrTableCell78.StylePriority.UseFont = false;
            this.xrTableCell78.StylePriority.UseTextAlignment = false;
            this.xrTableCell78.Text = "xrTableCell78";
            this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell78.Weight = 0.323076917208158D;

            this.xrTableCell79.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell79.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StylePriority.UseBackColor = false;
            this.xrTableCell79.StylePriority.UseBorders = false;
            this.xrTableCell79.StylePriority.UseFont = false;
            this.xrTableCell79.Text = "xrTableCell79";
            this.xrTableCell79.Weight = 0.323076920142541D;

            this.xrTableCell80.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell80.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBackColor = false;
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseFont = false;
            this.xrTableCell80.Text = "xrTableCell80";
            this.xrTableCell80.Weight = 0.323076920142541D;

            this.xrTableCell81.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell81.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell81.Dpi = 254F;
            this.xrTableCell81.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StylePriority.UseBackColor = false;
            this.xrTableCell81.StylePriority.UseBorders = false;
            this.xrTableCell81.StylePriority.UseFont = false;
            this.xrTableCell81.Text = "xrTableCell81";
            this.xrTableCell81.Weight = 0.323076921609732D;

            this.xrTableCell82.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell82.Dpi = 254F;
            this.xrTableCell82.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StylePriority.UseBackColor = false;
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.StylePriority.UseFont = false;
            this.xrTableCell82.Text = "xrTableCell82";
            this.xrTableCell82.Weight = 0.323076921609732D;

            this.xrTableCell83.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell83.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitPerTimeLabel")});
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StylePriority.UseBackColor = false;
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.StylePriority.UseFont = false;
            this.xrTableCell83.Text = "xrTableCell39";
            this.xrTableCell83.Weight = 0.323076914273776D;

            this.xrTableCell84.BackColor = System.Drawing.Color.Black;
            this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell84.ForeColor = System.Drawing.Color.White;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseBackColor = false;
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.StylePriority.UseFont = false;
            this.xrTableCell84.StylePriority.UseForeColor = false;
            this.xrTableCell84.Text = "xrTableCell84";
            this.xrTableCell84.Weight = 0.323076917208158D;

            this.xrTableCell86.BackColor = System.Drawing.Color.Black;
            this.xrTableCell86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell86.Dpi = 254F;
            this.xrTableCell86.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell86.ForeColor = System.Drawing.Color.White;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StylePriority.UseBackColor = false;
            this.xrTableCell86.StylePriority.UseFont = false;
            this.xrTableCell86.StylePriority.UseForeColor = false;
            this.xrTableCell86.Text = "xrTableCell86";
            this.xrTableCell86.Weight = 0.41894059793895466D;

            this.GreyedOutCellIfNotHasCustomImpact.Condition = "[SelectedScenario.Study.CustomImpactInUse]==false";
            this.GreyedOutCellIfNotHasCustomImpact.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasCustomImpact.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasCustomImpact.Name = "GreyedOutCellIfNotHasCustomImpact";

            this.GreyedOutCellIfNotHasUnplannedReplacesNA.Condition = "[SelectedScenario.Study.NewAsset.HasUnplannedReplaces]==false";
            this.GreyedOutCellIfNotHasUnplannedReplacesNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasUnplannedReplacesNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasUnplannedReplacesNA.Name = "GreyedOutCellIfNotHasUnplannedReplacesNA";

            this.GreyedOutCellIfNotHasEndOfLifeNA.Condition = "[SelectedScenario.Study.NewAsset.HasEndOfLifeCashflows]==false";
            this.GreyedOutCellIfNotHasEndOfLifeNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasEndOfLifeNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasEndOfLifeNA.Name = "GreyedOutCellIfNotHasEndOfLifeNA";

            this.GreyedOutCellIfNotHasOpCostsNA.Condition = "[SelectedScenario.Study.NewAsset.HasOperatingCosts]==false";
            this.GreyedOutCellIfNotHasOpCostsNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOpCostsNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasOpCostsNA.Name = "GreyedOutCellIfNotHasOpCostsNA";

            this.GreyedOutCellIfNotHasPatchContinuesNA.Condition = "[SelectedScenario.Study.NewAsset.HasPatchContinues]==false";
            this.GreyedOutCellIfNotHasPatchContinuesNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPatchContinuesNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPatchContinuesNA.Name = "GreyedOutCellIfNotHasPatchContinuesNA";

            this.GreyedOutCellIfNotHasPerformanceNA.Condition = "[SelectedScenario.Study.NewAsset.HasFallingPerformanceCashflows]==false";
            this.GreyedOutCellIfNotHasPerformanceNA.Formatting.BackColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPerformanceNA.Formatting.ForeColor = System.Drawing.Color.Gainsboro;
            this.GreyedOutCellIfNotHasPerformanceNA.Name = "GreyedOutCellIfNotHasPerformanceNA";

            this.xrTable33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable33.Dpi = 254F;
            this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(0.04942232F, 0F);
            this.xrTable33.Name = "xrTable33";
            this.xrTable33.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow50 });
            this.xrTable33.SizeF = new System.Drawing.SizeF(1849.12F, 63.50001F);
            this.xrTable33.StylePriority.UseBorders = false;
            this.xrTable33.Tag = "#ResultsRowColour";

            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell461,
            this.xrTableCell462,
            this.xrTableCell463,
            this.xrTableCell464,
            this.xrTableCell465,
            this.xrTableCell466,
            this.xrTableCell467,
            this.xrTableCell468,
            this.xrTableCell469,
            this.xrTableCell470,
            this.xrTableCell471});
            this.xrTableRow50.Dpi = 254F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 0.5679012345679012;

            this.xrTableCell461.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.DisplayInterval")});
            this.xrTableCell461.Dpi = 254F;
            this.xrTableCell461.Name = "xrTableCell461";
            this.xrTableCell461.StylePriority.UseTextAlignment = false;
            this.xrTableCell461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell461.Weight = 0.9497423766239657D;

            this.xrTableCell462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.OperatingCostTotal.Expected", "{0:f2}")});
            this.xrTableCell462.Dpi = 254F;
            this.xrTableCell462.Name = "xrTableCell462";
            this.xrTableCell462.StylePriority.UseTextAlignment = false;
            this.xrTableCell462.Tag = "?CAOpCosts";
            this.xrTableCell462.Text = "xrTableCell45";
            this.xrTableCell462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell462.Weight = 0.7914520504343578D;

            this.xrTableCell463.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.RefurbVREF.Expected", "{0:f2}")});
            this.xrTableCell463.Dpi = 254F;
            this.xrTableCell463.Name = "xrTableCell463";
            this.xrTableCell463.StylePriority.UseTextAlignment = false;
            this.xrTableCell463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell463.Weight = 0.791451977287179D;

            this.xrTableCell464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.EndOfLifeCost.Expected", "{0:f2}")});
            this.xrTableCell464.Dpi = 254F;
            this.xrTableCell464.Name = "xrTableCell464";
            this.xrTableCell464.StylePriority.UseTextAlignment = false;
            this.xrTableCell464.Tag = "??CAEOL";
            this.xrTableCell464.Text = "xrTableCell46";
            this.xrTableCell464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell464.Weight = 0.7914519886792972D;

            this.xrTableCell465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell465.Dpi = 254F;
            this.xrTableCell465.Name = "xrTableCell465";
            this.xrTableCell465.StylePriority.UseTextAlignment = false;
            this.xrTableCell465.Tag = "CAUnplannedReplace";
            this.xrTableCell465.Text = "xrTableCell47";
            this.xrTableCell465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell465.Weight = 0.7914519834455733D;

            this.xrTableCell466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell466.Dpi = 254F;
            this.xrTableCell466.Name = "xrTableCell466";
            this.xrTableCell466.StylePriority.UseTextAlignment = false;
            this.xrTableCell466.Tag = "CAPatchContinue";
            this.xrTableCell466.Text = "xrTableCell65";
            this.xrTableCell466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell466.Weight = 0.7914520618264759D;

            this.xrTableCell467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ExpectedResultsTableCurrentAsset.FallingPerformanceCost.Expected", "{0:f2}")});
            this.xrTableCell467.Dpi = 254F;
            this.xrTableCell467.Name = "xrTableCell467";
            this.xrTableCell467.StylePriority.UseTextAlignment = false;
            this.xrTableCell467.Tag = "?CAPerformance";
            
            this.SelectedScenarioCurrentAssetResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.ReportFooter5,
            this.GroupHeader36,
            this.ReportHeader2});
            this.SelectedScenarioCurrentAssetResults.DataMember = "SelectedScenario.ExpectedResultsTableCurrentAsset";
            this.SelectedScenarioCurrentAssetResults.DataSource = this.bindingSource1;
            this.SelectedScenarioCurrentAssetResults.Dpi = 254F;
            this.SelectedScenarioCurrentAssetResults.Expanded = false;
            this.SelectedScenarioCurrentAssetResults.FormattingRules.Add(this.InvisibleIfNewAssetOnlyDecision);
            this.SelectedScenarioCurrentAssetResults.Level = 18;
            this.SelectedScenarioCurrentAssetResults.Name = "SelectedScenarioCurrentAssetResults";
            this.SelectedScenarioCurrentAssetResults.Tag = "?CACalculated";
            this.SelectedScenarioCurrentAssetResults.Visible = false;

            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable33});
            this.Detail5.Dpi = 254F;
            this.Detail5.HeightF = 63.50001F;
            this.Detail5.KeepTogether = true;
            this.Detail5.Name = "Detail5";
        }

        #endregion
    }
}
