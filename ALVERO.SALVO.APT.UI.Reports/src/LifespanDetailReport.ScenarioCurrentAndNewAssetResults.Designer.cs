namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart49() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            DevExpress.XtraReports.UI.XRSummary currentAssetRecordNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary newAssetRecordNumberSummary = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // ScenarioCAResultsHeader
            // 
            this.ScenarioCAResultsHeader.Name = "ScenarioCAResultsHeader";
            // 
            // xrRichText92
            // 
            this.xrRichText92.CanGrow = false;
            this.xrRichText92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAReplacementBreadcrumbRTF", "")});
            this.xrRichText92.Dpi = 254F;
            this.xrRichText92.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText92.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText92.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 88.5F);
            this.xrRichText92.Name = "xrRichText92";
            this.xrRichText92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText92.SerializableRtfString = resources.GetString("xrRichText92.SerializableRtfString");
            this.xrRichText92.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText92.StyleName = "styleBreadcrumb";
            // 
            // xrLabel1143
            // 
            this.xrLabel1143.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix", "")});
            this.xrLabel1143.Dpi = 254F;
            this.xrLabel1143.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1143.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1143.Name = "xrLabel1143";
            this.xrLabel1143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1143.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel1143.StyleName = "styleSectionHeaderWithSmallFont";
            currentAssetRecordNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel1143.Summary = currentAssetRecordNumberSummary;
            this.xrLabel1143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1143.TextFormatString = "3.{0}.2";
            // 
            // xrTable11
            // 
            this.xrTable11.Dpi = 254F;
            this.xrTable11.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0.9647075F, 161.4096F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow20});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1871.035F, 190.5F);
            this.xrTable11.StylePriority.UseFont = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell153,
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell163});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 2.02678588867188D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell153.Dpi = 254F;
            this.xrTableCell153.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell153.StylePriority.UseBorders = false;
            this.xrTableCell153.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell153.Weight = 0.3540508630162137D;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell154.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell154.Dpi = 254F;
            this.xrTableCell154.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell154.StylePriority.UseBorders = false;
            this.xrTableCell154.Tag = "?CARAOpCosts";
            this.xrTableCell154.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell154.Weight = 0.2884137326307541D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell155.Dpi = 254F;
            this.xrTableCell155.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell155.Weight = 0.39564449047928313D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell156.Dpi = 254F;
            this.xrTableCell156.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.Tag = "?CARAEOL";
            this.xrTableCell156.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell156.Weight = 0.30589091387374956D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell157.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell157.Dpi = 254F;
            this.xrTableCell157.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell157.StylePriority.UseBorders = false;
            this.xrTableCell157.Tag = "?CARAUnplannedReplace";
            this.xrTableCell157.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell157.Weight = 0.33600000000000013D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell158.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell158.Dpi = 254F;
            this.xrTableCell158.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell158.StylePriority.UseBorders = false;
            this.xrTableCell158.Tag = "?CARAPatchContinue";
            this.xrTableCell158.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell158.Weight = 0.33600000000000013D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell159.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell159.Dpi = 254F;
            this.xrTableCell159.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.Tag = "?CARAPerformance";
            this.xrTableCell159.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell159.Weight = 0.3791520711567077D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.Tag = "?HasOneOffCost";
            this.xrTableCell160.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell160.Weight = 0.3308764868841814D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell161.Weight = 0.34245797539876324D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.BackColor = System.Drawing.Color.Black;
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell163.ForeColor = System.Drawing.Color.White;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell163.Weight = 0.2915134665603482D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172,
            this.xrTableCell174});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1.0D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell164.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets", "")});
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell164.StylePriority.UseBorders = false;
            this.xrTableCell164.Text = "xrTableCell76";
            this.xrTableCell164.Weight = 0.35405086301621347D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell165.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell165.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.Tag = "?CARAOpCosts";
            this.xrTableCell165.Text = "xrTableCell98";
            this.xrTableCell165.Weight = 0.28841373263075387D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell166.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell166.StylePriority.UseBorders = false;
            this.xrTableCell166.Text = "xrTableCell99";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell166.Weight = 0.39564449047928274D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell167.StylePriority.UseBorders = false;
            this.xrTableCell167.Tag = "?CARAEOL";
            this.xrTableCell167.Text = "xrTableCell100";
            this.xrTableCell167.Weight = 0.30589091387374934D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell168.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell168.StylePriority.UseBorders = false;
            this.xrTableCell168.Tag = "?CARAUnplannedReplace";
            this.xrTableCell168.Text = "xrTableCell101";
            this.xrTableCell168.Weight = 0.33599999999999985D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell169.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell169.StylePriority.UseBorders = false;
            this.xrTableCell169.Tag = "?CARAPatchContinue";
            this.xrTableCell169.Text = "xrTableCell102";
            this.xrTableCell169.Weight = 0.33599999999999985D;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell170.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell170.StylePriority.UseBorders = false;
            this.xrTableCell170.Tag = "?CARAPerformance";
            this.xrTableCell170.Text = "xrTableCell103";
            this.xrTableCell170.Weight = 0.37915207115670735D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell171.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell171.Dpi = 254F;
            this.xrTableCell171.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell171.StylePriority.UseBorders = false;
            this.xrTableCell171.Tag = "?HasOneOffCost";
            this.xrTableCell171.Text = "xrTableCell108";
            this.xrTableCell171.Weight = 0.33087648688418114D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell172.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader", "")});
            this.xrTableCell172.Dpi = 254F;
            this.xrTableCell172.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell172.StylePriority.UseBorders = false;
            this.xrTableCell172.Text = "xrTableCell104";
            this.xrTableCell172.Weight = 0.34245797539876294D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.BackColor = System.Drawing.Color.Black;
            this.xrTableCell174.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol", "")});
            this.xrTableCell174.Dpi = 254F;
            this.xrTableCell174.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell174.ForeColor = System.Drawing.Color.White;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.Text = "xrTableCell86";
            this.xrTableCell174.Weight = 0.291513466560348D;
            // 
            // xrLabel1158
            // 
            this.xrLabel1158.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1158.Dpi = 254F;
            this.xrLabel1158.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1158.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabel1158.Name = "xrLabel1158";
            this.xrLabel1158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1158.SizeF = new System.Drawing.SizeF(1457.714F, 63.5F);
            this.xrLabel1158.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1158.Text = "|LifespanStoryboard.CAResults.Title";
            this.xrLabel1158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioCAResultsFooter
            // 
            this.ScenarioCAResultsFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1171,
            this.xrLabel1172,
            this.xrLabel1173});
            this.ScenarioCAResultsFooter.Dpi = 254F;
            this.ScenarioCAResultsFooter.Expanded = false;
            this.ScenarioCAResultsFooter.HeightF = 79.375F;
            this.ScenarioCAResultsFooter.Name = "ScenarioCAResultsFooter";
            this.ScenarioCAResultsFooter.Visible = false;
            // 
            // xrLabel1171
            // 
            this.xrLabel1171.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.SelectedCurrentAssetReplacementIntervalDisplay", "")});
            this.xrLabel1171.Dpi = 254F;
            this.xrLabel1171.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1171.LocationFloat = new DevExpress.Utils.PointFloat(894.4425F, 3F);
            this.xrLabel1171.Name = "xrLabel1171";
            this.xrLabel1171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1171.SizeF = new System.Drawing.SizeF(286.4541F, 63.5F);
            this.xrLabel1171.StylePriority.UseBorders = false;
            this.xrLabel1171.StylePriority.UseFont = false;
            this.xrLabel1171.StylePriority.UseTextAlignment = false;
            this.xrLabel1171.Text = "xrLabel98";
            this.xrLabel1171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1172
            // 
            this.xrLabel1172.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel", "")});
            this.xrLabel1172.Dpi = 254F;
            this.xrLabel1172.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1172.LocationFloat = new DevExpress.Utils.PointFloat(1180.897F, 3F);
            this.xrLabel1172.Name = "xrLabel1172";
            this.xrLabel1172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1172.SizeF = new System.Drawing.SizeF(280.4584F, 63.5F);
            this.xrLabel1172.StyleName = "styleLabelRight";
            this.xrLabel1172.StylePriority.UseBorders = false;
            this.xrLabel1172.StylePriority.UseFont = false;
            this.xrLabel1172.StylePriority.UseTextAlignment = false;
            this.xrLabel1172.Text = "xrLabel83";
            this.xrLabel1172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1173
            // 
            this.xrLabel1173.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1173.Dpi = 254F;
            this.xrLabel1173.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1173.LocationFloat = new DevExpress.Utils.PointFloat(12.68753F, 3F);
            this.xrLabel1173.Name = "xrLabel1173";
            this.xrLabel1173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1173.SizeF = new System.Drawing.SizeF(881.755F, 63.49998F);
            this.xrLabel1173.StylePriority.UseBorders = false;
            this.xrLabel1173.StylePriority.UseFont = false;
            this.xrLabel1173.StylePriority.UseTextAlignment = false;
            this.xrLabel1173.Text = "|Lifespan.Results.CurrentAssetResults.SelectedReplacementPoint";
            this.xrLabel1173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NewAssetResults
            // 
            this.NewAssetResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioNAResultsDetail,
            this.ScenarioNAResultsHeader,
            this.ScenarioNAResultsFooter});
            this.NewAssetResults.DataMember = "Scenarios.ExpectedResultsTableNewAsset";
            this.NewAssetResults.DataSource = this.bindingSource1;
            this.NewAssetResults.Dpi = 254F;
            this.NewAssetResults.Expanded = false;
            this.NewAssetResults.Level = 20;
            this.NewAssetResults.Name = "NewAssetResults";
            this.NewAssetResults.Tag = "?NACalculated";
            // 
            // ScenarioNAResultsDetail
            // 
            this.ScenarioNAResultsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable30});
            this.ScenarioNAResultsDetail.Dpi = 254F;
            this.ScenarioNAResultsDetail.Expanded = false;
            this.ScenarioNAResultsDetail.HeightF = 63.50001F;
            this.ScenarioNAResultsDetail.KeepTogether = true;
            this.ScenarioNAResultsDetail.Name = "ScenarioNAResultsDetail";
            // 
            // xrTable30
            // 
            this.xrTable30.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable30.Dpi = 254F;
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47});
            this.xrTable30.SizeF = new System.Drawing.SizeF(1827.473F, 63.50001F);
            this.xrTable30.StylePriority.UseBorders = false;
            this.xrTable30.Tag = "#ResultsRowColour";
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell430,
            this.xrTableCell431,
            this.xrTableCell432,
            this.xrTableCell433,
            this.xrTableCell434,
            this.xrTableCell435,
            this.xrTableCell436,
            this.xrTableCell438,
            this.xrTableCell439});
            this.xrTableRow47.Dpi = 254F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 0.5679012345679012D;
            // 
            // xrTableCell430
            // 
            this.xrTableCell430.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.DisplayInterval", "")});
            this.xrTableCell430.Dpi = 254F;
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            this.xrTableCell430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell430.Weight = 0.8975890781311888D;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.PlannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell431.Dpi = 254F;
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell431.Text = "xrTableCell44";
            this.xrTableCell431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell431.TextFormatString = "{0:f2}";
            this.xrTableCell431.Weight = 0.8975890781311888D;
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.OperatingCostTotal.Expected", "{0:f2}")});
            this.xrTableCell432.Dpi = 254F;
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell432.Tag = "?NAOpCosts";
            this.xrTableCell432.Text = "xrTableCell45";
            this.xrTableCell432.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell432.TextFormatString = "{0:f2}";
            this.xrTableCell432.Weight = 0.8975890781311888D;
            // 
            // xrTableCell433
            // 
            this.xrTableCell433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.EndOfLifeCost.Expected", "{0:f2}")});
            this.xrTableCell433.Dpi = 254F;
            this.xrTableCell433.Name = "xrTableCell433";
            this.xrTableCell433.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell433.Tag = "?NAEOL";
            this.xrTableCell433.Text = "xrTableCell46";
            this.xrTableCell433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell433.TextFormatString = "{0:f2}";
            this.xrTableCell433.Weight = 0.8975890781311888D;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell434.Dpi = 254F;
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell434.Tag = "?NAUnplannedReplace";
            this.xrTableCell434.Text = "xrTableCell47";
            this.xrTableCell434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell434.TextFormatString = "{0:f2}";
            this.xrTableCell434.Weight = 0.8975890781311888D;
            // 
            // xrTableCell435
            // 
            this.xrTableCell435.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrTableCell435.Dpi = 254F;
            this.xrTableCell435.Name = "xrTableCell435";
            this.xrTableCell435.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell435.Tag = "?NAPatchContinue";
            this.xrTableCell435.Text = "xrTableCell65";
            this.xrTableCell435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell435.TextFormatString = "{0:f2}";
            this.xrTableCell435.Weight = 0.8975890781311888D;
            // 
            // xrTableCell436
            // 
            this.xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.FallingPerformanceCost.Expected", "{0:f2}")});
            this.xrTableCell436.Dpi = 254F;
            this.xrTableCell436.Name = "xrTableCell436";
            this.xrTableCell436.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell436.Tag = "?NAPerformance";
            this.xrTableCell436.Text = "xrTableCell66";
            this.xrTableCell436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell436.TextFormatString = "{0:f2}";
            this.xrTableCell436.Weight = 0.8975890781311888D;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.Total.Expected", "{0:f2}")});
            this.xrTableCell438.Dpi = 254F;
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell438.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell438.TextFormatString = "{0:f2}";
            this.xrTableCell438.Weight = 0.8975890781311888D;
            // 
            // xrTableCell439
            // 
            this.xrTableCell439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableNewAsset.PVInfinityCyclic.Expected", "{0:f2}")});
            this.xrTableCell439.Dpi = 254F;
            this.xrTableCell439.Name = "xrTableCell439";
            this.xrTableCell439.StyleName = "styleTableCellGrayFontWithBorders";
            this.xrTableCell439.Text = "xrTableCell439";
            this.xrTableCell439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell439.TextFormatString = "{0:f2}";
            this.xrTableCell439.Weight = 0.8975890781311888D;
            // 
            // ScenarioNAResultsHeader
            // 
            this.ScenarioNAResultsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrRichText91,
            this.xrLabel1140,
            this.xrLabel1139,
            this.xrTable10});
            this.ScenarioNAResultsHeader.Dpi = 254F;
            this.ScenarioNAResultsHeader.Expanded = false;
            this.ScenarioNAResultsHeader.HeightF = 563.0601F;
            this.ScenarioNAResultsHeader.KeepTogether = true;
            this.ScenarioNAResultsHeader.Name = "ScenarioNAResultsHeader";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
            this.xrLabel30.StyleName = "styleFrameTitle";
            this.xrLabel30.Text = "|Lifespan.ReportCommon.ResultsFinancial.Title";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText91
            // 
            this.xrRichText91.CanGrow = false;
            this.xrRichText91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NALifeCyclesBreadcrumbRTF", "")});
            this.xrRichText91.Dpi = 254F;
            this.xrRichText91.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText91.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText91.LocationFloat = new DevExpress.Utils.PointFloat(30.71523F, 142.1709F);
            this.xrRichText91.Name = "xrRichText91";
            this.xrRichText91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText91.SerializableRtfString = resources.GetString("xrRichText91.SerializableRtfString");
            this.xrRichText91.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText91.StyleName = "styleBreadcrumb";
            // 
            // xrLabel1140
            // 
            this.xrLabel1140.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1140.Dpi = 254F;
            this.xrLabel1140.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1140.LocationFloat = new DevExpress.Utils.PointFloat(150F, 64.63087F);
            this.xrLabel1140.Name = "xrLabel1140";
            this.xrLabel1140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1140.SizeF = new System.Drawing.SizeF(1457.714F, 63.49999F);
            this.xrLabel1140.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel1140.Text = "|LifespanStoryboard.NAResults.Title";
            this.xrLabel1140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1139
            // 
            this.xrLabel1139.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsSuffix", "")});
            this.xrLabel1139.Dpi = 254F;
            this.xrLabel1139.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1139.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.63087F);
            this.xrLabel1139.Name = "xrLabel1139";
            this.xrLabel1139.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1139.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel1139.StyleName = "styleSectionHeaderWithSmallFont";
            newAssetRecordNumberSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel1139.Summary = newAssetRecordNumberSummary;
            this.xrLabel1139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1139.TextFormatString = "3.{0}.1";
            // 
            // xrTable10
            // 
            this.xrTable10.Dpi = 254F;
            this.xrTable10.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(25F, 308.5001F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84,
            this.xrTableRow17,
            this.xrTableRow18});
            this.xrTable10.SizeF = new System.Drawing.SizeF(1827.473F, 254.56F);
            this.xrTable10.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell222,
            this.xrTableCell255,
            this.xrTableCell437});
            this.xrTableRow84.Dpi = 254F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1.0089286275930358D;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell222.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell222.BorderWidth = 1F;
            this.xrTableCell222.Dpi = 254F;
            this.xrTableCell222.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell222.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell222.Multiline = true;
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell222.StylePriority.UseBackColor = false;
            this.xrTableCell222.StylePriority.UseBorders = false;
            this.xrTableCell222.StylePriority.UseBorderWidth = false;
            this.xrTableCell222.StylePriority.UseFont = false;
            this.xrTableCell222.StylePriority.UseForeColor = false;
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.Text = "|ChangeEvaluator.ScenarioResultsCashflow.Table.DiscountRate";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell222.Weight = 1.675377541328193D;
            // 
            // xrTableCell255
            // 
            this.xrTableCell255.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell255.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell255.BorderWidth = 1F;
            this.xrTableCell255.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DiscountRatePercentPerYear", "")});
            this.xrTableCell255.Dpi = 254F;
            this.xrTableCell255.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell255.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell255.Multiline = true;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrTableCell255.StylePriority.UseBackColor = false;
            this.xrTableCell255.StylePriority.UseBorders = false;
        }
    }
}
