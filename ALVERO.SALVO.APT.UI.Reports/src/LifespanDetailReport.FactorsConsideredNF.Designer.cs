namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart67()
        {
            this.xrTableCell582.Dpi = 254F;
            this.xrTableCell582.Multiline = true;
            this.xrTableCell582.Name = "xrTableCell582";
            this.xrTableCell582.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell582.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell582.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell582.Weight = 0.45574627307611215D;
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell583});
            this.xrTableRow122.Dpi = 254F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            this.xrTableCell583.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell583.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell583.Dpi = 254F;
            this.xrTableCell583.Multiline = true;
            this.xrTableCell583.Name = "xrTableCell583";
            this.xrTableCell583.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell583.Tag = "?HasCurrentAsset";
            this.xrTableCell583.Weight = 0.45574627307611215D;
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell584});
            this.xrTableRow123.Dpi = 254F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            this.xrTableCell584.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell584.CanGrow = false;
            this.xrTableCell584.Dpi = 254F;
            this.xrTableCell584.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell584.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell584.Multiline = true;
            this.xrTableCell584.Name = "xrTableCell584";
            this.xrTableCell584.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell584.Tag = "?HasCurrentAsset";
            this.xrTableCell584.Text = "|General.Misc.Fragments.NPV";
            this.xrTableCell584.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell584.Weight = 0.45574627307611215D;
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell585});
            this.xrTableRow124.Dpi = 254F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            this.xrTableCell585.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell585.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell585.Dpi = 254F;
            this.xrTableCell585.Multiline = true;
            this.xrTableCell585.Name = "xrTableCell585";
            this.xrTableCell585.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell585.Tag = "?HasCurrentAsset";
            this.xrTableCell585.Weight = 0.45574627307611215D;
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell586});
            this.xrTableRow125.Dpi = 254F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            this.xrTableCell586.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell586.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell586.Dpi = 254F;
            this.xrTableCell586.Multiline = true;
            this.xrTableCell586.Name = "xrTableCell586";
            this.xrTableCell586.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell586.Tag = "?HasRefurbishCostCA";
            this.xrTableCell586.Weight = 0.45574627307611215D;
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell587});
            this.xrTableRow126.Dpi = 254F;
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            this.xrTableCell587.CanGrow = false;
            this.xrTableCell587.Dpi = 254F;
            this.xrTableCell587.Multiline = true;
            this.xrTableCell587.Name = "xrTableCell587";
            this.xrTableCell587.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell587.Tag = "?HasRefurbishCostCA";
            this.xrTableCell587.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell587.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell587.Weight = 0.45574627307611215D;
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell588});
            this.xrTableRow127.Dpi = 254F;
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            this.xrTableCell588.CanGrow = false;
            this.xrTableCell588.Dpi = 254F;
            this.xrTableCell588.Multiline = true;
            this.xrTableCell588.Name = "xrTableCell588";
            this.xrTableCell588.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell588.Tag = "?HasOPCostCA";
            this.xrTableCell588.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell588.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell588.Weight = 0.45574627307611215D;
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell589});
            this.xrTableRow128.Dpi = 254F;
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            this.xrTableCell589.CanGrow = false;
            this.xrTableCell589.Dpi = 254F;
            this.xrTableCell589.Multiline = true;
            this.xrTableCell589.Name = "xrTableCell589";
            this.xrTableCell589.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell589.Tag = "?HasUnplanedReplacementCA";
            this.xrTableCell589.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell589.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell589.Weight = 0.45574627307611215D;
            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell590});
            this.xrTableRow129.Dpi = 254F;
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;
            this.xrTableCell590.CanGrow = false;
            this.xrTableCell590.Dpi = 254F;
            this.xrTableCell590.Multiline = true;
            this.xrTableCell590.Name = "xrTableCell590";
            this.xrTableCell590.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell590.Tag = "?HasPatchContinueCA";
            this.xrTableCell590.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell590.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell590.Weight = 0.45574627307611215D;
            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell591});
            this.xrTableRow130.Dpi = 254F;
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;
            this.xrTableCell591.CanGrow = false;
            this.xrTableCell591.Dpi = 254F;
            this.xrTableCell591.Multiline = true;
            this.xrTableCell591.Name = "xrTableCell591";
            this.xrTableCell591.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell591.Tag = "?HasPerformanceLossesCA";
            this.xrTableCell591.Text = "|General.Misc.Fragments.PV";
            this.xrTableCell591.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell591.Weight = 0.45574627307611215D;
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell592});
            this.xrTableRow131.Dpi = 254F;
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1D;
            this.xrTableCell592.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell592.Dpi = 254F;
            this.xrTableCell592.Multiline = true;
            this.xrTableCell592.Name = "xrTableCell592";
            this.xrTableCell592.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell592.Tag = "?HasEndOfLifeCA";
            this.xrTableCell592.Weight = 0.45574627307611215D;
            this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell593});
            this.xrTableRow132.Dpi = 254F;
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1D;
            this.xrTableCell593.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell593.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell593.CanGrow = false;
            this.xrTableCell593.Dpi = 254F;
            this.xrTableCell593.Name = "xrTableCell593";
            this.xrTableCell593.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell593.Tag = "?HasNewAsset";
            this.xrTableCell593.Weight = 0.45574627307611215D;
            this.xrTableCell593.WordWrap = false;
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell594});
            this.xrTableRow133.Dpi = 254F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1D;
            this.xrTableCell594.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell594.CanGrow = false;
            this.xrTableCell594.Dpi = 254F;
            this.xrTableCell594.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell594.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell594.Multiline = true;
            this.xrTableCell594.Name = "xrTableCell594";
            this.xrTableCell594.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell594.Tag = "?HasNewAsset";
            this.xrTableCell594.Text = "|General.Misc.Fragments.NPV";
            this.xrTableCell594.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell594.Weight = 0.45574627307611215D;
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell595});
            this.xrTableRow134.Dpi = 254F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1D;
            this.xrTableCell595.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell595.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell595.Dpi = 254F;
            this.xrTableCell595.Multiline = true;
            this.xrTableCell595.Name = "xrTableCell595";
            this.xrTableCell595.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell595.Tag = "?HasNewAsset";
            this.xrTableCell595.Weight = 0.45574627307611215D;
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell596});
            this.xrTableRow135.Dpi = 254F;
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1D;
            this.xrTableCell596.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell596.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell596.Dpi = 254F;
            this.xrTableCell596.Multiline = true;
            this.xrTableCell596.Name = "xrTableCell596";
            this.xrTableCell596.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell596.Tag = "?HasOneOffCostNA";
            this.xrTableCell596.Weight = 0.45574627307611215D;
            this.xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell310});
            this.xrTableRow207.Dpi = 254F;
            this.xrTableRow207.Name = "xrTableRow207";
            this.xrTableRow207.Weight = 1D;
            this.xrTableCell310.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell310.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell310.Dpi = 254F;
            this.xrTableCell310.Multiline = true;
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell310.Weight = 0.45574627307611215D;
            this.xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell311});
            this.xrTableRow217.Dpi = 254F;
            this.xrTableRow217.Name = "xrTableRow217";
            this.xrTableRow217.Weight = 1D;
            this.xrTableCell311.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell311.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell311.Dpi = 254F;
            this.xrTableCell311.Multiline = true;
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell311.Weight = 0.45574627307611215D;
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell599});
            this.xrTableRow138.Dpi = 254F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1D;
            this.xrTableCell599.CanGrow = false;
            this.xrTableCell599.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell599.Dpi = 254F;
            this.xrTableCell599.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell599.Multiline = true;
            this.xrTableCell599.Name = "xrTableCell599";
            this.xrTableCell599.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell599.Tag = "?HasNewAsset";
            this.xrTableCell599.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell599.Weight = 0.45574627307611215D;
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell600});
            this.xrTableRow139.Dpi = 254F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1D;
            this.xrTableCell600.CanGrow = false;
            this.xrTableCell600.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell600.Dpi = 254F;
            this.xrTableCell600.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell600.Multiline = true;
            this.xrTableCell600.Name = "xrTableCell600";
            this.xrTableCell600.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell600.Tag = "?HasOPCostNA";
            this.xrTableCell600.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell600.Weight = 0.45574627307611215D;
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell601});
            this.xrTableRow140.Dpi = 254F;
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 1D;
            this.xrTableCell601.CanGrow = false;
            this.xrTableCell601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell601.Dpi = 254F;
            this.xrTableCell601.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell601.Multiline = true;
            this.xrTableCell601.Name = "xrTableCell601";
            this.xrTableCell601.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell601.Tag = "?HasUnplanedReplacementNA";
            this.xrTableCell601.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell601.Weight = 0.45574627307611215D;
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell602});
            this.xrTableRow141.Dpi = 254F;
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 1D;
            this.xrTableCell602.CanGrow = false;
            this.xrTableCell602.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell602.Dpi = 254F;
            this.xrTableCell602.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell602.Multiline = true;
            this.xrTableCell602.Name = "xrTableCell602";
            this.xrTableCell602.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell602.Tag = "?HasPatchContinueNA";
            this.xrTableCell602.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell602.Weight = 0.45574627307611215D;
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell603});
            this.xrTableRow142.Dpi = 254F;
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1D;
            this.xrTableCell603.CanGrow = false;
            this.xrTableCell603.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell603.Dpi = 254F;
            this.xrTableCell603.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell603.Multiline = true;
            this.xrTableCell603.Name = "xrTableCell603";
            this.xrTableCell603.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell603.Tag = "?HasPerformanceLossesNA";
            this.xrTableCell603.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell603.Weight = 0.45574627307611215D;
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell604});
            this.xrTableRow143.Dpi = 254F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1D;
            this.xrTableCell604.CanGrow = false;
            this.xrTableCell604.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerTimeUnitLabel")});
            this.xrTableCell604.Dpi = 254F;
            this.xrTableCell604.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.PerTimeUnitLabel]")});
            this.xrTableCell604.Multiline = true;
            this.xrTableCell604.Name = "xrTableCell604";
            this.xrTableCell604.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell604.Tag = "?HasEndOfLifeNA";
            this.xrTableCell604.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell604.Weight = 0.45574627307611215D;
            this.VisibleIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
            this.VisibleIfIsSelectedScenario.DataMember = "ResultDataCollectionCurrentAsset";
            this.VisibleIfIsSelectedScenario.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfIsSelectedScenario.Name = "VisibleIfIsSelectedScenario";
            this.FactorsConsideredFooter.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37,
            this.GroupHeader46});
            this.FactorsConsideredFooter.DataMember = "SelectScenarioDetail";
            this.FactorsConsideredFooter.DataSource = this.bindingSource1;
            this.FactorsConsideredFooter.Dpi = 254F;
            this.FactorsConsideredFooter.Expanded = false;
            this.FactorsConsideredFooter.Level = 8;
            this.FactorsConsideredFooter.Name = "FactorsConsideredFooter";
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel87});
            this.Detail37.Dpi = 254F;
            this.Detail37.Expanded = false;
            this.Detail37.HeightF = 47.27877F;
            this.Detail37.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail37.KeepTogether = true;
            this.Detail37.Name = "Detail37";
            this.xrLabel87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectScenarioDetail.DetailRow")});
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(200.783F, 0F);
            this.xrLabel87.Multiline = true;
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel87.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel87.SizeF = new System.Drawing.SizeF(1587.597F, 47.27877F);
            this.GroupHeader46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel26});
            this.GroupHeader46.Dpi = 254F;
            this.GroupHeader46.Expanded = false;
            this.GroupHeader46.HeightF = 90.90423F;
            this.GroupHeader46.KeepTogether = true;
            this.GroupHeader46.Name = "GroupHeader46";
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(10.04283F, 46.59535F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(1778.337F, 44.30888F);
            this.xrLabel26.Text = "|Stamp.ReportCommon.ScenarioFactor.FooterTitle";
            this.FactorsConsideredNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail38,
            this.DetailReport14});
            this.FactorsConsideredNF.DataMember = "ScenarioFactorsNF";
            this.FactorsConsideredNF.DataSource = this.bindingSource1;
            this.FactorsConsideredNF.Dpi = 254F;
            this.FactorsConsideredNF.Expanded = false;
            this.FactorsConsideredNF.Level = 9;
            this.FactorsConsideredNF.Name = "FactorsConsideredNF";
            this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel88,
            this.xrLabel136});
            this.Detail38.Dpi = 254F;
            this.Detail38.Expanded = false;
            this.Detail38.HeightF = 185.9588F;
            this.Detail38.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail38.KeepTogether = true;
            this.Detail38.Name = "Detail38";
            this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.Subtitle")});
            this.xrLabel88.Dpi = 254F;
            this.xrLabel88.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Subtitle]")});
            this.xrLabel88.Font = new System.Drawing.Font("Calibri", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 139.3894F);
            this.xrLabel88.Multiline = true;
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(1847F, 46.56944F);
            this.xrLabel88.StylePriority.UseFont = false;
            this.xrLabel88.StylePriority.UseForeColor = false;
            this.xrLabel88.StylePriority.UseTextAlignment = false;
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.Title")});
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Title]")});
            this.xrLabel136.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel136.ForeColor = System.Drawing.Color.Black;
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(9.394452F, 77.05688F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(1837.93F, 60.68056F);
            this.xrLabel136.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VerticalDetail1,
            this.VerticalHeader1,
            this.VerticalTotal1});
            this.DetailReport14.DataMember = "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows";
            this.DetailReport14.DataSource = this.bindingSource1;
            this.DetailReport14.Dpi = 254F;
            this.DetailReport14.Level = 0;
            this.DetailReport14.Name = "DetailReport14";
            this.VerticalDetail1.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.AcrossThenDown;
            this.VerticalDetail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable47,
            this.xrLabel139});
            this.VerticalDetail1.Dpi = 254F;
            this.VerticalDetail1.HeightF = 788.1951F;
            this.VerticalDetail1.KeepTogether = true;
            this.VerticalDetail1.Name = "VerticalDetail1";
            this.VerticalDetail1.WidthF = 290F;
            this.xrTable47.Dpi = 254F;
            this.xrTable47.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 196.9378F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable47.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow211,
            this.xrTableRow212,
            this.xrTableRow213,
            this.xrTableRow214,
            this.xrTableRow215,
            this.xrTableRow216,
            this.xrTableRow34,
            this.xrTableRow218,
            this.xrTableRow219});
            this.xrTable47.SizeF = new System.Drawing.SizeF(290F, 590.9661F);
            this.ChangeBackgroundIfIsSelectedScenarioNF.Condition = "Iif ([IsSelectedScenario])";
            this.ChangeBackgroundIfIsSelectedScenarioNF.DataMember = "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows";
            this.ChangeBackgroundIfIsSelectedScenarioNF.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.ChangeBackgroundIfIsSelectedScenarioNF.Name = "ChangeBackgroundIfIsSelectedScenarioNF";
            this.xrTableRow211.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell617});
            this.xrTableRow211.Dpi = 254F;
            this.xrTableRow211.Name = "xrTableRow211";
            this.xrTableRow211.Weight = 0.16666665379320827D;
            this.xrTableCell617.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell617.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell617.BorderWidth = 2F;
            this.xrTableCell617.CanGrow = false;
            this.xrTableCell617.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows.TotalImpact")});
            this.xrTableCell617.Dpi = 254F;
            this.xrTableCell617.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalImpact]")});
            this.xrTableCell617.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell617.Multiline = true;
            this.xrTableCell617.Name = "xrTableCell617";
            this.xrTableCell617.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell617.StylePriority.UseBackColor = false;
            this.xrTableCell617.Tag = "?HasCurrentAsset";
            this.xrTableCell617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell617.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell617.TextFormatString = "{0:n0}";
            this.xrTableCell617.Weight = 0.5137795275590551D;
            this.xrTableRow212.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell618});
            this.xrTableRow212.Dpi = 254F;
            this.xrTableRow212.Name = "xrTableRow212";
            this.xrTableRow212.Weight = 0.16666665379320827D;
            this.xrTableCell618.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell618.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell618.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell618.BorderWidth = 2F;
            this.xrTableCell618.Dpi = 254F;
            this.xrTableCell618.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell618.Multiline = true;
            this.xrTableCell618.Name = "xrTableCell618";
            this.xrTableCell618.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell618.StylePriority.UseBackColor = false;
            this.xrTableCell618.Tag = "?HasCurrentAsset";
            this.xrTableCell618.Weight = 0.5137795275590551D;
            this.xrTableRow213.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell619});
            this.xrTableRow213.Dpi = 254F;
            this.xrTableRow213.Name = "xrTableRow213";
            this.xrTableRow213.Weight = 0.16666665379320827D;
            this.xrTableCell619.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell619.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell619.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell619.BorderWidth = 2F;
            this.xrTableCell619.CanGrow = false;
            this.xrTableCell619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows.TotalImpactOfRemaningLife")});
            this.xrTableCell619.Dpi = 254F;
            this.xrTableCell619.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalImpactOfRemaningLife]")});
            this.xrTableCell619.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell619.Multiline = true;
            this.xrTableCell619.Name = "xrTableCell619";
            this.xrTableCell619.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell619.StylePriority.UseBackColor = false;
            this.xrTableCell619.Tag = "?HasCurrentAsset";
            this.xrTableCell619.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell619.TextFormatString = "{0:,}";
            this.xrTableCell619.Weight = 0.5137795275590551D;
            this.xrTableRow214.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell620});
            this.xrTableRow214.Dpi = 254F;
            this.xrTableRow214.Name = "xrTableRow214";
            this.xrTableRow214.Weight = 0.16666665379320827D;
            this.xrTableCell620.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell620.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell620.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell620.BorderWidth = 2F;
            this.xrTableCell620.CanGrow = false;
            this.xrTableCell620.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows.CAReplacementInterval")});
            this.xrTableCell620.Dpi = 254F;
            this.xrTableCell620.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CAReplacementInterval]")});
            this.xrTableCell620.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell620.Multiline = true;
            this.xrTableCell620.Name = "xrTableCell620";
            this.xrTableCell620.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell620.StylePriority.UseBackColor = false;
            this.xrTableCell620.Tag = "?HasCurrentAsset";
            this.xrTableCell620.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell620.TextFormatString = "{0:n}";
            this.xrTableCell620.Weight = 0.5137795275590551D;
            this.xrTableRow215.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell621});
            this.xrTableRow215.Dpi = 254F;
            this.xrTableRow215.Name = "xrTableRow215";
            this.xrTableRow215.Weight = 0.16666665379320827D;
            this.xrTableCell621.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell621.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell621.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell621.BorderWidth = 2F;
            this.xrTableCell621.CanGrow = false;
            this.xrTableCell621.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows.CARefurbishInterval")});
            this.xrTableCell621.Dpi = 254F;
            this.xrTableCell621.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CARefurbishInterval]")});
            this.xrTableCell621.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell621.Multiline = true;
            this.xrTableCell621.Name = "xrTableCell621";
            this.xrTableCell621.StyleName = "styleTableCellLightGrayFontBoldWithBorders";
            this.xrTableCell621.StylePriority.UseBackColor = false;
            this.xrTableCell621.Tag = "?HasRefurbishCostCA";
            this.xrTableCell621.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell621.Weight = 0.5137795275590551D;
            this.xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell622});
            this.xrTableRow216.Dpi = 254F;
            this.xrTableRow216.Name = "xrTableRow216";
            this.xrTableRow216.Weight = 0.16666665379320827D;
            this.xrTableCell622.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell622.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell622.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell622.BorderWidth = 2F;
            this.xrTableCell622.Dpi = 254F;
            this.xrTableCell622.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell622.Multiline = true;
            this.xrTableCell622.Name = "xrTableCell622";
            this.xrTableCell622.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell622.StylePriority.UseBackColor = false;
            this.xrTableCell622.Tag = "?HasNewAsset";
            this.xrTableCell622.Weight = 0.5137795275590551D;
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.16666665379320827D;
            this.xrTableCell26.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell26.BorderWidth = 2F;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactorsNF.LifespanScenarioFactorDataNFRows.TotalLifeCycleImpact")});
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell26.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenarioNF);
            this.xrTableCell26.Multiline = true;
        }
    }
}
