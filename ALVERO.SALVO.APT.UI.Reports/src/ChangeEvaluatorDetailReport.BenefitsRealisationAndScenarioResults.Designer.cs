using DevExpress.XtraReports.UI;
namespace ALVERO.SALVO.APT.UI.Reports {
    
    #region Using Directives
    
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;

using System.ComponentModel;
    
    #endregion
    
    /// <summary>
    /// Summary description for ChangeEvaluatorDetailReport.
    /// </summary>
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport {
        #region Designer
        
        private void InitializeComponentPart15() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary43 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrCheckBox10
            // 
            this.xrCheckBox10.StyleName = "styleTableCellDarkBlueFont";
            // 
            // xrLabel216
            // 
            this.xrLabel216.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel216.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ProjectCompletionCalc.Expected")});
            this.xrLabel216.Dpi = 254F;
            this.xrLabel216.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(1170.477F, 211.9543F);
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(232.0583F, 63.49986F);
            this.xrLabel216.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel215
            // 
            this.xrLabel215.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel215.Dpi = 254F;
            this.xrLabel215.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 467.7182F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(785.4675F, 63.50009F);
            this.xrLabel215.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel215.Text = "|ChangeEvaluator.Compliance.Benefits.EndHorizonCashflow";
            this.xrLabel215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel214
            // 
            this.xrLabel214.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel214.Dpi = 254F;
            this.xrLabel214.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 404.2182F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(785.4675F, 63.5F);
            this.xrLabel214.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel214.Text = "|ChangeEvaluator.Compliance.Benefits.FiniteHorizonBenefitsRealisation";
            this.xrLabel214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel212
            // 
            this.xrLabel212.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel212.Dpi = 254F;
            this.xrLabel212.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 340.7182F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(785.4675F, 63.5F);
            this.xrLabel212.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel212.Tag = "?#BenefitsDelay";
            this.xrLabel212.Text = "|ChangeEvaluator.Compliance.Benefits.DelayBenefitsProjectCompletion";
            this.xrLabel212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel211
            // 
            this.xrLabel211.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel211.Dpi = 254F;
            this.xrLabel211.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 277.2182F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(785.4675F, 63.5F);
            this.xrLabel211.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel211.Text = "|ChangeEvaluator.Compliance.Benefits.UseBenefitsDelay";
            this.xrLabel211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel210
            // 
            this.xrLabel210.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel210.Dpi = 254F;
            this.xrLabel210.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 213.7182F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(785.4675F, 63.50002F);
            this.xrLabel210.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel210.Text = "|ChangeEvaluator.Compliance.Benefits.ProjectCompletionMonth";
            this.xrLabel210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel945
            // 
            this.xrLabel945.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel945.Dpi = 254F;
            this.xrLabel945.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel945.LocationFloat = new DevExpress.Utils.PointFloat(6.179613F, 150.2182F);
            this.xrLabel945.Name = "xrLabel945";
            this.xrLabel945.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel945.SizeF = new System.Drawing.SizeF(785.4675F, 63.5F);
            this.xrLabel945.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel945.Text = "|ChangeEvaluator.Compliance.Benefits.ConfidenceBenefitsRealisation";
            this.xrLabel945.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel944
            // 
            this.xrLabel944.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel944.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ConfidenceInBenefitsRealisationPercent.Min")});
            this.xrLabel944.Dpi = 254F;
            this.xrLabel944.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel944.LocationFloat = new DevExpress.Utils.PointFloat(938.4193F, 148.4543F);
            this.xrLabel944.Name = "xrLabel944";
            this.xrLabel944.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel944.SizeF = new System.Drawing.SizeF(232.0584F, 63.49985F);
            this.xrLabel944.StyleName = "styleTableCellGrayFont";
            this.xrLabel944.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel939
            // 
            this.xrLabel939.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel939.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ConfidenceInBenefitsRealisationPercent.Expected")});
            this.xrLabel939.Dpi = 254F;
            this.xrLabel939.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel939.LocationFloat = new DevExpress.Utils.PointFloat(1170.478F, 148.4543F);
            this.xrLabel939.Name = "xrLabel939";
            this.xrLabel939.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel939.SizeF = new System.Drawing.SizeF(232.0583F, 63.49986F);
            this.xrLabel939.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel939.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel938
            // 
            this.xrLabel938.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel938.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ConfidenceInBenefitsRealisationPercent.Max")});
            this.xrLabel938.Dpi = 254F;
            this.xrLabel938.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel938.LocationFloat = new DevExpress.Utils.PointFloat(1402.537F, 148.4543F);
            this.xrLabel938.Name = "xrLabel938";
            this.xrLabel938.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel938.SizeF = new System.Drawing.SizeF(232.0583F, 63.49986F);
            this.xrLabel938.StyleName = "styleTableCellGrayFont";
            this.xrLabel938.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel943
            // 
            this.xrLabel943.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel943.CanGrow = false;
            this.xrLabel943.Dpi = 254F;
            this.xrLabel943.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel943.LocationFloat = new DevExpress.Utils.PointFloat(791.6472F, 150.2182F);
            this.xrLabel943.Name = "xrLabel943";
            this.xrLabel943.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel943.SizeF = new System.Drawing.SizeF(146.7721F, 63.5F);
            this.xrLabel943.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel943.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel943.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel201
            // 
            this.xrLabel201.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel201.Dpi = 254F;
            this.xrLabel201.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel201.ForeColor = System.Drawing.Color.Black;
            this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(9.507652F, 7.699845F);
            this.xrLabel201.Name = "xrLabel201";
            this.xrLabel201.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel201.SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            this.xrLabel201.StyleName = "styleFrameTitle";
            this.xrLabel201.Text = "|ChangeEvaluator.Compliance.Benefits.FrameTitle";
            this.xrLabel201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader12
            // 
            this.GroupHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText36,
            this.xrLabel411,
            this.lblCompliance});
            this.GroupHeader12.Dpi = 254F;
            this.GroupHeader12.Expanded = false;
            this.GroupHeader12.HeightF = 161.1064F;
            this.GroupHeader12.KeepTogether = true;
            this.GroupHeader12.Name = "GroupHeader12";
            // 
            // xrRichText36
            // 
            this.xrRichText36.CanGrow = false;
            this.xrRichText36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ComplianceBreadcrumbRTF")});
            this.xrRichText36.Dpi = 254F;
            this.xrRichText36.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText36.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText36.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText36.Name = "xrRichText36";
            this.xrRichText36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText36.SerializableRtfString = resources.GetString("xrRichText36.SerializableRtfString");
            this.xrRichText36.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText36.StyleName = "styleBreadcrumb";
            // 
            // xrLabel411
            // 
            this.xrLabel411.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel411.Dpi = 254F;
            this.xrLabel411.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(0.4999964F, 25.00106F);
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel411.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel411.TextFormatString = "3.{0}.6";
            // 
            // lblCompliance
            // 
            this.lblCompliance.BookmarkParent = this.lblScenarioName;
            this.lblCompliance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCompliance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ComplianceBookmark")});
            this.lblCompliance.Dpi = 254F;
            this.lblCompliance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.ComplianceBookmark]")});
            this.lblCompliance.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblCompliance.LocationFloat = new DevExpress.Utils.PointFloat(120.5F, 25.00155F);
            this.lblCompliance.Name = "lblCompliance";
            this.lblCompliance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompliance.SizeF = new System.Drawing.SizeF(1716.609F, 63.49998F);
            this.lblCompliance.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblCompliance.Text = "|ChangeEvaluator.DetailReport.Compliance.Title";
            this.lblCompliance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioResults
            // 
            this.ScenarioResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ScenarioResultsDetail,
            this.ScenarioObservations,
            this.DetailReport8,
            this.ScenarioResultsFactorsConsidered,
            this.ScenarioResultsFactorsConsideredNF});
            this.ScenarioResults.Dpi = 254F;
            this.ScenarioResults.Expanded = false;
            this.ScenarioResults.Level = 8;
            this.ScenarioResults.Name = "ScenarioResults";
            // 
            // ScenarioResultsDetail
            // 
            this.ScenarioResultsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel327,
            this.xrLabel402,
            this.xrRichText37,
            this.xrLabel197,
            this.xrLabel196,
            this.lblScenarioResults,
            this.xrLabel502});
            this.ScenarioResultsDetail.Dpi = 254F;
            this.ScenarioResultsDetail.HeightF = 336.5208F;
            this.ScenarioResultsDetail.KeepTogether = true;
            this.ScenarioResultsDetail.Name = "ScenarioResultsDetail";
            this.ScenarioResultsDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand2});
            // 
            // xrLabel327
            // 
            this.xrLabel327.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel327.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabel")});
            this.xrLabel327.Dpi = 254F;
            this.xrLabel327.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(140.033F, 248.3022F);
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel327.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel327.StylePriority.UseBorderColor = false;
            this.xrLabel327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel402
            // 
            this.xrLabel402.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel402.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalValueAndUnit")});
            this.xrLabel402.Dpi = 254F;
            this.xrLabel402.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(457.533F, 248.3016F);
            this.xrLabel402.Multiline = true;
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(1207.325F, 63.49998F);
            this.xrLabel402.StyleName = "styleLabelRight";
            this.xrLabel402.StylePriority.UseBorderColor = false;
            this.xrLabel402.StylePriority.UseBorders = false;
            // 
            // xrRichText37
            // 
            this.xrRichText37.CanGrow = false;
            this.xrRichText37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioResultsBreadcrumbRTF")});
            this.xrRichText37.Dpi = 254F;
            this.xrRichText37.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText37.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText37.LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            this.xrRichText37.Name = "xrRichText37";
            this.xrRichText37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText37.SerializableRtfString = resources.GetString("xrRichText37.SerializableRtfString");
            this.xrRichText37.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText37.StyleName = "styleBreadcrumb";
            // 
            // xrLabel197
            // 
            this.xrLabel197.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel197.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.DiscountRatePercentPerYearLabel")});
            this.xrLabel197.Dpi = 254F;
            this.xrLabel197.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(457.533F, 184.8022F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(1207.325F, 63.5F);
            this.xrLabel197.StyleName = "styleLabelRight";
            this.xrLabel197.StylePriority.UseBorderColor = false;
            this.xrLabel197.StylePriority.UseBorders = false;
            // 
            // xrLabel196
            // 
            this.xrLabel196.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel196.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel196.Dpi = 254F;
            this.xrLabel196.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(140.033F, 184.8022F);
            this.xrLabel196.Name = "xrLabel196";
            this.xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel196.SizeF = new System.Drawing.SizeF(317.5F, 63.5F);
            this.xrLabel196.StyleName = "styleColumHeaderOrangeWithBorders";
            this.xrLabel196.StylePriority.UseBorderColor = false;
            this.xrLabel196.Text = "|ChangeEvaluator.PlanningDetails.Temporary.DiscountRate";
            this.xrLabel196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblScenarioResults
            // 
            this.lblScenarioResults.BookmarkParent = this.lblScenarioName;
            this.lblScenarioResults.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblScenarioResults.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioResultsBookmark")});
            this.lblScenarioResults.Dpi = 254F;
            this.lblScenarioResults.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.ScenarioResultsBookmark]")});
            this.lblScenarioResults.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblScenarioResults.LocationFloat = new DevExpress.Utils.PointFloat(120.5F, 10.58383F);
            this.lblScenarioResults.Name = "lblScenarioResults";
            this.lblScenarioResults.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblScenarioResults.SizeF = new System.Drawing.SizeF(1712.464F, 63.5F);
            this.lblScenarioResults.StyleName = "styleSectionHeaderWithSmallFont";
            this.lblScenarioResults.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
            this.lblScenarioResults.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel502
            // 
            this.xrLabel502.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel502.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel502.Dpi = 254F;
            this.xrLabel502.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel502.LocationFloat = new DevExpress.Utils.PointFloat(0.4999695F, 10.58333F);
            this.xrLabel502.Name = "xrLabel502";
            this.xrLabel502.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel502.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel502.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary43.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel502.Summary = xrSummary43;
            this.xrLabel502.TextFormatString = "3.{0}.7";
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel4,
            this.xrLabel227,
            this.xrLabel414,
            this.xrLabel413,
            this.xrLabel263,
            this.xrLabel187,
            this.xrLabel412,
            this.xrLabel415,
            this.xrLabel261,
            this.xrLabel439,
            this.xrLabel425,
            this.xrLabel150,
            this.xrLabel689,
            this.xrLabel684,
            this.xrLabel680,
            this.xrLabel669,
            this.xrLabel175,
            this.xrLabel176,
            this.xrLabel180,
            this.xrLabel421,
            this.xrLabel422,
            this.xrLabel423,
            this.xrLabel424,
            this.xrLabel427,
            this.xrLabel428,
            this.xrLabel429,
            this.xrLabel430,
            this.xrLabel431,
            this.xrLabel432,
            this.xrLabel433,
            this.xrLabel434,
            this.xrLabel435,
            this.xrLabel436,
            this.xrLabel437,
            this.xrLabel438,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442,
            this.xrLabel443,
            this.xrLabel444,
            this.xrLabel445,
            this.xrLabel446,
            this.xrLabel447,
            this.xrLabel448,
            this.xrLabel449,
            this.xrLabel450,
            this.xrLabel451,
            this.xrLabel452,
            this.xrLabel453,
            this.xrLabel454,
            this.xrLabel460,
            this.xrLabel463,
            this.xrLabel464,
            this.xrLabel466,
            this.xrLabel467,
            this.xrLabel468,
            this.xrLabel469,
            this.xrLabel471,
            this.xrLabel472,
            this.xrLabel474,
            this.xrLabel475,
            this.xrLabel476,
            this.xrLabel477,
            this.xrLabel478,
            this.xrLabel479,
            this.xrLabel661,
            this.xrLabel662,
            this.xrLabel663,
            this.xrLabel665,
            this.xrLabel666,
            this.xrLabel667,
            this.xrLabel668,
            this.xrLabel670});
            this.SubBand2.Dpi = 254F;
            this.SubBand2.HeightF = 1174.654F;
            this.SubBand2.KeepTogether = true;
            this.SubBand2.Name = "SubBand2";
            this.SubBand2.Tag = "?Calculated";
            // 
            // xrPanel4
            // 
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel420});
            this.xrPanel4.Dpi = 254F;
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(1078.496F, 294.0038F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrPanel4.StyleName = "styleTableCellGrayFontBlue";
            // 
            // xrLabel420
            // 
            this.xrLabel420.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel420.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.TotalBenefitBCRNPV.Expected", "{0:f2}")});
            this.xrLabel420.Dpi = 254F;
            this.xrLabel420.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(0.0001831055F, 0.001464844F);
            this.xrLabel420.Multiline = true;
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(254F, 63.49857F);
            this.xrLabel420.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel420.Tag = "?#BCR";
            this.xrLabel420.Text = "~Inf";
            this.xrLabel420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel227
            // 
            this.xrLabel227.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel227.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.BCR2.Expected", "{0:f2}")});
            this.xrLabel227.Dpi = 254F;
            this.xrLabel227.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel227.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 1071.472F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel227.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel227.Tag = "?#BCR2";
            this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel414
            // 
            this.xrLabel414.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel414.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel414.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.BCR.Expected", "{0:f2}")});
            this.xrLabel414.Dpi = 254F;
            this.xrLabel414.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel414.FormattingRules.Add(this.InvisibleIfNotDisplayBCR);
            this.xrLabel414.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 1007.972F);
            this.xrLabel414.Name = "xrLabel414";
            this.xrLabel414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel414.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel414.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel414.Tag = "?#BCR";
            this.xrLabel414.Text = "~Inf";
            this.xrLabel414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel413
            // 
            this.xrLabel413.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel413.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.EAC.Expected", "{0:f2}")});
            this.xrLabel413.Dpi = 254F;
            this.xrLabel413.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel413.FormattingRules.Add(this.InvisibleIfNotDisplayEAC);
            this.xrLabel413.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 944.4716F);
            this.xrLabel413.Name = "xrLabel413";
            this.xrLabel413.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel413.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel413.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel413.Tag = "?#EAC";
            this.xrLabel413.Text = "~Inf";
            this.xrLabel413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel263
            // 
            this.xrLabel263.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel263.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.ProfitabilityIndex.Expected", "{0:f2}")});
            this.xrLabel263.Dpi = 254F;
            this.xrLabel263.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel263.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 880.9718F);
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel263.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel263.Tag = "?#PI";
            this.xrLabel263.Text = "~Inf";
            this.xrLabel263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel187
            // 
            this.xrLabel187.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel187.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.FYRR.Expected", "{0:f2}")});
            this.xrLabel187.Dpi = 254F;
            this.xrLabel187.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel187.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 817.4718F);
            this.xrLabel187.Name = "xrLabel187";
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel187.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel187.Tag = "?#FYRR";
            this.xrLabel187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel412
            // 
            this.xrLabel412.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel412.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel412.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.IRR.Expected", "{0:f2}")});
            this.xrLabel412.Dpi = 254F;
            this.xrLabel412.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel412.FormattingRules.Add(this.InvisibleIfNotDisplayIRR);
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 753.9717F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel412.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel412.Tag = "?#IRR";
            this.xrLabel412.Text = "~Inf";
            this.xrLabel412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel415
            // 
            this.xrLabel415.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel415.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.NPV.Expected", "{0:f2}")});
            this.xrLabel415.Dpi = 254F;
            this.xrLabel415.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel415.FormattingRules.Add(this.InvisibleIfNotDisplayNPV);
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 690.4717F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel415.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel415.Tag = "?#NPV";
            this.xrLabel415.Text = "~Inf";
            this.xrLabel415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel261
            // 
            this.xrLabel261.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel261.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.DiscountedPaybackPeriod.Expected")});
            this.xrLabel261.Dpi = 254F;
            this.xrLabel261.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel261.FormattingRules.Add(this.InvisibleIfNotDisplayPaybackPeriod);
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(1078.416F, 626.9717F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel261.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel261.Tag = "?#PaybackPeriod";
            this.xrLabel261.Text = "~Inf";
            this.xrLabel261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel439
            // 
            this.xrLabel439.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel439.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.CostOfChangeNPV.Expected", "{0:f2}")});
            this.xrLabel439.Dpi = 254F;
            this.xrLabel439.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(1078.496F, 167.0036F);
            this.xrLabel439.Name = "xrLabel439";
            this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel439.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel439.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel439.Text = "~Inf";
            this.xrLabel439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel425
            // 
            this.xrLabel425.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel425.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel425.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.TotalBenefitNPV.Expected", "{0:f2}")});
            this.xrLabel425.Dpi = 254F;
            this.xrLabel425.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(1078.496F, 230.5035F);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(254F, 63.49994F);
            this.xrLabel425.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel425.Text = "~Inf";
            this.xrLabel425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel150
            // 
            this.xrLabel150.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel150.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Results.PremiumPaidForSafety.Expected", "{0:f2}")});
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel150.FormattingRules.Add(this.InvisibleIfNotHasPremiumPaid);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(1078.496F, 357.5038F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel150.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel150.Tag = "?#PremiumRow";
            this.xrLabel150.Text = "~Inf";
            this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel689
            // 
            this.xrLabel689.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel689.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel689.Dpi = 254F;
            this.xrLabel689.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrLabel689.LocationFloat = new DevExpress.Utils.PointFloat(633.9157F, 563.4716F);
            this.xrLabel689.Name = "xrLabel689";
            this.xrLabel689.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel689.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
            this.xrLabel689.StyleName = "styleColumnHeaderBlue";
            this.xrLabel689.Text = "|General.Misc.Fragments.Unit";
            this.xrLabel689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel684
            // 
            this.xrLabel684.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel684.Dpi = 254F;
            this.xrLabel684.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel684.LocationFloat = new DevExpress.Utils.PointFloat(2.08F, 494.9717F);
            this.xrLabel684.Name = "xrLabel684";
            this.xrLabel684.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel684.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel684.StyleName = "styleSectionHeaderWithSmallFont";
        }
        #endregion
    }
}
