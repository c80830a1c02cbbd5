namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class ChangeEvaluatorDetailReport
	{
		private void InitializeComponentPart19()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrLabel511.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel511.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel511.StylePriority.UseBorders = false;
			this.xrLabel511.Text = "xrLabel119";
			this.xrLabel511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel512.BackColor = System.Drawing.Color.Black;
			this.xrLabel512.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel512.Dpi = 254F;
			this.xrLabel512.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel512.ForeColor = System.Drawing.Color.White;
			this.xrLabel512.LocationFloat = new DevExpress.Utils.PointFloat(921.2358F, 170.366F);
			this.xrLabel512.Name = "xrLabel512";
			this.xrLabel512.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel512.SizeF = new System.Drawing.SizeF(217.1088F, 63.5F);
			this.xrLabel512.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel512.StylePriority.UseBorders = false;
			this.xrLabel512.Text = "xrLabel119";
			this.xrLabel512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel513.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel513.BackColor = System.Drawing.Color.Black;
			this.xrLabel513.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel513.CanGrow = false;
			this.xrLabel513.Dpi = 254F;
			this.xrLabel513.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel513.ForeColor = System.Drawing.Color.White;
			this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(921.2358F, 0F);
			this.xrLabel513.Name = "xrLabel513";
			this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel513.SizeF = new System.Drawing.SizeF(217.1088F, 170.366F);
			this.xrLabel513.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel513.StylePriority.UseBorders = false;
			this.xrLabel513.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingCostChanges";
			this.xrLabel513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel514.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel514.BackColor = System.Drawing.Color.Black;
			this.xrLabel514.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel514.CanGrow = false;
			this.xrLabel514.Dpi = 254F;
			this.xrLabel514.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel514.ForeColor = System.Drawing.Color.White;
			this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(1138.345F, 0F);
			this.xrLabel514.Name = "xrLabel514";
			this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel514.SizeF = new System.Drawing.SizeF(232.2953F, 170.366F);
			this.xrLabel514.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel514.StylePriority.UseBorders = false;
			this.xrLabel514.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingIncomeChanges";
			this.xrLabel514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel515.BackColor = System.Drawing.Color.Black;
			this.xrLabel515.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel515.Dpi = 254F;
			this.xrLabel515.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel515.ForeColor = System.Drawing.Color.White;
			this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(1138.345F, 170.366F);
			this.xrLabel515.Name = "xrLabel515";
			this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel515.SizeF = new System.Drawing.SizeF(232.2953F, 63.5F);
			this.xrLabel515.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel515.StylePriority.UseBorders = false;
			this.xrLabel515.Text = "xrLabel119";
			this.xrLabel515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel516.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel516.BackColor = System.Drawing.Color.Black;
			this.xrLabel516.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel516.CanGrow = false;
			this.xrLabel516.Dpi = 254F;
			this.xrLabel516.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel516.ForeColor = System.Drawing.Color.White;
			this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(1370.64F, 0F);
			this.xrLabel516.Name = "xrLabel516";
			this.xrLabel516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel516.SizeF = new System.Drawing.SizeF(219.11F, 170.366F);
			this.xrLabel516.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel516.StylePriority.UseBorders = false;
			this.xrLabel516.Text = "|ChangeEvaluator.ScenarioResultsCashflow.HorizonCashflow";
			this.xrLabel516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel517.BackColor = System.Drawing.Color.Black;
			this.xrLabel517.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel517.Dpi = 254F;
			this.xrLabel517.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel517.ForeColor = System.Drawing.Color.White;
			this.xrLabel517.LocationFloat = new DevExpress.Utils.PointFloat(1370.64F, 170.366F);
			this.xrLabel517.Name = "xrLabel517";
			this.xrLabel517.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel517.SizeF = new System.Drawing.SizeF(219.11F, 63.5F);
			this.xrLabel517.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel517.StylePriority.UseBorders = false;
			this.xrLabel517.Text = "xrLabel119";
			this.xrLabel517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel518.BackColor = System.Drawing.Color.Black;
			this.xrLabel518.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel518.Dpi = 254F;
			this.xrLabel518.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel518.ForeColor = System.Drawing.Color.White;
			this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(1589.75F, 170.366F);
			this.xrLabel518.Name = "xrLabel518";
			this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel518.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel518.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel518.StylePriority.UseBorders = false;
			this.xrLabel518.Text = "xrLabel119";
			this.xrLabel518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel519.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel519.BackColor = System.Drawing.Color.Black;
			this.xrLabel519.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel519.CanGrow = false;
			this.xrLabel519.Dpi = 254F;
			this.xrLabel519.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel519.ForeColor = System.Drawing.Color.White;
			this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(1589.75F, 0F);
			this.xrLabel519.Name = "xrLabel519";
			this.xrLabel519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel519.SizeF = new System.Drawing.SizeF(190.5F, 170.366F);
			this.xrLabel519.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel519.StylePriority.UseBorders = false;
			this.xrLabel519.Text = "|ChangeEvaluator.ScenarioResultsCashflow.CumulativeNPV";
			this.xrLabel519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel520.BackColor = System.Drawing.Color.Black;
			this.xrLabel520.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel520.Dpi = 254F;
			this.xrLabel520.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel520.ForeColor = System.Drawing.Color.White;
			this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(65.74986F, 170.366F);
			this.xrLabel520.Name = "xrLabel520";
			this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel520.SizeF = new System.Drawing.SizeF(124.2502F, 63.5F);
			this.xrLabel520.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel520.StylePriority.UseBorders = false;
			this.xrLabel520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrRichText39,
			this.lblScenarioCashflowTable,
			this.xrLabel521,
			this.xrLabel486,
			this.xrLabel485,
			this.xrLabel484,
			this.xrLabel483,
			this.xrLabel482,
			this.xrLabel481,
			this.xrLabel480});
			this.GroupHeader15.Dpi = 254F;
			this.GroupHeader15.HeightF = 329.6827F;
			this.GroupHeader15.KeepTogether = true;
			this.GroupHeader15.Level = 1;
			this.GroupHeader15.Name = "GroupHeader15";
			this.xrRichText39.CanGrow = false;
			this.xrRichText39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CashflowTableBreadcrumbRTF")});
			this.xrRichText39.Dpi = 254F;
			this.xrRichText39.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText39.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText39.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 100.4275F);
			this.xrRichText39.Name = "xrRichText39";
			this.xrRichText39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText39.SerializableRtfString = resources.GetString("xrRichText39.SerializableRtfString");
			this.xrRichText39.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText39.StyleName = "styleBreadcrumb";
			this.lblScenarioCashflowTable.BookmarkParent = this.lblScenarioName;
			this.lblScenarioCashflowTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblScenarioCashflowTable.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.CashflowTableBookmark")});
			this.lblScenarioCashflowTable.Dpi = 254F;
			this.lblScenarioCashflowTable.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Scenarios.CashflowTableBookmark]")});
			this.lblScenarioCashflowTable.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblScenarioCashflowTable.LocationFloat = new DevExpress.Utils.PointFloat(121.69F, 10.58383F);
			this.lblScenarioCashflowTable.Name = "lblScenarioCashflowTable";
			this.lblScenarioCashflowTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblScenarioCashflowTable.SizeF = new System.Drawing.SizeF(1716.605F, 63.49999F);
			this.lblScenarioCashflowTable.StyleName = "styleSectionHeaderWithMediumFont";
			this.lblScenarioCashflowTable.Text = "|ChangeEvaluator.ReportCommon.CashflowTable.Title";
			this.lblScenarioCashflowTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel521.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel521.Dpi = 254F;
			this.xrLabel521.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.58333F);
			this.xrLabel521.Name = "xrLabel521";
			this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel521.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel521.StyleName = "styleSectionHeaderWithMediumFont";
			xrSummary16.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel521.Summary = xrSummary16;
			this.xrLabel521.TextFormatString = "3.{0}.9";
			this.xrLabel486.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel486.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel486.BorderWidth = 0.5F;
			this.xrLabel486.Dpi = 254F;
			this.xrLabel486.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel486.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel486.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
			this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(792.7484F, 266.1827F);
			this.xrLabel486.Name = "xrLabel486";
			this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel486.SizeF = new System.Drawing.SizeF(441F, 63.5F);
			this.xrLabel486.StyleName = "styleLabelNormal";
			this.xrLabel486.StylePriority.UseBorderColor = false;
			this.xrLabel486.StylePriority.UseBorders = false;
			this.xrLabel486.StylePriority.UseBorderWidth = false;
			this.xrLabel486.StylePriority.UseForeColor = false;
			this.xrLabel486.Tag = "?#BenefitsHorizon";
			this.xrLabel486.Text = "|ChangeEvaluator.ScenarioResultsCashflow.Table.BenefitsHorizon";
			this.xrLabel486.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel485.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel485.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel485.BorderWidth = 0.5F;
			this.xrLabel485.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.BenefitsHorizon")});
			this.xrLabel485.Dpi = 254F;
			this.xrLabel485.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel485.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel485.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
			this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(1233.748F, 266.1827F);
			this.xrLabel485.Name = "xrLabel485";
			this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel485.SizeF = new System.Drawing.SizeF(83F, 63.5F);
			this.xrLabel485.StyleName = "styleLabelNormal";
			this.xrLabel485.StylePriority.UseBorderColor = false;
			this.xrLabel485.StylePriority.UseBorders = false;
			this.xrLabel485.StylePriority.UseBorderWidth = false;
			this.xrLabel485.StylePriority.UseFont = false;
			this.xrLabel485.StylePriority.UseForeColor = false;
			this.xrLabel485.Tag = "?#BenefitsHorizon";
			this.xrLabel485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel485.TextFormatString = "{0:f0}";
			this.xrLabel484.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel484.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel484.BorderWidth = 0.5F;
			this.xrLabel484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.TimeUnitPluralLabel")});
			this.xrLabel484.Dpi = 254F;
			this.xrLabel484.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel484.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(1316.748F, 266.1827F);
			this.xrLabel484.Name = "xrLabel484";
			this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel484.SizeF = new System.Drawing.SizeF(463.5016F, 63.5F);
			this.xrLabel484.StyleName = "styleLabelRight";
			this.xrLabel484.StylePriority.UseBorderColor = false;
			this.xrLabel484.StylePriority.UseBorders = false;
			this.xrLabel484.StylePriority.UseBorderWidth = false;
			this.xrLabel484.StylePriority.UseFont = false;
			this.xrLabel484.StylePriority.UseForeColor = false;
			this.xrLabel484.Tag = "?#BenefitsHorizon";
			this.xrLabel484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel483.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel483.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel483.BorderWidth = 0.5F;
			this.xrLabel483.Dpi = 254F;
			this.xrLabel483.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel483.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel483.LocationFloat = new DevExpress.Utils.PointFloat(608.7484F, 266.1819F);
			this.xrLabel483.Name = "xrLabel483";
			this.xrLabel483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel483.SizeF = new System.Drawing.SizeF(184F, 63.5F);
			this.xrLabel483.StyleName = "styleLabelRight";
			this.xrLabel483.StylePriority.UseBorderColor = false;
			this.xrLabel483.StylePriority.UseBorders = false;
			this.xrLabel483.StylePriority.UseBorderWidth = false;
			this.xrLabel483.StylePriority.UseFont = false;
			this.xrLabel483.StylePriority.UseForeColor = false;
			this.xrLabel483.Text = "|General.Misc.Fragments.DiscountPercentPerYearUnitLabel";
			this.xrLabel483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel482.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel482.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel482.BorderWidth = 0.5F;
			this.xrLabel482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DiscountRatePercentPerYear", "{0:f2}")});
			this.xrLabel482.Dpi = 254F;
			this.xrLabel482.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel482.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel482.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
			this.xrLabel482.LocationFloat = new DevExpress.Utils.PointFloat(515.7484F, 266.1819F);
			this.xrLabel482.Name = "xrLabel482";
			this.xrLabel482.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel482.SizeF = new System.Drawing.SizeF(93F, 63.5F);
			this.xrLabel482.StyleName = "styleLabelNormal";
			this.xrLabel482.StylePriority.UseBorderColor = false;
			this.xrLabel482.StylePriority.UseBorders = false;
			this.xrLabel482.StylePriority.UseBorderWidth = false;
			this.xrLabel482.StylePriority.UseFont = false;
			this.xrLabel482.StylePriority.UseForeColor = false;
			this.xrLabel482.Tag = "?#PI";
			this.xrLabel482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel481.BorderColor = System.Drawing.Color.FromArgb(149, 179, 215);
			this.xrLabel481.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel481.BorderWidth = 0.5F;
			this.xrLabel481.Dpi = 254F;
			this.xrLabel481.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel481.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrLabel481.FormattingRules.Add(this.InvisibleIfNotDisplayPI);
			this.xrLabel481.LocationFloat = new DevExpress.Utils.PointFloat(65.74833F, 266.1827F);
			this.xrLabel481.Name = "xrLabel481";
			this.xrLabel481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel481.SizeF = new System.Drawing.SizeF(450F, 63.5F);
			this.xrLabel481.StyleName = "styleLabelNormal";
			this.xrLabel481.StylePriority.UseBorderColor = false;
			this.xrLabel481.StylePriority.UseBorders = false;
			this.xrLabel481.StylePriority.UseBorderWidth = false;
			this.xrLabel481.StylePriority.UseForeColor = false;
			this.xrLabel481.Tag = "?#PI";
			this.xrLabel481.Text = "|ChangeEvaluator.ScenarioResultsCashflow.Table.DiscountRate";
			this.xrLabel481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel480.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel480.Dpi = 254F;
			this.xrLabel480.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel480.FormattingRules.Add(this.InvisibleIfNotDisplayIRR);
			this.xrLabel480.LocationFloat = new DevExpress.Utils.PointFloat(28.03535F, 172.6958F);
			this.xrLabel480.Name = "xrLabel480";
			this.xrLabel480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel480.SizeF = new System.Drawing.SizeF(706.5F, 63.5F);
			this.xrLabel480.StylePriority.UseBorders = false;
			this.xrLabel480.StylePriority.UseFont = false;
			this.xrLabel480.StylePriority.UseTextAlignment = false;
			this.xrLabel480.Tag = "?#IRR";
			this.xrLabel480.Text = "|ChangeEvaluator.ReportCommon.DiscountedLabel";
			this.xrLabel480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.GroupFooter15.Dpi = 254F;
			this.GroupFooter15.HeightF = 20.44639F;
			this.GroupFooter15.KeepTogether = true;
			this.GroupFooter15.Name = "GroupFooter15";
			this.ScenarioCashflowTableBCR.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ScenarioCashflowBCRDetail,
			this.ScenarioCashflowBCRHeader,
			this.GroupFooter16});
			this.ScenarioCashflowTableBCR.DataMember = "Scenarios.CashflowResultsTableCollection";
			this.ScenarioCashflowTableBCR.DataSource = this.bindingSource1;
			this.ScenarioCashflowTableBCR.Dpi = 254F;
			this.ScenarioCashflowTableBCR.Expanded = false;
			this.ScenarioCashflowTableBCR.Level = 10;
			this.ScenarioCashflowTableBCR.Name = "ScenarioCashflowTableBCR";
			this.ScenarioCashflowTableBCR.Tag = "?BCRCalculated";
			this.ScenarioCashflowBCRDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel548,
			this.xrLabel549,
			this.xrLabel550,
			this.xrLabel551,
			this.xrLabel552,
			this.xrLabel553,
			this.xrLabel554});
			this.ScenarioCashflowBCRDetail.Dpi = 254F;
			this.ScenarioCashflowBCRDetail.HeightF = 63.5F;
			this.ScenarioCashflowBCRDetail.KeepTogether = true;
			this.ScenarioCashflowBCRDetail.Name = "ScenarioCashflowBCRDetail";
			this.xrLabel548.BorderColor = System.Drawing.Color.Black;
			this.xrLabel548.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel548.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.CumulativeBCRNPV.Expected", "{0:f2}")});
			this.xrLabel548.Dpi = 254F;
			this.xrLabel548.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel548.LocationFloat = new DevExpress.Utils.PointFloat(1208.75F, 0F);
			this.xrLabel548.Name = "xrLabel548";
			this.xrLabel548.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel548.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel548.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel548.Text = "xrLabel174";
			this.xrLabel548.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel549.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel549.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.OpIncomeChangeBCR.Expected", "{0:f2}")});
			this.xrLabel549.Dpi = 254F;
			this.xrLabel549.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel549.FormattingRules.Add(this.GreyedOutCellIfNotShowOpIncomes);
			this.xrLabel549.LocationFloat = new DevExpress.Utils.PointFloat(981.95F, 0F);
			this.xrLabel549.Name = "xrLabel549";
			this.xrLabel549.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel549.SizeF = new System.Drawing.SizeF(226.8F, 63.5F);
			this.xrLabel549.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel549.Text = "xrLabel172";
			this.xrLabel549.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel550.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel550.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.OpCostChangeBCR.Expected", "{0:f2}")});
			this.xrLabel550.Dpi = 254F;
			this.xrLabel550.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel550.FormattingRules.Add(this.GreyedOutCellIfNotShowOpCosts);
			this.xrLabel550.LocationFloat = new DevExpress.Utils.PointFloat(761.5007F, 0F);
			this.xrLabel550.Name = "xrLabel550";
			this.xrLabel550.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel550.SizeF = new System.Drawing.SizeF(220.45F, 63.5F);
			this.xrLabel550.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel550.Text = "xrLabel171";
			this.xrLabel550.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel551.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel551.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange3BCR.Expected", "{0:f2}")});
			this.xrLabel551.Dpi = 254F;
			this.xrLabel551.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel551.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk3);
			this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(571.0006F, 0F);
			this.xrLabel551.Name = "xrLabel551";
			this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel551.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel551.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel551.Text = "xrLabel170";
			this.xrLabel551.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel552.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel552.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange2BCR.Expected", "{0:f2}")});
			this.xrLabel552.Dpi = 254F;
			this.xrLabel552.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel552.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk2);
			this.xrLabel552.LocationFloat = new DevExpress.Utils.PointFloat(380.5005F, 0F);
			this.xrLabel552.Name = "xrLabel552";
			this.xrLabel552.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel552.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel552.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel552.Text = "xrLabel165";
			this.xrLabel552.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel553.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel553.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.RiskCostChange1BCR.Expected", "{0:f2}")});
			this.xrLabel553.Dpi = 254F;
			this.xrLabel553.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel553.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk1);
			this.xrLabel553.LocationFloat = new DevExpress.Utils.PointFloat(190.0005F, 0F);
			this.xrLabel553.Name = "xrLabel553";
			this.xrLabel553.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel553.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel553.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrLabel553.Text = "xrLabel164";
			this.xrLabel553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel554.BorderColor = System.Drawing.Color.Black;
			this.xrLabel554.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrLabel554.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CashflowResultsTableCollection.PeriodNumber")});
			this.xrLabel554.Dpi = 254F;
			this.xrLabel554.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel554.LocationFloat = new DevExpress.Utils.PointFloat(65.75029F, 0F);
			this.xrLabel554.Name = "xrLabel554";
			this.xrLabel554.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel554.SizeF = new System.Drawing.SizeF(124.2497F, 63.5F);
			this.xrLabel554.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
			this.xrLabel554.Text = "xrLabel116";
			this.xrLabel554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.ScenarioCashflowBCRHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrRichText40,
			this.xrLabel547,
			this.xrLabel532,
			this.xrLabel533,
			this.xrLabel534,
			this.xrLabel535,
			this.xrLabel536,
			this.xrLabel537,
			this.xrLabel538,
			this.xrLabel539,
			this.xrLabel540,
			this.xrLabel541,
			this.xrLabel542,
			this.xrLabel543,
			this.xrLabel544,
			this.xrLabel545,
			this.lblScenarioCashflowTableBCR});
			this.ScenarioCashflowBCRHeader.Dpi = 254F;
			this.ScenarioCashflowBCRHeader.HeightF = 400F;
			this.ScenarioCashflowBCRHeader.KeepTogether = true;
			this.ScenarioCashflowBCRHeader.Name = "ScenarioCashflowBCRHeader";
			this.xrRichText40.CanGrow = false;
			this.xrRichText40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CashflowTableBCRBreadcrumbRTF")});
			this.xrRichText40.Dpi = 254F;
			this.xrRichText40.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText40.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText40.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 100.4275F);
			this.xrRichText40.Name = "xrRichText40";
			this.xrRichText40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText40.SerializableRtfString = resources.GetString("xrRichText40.SerializableRtfString");
			this.xrRichText40.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText40.StyleName = "styleBreadcrumb";
			this.xrLabel547.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel547.Dpi = 254F;
			this.xrLabel547.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel547.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
			this.xrLabel547.Name = "xrLabel547";
			this.xrLabel547.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel547.SizeF = new System.Drawing.SizeF(150F, 63.5F);
			this.xrLabel547.StyleName = "styleSectionHeaderWithMediumFont";
			xrSummary17.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel547.Summary = xrSummary17;
			this.xrLabel547.TextFormatString = "3.{0}.10";
			this.xrLabel532.BackColor = System.Drawing.Color.Black;
			this.xrLabel532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right
			| DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrLabel532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
			this.xrLabel532.Dpi = 254F;
			this.xrLabel532.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel532.ForeColor = System.Drawing.Color.White;
			this.xrLabel532.LocationFloat = new DevExpress.Utils.PointFloat(571.0007F, 336.4988F);
			this.xrLabel532.Name = "xrLabel532";
			this.xrLabel532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel532.SizeF = new System.Drawing.SizeF(190.5F, 63.5F);
			this.xrLabel532.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel532.StylePriority.UseBorders = false;
			this.xrLabel532.Text = "xrLabel119";
			this.xrLabel532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel533.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel533.BackColor = System.Drawing.Color.Black;
			this.xrLabel533.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel533.CanGrow = false;
			this.xrLabel533.Dpi = 254F;
			this.xrLabel533.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel533.ForeColor = System.Drawing.Color.White;
			this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(190.0005F, 191.5569F);
			this.xrLabel533.Name = "xrLabel533";
			this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel533.SizeF = new System.Drawing.SizeF(190.5F, 144.9416F);
			this.xrLabel533.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrLabel533.StylePriority.UseBorders = false;
			this.xrLabel533.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges1";
			this.xrLabel533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrLabel534.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrLabel534.BackColor = System.Drawing.Color.Black;
			this.xrLabel534.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
			| DevExpress.XtraPrinting.BorderSide.Right;
			this.xrLabel534.CanGrow = false;
			this.xrLabel534.Dpi = 254F;
			this.xrLabel534.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel534.ForeColor = System.Drawing.Color.White;
		}
	}
}
