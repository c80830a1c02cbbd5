#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
			this.xrLabel360.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel360.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel360.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel361.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMax")});
			this.xrLabel361.Dpi = 254F;
			this.xrLabel361.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel361.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
			this.xrLabel361.Name = "xrLabel361";
			this.xrLabel361.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel361.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel361.StyleName = "styleTableCellGrayFont";
			this.xrLabel361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel242.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel242.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancial.NonFinancialDefinition.Name")});
			this.xrLabel242.Dpi = 254F;
			this.xrLabel242.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(18.67F, 0F);
			this.xrLabel242.Name = "xrLabel242";
			this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel242.SizeF = new System.Drawing.SizeF(578.1939F, 63.5F);
			this.xrLabel242.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1485,
            this.xrLabel1484});
			this.GroupHeader1.Dpi = 254F;
			this.GroupHeader1.Expanded = false;
			this.GroupHeader1.HeightF = 80.37968F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.xrLabel1485.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1485.Dpi = 254F;
			this.xrLabel1485.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1485.LocationFloat = new DevExpress.Utils.PointFloat(18.67F, 0F);
			this.xrLabel1485.Name = "xrLabel1485";
			this.xrLabel1485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1485.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
			this.xrLabel1485.StyleName = "styleColumHeaderOrange";
			this.xrLabel1485.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel1485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1484.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel1484.Dpi = 254F;
			this.xrLabel1484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1484.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
			this.xrLabel1484.Name = "xrLabel1484";
			this.xrLabel1484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1484.SizeF = new System.Drawing.SizeF(210.0002F, 80.37968F);
			this.xrLabel1484.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel1484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText5});
			this.GroupFooter4.Dpi = 254F;
			this.GroupFooter4.Expanded = false;
			this.GroupFooter4.HeightF = 184.1528F;
			this.GroupFooter4.KeepTogether = true;
			this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrRichText5
            // 
            this.xrRichText5.BackColor = System.Drawing.Color.Transparent;
            this.xrRichText5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrRichText5.CanShrink = true;
            this.xrRichText5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText5.Dpi = 254F;
            this.xrRichText5.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText5.ForeColor = System.Drawing.Color.Black;
            this.xrRichText5.LocationFloat = new DevExpress.Utils.PointFloat(0.84F, 50F);
            this.xrRichText5.Name = "xrRichText5";
            this.xrRichText5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
            this.xrRichText5.SizeF = new System.Drawing.SizeF(1831.339F, 108.6829F);
            this.xrRichText5.StyleName = "styleNote";
            this.xrRichText5.StylePriority.UseBackColor = false;
            this.xrRichText5.StylePriority.UseForeColor = false;
            this.xrRichText5.Tag = "|Maintenance_PlanningDetails_TaskCosts";
            this.FactorsIncluded.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20});
			this.FactorsIncluded.Dpi = 254F;
			this.FactorsIncluded.Expanded = false;
			this.FactorsIncluded.Level = 0;
			this.FactorsIncluded.Name = "FactorsIncluded";
			this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel96,
            this.xrRichText24,
            this.xrLabel77,
            this.xrRichText3,
            this.xrPanel19});
			this.Detail20.Dpi = 254F;
			this.Detail20.HeightF = 715.2535F;
			this.Detail20.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail20.KeepTogether = true;
			this.Detail20.Name = "Detail20";
			this.xrLabel96.BookmarkParent = this.lblScenarioName;
			this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.FactorsIncludedBookmark")});
			this.xrLabel96.Dpi = 254F;
			this.xrLabel96.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(130F, 25F);
			this.xrLabel96.Name = "xrLabel96";
			this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel96.SizeF = new System.Drawing.SizeF(1699.469F, 63.5F);
			this.xrLabel96.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel96.Tag = "|Maintenance.PlanningDetails.Factors.FrameTitle";
			this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText24
            // 
            this.xrRichText24.CanGrow = false;
            this.xrRichText24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.FactorsIncludedBreadcrumbRTF")});
            this.xrRichText24.Dpi = 254F;
            this.xrRichText24.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText24.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText24.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
            this.xrRichText24.Name = "xrRichText24";
            this.xrRichText24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText24.SerializableRtfString = resources.GetString("xrRichText24.SerializableRtfString");
            this.xrRichText24.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText24.StyleName = "styleBreadcrumb";
			this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel77.Dpi = 254F;
			this.xrLabel77.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrLabel77.Name = "xrLabel77";
			this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel77.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel77.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel77.TextFormatString = "3.{0}.2";
            // 
            // xrRichText3
            // 
            this.xrRichText3.BorderColor = System.Drawing.Color.Black;
            this.xrRichText3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrRichText3.CanShrink = true;
            this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText3.Dpi = 254F;
            this.xrRichText3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(10.22434F, 605.8928F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(1823.774F, 82.90234F);
            this.xrRichText3.StyleName = "styleNote";
            this.xrRichText3.StylePriority.UseBorderColor = false;
            this.xrRichText3.StylePriority.UseBorders = false;
            this.xrRichText3.StylePriority.UsePadding = false;
            this.xrRichText3.Tag = "|Maintenance_PlanningDetails_Factors";
			this.xrPanel19.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox4,
            this.xrCheckBox3,
            this.xrCheckBox2,
            this.xrCheckBox1,
            this.xrCheckBox8,
            this.xrCheckBox7});
			this.xrPanel19.Dpi = 254F;
			this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(3.835091F, 164.0391F);
			this.xrPanel19.Name = "xrPanel19";
			this.xrPanel19.SizeF = new System.Drawing.SizeF(1833.835F, 424.2148F);
			this.xrPanel19.StyleName = "stylePanel";
			this.xrCheckBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasShine")});
			this.xrCheckBox4.Dpi = 254F;
			this.xrCheckBox4.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(4.091361F, 342.5001F);
			this.xrCheckBox4.Name = "xrCheckBox4";
			this.xrCheckBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox4.SizeF = new System.Drawing.SizeF(952.5F, 63.49994F);
			this.xrCheckBox4.StylePriority.UseBorders = false;
			this.xrCheckBox4.StylePriority.UsePadding = false;
			this.xrCheckBox4.Text = "|Maintenance.PlanningDetails.Factors.Shine";
			this.xrCheckBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasConstraints")});
			this.xrCheckBox3.Dpi = 254F;
			this.xrCheckBox3.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(4.091361F, 279.0001F);
			this.xrCheckBox3.Name = "xrCheckBox3";
			this.xrCheckBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox3.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox3.StylePriority.UseBorders = false;
			this.xrCheckBox3.StylePriority.UsePadding = false;
			this.xrCheckBox3.Text = "|Maintenance.PlanningDetails.Factors.Compliance";
			this.xrCheckBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasOperatingCosts")});
			this.xrCheckBox2.Dpi = 254F;
			this.xrCheckBox2.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(4.091361F, 88.50005F);
			this.xrCheckBox2.Name = "xrCheckBox2";
			this.xrCheckBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox2.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox2.StylePriority.UseBorders = false;
			this.xrCheckBox2.StylePriority.UsePadding = false;
			this.xrCheckBox2.Text = "|Maintenance.PlanningDetails.Factors.OpCosts";
			this.xrCheckBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasReliabilityCashflows")});
			this.xrCheckBox1.Dpi = 254F;
			this.xrCheckBox1.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox1.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox1.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox1.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(4.091361F, 25F);
			this.xrCheckBox1.Name = "xrCheckBox1";
			this.xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox1.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox1.StylePriority.UseBorders = false;
			this.xrCheckBox1.StylePriority.UsePadding = false;
			this.xrCheckBox1.Text = "|Maintenance.PlanningDetails.Factors.RiskReliability";
			this.xrCheckBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasProlongation")});
			this.xrCheckBox8.Dpi = 254F;
			this.xrCheckBox8.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(3.876338F, 215.5001F);
			this.xrCheckBox8.Name = "xrCheckBox8";
			this.xrCheckBox8.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox8.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox8.StylePriority.UseBorders = false;
			this.xrCheckBox8.StylePriority.UsePadding = false;
			this.xrCheckBox8.Text = "|Maintenance.PlanningDetails.Factors.Prolongation";
			this.xrCheckBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasFallingPerformanceCashflows")});
			this.xrCheckBox7.Dpi = 254F;
			this.xrCheckBox7.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(3.876338F, 152.0001F);
			this.xrCheckBox7.Name = "xrCheckBox7";
			this.xrCheckBox7.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox7.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
			this.xrCheckBox7.StylePriority.UseBorders = false;
			this.xrCheckBox7.StylePriority.UsePadding = false;
			this.xrCheckBox7.Text = "|Maintenance.PlanningDetails.Factors.Performance";
			this.TaskScheduling.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21});
			this.TaskScheduling.Dpi = 254F;
			this.TaskScheduling.Expanded = false;
			this.TaskScheduling.Level = 1;
			this.TaskScheduling.Name = "TaskScheduling";
			this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel120,
            this.xrRichText6,
            this.xrLabel123,
            this.xrRichText4,
            this.xrPanel1});
			this.Detail21.Dpi = 254F;
			this.Detail21.HeightF = 782.2354F;
			this.Detail21.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail21.KeepTogether = true;
			this.Detail21.Name = "Detail21";
			this.xrLabel120.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel120.Dpi = 254F;
			this.xrLabel120.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrLabel120.Name = "xrLabel120";
			this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel120.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel120.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel120.TextFormatString = "3.{0}.3";
			this.xrRichText6.CanGrow = false;
			this.xrRichText6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.TaskSchedulingBreadcrumbRTF")});
			this.xrRichText6.Dpi = 254F;
			this.xrRichText6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText6.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
			this.xrRichText6.Name = "xrRichText6";
			this.xrRichText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText6.SerializableRtfString = resources.GetString("xrRichText6.SerializableRtfString");
			this.xrRichText6.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText6.StyleName = "styleBreadcrumb";
			this.xrLabel123.BookmarkParent = this.lblScenarioName;
			this.xrLabel123.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.TaskSchedulingBookmark")});
			this.xrLabel123.Dpi = 254F;
			this.xrLabel123.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(130F, 25F);
			this.xrLabel123.Name = "xrLabel123";
			this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel123.SizeF = new System.Drawing.SizeF(1699.469F, 63.5F);
			this.xrLabel123.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel123.Tag = "|Maintenance.PlanningDetails.Scheduling.FrameTitle";
			this.xrLabel123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrRichText4.CanShrink = true;
			this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText4.Dpi = 254F;
			this.xrRichText4.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText4.ForeColor = System.Drawing.Color.Black;
			this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(3.892743F, 649.5316F);
			this.xrRichText4.Name = "xrRichText4";
			this.xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
			this.xrRichText4.SizeF = new System.Drawing.SizeF(1817.859F, 99.91162F);
			this.xrRichText4.StyleName = "styleNote";
			this.xrRichText4.StylePriority.UseBorders = false;
			this.xrRichText4.StylePriority.UseForeColor = false;
			this.xrRichText4.StylePriority.UsePadding = false;
			this.xrRichText4.Tag = "|Maintenance_PlanningDetails_Scheduling";
			this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1352,
            this.xrLabel1353,
            this.xrLabel100,
            this.xrLabel97,
            this.xrCheckBox5,
            this.xrCheckBox6,
            this.xrLabel98,
            this.xrLabel99,
            this.xrLabel101,
            this.xrLabel103,
            this.xrLabel106,
            this.xrLabel107,
            this.xrLabel108,
            this.xrLabel109});
			this.xrPanel1.Dpi = 254F;
			this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.9344F);
			this.xrPanel1.Name = "xrPanel1";
			this.xrPanel1.SizeF = new System.Drawing.SizeF(1834.577F, 488.5972F);
			this.xrPanel1.StyleName = "stylePanel";
			this.xrLabel1352.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel1352.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel1352.Dpi = 254F;
			this.xrLabel1352.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1352.LocationFloat = new DevExpress.Utils.PointFloat(40F, 406.0011F);
			this.xrLabel1352.Name = "xrLabel1352";
			this.xrLabel1352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1352.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel1352.StyleName = "styleFrameTitle";
			this.xrLabel1352.Tag = "|Maintenance.PlanningDetails.Opportunity.OpportunityAffectsDowntime";
			this.xrLabel1352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel1353.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel1353.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel1353.Dpi = 254F;
			this.xrLabel1353.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1353.LocationFloat = new DevExpress.Utils.PointFloat(40F, 342.5011F);
			this.xrLabel1353.Name = "xrLabel1353";
			this.xrLabel1353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1353.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel1353.StyleName = "styleFrameTitle";
			this.xrLabel1353.Tag = "|Maintenance.PlanningDetails.Opportunity.OpportunityAffectsPenalty";
			this.xrLabel1353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel100.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel100.Dpi = 254F;
			this.xrLabel100.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(40F, 279.0011F);
			this.xrLabel100.Name = "xrLabel100";
			this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel100.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel100.StyleName = "styleFrameTitle";
			this.xrLabel100.Tag = "|Maintenance.PlanningDetails.Opportunity.FrameTitle";
			this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OpportunityIntervalLabel")});
			this.xrLabel97.Dpi = 254F;
			this.xrLabel97.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 279.0002F);
			this.xrLabel97.Multiline = true;
			this.xrLabel97.Name = "xrLabel97";
			this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel97.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel97.StyleName = "styleFrameSubtitle";
			this.xrCheckBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsPenalty")});
			this.xrCheckBox5.Dpi = 254F;
			this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 342.5006F);
			this.xrCheckBox5.Name = "xrCheckBox5";
			this.xrCheckBox5.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox5.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrCheckBox5.StyleName = "styleFrameSubtitle";
			this.xrCheckBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsDowntime")});
			this.xrCheckBox6.Dpi = 254F;
			this.xrCheckBox6.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 406.0011F);
			this.xrCheckBox6.Name = "xrCheckBox6";
			this.xrCheckBox6.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox6.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrCheckBox6.StyleName = "styleFrameSubtitle";
			this.xrLabel98.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentIntervalLabel")});
			this.xrLabel98.Dpi = 254F;
			this.xrLabel98.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 152.0004F);
			this.xrLabel98.Multiline = true;
			this.xrLabel98.Name = "xrLabel98";
			this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel98.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel98.StyleName = "styleFrameSubtitle";
			this.xrLabel99.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefConditionLastDate")});
			this.xrLabel99.Dpi = 254F;
			this.xrLabel99.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 215.5F);
			this.xrLabel99.Name = "xrLabel99";
			this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel99.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel99.StyleName = "styleFrameSubtitle";
			this.xrLabel101.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel101.Dpi = 254F;
			this.xrLabel101.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(40F, 152.0004F);
			this.xrLabel101.Name = "xrLabel101";
			this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel101.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel101.StyleName = "styleFrameTitle";
			this.xrLabel101.Text = "|Maintenance.PlanningDetails.Scheduling.CurrentInterval";
			this.xrLabel101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel103.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
			this.xrLabel103.Dpi = 254F;
			this.xrLabel103.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(40F, 215.5004F);
			this.xrLabel103.Name = "xrLabel103";
			this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel103.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel103.StyleName = "styleFrameTitle";
			this.xrLabel103.Tag = "|Maintenance.PlanningDetails.Scheduling.DateLastDone_RefCondition";
			this.xrLabel103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel106.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel106.Dpi = 254F;
			this.xrLabel106.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(40F, 25F);
			this.xrLabel106.Name = "xrLabel106";
			this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel106.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel106.StyleName = "styleFrameTitle";
			this.xrLabel106.Tag = "|Maintenance.PlanningDetails.Scheduling.CustomTimeUnitName";
			this.xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel107.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel107.Dpi = 254F;
			this.xrLabel107.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(40F, 88.50002F);
			this.xrLabel107.Name = "xrLabel107";
			this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel107.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel107.StyleName = "styleFrameTitle";
			this.xrLabel107.Text = "|Maintenance.PlanningDetails.Scheduling.CustomTimeUnitsPerYear";
			this.xrLabel107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel108.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomTimeUnitName")});
			this.xrLabel108.Dpi = 254F;
			this.xrLabel108.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 25F);
			this.xrLabel108.Name = "xrLabel108";
			this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel108.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel108.StyleName = "styleFrameSubtitle";
			this.xrLabel109.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomTimeUnitsPerYear")});
			this.xrLabel109.Dpi = 254F;
			this.xrLabel109.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 88.50041F);
			this.xrLabel109.Multiline = true;
			this.xrLabel109.Name = "xrLabel109";
			this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel109.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel109.StyleName = "styleFrameSubtitle";
			this.xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.TaskCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22});
			this.TaskCosts.Dpi = 254F;
			this.TaskCosts.Expanded = false;
			this.TaskCosts.Level = 2;
			this.TaskCosts.Name = "TaskCosts";
			this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel80,
            this.xrRichText30,
            this.xrLabel104,
            this.xrPanel3});
			this.Detail22.Dpi = 254F;
			this.Detail22.Expanded = false;
			this.Detail22.HeightF = 646.5928F;
			this.Detail22.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail22.KeepTogether = true;
			this.Detail22.Name = "Detail22";
			this.xrLabel80.BookmarkParent = this.lblScenarioName;
			this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.TaskCostsBookmark")});
			this.xrLabel80.Dpi = 254F;
			this.xrLabel80.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(130F, 25F);
			this.xrLabel80.Name = "xrLabel80";
			this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel80.SizeF = new System.Drawing.SizeF(1699.469F, 63.5F);
			this.xrLabel80.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel80.Tag = "|Maintenance.PlanningDetails.Costs.FrameTitle";
			this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText30.CanGrow = false;
			this.xrRichText30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.TaskCostsBreadcrumbRTF")});
			this.xrRichText30.Dpi = 254F;
			this.xrRichText30.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText30.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText30.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
			this.xrRichText30.Name = "xrRichText30";
			this.xrRichText30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText30.SerializableRtfString = resources.GetString("xrRichText30.SerializableRtfString");
			this.xrRichText30.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText30.StyleName = "styleBreadcrumb";
			this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel104.Dpi = 254F;
			this.xrLabel104.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrLabel104.Name = "xrLabel104";
			this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		}
    }
}
#pragma warning restore 1591
