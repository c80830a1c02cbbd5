#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class LifespanDetailReport: DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart45() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.xrLabel348.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel348.Text = "|General.CostsControl.DowntimeCosts.Duration";
            this.xrLabel348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel349.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")
            });
            this.xrLabel349.Dpi = 254F;
            this.xrLabel349.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel349.LocationFloat =
                new DevExpress.Utils.PointFloat(600F, 360.0833F);
            this.xrLabel349.Name = "xrLabel349";
            this.xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel349.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel349.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel350.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.DowntimePenaltyCost.Duration.ReportMin")
            });
            this.xrLabel350.Dpi = 254F;
            this.xrLabel350.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel350.LocationFloat =
                new DevExpress.Utils.PointFloat(775F, 360.0829F);
            this.xrLabel350.Name = "xrLabel350";
            this.xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel350.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel350.StyleName = "styleTableCellGrayFont";
            this.xrLabel350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel351.CanGrow = false;
            this.xrLabel351.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Decision.DefaultCurrencySymbol")
            });
            this.xrLabel351.Dpi = 254F;
            this.xrLabel351.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel351.LocationFloat =
                new DevExpress.Utils.PointFloat(600.0001F, 211.9162F);
            this.xrLabel351.Name = "xrLabel351";
            this.xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel351.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel351.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel352.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.DirectCosts.ReportMax")
            });
            this.xrLabel352.Dpi = 254F;
            this.xrLabel352.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel352.LocationFloat =
                new DevExpress.Utils.PointFloat(1195F, 211.9177F);
            this.xrLabel352.Name = "xrLabel352";
            this.xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel352.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel352.StyleName = "styleTableCellGrayFont";
            this.xrLabel352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel353.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel353.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.DirectCosts.ReportExpected")
            });
            this.xrLabel353.Dpi = 254F;
            this.xrLabel353.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel353.LocationFloat =
                new DevExpress.Utils.PointFloat(985F, 211.9177F);
            this.xrLabel353.Name = "xrLabel353";
            this.xrLabel353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel353.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel353.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel354.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.DirectCosts.ReportMin")
            });
            this.xrLabel354.Dpi = 254F;
            this.xrLabel354.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel354.LocationFloat =
                new DevExpress.Utils.PointFloat(775F, 211.9162F);
            this.xrLabel354.Name = "xrLabel354";
            this.xrLabel354.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel354.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel354.StyleName = "styleTableCellGrayFont";
            this.xrLabel354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel355.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel355.Dpi = 254F;
            this.xrLabel355.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel355.LocationFloat =
                new DevExpress.Utils.PointFloat(9.507656F, 211.9162F);
            this.xrLabel355.Name = "xrLabel355";
            this.xrLabel355.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel355.SizeF = new System.Drawing.SizeF(574.6361F, 63.5F);
            this.xrLabel355.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel355.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel356.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel356.Dpi = 254F;
            this.xrLabel356.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel356.LocationFloat =
                new DevExpress.Utils.PointFloat(9.507656F, 135.3455F);
            this.xrLabel356.Name = "xrLabel356";
            this.xrLabel356.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel356.SizeF = new System.Drawing.SizeF(574.636F, 76.57069F);
            this.xrLabel356.StyleName = "styleColumHeaderOrange";
            this.xrLabel356.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.NAPatchContinueNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail65,
                this.DetailReport18
            });
            this.NAPatchContinueNonLumpSumCosts.DataMember =
                "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList";
            this.NAPatchContinueNonLumpSumCosts.DataSource = this.bindingSource1;
            this.NAPatchContinueNonLumpSumCosts.Dpi = 254F;
            this.NAPatchContinueNonLumpSumCosts.Expanded = false;
            this.NAPatchContinueNonLumpSumCosts.Level = 1;
            this.NAPatchContinueNonLumpSumCosts.Name = "NAPatchContinueNonLumpSumCosts";
            this.Detail65.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1454,
                this.xrLabel1455,
                this.xrLabel1456,
                this.xrLabel1457,
                this.xrLabel1458,
                this.xrLabel1459,
                this.xrLabel1460,
                this.xrLabel1461,
                this.xrLabel1462,
                this.xrLabel1463
            });
            this.Detail65.Dpi = 254F;
            this.Detail65.HeightF = 338.6649F;
            this.Detail65.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail65.Name = "Detail65";
            this.xrLabel1454.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1454.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.HeaderLabel")
            });
            this.xrLabel1454.Dpi = 254F;
            this.xrLabel1454.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1454.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1454.LocationFloat =
                new DevExpress.Utils.PointFloat(280F, 275.1649F);
            this.xrLabel1454.Name = "xrLabel1454";
            this.xrLabel1454.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1454.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1454.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1454.StylePriority.UseBackColor = false;
            this.xrLabel1454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1455.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1455.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1455.Dpi = 254F;
            this.xrLabel1455.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1455.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1455.LocationFloat =
                new DevExpress.Utils.PointFloat(1035F, 211.6649F);
            this.xrLabel1455.Name = "xrLabel1455";
            this.xrLabel1455.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1455.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1455.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1455.StylePriority.UseBackColor = false;
            this.xrLabel1455.StylePriority.UseBorders = false;
            this.xrLabel1455.StylePriority.UseForeColor = false;
            this.xrLabel1455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1456.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1456.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1456.Dpi = 254F;
            this.xrLabel1456.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1456.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1456.LocationFloat =
                new DevExpress.Utils.PointFloat(635.0001F, 211.6649F);
            this.xrLabel1456.Name = "xrLabel1456";
            this.xrLabel1456.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1456.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1456.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1456.StylePriority.UseBackColor = false;
            this.xrLabel1456.StylePriority.UseBorders = false;
            this.xrLabel1456.StylePriority.UseForeColor = false;
            this.xrLabel1456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1457.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1457.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1457.Dpi = 254F;
            this.xrLabel1457.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1457.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1457.LocationFloat =
                new DevExpress.Utils.PointFloat(280F, 211.6648F);
            this.xrLabel1457.Name = "xrLabel1457";
            this.xrLabel1457.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1457.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1457.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1457.StylePriority.UseBackColor = false;
            this.xrLabel1457.StylePriority.UseBorders = false;
            this.xrLabel1457.StylePriority.UseForeColor = false;
            this.xrLabel1457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1458.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1458.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.CostTypeLabel")
            });
            this.xrLabel1458.Dpi = 254F;
            this.xrLabel1458.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1458.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1458.LocationFloat =
                new DevExpress.Utils.PointFloat(835.0001F, 211.6649F);
            this.xrLabel1458.Name = "xrLabel1458";
            this.xrLabel1458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1458.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1458.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1458.StylePriority.UseBackColor = false;
            this.xrLabel1458.StylePriority.UseBorders = false;
            this.xrLabel1458.StylePriority.UseForeColor = false;
            this.xrLabel1458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1459.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Name")
            });
            this.xrLabel1459.Dpi = 254F;
            this.xrLabel1459.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1459.LocationFloat =
                new DevExpress.Utils.PointFloat(7.726919F, 112.2482F);
            this.xrLabel1459.Name = "xrLabel1459";
            this.xrLabel1459.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1459.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1459.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1459.StylePriority.UseBorders = false;
            this.xrLabel1459.StylePriority.UseFont = false;
            this.xrLabel1459.StylePriority.UseTextAlignment = false;
            this.xrLabel1459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1460.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1460.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1460.Dpi = 254F;
            this.xrLabel1460.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1460.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1460.LocationFloat =
                new DevExpress.Utils.PointFloat(635F, 275.1649F);
            this.xrLabel1460.Name = "xrLabel1460";
            this.xrLabel1460.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1460.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1460.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1460.StylePriority.UseBackColor = false;
            this.xrLabel1460.StylePriority.UseBorders = false;
            this.xrLabel1460.StylePriority.UseForeColor = false;
            this.xrLabel1460.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1461.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (181)))),
                ((int) (((byte) (221)))), ((int) (((byte) (218)))));
            this.xrLabel1461.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1461.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1461.Dpi = 254F;
            this.xrLabel1461.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1461.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1461.LocationFloat =
                new DevExpress.Utils.PointFloat(835F, 275.1644F);
            this.xrLabel1461.Name = "xrLabel1461";
            this.xrLabel1461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1461.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1461.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1461.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1462.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1462.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1462.Dpi = 254F;
            this.xrLabel1462.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1462.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1462.LocationFloat =
                new DevExpress.Utils.PointFloat(1035F, 275.1644F);
            this.xrLabel1462.Name = "xrLabel1462";
            this.xrLabel1462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1462.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1462.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1462.StylePriority.UseBackColor = false;
            this.xrLabel1462.StylePriority.UseBorders = false;
            this.xrLabel1462.StylePriority.UseForeColor = false;
            this.xrLabel1462.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1463.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1463.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1463.Dpi = 254F;
            this.xrLabel1463.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1463.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1463.LocationFloat =
                new DevExpress.Utils.PointFloat(545F, 275.1647F);
            this.xrLabel1463.Name = "xrLabel1463";
            this.xrLabel1463.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1463.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1463.StyleName = "styleLabelLeft";
            this.xrLabel1463.StylePriority.UseBackColor = false;
            this.xrLabel1463.StylePriority.UseBorders = false;
            this.xrLabel1463.StylePriority.UseFont = false;
            this.xrLabel1463.StylePriority.UseForeColor = false;
            this.xrLabel1463.StylePriority.UseTextAlignment = false;
            this.xrLabel1463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail66
            });
            this.DetailReport18.DataMember = "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport18.DataSource = this.bindingSource1;
            this.DetailReport18.Dpi = 254F;
            this.DetailReport18.Level = 0;
            this.DetailReport18.Name = "DetailReport18";
            this.Detail66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1464,
                this.xrLabel1465,
                this.xrLabel1466,
                this.xrLabel1467,
                this.xrLabel1468
            });
            this.Detail66.Dpi = 254F;
            this.Detail66.HeightF = 63.50185F;
            this.Detail66.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail66.Name = "Detail66";
            this.xrLabel1464.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1464.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows.Unit")
            });
            this.xrLabel1464.Dpi = 254F;
            this.xrLabel1464.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1464.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1464.LocationFloat =
                new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1464.Name = "xrLabel1464";
            this.xrLabel1464.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1464.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1464.StyleName = "styleLabelLeft";
            this.xrLabel1464.StylePriority.UseBackColor = false;
            this.xrLabel1464.StylePriority.UseBorders = false;
            this.xrLabel1464.StylePriority.UseFont = false;
            this.xrLabel1464.StylePriority.UseForeColor = false;
            this.xrLabel1464.StylePriority.UseTextAlignment = false;
            this.xrLabel1464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1465.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1465.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows.MaxVal")
            });
            this.xrLabel1465.Dpi = 254F;
            this.xrLabel1465.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1465.LocationFloat =
                new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1465.Name = "xrLabel1465";
            this.xrLabel1465.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1465.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1465.StyleName = "styleTableCellGrayFont";
            this.xrLabel1465.StylePriority.UseBackColor = false;
            this.xrLabel1465.StylePriority.UseBorders = false;
            this.xrLabel1465.StylePriority.UseTextAlignment = false;
            this.xrLabel1465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1466.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1466.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (36)))),
                ((int) (((byte) (83)))), ((int) (((byte) (109)))));
            this.xrLabel1466.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows.ExpectedVal")
            });
            this.xrLabel1466.Dpi = 254F;
            this.xrLabel1466.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1466.LocationFloat =
                new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1466.Name = "xrLabel1466";
            this.xrLabel1466.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1466.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1466.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1467.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1467.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows.MinVal")
            });
            this.xrLabel1467.Dpi = 254F;
            this.xrLabel1467.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1467.LocationFloat =
                new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1467.Name = "xrLabel1467";
            this.xrLabel1467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1467.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1467.StyleName = "styleTableCellGrayFont";
            this.xrLabel1467.StylePriority.UseBackColor = false;
            this.xrLabel1467.StylePriority.UseBorders = false;
            this.xrLabel1467.StylePriority.UseTextAlignment = false;
            this.xrLabel1467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1468.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (242)))),
                ((int) (((byte) (242)))), ((int) (((byte) (242)))));
            this.xrLabel1468.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.VaryingOrIncreasingCostsList.Rows.Header")
            });
            this.xrLabel1468.Dpi = 254F;
            this.xrLabel1468.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1468.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1468.LocationFloat =
                new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1468.Name = "xrLabel1468";
            this.xrLabel1468.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1468.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1468.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1468.StylePriority.UseBackColor = false;
            this.xrLabel1468.StylePriority.UseTextAlignment = false;
            this.xrLabel1468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.NAPatchContinueCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail82,
                this.GroupHeader52
            });
            this.NAPatchContinueCostsNF.DataMember =
                "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts";
            this.NAPatchContinueCostsNF.DataSource = this.bindingSource1;
            this.NAPatchContinueCostsNF.Dpi = 254F;
            this.NAPatchContinueCostsNF.Expanded = false;
            this.NAPatchContinueCostsNF.Level = 0;
            this.NAPatchContinueCostsNF.Name = "NAPatchContinueCostsNF";
            this.Detail82.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1528,
                this.xrLabel1529,
                this.xrLabel1530,
                this.xrLabel1531,
                this.xrLabel1532
            });
            this.Detail82.Dpi = 254F;
            this.Detail82.HeightF = 63.50021F;
            this.Detail82.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail82.Name = "Detail82";
            this.xrLabel1528.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1528.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMax")
            });
            this.xrLabel1528.Dpi = 254F;
            this.xrLabel1528.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1528.LocationFloat =
                new DevExpress.Utils.PointFloat(1205F, 0F);
            this.xrLabel1528.Name = "xrLabel1528";
            this.xrLabel1528.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1528.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1528.StyleName = "styleTableCellGrayFont";
            this.xrLabel1528.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1529.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1529.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportExpected")
            });
            this.xrLabel1529.Dpi = 254F;
            this.xrLabel1529.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1529.LocationFloat =
                new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1529.Name = "xrLabel1529";
            this.xrLabel1529.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1529.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1529.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1529.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1530.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1530.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancialName")
            });
            this.xrLabel1530.Dpi = 254F;
            this.xrLabel1530.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1530.LocationFloat =
                new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1530.Name = "xrLabel1530";
            this.xrLabel1530.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1530.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel1530.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1531.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1531.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancial.Unit")
            });
            this.xrLabel1531.Dpi = 254F;
            this.xrLabel1531.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1531.LocationFloat =
                new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel1531.Name = "xrLabel1531";
            this.xrLabel1531.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1531.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel1531.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel1531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1532.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null,
                    "Scenarios.NAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMin")
            });
            this.xrLabel1532.Dpi = 254F;
            this.xrLabel1532.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1532.LocationFloat =
                new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel1532.Name = "xrLabel1532";
            this.xrLabel1532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1532.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel1532.StyleName = "styleTableCellGrayFont";
            this.xrLabel1532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupHeader52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1526,
                this.xrLabel1527
            });
            this.GroupHeader52.Dpi = 254F;
            this.GroupHeader52.HeightF = 80.38F;
            this.GroupHeader52.Name = "GroupHeader52";
            this.xrLabel1526.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1526.Dpi = 254F;
            this.xrLabel1526.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1526.LocationFloat =
                new DevExpress.Utils.PointFloat(17.53F, 0F);
            this.xrLabel1526.Name = "xrLabel1526";
            this.xrLabel1526.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1526.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel1526.StyleName = "styleColumHeaderOrange";
            this.xrLabel1526.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel1526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1527.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1527.Dpi = 254F;
            this.xrLabel1527.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel1527.LocationFloat =
                new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel1527.Name = "xrLabel1527";
            this.xrLabel1527.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1527.SizeF = new System.Drawing.SizeF(210F, 80.38F);
            this.xrLabel1527.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1527.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailReport20.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail83
            });
            this.DetailReport20.Dpi = 254F;
            this.DetailReport20.Expanded = false;
            this.DetailReport20.Level = 2;
            this.DetailReport20.Name = "DetailReport20";
            this.Detail83.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1582,
                this.xrRichText15
            });
            this.Detail83.Dpi = 254F;
            this.Detail83.HeightF = 256.67F;
            this.Detail83.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail83.KeepTogether = true;
            this.Detail83.Name = "Detail83";
            this.xrLabel1582.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1582.Dpi = 254F;
            this.xrLabel1582.LocationFloat =
                new DevExpress.Utils.PointFloat(40.71252F, 46.64315F);
            this.xrLabel1582.Name = "xrLabel1582";
            this.xrLabel1582.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1582.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1582.StyleName = "styleNotesTitle";
            this.xrLabel1582.Text = "|General.Panes.Notes.Title";
            this.xrLabel1582.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null,
                    "Scenarios.NAPatchContinues.PatchContinue.UniqueID")
            });
            this.xrRichText15.Dpi = 254F;
            this.xrRichText15.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText15.LocationFloat =
                new DevExpress.Utils.PointFloat(40.71252F, 110.1432F);
            this.xrRichText15.Name = "xrRichText15";
            this.xrRichText15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText15.SerializableRtfString = resources.GetString("xrRichText15.SerializableRtfString");
            this.xrRichText15.SizeF = new System.Drawing.SizeF(1810.07F, 100.7934F);
            this.xrRichText15.StyleName = "styleNote";
            this.xrRichText15.Tag = "|NewAsset_PatchContinues_CostsAndConsequences";
            this.NewAssetPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.NAPerformanceNormal,
                this.GroupHeader26,
                this.NAPerformanceBitingPoint,
                this.NAValueOfProcess,
                this.NewAssetPerformanceChart
            });
            this.NewAssetPerformance.Dpi = 254F;
            this.NewAssetPerformance.Expanded = false;
            this.NewAssetPerformance.Level = 14;
            this.NewAssetPerformance.Name = "NewAssetPerformance";
            this.NewAssetPerformance.Tag = "?NAPerformance";
            this.NAPerformanceNormal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPanel66
            });
            this.NAPerformanceNormal.Dpi = 254F;
            this.NAPerformanceNormal.Expanded = false;
            this.NAPerformanceNormal.HeightF = 741.4302F;
            this.NAPerformanceNormal.KeepTogether = true;
            this.NAPerformanceNormal.Name = "NAPerformanceNormal";
            this.NAPerformanceNormal.Tag = "?NAPerformanceNormal";
            this.xrPanel66.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1583,
                this.xrPanel14,
                this.xrRichText17
            });
            this.xrPanel66.Dpi = 254F;
            this.xrPanel66.LocationFloat =
                new DevExpress.Utils.PointFloat(0F, 13.24984F);
            this.xrPanel66.Name = "xrPanel66";
            this.xrPanel66.SizeF = new System.Drawing.SizeF(1851.001F, 728.1804F);
            this.xrLabel1583.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1583.Dpi = 254F;
            this.xrLabel1583.LocationFloat =
                new DevExpress.Utils.PointFloat(23.78281F, 507.961F);
            this.xrLabel1583.Name = "xrLabel1583";
            this.xrLabel1583.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1583.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1583.StyleName = "styleNotesTitle";
            this.xrLabel1583.Text = "|General.Panes.Notes.Title";
            this.xrLabel1583.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1375,
                this.xrLabel1377,
                this.xrLabel1238,
                this.xrCheckBox46,
                this.xrLabel400,
                this.xrLabel401,
                this.xrLabel398,
                this.xrLabel399,
                this.xrLabel397,
                this.xrLabel393,
                this.xrLabel394,
                this.xrLabel395,
                this.xrLabel396,
                this.xrLabel389,
                this.xrLabel390,
                this.xrLabel391,
                this.xrLabel392,
                this.xrLabel388,
                this.xrLabel387,
                this.xrLabel403,
                this.xrLabel405,
                this.xrLabel406,
                this.xrLabel407,
                this.xrLabel409
            });
            this.xrPanel14.Dpi = 254F;
            this.xrPanel14.LocationFloat =
                new DevExpress.Utils.PointFloat(0.1328515F, 38.36502F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(1847.191F, 443.3122F);
            this.xrPanel14.StyleName = "stylePanel";
        }
    }
}

#pragma warning restore 1591
