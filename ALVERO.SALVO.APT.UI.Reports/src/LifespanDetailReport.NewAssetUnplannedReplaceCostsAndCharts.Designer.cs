#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using System.ComponentModel;
    
    public partial class LifespanDetailReport {
        private void InitializeComponentPart41() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.Detail63.Name = "Detail63";
            this.xrLabel1439.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1439.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1439.Dpi = 254F;
            this.xrLabel1439.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1439.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1439.LocationFloat = new DevExpress.Utils.PointFloat(545F, 221.1474F);
            this.xrLabel1439.Name = "xrLabel1439";
            this.xrLabel1439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1439.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1439.StyleName = "styleLabelLeft";
            this.xrLabel1439.StylePriority.UseBackColor = false;
            this.xrLabel1439.StylePriority.UseBorders = false;
            this.xrLabel1439.StylePriority.UseFont = false;
            this.xrLabel1439.StylePriority.UseForeColor = false;
            this.xrLabel1439.StylePriority.UseTextAlignment = false;
            this.xrLabel1439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1440.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1440.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1440.Dpi = 254F;
            this.xrLabel1440.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1440.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1440.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 221.1471F);
            this.xrLabel1440.Name = "xrLabel1440";
            this.xrLabel1440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1440.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1440.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1440.StylePriority.UseBackColor = false;
            this.xrLabel1440.StylePriority.UseBorders = false;
            this.xrLabel1440.StylePriority.UseForeColor = false;
            this.xrLabel1440.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1441.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1441.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1441.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1441.Dpi = 254F;
            this.xrLabel1441.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1441.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1441.LocationFloat = new DevExpress.Utils.PointFloat(835F, 221.1471F);
            this.xrLabel1441.Name = "xrLabel1441";
            this.xrLabel1441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1441.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1441.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1441.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1442.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1442.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1442.Dpi = 254F;
            this.xrLabel1442.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1442.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1442.LocationFloat = new DevExpress.Utils.PointFloat(635F, 221.1476F);
            this.xrLabel1442.Name = "xrLabel1442";
            this.xrLabel1442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1442.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1442.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1442.StylePriority.UseBackColor = false;
            this.xrLabel1442.StylePriority.UseBorders = false;
            this.xrLabel1442.StylePriority.UseForeColor = false;
            this.xrLabel1442.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1443.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Name")});
            this.xrLabel1443.Dpi = 254F;
            this.xrLabel1443.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1443.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 58.2308F);
            this.xrLabel1443.Name = "xrLabel1443";
            this.xrLabel1443.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1443.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1443.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1443.StylePriority.UseBorders = false;
            this.xrLabel1443.StylePriority.UseFont = false;
            this.xrLabel1443.StylePriority.UseTextAlignment = false;
            this.xrLabel1443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1444.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1444.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.CostTypeLabel")});
            this.xrLabel1444.Dpi = 254F;
            this.xrLabel1444.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1444.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1444.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 157.6476F);
            this.xrLabel1444.Name = "xrLabel1444";
            this.xrLabel1444.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1444.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1444.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1444.StylePriority.UseBackColor = false;
            this.xrLabel1444.StylePriority.UseBorders = false;
            this.xrLabel1444.StylePriority.UseForeColor = false;
            this.xrLabel1444.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1445.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1445.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1445.Dpi = 254F;
            this.xrLabel1445.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1445.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1445.LocationFloat = new DevExpress.Utils.PointFloat(280F, 157.6475F);
            this.xrLabel1445.Name = "xrLabel1445";
            this.xrLabel1445.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1445.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1445.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1445.StylePriority.UseBackColor = false;
            this.xrLabel1445.StylePriority.UseBorders = false;
            this.xrLabel1445.StylePriority.UseForeColor = false;
            this.xrLabel1445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1446.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1446.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1446.Dpi = 254F;
            this.xrLabel1446.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1446.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1446.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 157.6476F);
            this.xrLabel1446.Name = "xrLabel1446";
            this.xrLabel1446.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1446.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1446.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1446.StylePriority.UseBackColor = false;
            this.xrLabel1446.StylePriority.UseBorders = false;
            this.xrLabel1446.StylePriority.UseForeColor = false;
            this.xrLabel1446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1447.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1447.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1447.Dpi = 254F;
            this.xrLabel1447.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1447.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1447.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 157.6476F);
            this.xrLabel1447.Name = "xrLabel1447";
            this.xrLabel1447.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1447.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1447.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1447.StylePriority.UseBackColor = false;
            this.xrLabel1447.StylePriority.UseBorders = false;
            this.xrLabel1447.StylePriority.UseForeColor = false;
            this.xrLabel1447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1448.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1448.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.HeaderLabel")});
            this.xrLabel1448.Dpi = 254F;
            this.xrLabel1448.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1448.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1448.LocationFloat = new DevExpress.Utils.PointFloat(280F, 221.1475F);
            this.xrLabel1448.Name = "xrLabel1448";
            this.xrLabel1448.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1448.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1448.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1448.StylePriority.UseBackColor = false;
            this.xrLabel1448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport16.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail64});
            this.DetailReport16.DataMember = "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport16.DataSource = this.bindingSource1;
            this.DetailReport16.Dpi = 254F;
            this.DetailReport16.Level = 0;
            this.DetailReport16.Name = "DetailReport16";
            this.Detail64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1449,
            this.xrLabel1450,
            this.xrLabel1451,
            this.xrLabel1452,
            this.xrLabel1453});
            this.Detail64.Dpi = 254F;
            this.Detail64.HeightF = 63.50185F;
            this.Detail64.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail64.Name = "Detail64";
            this.xrLabel1449.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1449.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Header")});
            this.xrLabel1449.Dpi = 254F;
            this.xrLabel1449.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1449.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1449.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1449.Name = "xrLabel1449";
            this.xrLabel1449.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1449.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1449.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1449.StylePriority.UseBackColor = false;
            this.xrLabel1449.StylePriority.UseTextAlignment = false;
            this.xrLabel1449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1450.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1450.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MinVal")});
            this.xrLabel1450.Dpi = 254F;
            this.xrLabel1450.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1450.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1450.Name = "xrLabel1450";
            this.xrLabel1450.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1450.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1450.StyleName = "styleTableCellGrayFont";
            this.xrLabel1450.StylePriority.UseBackColor = false;
            this.xrLabel1450.StylePriority.UseBorders = false;
            this.xrLabel1450.StylePriority.UseTextAlignment = false;
            this.xrLabel1450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1451.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1451.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1451.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
            this.xrLabel1451.Dpi = 254F;
            this.xrLabel1451.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1451.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1451.Name = "xrLabel1451";
            this.xrLabel1451.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1451.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1451.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1452.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1452.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.MaxVal")});
            this.xrLabel1452.Dpi = 254F;
            this.xrLabel1452.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1452.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1452.Name = "xrLabel1452";
            this.xrLabel1452.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1452.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1452.StyleName = "styleTableCellGrayFont";
            this.xrLabel1452.StylePriority.UseBackColor = false;
            this.xrLabel1452.StylePriority.UseBorders = false;
            this.xrLabel1452.StylePriority.UseTextAlignment = false;
            this.xrLabel1452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1453.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1453.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.VaryingOrIncreasingCostsList.Rows.Unit")});
            this.xrLabel1453.Dpi = 254F;
            this.xrLabel1453.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1453.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1453.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1453.Name = "xrLabel1453";
            this.xrLabel1453.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1453.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1453.StyleName = "styleLabelLeft";
            this.xrLabel1453.StylePriority.UseBackColor = false;
            this.xrLabel1453.StylePriority.UseBorders = false;
            this.xrLabel1453.StylePriority.UseFont = false;
            this.xrLabel1453.StylePriority.UseForeColor = false;
            this.xrLabel1453.StylePriority.UseTextAlignment = false;
            this.xrLabel1453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.NAUnplannedReplaceCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail80,
            this.GroupHeader51});
            this.NAUnplannedReplaceCostsNF.DataMember = "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts";
            this.NAUnplannedReplaceCostsNF.DataSource = this.bindingSource1;
            this.NAUnplannedReplaceCostsNF.Dpi = 254F;
            this.NAUnplannedReplaceCostsNF.Expanded = false;
            this.NAUnplannedReplaceCostsNF.Level = 2;
            this.NAUnplannedReplaceCostsNF.Name = "NAUnplannedReplaceCostsNF";
            this.Detail80.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1521,
            this.xrLabel1522,
            this.xrLabel1523,
            this.xrLabel1524,
            this.xrLabel1525});
            this.Detail80.Dpi = 254F;
            this.Detail80.HeightF = 63.50021F;
            this.Detail80.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail80.Name = "Detail80";
            this.xrLabel1521.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCos" +
                    "ts1.ReportMin")});
            this.xrLabel1521.Dpi = 254F;
            this.xrLabel1521.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1521.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel1521.Name = "xrLabel1521";
            this.xrLabel1521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1521.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel1521.StyleName = "styleTableCellGrayFont";
            this.xrLabel1521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1522.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1522.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFina" +
                    "ncial.Unit")});
            this.xrLabel1522.Dpi = 254F;
            this.xrLabel1522.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1522.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel1522.Name = "xrLabel1522";
            this.xrLabel1522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1522.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel1522.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel1522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1523.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1523.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.NonFina" +
                    "ncialName")});
            this.xrLabel1523.Dpi = 254F;
            this.xrLabel1523.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1523.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1523.Name = "xrLabel1523";
            this.xrLabel1523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1523.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel1523.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1524.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1524.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCos" +
                    "ts1.ReportExpected")});
            this.xrLabel1524.Dpi = 254F;
            this.xrLabel1524.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1524.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1524.Name = "xrLabel1524";
            this.xrLabel1524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1524.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1524.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1525.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1525.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.FailureModeDetailedCosts.DirectCos" +
                    "ts1.ReportMax")});
            this.xrLabel1525.Dpi = 254F;
            this.xrLabel1525.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1525.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
            this.xrLabel1525.Name = "xrLabel1525";
            this.xrLabel1525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1525.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1525.StyleName = "styleTableCellGrayFont";
            this.xrLabel1525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupHeader51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1519,
            this.xrLabel1520});
            this.GroupHeader51.Dpi = 254F;
            this.GroupHeader51.HeightF = 80.38F;
            this.GroupHeader51.Name = "GroupHeader51";
            this.xrLabel1519.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1519.Dpi = 254F;
            this.xrLabel1519.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1519.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1519.Name = "xrLabel1519";
            this.xrLabel1519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1519.SizeF = new System.Drawing.SizeF(210F, 80.38F);
            this.xrLabel1519.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1520.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1520.Dpi = 254F;
            this.xrLabel1520.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1520.LocationFloat = new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1520.Name = "xrLabel1520";
            this.xrLabel1520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1520.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel1520.StyleName = "styleColumHeaderOrange";
            this.xrLabel1520.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel1520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.NAUnplannedReplaceNote.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail81});
            this.NAUnplannedReplaceNote.Dpi = 254F;
            this.NAUnplannedReplaceNote.Expanded = false;
            this.NAUnplannedReplaceNote.Level = 4;
            this.NAUnplannedReplaceNote.Name = "NAUnplannedReplaceNote";
            this.Detail81.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1578,
            this.xrRichText11});
            this.Detail81.Dpi = 254F;
            this.Detail81.HeightF = 277.0546F;
            this.Detail81.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail81.KeepTogether = true;
            this.Detail81.Name = "Detail81";
            this.xrLabel1578.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1578.Dpi = 254F;
            this.xrLabel1578.LocationFloat = new DevExpress.Utils.PointFloat(23.78281F, 52.53448F);
            this.xrLabel1578.Name = "xrLabel1578";
            this.xrLabel1578.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1578.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1578.StyleName = "styleNotesTitle";
            this.xrLabel1578.Text = "|General.Panes.Notes.Title";
            this.xrLabel1578.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.NAUnplannedReplaces.UnplannedReplace.UniqueID")});
            this.xrRichText11.Dpi = 254F;
            this.xrRichText11.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText11.LocationFloat = new DevExpress.Utils.PointFloat(24.54456F, 116.0345F);
            this.xrRichText11.Name = "xrRichText11";
            this.xrRichText11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText11.SerializableRtfString = resources.GetString("xrRichText11.SerializableRtfString");
            this.xrRichText11.SizeF = new System.Drawing.SizeF(1823.837F, 112.9655F);
            this.xrRichText11.StyleName = "styleNote";
            this.xrRichText11.Tag = "|NewAsset_UnplannedReplaces_CostsAndConsequences";
            this.NAUnplannedReplaceCharts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail91});
            this.NAUnplannedReplaceCharts.Dpi = 254F;
            this.NAUnplannedReplaceCharts.Expanded = false;
            this.NAUnplannedReplaceCharts.Level = 0;
            this.NAUnplannedReplaceCharts.Name = "NAUnplannedReplaceCharts";
            this.Detail91.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox6,
            this.xrPictureBox7,
            this.xrPictureBox5,
            this.xrLabel263});
            this.Detail91.Dpi = 254F;
            this.Detail91.HeightF = 2117.164F;
            this.Detail91.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail91.Name = "Detail91";
            this.xrPictureBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NAUnplannedReplaces.HazardChart")});
            this.xrPictureBox6.Dpi = 254F;
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(193.2067F, 766.4578F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox6.StylePriority.UseBorders = false;
            this.xrPictureBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NAUnplannedReplaces.FailureDensityChart")});
            this.xrPictureBox7.Dpi = 254F;
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(193.2067F, 1429.938F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox7.StylePriority.UseBorders = false;
            this.xrPictureBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.NAUnplannedReplaces.SurvivalChart")});
            this.xrPictureBox5.Dpi = 254F;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(193.2067F, 114.9583F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(1579.563F, 650F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox5.StylePriority.UseBorders = false;
            this.xrLabel263.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel263.Dpi = 254F;
            this.xrLabel263.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(11.1184F, 24.99998F);
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(1458.886F, 63.5F);
            this.xrLabel263.StyleName = "styleSectionHeader";
            this.xrLabel263.Text = "|Lifespan.UnplannedReplace.Graphs.FrameTitle";
            this.xrLabel263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.NAUnplannedReplaceCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail92});
            this.NAUnplannedReplaceCosts.Dpi = 254F;
            this.NAUnplannedReplaceCosts.Expanded = false;
            this.NAUnplannedReplaceCosts.Level = 1;
            this.NAUnplannedReplaceCosts.Name = "NAUnplannedReplaceCosts";
            this.Detail92.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel7});
            this.Detail92.Dpi = 254F;
            this.Detail92.HeightF = 678.2861F;
            this.Detail92.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail92.Name = "Detail92";
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel261,
            this.xrLabel1357,
            this.xrLabel1356,
            this.xrLabel126,
            this.xrLabel226,
            this.xrLabel227,
            this.xrLabel228,
            this.xrLabel229,
            this.xrLabel230,
            this.xrLabel231,
            this.xrLabel232,
            this.xrLabel233,
            this.xrLabel234,
            this.xrLabel235,
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel243,
            this.xrLabel244,
            this.xrLabel245,
            this.xrLabel246,
            this.xrLabel247,
            this.xrLabel248,
            this.xrLabel249,
            this.xrLabel250,
            this.xrLabel251,
            this.xrLabel252,
            this.xrLabel253,
            this.xrLabel254,
            this.xrLabel255,
            this.xrLabel256,
            this.xrLabel257,
            this.xrLabel258,
            this.xrLabel259,
            this.xrLabel260});
            this.xrPanel7.Dpi = 254F;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(1845.68F, 653.2861F);
            this.xrPanel7.StyleName = "stylePanel";
            this.xrLabel261.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel261.Dpi = 254F;
            this.xrLabel261.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(2.081452F, 0F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel261.StyleName = "styleFrameTitle";
            this.xrLabel261.StylePriority.UseBorders = false;
            this.xrLabel261.Text = "|Lifespan.UnplannedReplace.CostsAndConsequences.FrameTitle";
            this.xrLabel261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1357.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1357.Dpi = 254F;
            this.xrLabel1357.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1357.LocationFloat = new DevExpress.Utils.PointFloat(985F, 274.0419F);
            this.xrLabel1357.Name = "xrLabel1357";
            this.xrLabel1357.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1357.SizeF = new System.Drawing.SizeF(210F, 95.25F);
            this.xrLabel1357.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1356.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1356.Dpi = 254F;
            this.xrLabel1356.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1356.LocationFloat = new DevExpress.Utils.PointFloat(600F, 146.0418F);
            this.xrLabel1356.Name = "xrLabel1356";
            this.xrLabel1356.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1356.SizeF = new System.Drawing.SizeF(175F, 64.49983F);
            this.xrLabel1356.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1356.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel1356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel126.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel126.Dpi = 254F;
            this.xrLabel126.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(4.983917F, 496.2938F);
            this.xrLabel126.Name = "xrLabel126";
            this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel126.SizeF = new System.Drawing.SizeF(595F, 63.5F);
            this.xrLabel126.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel126.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel226.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel226.Dpi = 254F;
            this.xrLabel226.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 146.0419F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel226.StyleName = "styleColumnHeaderBlue";
            this.xrLabel226.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel227.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel227.Dpi = 254F;
            this.xrLabel227.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(985F, 146.0419F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel227.StyleName = "styleColumnHeaderBlue";
            this.xrLabel227.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel228.Dpi = 254F;
            this.xrLabel228.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(775F, 146.0419F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel228.StyleName = "styleColumnHeaderBlue";
            this.xrLabel228.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel229.Dpi = 254F;
            this.xrLabel229.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(4.483953F, 559.7953F);
            this.xrLabel229.Name = "xrLabel229";
        }
    }
}

#pragma warning restore 1591
