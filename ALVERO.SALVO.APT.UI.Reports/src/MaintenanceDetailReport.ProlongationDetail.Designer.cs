using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
namespace ALVERO.SALVO.APT.UI.Reports {
	public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart19() {
            this.xrPanel17.Name = "xrPanel17";
            this.xrPanel17.SizeF = new System.Drawing.SizeF(1850F, 1234.86F);
            this.xrPanel17.StyleName = "stylePanel";
            this.xrCheckBox15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.IsNegativeProlongation")});
            this.xrCheckBox15.Dpi = 254F;
            this.xrCheckBox15.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Checked, true);
            this.xrCheckBox15.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Unchecked, true);
            this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(42.46016F, 152.0001F);
            this.xrCheckBox15.Name = "xrCheckBox15";
            this.xrCheckBox15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrCheckBox15.SizeF = new System.Drawing.SizeF(789.5405F, 63.5F);
            this.xrCheckBox15.StyleName = "styleFrameSubtitle";
            this.xrCheckBox15.StylePriority.UseTextAlignment = false;
            this.xrCheckBox15.Text = "|Maintenance.Prolongation.Prolongation.Negatively";
            this.xrLabel174.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel174.Dpi = 254F;
            this.xrLabel174.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(450F, 280F);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel174.SizeF = new System.Drawing.SizeF(695F, 127F);
            this.xrLabel174.StyleName = "styleColumnHeaderBlue";
            this.xrLabel174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(1485F, 280F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel147.StyleName = "styleColumnHeaderBlue";
            this.xrLabel147.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel158.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 280F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel158.StyleName = "styleColumnHeaderBlue";
            this.xrLabel158.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel161.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel161.Dpi = 254F;
            this.xrLabel161.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 280F);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel161.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel161.StyleName = "styleColumnHeaderBlue";
            this.xrLabel161.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCheckBox13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.Prolongation.IsPositiveProlongation")});
            this.xrCheckBox13.Dpi = 254F;
            this.xrCheckBox13.GlyphOptions.CustomGlyphs.Checked = new DevExpress.XtraPrinting.Drawing.ImageSource(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Checked, true);
            this.xrCheckBox13.GlyphOptions.CustomGlyphs.Unchecked = new DevExpress.XtraPrinting.Drawing.ImageSource(global::ALVERO.SALVO.APT.UI.Reports.Properties.Resources.CheckboxBlue_Unchecked, true);
            this.xrCheckBox13.LocationFloat = new DevExpress.Utils.PointFloat(42.46F, 88.50009F);
            this.xrCheckBox13.Name = "xrCheckBox13";
            this.xrCheckBox13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrCheckBox13.SizeF = new System.Drawing.SizeF(789.5405F, 63.5F);
            this.xrCheckBox13.StyleName = "styleFrameSubtitle";
            this.xrCheckBox13.StylePriority.UseTextAlignment = false;
            this.xrCheckBox13.Text = "|Maintenance.Prolongation.Prolongation.Positively";
            this.xrPanel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel434,
            this.xrLabel472,
            this.xrLabel471,
            this.xrLabel470,
            this.xrLabel475,
            this.xrLabel473,
            this.xrLabel464,
            this.xrLabel474,
            this.xrLabel462,
            this.xrLabel183,
            this.xrLabel202,
            this.xrLabel313,
            this.xrLabel463,
            this.xrLabel465,
            this.xrLabel466,
            this.xrLabel468,
            this.xrLabel469,
            this.xrLabel461});
            this.xrPanel18.Dpi = 254F;
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 739.9816F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(1850F, 480.46F);
            this.xrPanel18.StyleName = "stylePanel";
            this.xrLabel434.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel434.Dpi = 254F;
            this.xrLabel434.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel434.LocationFloat = new DevExpress.Utils.PointFloat(450F, 25F);
            this.xrLabel434.Name = "xrLabel434";
            this.xrLabel434.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel434.SizeF = new System.Drawing.SizeF(695F, 127.0001F);
            this.xrLabel434.StyleName = "styleColumnHeaderBlue";
            this.xrLabel434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel472.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel472.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.ReplacementCost.Min")});
            this.xrLabel472.Dpi = 254F;
            this.xrLabel472.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel472.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 279.3824F);
            this.xrLabel472.Name = "xrLabel472";
            this.xrLabel472.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel472.SizeF = new System.Drawing.SizeF(170F, 126.9993F);
            this.xrLabel472.StyleName = "styleTableCellGrayFont";
            this.xrLabel472.StylePriority.UseTextAlignment = false;
            this.xrLabel472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel471.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.ReplacementCost.Expected")});
            this.xrLabel471.Dpi = 254F;
            this.xrLabel471.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel471.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 279.3824F);
            this.xrLabel471.Name = "xrLabel471";
            this.xrLabel471.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel471.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel471.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel471.StylePriority.UseTextAlignment = false;
            this.xrLabel471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel470.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.ReplacementCost.Max")});
            this.xrLabel470.Dpi = 254F;
            this.xrLabel470.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel470.LocationFloat = new DevExpress.Utils.PointFloat(1485F, 279.3815F);
            this.xrLabel470.Name = "xrLabel470";
            this.xrLabel470.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel470.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel470.StyleName = "styleTableCellGrayFont";
            this.xrLabel470.StylePriority.UseTextAlignment = false;
            this.xrLabel470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel475.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel475.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.DiscountRate")});
            this.xrLabel475.Dpi = 254F;
            this.xrLabel475.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel475.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 406.3824F);
            this.xrLabel475.Name = "xrLabel475";
            this.xrLabel475.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel475.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel475.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel475.StylePriority.UseTextAlignment = false;
            this.xrLabel475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel473.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.CurrencySymbol")});
            this.xrLabel473.Dpi = 254F;
            this.xrLabel473.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel473.LocationFloat = new DevExpress.Utils.PointFloat(1655F, 279.3815F);
            this.xrLabel473.Name = "xrLabel473";
            this.xrLabel473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel473.SizeF = new System.Drawing.SizeF(190F, 127F);
            this.xrLabel473.StyleName = "styleLabelRightBlue";
            this.xrLabel473.StylePriority.UseTextAlignment = false;
            this.xrLabel473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel464.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel464.Dpi = 254F;
            this.xrLabel464.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(715.0002F, 406.3824F);
            this.xrLabel464.Name = "xrLabel464";
            this.xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel464.SizeF = new System.Drawing.SizeF(430F, 63.5F);
            this.xrLabel464.StyleName = "styleTableCellGrayFont";
            this.xrLabel464.StylePriority.UseTextAlignment = false;
            this.xrLabel464.Text = "|Maintenance.Prolongation.Prolongation.DiscountRate";
            this.xrLabel464.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel474.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel474.Dpi = 254F;
            this.xrLabel474.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel474.LocationFloat = new DevExpress.Utils.PointFloat(1655F, 406.3815F);
            this.xrLabel474.Name = "xrLabel474";
            this.xrLabel474.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel474.SizeF = new System.Drawing.SizeF(190F, 63.5F);
            this.xrLabel474.StyleName = "styleLabelRightBlue";
            this.xrLabel474.StylePriority.UseTextAlignment = false;
            this.xrLabel474.Text = "|General.Misc.Fragments.DiscountPercentPerYearUnitLabel";
            this.xrLabel474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel462.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.AffetcedAssetLabel")});
            this.xrLabel462.Dpi = 254F;
            this.xrLabel462.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(715.0002F, 279.382F);
            this.xrLabel462.Name = "xrLabel462";
            this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel462.SizeF = new System.Drawing.SizeF(430F, 127F);
            this.xrLabel462.StyleName = "styleTableCellGrayFont";
            this.xrLabel462.StylePriority.UseTextAlignment = false;
            this.xrLabel462.Tag = "|Maintenance.Prolongation.Prolongation.ReplacementCost";
            this.xrLabel462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(1485F, 24.99988F);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel183.StyleName = "styleColumnHeaderBlue";
            this.xrLabel183.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel202.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel202.Dpi = 254F;
            this.xrLabel202.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 24.99988F);
            this.xrLabel202.Name = "xrLabel202";
            this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel202.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel202.StyleName = "styleColumnHeaderBlue";
            this.xrLabel202.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel313.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel313.Dpi = 254F;
            this.xrLabel313.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 24.99988F);
            this.xrLabel313.Name = "xrLabel313";
            this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel313.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel313.StyleName = "styleColumnHeaderBlue";
            this.xrLabel313.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel463.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel463.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.ReasonableIntervalRate")});
            this.xrLabel463.Dpi = 254F;
            this.xrLabel463.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 152.3815F);
            this.xrLabel463.Name = "xrLabel463";
            this.xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel463.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel463.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel463.StylePriority.UseTextAlignment = false;
            this.xrLabel463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel465.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel465.Dpi = 254F;
            this.xrLabel465.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel465.LocationFloat = new DevExpress.Utils.PointFloat(715.0002F, 152.3815F);
            this.xrLabel465.Name = "xrLabel465";
            this.xrLabel465.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel465.SizeF = new System.Drawing.SizeF(430F, 127F);
            this.xrLabel465.StyleName = "styleTableCellGrayFont";
            this.xrLabel465.StylePriority.UseTextAlignment = false;
            this.xrLabel465.Text = "|Maintenance.Prolongation.Curve.RealisticLifecycle";
            this.xrLabel465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel466.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel466.Dpi = 254F;
            this.xrLabel466.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel466.LocationFloat = new DevExpress.Utils.PointFloat(0F, 152.3807F);
            this.xrLabel466.Name = "xrLabel466";
            this.xrLabel466.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel466.SizeF = new System.Drawing.SizeF(450F, 126.9985F);
            this.xrLabel466.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel466.StylePriority.UseTextAlignment = false;
            this.xrLabel466.Text = "|Maintenance.Prolongation.Curve.ReasonableInterval";
            this.xrLabel466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel468.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationReasonableIntervalLabel")});
            this.xrLabel468.Dpi = 254F;
            this.xrLabel468.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel468.LocationFloat = new DevExpress.Utils.PointFloat(450.0002F, 152.3798F);
            this.xrLabel468.Name = "xrLabel468";
            this.xrLabel468.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel468.SizeF = new System.Drawing.SizeF(265F, 126.9993F);
            this.xrLabel468.StyleName = "styleTableCellGrayFont";
            this.xrLabel468.StylePriority.UseTextAlignment = false;
            this.xrLabel468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel469.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel469.Dpi = 254F;
            this.xrLabel469.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel469.LocationFloat = new DevExpress.Utils.PointFloat(1655F, 152.3815F);
            this.xrLabel469.Name = "xrLabel469";
            this.xrLabel469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel469.SizeF = new System.Drawing.SizeF(190F, 127F);
            this.xrLabel469.StyleName = "styleLabelRightBlue";
            this.xrLabel469.StylePriority.UseTextAlignment = false;
            this.xrLabel469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel461.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel461.Dpi = 254F;
            this.xrLabel461.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel461.Name = "xrLabel461";
            this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel461.SizeF = new System.Drawing.SizeF(450F, 127F);
            this.xrLabel461.StyleName = "styleColumHeaderOrange";
            this.xrLabel461.Text = "|Maintenance.Prolongation.Curve.FrameTitle";
            this.xrLabel461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel456.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationExtremeCase2RateLabel")});
            this.xrLabel456.Dpi = 254F;
            this.xrLabel456.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel456.LocationFloat = new DevExpress.Utils.PointFloat(715.0001F, 533.9999F);
            this.xrLabel456.Name = "xrLabel456";
            this.xrLabel456.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel456.SizeF = new System.Drawing.SizeF(430F, 127F);
            this.xrLabel456.StyleName = "styleTableCellGrayFont";
            this.xrLabel456.StylePriority.UseTextAlignment = false;
            this.xrLabel456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel457.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel457.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationExtremeCase2Label")});
            this.xrLabel457.Dpi = 254F;
            this.xrLabel457.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel457.LocationFloat = new DevExpress.Utils.PointFloat(0F, 534.0016F);
            this.xrLabel457.Name = "xrLabel457";
            this.xrLabel457.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel457.SizeF = new System.Drawing.SizeF(450F, 127F);
            this.xrLabel457.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel457.StylePriority.UseTextAlignment = false;
            this.xrLabel457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel459.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationLongestLabel")});
            this.xrLabel459.Dpi = 254F;
            this.xrLabel459.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel459.LocationFloat = new DevExpress.Utils.PointFloat(450F, 533.9999F);
            this.xrLabel459.Name = "xrLabel459";
            this.xrLabel459.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel459.SizeF = new System.Drawing.SizeF(265F, 127F);
            this.xrLabel459.StyleName = "styleTableCellGrayFont";
            this.xrLabel459.StylePriority.UseTextAlignment = false;
            this.xrLabel459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel460.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel460.Dpi = 254F;
            this.xrLabel460.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(1655F, 534F);
            this.xrLabel460.Name = "xrLabel460";
            this.xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel460.SizeF = new System.Drawing.SizeF(190F, 127F);
            this.xrLabel460.StyleName = "styleLabelRightBlue";
            this.xrLabel460.StylePriority.UseTextAlignment = false;
            this.xrLabel460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel455.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate2.Rate.Max")});
            this.xrLabel455.Dpi = 254F;
            this.xrLabel455.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel455.LocationFloat = new DevExpress.Utils.PointFloat(1485F, 534.0016F);
            this.xrLabel455.Name = "xrLabel455";
            this.xrLabel455.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel455.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel455.StyleName = "styleTableCellGrayFont";
            this.xrLabel455.StylePriority.UseTextAlignment = false;
            this.xrLabel455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel454.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate2.Rate.Expected")});
            this.xrLabel454.Dpi = 254F;
            this.xrLabel454.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel454.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 534.0016F);
            this.xrLabel454.Name = "xrLabel454";
            this.xrLabel454.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel454.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel454.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrLabel454.StylePriority.UseTextAlignment = false;
            this.xrLabel454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel453.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate1.Rate.Max")});
            this.xrLabel453.Dpi = 254F;
            this.xrLabel453.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel453.LocationFloat = new DevExpress.Utils.PointFloat(1485F, 407.0016F);
            this.xrLabel453.Name = "xrLabel453";
            this.xrLabel453.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel453.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel453.StyleName = "styleTableCellGrayFont";
            this.xrLabel453.StylePriority.UseTextAlignment = false;
            this.xrLabel453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel452.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate1.Rate.Expected")});
            this.xrLabel452.Dpi = 254F;
            this.xrLabel452.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel452.LocationFloat = new DevExpress.Utils.PointFloat(1315F, 407.0016F);
            this.xrLabel452.Name = "xrLabel452";
            this.xrLabel452.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel452.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel452.StyleName = "styleTableCellDarkGrayFontBlue";
            this.xrLabel452.StylePriority.UseTextAlignment = false;
            this.xrLabel452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel451.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate2.Rate.Min")});
            this.xrLabel451.Dpi = 254F;
            this.xrLabel451.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel451.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 534.0016F);
            this.xrLabel451.Name = "xrLabel451";
            this.xrLabel451.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel451.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel451.StyleName = "styleTableCellGrayFont";
            this.xrLabel451.StylePriority.UseTextAlignment = false;
            this.xrLabel451.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel450.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.TimeRate1.Rate.Min")});
            this.xrLabel450.Dpi = 254F;
            this.xrLabel450.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel450.LocationFloat = new DevExpress.Utils.PointFloat(1145F, 407.0016F);
            this.xrLabel450.Name = "xrLabel450";
            this.xrLabel450.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel450.SizeF = new System.Drawing.SizeF(170F, 127F);
            this.xrLabel450.StyleName = "styleTableCellGrayFont";
            this.xrLabel450.StylePriority.UseTextAlignment = false;
            this.xrLabel450.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel449.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationExtremeCase1RateLabel")});
            this.xrLabel449.Dpi = 254F;
            this.xrLabel449.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel449.LocationFloat = new DevExpress.Utils.PointFloat(715.0001F, 407.0001F);
            this.xrLabel449.Name = "xrLabel449";
            this.xrLabel449.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel449.SizeF = new System.Drawing.SizeF(430F, 127F);
            this.xrLabel449.StyleName = "styleTableCellGrayFont";
            this.xrLabel449.StylePriority.UseTextAlignment = false;
            this.xrLabel449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel445.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel445.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationExtremeCase1Label")});
            this.xrLabel445.Dpi = 254F;
            this.xrLabel445.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(0F, 407.0016F);
            this.xrLabel445.Name = "xrLabel445";
            this.xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel445.SizeF = new System.Drawing.SizeF(450F, 127F);
            this.xrLabel445.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel445.StylePriority.UseTextAlignment = false;
            this.xrLabel445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel447.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel447.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProlongationShortestLabel")});
            this.xrLabel447.Dpi = 254F;
            this.xrLabel447.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel447.LocationFloat = new DevExpress.Utils.PointFloat(450F, 407.0001F);
            this.xrLabel447.Name = "xrLabel447";
            this.xrLabel447.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel447.SizeF = new System.Drawing.SizeF(265F, 127F);
            this.xrLabel447.StyleName = "styleTableCellGrayFont";
            this.xrLabel447.StylePriority.UseTextAlignment = false;
            this.xrLabel447.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel448.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
            this.xrLabel448.Dpi = 254F;
            this.xrLabel448.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel448.LocationFloat = new DevExpress.Utils.PointFloat(1655F, 407F);
            this.xrLabel448.Name = "xrLabel448";
            this.xrLabel448.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel448.SizeF = new System.Drawing.SizeF(190F, 127F);
            this.xrLabel448.StyleName = "styleLabelRightBlue";
            this.xrLabel448.StylePriority.UseTextAlignment = false;
            this.xrLabel448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel443.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel443.Dpi = 254F;
            this.xrLabel443.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(0F, 280F);
            this.xrLabel443.Name = "xrLabel443";
            this.xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel443.SizeF = new System.Drawing.SizeF(450F, 127F);
            this.xrLabel443.StyleName = "styleColumHeaderOrange";
            this.xrLabel443.Tag = "|Maintenance.Prolongation.Prolongation.TimePointHeader";
            this.xrLabel443.Text = "|Maintenance.Prolongation.Prolongation.TimePointHeader";
            this.xrLabel443.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel436.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.Prolongation.AffectedAsset")});
            this.xrLabel436.Dpi = 254F;
            this.xrLabel436.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel436.LocationFloat = new DevExpress.Utils.PointFloat(900.3207F, 25.00009F);
            this.xrLabel436.Name = "xrLabel436";
            this.xrLabel436.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel436.SizeF = new System.Drawing.SizeF(612.1001F, 63.5F);
            this.xrLabel436.StyleName = "styleFrameSubtitle";
            this.xrLabel435.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel435.Dpi = 254F;
            this.xrLabel435.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel435.LocationFloat = new DevExpress.Utils.PointFloat(42.46F, 25.00009F);
            this.xrLabel435.Name = "xrLabel435";
            this.xrLabel435.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel435.SizeF = new System.Drawing.SizeF(789.5406F, 63.5F);
            this.xrLabel435.StyleName = "styleFrameTitle";
            this.xrLabel435.Text = "|Maintenance.Prolongation.Prolongation.AffectedAsset";
            this.xrLabel435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }
    }
}
