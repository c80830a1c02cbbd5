/*
 * Configures positions, styles and data bindings of report bands showing patch-continue costs and
 * refurbished-asset performance.
 */
namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
        
        private void InitializeComponentPart32() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
			this.xrLabel1430.StylePriority.UseForeColor = false;
			this.xrLabel1430.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			this.xrLabel1431.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.xrLabel1431.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1431.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1431.Dpi = 254F;
			this.xrLabel1431.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1431.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1431.LocationFloat = new DevExpress.Utils.PointFloat(835F, 246.7631F);
			this.xrLabel1431.Name = "xrLabel1431";
			this.xrLabel1431.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1431.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1431.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1431.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			this.xrLabel1432.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1432.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1432.Dpi = 254F;
			this.xrLabel1432.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1432.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1432.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 246.7631F);
			this.xrLabel1432.Name = "xrLabel1432";
			this.xrLabel1432.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1432.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1432.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1432.StylePriority.UseBackColor = false;
			this.xrLabel1432.StylePriority.UseBorders = false;
			this.xrLabel1432.StylePriority.UseForeColor = false;
			this.xrLabel1432.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1432.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

			this.xrLabel1433.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1433.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1433.Dpi = 254F;
			this.xrLabel1433.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1433.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1433.LocationFloat = new DevExpress.Utils.PointFloat(545F, 246.7634F);
			this.xrLabel1433.Name = "xrLabel1433";
			this.xrLabel1433.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1433.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel1433.StyleName = "styleLabelLeft";
			this.xrLabel1433.StylePriority.UseBackColor = false;
			this.xrLabel1433.StylePriority.UseBorders = false;
			this.xrLabel1433.StylePriority.UseFont = false;
			this.xrLabel1433.StylePriority.UseForeColor = false;
			this.xrLabel1433.StylePriority.UseTextAlignment = false;
			this.xrLabel1433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail61});
			this.DetailReport13.DataMember = "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows";
			this.DetailReport13.DataSource = this.bindingSource1;
			this.DetailReport13.Dpi = 254F;
			this.DetailReport13.Level = 0;
			this.DetailReport13.Name = "DetailReport13";
			this.Detail61.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1434,
            this.xrLabel1435,
            this.xrLabel1436,
            this.xrLabel1437,
            this.xrLabel1438});
			this.Detail61.Dpi = 254F;
			this.Detail61.HeightF = 63.50185F;
			this.Detail61.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail61.Name = "Detail61";
			this.xrLabel1434.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1434.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows.Unit")});
			this.xrLabel1434.Dpi = 254F;
			this.xrLabel1434.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1434.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1434.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
			this.xrLabel1434.Name = "xrLabel1434";
			this.xrLabel1434.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1434.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel1434.StyleName = "styleLabelLeft";
			this.xrLabel1434.StylePriority.UseBackColor = false;
			this.xrLabel1434.StylePriority.UseBorders = false;
			this.xrLabel1434.StylePriority.UseFont = false;
			this.xrLabel1434.StylePriority.UseForeColor = false;
			this.xrLabel1434.StylePriority.UseTextAlignment = false;
			this.xrLabel1434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1435.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1435.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1435.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows.MaxVal")});
			this.xrLabel1435.Dpi = 254F;
			this.xrLabel1435.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1435.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
			this.xrLabel1435.Name = "xrLabel1435";
			this.xrLabel1435.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1435.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1435.StyleName = "styleTableCellGrayFont";
			this.xrLabel1435.StylePriority.UseBackColor = false;
			this.xrLabel1435.StylePriority.UseBorders = false;
			this.xrLabel1435.StylePriority.UseTextAlignment = false;
			this.xrLabel1435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1436.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1436.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel1436.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
			this.xrLabel1436.Dpi = 254F;
			this.xrLabel1436.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel1436.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
			this.xrLabel1436.Name = "xrLabel1436";
			this.xrLabel1436.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1436.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1436.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1437.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1437.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows.MinVal")});
			this.xrLabel1437.Dpi = 254F;
			this.xrLabel1437.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1437.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
			this.xrLabel1437.Name = "xrLabel1437";
			this.xrLabel1437.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1437.SizeF = new System.Drawing.SizeF(200F, 63.5F);
			this.xrLabel1437.StyleName = "styleTableCellGrayFont";
			this.xrLabel1437.StylePriority.UseBackColor = false;
			this.xrLabel1437.StylePriority.UseBorders = false;
			this.xrLabel1437.StylePriority.UseTextAlignment = false;
			this.xrLabel1437.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel1438.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.xrLabel1438.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.VaryingOrIncreasingCostsList.Rows.Header")});
			this.xrLabel1438.Dpi = 254F;
			this.xrLabel1438.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1438.ForeColor = System.Drawing.Color.Black;
			this.xrLabel1438.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
			this.xrLabel1438.Name = "xrLabel1438";
			this.xrLabel1438.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1438.SizeF = new System.Drawing.SizeF(265F, 63.5F);
			this.xrLabel1438.StyleName = "styleRowHeaderDarkBlue";
			this.xrLabel1438.StylePriority.UseBackColor = false;
			this.xrLabel1438.StylePriority.UseTextAlignment = false;
			this.xrLabel1438.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.RAPatchContinueCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail78,
            this.GroupHeader50});
			this.RAPatchContinueCostsNF.DataMember = "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts";
			this.RAPatchContinueCostsNF.DataSource = this.bindingSource1;
			this.RAPatchContinueCostsNF.Dpi = 254F;
			this.RAPatchContinueCostsNF.Expanded = false;
			this.RAPatchContinueCostsNF.Level = 0;
			this.RAPatchContinueCostsNF.Name = "RAPatchContinueCostsNF";
			this.Detail78.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1514,
            this.xrLabel1515,
            this.xrLabel1516,
            this.xrLabel1517,
            this.xrLabel1518});
			this.Detail78.Dpi = 254F;
			this.Detail78.HeightF = 63.50021F;
			this.Detail78.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail78.Name = "Detail78";
			this.xrLabel1514.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.Report" +
                        "Min")});
			this.xrLabel1514.Dpi = 254F;
			this.xrLabel1514.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1514.LocationFloat = new DevExpress.Utils.PointFloat(795F, 0F);
			this.xrLabel1514.Name = "xrLabel1514";
			this.xrLabel1514.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1514.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
			this.xrLabel1514.StyleName = "styleTableCellGrayFont";
			this.xrLabel1514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1515.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancial.Unit" +
                        "")});
			this.xrLabel1515.Dpi = 254F;
			this.xrLabel1515.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1515.LocationFloat = new DevExpress.Utils.PointFloat(620F, 0F);
			this.xrLabel1515.Name = "xrLabel1515";
			this.xrLabel1515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1515.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel1515.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel1515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1516.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1516.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancialName")});
			this.xrLabel1516.Dpi = 254F;
			this.xrLabel1516.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1516.LocationFloat = new DevExpress.Utils.PointFloat(27.53F, 0F);
			this.xrLabel1516.Name = "xrLabel1516";
			this.xrLabel1516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1516.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
			this.xrLabel1516.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1517.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.Repo" +
                        "rtExpected")});
			this.xrLabel1517.Dpi = 254F;
			this.xrLabel1517.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1517.LocationFloat = new DevExpress.Utils.PointFloat(1005F, 0F);
			this.xrLabel1517.Name = "xrLabel1517";
			this.xrLabel1517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1517.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1517.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1518.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.Repo" +
                        "rtMax")});
			this.xrLabel1518.Dpi = 254F;
			this.xrLabel1518.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1518.LocationFloat = new DevExpress.Utils.PointFloat(1215F, 0F);
			this.xrLabel1518.Name = "xrLabel1518";
			this.xrLabel1518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1518.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1518.StyleName = "styleTableCellGrayFont";
			this.xrLabel1518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.GroupHeader50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1512,
            this.xrLabel1513});
			this.GroupHeader50.Dpi = 254F;
			this.GroupHeader50.HeightF = 80.38F;
			this.GroupHeader50.Name = "GroupHeader50";
			this.xrLabel1512.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1512.Dpi = 254F;
			this.xrLabel1512.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1512.LocationFloat = new DevExpress.Utils.PointFloat(1005F, 0F);
			this.xrLabel1512.Name = "xrLabel1512";
			this.xrLabel1512.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1512.SizeF = new System.Drawing.SizeF(210F, 80.38F);
			this.xrLabel1512.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1513.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1513.Dpi = 254F;
			this.xrLabel1513.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1513.LocationFloat = new DevExpress.Utils.PointFloat(27.53F, 0F);
			this.xrLabel1513.Name = "xrLabel1513";
			this.xrLabel1513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1513.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
			this.xrLabel1513.StyleName = "styleColumHeaderOrange";
			this.xrLabel1513.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel1513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail79});
			this.DetailReport17.Dpi = 254F;
			this.DetailReport17.Expanded = false;
			this.DetailReport17.Level = 2;
			this.DetailReport17.Name = "DetailReport17";
			this.Detail79.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1561,
            this.xrRichText56});
			this.Detail79.Dpi = 254F;
			this.Detail79.HeightF = 254F;
			this.Detail79.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail79.KeepTogether = true;
			this.Detail79.Name = "Detail79";
			this.xrLabel1561.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1561.Dpi = 254F;
			this.xrLabel1561.LocationFloat = new DevExpress.Utils.PointFloat(13.06106F, 40.66289F);
			this.xrLabel1561.Name = "xrLabel1561";
			this.xrLabel1561.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1561.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1561.StyleName = "styleNotesTitle";
			this.xrLabel1561.Text = "|General.Panes.Notes.Title";
			this.xrLabel1561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText56.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAPatchContinues.PatchContinue.UniqueID")});
			this.xrRichText56.Dpi = 254F;
			this.xrRichText56.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText56.LocationFloat = new DevExpress.Utils.PointFloat(12.32833F, 104.1629F);
			this.xrRichText56.Name = "xrRichText56";
			this.xrRichText56.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText56.SerializableRtfString = ((string)(resources.GetObject("xrRichText56.SerializableRtfString")));
			this.xrRichText56.SizeF = new System.Drawing.SizeF(1841.663F, 111.125F);
			this.xrRichText56.StyleName = "styleNote";
			this.xrRichText56.Tag = "|RefurbishedCurrentAsset_PatchContinues_CostsAndConsequences";
			this.RefurbishedAssetPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RAPerformanceNormal,
            this.GroupHeader24,
            this.RAPerformanceBitingPoint,
            this.RAValueOfProcess,
            this.RefurbAssetPerformanceChart});
			this.RefurbishedAssetPerformance.Dpi = 254F;
			this.RefurbishedAssetPerformance.Expanded = false;
			this.RefurbishedAssetPerformance.Level = 9;
			this.RefurbishedAssetPerformance.Name = "RefurbishedAssetPerformance";
			this.RefurbishedAssetPerformance.Tag = "?RAPerformance";
			this.RAPerformanceNormal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel64});
			this.RAPerformanceNormal.Dpi = 254F;
			this.RAPerformanceNormal.Expanded = false;
			this.RAPerformanceNormal.HeightF = 681.1333F;
			this.RAPerformanceNormal.KeepTogether = true;
			this.RAPerformanceNormal.Name = "RAPerformanceNormal";
			this.RAPerformanceNormal.Tag = "?RAPerformanceNormal";
			this.xrPanel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPanel64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1562,
            this.xrRichText63,
            this.xrPanel54});
			this.xrPanel64.Dpi = 254F;
			this.xrPanel64.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPanel64.Name = "xrPanel64";
			this.xrPanel64.SizeF = new System.Drawing.SizeF(1850.806F, 664.8045F);
			this.xrLabel1562.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1562.Dpi = 254F;
			this.xrLabel1562.LocationFloat = new DevExpress.Utils.PointFloat(32.52789F, 465.6664F);
			this.xrLabel1562.Name = "xrLabel1562";
			this.xrLabel1562.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1562.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
			this.xrLabel1562.StyleName = "styleNotesTitle";
			this.xrLabel1562.Text = "|General.Panes.Notes.Title";
			this.xrLabel1562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText63.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText63.Dpi = 254F;
			this.xrRichText63.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText63.LocationFloat = new DevExpress.Utils.PointFloat(32.29842F, 529.1663F);
			this.xrRichText63.Name = "xrRichText63";
			this.xrRichText63.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText63.SerializableRtfString = ((string)(resources.GetObject("xrRichText63.SerializableRtfString")));
			this.xrRichText63.SizeF = new System.Drawing.SizeF(1817.605F, 110.6382F);
			this.xrRichText63.StyleName = "styleNote";
			this.xrRichText63.Tag = "|RefurbishedCurrentAsset_FallingPerformance_Pattern";
			this.xrPanel54.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1077,
            this.xrLabel1220,
            this.xrLabel1221,
            this.xrLabel1222,
            this.xrCheckBox47,
            this.xrLabel1073,
            this.xrLabel1074,
            this.xrLabel1075,
            this.xrLabel1076,
            this.xrLabel1078,
            this.xrLabel1079,
            this.xrLabel1080,
            this.xrLabel1081,
            this.xrLabel1082,
            this.xrLabel1083,
            this.xrLabel1084,
            this.xrLabel1085,
            this.xrLabel1086,
            this.xrLabel1087,
            this.xrLabel1088,
            this.xrLabel1089,
            this.xrLabel1090,
            this.xrLabel1091,
            this.xrLabel1092});
			this.xrPanel54.Dpi = 254F;
			this.xrPanel54.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrPanel54.Name = "xrPanel54";
			this.xrPanel54.SizeF = new System.Drawing.SizeF(1802.709F, 465.6664F);
			this.xrPanel54.StyleName = "stylePanel";
			this.xrLabel1077.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1077.Dpi = 254F;
			this.xrLabel1077.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1077.LocationFloat = new DevExpress.Utils.PointFloat(660F, 94.14865F);
			this.xrLabel1077.Name = "xrLabel1077";
			this.xrLabel1077.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1077.SizeF = new System.Drawing.SizeF(210F, 84.66666F);
			this.xrLabel1077.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1077.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel1077.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1220.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1220.Dpi = 254F;
			this.xrLabel1220.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1220.LocationFloat = new DevExpress.Utils.PointFloat(870F, 94.15338F);
			this.xrLabel1220.Name = "xrLabel1220";
			this.xrLabel1220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1220.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
			this.xrLabel1220.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1220.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel1220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1221.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1221.Dpi = 254F;
			this.xrLabel1221.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1221.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 94.15338F);
			this.xrLabel1221.Name = "xrLabel1221";
			this.xrLabel1221.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1221.SizeF = new System.Drawing.SizeF(210F, 84.66667F);
			this.xrLabel1221.StyleName = "styleColumnHeaderBlue";
			this.xrLabel1221.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel1221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1222.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1222.Dpi = 254F;
			this.xrLabel1222.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1222.LocationFloat = new DevExpress.Utils.PointFloat(9.008224F, 94.14865F);
			this.xrLabel1222.Name = "xrLabel1222";
			this.xrLabel1222.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1222.SizeF = new System.Drawing.SizeF(650.9917F, 84.66666F);
			this.xrLabel1222.StyleName = "styleColumHeaderOrange";
			this.xrLabel1222.Text = "|Lifespan.Graphs.General.Xaxis_Time_LifespanPreCyclicAsset";
			this.xrLabel1222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrCheckBox47.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.StraightLine")});
			this.xrCheckBox47.Dpi = 254F;
			this.xrCheckBox47.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 369.32F);
			this.xrCheckBox47.Name = "xrCheckBox47";
			this.xrCheckBox47.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox47.SizeF = new System.Drawing.SizeF(483.1103F, 63.5F);
			this.xrCheckBox47.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrCheckBox47.Text = "|Lifespan.AssetPerformance.Pattern.StraightLine";
			this.xrLabel1073.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1073.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate3.Rate.Max")});
			this.xrLabel1073.Dpi = 254F;
			this.xrLabel1073.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1073.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 305.8215F);
			this.xrLabel1073.Name = "xrLabel1073";
			this.xrLabel1073.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1073.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1073.StyleName = "styleTableCellGrayFont";
			this.xrLabel1073.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1073.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1074.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1074.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate2.Rate.Max")});
			this.xrLabel1074.Dpi = 254F;
			this.xrLabel1074.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1074.LocationFloat = new DevExpress.Utils.PointFloat(1080F, 242.3215F);
			this.xrLabel1074.Name = "xrLabel1074";
			this.xrLabel1074.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1074.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1074.StyleName = "styleTableCellGrayFont";
			this.xrLabel1074.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1075.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1075.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate3.Rate.Expected" +
                        "")});
			this.xrLabel1075.Dpi = 254F;
			this.xrLabel1075.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1075.LocationFloat = new DevExpress.Utils.PointFloat(870F, 305.8207F);
			this.xrLabel1075.Name = "xrLabel1075";
			this.xrLabel1075.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1075.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1075.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1075.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1075.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1076.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1076.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate2.Rate.Expected" +
                        "")});
			this.xrLabel1076.Dpi = 254F;
			this.xrLabel1076.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1076.LocationFloat = new DevExpress.Utils.PointFloat(870F, 242.3207F);
			this.xrLabel1076.Name = "xrLabel1076";
			this.xrLabel1076.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1076.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1076.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1076.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1078.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1078.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate3.Condition.Expec" +
                        "ted")});
			this.xrLabel1078.Dpi = 254F;
			this.xrLabel1078.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1078.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 305.8201F);
			this.xrLabel1078.Name = "xrLabel1078";
			this.xrLabel1078.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1078.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
			this.xrLabel1078.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1078.StylePriority.UseTextAlignment = false;
			this.xrLabel1078.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1078.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1079.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1079.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel1079.Dpi = 254F;
			this.xrLabel1079.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1079.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 305.8203F);
			this.xrLabel1079.Name = "xrLabel1079";
			this.xrLabel1079.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1079.SizeF = new System.Drawing.SizeF(387.895F, 63.49991F);
			this.xrLabel1079.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1079.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1079.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1080.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1080.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate3.Rate.Min")});
			this.xrLabel1080.Dpi = 254F;
			this.xrLabel1080.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1080.LocationFloat = new DevExpress.Utils.PointFloat(660F, 305.8203F);
			this.xrLabel1080.Name = "xrLabel1080";
			this.xrLabel1080.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1080.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1080.StyleName = "styleTableCellGrayFont";
			this.xrLabel1080.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1080.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1081.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1081.Dpi = 254F;
			this.xrLabel1081.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1081.LocationFloat = new DevExpress.Utils.PointFloat(1290F, 305.8196F);
			this.xrLabel1081.Name = "xrLabel1081";
			this.xrLabel1081.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1081.SizeF = new System.Drawing.SizeF(213.9227F, 63.5F);
			this.xrLabel1081.StyleName = "styleLabelRightBlue";
			this.xrLabel1081.Tag = "?RAPerformanceNotStraightLine";
			this.xrLabel1081.Text = "|General.Misc.Fragments.PercentSymbol";
			this.xrLabel1081.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1082.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1082.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate2.Condition.Expec" +
                        "ted")});
			this.xrLabel1082.Dpi = 254F;
			this.xrLabel1082.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1082.LocationFloat = new DevExpress.Utils.PointFloat(82.88448F, 242.3203F);
			this.xrLabel1082.Name = "xrLabel1082";
			this.xrLabel1082.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1082.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
			this.xrLabel1082.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1082.StylePriority.UseTextAlignment = false;
			this.xrLabel1082.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel1083.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1083.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
			this.xrLabel1083.Dpi = 254F;
			this.xrLabel1083.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1083.LocationFloat = new DevExpress.Utils.PointFloat(257.0424F, 242.3203F);
			this.xrLabel1083.Name = "xrLabel1083";
			this.xrLabel1083.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1083.SizeF = new System.Drawing.SizeF(387.895F, 63.49991F);
			this.xrLabel1083.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel1083.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1084.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1084.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefurbishedCurrentAsset.FallingPerformance.TimeRate2.Rate.Min")});
			this.xrLabel1084.Dpi = 254F;
			this.xrLabel1084.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.xrLabel1084.LocationFloat = new DevExpress.Utils.PointFloat(660F, 242.3205F);
			this.xrLabel1084.Name = "xrLabel1084";
			this.xrLabel1084.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1084.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel1084.StyleName = "styleTableCellGrayFont";
			this.xrLabel1084.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		}
    }
}
