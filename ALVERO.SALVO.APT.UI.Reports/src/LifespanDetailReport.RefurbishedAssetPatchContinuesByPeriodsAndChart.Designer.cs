using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart30()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
            this.xrLabel1031.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1032.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1032.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate2.Rate.Min")});
            this.xrLabel1032.Dpi = 254F;
            this.xrLabel1032.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1032.LocationFloat = new DevExpress.Utils.PointFloat(775F, 200.5F);
            this.xrLabel1032.Name = "xrLabel1032";
            this.xrLabel1032.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1032.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1032.StyleName = "styleTableCellGrayFont";
            this.xrLabel1032.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1033.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1033.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1033.Dpi = 254F;
            this.xrLabel1033.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1033.LocationFloat = new DevExpress.Utils.PointFloat(200.7811F, 200.5F);
            this.xrLabel1033.Name = "xrLabel1033";
            this.xrLabel1033.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1033.SizeF = new System.Drawing.SizeF(355.97F, 63.5F);
            this.xrLabel1033.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1033.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1034.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1034.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate2.Condition.Expected")});
            this.xrLabel1034.Dpi = 254F;
            this.xrLabel1034.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1034.LocationFloat = new DevExpress.Utils.PointFloat(87.42107F, 200.5F);
            this.xrLabel1034.Name = "xrLabel1034";
            this.xrLabel1034.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1034.SizeF = new System.Drawing.SizeF(113.36F, 63.5F);
            this.xrLabel1034.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1034.StylePriority.UseTextAlignment = false;
            this.xrLabel1034.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1035.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1035.Dpi = 254F;
            this.xrLabel1035.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1035.LocationFloat = new DevExpress.Utils.PointFloat(20.82F, 200.5F);
            this.xrLabel1035.Name = "xrLabel1035";
            this.xrLabel1035.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1035.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1035.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1035.StylePriority.UseTextAlignment = false;
            this.xrLabel1035.Text = "|General.Misc.Fragments.AtTimePoint";
            this.xrLabel1035.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1036.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1036.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate1.Rate.Max")});
            this.xrLabel1036.Dpi = 254F;
            this.xrLabel1036.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1036.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
            this.xrLabel1036.Name = "xrLabel1036";
            this.xrLabel1036.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1036.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1036.StyleName = "styleTableCellGrayFont";
            this.xrLabel1036.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1037.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1037.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate1.Rate.Expected")});
            this.xrLabel1037.Dpi = 254F;
            this.xrLabel1037.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1037.LocationFloat = new DevExpress.Utils.PointFloat(985F, 137F);
            this.xrLabel1037.Name = "xrLabel1037";
            this.xrLabel1037.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1037.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1037.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1037.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1038.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1038.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")});
            this.xrLabel1038.Dpi = 254F;
            this.xrLabel1038.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1038.LocationFloat = new DevExpress.Utils.PointFloat(1405F, 137F);
            this.xrLabel1038.Name = "xrLabel1038";
            this.xrLabel1038.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1038.SizeF = new System.Drawing.SizeF(158F, 63.49998F);
            this.xrLabel1038.StyleName = "styleLabelRightBlue";
            this.xrLabel1038.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1039.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1039.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate1.Rate.Min")});
            this.xrLabel1039.Dpi = 254F;
            this.xrLabel1039.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1039.LocationFloat = new DevExpress.Utils.PointFloat(775F, 137F);
            this.xrLabel1039.Name = "xrLabel1039";
            this.xrLabel1039.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1039.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1039.StyleName = "styleTableCellGrayFont";
            this.xrLabel1039.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1040.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1040.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1040.Dpi = 254F;
            this.xrLabel1040.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1040.LocationFloat = new DevExpress.Utils.PointFloat(200.7811F, 137F);
            this.xrLabel1040.Name = "xrLabel1040";
            this.xrLabel1040.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1040.SizeF = new System.Drawing.SizeF(355.97F, 63.5F);
            this.xrLabel1040.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1040.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1041.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1041.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimeRate1.Condition.Expected")});
            this.xrLabel1041.Dpi = 254F;
            this.xrLabel1041.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1041.LocationFloat = new DevExpress.Utils.PointFloat(87.42107F, 137F);
            this.xrLabel1041.Name = "xrLabel1041";
            this.xrLabel1041.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1041.SizeF = new System.Drawing.SizeF(113.36F, 63.5F);
            this.xrLabel1041.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1041.StylePriority.UseTextAlignment = false;
            this.xrLabel1041.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1042.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1042.Dpi = 254F;
            this.xrLabel1042.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1042.LocationFloat = new DevExpress.Utils.PointFloat(20.82F, 137F);
            this.xrLabel1042.Name = "xrLabel1042";
            this.xrLabel1042.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1042.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1042.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1042.StylePriority.UseTextAlignment = false;
            this.xrLabel1042.Text = "|General.Misc.Fragments.AtTimePoint";
            this.xrLabel1042.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.RAPCByPeriods.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1560,
            this.xrRichText57,
            this.xrPanel50});
            this.RAPCByPeriods.Dpi = 254F;
            this.RAPCByPeriods.Expanded = false;
            this.RAPCByPeriods.HeightF = 636.175F;
            this.RAPCByPeriods.KeepTogether = true;
            this.RAPCByPeriods.Name = "RAPCByPeriods";
            this.RAPCByPeriods.Tag = "?ByPeriods";
            this.xrLabel1560.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1560.Dpi = 254F;
            this.xrLabel1560.LocationFloat = new DevExpress.Utils.PointFloat(29.50762F, 412.711F);
            this.xrLabel1560.Name = "xrLabel1560";
            this.xrLabel1560.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1560.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
            this.xrLabel1560.StyleName = "styleNotesTitle";
            this.xrLabel1560.Text = "|General.Panes.Notes.Title";
            this.xrLabel1560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRichText57.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.RAPatchContinues.PatchContinue.UniqueID")});
            this.xrRichText57.Dpi = 254F;
            this.xrRichText57.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText57.LocationFloat = new DevExpress.Utils.PointFloat(33.09033F, 476.211F);
            this.xrRichText57.Name = "xrRichText57";
            this.xrRichText57.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText57.SerializableRtfString = resources.GetString("xrRichText57.SerializableRtfString");
            this.xrRichText57.SizeF = new System.Drawing.SizeF(1820.778F, 122.2822F);
            this.xrRichText57.StyleName = "styleNote";
            this.xrRichText57.Tag = "|RefurbishedCurrentAsset_PatchContinues_BySpecifiedPeriod";
            this.xrPanel50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel147,
            this.xrLabel150,
            this.xrLabel151,
            this.xrLabel639,
            this.xrLabel997,
            this.xrLabel998,
            this.xrLabel999,
            this.xrLabel1000,
            this.xrLabel1001,
            this.xrLabel1002,
            this.xrLabel1003,
            this.xrLabel1004,
            this.xrLabel1005,
            this.xrLabel1006,
            this.xrLabel1007,
            this.xrLabel1008,
            this.xrLabel1009,
            this.xrLabel1010,
            this.xrLabel1012,
            this.xrLabel1013,
            this.xrLabel1014,
            this.xrLabel1015,
            this.xrLabel1016,
            this.xrLabel1017,
            this.xrLabel1018,
            this.xrLabel1019});
            this.xrPanel50.Dpi = 254F;
            this.xrPanel50.LocationFloat = new DevExpress.Utils.PointFloat(6.473927F, 14.68773F);
            this.xrPanel50.Name = "xrPanel50";
            this.xrPanel50.SizeF = new System.Drawing.SizeF(1820.117F, 362.1732F);
            this.xrPanel50.StyleName = "stylePanel";
            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.ByPeriodsFrameTitle")});
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(775F, 127F);
            this.xrLabel147.StyleName = "styleColumHeaderOrange";
            this.xrLabel147.StylePriority.UseBorders = false;
            this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 73.5F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel150.StyleName = "styleColumnHeaderBlue";
            this.xrLabel150.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel151.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel151.Dpi = 254F;
            this.xrLabel151.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(985F, 73.5F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel151.StyleName = "styleColumnHeaderBlue";
            this.xrLabel151.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel639.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel639.Dpi = 254F;
            this.xrLabel639.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel639.LocationFloat = new DevExpress.Utils.PointFloat(775F, 73.5F);
            this.xrLabel639.Name = "xrLabel639";
            this.xrLabel639.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel639.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel639.StyleName = "styleColumnHeaderBlue";
            this.xrLabel639.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel639.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel997.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel997.Dpi = 254F;
            this.xrLabel997.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel997.LocationFloat = new DevExpress.Utils.PointFloat(775F, 10F);
            this.xrLabel997.Name = "xrLabel997";
            this.xrLabel997.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel997.SizeF = new System.Drawing.SizeF(630F, 63.5F);
            this.xrLabel997.StyleName = "styleColumnHeaderBlue";
            this.xrLabel997.Text = "|Lifespan.Asset.PatchContinues.ByPeriods.NumberOfFailures";
            this.xrLabel997.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel998.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel998.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate3.Value.Max")});
            this.xrLabel998.Dpi = 254F;
            this.xrLabel998.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel998.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 264F);
            this.xrLabel998.Name = "xrLabel998";
            this.xrLabel998.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel998.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel998.StyleName = "styleTableCellGrayFont";
            this.xrLabel998.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel999.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel999.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate1.Value.Max")});
            this.xrLabel999.Dpi = 254F;
            this.xrLabel999.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel999.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 137F);
            this.xrLabel999.Name = "xrLabel999";
            this.xrLabel999.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel999.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel999.StyleName = "styleTableCellGrayFont";
            this.xrLabel999.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1000.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1000.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate2.Value.Max")});
            this.xrLabel1000.Dpi = 254F;
            this.xrLabel1000.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1000.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 200.5F);
            this.xrLabel1000.Name = "xrLabel1000";
            this.xrLabel1000.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1000.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1000.StyleName = "styleTableCellGrayFont";
            this.xrLabel1000.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1001.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1001.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate3.Value.Expected")});
            this.xrLabel1001.Dpi = 254F;
            this.xrLabel1001.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1001.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 264F);
            this.xrLabel1001.Name = "xrLabel1001";
            this.xrLabel1001.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1001.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1001.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1001.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1002.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1002.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate1.Value.Expected")});
            this.xrLabel1002.Dpi = 254F;
            this.xrLabel1002.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1002.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 137F);
            this.xrLabel1002.Name = "xrLabel1002";
            this.xrLabel1002.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1002.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1002.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1002.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1003.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1003.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate2.Value.Expected")});
            this.xrLabel1003.Dpi = 254F;
            this.xrLabel1003.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1003.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 200.5F);
            this.xrLabel1003.Name = "xrLabel1003";
            this.xrLabel1003.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1003.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1003.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1003.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1004.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1004.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate2.FromPeriod")});
            this.xrLabel1004.Dpi = 254F;
            this.xrLabel1004.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1004.LocationFloat = new DevExpress.Utils.PointFloat(8.497839F, 200.5002F);
            this.xrLabel1004.Name = "xrLabel1004";
            this.xrLabel1004.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1004.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel1004.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1004.StylePriority.UseTextAlignment = false;
            this.xrLabel1004.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1005.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1005.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate3.FromPeriod")});
            this.xrLabel1005.Dpi = 254F;
            this.xrLabel1005.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1005.LocationFloat = new DevExpress.Utils.PointFloat(8.497839F, 264.0002F);
            this.xrLabel1005.Name = "xrLabel1005";
            this.xrLabel1005.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1005.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel1005.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1005.StylePriority.UseTextAlignment = false;
            this.xrLabel1005.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1006.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1006.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate3.Value.Min")});
            this.xrLabel1006.Dpi = 254F;
            this.xrLabel1006.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1006.LocationFloat = new DevExpress.Utils.PointFloat(774.1923F, 264.0013F);
            this.xrLabel1006.Name = "xrLabel1006";
            this.xrLabel1006.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1006.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1006.StyleName = "styleTableCellGrayFont";
            this.xrLabel1006.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1007.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1007.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate2.Value.Min")});
            this.xrLabel1007.Dpi = 254F;
            this.xrLabel1007.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1007.LocationFloat = new DevExpress.Utils.PointFloat(774.1923F, 200.5013F);
            this.xrLabel1007.Name = "xrLabel1007";
            this.xrLabel1007.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1007.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1007.StyleName = "styleTableCellGrayFont";
            this.xrLabel1007.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1008.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1008.Dpi = 254F;
            this.xrLabel1008.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1008.LocationFloat = new DevExpress.Utils.PointFloat(178.4978F, 264.0013F);
            this.xrLabel1008.Name = "xrLabel1008";
            this.xrLabel1008.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1008.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1008.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1008.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel1008.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1009.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1009.Dpi = 254F;
            this.xrLabel1009.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1009.LocationFloat = new DevExpress.Utils.PointFloat(178.4978F, 200.5002F);
            this.xrLabel1009.Name = "xrLabel1009";
            this.xrLabel1009.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1009.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1009.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1009.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel1009.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1010.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1010.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate1.FromPeriod")});
            this.xrLabel1010.Dpi = 254F;
            this.xrLabel1010.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1010.LocationFloat = new DevExpress.Utils.PointFloat(8.497839F, 137F);
            this.xrLabel1010.Name = "xrLabel1010";
            this.xrLabel1010.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1010.SizeF = new System.Drawing.SizeF(170F, 63.5F);
            this.xrLabel1010.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1010.StylePriority.UseTextAlignment = false;
            this.xrLabel1010.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1012.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1012.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1012.Dpi = 254F;
            this.xrLabel1012.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1012.LocationFloat = new DevExpress.Utils.PointFloat(365.1189F, 264F);
            this.xrLabel1012.Name = "xrLabel1012";
            this.xrLabel1012.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1012.SizeF = new System.Drawing.SizeF(406.7379F, 63.5F);
            this.xrLabel1012.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1012.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1013.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1013.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate3.ToPeriod")});
            this.xrLabel1013.Dpi = 254F;
            this.xrLabel1013.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1013.LocationFloat = new DevExpress.Utils.PointFloat(245.0989F, 264F);
            this.xrLabel1013.Name = "xrLabel1013";
            this.xrLabel1013.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1013.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel1013.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1013.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1014.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1014.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1014.Dpi = 254F;
            this.xrLabel1014.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1014.LocationFloat = new DevExpress.Utils.PointFloat(365.1189F, 200.5F);
            this.xrLabel1014.Name = "xrLabel1014";
            this.xrLabel1014.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1014.SizeF = new System.Drawing.SizeF(406.7379F, 63.5F);
            this.xrLabel1014.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1014.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1015.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1015.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate2.ToPeriod")});
            this.xrLabel1015.Dpi = 254F;
            this.xrLabel1015.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1015.LocationFloat = new DevExpress.Utils.PointFloat(245.0989F, 200.4999F);
            this.xrLabel1015.Name = "xrLabel1015";
            this.xrLabel1015.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1015.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel1015.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1015.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1016.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1016.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate1.Value.Min")});
            this.xrLabel1016.Dpi = 254F;
            this.xrLabel1016.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1016.LocationFloat = new DevExpress.Utils.PointFloat(774.1923F, 137F);
            this.xrLabel1016.Name = "xrLabel1016";
            this.xrLabel1016.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1016.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel1016.StyleName = "styleTableCellGrayFont";
            this.xrLabel1016.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1017.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1017.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")});
            this.xrLabel1017.Dpi = 254F;
            this.xrLabel1017.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1017.LocationFloat = new DevExpress.Utils.PointFloat(365.1189F, 137F);
            this.xrLabel1017.Name = "xrLabel1017";
            this.xrLabel1017.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1017.SizeF = new System.Drawing.SizeF(406.7379F, 63.5F);
            this.xrLabel1017.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1017.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1018.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1018.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RAPatchContinues.PatchContinue.TimePeriodRate1.ToPeriod")});
            this.xrLabel1018.Dpi = 254F;
            this.xrLabel1018.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1018.LocationFloat = new DevExpress.Utils.PointFloat(245.0989F, 137F);
            this.xrLabel1018.Name = "xrLabel1018";
            this.xrLabel1018.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1018.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel1018.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1018.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel1019.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1019.Dpi = 254F;
            this.xrLabel1019.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1019.LocationFloat = new DevExpress.Utils.PointFloat(178.4978F, 137F);
            this.xrLabel1019.Name = "xrLabel1019";
            this.xrLabel1019.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1019.SizeF = new System.Drawing.SizeF(66.60107F, 63.5F);
            this.xrLabel1019.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel1019.Text = "|General.Misc.Fragments.FromToTo";
            this.xrLabel1019.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.RAPCChart.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1011,
            this.xrPictureBox23});
            this.RAPCChart.Dpi = 254F;
            this.RAPCChart.Expanded = false;
            this.RAPCChart.HeightF = 906.3934F;
            this.RAPCChart.KeepTogether = true;
            this.RAPCChart.Name = "RAPCChart";
            this.xrLabel1011.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1011.Dpi = 254F;
            this.xrLabel1011.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1011.LocationFloat = new DevExpress.Utils.PointFloat(18.02652F, 25F);
            this.xrLabel1011.Name = "xrLabel1011";
            this.xrLabel1011.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1011.SizeF = new System.Drawing.SizeF(1461.547F, 63.5F);
            this.xrLabel1011.StyleName = "styleSectionHeader";
            this.xrLabel1011.Text = "|InventoryOptimiser.Results.Graph";
            this.xrLabel1011.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "Scenarios.RAPatchContinues.PCChart")});
            this.xrPictureBox23.Dpi = 254F;
            this.xrPictureBox23.LocationFloat = new DevExpress.Utils.PointFloat(87.4267F, 108.5984F);
            this.xrPictureBox23.Name = "xrPictureBox23";
            this.xrPictureBox23.SizeF = new System.Drawing.SizeF(1579.563F, 772.795F);
            this.xrPictureBox23.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox23.StylePriority.UseBorders = false;
            this.RAPCCostandConsequences.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel49});
            this.RAPCCostandConsequences.Dpi = 254F;
            this.RAPCCostandConsequences.Expanded = false;
            this.RAPCCostandConsequences.HeightF = 618.4131F;
            this.RAPCCostandConsequences.KeepTogether = true;
            this.RAPCCostandConsequences.Name = "RAPCCostandConsequences";
            this.xrPanel49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1219,
            this.xrLabel961,
            this.xrLabel962,
            this.xrLabel963,
            this.xrLabel1020,
            this.xrLabel124,
            this.xrLabel964,
            this.xrLabel965,
            this.xrLabel966,
            this.xrLabel967,
            this.xrLabel968,
            this.xrLabel969,
            this.xrLabel970,
            this.xrLabel971,
            this.xrLabel972,
            this.xrLabel978,
            this.xrLabel979,
            this.xrLabel980,
            this.xrLabel981,
            this.xrLabel982,
            this.xrLabel983,
            this.xrLabel984,
            this.xrLabel985,
            this.xrLabel986,
            this.xrLabel987,
            this.xrLabel988,
            this.xrLabel989,
            this.xrLabel990,
            this.xrLabel991,
            this.xrLabel992,
            this.xrLabel993,
            this.xrLabel994,
            this.xrLabel995,
            this.xrLabel996
            });
        }
    }
}
