#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport {
        private void InitializeComponentPart52() {
            this.xrTableCell236.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell236.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell236.Dpi = 254F;
            this.xrTableCell236.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell236.StylePriority.UseBorders = false;
            this.xrTableCell236.StylePriority.UseFont = false;
            this.xrTableCell236.Tag = "?CARAOpCosts";
            this.xrTableCell236.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell236.Weight = 0.2943532416259748D;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell237.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell237.Dpi = 254F;
            this.xrTableCell237.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell237.StylePriority.UseBorders = false;
            this.xrTableCell237.StylePriority.UseFont = false;
            this.xrTableCell237.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell237.Weight = 0.2943532416259748D;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell238.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell238.Dpi = 254F;
            this.xrTableCell238.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell238.StylePriority.UseBorders = false;
            this.xrTableCell238.StylePriority.UseFont = false;
            this.xrTableCell238.Tag = "?CARAEOL";
            this.xrTableCell238.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell238.Weight = 0.2943532416259748D;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell239.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell239.StylePriority.UseBorders = false;
            this.xrTableCell239.StylePriority.UseFont = false;
            this.xrTableCell239.Tag = "?CARAUnplannedReplace";
            this.xrTableCell239.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell239.Weight = 0.29958149333033407D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell240.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell240.StylePriority.UseBorders = false;
            this.xrTableCell240.StylePriority.UseFont = false;
            this.xrTableCell240.Tag = "?CARAPatchContinue";
            this.xrTableCell240.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell240.Weight = 0.28207247035949856D;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell241.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell241.StylePriority.UseBorders = false;
            this.xrTableCell241.StylePriority.UseFont = false;
            this.xrTableCell241.Tag = "?CARAPerformance";
            this.xrTableCell241.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell241.Weight = 0.2906119773408949D;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell242.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell242.StylePriority.UseBorders = false;
            this.xrTableCell242.StylePriority.UseFont = false;
            this.xrTableCell242.Tag = "?CAOneOffCosts";
            this.xrTableCell242.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell242.Weight = 0.28723702565378856D;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell243.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell243.StylePriority.UseBorders = false;
            this.xrTableCell243.StylePriority.UseFont = false;
            this.xrTableCell243.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell243.Weight = 0.2873055670421914D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.BackColor = System.Drawing.Color.Black;
            this.xrTableCell245.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell245.Dpi = 254F;
            this.xrTableCell245.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell245.ForeColor = System.Drawing.Color.White;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell245.StylePriority.UseBorders = false;
            this.xrTableCell245.StylePriority.UseFont = false;
            this.xrTableCell245.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell245.Weight = 0.2908328844105704D;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell304,
            this.xrTableCell246,
            this.xrTableCell247,
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrTableCell250,
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253,
            this.xrTableCell254,
            this.xrTableCell256});
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell304.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell304.Dpi = 254F;
            this.xrTableCell304.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell304.StylePriority.UseBorders = false;
            this.xrTableCell304.StylePriority.UseFont = false;
            this.xrTableCell304.Weight = 0.36874341396748767D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell246.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell246.StylePriority.UseBorders = false;
            this.xrTableCell246.StylePriority.UseFont = false;
            this.xrTableCell246.Text = "xrTableCell76";
            this.xrTableCell246.Weight = 0.3687383590107103D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell247.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell247.StylePriority.UseBorders = false;
            this.xrTableCell247.StylePriority.UseFont = false;
            this.xrTableCell247.Tag = "?CARAOpCosts";
            this.xrTableCell247.Text = "xrTableCell98";
            this.xrTableCell247.Weight = 0.2943532416259746D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell248.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell248.StylePriority.UseBorders = false;
            this.xrTableCell248.StylePriority.UseFont = false;
            this.xrTableCell248.Text = "xrTableCell99";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell248.Weight = 0.2943532416259746D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell249.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell249.StylePriority.UseBorders = false;
            this.xrTableCell249.StylePriority.UseFont = false;
            this.xrTableCell249.Tag = "?CARAEOL";
            this.xrTableCell249.Text = "xrTableCell100";
            this.xrTableCell249.Weight = 0.2943532416259746D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell250.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell250.StylePriority.UseBorders = false;
            this.xrTableCell250.StylePriority.UseFont = false;
            this.xrTableCell250.Tag = "?CARAUnplannedReplace";
            this.xrTableCell250.Text = "xrTableCell101";
            this.xrTableCell250.Weight = 0.2995814933303338D;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell251.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell251.StylePriority.UseBorders = false;
            this.xrTableCell251.StylePriority.UseFont = false;
            this.xrTableCell251.Tag = "?CARAPatchContinue";
            this.xrTableCell251.Text = "xrTableCell102";
            this.xrTableCell251.Weight = 0.2820724703594984D;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell252.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell252.StylePriority.UseBorders = false;
            this.xrTableCell252.StylePriority.UseFont = false;
            this.xrTableCell252.Tag = "?CARAPerformance";
            this.xrTableCell252.Text = "xrTableCell103";
            this.xrTableCell252.Weight = 0.29061197734089467D;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell253.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell253.StylePriority.UseBorders = false;
            this.xrTableCell253.StylePriority.UseFont = false;
            this.xrTableCell253.Tag = "?CAOneOffCosts";
            this.xrTableCell253.Text = "xrTableCell108";
            this.xrTableCell253.Weight = 0.28723702565378834D;
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell254.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell254.StylePriority.UseBorders = false;
            this.xrTableCell254.StylePriority.UseFont = false;
            this.xrTableCell254.Text = "xrTableCell104";
            this.xrTableCell254.Weight = 0.2873055670421912D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.BackColor = System.Drawing.Color.Black;
            this.xrTableCell256.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell256.Dpi = 254F;
            this.xrTableCell256.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell256.ForeColor = System.Drawing.Color.White;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell256.StylePriority.UseBorders = false;
            this.xrTableCell256.StylePriority.UseFont = false;
            this.xrTableCell256.Text = "xrTableCell86";
            this.xrTableCell256.Weight = 0.29083288441057015D;
            // 
            // ScenarioCAMinResults
            // 
            this.ScenarioCAMinResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16,
            this.GroupHeader30});
            this.ScenarioCAMinResults.DataMember = "Scenarios.CAMinResultsTable";
            this.ScenarioCAMinResults.DataSource = this.bindingSource1;
            this.ScenarioCAMinResults.Dpi = 254F;
            this.ScenarioCAMinResults.Expanded = false;
            this.ScenarioCAMinResults.Level = 33;
            this.ScenarioCAMinResults.Name = "ScenarioCAMinResults";
            this.ScenarioCAMinResults.Tag = "?CACalculated";
            // 
            // Detail16
            // 
            this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable52});
            this.Detail16.Dpi = 254F;
            this.Detail16.HeightF = 63.5F;
            this.Detail16.KeepTogether = true;
            this.Detail16.Name = "Detail16";
            // 
            // xrTable52
            // 
            this.xrTable52.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable52.Dpi = 254F;
            this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable52.Name = "xrTable52";
            this.xrTable52.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow109});
            this.xrTable52.SizeF = new System.Drawing.SizeF(1870.33F, 63.5F);
            this.xrTable52.StylePriority.UseBorders = false;
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell623,
            this.xrTableCell635,
            this.xrTableCell689,
            this.xrTableCell690,
            this.xrTableCell691,
            this.xrTableCell692,
            this.xrTableCell693,
            this.xrTableCell694,
            this.xrTableCell695,
            this.xrTableCell696});
            this.xrTableRow109.Dpi = 254F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 1D;
            // 
            // xrTableCell623
            // 
            this.xrTableCell623.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.DisplayInterval")});
            this.xrTableCell623.Dpi = 254F;
            this.xrTableCell623.Name = "xrTableCell623";
            this.xrTableCell623.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell623.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell623.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell623.Weight = 0.7688573979405823D;
            // 
            // xrTableCell635
            // 
            this.xrTableCell635.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.OperatingCostTotal.Min")});
            this.xrTableCell635.Dpi = 254F;
            this.xrTableCell635.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell635.Name = "xrTableCell635";
            this.xrTableCell635.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell635.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell635.StylePriority.UseFont = false;
            this.xrTableCell635.Tag = "?CARAOpCosts";
            this.xrTableCell635.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell635.TextFormatString = "{0:f2}";
            this.xrTableCell635.Weight = 0.6303049201407998D;
            // 
            // xrTableCell689
            // 
            this.xrTableCell689.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.RefurbVREF.Min")});
            this.xrTableCell689.Dpi = 254F;
            this.xrTableCell689.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell689.Name = "xrTableCell689";
            this.xrTableCell689.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell689.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell689.StylePriority.UseFont = false;
            this.xrTableCell689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell689.TextFormatString = "{0:f2}";
            this.xrTableCell689.Weight = 0.867872534382719D;
            // 
            // xrTableCell690
            // 
            this.xrTableCell690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.EndOfLifeCost.Min")});
            this.xrTableCell690.Dpi = 254F;
            this.xrTableCell690.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell690.Name = "xrTableCell690";
            this.xrTableCell690.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell690.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell690.StylePriority.UseFont = false;
            this.xrTableCell690.Tag = "?CARAEOL";
            this.xrTableCell690.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell690.TextFormatString = "{0:f2}";
            this.xrTableCell690.Weight = 0.7169049860634553D;
            // 
            // xrTableCell691
            // 
            this.xrTableCell691.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.UnplannedCosts.Total.Min")});
            this.xrTableCell691.Dpi = 254F;
            this.xrTableCell691.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell691.Name = "xrTableCell691";
            this.xrTableCell691.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell691.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell691.StylePriority.UseFont = false;
            this.xrTableCell691.Tag = "?CARAUnplannedReplace";
            this.xrTableCell691.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell691.TextFormatString = "{0:f2}";
            this.xrTableCell691.Weight = 0.7144601681449552D;
            // 
            // xrTableCell692
            // 
            this.xrTableCell692.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.PatchContinueCosts.Total.Min")});
            this.xrTableCell692.Dpi = 254F;
            this.xrTableCell692.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell692.Name = "xrTableCell692";
            this.xrTableCell692.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell692.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell692.StylePriority.UseFont = false;
            this.xrTableCell692.Tag = "?CARAPatchContinue";
            this.xrTableCell692.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell692.TextFormatString = "{0:f2}";
            this.xrTableCell692.Weight = 0.706552737423697D;
            // 
            // xrTableCell693
            // 
            this.xrTableCell693.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.FallingPerformanceCost.Min")});
            this.xrTableCell693.Dpi = 254F;
            this.xrTableCell693.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell693.Name = "xrTableCell693";
            this.xrTableCell693.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell693.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell693.StylePriority.UseFont = false;
            this.xrTableCell693.Tag = "?CARAPerformance";
            this.xrTableCell693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell693.TextFormatString = "{0:f2}";
            this.xrTableCell693.Weight = 0.7065527367113819D;
            // 
            // xrTableCell694
            // 
            this.xrTableCell694.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.OneOffCost.Min")});
            this.xrTableCell694.Dpi = 254F;
            this.xrTableCell694.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell694.Multiline = true;
            this.xrTableCell694.Name = "xrTableCell694";
            this.xrTableCell694.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell694.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell694.StylePriority.UseFont = false;
            this.xrTableCell694.Tag = "?CAOneOffCosts";
            this.xrTableCell694.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell694.TextFormatString = "{0:f2}";
            this.xrTableCell694.Weight = 0.7065527370679633D;
            // 
            // xrTableCell695
            // 
            this.xrTableCell695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.PV.Min")});
            this.xrTableCell695.Dpi = 254F;
            this.xrTableCell695.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell695.Multiline = true;
            this.xrTableCell695.Name = "xrTableCell695";
            this.xrTableCell695.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell695.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell695.StylePriority.UseFont = false;
            this.xrTableCell695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell695.TextFormatString = "{0:f2}";
            this.xrTableCell695.Weight = 0.7065527371188617D;
            // 
            // xrTableCell696
            // 
            this.xrTableCell696.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAMinResultsTable.Total.Min")});
            this.xrTableCell696.Dpi = 254F;
            this.xrTableCell696.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrTableCell696.Name = "xrTableCell696";
            this.xrTableCell696.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell696.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell696.StylePriority.UseFont = false;
            this.xrTableCell696.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell696.TextFormatString = "{0:f2}";
            this.xrTableCell696.Weight = 0.620104683474825D;
            // 
            // GroupHeader30
            // 
            this.GroupHeader30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1299,
            this.xrTable16});
            this.GroupHeader30.Dpi = 254F;
            this.GroupHeader30.HeightF = 304.394F;
            this.GroupHeader30.KeepTogether = true;
            this.GroupHeader30.Name = "GroupHeader30";
            // 
            // xrLabel1299
            // 
            this.xrLabel1299.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityMinLabel")});
            this.xrLabel1299.Dpi = 254F;
            this.xrLabel1299.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1299.LocationFloat = new DevExpress.Utils.PointFloat(0.19F, 30F);
            this.xrLabel1299.Name = "xrLabel1299";
            this.xrLabel1299.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1299.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel1299.StylePriority.UseBorders = false;
            this.xrLabel1299.StylePriority.UseFont = false;
            this.xrLabel1299.StylePriority.UseTextAlignment = false;
            this.xrLabel1299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable16
            // 
            this.xrTable16.Dpi = 254F;
            this.xrTable16.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(1.662958F, 113.894F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow29,
            this.xrTableRow30});
            this.xrTable16.SizeF = new System.Drawing.SizeF(1870.337F, 190.5F);
            this.xrTable16.StylePriority.UseFont = false;
            this.xrTable16.StylePriority.UseTextAlignment = false;
            this.xrTable16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell257,
            this.xrTableCell258,
            this.xrTableCell259,
            this.xrTableCell260,
            this.xrTableCell261,
            this.xrTableCell262,
            this.xrTableCell263,
            this.xrTableCell264,
            this.xrTableCell265,
            this.xrTableCell267});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 2.02678588867188D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell257.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell257.Dpi = 254F;
            this.xrTableCell257.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell257.StylePriority.UseBorders = false;
            this.xrTableCell257.StylePriority.UseFont = false;
            this.xrTableCell257.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell257.Weight = 0.3615727988130901D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell258.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell258.Dpi = 254F;
            this.xrTableCell258.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell258.StylePriority.UseBorders = false;
            this.xrTableCell258.StylePriority.UseFont = false;
            this.xrTableCell258.Tag = "?CARAOpCosts";
            this.xrTableCell258.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell258.Weight = 0.29641713370268075D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell259.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell259.Dpi = 254F;
            this.xrTableCell259.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.StylePriority.UseFont = false;
            this.xrTableCell259.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell259.Weight = 0.40814274404538076D;
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell260.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell260.Dpi = 254F;
            this.xrTableCell260.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell260.StylePriority.UseBorders = false;
            this.xrTableCell260.StylePriority.UseFont = false;
            this.xrTableCell260.Tag = "?CARAEOL";
            this.xrTableCell260.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell260.Weight = 0.33714017137148766D;
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell261.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell261.Dpi = 254F;
            this.xrTableCell261.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell261.StylePriority.UseBorders = false;
            this.xrTableCell261.StylePriority.UseFont = false;
            this.xrTableCell261.Tag = "?CARAUnplannedReplace";
            this.xrTableCell261.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell261.Weight = 0.335993475963206D;
            // 
            // xrTableCell262
            // 
            this.xrTableCell262.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell262.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell262.Dpi = 254F;
            this.xrTableCell262.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell262.StylePriority.UseBorders = false;
            this.xrTableCell262.StylePriority.UseFont = false;
            this.xrTableCell262.Tag = "?CARAPatchContinue";
            this.xrTableCell262.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell262.Weight = 0.33227779030168925D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell263.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell263.Dpi = 254F;
            this.xrTableCell263.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell263.StylePriority.UseBorders = false;
            this.xrTableCell263.StylePriority.UseFont = false;
            this.xrTableCell263.Tag = "?CARAPerformance";
            this.xrTableCell263.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell263.Weight = 0.33227779030168925D;
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell264.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell264.Dpi = 254F;
            this.xrTableCell264.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell264.StylePriority.UseBorders = false;
            this.xrTableCell264.StylePriority.UseFont = false;
            this.xrTableCell264.Tag = "?CAOneOffCosts";
            this.xrTableCell264.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell264.Weight = 0.33227779030168925D;
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell265.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell265.Dpi = 254F;
            this.xrTableCell265.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell265.StylePriority.UseBorders = false;
            this.xrTableCell265.StylePriority.UseFont = false;
            this.xrTableCell265.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell265.Weight = 0.33227779030168925D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.BackColor = System.Drawing.Color.Black;
            this.xrTableCell267.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell267.Dpi = 254F;
            this.xrTableCell267.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell267.ForeColor = System.Drawing.Color.White;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell267.StylePriority.UseBorders = false;
            this.xrTableCell267.StylePriority.UseFont = false;
            this.xrTableCell267.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell267.Weight = 0.2916225148973992D;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell268,
            this.xrTableCell269,
            this.xrTableCell270,
            this.xrTableCell271,
            this.xrTableCell272,
            this.xrTableCell273,
            this.xrTableCell274,
            this.xrTableCell275,
            this.xrTableCell276,
            this.xrTableCell278});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell268.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell268.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell268.Dpi = 254F;
            this.xrTableCell268.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell268.StylePriority.UseBorders = false;
            this.xrTableCell268.StylePriority.UseFont = false;
            this.xrTableCell268.Text = "xrTableCell76";
        }
    }
}

#pragma warning restore 1591
