namespace ALVERO.SALVO.APT.UI.Reports {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart23() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            this.xrLabel198.Dpi = 254F;
            this.xrLabel198.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(768.1489F, 0F);
            this.xrLabel198.Name = "xrLabel198";
            this.xrLabel198.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel198.SizeF = new System.Drawing.SizeF(215.9475F, 74.08203F);
            this.xrLabel198.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel560.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel560.Dpi = 254F;
            this.xrLabel560.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel560.LocationFloat = new DevExpress.Utils.PointFloat(8.362538F, 0F);
            this.xrLabel560.Name = "xrLabel560";
            this.xrLabel560.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel560.SizeF = new System.Drawing.SizeF(374.7183F, 74.08226F);
            this.xrLabel560.StyleName = "styleColumHeaderOrange";
            this.xrLabel560.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PlannedProject.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail27});
            this.PlannedProject.Dpi = 254F;
            this.PlannedProject.Expanded = false;
            this.PlannedProject.Level = 0;
            this.PlannedProject.Name = "PlannedProject";
            this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrPanel2,
                this.xrRichText1,
                this.xrPanel3,
                this.lblFactorsIncluded,
                this.xrLabel34,
                this.xrRichText24});
            this.Detail27.Dpi = 254F;
            this.Detail27.HeightF = 892.4698F;
            this.Detail27.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail27.Name = "Detail27";
            this.xrPanel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrCheckBox2,
                this.xrCheckBox5,
                this.xrCheckBox9,
                this.xrCheckBox8,
                this.xrCheckBox7,
                this.xrCheckBox6,
                this.xrCheckBox4,
                this.xrCheckBox3,
                this.xrCheckBox1});
            this.xrPanel2.Dpi = 254F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 154.1326F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1155.96F, 515.5235F);
            this.xrPanel2.StyleName = "stylePanel";
            this.xrCheckBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingIncomesDiscrete")});
            this.xrCheckBox2.Dpi = 254F;
            this.xrCheckBox2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrCheckBox2.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(65.74995F, 286.625F);
            this.xrCheckBox2.Name = "xrCheckBox2";
            this.xrCheckBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox2.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox2.StylePriority.UseBorders = false;
            this.xrCheckBox2.StylePriority.UseFont = false;
            this.xrCheckBox2.StylePriority.UsePadding = false;
            this.xrCheckBox2.Text = "|ChangeEvaluator.PlanningDetails.Factors.PeriodicIncomes";
            this.xrCheckBox5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingIncomes")});
            this.xrCheckBox5.Dpi = 254F;
            this.xrCheckBox5.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrCheckBox5.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox5.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox5.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox5.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(65.74995F, 236.625F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox5.StylePriority.UseBorders = false;
            this.xrCheckBox5.StylePriority.UseFont = false;
            this.xrCheckBox5.StylePriority.UsePadding = false;
            this.xrCheckBox5.Text = "|ChangeEvaluator.PlanningDetails.Factors.ContinuousIncomes";
            this.xrCheckBox9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingIncomesAny")});
            this.xrCheckBox9.Dpi = 254F;
            this.xrCheckBox9.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCheckBox9.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox9.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox9.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox9.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox9.LocationFloat = new DevExpress.Utils.PointFloat(26.84761F, 182.75F);
            this.xrCheckBox9.Name = "xrCheckBox9";
            this.xrCheckBox9.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox9.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox9.StylePriority.UseBorders = false;
            this.xrCheckBox9.StylePriority.UseFont = false;
            this.xrCheckBox9.StylePriority.UsePadding = false;
            this.xrCheckBox9.Text = "|ChangeEvaluator.PlanningDetails.Factors.ChangesLevelOperatingIncome";
            this.xrCheckBox8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesShine")});
            this.xrCheckBox8.Dpi = 254F;
            this.xrCheckBox8.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCheckBox8.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox8.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(26.84761F, 443.125F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox8.StylePriority.UseBorders = false;
            this.xrCheckBox8.StylePriority.UseFont = false;
            this.xrCheckBox8.StylePriority.UsePadding = false;
            this.xrCheckBox8.Text = "|ChangeEvaluator.PlanningDetails.Factors.ShineFactors";
            this.xrCheckBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesCompliance")});
            this.xrCheckBox7.Dpi = 254F;
            this.xrCheckBox7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCheckBox7.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(26.84761F, 389.25F);
            this.xrCheckBox7.Name = "xrCheckBox7";
            this.xrCheckBox7.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox7.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox7.StylePriority.UseBorders = false;
            this.xrCheckBox7.StylePriority.UseFont = false;
            this.xrCheckBox7.StylePriority.UsePadding = false;
            this.xrCheckBox7.Text = "|ChangeEvaluator.PlanningDetails.Factors.ComplianceAbsoluteRequirement";
            this.xrCheckBox6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesRisk")});
            this.xrCheckBox6.Dpi = 254F;
            this.xrCheckBox6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCheckBox6.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox6.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox6.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox6.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox6.LocationFloat = new DevExpress.Utils.PointFloat(26.84761F, 336.625F);
            this.xrCheckBox6.Name = "xrCheckBox6";
            this.xrCheckBox6.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox6.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox6.StylePriority.UseBorders = false;
            this.xrCheckBox6.StylePriority.UseFont = false;
            this.xrCheckBox6.StylePriority.UsePadding = false;
            this.xrCheckBox6.Text = "|ChangeEvaluator.PlanningDetails.Factors.ChangesLevelRiskReliability";
            this.xrCheckBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingCostsDiscrete")});
            this.xrCheckBox4.Dpi = 254F;
            this.xrCheckBox4.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrCheckBox4.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(65.74995F, 128.875F);
            this.xrCheckBox4.Name = "xrCheckBox4";
            this.xrCheckBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox4.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox4.StylePriority.UseBorders = false;
            this.xrCheckBox4.StylePriority.UseFont = false;
            this.xrCheckBox4.StylePriority.UsePadding = false;
            this.xrCheckBox4.Text = "|ChangeEvaluator.PlanningDetails.Factors.PeriodicOpCosts";
            this.xrCheckBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingCosts")});
            this.xrCheckBox3.Dpi = 254F;
            this.xrCheckBox3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrCheckBox3.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Checked"));
            this.xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked"));
            this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(65.74995F, 75.00003F);
            this.xrCheckBox3.Name = "xrCheckBox3";
            this.xrCheckBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox3.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox3.StylePriority.UseBorders = false;
            this.xrCheckBox3.StylePriority.UseFont = false;
            this.xrCheckBox3.StylePriority.UsePadding = false;
            this.xrCheckBox3.Text = "|ChangeEvaluator.PlanningDetails.Factors.ContinuousOpCosts";
            this.xrCheckBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.IsStudyChangesOperatingCostsAny")});
            this.xrCheckBox1.Dpi = 254F;
            this.xrCheckBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCheckBox1.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource(((System.Drawing.Image)(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Checked)), true);
            this.xrCheckBox1.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource(((System.Drawing.Image)(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Unchecked)), true);
            this.xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(26.84761F, 25F);
            this.xrCheckBox1.Name = "xrCheckBox1";
            this.xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            this.xrCheckBox1.SizeF = new System.Drawing.SizeF(952.5F, 50F);
            this.xrCheckBox1.StylePriority.UseBorders = false;
            this.xrCheckBox1.StylePriority.UseFont = false;
            this.xrCheckBox1.StylePriority.UsePadding = false;
            this.xrCheckBox1.Text = "|ChangeEvaluator.PlanningDetails.Factors.ChangesLevelOperatingCost";
            this.xrRichText1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(1193F, 154.1326F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(650.0002F, 577.9695F);
            this.xrRichText1.StyleName = "styleNote";
            this.xrRichText1.Tag = "|ChangeEvaluator_PlanningDetails_Factors";
            this.xrPanel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel193,
                this.xrLabel194,
                this.xrLabel191});
            this.xrPanel3.Dpi = 254F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 692.1326F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(1155.962F, 161.3953F);
            this.xrPanel3.StyleName = "stylePanel";
            this.xrPanel3.Visible = false;
            this.xrLabel193.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel193.Dpi = 254F;
            this.xrLabel193.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 83.34375F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel193.StyleName = "styleLabelNormal";
            this.xrLabel193.Text = "|ChangeEvaluator.PlanningDetails.Scheduling.PotentialStartDate";
            this.xrLabel193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel194.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ProjectStartDate", "{0:dd/MM/yyyy}")});
            this.xrLabel194.Dpi = 254F;
            this.xrLabel194.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(325.2269F, 83.34375F);
            this.xrLabel194.Name = "xrLabel194";
            this.xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel194.SizeF = new System.Drawing.SizeF(359.1719F, 63.5F);
            this.xrLabel194.StylePriority.UseBorders = false;
            this.xrLabel194.StylePriority.UseFont = false;
            this.xrLabel194.StylePriority.UseTextAlignment = false;
            this.xrLabel194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel191.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PlannedTaskName")});
            this.xrLabel191.Dpi = 254F;
            this.xrLabel191.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(9.507652F, 7.699845F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel191.StyleName = "styleFrameTitle";
            this.xrLabel191.StylePriority.UseBorders = false;
            this.xrLabel191.StylePriority.UseFont = false;
            this.xrLabel191.StylePriority.UseTextAlignment = false;
            this.xrLabel191.Tag = "|ChangeEvaluator.PlanningDetails.Scheduling.FrameTitle";
            this.xrLabel191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblFactorsIncluded.BookmarkParent = this.lblScenarioName;
            this.lblFactorsIncluded.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFactorsIncluded.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.FactorsIncludedBookmark")});
            this.lblFactorsIncluded.Dpi = 254F;
            this.lblFactorsIncluded.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.FactorsIncludedBookmark]")});
            this.lblFactorsIncluded.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblFactorsIncluded.LocationFloat = new DevExpress.Utils.PointFloat(129.4499F, 25.00032F);
            this.lblFactorsIncluded.Name = "lblFactorsIncluded";
            this.lblFactorsIncluded.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFactorsIncluded.SizeF = new System.Drawing.SizeF(1713.55F, 63.5F);
            this.lblFactorsIncluded.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblFactorsIncluded.Text = "|ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports";
            this.lblFactorsIncluded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(9.449924F, 25F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel34.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel34.TextFormatString = "3.{0}.2";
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
            this.ProjectCostsNotes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail32});
            this.ProjectCostsNotes.Dpi = 254F;
            this.ProjectCostsNotes.Expanded = false;
            this.ProjectCostsNotes.Level = 4;
            this.ProjectCostsNotes.Name = "ProjectCostsNotes";
            this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrRichText7,
                this.xrRichText5,
                this.xrRichText47});
            this.Detail32.Dpi = 254F;
            this.Detail32.HeightF = 880.33F;
            this.Detail32.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail32.Name = "Detail32";
            this.xrRichText7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrRichText7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText7.Dpi = 254F;
            this.xrRichText7.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 73.34552F);
            this.xrRichText7.Name = "xrRichText7";
            this.xrRichText7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText7.SerializableRtfString = resources.GetString("xrRichText7.SerializableRtfString");
            this.xrRichText7.SizeF = new System.Drawing.SizeF(1831.86F, 252.0707F);
            this.xrRichText7.StyleName = "styleNote";
            this.xrRichText7.StylePriority.UseBorders = false;
            this.xrRichText7.Tag = "|ChangeEvaluator_PlanningDetails_Details";
            this.xrRichText5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRichText5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText5.Dpi = 254F;
            this.xrRichText5.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 325.4165F);
            this.xrRichText5.Name = "xrRichText5";
            this.xrRichText5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
            this.xrRichText5.SizeF = new System.Drawing.SizeF(1831.86F, 242.9866F);
            this.xrRichText5.StyleName = "styleNote";
            this.xrRichText5.StylePriority.UseBorders = false;
            this.xrRichText5.Tag = "|ChangeEvaluator_PlanningDetails_TaskCosts";
            this.xrRichText47.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrRichText47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText47.Dpi = 254F;
            this.xrRichText47.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 568.4025F);
            this.xrRichText47.Name = "xrRichText47";
            this.xrRichText47.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText47.SerializableRtfString = resources.GetString("xrRichText47.SerializableRtfString");
            this.xrRichText47.SizeF = new System.Drawing.SizeF(1831.86F, 252.5765F);
            this.xrRichText47.StyleName = "styleNote";
            this.xrRichText47.StylePriority.UseBorders = false;
            this.xrRichText47.Tag = "|ChangeEvaluator_PlanningDetails_DiscountRate";
            this.ProjectCashflows.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail40,
                this.ReportHeader5});
            this.ProjectCashflows.DataMember = "Scenarios.KeyResultList";
            this.ProjectCashflows.DataSource = this.bindingSource1;
            this.ProjectCashflows.Dpi = 254F;
            this.ProjectCashflows.Expanded = false;
            this.ProjectCashflows.Level = 11;
            this.ProjectCashflows.Name = "ProjectCashflows";
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable30});
            this.Detail40.Dpi = 254F;
            this.Detail40.HeightF = 51.15278F;
            this.Detail40.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail40.Name = "Detail40";
            this.xrTable30.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable30.Dpi = 254F;
            this.xrTable30.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(32.62079F, 0F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable30.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow41});
            this.xrTable30.SizeF = new System.Drawing.SizeF(1810.38F, 51.15278F);
            this.xrTable30.StylePriority.UseBorderColor = false;
            this.xrTable30.StylePriority.UseBorders = false;
            this.xrTable30.StylePriority.UseFont = false;
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell184,
                this.xrTableCell185,
                this.xrTableCell186,
                this.xrTableCell187,
                this.xrTableCell188,
                this.xrTableCell189});
            this.xrTableRow41.Dpi = 254F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1;
            this.xrTableCell184.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.Header")});
            this.xrTableCell184.Dpi = 254F;
            this.xrTableCell184.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header]")});
            this.xrTableCell184.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StyleName = "styleRowHeaderDarkBlue";
            this.xrTableCell184.StylePriority.UseFont = false;
            this.xrTableCell184.Weight = 1.1379700803960011;
            this.xrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.Unit")});
            this.xrTableCell185.Dpi = 254F;
            this.xrTableCell185.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrTableCell185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell185.Weight = 0.31574789115988855;
            this.xrTableCell186.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell186.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.MinVal")});
            this.xrTableCell186.Dpi = 254F;
            this.xrTableCell186.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MinVal]")});
            this.xrTableCell186.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell186.Multiline = true;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StyleName = "styleTableCellGrayFont";
            this.xrTableCell186.StylePriority.UseBorderColor = false;
            this.xrTableCell186.StylePriority.UseBorders = false;
            this.xrTableCell186.StylePriority.UseFont = false;
            this.xrTableCell186.Weight = 0.4857898417538774;
            this.xrTableCell187.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.ExpectedVal")});
            this.xrTableCell187.Dpi = 254F;
            this.xrTableCell187.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpectedVal]"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderColor", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'143, 164, 193\',?)"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Borders", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'Bottom,Left,Right\',?)\n"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderWidth", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'1\',?)")});
            this.xrTableCell187.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell187.StylePriority.UseFont = false;
            this.xrTableCell187.Weight = 0.4957611031521307;
            this.xrTableCell188.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell188.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.MaxVal")});
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MaxVal]")});
            this.xrTableCell188.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell188.Multiline = true;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StyleName = "styleTableCellGrayFont";
            this.xrTableCell188.StylePriority.UseBorderColor = false;
            this.xrTableCell188.StylePriority.UseBorders = false;
            this.xrTableCell188.StylePriority.UseFont = false;
            this.xrTableCell188.Weight = 0.5160614011129104;
            this.xrTableCell189.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell189.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.RequiredConf")});
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RequiredConf]")});
            this.xrTableCell189.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrTableCell189.Multiline = true;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StyleName = "styleTableCellGrayFont";
            this.xrTableCell189.StylePriority.UseBorderColor = false;
            this.xrTableCell189.StylePriority.UseBorders = false;
            this.xrTableCell189.StylePriority.UseFont = false;
            this.xrTableCell189.Tag = "?ShowStats";
            this.xrTableCell189.Weight = 0.5764721475907836;
            this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable29,
                this.xrLabel769});
            this.ReportHeader5.Dpi = 254F;
            this.ReportHeader5.HeightF = 171.6278F;
            this.ReportHeader5.Name = "ReportHeader5";
            this.xrTable29.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTable29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable29.Dpi = 254F;
            this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(32.62073F, 118.656F);
            this.xrTable29.Name = "xrTable29";
            this.xrTable29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable29.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow40});
            this.xrTable29.SizeF = new System.Drawing.SizeF(1810.38F, 52.97179F);
            this.xrTable29.StylePriority.UseBorderColor = false;
            this.xrTable29.StylePriority.UseBorders = false;
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell178,
                this.xrTableCell179,
                this.xrTableCell180,
                this.xrTableCell181,
                this.xrTableCell182,
                this.xrTableCell183});
            this.xrTableRow40.Dpi = 254F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1;
            this.xrTableCell178.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell178.Dpi = 254F;
            this.xrTableCell178.Multiline = true;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseBorders = false;
            this.xrTableCell178.Weight = 1.639374098845275;
            this.xrTableCell179.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell179.Dpi = 254F;
            this.xrTableCell179.Multiline = true;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.Text = "|General.Misc.Fragments.Unit";
            this.xrTableCell179.Weight = 0.45487039668972645;
            this.xrTableCell180.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell180.BorderWidth = 1F;
            this.xrTableCell180.Dpi = 254F;
            this.xrTableCell180.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell180.Multiline = true;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell180.Text = "|General.Misc.Fragments.Best";
            this.xrTableCell180.Weight = 0.6998350120087197;
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell181.BorderWidth = 1F;
            this.xrTableCell181.Dpi = 254F;
            this.xrTableCell181.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell181.Multiline = true;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell181.Text = "|General.Misc.Fragments.Likely";
            this.xrTableCell181.Weight = 0.7141997412632428;
            this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell182.BorderWidth = 1F;
            this.xrTableCell182.Dpi = 254F;
            this.xrTableCell182.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell182.Multiline = true;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.StyleName = "styleColumnHeaderBlue";
            this.xrTableCell182.Text = "|General.Misc.Fragments.Worst";
        }
    }
}
