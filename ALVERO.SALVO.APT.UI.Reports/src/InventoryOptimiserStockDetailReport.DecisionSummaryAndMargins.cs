/*
 * Builds part of the report layout: creates rows, cells and bands, then sets positions, styles,
 * data bindings and conditional formatting rules.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Summary description for InventoryOptimiserStockDetailReport.
    /// </summary>
    public partial class InventoryOptimiserStockDetailReport : XtraReport
    {
        /// <summary>
        /// Decision_Summary, the margins and xrTableKeyResults are configured here but not created,
        /// so they must already exist before this runs.
        /// </summary>
        private void InitializeComponentPart2()
		{
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VerticalTotal = new DevExpress.XtraReports.UI.VerticalTotalBand();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ScenarioFactorsFooter = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail12 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.RiskFactors = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupHeader9 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalDetail1 = new DevExpress.XtraReports.UI.VerticalDetailBand();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalHeader1 = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            this.xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            this.VerticalTotal1 = new DevExpress.XtraReports.UI.VerticalTotalBand();
            this.xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleRowHeaderMediumGrayFontBoldWithBorders = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleRowHeaderDarkBlueGrayBackground = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderGray = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleColumnHeaderBlackFontGray = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKeyResultsHeaderUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableResultsHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableResultsDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableResultsDetailsHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Decision_Summary
			// 
			this.Decision_Summary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel278,
            this.lblDecisionDefinition,
            this.xrLabel280,
            this.xrLabel284,
            this.xrLabel285,
            this.xrLabel672,
            this.xrLabel673,
            this.xrLabel674,
            this.lblDecisionNameWithVersion,
            this.xrLabel229,
            this.xrLabel230,
            this.xrLabel10,
            this.xrLabel19});
			this.Decision_Summary.Dpi = 254F;
			this.Decision_Summary.Expanded = false;
			this.Decision_Summary.HeightF = 624.9168F;
			this.Decision_Summary.Name = "Decision_Summary";
			this.Decision_Summary.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Decision_Summary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel278
			// 
			this.xrLabel278.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel278.Dpi = 254F;
			this.xrLabel278.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel278.Name = "xrLabel278";
			this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel278.SizeF = new System.Drawing.SizeF(75F, 63.5F);
			this.xrLabel278.StyleName = "styleSectionHeaderWithBigFont";
			this.xrLabel278.Text = "1.";
			this.xrLabel278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblDecisionDefinition
			// 
			this.lblDecisionDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblDecisionDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DecisionDefinitionBookmark")});
			this.lblDecisionDefinition.Dpi = 254F;
			this.lblDecisionDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblDecisionDefinition.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0.00331974F);
			this.lblDecisionDefinition.Name = "lblDecisionDefinition";
			this.lblDecisionDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblDecisionDefinition.SizeF = new System.Drawing.SizeF(1733.92F, 63.5F);
			this.lblDecisionDefinition.StyleName = "styleSectionHeaderWithBigFont";
			this.lblDecisionDefinition.Text = "|Inspection.ReportCommon.DecisionDefinition.Title";
			this.lblDecisionDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel280
			// 
			this.xrLabel280.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel280.Dpi = 254F;
			this.xrLabel280.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(3.428866F, 411.5934F);
			this.xrLabel280.Multiline = true;
			this.xrLabel280.Name = "xrLabel280";
			this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel280.SizeF = new System.Drawing.SizeF(511.97F, 63.40656F);
			this.xrLabel280.StyleName = "styleFrameTitle";
			this.xrLabel280.Text = "|General.DecisionHeader.Decision.DecisionFamilyAndType";
			this.xrLabel280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel284
			// 
			this.xrLabel284.BorderColor = System.Drawing.Color.Black;
			this.xrLabel284.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel284.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionModuleAndType")});
			this.xrLabel284.Dpi = 254F;
			this.xrLabel284.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionModuleAndType]")});
			this.xrLabel284.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 411.5934F);
			this.xrLabel284.Multiline = true;
			this.xrLabel284.Name = "xrLabel284";
			this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel284.SizeF = new System.Drawing.SizeF(1258.676F, 63.40656F);
			this.xrLabel284.StyleName = "styleFrameSubtitle";
			this.xrLabel284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel285
			// 
			this.xrLabel285.BorderColor = System.Drawing.Color.Black;
			this.xrLabel285.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel285.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
			this.xrLabel285.Dpi = 254F;
			this.xrLabel285.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[DecisionRef]")});
			this.xrLabel285.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 348.0935F);
			this.xrLabel285.Multiline = true;
			this.xrLabel285.Name = "xrLabel285";
			this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel285.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
			this.xrLabel285.StyleName = "styleFrameSubtitle";
			this.xrLabel285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel672
			// 
			this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel672.Dpi = 254F;
			this.xrLabel672.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 348.0935F);
			this.xrLabel672.Multiline = true;
			this.xrLabel672.Name = "xrLabel672";
			this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel672.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
			this.xrLabel672.StyleName = "styleFrameTitle";
			this.xrLabel672.Text = "|General.DecisionHeader.Definition.DecisionRef";
			this.xrLabel672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel673
			// 
			this.xrLabel673.BorderColor = System.Drawing.Color.Black;
			this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel673.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
			this.xrLabel673.Dpi = 254F;
			this.xrLabel673.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.Description]")});
			this.xrLabel673.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 209.1352F);
			this.xrLabel673.Multiline = true;
			this.xrLabel673.Name = "xrLabel673";
			this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel673.SizeF = new System.Drawing.SizeF(1258.677F, 81.13892F);
			this.xrLabel673.StyleName = "styleFrameSubtitle";
			this.xrLabel673.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel674
			// 
			this.xrLabel674.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel")});
			this.xrLabel674.Dpi = 254F;
			this.xrLabel674.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel674.ForeColor = System.Drawing.Color.Black;
			this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 209.1352F);
			this.xrLabel674.Multiline = true;
			this.xrLabel674.Name = "xrLabel674";
			this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel674.SizeF = new System.Drawing.SizeF(511.97F, 81.14F);
			this.xrLabel674.StyleName = "styleFrameTitle";
			this.xrLabel674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblDecisionNameWithVersion
			// 
			this.lblDecisionNameWithVersion.BorderColor = System.Drawing.Color.Black;
			this.lblDecisionNameWithVersion.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblDecisionNameWithVersion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionNameWithVersion")});
			this.lblDecisionNameWithVersion.Dpi = 254F;
			this.lblDecisionNameWithVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionNameWithVersion]")});
			this.lblDecisionNameWithVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDecisionNameWithVersion.ForeColor = System.Drawing.Color.Black;
			this.lblDecisionNameWithVersion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.8333F);
			this.lblDecisionNameWithVersion.Multiline = true;
			this.lblDecisionNameWithVersion.Name = "lblDecisionNameWithVersion";
			this.lblDecisionNameWithVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
			this.lblDecisionNameWithVersion.SizeF = new System.Drawing.SizeF(1523.918F, 63.49998F);
			this.lblDecisionNameWithVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel229
			// 
			this.xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StockPolicyString")});
			this.xrLabel229.Dpi = 254F;
			this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(550F, 538.41F);
			this.xrLabel229.Name = "xrLabel229";
			this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabel229.SizeF = new System.Drawing.SizeF(1258.68F, 63.41F);
			this.xrLabel229.StyleName = "styleFrameSubtitle";
			this.xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel230
			// 
			this.xrLabel230.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel230.Dpi = 254F;
			this.xrLabel230.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(5.448639F, 538.41F);
			this.xrLabel230.Name = "xrLabel230";
			this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel230.SizeF = new System.Drawing.SizeF(511.97F, 63.41F);
			this.xrLabel230.StyleName = "styleFrameTitle";
			this.xrLabel230.Text = "|InventoryOptimiser.Defaults.InventoryManagement.Policy";
			this.xrLabel230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel10.Dpi = 254F;
			this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(5.448639F, 475F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(511.97F, 63.41F);
			this.xrLabel10.StyleName = "styleFrameTitle";
			this.xrLabel10.Text = "|General.DecisionHeader.Decision.DecisionType";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel19
			// 
			this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ModuleSubType")});
			this.xrLabel19.Dpi = 254F;
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(550F, 475F);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrLabel19.SizeF = new System.Drawing.SizeF(1258.68F, 63.41F);
			this.xrLabel19.StyleName = "styleFrameSubtitle";
			this.xrLabel19.Text = "xrLabel19";
			this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// TopMargin
			// 
			this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel671,
            this.xrPictureBox35,
            this.xrLabel2,
            this.xrLabel670,
            this.xrLabel1});
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 156.8195F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel671
			// 
			this.xrLabel671.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel671.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel671.Dpi = 254F;
			this.xrLabel671.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel671.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(1140.888F, 80.61115F);
			this.xrLabel671.Multiline = true;
			this.xrLabel671.Name = "xrLabel671";
			this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel671.SizeF = new System.Drawing.SizeF(705.1122F, 49.38884F);
			this.xrLabel671.Text = "|InventoryOptimiser.DetailReport.Title";
			this.xrLabel671.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrPictureBox35
			// 
			this.xrPictureBox35.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageUrl", null, "DetailReportLogo")});
			this.xrPictureBox35.Dpi = 254F;
			this.xrPictureBox35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrPictureBox35.Name = "xrPictureBox35";
			this.xrPictureBox35.SizeF = new System.Drawing.SizeF(120F, 105F);
			this.xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// xrLabel2
			// 
			this.xrLabel2.BorderColor = System.Drawing.Color.Empty;
			this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ReportingName")});
			this.xrLabel2.Dpi = 254F;
			this.xrLabel2.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130F, 80.61111F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel670
			// 
			this.xrLabel670.BorderColor = System.Drawing.Color.DarkGray;
			this.xrLabel670.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel670.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseDecision.ReportingNameR")});
			this.xrLabel670.Dpi = 254F;
			this.xrLabel670.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel670.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel670.LocationFloat = new DevExpress.Utils.PointFloat(1140.888F, 31.22236F);
			this.xrLabel670.Name = "xrLabel670";
			this.xrLabel670.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel670.SizeF = new System.Drawing.SizeF(705.1122F, 49.38884F);
			this.xrLabel670.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel1
			// 
			this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
			this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.AssetGroup.DisplayName")});
			this.xrLabel1.Dpi = 254F;
			this.xrLabel1.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 31.22F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(579.4375F, 49.38889F);
			this.xrLabel1.Text = "xrLabel2";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 142F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// isTargetServiceLevel
			// 
			this.isTargetServiceLevel.Condition = "[IsTargetServiceLevel] == True";
			this.isTargetServiceLevel.DataMember = "Scenarios.Results";
			this.isTargetServiceLevel.Formatting.BackColor = System.Drawing.Color.Orange;
			this.isTargetServiceLevel.Name = "isTargetServiceLevel";
			// 
			// isOptimum
			// 
			this.isOptimum.Condition = "[IsOptimum] == True";
			this.isOptimum.DataMember = "Scenarios.Results";
			this.isOptimum.Formatting.BackColor = System.Drawing.Color.GreenYellow;
			this.isOptimum.Name = "isOptimum";
			// 
			// serviceLevelExceedsConstraint
			// 
			this.serviceLevelExceedsConstraint.Condition = "[ServiceLevelExceedsConstraint] == True";
			this.serviceLevelExceedsConstraint.DataMember = "Scenarios.Results";
			this.serviceLevelExceedsConstraint.Formatting.ForeColor = System.Drawing.Color.Red;
			this.serviceLevelExceedsConstraint.Name = "serviceLevelExceedsConstraint";
			// 
			// isCurrent
			// 
			this.isCurrent.Condition = "[IsCurrent] == True";
			this.isCurrent.DataMember = "Scenarios.Results";
			this.isCurrent.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.isCurrent.Name = "isCurrent";
			// 
			// IsOptimal
			// 
			this.IsOptimal.Condition = "[Results.IsOptimal] == 1";
			this.IsOptimal.Formatting.ForeColor = System.Drawing.Color.IndianRed;
			this.IsOptimal.Name = "IsOptimal";
			// 
			// rowAvailabilities
			// 
			this.rowAvailabilities.Name = "rowAvailabilities";
			// 
			// isHeaderRow
			// 
			this.isHeaderRow.Condition = "[IsHeaderRow]== True\r\n";
			this.isHeaderRow.DataMember = "Scenarios.ResultEntryMatrix";
			this.isHeaderRow.Formatting.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.isHeaderRow.Formatting.ForeColor = System.Drawing.Color.Black;
			this.isHeaderRow.Name = "isHeaderRow";
			// 
			// xrTableKeyResults
			// 
			this.xrTableKeyResults.BorderColor = System.Drawing.Color.DimGray;
			this.xrTableKeyResults.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableKeyResults.Dpi = 254F;
			this.xrTableKeyResults.FormattingRules.Add(this.keyResultsIsOptimum);
			this.xrTableKeyResults.FormattingRules.Add(this.keyResultsIsSelected);
			this.xrTableKeyResults.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTableKeyResults.Name = "xrTableKeyResults";
			this.xrTableKeyResults.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTableKeyResults.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
			this.xrTableKeyResults.SizeF = new System.Drawing.SizeF(1795.28F, 63.5F);
			// 
			// keyResultsIsOptimum
			// 
			this.keyResultsIsOptimum.Condition = "[Name] == \'Optimum\'";
			this.keyResultsIsOptimum.DataMember = "KeyResults";
			this.keyResultsIsOptimum.Formatting.BackColor = System.Drawing.Color.GreenYellow;
			this.keyResultsIsOptimum.Name = "keyResultsIsOptimum";
			// 
			// keyResultsIsSelected
			// 
			this.keyResultsIsSelected.Condition = "[Name] == \'Selected\'";
			this.keyResultsIsSelected.DataMember = "KeyResults";
			this.keyResultsIsSelected.Formatting.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.keyResultsIsSelected.Name = "keyResultsIsSelected";
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell47,
            this.xrTableCell45,
            this.xrTableCell48,
            this.xrTableCell44,
            this.xrTableCell46});
			this.xrTableRow6.Dpi = 254F;
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1D;
			// 
			// xrTableCell42
			// 
			this.xrTableCell42.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Name")});
			this.xrTableCell42.Dpi = 254F;
			this.xrTableCell42.Name = "xrTableCell42";
			this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell42.StyleName = "styleRowHeaderMediumGrayFont";
			this.xrTableCell42.Text = "xrTableCell42";
			this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell42.Weight = 0.576923119358767;
			// 
			// xrTableCell43
			// 
			this.xrTableCell43.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.NumberOfResult1")});
			this.xrTableCell43.Dpi = 254F;
			this.xrTableCell43.Name = "xrTableCell43";
			this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell43.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell43.Text = "xrTableCell43";
			this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell43.Weight = 0.30769387126689;
			// 
			// xrTableCell47
			// 
			this.xrTableCell47.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.NumberOfResult2")});
			this.xrTableCell47.Dpi = 254F;
			this.xrTableCell47.Name = "xrTableCell47";
			this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell47.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell47.Text = "xrTableCell47";
			this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell47.Weight = 0.307707709816116;
			// 
			// xrTableCell45
			// 
			this.xrTableCell45.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Total", "{0:#0.00}")});
			this.xrTableCell45.Dpi = 254F;
			this.xrTableCell45.Name = "xrTableCell45";
			this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell45.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell45.Text = "xrTableCell45";
			this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell45.Weight = 0.307707709816116;
			// 
			// xrTableCell48
			// 
			this.xrTableCell48.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToCurrent", "{0:#0.00}")});
			this.xrTableCell48.Dpi = 254F;
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell48.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell48.Text = "xrTableCell48";
			this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell48.Weight = 0.307707709816116;
			// 
			// xrTableCell44
			// 
			this.xrTableCell44.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.DifferenceToOptimum", "{0:#0.00}")});
			this.xrTableCell44.Dpi = 254F;
			this.xrTableCell44.Name = "xrTableCell44";
			this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell44.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell44.Text = "xrTableCell44";
			this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell44.Weight = 0.307707706881733;
			// 
			// xrTableCell46
			// 
			this.xrTableCell46.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResults.Note")});
			this.xrTableCell46.Dpi = 254F;
			this.xrTableCell46.Name = "xrTableCell46";
			this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell46.StyleName = "styleTableCellMediumGrayFont";
			this.xrTableCell46.Text = "xrTableCell46";
			this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell46.Weight = 0.4064272604768654;
			// 
			// xrTableKeyResultsHeader
			// 
			this.xrTableKeyResultsHeader.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableKeyResultsHeader.Dpi = 254F;
			this.xrTableKeyResultsHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.000134574F, 172.3718F);
			this.xrTableKeyResultsHeader.Name = "xrTableKeyResultsHeader";
			this.xrTableKeyResultsHeader.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTableKeyResultsHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
			this.xrTableKeyResultsHeader.SizeF = new System.Drawing.SizeF(1800.65F, 95.25002F);
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55});
			this.xrTableRow7.Dpi = 254F;
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1D;
			// 
			// xrTableCell49
			// 
			this.xrTableCell49.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell49.Dpi = 254F;
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell49.Weight = 0.581977872697737;
			// 
			// xrTableCell50
			// 
			this.xrTableCell50.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell50.BorderColor = System.Drawing.Color.DarkGray;
			this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
		}
    }
}
