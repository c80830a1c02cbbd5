namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class ChangeEvaluatorDetailReport
    {

        //------------------------------------------------------------------------
        private void InitializeComponentPart21() {
            this.xrLabel184.StylePriority.UseBackColor = false;
            this.xrLabel184.StylePriority.UseBorders = false;
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseForeColor = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel189.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel189.Dpi = 254F;
            this.xrLabel189.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel189.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 173.4996F);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel189.StyleName = "styleColumnHeaderBlue";
            this.xrLabel189.StylePriority.UseBackColor = false;
            this.xrLabel189.StylePriority.UseBorders = false;
            this.xrLabel189.StylePriority.UseForeColor = false;
            this.xrLabel189.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel741.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel741.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel741.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel741.Dpi = 254F;
            this.xrLabel741.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel741.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel741.LocationFloat = new DevExpress.Utils.PointFloat(835F, 173.4996F);
            this.xrLabel741.Name = "xrLabel741";
            this.xrLabel741.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel741.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel741.StyleName = "styleColumnHeaderBlue";
            this.xrLabel741.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel741.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel742.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel742.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel742.Dpi = 254F;
            this.xrLabel742.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel742.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel742.LocationFloat = new DevExpress.Utils.PointFloat(635F, 173.5001F);
            this.xrLabel742.Name = "xrLabel742";
            this.xrLabel742.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel742.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel742.StyleName = "styleColumnHeaderBlue";
            this.xrLabel742.StylePriority.UseBackColor = false;
            this.xrLabel742.StylePriority.UseBorders = false;
            this.xrLabel742.StylePriority.UseForeColor = false;
            this.xrLabel742.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel742.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel743.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel743.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Name")});
            this.xrLabel743.Dpi = 254F;
            this.xrLabel743.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel743.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 10.58333F);
            this.xrLabel743.Name = "xrLabel743";
            this.xrLabel743.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel743.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel743.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel743.StylePriority.UseBorders = false;
            this.xrLabel743.StylePriority.UseFont = false;
            this.xrLabel743.StylePriority.UseTextAlignment = false;
            this.xrLabel743.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel744.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel744.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel744.Dpi = 254F;
            this.xrLabel744.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel744.ForeColor = System.Drawing.Color.Black;
            this.xrLabel744.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 110.0001F);
            this.xrLabel744.Name = "xrLabel744";
            this.xrLabel744.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel744.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel744.StyleName = "styleColumnHeaderBlue";
            this.xrLabel744.StylePriority.UseBackColor = false;
            this.xrLabel744.StylePriority.UseBorders = false;
            this.xrLabel744.StylePriority.UseForeColor = false;
            this.xrLabel744.Text = "|General.Enum.CostsType.Periodic";
            this.xrLabel744.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel745.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel745.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel745.Dpi = 254F;
            this.xrLabel745.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel745.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel745.LocationFloat = new DevExpress.Utils.PointFloat(280F, 110F);
            this.xrLabel745.Name = "xrLabel745";
            this.xrLabel745.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel745.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel745.StyleName = "styleColumnHeaderBlue";
            this.xrLabel745.StylePriority.UseBackColor = false;
            this.xrLabel745.StylePriority.UseBorders = false;
            this.xrLabel745.StylePriority.UseForeColor = false;
            this.xrLabel745.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel746.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel746.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel746.Dpi = 254F;
            this.xrLabel746.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel746.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel746.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 110.0001F);
            this.xrLabel746.Name = "xrLabel746";
            this.xrLabel746.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel746.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel746.StyleName = "styleColumnHeaderBlue";
            this.xrLabel746.StylePriority.UseBackColor = false;
            this.xrLabel746.StylePriority.UseBorders = false;
            this.xrLabel746.StylePriority.UseForeColor = false;
            this.xrLabel746.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel747.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel747.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel747.Dpi = 254F;
            this.xrLabel747.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel747.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel747.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 110.0001F);
            this.xrLabel747.Name = "xrLabel747";
            this.xrLabel747.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel747.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel747.StyleName = "styleColumnHeaderBlue";
            this.xrLabel747.StylePriority.UseBackColor = false;
            this.xrLabel747.StylePriority.UseBorders = false;
            this.xrLabel747.StylePriority.UseForeColor = false;
            this.xrLabel747.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel748.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel748.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel748.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.TimeUnitSingularLabel")});
            this.xrLabel748.Dpi = 254F;
            this.xrLabel748.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel748.ForeColor = System.Drawing.Color.Black;
            this.xrLabel748.LocationFloat = new DevExpress.Utils.PointFloat(280F, 173.5F);
            this.xrLabel748.Name = "xrLabel748";
            this.xrLabel748.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel748.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel748.StyleName = "styleColumnHeaderBlue";
            this.xrLabel748.StylePriority.UseBackColor = false;
            this.xrLabel748.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29});
            this.DetailReport10.DataMember = "Scenarios.PeriodicCostsList.Rows";
            this.DetailReport10.DataSource = this.bindingSource1;
            this.DetailReport10.Dpi = 254F;
            this.DetailReport10.Expanded = false;
            this.DetailReport10.Level = 0;
            this.DetailReport10.Name = "DetailReport10";

            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel749,
            this.xrLabel755,
            this.xrLabel756,
            this.xrLabel757,
            this.xrLabel758});
            this.Detail29.Dpi = 254F;
            this.Detail29.HeightF = 63.50185F;
            this.Detail29.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail29.Name = "Detail29";

            this.xrLabel749.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel749.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel749.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Rows.Header")});
            this.xrLabel749.Dpi = 254F;
            this.xrLabel749.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel749.ForeColor = System.Drawing.Color.Black;
            this.xrLabel749.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel749.Name = "xrLabel749";
            this.xrLabel749.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel749.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel749.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel749.StylePriority.UseBackColor = false;
            this.xrLabel749.StylePriority.UseTextAlignment = false;
            this.xrLabel749.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel755.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel755.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel755.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Rows.MinVal")});
            this.xrLabel755.Dpi = 254F;
            this.xrLabel755.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel755.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel755.Name = "xrLabel755";
            this.xrLabel755.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel755.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel755.StyleName = "styleTableCellGrayFont";
            this.xrLabel755.StylePriority.UseBackColor = false;
            this.xrLabel755.StylePriority.UseBorders = false;
            this.xrLabel755.StylePriority.UseTextAlignment = false;
            this.xrLabel755.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrLabel756.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel756.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel756.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel756.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Rows.ExpectedVal")});
            this.xrLabel756.Dpi = 254F;
            this.xrLabel756.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel756.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel756.Name = "xrLabel756";
            this.xrLabel756.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel756.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel756.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel756.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrLabel757.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel757.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel757.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Rows.MaxVal")});
            this.xrLabel757.Dpi = 254F;
            this.xrLabel757.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel757.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel757.Name = "xrLabel757";
            this.xrLabel757.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel757.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel757.StyleName = "styleTableCellGrayFont";
            this.xrLabel757.StylePriority.UseBackColor = false;
            this.xrLabel757.StylePriority.UseBorders = false;
            this.xrLabel757.StylePriority.UseTextAlignment = false;
            this.xrLabel757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrLabel758.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel758.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel758.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PeriodicCostsList.Rows.Unit")});
            this.xrLabel758.Dpi = 254F;
            this.xrLabel758.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel758.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel758.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel758.Name = "xrLabel758";
            this.xrLabel758.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel758.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel758.StyleName = "styleLabelLeft";
            this.xrLabel758.StylePriority.UseBackColor = false;
            this.xrLabel758.StylePriority.UseBorders = false;
            this.xrLabel758.StylePriority.UseFont = false;
            this.xrLabel758.StylePriority.UseForeColor = false;
            this.xrLabel758.StylePriority.UseTextAlignment = false;
            this.xrLabel758.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ProjectCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33,
            this.ProjectCostsNF});
            this.ProjectCosts.Dpi = 254F;
            this.ProjectCosts.Expanded = false;
            this.ProjectCosts.Level = 1;
            this.ProjectCosts.Name = "ProjectCosts";

            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel44,
            this.xrRichText25,
            this.lblProjectCosts,
            this.xrLabel36});
            this.Detail33.Dpi = 254F;
            this.Detail33.Expanded = false;
            this.Detail33.HeightF = 784.5588F;
            this.Detail33.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail33.KeepTogether = true;
            this.Detail33.KeepTogetherWithDetailReports = true;
            this.Detail33.Name = "Detail33";

            xrPanel44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel605,
            this.xrLabel562,
            this.xrLabel213,
            this.xrLabel462,
            this.xrLabel426,
            this.xrLabel389,
            this.xrLabel390,
            this.xrLabel391,
            this.xrLabel249,
            this.xrLabel247,
            this.xrLabel248,
            this.xrLabel245,
            this.xrLabel246,
            this.xrLabel243,
            this.xrLabel244,
            this.xrLabel242,
            this.xrLabel241,
            this.xrLabel240,
            this.xrLabel238,
            this.xrLabel239,
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel235,
            this.xrLabel234,
            this.xrLabel233,
            this.xrLabel232,
            this.xrLabel231,
            this.xrLabel230,
            this.xrLabel874,
            this.xrLabel875,
            this.xrLabel876,
            this.xrLabel882,
            this.xrLabel883,
            this.xrLabel884,
            this.xrLabel885,
            this.xrLabel229,
            this.xrLabel892,
            this.xrLabel893,
            this.xrLabel894,
            this.xrLabel895,
            this.xrLabel896,
            this.xrLabel897,
            this.xrLabel898,
            this.xrLabel899,
            this.xrLabel900,
            this.xrLabel901,
            this.xrLabel902,
            this.xrLabel903,
            this.xrLabel904,
            this.xrLabel905,
            this.xrLabel906,
            this.xrLabel907,
            this.xrLabel908});
            this.xrPanel44.Dpi = 254F;
            this.xrPanel44.LocationFloat = new DevExpress.Utils.PointFloat(0F, 139.131F);
            this.xrPanel44.Name = "xrPanel44";
            this.xrPanel44.SizeF = new System.Drawing.SizeF(1837.109F, 645.4278F);
            this.xrPanel44.StyleName = "stylePanel";

            this.xrLabel605.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel605.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel605.Dpi = 254F;
            this.xrLabel605.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel605.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(434.5402F, 25F);
            this.xrLabel605.Name = "xrLabel605";
            this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel605.SizeF = new System.Drawing.SizeF(118.6615F, 100.1341F);
            this.xrLabel605.StyleName = "styleColumnHeaderBlue";
            this.xrLabel605.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel562.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel562.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel562.Dpi = 254F;
            this.xrLabel562.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel562.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel562.LocationFloat = new DevExpress.Utils.PointFloat(1199.045F, 25.00038F);
            this.xrLabel562.Name = "xrLabel562";
            this.xrLabel562.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel562.SizeF = new System.Drawing.SizeF(284.7853F, 100.1341F);
            this.xrLabel562.StyleName = "styleColumnHeaderBlue";
            this.xrLabel562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel213.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel213.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel213.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel213.Dpi = 254F;
            this.xrLabel213.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 315.636F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(215.9475F, 74.08203F);
            this.xrLabel213.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel462.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ProjectCostTotalMax")});
            this.xrLabel462.Dpi = 254F;
            this.xrLabel462.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(984.0964F, 580.2182F);
            this.xrLabel462.Name = "xrLabel462";
            this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel462.SizeF = new System.Drawing.SizeF(214.9471F, 63.49988F);
            this.xrLabel462.StyleName = "styleTableCellGrayFont";
            this.xrLabel462.StylePriority.UseBorders = false;
            this.xrLabel462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel426.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel426.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel426.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ProjectCostTotalExpected")});
            this.xrLabel426.Dpi = 254F;
            this.xrLabel426.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(768.1494F, 580.235F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(215.9467F, 63.49994F);
            this.xrLabel426.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel389.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel389.Dpi = 254F;
            this.xrLabel389.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(8.362543F, 580.235F);
            this.xrLabel389.Name = "xrLabel389";
            this.xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel389.SizeF = new System.Drawing.SizeF(374.7183F, 63.49988F);
            this.xrLabel389.StyleName = "styleColumHeaderOrange";
            this.xrLabel389.Text = "|General.Misc.Fragments.Total";
            this.xrLabel389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel390.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            this.xrLabel390.Dpi = 254F;
            this.xrLabel390.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel390.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(435.5394F, 580.2353F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(117.6621F, 63.49988F);
            this.xrLabel390.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel391.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ProjectCostTotalMin")});
            this.xrLabel391.Dpi = 254F;
            this.xrLabel391.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(553.2018F, 580.2353F);
            this.xrLabel391.Name = "xrLabel391";
            this.xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel391.SizeF = new System.Drawing.SizeF(214.9471F, 63.49988F);
            this.xrLabel391.StyleName = "styleTableCellGrayFont";
            this.xrLabel391.StylePriority.UseBorders = false;
            this.xrLabel391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            this.xrLabel249.Dpi = 254F;
            this.xrLabel249.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(25.79892F, 516.7193F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(399.0762F, 63.50018F);
            this.xrLabel249.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel249.StylePriority.UseBorders = false;
            this.xrLabel249.Tag = "|General.CostsControl.DowntimeCosts.Impact";
            this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel247.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel247.Dpi = 254F;
            this.xrLabel247.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(1626.694F, 389.7183F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(176.6357F, 63.5F);
            this.xrLabel247.StyleName = "styleLabelRightBlue";
            this.xrLabel247.Text = "|General.Misc.Time.MonthPlural";
            this.xrLabel247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimeCostOffset")});
            this.xrLabel248.Dpi = 254F;
            this.xrLabel248.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(1483.83F, 389.718F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(142.8639F, 63.5F);
            this.xrLabel248.StyleName = "styleLabelLeftBlue";
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel245.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel245.Dpi = 254F;
            this.xrLabel245.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(1626.694F, 252.1354F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(176.6357F, 63.5F);
            this.xrLabel245.StyleName = "styleLabelRightBlue";
            this.xrLabel245.Text = "|General.Misc.Time.MonthPlural";
            this.xrLabel245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel246.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost3Offset")});
            this.xrLabel246.Dpi = 254F;
            this.xrLabel246.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(1483.83F, 252.1356F);
            this.xrLabel246.Name = "xrLabel246";
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(142.8639F, 63.49997F);
            this.xrLabel246.StyleName = "styleLabelLeftBlue";
            this.xrLabel246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel243.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel243.Dpi = 254F;
            this.xrLabel243.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(1626.694F, 188.6352F);
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(176.6357F, 63.5F);
            this.xrLabel243.StyleName = "styleLabelRightBlue";
            this.xrLabel243.Text = "|General.Misc.Time.MonthPlural";
            this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel244.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost2Offset")});
            this.xrLabel244.Dpi = 254F;
            this.xrLabel244.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(1483.83F, 188.6352F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(142.8639F, 63.49997F);
            this.xrLabel244.StyleName = "styleLabelLeftBlue";
            this.xrLabel244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel242.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel242.Dpi = 254F;
            this.xrLabel242.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(1626.694F, 125.1345F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(176.6357F, 63.5F);
            this.xrLabel242.StyleName = "styleLabelRightBlue";
            this.xrLabel242.Text = "|General.Misc.Time.MonthPlural";
            this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel241.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost1Offset")});
            this.xrLabel241.Dpi = 254F;
            this.xrLabel241.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(1483.83F, 125.1348F);
            this.xrLabel241.Name = "xrLabel241";
            this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel241.SizeF = new System.Drawing.SizeF(142.8639F, 63.50003F);
            this.xrLabel241.StyleName = "styleLabelLeftBlue";
            this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel240.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel240.Dpi = 254F;
            this.xrLabel240.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(1483.83F, 25F);
            this.xrLabel240.Name = "xrLabel240";
            this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel240.SizeF = new System.Drawing.SizeF(317.5F, 100.1345F);
            this.xrLabel240.StyleName = "styleColumnHeaderBlue";
            this.xrLabel240.Text = "|General.CostsControl.DowntimeCosts.TimingOffset";
            this.xrLabel240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel238.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel238.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost2.ReportMax")});
            this.xrLabel238.Dpi = 254F;
            this.xrLabel238.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 188.6363F);
            this.xrLabel238.Name = "xrLabel238";
            this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel238.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel238.StyleName = "styleTableCellGrayFont";
            this.xrLabel238.StylePriority.UseBorders = false;
            this.xrLabel238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel239.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel239.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost3.ReportMax")});
            this.xrLabel239.Dpi = 254F;
            this.xrLabel239.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(984.0961F, 252.1359F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(214.9474F, 63.49986F);
            this.xrLabel239.StyleName = "styleTableCellGrayFont";
            this.xrLabel239.StylePriority.UseBorders = false;
            this.xrLabel239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel236.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel236.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel236.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost2.ReportExpected")});
            this.xrLabel236.Dpi = 254F;
            this.xrLabel236.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 188.6352F);
            this.xrLabel236.Name = "xrLabel236";
            this.xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel236.SizeF = new System.Drawing.SizeF(215.947F, 63.49985F);
            this.xrLabel236.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel237.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.xrLabel237.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel237.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Cost3.ReportExpected")});
            this.xrLabel237.Dpi = 254F;
            this.xrLabel237.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 252.1362F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(215.947F, 63.49988F);
            this.xrLabel237.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel235.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
        }

        //------------------------------------------------------------------------
    }
}
