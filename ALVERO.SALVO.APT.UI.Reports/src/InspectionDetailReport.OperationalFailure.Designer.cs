using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraPrinting;
using ALVERO.SALVO.APT.UI.Reports;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.APT.UI.ScenarioEditor;

namespace ALVERO.SALVO.APT.UI.Reports {
public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport {
    private void InitializeComponentPart14() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
        this.xrLabel416.Name = "xrLabel416";
        this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel416.SizeF = new System.Drawing.SizeF(355F, 63.5F);
        this.xrLabel416.StyleName = "styleColumnHeaderBlue";
        this.xrLabel416.StylePriority.UseBackColor = false;
        this.xrLabel416.StylePriority.UseBorders = false;
        this.xrLabel416.StylePriority.UseForeColor = false;
        this.xrLabel416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel418.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel418.Dpi = 254F;
        this.xrLabel418.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel418.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
        this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 124.4168F);
        this.xrLabel418.Name = "xrLabel418";
        this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel418.SizeF = new System.Drawing.SizeF(200F, 63.5F);
        this.xrLabel418.StyleName = "styleColumnHeaderBlue";
        this.xrLabel418.StylePriority.UseBackColor = false;
        this.xrLabel418.StylePriority.UseBorders = false;
        this.xrLabel418.StylePriority.UseForeColor = false;
        this.xrLabel418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel511.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel511.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel511.Dpi = 254F;
        this.xrLabel511.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel511.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
        this.xrLabel511.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 124.4168F);
        this.xrLabel511.Name = "xrLabel511";
        this.xrLabel511.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel511.SizeF = new System.Drawing.SizeF(200F, 63.5F);
        this.xrLabel511.StyleName = "styleColumnHeaderBlue";
        this.xrLabel511.StylePriority.UseBackColor = false;
        this.xrLabel511.StylePriority.UseBorders = false;
        this.xrLabel511.StylePriority.UseForeColor = false;
        this.xrLabel511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel512.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel512.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.HeaderLabel")});
        this.xrLabel512.Dpi = 254F;
        this.xrLabel512.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel512.ForeColor = System.Drawing.Color.Black;
        this.xrLabel512.LocationFloat = new DevExpress.Utils.PointFloat(280F, 187.9167F);
        this.xrLabel512.Name = "xrLabel512";
        this.xrLabel512.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel512.SizeF = new System.Drawing.SizeF(265F, 63.5F);
        this.xrLabel512.StyleName = "styleColumnHeaderBlue";
        this.xrLabel512.StylePriority.UseBackColor = false;
        this.xrLabel512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9});
        this.DetailReport5.DataMember = "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows";
        this.DetailReport5.DataSource = this.bindingSource1;
        this.DetailReport5.Dpi = 254F;
        this.DetailReport5.Level = 0;
        this.DetailReport5.Name = "DetailReport5";
        this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel513,
            this.xrLabel514,
            this.xrLabel515,
            this.xrLabel516,
            this.xrLabel517});
        this.Detail9.Dpi = 254F;
        this.Detail9.HeightF = 63.50185F;
        this.Detail9.HierarchyPrintOptions.Indent = 50.8F;
        this.Detail9.Name = "Detail9";
        this.xrLabel513.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel513.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel513.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows.Unit")});
        this.xrLabel513.Dpi = 254F;
        this.xrLabel513.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel513.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
        this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
        this.xrLabel513.Name = "xrLabel513";
        this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel513.SizeF = new System.Drawing.SizeF(90F, 63.5F);
        this.xrLabel513.StyleName = "styleLabelLeft";
        this.xrLabel513.StylePriority.UseBackColor = false;
        this.xrLabel513.StylePriority.UseBorders = false;
        this.xrLabel513.StylePriority.UseFont = false;
        this.xrLabel513.StylePriority.UseForeColor = false;
        this.xrLabel513.StylePriority.UseTextAlignment = false;
        this.xrLabel513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrLabel514.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel514.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows.MaxVal")});
        this.xrLabel514.Dpi = 254F;
        this.xrLabel514.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
        this.xrLabel514.Name = "xrLabel514";
        this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel514.SizeF = new System.Drawing.SizeF(200F, 63.5F);
        this.xrLabel514.StyleName = "styleTableCellGrayFont";
        this.xrLabel514.StylePriority.UseBackColor = false;
        this.xrLabel514.StylePriority.UseBorders = false;
        this.xrLabel514.StylePriority.UseTextAlignment = false;
        this.xrLabel514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrLabel515.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel515.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
        this.xrLabel515.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows.ExpectedVal")});
        this.xrLabel515.Dpi = 254F;
        this.xrLabel515.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
        this.xrLabel515.Name = "xrLabel515";
        this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel515.SizeF = new System.Drawing.SizeF(200F, 63.5F);
        this.xrLabel515.StyleName = "styleTableCellGrayFontBlue";
        this.xrLabel515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrLabel516.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel516.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel516.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows.MinVal")});
        this.xrLabel516.Dpi = 254F;
        this.xrLabel516.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
        this.xrLabel516.Name = "xrLabel516";
        this.xrLabel516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel516.SizeF = new System.Drawing.SizeF(200F, 63.5F);
        this.xrLabel516.StyleName = "styleTableCellGrayFont";
        this.xrLabel516.StylePriority.UseBackColor = false;
        this.xrLabel516.StylePriority.UseBorders = false;
        this.xrLabel516.StylePriority.UseTextAlignment = false;
        this.xrLabel516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrLabel517.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        this.xrLabel517.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.PermissibleLimitNonLumpSumCostsList.Rows.Header")});
        this.xrLabel517.Dpi = 254F;
        this.xrLabel517.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel517.ForeColor = System.Drawing.Color.Black;
        this.xrLabel517.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
        this.xrLabel517.Name = "xrLabel517";
        this.xrLabel517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel517.SizeF = new System.Drawing.SizeF(265F, 63.5F);
        this.xrLabel517.StyleName = "styleRowHeaderDarkBlue";
        this.xrLabel517.StylePriority.UseBackColor = false;
        this.xrLabel517.StylePriority.UseTextAlignment = false;
        this.xrLabel517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.OperationalFailure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
        this.OperationalFailure.Dpi = 254F;
        this.OperationalFailure.Expanded = false;
        this.OperationalFailure.Level = 4;
        this.OperationalFailure.Name = "OperationalFailure";
        this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText18,
            this.xrPanel17});
        this.Detail35.Dpi = 254F;
        this.Detail35.HeightF = 514.708F;
        this.Detail35.HierarchyPrintOptions.Indent = 50.8F;
        this.Detail35.Name = "Detail35";
        this.xrRichText18.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrRichText18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
        this.xrRichText18.Dpi = 254F;
        this.xrRichText18.Font = new System.Drawing.Font("Calibri", 9.75F);
        this.xrRichText18.LocationFloat = new DevExpress.Utils.PointFloat(12.68188F, 372.2943F);
        this.xrRichText18.Name = "xrRichText18";
        this.xrRichText18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrRichText18.SerializableRtfString = resources.GetString("xrRichText18.SerializableRtfString");
        this.xrRichText18.SizeF = new System.Drawing.SizeF(1816.145F, 116.1672F);
        this.xrRichText18.StyleName = "styleNote";
        this.xrRichText18.Tag = "|Inspection_PredictedFailure_PointOfFailure";
        this.xrPanel17.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel19,
            this.xrPanel18,
            this.xrLabel306});
        this.xrPanel17.Dpi = 254F;
        this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(8.674777F, 25.0002F);
        this.xrPanel17.Name = "xrPanel17";
        this.xrPanel17.SizeF = new System.Drawing.SizeF(1821F, 347.2941F);
        this.xrPanel17.StyleName = "stylePanel";
        this.xrPanel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel316,
            this.xrLabel315,
            this.xrLabel313,
            this.xrLabel314,
            this.xrLabel310,
            this.xrLabel311});
        this.xrPanel19.Dpi = 254F;
        this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(22.35428F, 182.325F);
        this.xrPanel19.Name = "xrPanel19";
        this.xrPanel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrPanel19.SizeF = new System.Drawing.SizeF(1767.302F, 152.5203F);
        this.xrPanel19.StyleName = "stylePanel";
        this.xrPanel19.Tag = "?FailureIsFailureByAverageAndUncertainty";
        this.xrLabel316.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.MeasurementUnit", "{0}(s)")});
        this.xrLabel316.Dpi = 254F;
        this.xrLabel316.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(1045.213F, 75.40625F);
        this.xrLabel316.Name = "xrLabel316";
        this.xrLabel316.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
        this.xrLabel316.SizeF = new System.Drawing.SizeF(495.7522F, 63.5F);
        this.xrLabel316.StyleName = "styleFrameSubtitle";
        this.xrLabel316.StylePriority.UsePadding = false;
        this.xrLabel315.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.MeasurementUnit", "{0}(s)")});
        this.xrLabel315.Dpi = 254F;
        this.xrLabel315.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(1045.203F, 11.90625F);
        this.xrLabel315.Name = "xrLabel315";
        this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
        this.xrLabel315.SizeF = new System.Drawing.SizeF(495.7523F, 63.5F);
        this.xrLabel315.StyleName = "styleFrameSubtitle";
        this.xrLabel315.StylePriority.UsePadding = false;
        this.xrLabel313.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FailureAveragePointOfFailureUncertainty")});
        this.xrLabel313.Dpi = 254F;
        this.xrLabel313.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(893.5007F, 75.40668F);
        this.xrLabel313.Name = "xrLabel313";
        this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel313.SizeF = new System.Drawing.SizeF(151.7125F, 63.49988F);
        this.xrLabel313.StyleName = "styleFrameSubtitle";
        this.xrLabel313.StylePriority.UseTextAlignment = false;
        this.xrLabel313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        this.xrLabel314.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel314.Dpi = 254F;
        this.xrLabel314.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 75.40625F);
        this.xrLabel314.Name = "xrLabel314";
        this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel314.SizeF = new System.Drawing.SizeF(760.5021F, 63.5F);
        this.xrLabel314.StyleName = "styleFrameTitle";
        this.xrLabel314.Text = "|Inspection.PredictedFailure.OperationalFailure.FailureAveragePointOfFailureUncer" +
            "tainty";
        this.xrLabel314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel310.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FailureAveragePointOfFailure")});
        this.xrLabel310.Dpi = 254F;
        this.xrLabel310.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(893.4897F, 11.90625F);
        this.xrLabel310.Name = "xrLabel310";
        this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel310.SizeF = new System.Drawing.SizeF(151.7125F, 63.49988F);
        this.xrLabel310.StyleName = "styleFrameSubtitle";
        this.xrLabel310.StylePriority.UseTextAlignment = false;
        this.xrLabel310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        this.xrLabel311.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel311.Dpi = 254F;
        this.xrLabel311.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(24.99998F, 11.90625F);
        this.xrLabel311.Name = "xrLabel311";
        this.xrLabel311.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel311.SizeF = new System.Drawing.SizeF(760.502F, 63.5F);
        this.xrLabel311.StyleName = "styleFrameTitle";
        this.xrLabel311.Text = "|Inspection.PredictedFailure.OperationalFailure.FailureAveragePointOfFailure";
        this.xrLabel311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrPanel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel18.CanShrink = true;
        this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel308,
            this.xrLabel309});
        this.xrPanel18.Dpi = 254F;
        this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 71.19998F);
        this.xrPanel18.Name = "xrPanel18";
        this.xrPanel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrPanel18.SizeF = new System.Drawing.SizeF(1760.428F, 111.1248F);
        this.xrPanel18.StyleName = "stylePanel";
        this.xrPanel18.Tag = "?FailureIsFailureByPermissibleLimit";
        this.xrLabel308.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.FailureFailurePointUncertaintyFactor")});
        this.xrLabel308.Dpi = 254F;
        this.xrLabel308.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(890.8441F, 22.62482F);
        this.xrLabel308.Name = "xrLabel308";
        this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel308.SizeF = new System.Drawing.SizeF(649.752F, 63.49986F);
        this.xrLabel308.StyleName = "styleFrameSubtitle";
        this.xrLabel308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel309.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel309.Dpi = 254F;
        this.xrLabel309.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(26.32521F, 22.62482F);
        this.xrLabel309.Name = "xrLabel309";
        this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel309.SizeF = new System.Drawing.SizeF(760.502F, 63.50001F);
        this.xrLabel309.StyleName = "styleFrameTitle";
        this.xrLabel309.Text = "|Inspection.PredictedFailure.OperationalFailure.FailureFailurePointUncertaintyFa" +
            "ctor";
        this.xrLabel309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel306.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel306.Dpi = 254F;
        this.xrLabel306.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(9.507657F, 7.699986F);
        this.xrLabel306.Name = "xrLabel306";
        this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel306.SizeF = new System.Drawing.SizeF(1490.051F, 63.5F);
        this.xrLabel306.StyleName = "styleSectionHeaderWithVerySmallFont";
        this.xrLabel306.Text = "|Inspection.PredictedFailure.OperationalFailure.FrameTitle";
        this.xrLabel306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.OperationalFailureCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36});
        this.OperationalFailureCosts.Dpi = 254F;
        this.OperationalFailureCosts.Expanded = false;
        this.OperationalFailureCosts.Level = 5;
        this.OperationalFailureCosts.Name = "OperationalFailureCosts";
        this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel20});
        this.Detail36.Dpi = 254F;
        this.Detail36.HeightF = 565.7448F;
        this.Detail36.HierarchyPrintOptions.Indent = 50.8F;
        this.Detail36.Name = "Detail36";
        this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel541,
            this.xrLabel41,
            this.xrLabel317,
            this.xrLabel318,
            this.xrLabel319,
            this.xrLabel320,
            this.xrLabel321,
            this.xrLabel322,
            this.xrLabel323,
            this.xrLabel324,
            this.xrLabel325,
            this.xrLabel326,
            this.xrLabel327,
            this.xrLabel328,
            this.xrLabel334,
            this.xrLabel335,
            this.xrLabel336,
            this.xrLabel337,
            this.xrLabel338,
            this.xrLabel339,
            this.xrLabel340,
            this.xrLabel341,
            this.xrLabel342,
            this.xrLabel343,
            this.xrLabel344,
            this.xrLabel345,
            this.xrLabel346,
            this.xrLabel347,
            this.xrLabel348,
            this.xrLabel349,
            this.xrLabel350,
            this.xrLabel351,
            this.xrLabel352});
        this.xrPanel20.Dpi = 254F;
        this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(9.999982F, 0F);
        this.xrPanel20.Name = "xrPanel20";
        this.xrPanel20.SizeF = new System.Drawing.SizeF(1824.229F, 565.7448F);
        this.xrPanel20.StyleName = "stylePanel";
        this.xrLabel541.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel541.Dpi = 254F;
        this.xrLabel541.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 223.7323F);
        this.xrLabel541.Name = "xrLabel541";
        this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel541.SizeF = new System.Drawing.SizeF(210F, 75.84721F);
        this.xrLabel541.StyleName = "styleTableCellGrayFontBlue";
        this.xrLabel541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
        this.xrLabel41.Dpi = 254F;
        this.xrLabel41.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 426.5794F);
        this.xrLabel41.Name = "xrLabel41";
        this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel41.SizeF = new System.Drawing.SizeF(567.7084F, 63.5F);
        this.xrLabel41.StyleName = "styleRowHeaderMediumGrayFontLarge";
        this.xrLabel41.Tag = "|General.CostsControl.DowntimeCosts.Impact";
        this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel317.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel317.Dpi = 254F;
        this.xrLabel317.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 86.14892F);
        this.xrLabel317.Name = "xrLabel317";
        this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel317.SizeF = new System.Drawing.SizeF(210F, 74.08334F);
        this.xrLabel317.StyleName = "styleColumnHeaderBlue";
        this.xrLabel317.Text = "|General.CostsControl.DirectCosts.Max";
        this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel318.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel318.Dpi = 254F;
        this.xrLabel318.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(985F, 86.14892F);
        this.xrLabel318.Name = "xrLabel318";
        this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel318.SizeF = new System.Drawing.SizeF(210F, 74.08334F);
        this.xrLabel318.StyleName = "styleColumnHeaderBlue";
        this.xrLabel318.Text = "|General.CostsControl.DirectCosts.Expected";
        this.xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel319.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel319.Dpi = 254F;
        this.xrLabel319.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(775F, 86.14935F);
        this.xrLabel319.Name = "xrLabel319";
        this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel319.SizeF = new System.Drawing.SizeF(210F, 74.08333F);
        this.xrLabel319.StyleName = "styleColumnHeaderBlue";
        this.xrLabel319.Text = "|General.CostsControl.DirectCosts.Min";
        this.xrLabel319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel320.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel320.Dpi = 254F;
        this.xrLabel320.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 490.0794F);
        this.xrLabel320.Name = "xrLabel320";
        this.xrLabel320.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel320.SizeF = new System.Drawing.SizeF(567.7084F, 74.08331F);
        this.xrLabel320.StyleName = "styleColumHeaderOrange";
        this.xrLabel320.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
        this.xrLabel320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel321.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel321.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
        this.xrLabel321.Dpi = 254F;
        this.xrLabel321.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(600F, 490.0798F);
        this.xrLabel321.Name = "xrLabel321";
        this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel321.SizeF = new System.Drawing.SizeF(175F, 74.08331F);
        this.xrLabel321.StyleName = "styleTableCellDarkBlueFont";
        this.xrLabel321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel322.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel322.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailurePenaltyCosts.ReportMin")});
        this.xrLabel322.Dpi = 254F;
        this.xrLabel322.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(775F, 490.0807F);
        this.xrLabel322.Name = "xrLabel322";
        this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel322.SizeF = new System.Drawing.SizeF(210F, 74.08331F);
        this.xrLabel322.StyleName = "styleTableCellGrayFont";
        this.xrLabel322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel323.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailurePenaltyCosts.ReportExpected")});
        this.xrLabel323.Dpi = 254F;
        this.xrLabel323.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(985F, 490.0807F);
        this.xrLabel323.Name = "xrLabel323";
        this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel323.SizeF = new System.Drawing.SizeF(210F, 74.08331F);
        this.xrLabel323.StyleName = "styleTableCellGrayFontBlue";
        this.xrLabel323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel324.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailurePenaltyCosts.ReportMax")});
        this.xrLabel324.Dpi = 254F;
        this.xrLabel324.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 490.0807F);
        this.xrLabel324.Name = "xrLabel324";
        this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel324.SizeF = new System.Drawing.SizeF(210F, 74.08331F);
        this.xrLabel324.StyleName = "styleTableCellGrayFont";
        this.xrLabel324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel325.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
        this.xrLabel325.Dpi = 254F;
        this.xrLabel325.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(600F, 426.5797F);
        this.xrLabel325.Name = "xrLabel325";
        this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel325.SizeF = new System.Drawing.SizeF(175F, 63.5F);
        this.xrLabel325.StyleName = "styleTableCellDarkBlueFont";
        this.xrLabel325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel326.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Total.Min")});
        this.xrLabel326.Dpi = 254F;
        this.xrLabel326.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(775F, 426.5807F);
        this.xrLabel326.Name = "xrLabel326";
        this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel326.SizeF = new System.Drawing.SizeF(210F, 63.5F);
        this.xrLabel326.StyleName = "styleTableCellGrayFont";
        this.xrLabel326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel327.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Total.Expected")});
        this.xrLabel327.Dpi = 254F;
        this.xrLabel327.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(985F, 426.5807F);
        this.xrLabel327.Name = "xrLabel327";
        this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel327.SizeF = new System.Drawing.SizeF(210F, 63.5F);
        this.xrLabel327.StyleName = "styleTableCellGrayFontBlue";
        this.xrLabel327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel328.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.Total.Max")});
        this.xrLabel328.Dpi = 254F;
        this.xrLabel328.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 426.5807F);
        this.xrLabel328.Name = "xrLabel328";
        this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel328.SizeF = new System.Drawing.SizeF(210F, 63.5F);
        this.xrLabel328.StyleName = "styleTableCellGrayFont";
        this.xrLabel328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel334.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
        this.xrLabel334.Dpi = 254F;
        this.xrLabel334.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(600F, 363.0786F);
        this.xrLabel334.Name = "xrLabel334";
        this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel334.SizeF = new System.Drawing.SizeF(175F, 63.5F);
        this.xrLabel334.StyleName = "styleTableCellDarkBlueFont";
        this.xrLabel334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel335.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel335.Dpi = 254F;
        this.xrLabel335.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(14.17768F, 363.0795F);
        this.xrLabel335.Name = "xrLabel335";
        this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel335.SizeF = new System.Drawing.SizeF(567.7084F, 63.5F);
        this.xrLabel335.StyleName = "styleRowHeaderMediumGrayFontLarge";
        this.xrLabel335.Text = "|General.CostsControl.DowntimeCosts.Rate";
        this.xrLabel335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel336.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.EffectiveRateReportMin")});
        this.xrLabel336.Dpi = 254F;
        this.xrLabel336.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(775F, 363.0797F);
        this.xrLabel336.Name = "xrLabel336";
        this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel336.SizeF = new System.Drawing.SizeF(210F, 63.5F);
        this.xrLabel336.StyleName = "styleTableCellGrayFont";
        this.xrLabel336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.xrLabel337.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrLabel337.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailurePrediction.OperationalFailureDowntimePenaltyCosts.EffectiveRateReportExpected")});
        this.xrLabel337.Dpi = 254F;
        this.xrLabel337.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(985F, 363.0796F);
        this.xrLabel337.Name = "xrLabel337";
        this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel337.SizeF = new System.Drawing.SizeF(210F, 63.5F);
    }
}
}
