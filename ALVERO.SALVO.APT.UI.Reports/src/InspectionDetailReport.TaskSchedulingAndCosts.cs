/*
 * Configures the report's cost rows, the factors-included and task-scheduling sections, and the
 * detailed-costs subreport by setting each control's position, style and data-binding path.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Project;
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.InventoryOptimiser;
using static DevExpress.XtraReports.UI.XtraReport;
using ALVERO.SALVO.Maintenance;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
        #region Component Designer generated code

        /// <summary>
        /// Fields it configures must already be constructed, since every assignment dereferences
        /// them; rich-text content and checkbox glyph images load from the report's embedded
        /// resources.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
            this.xrLabel428.StyleName = "styleTableCellGrayFont";
			this.xrLabel428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel429.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.PerDowntimeUnitLabel")});
			this.xrLabel429.Dpi = 254F;
			this.xrLabel429.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 279.6106F);
			this.xrLabel429.Name = "xrLabel429";
			this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel429.SizeF = new System.Drawing.SizeF(180F, 63.5F);
			this.xrLabel429.StyleName = "styleLabelRightBlue";
			this.xrLabel429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel430.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel430.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportMax")});
			this.xrLabel430.Dpi = 254F;
			this.xrLabel430.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 216.1102F);
			this.xrLabel430.Name = "xrLabel430";
			this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel430.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel430.StyleName = "styleTableCellGrayFont";
			this.xrLabel430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel431.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportExpected")});
			this.xrLabel431.Dpi = 254F;
			this.xrLabel431.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel431.LocationFloat = new DevExpress.Utils.PointFloat(985F, 216.1099F);
			this.xrLabel431.Name = "xrLabel431";
			this.xrLabel431.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel431.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel431.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel432.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel432.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel432.Dpi = 254F;
			this.xrLabel432.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel432.LocationFloat = new DevExpress.Utils.PointFloat(7.787827F, 140.2633F);
			this.xrLabel432.Name = "xrLabel432";
			this.xrLabel432.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel432.SizeF = new System.Drawing.SizeF(578.7814F, 75.84723F);
			this.xrLabel432.StyleName = "styleColumHeaderOrange";
			this.xrLabel432.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel439.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel439.Dpi = 254F;
			this.xrLabel439.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 216.1105F);
			this.xrLabel439.Name = "xrLabel439";
			this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel439.SizeF = new System.Drawing.SizeF(577.8947F, 63.50003F);
			this.xrLabel439.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel439.Text = "|General.CostsControl.DowntimeCosts.Duration";
			this.xrLabel439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel440.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
			this.xrLabel440.Dpi = 254F;
			this.xrLabel440.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(600F, 216.108F);
			this.xrLabel440.Name = "xrLabel440";
			this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel440.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel440.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel441.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Duration.ReportMin")});
			this.xrLabel441.Dpi = 254F;
			this.xrLabel441.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(775F, 216.1099F);
			this.xrLabel441.Name = "xrLabel441";
			this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel441.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel441.StyleName = "styleTableCellGrayFont";
			this.xrLabel441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel442.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel442.Dpi = 254F;
			this.xrLabel442.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(600F, 76.76331F);
			this.xrLabel442.Name = "xrLabel442";
			this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel442.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel442.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel443.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportMax")});
			this.xrLabel443.Dpi = 254F;
			this.xrLabel443.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 76.76371F);
			this.xrLabel443.Name = "xrLabel443";
			this.xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel443.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel443.StyleName = "styleTableCellGrayFont";
			this.xrLabel443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel444.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel444.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportExpected")});
			this.xrLabel444.Dpi = 254F;
			this.xrLabel444.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel444.LocationFloat = new DevExpress.Utils.PointFloat(985F, 76.76331F);
			this.xrLabel444.Name = "xrLabel444";
			this.xrLabel444.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel444.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel444.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel444.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel445.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel445.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DirectCosts.ReportMin")});
			this.xrLabel445.Dpi = 254F;
			this.xrLabel445.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(775F, 76.76331F);
			this.xrLabel445.Name = "xrLabel445";
			this.xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel445.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel445.StyleName = "styleTableCellGrayFont";
			this.xrLabel445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel460.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel460.Dpi = 254F;
			this.xrLabel460.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 76.76331F);
			this.xrLabel460.Name = "xrLabel460";
			this.xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel460.SizeF = new System.Drawing.SizeF(577.8947F, 63.5F);
			this.xrLabel460.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel460.Text = "|General.CostsControl.DirectCosts.DirectCosts";
			this.xrLabel460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel466.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel466.Dpi = 254F;
			this.xrLabel466.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel466.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 0F);
			this.xrLabel466.Name = "xrLabel466";
			this.xrLabel466.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel466.SizeF = new System.Drawing.SizeF(577.8947F, 76.76319F);
			this.xrLabel466.StyleName = "styleColumHeaderOrange";
			this.xrLabel466.Text = "|General.CostsControl.DirectCosts.Title";
			this.xrLabel466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// FactorsIncluded
			//
			this.FactorsIncluded.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																						 this.Detail24});
			this.FactorsIncluded.Dpi = 254F;
			this.FactorsIncluded.Expanded = false;
			this.FactorsIncluded.Level = 0;
			this.FactorsIncluded.Name = "FactorsIncluded";
			//
			// Detail24
			//
			this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						  this.xrRichText3,
																						  this.xrPanel24});
			this.Detail24.Dpi = 254F;
			this.Detail24.HeightF = 528.6708F;
			this.Detail24.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail24.Name = "Detail24";
			//
			// xrRichText3
			//
			this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText3.Dpi = 254F;
			this.xrRichText3.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(15.33132F, 436.0096F);
			this.xrRichText3.Name = "xrRichText3";
			this.xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
			this.xrRichText3.SizeF = new System.Drawing.SizeF(1809.669F, 76.17621F);
			this.xrRichText3.StyleName = "styleNote";
			this.xrRichText3.Tag = "|Inspection_PlanningDetails_Factors";
			//
			// xrPanel24
			//
			this.xrPanel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrLabel76,
																							this.xrRichText24,
																							this.xrLabel79,
																							this.xrCheckBox1,
																							this.xrCheckBox2,
																							this.xrCheckBox3,
																							this.xrCheckBox4});
			this.xrPanel24.Dpi = 254F;
			this.xrPanel24.LocationFloat = new DevExpress.Utils.PointFloat(11.68638F, 0F);
			this.xrPanel24.Name = "xrPanel24";
			this.xrPanel24.SizeF = new System.Drawing.SizeF(1829.278F, 436.0096F);
			this.xrPanel24.StyleName = "stylePanel";
			//
			// xrLabel76
			//
			this.xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																							   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel76.Dpi = 254F;
			this.xrLabel76.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrLabel76.Name = "xrLabel76";
			this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel76.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel76.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel76.TextFormatString = "3.{0}.2";
			//
			// xrRichText24
			//
			this.xrRichText24.CanGrow = false;
			this.xrRichText24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.FactorsIncludedBreadcrumbRTF")});
			this.xrRichText24.Dpi = 254F;
			this.xrRichText24.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText24.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText24.LocationFloat = new DevExpress.Utils.PointFloat(12.41979F, 96.13782F);
			this.xrRichText24.Name = "xrRichText24";
			this.xrRichText24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText24.SerializableRtfString = resources.GetString("xrRichText24.SerializableRtfString");
			this.xrRichText24.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText24.StyleName = "styleBreadcrumb";
			//
			// xrLabel79
			//
			this.xrLabel79.BookmarkParent = this.lblScenarioName;
			this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																							   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
																							   new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.FactorsIncludedBookmark")});
			this.xrLabel79.Dpi = 254F;
			this.xrLabel79.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(120F, 24.99998F);
			this.xrLabel79.Name = "xrLabel79";
			this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel79.SizeF = new System.Drawing.SizeF(1628.314F, 63.50002F);
			this.xrLabel79.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel79.Tag = "|Inspection.PlanningDetails.Factors.FrameTitle";
			this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrCheckBox1
			//
			this.xrCheckBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasFindingHiddenFailures")});
			this.xrCheckBox1.Dpi = 254F;
			this.xrCheckBox1.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox1.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox1.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox1.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(22.07768F, 183.2298F);
			this.xrCheckBox1.Name = "xrCheckBox1";
			this.xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox1.SizeF = new System.Drawing.SizeF(980.0247F, 45.35715F);
			this.xrCheckBox1.Text = "|Inspection.PlanningDetails.Factors.HiddenFailures";
			//
			// xrCheckBox2
			//
			this.xrCheckBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasMonitoringToPredictFailure")});
			this.xrCheckBox2.Dpi = 254F;
			this.xrCheckBox2.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox2.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(22.07768F, 240.6823F);
			this.xrCheckBox2.Name = "xrCheckBox2";
			this.xrCheckBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox2.SizeF = new System.Drawing.SizeF(980.0247F, 45.35715F);
			this.xrCheckBox2.Text = "|Inspection.PlanningDetails.Factors.FailurePrediction";
			//
			// xrCheckBox3
			//
			this.xrCheckBox3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasConstraints")});
			this.xrCheckBox3.Dpi = 254F;
			this.xrCheckBox3.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox3.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(22.07768F, 298.1347F);
			this.xrCheckBox3.Name = "xrCheckBox3";
			this.xrCheckBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox3.SizeF = new System.Drawing.SizeF(980.0247F, 45.35718F);
			this.xrCheckBox3.Text = "|Inspection.PlanningDetails.Factors.Compliance";
			//
			// xrCheckBox4
			//
			this.xrCheckBox4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasShine")});
			this.xrCheckBox4.Dpi = 254F;
			this.xrCheckBox4.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox4.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(22.07768F, 355.5872F);
			this.xrCheckBox4.Name = "xrCheckBox4";
			this.xrCheckBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox4.SizeF = new System.Drawing.SizeF(980.0247F, 45.35718F);
			this.xrCheckBox4.Text = "|Inspection.PlanningDetails.Factors.Shine";
			//
			// TaskScheduling
			//
			this.TaskScheduling.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																						this.Detail25});
			this.TaskScheduling.Dpi = 254F;
			this.TaskScheduling.Expanded = false;
			this.TaskScheduling.Level = 1;
			this.TaskScheduling.Name = "TaskScheduling";
			//
			// Detail25
			//
			this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						  this.xrLabel66,
																						  this.xrRichText4,
																						  this.xrPanel4,
																						  this.xrRichText23,
																						  this.xrLabel367});
			this.Detail25.Dpi = 254F;
			this.Detail25.Expanded = false;
			this.Detail25.HeightF = 732.3621F;
			this.Detail25.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail25.Name = "Detail25";
			//
			// xrLabel66
			//
			this.xrLabel66.BookmarkParent = this.lblScenarioName;
			this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																							   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
																							   new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.TaskSchedulingBookmark")});
			this.xrLabel66.Dpi = 254F;
			this.xrLabel66.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(130F, 25F);
			this.xrLabel66.Name = "xrLabel66";
			this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel66.SizeF = new System.Drawing.SizeF(1628.314F, 63.50002F);
			this.xrLabel66.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel66.Tag = "|Inspection.PlanningDetails.Scheduling.FrameTitle";
			this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrRichText4
			//
			this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText4.Dpi = 254F;
			this.xrRichText4.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(17.86573F, 623.0733F);
			this.xrRichText4.Name = "xrRichText4";
			this.xrRichText4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
			this.xrRichText4.SizeF = new System.Drawing.SizeF(1795.533F, 79.98218F);
			this.xrRichText4.StyleName = "styleNote";
			this.xrRichText4.Tag = "|Inspection_PlanningDetails_Scheduling";
			//
			// xrPanel4
			//
			this.xrPanel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.xrLabel1352,
																						   this.xrLabel1353,
																						   this.xrCheckBox7,
																						   this.xrCheckBox17,
																						   this.xrLabel82,
																						   this.xrLabel85,
																						   this.xrLabel218,
																						   this.xrLabel219,
																						   this.xrLabel220,
																						   this.xrLabel329,
																						   this.xrLabel330,
																						   this.xrLabel331,
																						   this.xrLabel332,
																						   this.xrLabel333});
			this.xrPanel4.Dpi = 254F;
			this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.9344F);
			this.xrPanel4.Name = "xrPanel4";
			this.xrPanel4.SizeF = new System.Drawing.SizeF(1834.577F, 462.1389F);
			this.xrPanel4.StyleName = "stylePanel";
			//
			// xrLabel1352
			//
			this.xrLabel1352.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1352.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel1352.Dpi = 254F;
			this.xrLabel1352.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1352.LocationFloat = new DevExpress.Utils.PointFloat(40F, 381F);
			this.xrLabel1352.Name = "xrLabel1352";
			this.xrLabel1352.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1352.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel1352.StyleName = "styleFrameTitle";
			this.xrLabel1352.Tag = "|Inspection.PlanningDetails.Opportunity.OpportunityAffectsDowntime";
			this.xrLabel1352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel1353
			//
			this.xrLabel1353.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1353.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel1353.Dpi = 254F;
			this.xrLabel1353.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel1353.LocationFloat = new DevExpress.Utils.PointFloat(40F, 317.5F);
			this.xrLabel1353.Name = "xrLabel1353";
			this.xrLabel1353.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1353.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel1353.StyleName = "styleFrameTitle";
			this.xrLabel1353.Tag = "|Inspection.PlanningDetails.Opportunity.OpportunityAffectsPenalty";
			this.xrLabel1353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrCheckBox7
			//
			this.xrCheckBox7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsDowntime")});
			this.xrCheckBox7.Dpi = 254F;
			this.xrCheckBox7.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox7.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 381.0005F);
			this.xrCheckBox7.Name = "xrCheckBox7";
			this.xrCheckBox7.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox7.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrCheckBox7.StyleName = "styleFrameSubtitle";
			//
			// xrCheckBox17
			//
			this.xrCheckBox17.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.OpportunityAffectsPenalty")});
			this.xrCheckBox17.Dpi = 254F;
			this.xrCheckBox17.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox17.GlyphOptions.CustomGlyphs.Checked"));
			this.xrCheckBox17.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrCheckBox17.GlyphOptions.CustomGlyphs.Unchecked"));
			this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 317.5F);
			this.xrCheckBox17.Name = "xrCheckBox17";
			this.xrCheckBox17.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
			this.xrCheckBox17.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrCheckBox17.StyleName = "styleFrameSubtitle";
			//
			// xrLabel82
			//
			this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																							   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.OpportunityIntervalLabel")});
			this.xrLabel82.Dpi = 254F;
			this.xrLabel82.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 254F);
			this.xrLabel82.Multiline = true;
			this.xrLabel82.Name = "xrLabel82";
			this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel82.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel82.StyleName = "styleFrameSubtitle";
			//
			// xrLabel85
			//
			this.xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel85.Dpi = 254F;
			this.xrLabel85.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(40F, 254F);
			this.xrLabel85.Name = "xrLabel85";
			this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel85.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel85.StyleName = "styleFrameTitle";
			this.xrLabel85.Tag = "|Inspection.PlanningDetails.Opportunity.FrameTitle";
			this.xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel218
			//
			this.xrLabel218.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentIntervalLabel")});
			this.xrLabel218.Dpi = 254F;
			this.xrLabel218.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 127.0004F);
			this.xrLabel218.Multiline = true;
			this.xrLabel218.Name = "xrLabel218";
			this.xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel218.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel218.StyleName = "styleFrameSubtitle";
			//
			// xrLabel219
			//
			this.xrLabel219.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefConditionLastDate")});
			this.xrLabel219.Dpi = 254F;
			this.xrLabel219.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 190.5F);
			this.xrLabel219.Name = "xrLabel219";
			this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel219.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel219.StyleName = "styleFrameSubtitle";
			//
			// xrLabel220
			//
			this.xrLabel220.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel220.Dpi = 254F;
			this.xrLabel220.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(40F, 127.0004F);
			this.xrLabel220.Name = "xrLabel220";
			this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel220.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel220.StyleName = "styleFrameTitle";
			this.xrLabel220.Text = "|Inspection.PlanningDetails.Scheduling.CurrentInterval";
			this.xrLabel220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel329
			//
			this.xrLabel329.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel329.Dpi = 254F;
			this.xrLabel329.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(40F, 190.5004F);
			this.xrLabel329.Name = "xrLabel329";
			this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel329.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel329.StyleName = "styleFrameTitle";
			this.xrLabel329.Tag = "|Inspection.PlanningDetails.Scheduling.DateLastInspected";
			this.xrLabel329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel330
			//
			this.xrLabel330.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel330.Dpi = 254F;
			this.xrLabel330.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
			this.xrLabel330.Name = "xrLabel330";
			this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel330.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel330.StyleName = "styleFrameTitle";
			this.xrLabel330.Tag = "|Inspection.PlanningDetails.Scheduling.CustomTimeUnitName";
			this.xrLabel330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel331
			//
			this.xrLabel331.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel331.Dpi = 254F;
			this.xrLabel331.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(40F, 63.49998F);
			this.xrLabel331.Name = "xrLabel331";
			this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel331.SizeF = new System.Drawing.SizeF(915F, 63.5F);
			this.xrLabel331.StyleName = "styleFrameTitle";
			this.xrLabel331.Text = "|Inspection.PlanningDetails.Scheduling.CustomTimeUnitsPerYear";
			this.xrLabel331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel332
			//
			this.xrLabel332.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel332.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomTimeUnitName")});
			this.xrLabel332.Dpi = 254F;
			this.xrLabel332.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 0F);
			this.xrLabel332.Name = "xrLabel332";
			this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel332.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel332.StyleName = "styleFrameSubtitle";
			//
			// xrLabel333
			//
			this.xrLabel333.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.CustomTimeUnitsPerYear")});
			this.xrLabel333.Dpi = 254F;
			this.xrLabel333.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(1135F, 63.50041F);
			this.xrLabel333.Multiline = true;
			this.xrLabel333.Name = "xrLabel333";
			this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel333.SizeF = new System.Drawing.SizeF(550F, 63.5F);
			this.xrLabel333.StyleName = "styleFrameSubtitle";
			this.xrLabel333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrRichText23
			//
			this.xrRichText23.CanGrow = false;
			this.xrRichText23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								   new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.TaskSchedulingBreadcrumbRTF")});
			this.xrRichText23.Dpi = 254F;
			this.xrRichText23.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText23.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText23.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
			this.xrRichText23.Name = "xrRichText23";
			this.xrRichText23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText23.SerializableRtfString = resources.GetString("xrRichText23.SerializableRtfString");
			this.xrRichText23.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText23.StyleName = "styleBreadcrumb";
			//
			// xrLabel367
			//
			this.xrLabel367.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel367.Dpi = 254F;
			this.xrLabel367.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel367.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrLabel367.Name = "xrLabel367";
			this.xrLabel367.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel367.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel367.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel367.TextFormatString = "3.{0}.3";
			//
			// TaskCostsNF
			//
			this.TaskCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																					 this.Detail26,
																					 this.GroupHeader16});
			this.TaskCostsNF.DataMember = "Scenarios.Study.DetailedCosts";
			this.TaskCostsNF.DataSource = this.bindingSource1;
			this.TaskCostsNF.Dpi = 254F;
			this.TaskCostsNF.Expanded = false;
			this.TaskCostsNF.Level = 3;
			this.TaskCostsNF.Name = "TaskCostsNF";
			//
			// Detail26
			//
			this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						  this.xrLabel468,
																						  this.xrLabel493,
																						  this.xrLabel494,
																						  this.xrLabel499,
																						  this.xrLabel500});
			this.Detail26.Dpi = 254F;
			this.Detail26.HeightF = 63.5F;
			this.Detail26.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail26.Name = "Detail26";
			//
			// xrLabel468
			//
			this.xrLabel468.Borders = DevExpress.XtraPrinting.BorderSide.All;
		}
        #endregion
	}
}
