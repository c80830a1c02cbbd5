/*
 * Configures layout, styles and data bindings for report controls that show period rates,
 * non-financial direct costs and tables of varying costs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// Only assigns properties, so every control and band it touches must already be
		/// constructed before it runs.
		/// </summary>
		private void InitializeComponentPart14()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate3.Value.Min")});
            this.xrLabel298.Dpi = 254F;
            this.xrLabel298.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264.0013F);
            this.xrLabel298.Name = "xrLabel298";
            this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel298.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel298.StyleName = "styleTableCellGrayFont";
            this.xrLabel298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel297.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate2.Value.Min")});
            this.xrLabel297.Dpi = 254F;
            this.xrLabel297.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5016F);
            this.xrLabel297.Name = "xrLabel297";
            this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel297.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel297.StyleName = "styleTableCellGrayFont";
            this.xrLabel297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel310.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel310.Dpi = 254F;
            this.xrLabel310.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(170F, 264.001F);
            this.xrLabel310.Name = "xrLabel310";
            this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel310.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel310.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel310.StylePriority.UseTextAlignment = false;
            this.xrLabel310.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel305.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel305.Dpi = 254F;
            this.xrLabel305.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(170F, 200.501F);
            this.xrLabel305.Name = "xrLabel305";
            this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel305.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel305.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel305.StylePriority.UseTextAlignment = false;
            this.xrLabel305.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel321.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel321.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate1.FromPeriod")});
            this.xrLabel321.Dpi = 254F;
            this.xrLabel321.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.0003F);
            this.xrLabel321.Name = "xrLabel321";
            this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel321.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel321.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel321.StylePriority.UseTextAlignment = false;
            this.xrLabel321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel320.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel320.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.ByPeriodsFrameTitle")});
            this.xrLabel320.Dpi = 254F;
            this.xrLabel320.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel320.Name = "xrLabel320";
            this.xrLabel320.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel320.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel320.StyleName = "styleColumHeaderOrange";
            this.xrLabel320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel303.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel303.Dpi = 254F;
            this.xrLabel303.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(407.7155F, 264.0011F);
            this.xrLabel303.Name = "xrLabel303";
            this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel303.SizeF = new System.Drawing.SizeF(367.2844F, 63.5F);
            this.xrLabel303.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel304.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate3.ToPeriod")});
            this.xrLabel304.Dpi = 254F;
            this.xrLabel304.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 264F);
            this.xrLabel304.Name = "xrLabel304";
            this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel304.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel304.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel308.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel308.Dpi = 254F;
            this.xrLabel308.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(407.7155F, 200.5011F);
            this.xrLabel308.Name = "xrLabel308";
            this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel308.SizeF = new System.Drawing.SizeF(367.2844F, 63.49998F);
            this.xrLabel308.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel309.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate2.ToPeriod")});
            this.xrLabel309.Dpi = 254F;
            this.xrLabel309.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 200.5003F);
            this.xrLabel309.Name = "xrLabel309";
            this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel309.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel309.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel314.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate1.Value.Min")});
            this.xrLabel314.Dpi = 254F;
            this.xrLabel314.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137.0006F);
            this.xrLabel314.Name = "xrLabel314";
            this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel314.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel314.StyleName = "styleTableCellGrayFont";
            this.xrLabel314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel315.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel315.Dpi = 254F;
            this.xrLabel315.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(407.7155F, 137.0011F);
            this.xrLabel315.Name = "xrLabel315";
            this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel315.SizeF = new System.Drawing.SizeF(367.2844F, 63.49994F);
            this.xrLabel315.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel316.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.TimePeriodRate1.ToPeriod")});
            this.xrLabel316.Dpi = 254F;
            this.xrLabel316.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(236.6F, 137F);
            this.xrLabel316.Name = "xrLabel316";
            this.xrLabel316.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel316.SizeF = new System.Drawing.SizeF(171.1155F, 63.49986F);
            this.xrLabel316.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel317.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel317.Dpi = 254F;
            this.xrLabel317.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(170F, 137.0003F);
            this.xrLabel317.Name = "xrLabel317";
            this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel317.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
            this.xrLabel317.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel317.StylePriority.UseTextAlignment = false;
            this.xrLabel317.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrRichText14.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText14.CanShrink = true;
            this.xrRichText14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PatchContinues.PatchContinue.UniqueID")});
            this.xrRichText14.Dpi = 254F;
            this.xrRichText14.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 376.5886F);
            this.xrRichText14.Name = "xrRichText14";
            this.xrRichText14.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText14.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText14.SerializableRtfString = resources.GetString("xrRichText14.SerializableRtfString");
            this.xrRichText14.SizeF = new System.Drawing.SizeF(1835.58F, 93.56879F);
            this.xrRichText14.StyleName = "styleNote";
            this.xrRichText14.Tag = "|Maintenance_PatchContinues_PatternOfFailures_BySpecifiedPeriod";
            this.ScenarioPatchContinueCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.GroupHeader23});
            this.ScenarioPatchContinueCostsNF.DataMember = "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts";
            this.ScenarioPatchContinueCostsNF.DataSource = this.bindingSource1;
            this.ScenarioPatchContinueCostsNF.Dpi = 254F;
            this.ScenarioPatchContinueCostsNF.Expanded = false;
            this.ScenarioPatchContinueCostsNF.Level = 2;
            this.ScenarioPatchContinueCostsNF.Name = "ScenarioPatchContinueCostsNF";
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel241,
            this.xrLabel364,
            this.xrLabel365,
            this.xrLabel366,
            this.xrLabel367});
            this.Detail12.Dpi = 254F;
            this.Detail12.HeightF = 63.5F;
            this.Detail12.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail12.Name = "Detail12";
            this.xrLabel241.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancial.Name")});
            this.xrLabel241.Dpi = 254F;
            this.xrLabel241.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(19.05F, 0F);
            this.xrLabel241.Name = "xrLabel241";
            this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel241.SizeF = new System.Drawing.SizeF(567.1617F, 63.5F);
            this.xrLabel241.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel364.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMax")});
            this.xrLabel364.Dpi = 254F;
            this.xrLabel364.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel364.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0F);
            this.xrLabel364.Name = "xrLabel364";
            this.xrLabel364.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel364.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel364.StyleName = "styleTableCellGrayFont";
            this.xrLabel364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel365.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel365.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportExpected")});
            this.xrLabel365.Dpi = 254F;
            this.xrLabel365.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel365.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel365.Name = "xrLabel365";
            this.xrLabel365.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel365.SizeF = new System.Drawing.SizeF(210.0002F, 63.5F);
            this.xrLabel365.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel366.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel366.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts.DirectCosts1.ReportMin")});
            this.xrLabel366.Dpi = 254F;
            this.xrLabel366.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel366.Name = "xrLabel366";
            this.xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel366.SizeF = new System.Drawing.SizeF(209.9999F, 63.5F);
            this.xrLabel366.StyleName = "styleTableCellGrayFont";
            this.xrLabel366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel367.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.PatchContinue.FailureModeDetailedCosts.NonFinancial.Unit")});
            this.xrLabel367.Dpi = 254F;
            this.xrLabel367.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel367.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel367.Name = "xrLabel367";
            this.xrLabel367.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel367.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel367.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupHeader23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel525,
            this.xrLabel526});
            this.GroupHeader23.Dpi = 254F;
            this.GroupHeader23.HeightF = 80.37968F;
            this.GroupHeader23.Name = "GroupHeader23";
            this.xrLabel525.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel525.Dpi = 254F;
            this.xrLabel525.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel525.LocationFloat = new DevExpress.Utils.PointFloat(19.05F, 0F);
            this.xrLabel525.Name = "xrLabel525";
            this.xrLabel525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel525.SizeF = new System.Drawing.SizeF(585.7022F, 80.37959F);
            this.xrLabel525.StyleName = "styleColumHeaderOrange";
            this.xrLabel525.Text = "|General.CostsControl.DirectCosts.Title";
            this.xrLabel525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel526.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel526.Dpi = 254F;
            this.xrLabel526.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel526.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel526.Name = "xrLabel526";
            this.xrLabel526.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel526.SizeF = new System.Drawing.SizeF(210.0002F, 80.37968F);
            this.xrLabel526.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText15});
            this.GroupFooter5.Dpi = 254F;
            this.GroupFooter5.Expanded = false;
            this.GroupFooter5.HeightF = 144.3034F;
            this.GroupFooter5.Name = "GroupFooter5";
            this.xrRichText15.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrRichText15.CanShrink = true;
            this.xrRichText15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PatchContinues.PatchContinue.UniqueID")});
            this.xrRichText15.Dpi = 254F;
            this.xrRichText15.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.0002F);
            this.xrRichText15.Name = "xrRichText15";
            this.xrRichText15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText15.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText15.SerializableRtfString = resources.GetString("xrRichText15.SerializableRtfString");
            this.xrRichText15.SizeF = new System.Drawing.SizeF(1837.931F, 91.41625F);
            this.xrRichText15.StyleName = "styleNote";
            this.xrRichText15.Tag = "|Maintenance_PatchContinues_CostsAndConsequences";
            this.PatchContinueNonLumpSumCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail24,
            this.DetailReport10});
            this.PatchContinueNonLumpSumCosts.DataMember = "Scenarios.PatchContinues.VaryingOrIncreasingCostsList";
            this.PatchContinueNonLumpSumCosts.DataSource = this.bindingSource1;
            this.PatchContinueNonLumpSumCosts.Dpi = 254F;
            this.PatchContinueNonLumpSumCosts.Expanded = false;
            this.PatchContinueNonLumpSumCosts.Level = 3;
            this.PatchContinueNonLumpSumCosts.Name = "PatchContinueNonLumpSumCosts";
            this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1454,
            this.xrLabel1455,
            this.xrLabel1456,
            this.xrLabel1457,
            this.xrLabel1458,
            this.xrLabel1459,
            this.xrLabel1460,
            this.xrLabel1461,
            this.xrLabel1462,
            this.xrLabel1463});
            this.Detail24.Dpi = 254F;
            this.Detail24.HeightF = 241.0559F;
            this.Detail24.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail24.Name = "Detail24";
            this.xrLabel1454.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1454.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.HeaderLabel")});
            this.xrLabel1454.Dpi = 254F;
            this.xrLabel1454.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1454.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1454.LocationFloat = new DevExpress.Utils.PointFloat(280F, 177.5559F);
            this.xrLabel1454.Name = "xrLabel1454";
            this.xrLabel1454.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1454.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1454.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1454.StylePriority.UseBackColor = false;
            this.xrLabel1454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1455.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1455.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1455.Dpi = 254F;
            this.xrLabel1455.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1455.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1455.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 114.0559F);
            this.xrLabel1455.Name = "xrLabel1455";
            this.xrLabel1455.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1455.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1455.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1455.StylePriority.UseBackColor = false;
            this.xrLabel1455.StylePriority.UseBorders = false;
            this.xrLabel1455.StylePriority.UseForeColor = false;
            this.xrLabel1455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1456.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1456.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1456.Dpi = 254F;
            this.xrLabel1456.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1456.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1456.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 114.0559F);
            this.xrLabel1456.Name = "xrLabel1456";
            this.xrLabel1456.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1456.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1456.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1456.StylePriority.UseBackColor = false;
            this.xrLabel1456.StylePriority.UseBorders = false;
            this.xrLabel1456.StylePriority.UseForeColor = false;
            this.xrLabel1456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1457.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1457.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1457.Dpi = 254F;
            this.xrLabel1457.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1457.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1457.LocationFloat = new DevExpress.Utils.PointFloat(280F, 114.0558F);
            this.xrLabel1457.Name = "xrLabel1457";
            this.xrLabel1457.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1457.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1457.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1457.StylePriority.UseBackColor = false;
            this.xrLabel1457.StylePriority.UseBorders = false;
            this.xrLabel1457.StylePriority.UseForeColor = false;
            this.xrLabel1457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1458.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1458.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.CostTypeLabel")});
            this.xrLabel1458.Dpi = 254F;
            this.xrLabel1458.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1458.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1458.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 114.0559F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Name")});
            this.xrLabel1459.Dpi = 254F;
            this.xrLabel1459.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1459.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 14.63921F);
            this.xrLabel1459.Name = "xrLabel1459";
            this.xrLabel1459.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1459.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1459.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1459.StylePriority.UseBorders = false;
            this.xrLabel1459.StylePriority.UseFont = false;
            this.xrLabel1459.StylePriority.UseTextAlignment = false;
            this.xrLabel1459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1460.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1460.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1460.Dpi = 254F;
            this.xrLabel1460.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1460.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1460.LocationFloat = new DevExpress.Utils.PointFloat(635F, 177.5559F);
            this.xrLabel1460.Name = "xrLabel1460";
            this.xrLabel1460.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1460.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1460.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1460.StylePriority.UseBackColor = false;
            this.xrLabel1460.StylePriority.UseBorders = false;
            this.xrLabel1460.StylePriority.UseForeColor = false;
            this.xrLabel1460.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1461.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1461.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1461.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1461.Dpi = 254F;
            this.xrLabel1461.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1461.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1461.LocationFloat = new DevExpress.Utils.PointFloat(835F, 177.5554F);
            this.xrLabel1461.Name = "xrLabel1461";
            this.xrLabel1461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1461.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1461.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1461.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1462.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1462.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1462.Dpi = 254F;
            this.xrLabel1462.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1462.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1462.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 177.5554F);
            this.xrLabel1462.Name = "xrLabel1462";
            this.xrLabel1462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1462.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1462.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1462.StylePriority.UseBackColor = false;
            this.xrLabel1462.StylePriority.UseBorders = false;
            this.xrLabel1462.StylePriority.UseForeColor = false;
            this.xrLabel1462.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1463.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1463.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1463.Dpi = 254F;
            this.xrLabel1463.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1463.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1463.LocationFloat = new DevExpress.Utils.PointFloat(545F, 177.5557F);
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
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27});
            this.DetailReport10.DataMember = "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows";
            this.DetailReport10.DataSource = this.bindingSource1;
            this.DetailReport10.Dpi = 254F;
            this.DetailReport10.Level = 0;
            this.DetailReport10.Name = "DetailReport10";
            this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1468,
            this.xrLabel1467,
            this.xrLabel1466,
            this.xrLabel1465,
            this.xrLabel1464});
            this.Detail27.Dpi = 254F;
            this.Detail27.HeightF = 63.50185F;
            this.Detail27.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail27.Name = "Detail27";
            this.xrLabel1468.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1468.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows.Header")});
            this.xrLabel1468.Dpi = 254F;
            this.xrLabel1468.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1468.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1468.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1468.Name = "xrLabel1468";
            this.xrLabel1468.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1468.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1468.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1468.StylePriority.UseBackColor = false;
            this.xrLabel1468.StylePriority.UseTextAlignment = false;
            this.xrLabel1468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1467.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1467.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows.MinVal")});
            this.xrLabel1467.Dpi = 254F;
            this.xrLabel1467.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1467.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1467.Name = "xrLabel1467";
            this.xrLabel1467.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1467.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1467.StyleName = "styleTableCellGrayFont";
            this.xrLabel1467.StylePriority.UseBackColor = false;
            this.xrLabel1467.StylePriority.UseBorders = false;
            this.xrLabel1467.StylePriority.UseTextAlignment = false;
            this.xrLabel1467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1466.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1466.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1466.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PatchContinues.VaryingOrIncreasingCostsList.Rows.ExpectedVal")});
            this.xrLabel1466.Dpi = 254F;
            this.xrLabel1466.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1466.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1466.Name = "xrLabel1466";
            this.xrLabel1466.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1466.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1466.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1465.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1465.Borders = DevExpress.XtraPrinting.BorderSide.None;
		}
    }
}
