/*
 * Sets layout, styles and data bindings for the report's patch-continues by-example rate grid and
 * by-periods band.
 */
using DevExpress.XtraReports.UI;
using ALVERO.SALVO.APT.DBase;
using System.ComponentModel;
using DevExpress.XtraReports.Parameters;

namespace ALVERO.SALVO.APT.UI.Reports {
  public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport {
    private void InitializeComponentPart18() {
      #region XRControls
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
      //
      this.xrRichText38.SizeF = new System.Drawing.SizeF(1841.648F, 112.5457F);
      this.xrRichText38.StyleName = "styleNote";
      this.xrRichText38.Tag = "|CurrentAsset_PatchContinues_PatternOfFailures_ByExample";
      //
      this.xrPanel33.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrPanel33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrLabel563,
      this.xrLabel1376,
      this.xrLabel635,
      this.xrLabel649,
      this.xrLabel740,
      this.xrCheckBox45,
      this.xrLabel719,
      this.xrLabel720,
      this.xrLabel721,
      this.xrLabel722,
      this.xrLabel723,
      this.xrLabel724,
      this.xrLabel725,
      this.xrLabel726,
      this.xrLabel727,
      this.xrLabel728,
      this.xrLabel729,
      this.xrLabel730,
      this.xrLabel731,
      this.xrLabel732,
      this.xrLabel733,
      this.xrLabel734,
      this.xrLabel735,
      this.xrLabel736,
      this.xrLabel737,
      this.xrLabel738,
      this.xrLabel739});
      this.xrPanel33.Dpi = 254F;
      this.xrPanel33.LocationFloat = new DevExpress.Utils.PointFloat(0.008478165F, 0F);
      this.xrPanel33.Name = "xrPanel33";
      this.xrPanel33.SizeF = new System.Drawing.SizeF(1844.21F, 436.2565F);
      this.xrPanel33.StyleName = "stylePanel";
      //
      this.xrLabel563.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.ByExampleFrameTitle")});
      this.xrLabel563.Dpi = 254F;
      this.xrLabel563.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel563.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
      this.xrLabel563.Name = "xrLabel563";
      this.xrLabel563.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel563.SizeF = new System.Drawing.SizeF(775F, 127F);
      this.xrLabel563.StyleName = "styleColumHeaderOrange";
      this.xrLabel563.StylePriority.UseBorders = false;
      this.xrLabel563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel1376.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel1376.Dpi = 254F;
      this.xrLabel1376.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel1376.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
      this.xrLabel1376.Name = "xrLabel1376";
      this.xrLabel1376.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1376.SizeF = new System.Drawing.SizeF(630F, 63.5F);
      this.xrLabel1376.StyleName = "styleColumnHeaderBlue";
      this.xrLabel1376.Text = "|Lifespan.Asset.PatchContinues.ByPeriods.NumberOfFailures";
      this.xrLabel1376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel635.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel635.Dpi = 254F;
      this.xrLabel635.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel635.LocationFloat = new DevExpress.Utils.PointFloat(775F, 73.5F);
      this.xrLabel635.Name = "xrLabel635";
      this.xrLabel635.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel635.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel635.StyleName = "styleColumnHeaderBlue";
      this.xrLabel635.Text = "|General.CostsControl.DirectCosts.Min";
      this.xrLabel635.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel649.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel649.Dpi = 254F;
      this.xrLabel649.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel649.LocationFloat = new DevExpress.Utils.PointFloat(985F, 73.5F);
      this.xrLabel649.Name = "xrLabel649";
      this.xrLabel649.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel649.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel649.StyleName = "styleColumnHeaderBlue";
      this.xrLabel649.Text = "|General.CostsControl.DirectCosts.Expected";
      this.xrLabel649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel740.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel740.Dpi = 254F;
      this.xrLabel740.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel740.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 73.5F);
      this.xrLabel740.Name = "xrLabel740";
      this.xrLabel740.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel740.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel740.StyleName = "styleColumnHeaderBlue";
      this.xrLabel740.Text = "|General.CostsControl.DirectCosts.Max";
      this.xrLabel740.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrCheckBox45.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CAPatchContinues.PatchContinue.StraightLine")});
      this.xrCheckBox45.Dpi = 254F;
      this.xrCheckBox45.LocationFloat = new DevExpress.Utils.PointFloat(20.81709F, 327.5002F);
      this.xrCheckBox45.Name = "xrCheckBox45";
      this.xrCheckBox45.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox45.SizeF = new System.Drawing.SizeF(483.1103F, 63.5F);
      this.xrCheckBox45.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrCheckBox45.Text = "|Lifespan.Asset.PatchContinues.ByExampleRates.StraightLine";
      //
      this.xrLabel719.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel719.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate2.Rate.Max")});
      this.xrLabel719.Dpi = 254F;
      this.xrLabel719.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel719.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5F);
      this.xrLabel719.Name = "xrLabel719";
      this.xrLabel719.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel719.SizeF = new System.Drawing.SizeF(210F, 63.5F);

      this.xrLabel719.StyleName = "styleTableCellGrayFont";
      this.xrLabel719.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel720.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel720.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate3.Rate.Max")});
      this.xrLabel720.Dpi = 254F;
      this.xrLabel720.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel720.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264F);
      this.xrLabel720.Name = "xrLabel720";
      this.xrLabel720.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel720.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel720.StyleName = "styleTableCellGrayFont";
      this.xrLabel720.Tag = "?NotStraightLine";
      this.xrLabel720.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel721.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel721.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate2.Rate.Expected")});
      this.xrLabel721.Dpi = 254F;
      this.xrLabel721.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel721.LocationFloat = new DevExpress.Utils.PointFloat(985F, 200.5F);
      this.xrLabel721.Name = "xrLabel721";
      this.xrLabel721.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel721.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel721.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel721.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel722.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel722.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate3.Rate.Expected")});
      this.xrLabel722.Dpi = 254F;
      this.xrLabel722.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel722.LocationFloat = new DevExpress.Utils.PointFloat(985F, 264F);
      this.xrLabel722.Name = "xrLabel722";
      this.xrLabel722.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel722.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel722.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel722.Tag = "?NotStraightLine";
      this.xrLabel722.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel723.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel723.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
      this.xrLabel723.Dpi = 254F;
      this.xrLabel723.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel723.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 264F);
      this.xrLabel723.Name = "xrLabel723";
      this.xrLabel723.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel723.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
      this.xrLabel723.StyleName = "styleLabelRightBlue";
      this.xrLabel723.Tag = "?NotStraightLine";
      this.xrLabel723.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel724.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel724.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate3.Rate.Min")});
      this.xrLabel724.Dpi = 254F;
      this.xrLabel724.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel724.LocationFloat = new DevExpress.Utils.PointFloat(775F, 264F);
      this.xrLabel724.Name = "xrLabel724";
      this.xrLabel724.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel724.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel724.StyleName = "styleTableCellGrayFont";
      this.xrLabel724.Tag = "?NotStraightLine";
      this.xrLabel724.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel725.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel725.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
      this.xrLabel725.Dpi = 254F;
      this.xrLabel725.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel725.LocationFloat = new DevExpress.Utils.PointFloat(200.7745F, 264.0002F);
      this.xrLabel725.Name = "xrLabel725";
      this.xrLabel725.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel725.SizeF = new System.Drawing.SizeF(355.9721F, 63.49997F);
      this.xrLabel725.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel725.Tag = "?NotStraightLine";
      this.xrLabel725.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel726.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel726.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate3.Condition.Expected")});
      this.xrLabel726.Dpi = 254F;
      this.xrLabel726.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel726.LocationFloat = new DevExpress.Utils.PointFloat(87.41822F, 264.0004F);
      this.xrLabel726.Name = "xrLabel726";
      this.xrLabel726.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel726.SizeF = new System.Drawing.SizeF(113.3562F, 63.49985F);
      this.xrLabel726.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel726.StylePriority.UseTextAlignment = false;
      this.xrLabel726.Tag = "?NotStraightLine";
      this.xrLabel726.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel727.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel727.Dpi = 254F;
      this.xrLabel727.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel727.LocationFloat = new DevExpress.Utils.PointFloat(20.81714F, 264.0002F);
      this.xrLabel727.Name = "xrLabel727";
      this.xrLabel727.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel727.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
      this.xrLabel727.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel727.StylePriority.UseTextAlignment = false;
      this.xrLabel727.Tag = "?NotStraightLine";
      this.xrLabel727.Text = "|General.Misc.Fragments.AtTimePoint";
      this.xrLabel727.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel728.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel728.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
      this.xrLabel728.Dpi = 254F;
      this.xrLabel728.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel728.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 200.5F);
      this.xrLabel728.Name = "xrLabel728";
      this.xrLabel728.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel728.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
      this.xrLabel728.StyleName = "styleLabelRightBlue";
      this.xrLabel728.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel729.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel729.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate2.Rate.Min")});
      this.xrLabel729.Dpi = 254F;
      this.xrLabel729.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel729.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
      this.xrLabel729.Name = "xrLabel729";
      this.xrLabel729.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel729.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel729.StyleName = "styleTableCellGrayFont";
      this.xrLabel729.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel730.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel730.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
      this.xrLabel730.Dpi = 254F;
      this.xrLabel730.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel730.LocationFloat = new DevExpress.Utils.PointFloat(200.7745F, 200.5002F);
      this.xrLabel730.Name = "xrLabel730";
      this.xrLabel730.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel730.SizeF = new System.Drawing.SizeF(355.9721F, 63.49997F);
      this.xrLabel730.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel730.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel731.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel731.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate2.Condition.Expected")});
      this.xrLabel731.Dpi = 254F;
      this.xrLabel731.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel731.LocationFloat = new DevExpress.Utils.PointFloat(87.41822F, 200.5002F);
      this.xrLabel731.Name = "xrLabel731";
      this.xrLabel731.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel731.SizeF = new System.Drawing.SizeF(113.3562F, 63.49985F);
      this.xrLabel731.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel731.StylePriority.UseTextAlignment = false;
      this.xrLabel731.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel732.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel732.Dpi = 254F;
      this.xrLabel732.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel732.LocationFloat = new DevExpress.Utils.PointFloat(20.81715F, 200.5002F);
      this.xrLabel732.Name = "xrLabel732";
      this.xrLabel732.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel732.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
      this.xrLabel732.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel732.StylePriority.UseTextAlignment = false;
      this.xrLabel732.Text = "|General.Misc.Fragments.AtTimePoint";
      this.xrLabel732.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel733.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel733.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate1.Rate.Max")});
      this.xrLabel733.Dpi = 254F;
      this.xrLabel733.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel733.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
      this.xrLabel733.Name = "xrLabel733";
      this.xrLabel733.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel733.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel733.StyleName = "styleTableCellGrayFont";
      this.xrLabel733.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel734.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel734.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate1.Rate.Expected")});
      this.xrLabel734.Dpi = 254F;
      this.xrLabel734.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel734.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137F);
      this.xrLabel734.Name = "xrLabel734";
      this.xrLabel734.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel734.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel734.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel734.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel735.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel735.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
      this.xrLabel735.Dpi = 254F;
      this.xrLabel735.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel735.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
      this.xrLabel735.Name = "xrLabel735";
      this.xrLabel735.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel735.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
      this.xrLabel735.StyleName = "styleLabelRightBlue";
      this.xrLabel735.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel736.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel736.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate1.Rate.Min")});
      this.xrLabel736.Dpi = 254F;
      this.xrLabel736.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel736.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
      this.xrLabel736.Name = "xrLabel736";
      this.xrLabel736.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel736.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel736.StyleName = "styleTableCellGrayFont";
      this.xrLabel736.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel737.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel737.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
      this.xrLabel737.Dpi = 254F;
      this.xrLabel737.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel737.LocationFloat = new DevExpress.Utils.PointFloat(200.7745F, 137F);
      this.xrLabel737.Name = "xrLabel737";
      this.xrLabel737.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel737.SizeF = new System.Drawing.SizeF(355.9721F, 63.5F);
      this.xrLabel737.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel737.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel738.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel738.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimeRate1.Condition.Expected")});
      this.xrLabel738.Dpi = 254F;
      this.xrLabel738.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel738.LocationFloat = new DevExpress.Utils.PointFloat(87.41822F, 137.0001F);
      this.xrLabel738.Name = "xrLabel738";
      this.xrLabel738.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel738.SizeF = new System.Drawing.SizeF(113.3562F, 63.49988F);
      this.xrLabel738.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel738.StylePriority.UseTextAlignment = false;
      this.xrLabel738.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel739.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel739.Dpi = 254F;
      this.xrLabel739.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel739.LocationFloat = new DevExpress.Utils.PointFloat(20.81715F, 137F);
      this.xrLabel739.Name = "xrLabel739";
      this.xrLabel739.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel739.SizeF = new System.Drawing.SizeF(66.6F, 63.5F);
      this.xrLabel739.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel739.StylePriority.UseTextAlignment = false;
      this.xrLabel739.Text = "|General.Misc.Fragments.AtTimePoint";
      this.xrLabel739.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      // CAPCByPeriods
      //
      this.CAPCByPeriods.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrLabel1540,
      this.xrRichText36,
      this.xrPanel32});
      this.CAPCByPeriods.Dpi = 254F;
      this.CAPCByPeriods.Expanded = false;
      this.CAPCByPeriods.HeightF = 620.6193F;
      this.CAPCByPeriods.KeepTogether = true;
      this.CAPCByPeriods.Name = "CAPCByPeriods";
      this.CAPCByPeriods.Tag = "?ByPeriods";
      //
      this.xrLabel1540.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel1540.Dpi = 254F;
      this.xrLabel1540.LocationFloat = new DevExpress.Utils.PointFloat(15F, 396.7846F);
      this.xrLabel1540.Name = "xrLabel1540";
      this.xrLabel1540.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1540.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
      this.xrLabel1540.StyleName = "styleNotesTitle";
      this.xrLabel1540.Text = "|General.Panes.Notes.Title";
      this.xrLabel1540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrRichText36.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrRichText36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAPatchContinues.PatchContinue.UniqueID")});
      this.xrRichText36.Dpi = 254F;
      this.xrRichText36.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrRichText36.LocationFloat = new DevExpress.Utils.PointFloat(15.28172F, 460.2846F);
      this.xrRichText36.Name = "xrRichText36";
      this.xrRichText36.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
      this.xrRichText36.SerializableRtfString = resources.GetString("xrRichText36.SerializableRtfString");
      this.xrRichText36.SizeF = new System.Drawing.SizeF(1836.593F, 110.8218F);
      this.xrRichText36.StyleName = "styleNote";
      this.xrRichText36.Tag = "|CurrentAsset_PatchContinues_BySpecifiedPeriod";
      //
      this.xrPanel32.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrPanel32.CanShrink = true;
      this.xrPanel32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrLabel186,
      this.xrLabel154,
      this.xrLabel155,
      this.xrLabel161,
      this.xrLabel694,
      this.xrLabel695,
      this.xrLabel696,
      this.xrLabel697,
      this.xrLabel698,
      this.xrLabel699,
      this.xrLabel700,
      this.xrLabel701,
      this.xrLabel702,
      this.xrLabel703,
      this.xrLabel704,
      this.xrLabel705,
      this.xrLabel706,
      this.xrLabel707,
      this.xrLabel709,
      this.xrLabel710,
      this.xrLabel711,
      this.xrLabel712,
      this.xrLabel713,
      this.xrLabel714,
      this.xrLabel715,
      this.xrLabel716});
      this.xrPanel32.Dpi = 254F;
      this.xrPanel32.LocationFloat = new DevExpress.Utils.PointFloat(2.124897F, 0F);
      this.xrPanel32.Name = "xrPanel32";
      this.xrPanel32.SizeF = new System.Drawing.SizeF(1840.876F, 363.0551F);
      this.xrPanel32.StyleName = "stylePanel";
      //
      this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.ByPeriodsFrameTitle")});
      this.xrLabel186.Dpi = 254F;
      this.xrLabel186.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
      this.xrLabel186.Name = "xrLabel186";
      this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel186.SizeF = new System.Drawing.SizeF(775F, 127F);
      this.xrLabel186.StyleName = "styleColumHeaderOrange";
      this.xrLabel186.StylePriority.UseBorders = false;
      this.xrLabel186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel154.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel154.Dpi = 254F;
      this.xrLabel154.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 73.5F);
      this.xrLabel154.Name = "xrLabel154";
      this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel154.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel154.StyleName = "styleColumnHeaderBlue";
      this.xrLabel154.Text = "|General.CostsControl.DirectCosts.Max";
      this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel155.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel155.Dpi = 254F;
      this.xrLabel155.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(985F, 73.5F);
      this.xrLabel155.Name = "xrLabel155";
      this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel155.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel155.StyleName = "styleColumnHeaderBlue";
      this.xrLabel155.Text = "|General.CostsControl.DirectCosts.Expected";
      this.xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel161.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel161.Dpi = 254F;
      this.xrLabel161.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(775F, 73.5F);
      this.xrLabel161.Name = "xrLabel161";
      this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel161.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel161.StyleName = "styleColumnHeaderBlue";
      this.xrLabel161.Text = "|General.CostsControl.DirectCosts.Min";
      this.xrLabel161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel694.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel694.Dpi = 254F;
      this.xrLabel694.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel694.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
      this.xrLabel694.Name = "xrLabel694";
      this.xrLabel694.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel694.SizeF = new System.Drawing.SizeF(630F, 63.5F);
      this.xrLabel694.StyleName = "styleColumnHeaderBlue";
      this.xrLabel694.Text = "|Lifespan.Asset.PatchContinues.ByPeriods.NumberOfFailures";
      this.xrLabel694.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      //
      this.xrLabel695.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate3.Value.Max")});
      this.xrLabel695.Dpi = 254F;
      this.xrLabel695.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel695.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264.0005F);
      this.xrLabel695.Name = "xrLabel695";
      this.xrLabel695.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel695.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel695.StyleName = "styleTableCellGrayFont";
      this.xrLabel695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel696.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel696.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate1.Value.Max")});
      this.xrLabel696.Dpi = 254F;
      this.xrLabel696.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel696.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
      this.xrLabel696.Name = "xrLabel696";
      this.xrLabel696.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel696.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel696.StyleName = "styleTableCellGrayFont";
      this.xrLabel696.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel697.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel697.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate2.Value.Max")});
      this.xrLabel697.Dpi = 254F;
      this.xrLabel697.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel697.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5003F);
      this.xrLabel697.Name = "xrLabel697";
      this.xrLabel697.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel697.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel697.StyleName = "styleTableCellGrayFont";
      this.xrLabel697.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel698.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel698.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate3.Value.Expected")});
      this.xrLabel698.Dpi = 254F;
      this.xrLabel698.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel698.LocationFloat = new DevExpress.Utils.PointFloat(985F, 264.0005F);
      this.xrLabel698.Name = "xrLabel698";
      this.xrLabel698.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel698.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel698.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel698.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel699.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel699.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate1.Value.Expected")});
      this.xrLabel699.Dpi = 254F;
      this.xrLabel699.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel699.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137F);
      this.xrLabel699.Name = "xrLabel699";
      this.xrLabel699.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel699.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel699.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel699.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel700.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel700.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate2.Value.Expected")});
      this.xrLabel700.Dpi = 254F;
      this.xrLabel700.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel700.LocationFloat = new DevExpress.Utils.PointFloat(985F, 200.5003F);
      this.xrLabel700.Name = "xrLabel700";
      this.xrLabel700.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel700.SizeF = new System.Drawing.SizeF(210F, 63.5F);
      this.xrLabel700.StyleName = "styleTableCellGrayFontBlue";
      this.xrLabel700.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel701.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      this.xrLabel701.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAPatchContinues.PatchContinue.TimePeriodRate2.FromPeriod")});
      this.xrLabel701.Dpi = 254F;
      this.xrLabel701.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel701.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200.5F);
      this.xrLabel701.Name = "xrLabel701";
      this.xrLabel701.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel701.SizeF = new System.Drawing.SizeF(170F, 63.5F);
      this.xrLabel701.StyleName = "styleRowHeaderMediumGrayFontLarge";
      this.xrLabel701.StylePriority.UseTextAlignment = false;
      this.xrLabel701.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      //
      this.xrLabel702.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
      #endregion
    }
  }
}
