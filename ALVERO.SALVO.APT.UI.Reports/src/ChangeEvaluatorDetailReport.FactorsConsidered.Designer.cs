#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart33()
        {
            this.xrTableCell98.Dpi = 254F;
            this.xrTableCell98.Multiline = true;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.Weight = 1.639374098845275D;
            this.xrTableCell165.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.Text = "|General.Misc.Fragments.Unit";
            this.xrTableCell165.Weight = 0.45487039668972645D;
            this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell99.BorderWidth = 1F;
            this.xrTableCell99.Dpi = 254F;
            this.xrTableCell99.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell99.Multiline = true;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell99.Text = "|General.Misc.Fragments.Best";
            this.xrTableCell99.Weight = 0.6998350120087197D;
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell100.BorderWidth = 1F;
            this.xrTableCell100.Dpi = 254F;
            this.xrTableCell100.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell100.Multiline = true;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell100.Text = "|General.Misc.Fragments.Likely";
            this.xrTableCell100.Weight = 0.7141997412632428D;
            this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell101.BorderWidth = 1F;
            this.xrTableCell101.Dpi = 254F;
            this.xrTableCell101.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell101.Multiline = true;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell101.Text = "|General.Misc.Fragments.Worst";
            this.xrTableCell101.TextFormatString = "{0:f2}";
            this.xrTableCell101.Weight = 0.74344390614985D;
            this.xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell103.BorderWidth = 1F;
            this.xrTableCell103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.RequiredConfidenceString")});
            this.xrTableCell103.Dpi = 254F;
            this.xrTableCell103.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario].[RequiredConfidenceString]")});
            this.xrTableCell103.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell103.Multiline = true;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell103.Tag = "?ShowStats";
            this.xrTableCell103.Weight = 0.8304739406905121D;
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail24,
            this.ReportHeader4});
            this.DetailReport7.DataMember = "SelectedScenario.KeyResultList";
            this.DetailReport7.DataSource = this.bindingSource1;
            this.DetailReport7.Dpi = 254F;
            this.DetailReport7.Level = 1;
            this.DetailReport7.Name = "DetailReport7";
            this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.Detail24.Dpi = 254F;
            this.Detail24.HeightF = 51.15278F;
            this.Detail24.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail24.KeepTogether = true;
            this.Detail24.Name = "Detail24";
            this.xrTable21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable21.Dpi = 254F;
            this.xrTable21.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(32.62079F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable21.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow29});
            this.xrTable21.SizeF = new System.Drawing.SizeF(1810.38F, 51.15278F);
            this.xrTable21.StylePriority.UseBorderColor = false;
            this.xrTable21.StylePriority.UseBorders = false;
            this.xrTable21.StylePriority.UseFont = false;
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell116,
            this.xrTableCell108,
            this.xrTableCell125,
            this.xrTableCell127,
            this.xrTableCell128,
            this.xrTableCell129});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.Header")});
            this.xrTableCell116.Dpi = 254F;
            this.xrTableCell116.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header]")});
            this.xrTableCell116.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell116.Multiline = true;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell116.StylePriority.UseBorders = false;
            this.xrTableCell116.StylePriority.UseFont = false;
            this.xrTableCell116.Weight = 1.923689103755892D;
            this.xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.Unit")});
            this.xrTableCell108.Dpi = 254F;
            this.xrTableCell108.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell108.Multiline = true;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell108.Weight = 0.5422255459283158D;
            this.xrTableCell125.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell125.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.CLL")});
            this.xrTableCell125.Dpi = 254F;
            this.xrTableCell125.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CLL]")});
            this.xrTableCell125.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell125.Multiline = true;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.StyleName = "styleTableCellGrayFont";
            this.xrTableCell125.StylePriority.UseBorderColor = false;
            this.xrTableCell125.StylePriority.UseBorders = false;
            this.xrTableCell125.StylePriority.UseFont = false;
            this.xrTableCell125.Weight = 0.8166326902617286D;
            this.xrTableCell127.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell127.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.ExpectedVal")});
            this.xrTableCell127.Dpi = 254F;
            this.xrTableCell127.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpectedVal]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderColor", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'143, 164, 193\',?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Borders", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'Bottom,Left,Right\',?)" +
                    "\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderWidth", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'1\',?)")});
            this.xrTableCell127.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell127.Multiline = true;
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell127.StylePriority.UseFont = false;
            this.xrTableCell127.Weight = 0.8483537918169194D;
            this.xrTableCell128.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell128.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.MeanVal")});
            this.xrTableCell128.Dpi = 254F;
            this.xrTableCell128.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MeanVal]")});
            this.xrTableCell128.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell128.Multiline = true;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StyleName = "styleTableCellGrayFont";
            this.xrTableCell128.StylePriority.UseBorderColor = false;
            this.xrTableCell128.StylePriority.UseBorders = false;
            this.xrTableCell128.StylePriority.UseFont = false;
            this.xrTableCell128.Tag = "?ShowStats";
            this.xrTableCell128.Weight = 1.201392752473051D;
            this.xrTableCell129.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.KeyResultList.CLU")});
            this.xrTableCell129.Dpi = 254F;
            this.xrTableCell129.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CLU]")});
            this.xrTableCell129.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell129.Multiline = true;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StyleName = "styleTableCellGrayFont";
            this.xrTableCell129.StylePriority.UseBorderColor = false;
            this.xrTableCell129.StylePriority.UseBorders = false;
            this.xrTableCell129.StylePriority.UseFont = false;
            this.xrTableCell129.Tag = "?ShowStats";
            this.xrTableCell129.Weight = 0.6518527085053609D;
            this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel489,
            this.xrTable20});
            this.ReportHeader4.Dpi = 254F;
            this.ReportHeader4.HeightF = 160.0437F;
            this.ReportHeader4.KeepTogether = true;
            this.ReportHeader4.Name = "ReportHeader4";
            this.xrLabel489.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel489.Dpi = 254F;
            this.xrLabel489.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel489.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel489.StylePriority.UseBorders = false;
            this.xrLabel489.StylePriority.UseFont = false;
            this.xrLabel489.Text = "|ChangeEvaluator.ScenarioResults.ConfidenceGraph.FrameTitle";
            this.xrLabel489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTable20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable20.Dpi = 254F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(34.39114F, 107.0719F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable20.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28});
            this.xrTable20.SizeF = new System.Drawing.SizeF(1808.61F, 52.97179F);
            this.xrTable20.StylePriority.UseBorderColor = false;
            this.xrTable20.StylePriority.UseBorders = false;
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell110,
            this.xrTableCell102,
            this.xrTableCell111,
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell114});
            this.xrTableRow28.Dpi = 254F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            this.xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell110.Dpi = 254F;
            this.xrTableCell110.Multiline = true;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StylePriority.UseBorders = false;
            this.xrTableCell110.Weight = 1.6326337818617578D;
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell102.Dpi = 254F;
            this.xrTableCell102.Multiline = true;
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell102.StylePriority.UseBorders = false;
            this.xrTableCell102.Text = "|General.Misc.Fragments.Unit";
            this.xrTableCell102.Weight = 0.4543776708646773D;
            this.xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell111.BorderWidth = 1F;
            this.xrTableCell111.Dpi = 254F;
            this.xrTableCell111.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario].[CLLHeader]")});
            this.xrTableCell111.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell111.Multiline = true;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell111.Text = "|General.Misc.Fragments.Best";
            this.xrTableCell111.Weight = 0.6990768998751875D;
            this.xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell112.BorderWidth = 1F;
            this.xrTableCell112.Dpi = 254F;
            this.xrTableCell112.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell112.Multiline = true;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell112.Text = "|General.Misc.Fragments.LikelyMode";
            this.xrTableCell112.Weight = 0.7134257698603135D;
            this.xrTableCell113.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell113.BorderWidth = 1F;
            this.xrTableCell113.Dpi = 254F;
            this.xrTableCell113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell113.Multiline = true;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell113.Tag = "?ShowStats";
            this.xrTableCell113.Text = "|General.Misc.Fragments.Mean";
            this.xrTableCell113.Weight = 1.0192102369743097D;
            this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell114.BorderWidth = 1F;
            this.xrTableCell114.Dpi = 254F;
            this.xrTableCell114.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario].[CLUHeader]")});
            this.xrTableCell114.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell114.Multiline = true;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell114.Tag = "?ShowStats";
            this.xrTableCell114.Text = "xrTableCell43";
            this.xrTableCell114.Weight = 0.5530034800511007D;
            this.FactorsConsidered.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail25,
            this.GroupHeader25});
            this.FactorsConsidered.DataMember = "SelectedScenario.FactorConsideredList";
            this.FactorsConsidered.DataSource = this.bindingSource1;
            this.FactorsConsidered.Dpi = 254F;
            this.FactorsConsidered.Expanded = false;
            this.FactorsConsidered.Level = 5;
            this.FactorsConsidered.Name = "FactorsConsidered";
            this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22});
            this.Detail25.Dpi = 254F;
            this.Detail25.Expanded = false;
            this.Detail25.HeightF = 49.15F;
            this.Detail25.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail25.KeepTogether = true;
            this.Detail25.Name = "Detail25";
            this.xrTable22.Dpi = 254F;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(34.39418F, 0F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow33});
            this.xrTable22.SizeF = new System.Drawing.SizeF(1808.607F, 49.15F);
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell115,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell144});
            this.xrTableRow33.Dpi = 254F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 0.56790123456790123D;
            this.xrTableCell145.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredList.RowTitle")});
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RowTitle]")});
            this.xrTableCell145.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell145.Multiline = true;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.xrTableCell145.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.StylePriority.UseFont = false;
            this.xrTableCell145.StylePriority.UsePadding = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell145.Weight = 582.20513334413176D;
            this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencySymbol")});
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell115.Multiline = true;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.xrTableCell115.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell115.Weight = 162.03413029266807D;
            this.xrTableCell146.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell146.BorderWidth = 0F;
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredList.CurrentSituation")});
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CurrentSituation]")});
            this.xrTableCell146.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell146.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.NullValueText = "--";
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell146.StyleName = "styleNumericNormal";
            this.xrTableCell146.StylePriority.UseBorderColor = false;
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.StylePriority.UseBorderWidth = false;
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseForeColor = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell146.TextFormatString = "{0:f2}";
            this.xrTableCell146.Weight = 420.4115525431337D;
            this.xrTableCell147.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell147.BorderWidth = 2F;
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredList.AfterSituation")});
            this.xrTableCell147.Dpi = 254F;
            this.xrTableCell147.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AfterSituation]")});
            this.xrTableCell147.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.NullValueText = "--";
            this.xrTableCell147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell147.StyleName = "styleNumericNormal";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.StylePriority.UseFont = false;
            this.xrTableCell147.StylePriority.UseForeColor = false;
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell147.TextFormatString = "{0:f2}";
            this.xrTableCell147.Weight = 413.05481907766952D;
            this.xrTableCell144.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell144.BorderWidth = 2F;
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.PVLabel")});
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell144.Multiline = true;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell144.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell144.Weight = 230.90337172482666D;
            this.GroupHeader25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel522,
            this.xrLabel688,
            this.xrLabel709,
            this.xrLabel722});
            this.GroupHeader25.Dpi = 254F;
            this.GroupHeader25.Expanded = false;
            this.GroupHeader25.HeightF = 228.5013F;
            this.GroupHeader25.KeepTogether = true;
            this.GroupHeader25.Name = "GroupHeader25";
            this.xrLabel522.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel522.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel522.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel522.Dpi = 254F;
            this.xrLabel522.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(616.5986F, 165F);
            this.xrLabel522.Name = "xrLabel522";
            this.xrLabel522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel522.SizeF = new System.Drawing.SizeF(162.0339F, 63.5F);
            this.xrLabel522.StyleName = "styleColumnHeaderBlue";
            this.xrLabel522.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel688.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel688.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel688.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel688.Dpi = 254F;
            this.xrLabel688.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel688.LocationFloat = new DevExpress.Utils.PointFloat(1199.044F, 164.9998F);
            this.xrLabel688.Name = "xrLabel688";
            this.xrLabel688.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel688.SizeF = new System.Drawing.SizeF(413.8646F, 63.5F);
            this.xrLabel688.StyleName = "styleColumnHeaderBlue";
            this.xrLabel688.Text = "|ChangeEvaluator.DetailReport.AfterSituation.Title";
            this.xrLabel688.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel709.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel709.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel709.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel709.Dpi = 254F;
            this.xrLabel709.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel709.LocationFloat = new DevExpress.Utils.PointFloat(778.6325F, 165.0011F);
            this.xrLabel709.Name = "xrLabel709";
            this.xrLabel709.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel709.SizeF = new System.Drawing.SizeF(420.4113F, 63.5F);
            this.xrLabel709.StyleName = "styleColumnHeaderBlue";
            this.xrLabel709.Text = "|ChangeEvaluator.DetailReport.CurrentSituation.Title";
            this.xrLabel709.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel722.Dpi = 254F;
            this.xrLabel722.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel722.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel722.LocationFloat = new DevExpress.Utils.PointFloat(3.428833F, 57.9193F);
            this.xrLabel722.Multiline = true;
            this.xrLabel722.Name = "xrLabel722";
            this.xrLabel722.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel722.SizeF = new System.Drawing.SizeF(1134.181F, 58.42F);
            this.xrLabel722.StylePriority.UseFont = false;
            this.xrLabel722.StylePriority.UseForeColor = false;
            this.xrLabel722.StylePriority.UseTextAlignment = false;
            this.xrLabel722.Text = "|ChangeEvaluator.ReportCommon.ResultSummary.SummaryFactorSubTitle";
            this.xrLabel722.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FactorsConsideredNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail26,
            this.GroupHeader26});
            this.FactorsConsideredNF.DataMember = "SelectedScenario.FactorConsideredNFList";
            this.FactorsConsideredNF.DataSource = this.bindingSource1;
            this.FactorsConsideredNF.Dpi = 254F;
            this.FactorsConsideredNF.Expanded = false;
            this.FactorsConsideredNF.Level = 6;
            this.FactorsConsideredNF.Name = "FactorsConsideredNF";
            this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23});
            this.Detail26.Dpi = 254F;
            this.Detail26.HeightF = 49.15F;
            this.Detail26.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail26.KeepTogether = true;
            this.Detail26.Name = "Detail26";
            this.xrTable23.BorderColor = System.Drawing.Color.Transparent;
            this.xrTable23.BorderWidth = 0F;
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(34.39418F, 0F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34});
            this.xrTable23.SizeF = new System.Drawing.SizeF(1756.219F, 49.15F);
            this.xrTable23.StylePriority.UseBorderColor = false;
            this.xrTable23.StylePriority.UseBorderWidth = false;
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell150});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.56790123456790123D;
            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredNFList.RowTitle")});
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RowTitle]")});
            this.xrTableCell148.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell148.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell148.Multiline = true;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.xrTableCell148.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.StylePriority.UseFont = false;
            this.xrTableCell148.StylePriority.UsePadding = false;
            this.xrTableCell148.StylePriority.UseTextAlignment = false;
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell148.Weight = 589.47987117947571D;
            this.xrTableCell149.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell149.BorderWidth = 0F;
            this.xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredNFList.CurrentSituation")});
            this.xrTableCell149.Dpi = 254F;
            this.xrTableCell149.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CurrentSituation]")});
            this.xrTableCell149.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.NullValueText = "--";
            this.xrTableCell149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell149.StyleName = "styleNumericNormal";
            this.xrTableCell149.StylePriority.UseBorderColor = false;
            this.xrTableCell149.StylePriority.UseBorders = false;
            this.xrTableCell149.StylePriority.UseBorderWidth = false;
            this.xrTableCell149.StylePriority.UseFont = false;
            this.xrTableCell149.StylePriority.UseForeColor = false;
            this.xrTableCell149.StylePriority.UseTextAlignment = false;
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell149.TextFormatString = "{0:f2}";
            this.xrTableCell149.Weight = 583.3706568101221D;
            this.xrTableCell150.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell150.BorderWidth = 0F;
            this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.FactorConsideredNFList.AfterSituation")});
            this.xrTableCell150.Dpi = 254F;
            this.xrTableCell150.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AfterSituation]")});
            this.xrTableCell150.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell150.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell150.Multiline = true;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.NullValueText = "--";
            this.xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell150.StyleName = "styleNumericNormal";
            this.xrTableCell150.StylePriority.UseBorderColor = false;
            this.xrTableCell150.StylePriority.UseBorders = false;
            this.xrTableCell150.StylePriority.UseBorderWidth = false;
            this.xrTableCell150.StylePriority.UseFont = false;
            this.xrTableCell150.StylePriority.UseForeColor = false;
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell150.TextFormatString = "{0:f2}";
            this.xrTableCell150.Weight = 583.370599120391D;
        }
    }
}
#pragma warning restore 1591
