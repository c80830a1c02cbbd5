namespace ALVERO.SALVO.APT.UI.Reports {
    /// <summary>
    /// Summary description for LifespanDetailReport.
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            //
            // xrLabel686
            //
            this.xrLabel686.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel686.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel686.StyleName = "styleTableCellGrayFont";
            this.xrLabel686.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            //
            // xrLabel687
            // 
            this.xrLabel687.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel687.CanGrow = false;
            this.xrLabel687.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol") });
            this.xrLabel687.Dpi = 254F;
            this.xrLabel687.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel687.LocationFloat = new DevExpress.Utils.PointFloat(600F, 175.3797F);
            this.xrLabel687.Name = "xrLabel687";
            this.xrLabel687.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel687.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel687.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel687.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel688
            // 
            this.xrLabel688.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel688.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DirectCosts.ReportMax") });
            this.xrLabel688.Dpi = 254F;
            this.xrLabel688.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel688.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 175.3797F);
            this.xrLabel688.Name = "xrLabel688";
            this.xrLabel688.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel688.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel688.StyleName = "styleTableCellGrayFont";
            this.xrLabel688.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // 
            // xrLabel689
            // 
            this.xrLabel689.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel689.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DirectCosts.ReportExpected") });
            this.xrLabel689.Dpi = 254F;
            this.xrLabel689.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel689.LocationFloat = new DevExpress.Utils.PointFloat(985F, 175.3797F);
            this.xrLabel689.Name = "xrLabel689";
            this.xrLabel689.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel689.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel689.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel690
            // 
            this.xrLabel690.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.DirectCosts.ReportMin") });
            this.xrLabel690.Dpi = 254F;
            this.xrLabel690.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel690.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 175.3808F);
            this.xrLabel690.Name = "xrLabel690";
            this.xrLabel690.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel690.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel690.StyleName = "styleTableCellGrayFont";
            this.xrLabel690.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel691
            // 
            this.xrLabel691.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel691.Dpi = 254F;
            this.xrLabel691.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel691.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 175.3799F);
            this.xrLabel691.Name = "xrLabel691";
            this.xrLabel691.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel691.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel691.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel691.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            this.xrLabel691.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel692
            // 
            this.xrLabel692.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel692.Dpi = 254F;
            this.xrLabel692.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel692.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 95.00023F);
            this.xrLabel692.Name = "xrLabel692";
            this.xrLabel692.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel692.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel692.StyleName = "styleColumHeaderOrange";
            this.xrLabel692.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel692.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel693
            // 
            this.xrLabel693.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel693.Dpi = 254F;
            this.xrLabel693.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel693.LocationFloat = new DevExpress.Utils.PointFloat(9.507634F, 12.7F);
            this.xrLabel693.Name = "xrLabel693";
            this.xrLabel693.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel693.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel693.StyleName = "styleFrameTitle";
            this.xrLabel693.StylePriority.UseBorders = false;
            this.xrLabel693.Text = "|Lifespan.Asset.PatchContinues.CostsAndConsequences.FrameTitle";
            this.xrLabel693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CAPatchContinueNonLumpSumCosts
            // 
            this.CAPatchContinueNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail45, this.DetailReport12 });
            this.CAPatchContinueNonLumpSumCosts.DataMember = "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList";
            this.CAPatchContinueNonLumpSumCosts.DataSource = this.bindingSource1;
            this.CAPatchContinueNonLumpSumCosts.Dpi = 254F;
            this.CAPatchContinueNonLumpSumCosts.Expanded = false;
            this.CAPatchContinueNonLumpSumCosts.Level = 1;
            this.CAPatchContinueNonLumpSumCosts.Name = "CAPatchContinueNonLumpSumCosts";
            // 
            // Detail45
            // 
            this.Detail45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1295, this.xrLabel1309, this.xrLabel1320, this.xrLabel1331, this.xrLabel1334, this.xrLabel1399, this.xrLabel1400, this.xrLabel1401, this.xrLabel1402, this.xrLabel1403 });
            this.Detail45.Dpi = 254F;
            this.Detail45.HeightF = 269.3227F;
            this.Detail45.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail45.Name = "Detail45";
            // 
            // xrLabel1295
            // 
            this.xrLabel1295.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1295.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1295.Dpi = 254F;
            this.xrLabel1295.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1295.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1295.LocationFloat = new DevExpress.Utils.PointFloat(545F, 205.8225F);
            this.xrLabel1295.Name = "xrLabel1295";
            this.xrLabel1295.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1295.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1295.StyleName = "styleLabelLeft";
            this.xrLabel1295.StylePriority.UseBackColor = false;
            this.xrLabel1295.StylePriority.UseBorders = false;
            this.xrLabel1295.StylePriority.UseFont = false;
            this.xrLabel1295.StylePriority.UseForeColor = false;
            this.xrLabel1295.StylePriority.UseTextAlignment = false;
            this.xrLabel1295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1309
            // 
            this.xrLabel1309.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1309.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1309.Dpi = 254F;
            this.xrLabel1309.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1309.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1309.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 205.8222F);
            this.xrLabel1309.Name = "xrLabel1309";
            this.xrLabel1309.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1309.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1309.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1309.StylePriority.UseBackColor = false;
            this.xrLabel1309.StylePriority.UseBorders = false;
            this.xrLabel1309.StylePriority.UseForeColor = false;
            this.xrLabel1309.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1320
            // 
            this.xrLabel1320.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1320.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1320.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1320.Dpi = 254F;
            this.xrLabel1320.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1320.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1320.LocationFloat = new DevExpress.Utils.PointFloat(835F, 205.8222F);
            this.xrLabel1320.Name = "xrLabel1320";
            this.xrLabel1320.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1320.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1320.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1320.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1331
            // 
            this.xrLabel1331.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1331.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1331.Dpi = 254F;
            this.xrLabel1331.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1331.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1331.LocationFloat = new DevExpress.Utils.PointFloat(635F, 205.8227F);
            this.xrLabel1331.Name = "xrLabel1331";
            this.xrLabel1331.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1331.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1331.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1331.StylePriority.UseBackColor = false;
            this.xrLabel1331.StylePriority.UseBorders = false;
            this.xrLabel1331.StylePriority.UseForeColor = false;
            this.xrLabel1331.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1334
            // 
            this.xrLabel1334.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Name") });
            this.xrLabel1334.Dpi = 254F;
            this.xrLabel1334.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1334.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 42.90591F);
            this.xrLabel1334.Name = "xrLabel1334";
            this.xrLabel1334.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1334.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1334.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1334.StylePriority.UseBorders = false;
            this.xrLabel1334.StylePriority.UseFont = false;
            this.xrLabel1334.StylePriority.UseTextAlignment = false;
            this.xrLabel1334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1399
            // 
            this.xrLabel1399.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1399.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.CostTypeLabel") });
            this.xrLabel1399.Dpi = 254F;
            this.xrLabel1399.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1399.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1399.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 142.3227F);
            this.xrLabel1399.Name = "xrLabel1399";
            this.xrLabel1399.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1399.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1399.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1399.StylePriority.UseBackColor = false;
            this.xrLabel1399.StylePriority.UseBorders = false;
            this.xrLabel1399.StylePriority.UseForeColor = false;
            this.xrLabel1399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1400
            // 
            this.xrLabel1400.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1400.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1400.Dpi = 254F;
            this.xrLabel1400.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1400.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1400.LocationFloat = new DevExpress.Utils.PointFloat(280F, 142.3226F);
            this.xrLabel1400.Name = "xrLabel1400";
            this.xrLabel1400.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1400.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1400.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1400.StylePriority.UseBackColor = false;
            this.xrLabel1400.StylePriority.UseBorders = false;
            this.xrLabel1400.StylePriority.UseForeColor = false;
            this.xrLabel1400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1401
            // 
            this.xrLabel1401.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1401.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1401.Dpi = 254F;
            this.xrLabel1401.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1401.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1401.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 142.3227F);
            this.xrLabel1401.Name = "xrLabel1401";
            this.xrLabel1401.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1401.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1401.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1401.StylePriority.UseBackColor = false;
            this.xrLabel1401.StylePriority.UseBorders = false;
            this.xrLabel1401.StylePriority.UseForeColor = false;
            this.xrLabel1401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1402
            // 
            this.xrLabel1402.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1402.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1402.Dpi = 254F;
            this.xrLabel1402.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1402.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1402.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 142.3227F);
            this.xrLabel1402.Name = "xrLabel1402";
            this.xrLabel1402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1402.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1402.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1402.StylePriority.UseBackColor = false;
            this.xrLabel1402.StylePriority.UseBorders = false;
            this.xrLabel1402.StylePriority.UseForeColor = false;
            this.xrLabel1402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1403
            // 
            this.xrLabel1403.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1403.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1403.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.HeaderLabel") });
            this.xrLabel1403.Dpi = 254F;
            this.xrLabel1403.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1403.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1403.LocationFloat = new DevExpress.Utils.PointFloat(280F, 205.8226F);
            this.xrLabel1403.Name = "xrLabel1403";
            this.xrLabel1403.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1403.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1403.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1403.StylePriority.UseBackColor = false;
            this.xrLabel1403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport12
            // 
            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail60 });
            this.DetailReport12.DataMember = "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport12.DataSource = this.bindingSource1;
            this.DetailReport12.Dpi = 254F;
            this.DetailReport12.Level = 0;
            this.DetailReport12.Name = "DetailReport12";
            // 
            // Detail60
            // 
            this.Detail60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1404, this.xrLabel1405, this.xrLabel1406, this.xrLabel1407, this.xrLabel1408 });
            this.Detail60.Dpi = 254F;
            this.Detail60.HeightF = 63.50185F;
            this.Detail60.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail60.Name = "Detail60";
            // 
            // xrLabel1404
            // 
            this.xrLabel1404.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1404.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows.Header") });
            this.xrLabel1404.Dpi = 254F;
            this.xrLabel1404.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1404.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1404.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1404.Name = "xrLabel1404";
            this.xrLabel1404.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1404.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1404.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1404.StylePriority.UseBackColor = false;
            this.xrLabel1404.StylePriority.UseTextAlignment = false;
            this.xrLabel1404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1405
            // 
            this.xrLabel1405.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1405.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows.MinVal") });
            this.xrLabel1405.Dpi = 254F;
            this.xrLabel1405.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1405.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1405.Name = "xrLabel1405";
            this.xrLabel1405.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1405.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1405.StyleName = "styleTableCellGrayFont";
            this.xrLabel1405.StylePriority.UseBackColor = false;
            this.xrLabel1405.StylePriority.UseBorders = false;
            this.xrLabel1405.StylePriority.UseTextAlignment = false;
            this.xrLabel1405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1406
            // 
            this.xrLabel1406.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1406.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1406.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows.ExpectedVal") });
            this.xrLabel1406.Dpi = 254F;
            this.xrLabel1406.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1406.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1406.Name = "xrLabel1406";
            this.xrLabel1406.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1406.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1406.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1407
            // 
            this.xrLabel1407.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1407.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1407.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows.MaxVal") });
            this.xrLabel1407.Dpi = 254F;
            this.xrLabel1407.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1407.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1407.Name = "xrLabel1407";
            this.xrLabel1407.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1407.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1407.StyleName = "styleTableCellGrayFont";
            this.xrLabel1407.StylePriority.UseBackColor = false;
            this.xrLabel1407.StylePriority.UseBorders = false;
            this.xrLabel1407.StylePriority.UseTextAlignment = false;
            this.xrLabel1407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1408
            // 
            this.xrLabel1408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1408.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.VaryingOrIncreasingCostsList.Rows.Unit") });
            this.xrLabel1408.Dpi = 254F;
            this.xrLabel1408.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1408.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1408.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1408.Name = "xrLabel1408";
            this.xrLabel1408.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1408.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1408.StyleName = "styleLabelLeft";
            this.xrLabel1408.StylePriority.UseBackColor = false;
            this.xrLabel1408.StylePriority.UseBorders = false;
            this.xrLabel1408.StylePriority.UseFont = false;
            this.xrLabel1408.StylePriority.UseForeColor = false;
            this.xrLabel1408.StylePriority.UseTextAlignment = false;
            this.xrLabel1408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail72 });
            this.DetailReport4.Dpi = 254F;
            this.DetailReport4.Expanded = false;
            this.DetailReport4.Level = 2;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail72
            // 
            this.Detail72.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                               this.xrLabel1541,
                               this.xrRichText35});
            this.Detail72.Dpi = 254F;
            this.Detail72.HeightF = 254F;
            this.Detail72.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail72.KeepTogether = true;
            this.Detail72.Name = "Detail72";
            // 
            // xrLabel1541
            // 
            this.xrLabel1541.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1541.Dpi = 254F;
            this.xrLabel1541.LocationFloat = new DevExpress.Utils.PointFloat(15F, 41.69F);
            this.xrLabel1541.Name = "xrLabel1541";
            this.xrLabel1541.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1541.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1541.StyleName = "styleNotesTitle";
            this.xrLabel1541.Text = "|General.Panes.Notes.Title";
            this.xrLabel1541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText35
            // 
            this.xrRichText35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAPatchContinues.PatchContinue.UniqueID") });
            this.xrRichText35.Dpi = 254F;
            this.xrRichText35.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText35.LocationFloat = new DevExpress.Utils.PointFloat(20.24241F, 105.19F);
            this.xrRichText35.Name = "xrRichText35";
            this.xrRichText35.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText35.SerializableRtfString = resources.GetString("xrRichText35.SerializableRtfString");
            this.xrRichText35.SizeF = new System.Drawing.SizeF(1829.097F, 101.2972F);
            this.xrRichText35.StyleName = "styleNote";
            this.xrRichText35.Tag = "|CurrentAsset_PatchContinues_CostsAndConsequences";
            // 
            // CAPCCostsNF
            // 
            this.CAPCCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail73, this.GroupHeader40 });
            this.CAPCCostsNF.DataMember = "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts";
            this.CAPCCostsNF.DataSource = this.bindingSource1;
            this.CAPCCostsNF.Dpi = 254F;
            this.CAPCCostsNF.Expanded = false;
            this.CAPCCostsNF.Level = 0;
            this.CAPCCostsNF.Name = "CAPCCostsNF";
            // 
            // Detail73
            // 
            this.Detail73.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1493, this.xrLabel1494, this.xrLabel1495, this.xrLabel1496, this.xrLabel1497 });
            this.Detail73.Dpi = 254F;
            this.Detail73.HeightF = 63.50021F;
            this.Detail73.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail73.Name = "Detail73";
            // 
            // xrLabel1493
            // 
            this.xrLabel1493.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMax") });
            this.xrLabel1493.Dpi = 254F;
            this.xrLabel1493.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1493.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 0F);
            this.xrLabel1493.Name = "xrLabel1493";
            this.xrLabel1493.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1493.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1493.StyleName = "styleTableCellGrayFont";
            this.xrLabel1493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1494
            // 
            this.xrLabel1494.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportExpected") });
            this.xrLabel1494.Dpi = 254F;
            this.xrLabel1494.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1494.LocationFloat = new DevExpress.Utils.PointFloat(985F, 0F);
            this.xrLabel1494.Name = "xrLabel1494";
            this.xrLabel1494.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1494.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1494.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1495
            // 
            this.xrLabel1495.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancialName") });
            this.xrLabel1495.Dpi = 254F;
            this.xrLabel1495.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1495.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 0.0002136230F);
            this.xrLabel1495.Name = "xrLabel1495";
            this.xrLabel1495.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1495.SizeF = new System.Drawing.SizeF(585.7022F, 63.5F);
            this.xrLabel1495.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1496
            // 
            this.xrLabel1496.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1496.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancial.Unit") });
            this.xrLabel1496.Dpi = 254F;
            this.xrLabel1496.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1496.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 0.0002136230F);
            this.xrLabel1496.Name = "xrLabel1496";
            this.xrLabel1496.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1496.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel1496.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel1496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1497
            // 
            this.xrLabel1497.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1497.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMin") });
            this.xrLabel1497.Dpi = 254F;
            this.xrLabel1497.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1497.LocationFloat = new DevExpress.Utils.PointFloat(775.0001F, 0.0002136230F);
            this.xrLabel1497.Name = "xrLabel1497";
            this.xrLabel1497.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1497.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel1497.StyleName = "styleTableCellGrayFont";
            this.xrLabel1497.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader40
            // 
            this.GroupHeader40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1492, this.xrLabel1491 });
            this.GroupHeader40.Dpi = 254F;
            this.GroupHeader40.HeightF = 80.38F;
            this.GroupHeader40.Name = "GroupHeader40";
            // 
            // xrLabel1492
            // 
            this.xrLabel1492.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1492.Dpi = 254F;
            this.xrLabel1492.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1492.LocationFloat = new DevExpress.Utils.PointFloat(7.527937F, 0F);
            this.xrLabel1492.Name = "xrLabel1492";
            this.xrLabel1492.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1492.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel1492.StyleName = "styleColumHeaderOrange";
            this.xrLabel1492.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel1492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1491
            // 
            this.xrLabel1491.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1491.Dpi = 254F;
            this.xrLabel1491.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1491.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 0F);
            this.xrLabel1491.Name = "xrLabel1491";
            this.xrLabel1491.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel1491.SizeF = new System.Drawing.SizeF(210F, 80.38F);
            this.xrLabel1491.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1491.StylePriority.UsePadding = false;
            this.xrLabel1491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // CurrentAssetPerformance
            // 
            this.CurrentAssetPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                               this.CAPerformanceNormal,
                               this.GroupHeader22,
                               this.CAPerformanceBitingPoint,
                               this.CurrentAssetPerformanceChart,
                               this.CAValueOfProcess});
            this.CurrentAssetPerformance.Dpi = 254F;
            this.CurrentAssetPerformance.Expanded = false;
            this.CurrentAssetPerformance.Level = 3;
            this.CurrentAssetPerformance.Name = "CurrentAssetPerformance";
            this.CurrentAssetPerformance.Tag = "?CAPerformance";
            // 
            // CAPerformanceNormal
            // 
            this.CAPerformanceNormal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                               this.xrPanel62});
            this.CAPerformanceNormal.Dpi = 254F;
            this.CAPerformanceNormal.Expanded = false;
            this.CAPerformanceNormal.HeightF = 769.3652F;
            this.CAPerformanceNormal.KeepTogether = true;
            this.CAPerformanceNormal.Name = "CAPerformanceNormal";
            this.CAPerformanceNormal.Tag = "?CAPerformanceNormal";
            // 
            // xrPanel62
            // 
            this.xrPanel62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                               this.xrLabel1542,
                               this.xrPanel36,
                               this.xrRichText42});
            this.xrPanel62.Dpi = 254F;
            this.xrPanel62.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.70831F);
            this.xrPanel62.Name = "xrPanel62";
            this.xrPanel62.SizeF = new System.Drawing.SizeF(1851.001F, 722.7134F);
            // 
            // xrLabel1542
            // 
            this.xrLabel1542.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1542.Dpi = 254F;
            this.xrLabel1542.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 520.7884F);
            this.xrLabel1542.Name = "xrLabel1542";
            this.xrLabel1542.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1542.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1542.StyleName = "styleNotesTitle";
            this.xrLabel1542.Text = "|General.Panes.Notes.Title";
            this.xrLabel1542.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel36
            // 
            this.xrPanel36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                               this.xrLabel717,
                               this.xrLabel718,
                               this.xrLabel774,
                               this.xrLabel708,
                               this.xrCheckBox48,
                               this.xrLabel770,
                               this.xrLabel771,
                               this.xrLabel772,
                               this.xrLabel773,
                               this.xrLabel775,
                               this.xrLabel776,
                               this.xrLabel777,
                               this.xrLabel778,
                               this.xrLabel779,
                               this.xrLabel780,
                               this.xrLabel781,
                               this.xrLabel782,
                               this.xrLabel783,
                               this.xrLabel784,
                               this.xrLabel785,
                               this.xrLabel786,
                               this.xrLabel787,
                               this.xrLabel788,
                               this.xrLabel789});
            this.xrPanel36.Dpi = 254F;
            this.xrPanel36.LocationFloat = new DevExpress.Utils.PointFloat(0.194917F, 41.01064F);
            this.xrPanel36.Name = "xrPanel36";
            this.xrPanel36.SizeF = new System.Drawing.SizeF(1848.892F, 458.6111F);
            this.xrPanel36.StyleName = "stylePanel";
            // 
            // xrLabel717
            // 
            this.xrLabel717.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel717.Dpi = 254F;
            this.xrLabel717.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel717.LocationFloat = new DevExpress.Utils.PointFloat(660.0001F, 92.38475F);
            this.xrLabel717.Name = "xrLabel717";
            this.xrLabel717.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel717.SizeF = new System.Drawing.SizeF(210F, 86.43056F);
            this.xrLabel717.StyleName = "styleColumnHeaderBlue";
            this.xrLabel717.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel717.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        }
    }
}
