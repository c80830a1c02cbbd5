#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
	partial class InspectionDetailReport
	{
		private void InitializeComponentPart19()
		{
			this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell53.Weight = 0.22501650770109127D;
			// 
			// xrTableCell54
			// 
			this.xrTableCell54.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell54.Dpi = 254F;
			this.xrTableCell54.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell54.Name = "xrTableCell54";
			this.xrTableCell54.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell54.Text = "|Inspection.Results.KeyResults.DifferenceToOptimum";
			this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell54.Weight = 0.22675838744197901D;
			// 
			// xrTableCell55
			// 
			this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell55.Dpi = 254F;
			this.xrTableCell55.Name = "xrTableCell55";
			this.xrTableCell55.StyleName = "styleColumnHeaderBlue";
			this.xrTableCell55.Weight = 0.7684674136266895D;
			// 
			// ScenarioExpectedResultsTables
			// 
			this.ScenarioExpectedResultsTables.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																								   this.Detail1,
																								   this.ExpectedResultsTable});
			this.ScenarioExpectedResultsTables.DataMember = "Scenarios.ExpectedResultsTableSets";
			this.ScenarioExpectedResultsTables.DataSource = this.bindingSource1;
			this.ScenarioExpectedResultsTables.Dpi = 254F;
			this.ScenarioExpectedResultsTables.Expanded = false;
			this.ScenarioExpectedResultsTables.Level = 6;
			this.ScenarioExpectedResultsTables.Name = "ScenarioExpectedResultsTables";
			this.ScenarioExpectedResultsTables.Tag = "?Calculated";
			// 
			// Detail1
			// 
			this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																				  this.xrLabel34});
			this.Detail1.Dpi = 254F;
			this.Detail1.Expanded = false;
			this.Detail1.HeightF = 120.1529F;
			this.Detail1.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail1.Name = "Detail1";
			// 
			// xrLabel34
			// 
			this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.TableName")});
			this.xrLabel34.Dpi = 254F;
			this.xrLabel34.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.50001F);
			this.xrLabel34.Name = "xrLabel34";
			this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel34.SizeF = new System.Drawing.SizeF(1557.613F, 63.50004F);
			this.xrLabel34.StyleName = "styleFrameTitle";
			this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ExpectedResultsTable
			// 
			this.ExpectedResultsTable.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																					   this.Detail42,
																					   this.GroupHeader21});
			this.ExpectedResultsTable.DataMember = "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable";
			this.ExpectedResultsTable.DataSource = this.bindingSource1;
			this.ExpectedResultsTable.Dpi = 254F;
			this.ExpectedResultsTable.Expanded = false;
			this.ExpectedResultsTable.Level = 0;
			this.ExpectedResultsTable.Name = "ExpectedResultsTable";
			// 
			// Detail42
			// 
			this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																					this.xrTable28});
			this.Detail42.Dpi = 254F;
			this.Detail42.Expanded = false;
			this.Detail42.HeightF = 63.5F;
			this.Detail42.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail42.Name = "Detail42";
			// 
			// xrTable28
			// 
			this.xrTable28.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable28.Dpi = 254F;
			this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable28.Name = "xrTable28";
			this.xrTable28.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																				  this.xrTableRow110});
			this.xrTable28.SizeF = new System.Drawing.SizeF(1776.729F, 63.5F);
			this.xrTable28.Tag = "#ResultsRowColour";
			// 
			// xrTableRow110
			// 
			this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																					   this.xrTableCell303,
																					   this.xrTableCell304,
																					   this.xrTableCell309,
																					   this.xrTableCell310,
																					   this.xrTableCell311,
																					   this.xrTableCell313});
			this.xrTableRow110.Dpi = 254F;
			this.xrTableRow110.Name = "xrTableRow110";
			this.xrTableRow110.Weight = 1D;
			// 
			// xrTableCell303
			// 
			this.xrTableCell303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.Interval", "{0:f2}")});
			this.xrTableCell303.Dpi = 254F;
			this.xrTableCell303.Name = "xrTableCell303";
			this.xrTableCell303.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
			this.xrTableCell303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell303.Weight = 0.9431582499339912D;
			// 
			// xrTableCell304
			// 
			this.xrTableCell304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.InspectionCosts.Expec" +
																																																	"ted", "{0:f2}")});
			this.xrTableCell304.Dpi = 254F;
			this.xrTableCell304.Name = "xrTableCell304";
			this.xrTableCell304.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell304.Weight = 0.9431582499339912D;
			// 
			// xrTableCell309
			// 
			this.xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.HiddenFailureRisksCost" +
																																																	".Expected", "{0:f2}")});
			this.xrTableCell309.Dpi = 254F;
			this.xrTableCell309.Name = "xrTableCell309";
			this.xrTableCell309.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell309.Tag = "?HiddenFailures";
			this.xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell309.Weight = 0.9431582499339912D;
			// 
			// xrTableCell310
			// 
			this.xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.OutsideLimitsRiskCosts.E" +
																																																	"xpected", "{0:f2}")});
			this.xrTableCell310.Dpi = 254F;
			this.xrTableCell310.Name = "xrTableCell310";
			this.xrTableCell310.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell310.Tag = "?OutsideLimits";
			this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell310.Weight = 0.9431582499339912D;
			// 
			// xrTableCell311
			// 
			this.xrTableCell311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.OperationalFailureRiskC" +
																																																	"osts.Expected", "{0:f2}")});
			this.xrTableCell311.Dpi = 254F;
			this.xrTableCell311.Name = "xrTableCell311";
			this.xrTableCell311.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell311.Tag = "?PredictedFailure";
			this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell311.Weight = 0.9431582499339912D;
			// 
			// xrTableCell313
			// 
			this.xrTableCell313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.ExpectedResultsTable.Total.Expected", "{0:f2}")});
			this.xrTableCell313.Dpi = 254F;
			this.xrTableCell313.Name = "xrTableCell313";
			this.xrTableCell313.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell313.Weight = 0.9431582499339912D;
			// 
			// GroupHeader21
			// 
			this.GroupHeader21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.xrTable12});
			this.GroupHeader21.Dpi = 254F;
			this.GroupHeader21.Expanded = false;
			this.GroupHeader21.HeightF = 190.5F;
			this.GroupHeader21.Name = "GroupHeader21";
			// 
			// xrTable12
			// 
			this.xrTable12.Dpi = 254F;
			this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable12.Name = "xrTable12";
			this.xrTable12.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																				  this.xrTableRow20,
																				  this.xrTableRow109});
			this.xrTable12.SizeF = new System.Drawing.SizeF(1778F, 190.5F);
			this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrTableRow20
			// 
			this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																					   this.xrTableCell111,
																					   this.xrTableCell160,
																					   this.xrTableCell161,
																					   this.xrTableCell292,
																					   this.xrTableCell293,
																					   this.xrTableCell295});
			this.xrTableRow20.Dpi = 254F;
			this.xrTableRow20.Name = "xrTableRow20";
			this.xrTableRow20.Weight = 2.02678588867188D;
			// 
			// xrTableCell111
			// 
			this.xrTableCell111.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.ResultsTitle")});
			this.xrTableCell111.Dpi = 254F;
			this.xrTableCell111.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell111.Name = "xrTableCell111";
			this.xrTableCell111.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell111.Text = "xrTableCell23";
			this.xrTableCell111.Weight = 0.538461538461539D;
			// 
			// xrTableCell160
			// 
			this.xrTableCell160.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultsInspectionCostHeader")});
			this.xrTableCell160.Dpi = 254F;
			this.xrTableCell160.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell160.Name = "xrTableCell160";
			this.xrTableCell160.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell160.Text = "xrTableCell24";
			this.xrTableCell160.Weight = 0.538461538461539D;
			// 
			// xrTableCell161
			// 
			this.xrTableCell161.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell161.Dpi = 254F;
			this.xrTableCell161.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell161.Name = "xrTableCell161";
			this.xrTableCell161.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell161.Tag = "?HiddenFailures";
			this.xrTableCell161.Text = "|Inspection.Results.Results.HiddenFailureRisk";
			this.xrTableCell161.Weight = 0.538461538461539D;
			// 
			// xrTableCell292
			// 
			this.xrTableCell292.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell292.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell292.Dpi = 254F;
			this.xrTableCell292.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell292.Name = "xrTableCell292";
			this.xrTableCell292.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell292.Tag = "?OutsideLimits";
			this.xrTableCell292.Text = "|Inspection.Results.Results.OutsideLimitRisk";
			this.xrTableCell292.Weight = 0.538461538461539D;
			// 
			// xrTableCell293
			// 
			this.xrTableCell293.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell293.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell293.Dpi = 254F;
			this.xrTableCell293.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell293.Name = "xrTableCell293";
			this.xrTableCell293.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell293.Tag = "?PredictedFailure";
			this.xrTableCell293.Text = "|Inspection.Results.Results.OpFailureRisk";
			this.xrTableCell293.Weight = 0.538461538461539D;
			// 
			// xrTableCell295
			// 
			this.xrTableCell295.BackColor = System.Drawing.Color.Black;
			this.xrTableCell295.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell295.Dpi = 254F;
			this.xrTableCell295.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.xrTableCell295.ForeColor = System.Drawing.Color.White;
			this.xrTableCell295.Name = "xrTableCell295";
			this.xrTableCell295.StyleName = "styleColumnHeaderBlueGrayWithLTRBorders";
			this.xrTableCell295.Text = "|Inspection.Results.Results.TotalBusinessImpact";
			this.xrTableCell295.Weight = 0.538461538461539D;
			// 
			// xrTableRow109
			// 
			this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																					   this.xrTableCell296,
																					   this.xrTableCell297,
																					   this.xrTableCell298,
																					   this.xrTableCell299,
																					   this.xrTableCell300,
																					   this.xrTableCell302});
			this.xrTableRow109.Dpi = 254F;
			this.xrTableRow109.Name = "xrTableRow109";
			this.xrTableRow109.Weight = 1D;
			// 
			// xrTableCell296
			// 
			this.xrTableCell296.BackColor = System.Drawing.Color.LightGreen;
			this.xrTableCell296.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StudyTimeUnitPluralLabel")});
			this.xrTableCell296.Dpi = 254F;
			this.xrTableCell296.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell296.Name = "xrTableCell296";
			this.xrTableCell296.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell296.Text = "xrTableCell32";
			this.xrTableCell296.Weight = 0.5384615384615387D;
			// 
			// xrTableCell297
			// 
			this.xrTableCell297.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell297.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
			this.xrTableCell297.Dpi = 254F;
			this.xrTableCell297.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell297.Name = "xrTableCell297";
			this.xrTableCell297.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell297.Weight = 0.5384615384615387D;
			// 
			// xrTableCell298
			// 
			this.xrTableCell298.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell298.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
			this.xrTableCell298.Dpi = 254F;
			this.xrTableCell298.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell298.Name = "xrTableCell298";
			this.xrTableCell298.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell298.Tag = "?HiddenFailures";
			this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell298.Weight = 0.5384615384615387D;
			// 
			// xrTableCell299
			// 
			this.xrTableCell299.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell299.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
			this.xrTableCell299.Dpi = 254F;
			this.xrTableCell299.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell299.Name = "xrTableCell299";
			this.xrTableCell299.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell299.Tag = "?OutsideLimits";
			this.xrTableCell299.Weight = 0.5384615384615387D;
			// 
			// xrTableCell300
			// 
			this.xrTableCell300.BackColor = System.Drawing.Color.Silver;
			this.xrTableCell300.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
			this.xrTableCell300.Dpi = 254F;
			this.xrTableCell300.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell300.Name = "xrTableCell300";
			this.xrTableCell300.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell300.Tag = "?PredictedFailure";
			this.xrTableCell300.Weight = 0.5384615384615387D;
			// 
			// xrTableCell302
			// 
			this.xrTableCell302.BackColor = System.Drawing.Color.Black;
			this.xrTableCell302.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ExpectedResultsTableSets.UnitPerTimeUnitLabel")});
			this.xrTableCell302.Dpi = 254F;
			this.xrTableCell302.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.xrTableCell302.ForeColor = System.Drawing.Color.White;
			this.xrTableCell302.Name = "xrTableCell302";
			this.xrTableCell302.StyleName = "styleColumnHeaderBlueGrayWithLRBBorders";
			this.xrTableCell302.Weight = 0.5384615384615387D;
			// 
			// ScenarioResultDetailsNF
			// 
			this.ScenarioResultDetailsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																								  this.Detail43,
																								  this.DetailReport1});
			this.ScenarioResultDetailsNF.DataMember = "Scenarios.ResultEntryMatrixSets";
			this.ScenarioResultDetailsNF.DataSource = this.bindingSource1;
			this.ScenarioResultDetailsNF.Dpi = 254F;
			this.ScenarioResultDetailsNF.Expanded = false;
			this.ScenarioResultDetailsNF.Level = 10;
			this.ScenarioResultDetailsNF.Name = "ScenarioResultDetailsNF";
			// 
			// Detail43
			// 
			this.Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																				   this.xrTable29,
																				   this.xrLabel53});
			this.Detail43.Dpi = 254F;
			this.Detail43.Expanded = false;
			this.Detail43.HeightF = 214.1992F;
			this.Detail43.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail43.Name = "Detail43";
			// 
			// xrTable29
			// 
			this.xrTable29.BackColor = System.Drawing.Color.LightGray;
			this.xrTable29.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable29.Dpi = 254F;
			this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(2.145622F, 118.9492F);
			this.xrTable29.Name = "xrTable29";
			this.xrTable29.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																				  this.xrTableRow17});
			this.xrTable29.SizeF = new System.Drawing.SizeF(1843.854F, 95.25F);
			// 
			// xrTableRow17
			// 
			this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																					  this.xrTableCell42,
																					  this.xrTableCell48,
																					  this.xrTableCell68,
																					  this.xrTableCell75,
																					  this.xrTableCell82,
																					  this.xrTableCell89,
																					  this.xrTableCell96,
																					  this.xrTableCell103,
																					  this.xrTableCell125,
																					  this.xrTableCell126});
			this.xrTableRow17.Dpi = 254F;
			this.xrTableRow17.Name = "xrTableRow17";
			this.xrTableRow17.Weight = 1D;
			// 
			// xrTableCell42
			// 
			this.xrTableCell42.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell42.Dpi = 254F;
			this.xrTableCell42.Name = "xrTableCell42";
			this.xrTableCell42.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell42.Weight = 1.2276061116094161D;
			// 
			// xrTableCell48
			// 
			this.xrTableCell48.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell48.Dpi = 254F;
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell48.Weight = 0.5415909478905793D;
			// 
			// xrTableCell68
			// 
			this.xrTableCell68.BackColor = System.Drawing.Color.White;
			this.xrTableCell68.Dpi = 254F;
			this.xrTableCell68.Name = "xrTableCell68";
			this.xrTableCell68.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell68.Tag = "?HasResultCurrent";
			this.xrTableCell68.Text = "|Inspection.Results.Current";
			this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell68.Weight = 0.6499091314119549D;
			// 
			// xrTableCell75
			// 
			this.xrTableCell75.BackColor = System.Drawing.Color.White;
			this.xrTableCell75.Dpi = 254F;
			this.xrTableCell75.Name = "xrTableCell75";
			this.xrTableCell75.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell75.Tag = "?HasResultOptimum";
			this.xrTableCell75.Text = "|Inspection.Results.Optimum";
			this.xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell75.Weight = 0.6499091169942552D;
			// 
			// xrTableCell82
			// 
			this.xrTableCell82.BackColor = System.Drawing.Color.White;
			this.xrTableCell82.Dpi = 254F;
			this.xrTableCell82.Name = "xrTableCell82";
			this.xrTableCell82.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell82.Tag = "?HasResultConstrained";
			this.xrTableCell82.Text = "|Inspection.Results.Constrained";
			this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell82.Weight = 0.6499091362178543D;
			// 
			// xrTableCell89
			// 
			this.xrTableCell89.BackColor = System.Drawing.Color.White;
			this.xrTableCell89.Dpi = 254F;
			this.xrTableCell89.Name = "xrTableCell89";
			this.xrTableCell89.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell89.Tag = "?HasResultPreferred";
			this.xrTableCell89.Text = "|Inspection.Results.Preferred";
			this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell89.Weight = 0.6499091768936359D;
			// 
			// xrTableCell96
			// 
			this.xrTableCell96.BackColor = System.Drawing.Color.White;
			this.xrTableCell96.Dpi = 254F;
			this.xrTableCell96.Name = "xrTableCell96";
			this.xrTableCell96.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell96.Tag = "?HasResultRecommended";
			this.xrTableCell96.Text = "|Inspection.Results.Recommended";
			this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell96.Weight = 0.6499091218001558D;
			// 
			// xrTableCell103
			// 
			this.xrTableCell103.BackColor = System.Drawing.Color.White;
			this.xrTableCell103.Dpi = 254F;
			this.xrTableCell103.Name = "xrTableCell103";
			this.xrTableCell103.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell103.Tag = "?HasResultSelected";
			this.xrTableCell103.Text = "|Inspection.Results.Selected";
			this.xrTableCell103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell103.Weight = 0.6499091218001554D;
			// 
			// xrTableCell125
			// 
			this.xrTableCell125.BackColor = System.Drawing.Color.White;
			this.xrTableCell125.Dpi = 254F;
			this.xrTableCell125.Multiline = true;
			this.xrTableCell125.Name = "xrTableCell125";
			this.xrTableCell125.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell125.Tag = "?HasResultPredicted";
			this.xrTableCell125.Text = "|General.Results.AssetKeyResults.Forecast";
			this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell125.Weight = 0.6499091218001554D;
			// 
			// xrTableCell126
			// 
			this.xrTableCell126.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell126.Dpi = 254F;
			this.xrTableCell126.Name = "xrTableCell126";
			this.xrTableCell126.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell126.Weight = 0.9589192738631344D;
			// 
			// xrLabel53
			// 
			this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.DecisionNonFinancial.Name")});
			this.xrLabel53.Dpi = 254F;
			this.xrLabel53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrLabel53.Name = "xrLabel53";
			this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel53.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
			this.xrLabel53.StyleName = "styleFrameTitle";
			this.xrLabel53.Tag = "|General.ReportCommon.ResultsDetailsNF.Title";
			this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DetailReport1
			// 
			this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																				this.Detail44});
			this.DetailReport1.DataMember = "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix";
			this.DetailReport1.DataSource = this.bindingSource1;
			this.DetailReport1.Dpi = 254F;
			this.DetailReport1.Expanded = false;
			this.DetailReport1.Level = 0;
			this.DetailReport1.Name = "DetailReport1";
			// 
			// Detail44
			// 
			this.Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																				   this.xrTable30});
			this.Detail44.Dpi = 254F;
			this.Detail44.HeightF = 63.5F;
			this.Detail44.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail44.Name = "Detail44";
			// 
			// xrTable30
			// 
			this.xrTable30.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable30.Dpi = 254F;
			this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(2.645591F, 0F);
			this.xrTable30.Name = "xrTable30";
			this.xrTable30.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																				  this.xrTableRow111});
			this.xrTable30.SizeF = new System.Drawing.SizeF(1843.354F, 63.5F);
			// 
			// xrTableRow111
			// 
			this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																					   this.xrTableCell127,
																					   this.xrTableCell128,
																					   this.xrTableCell129,
																					   this.xrTableCell130,
																					   this.xrTableCell131,
																					   this.xrTableCell139,
																					   this.xrTableCell294,
																					   this.xrTableCell301,
																					   this.xrTableCell312,
																					   this.xrTableCell314});
			this.xrTableRow111.Dpi = 254F;
			this.xrTableRow111.Name = "xrTableRow111";
			this.xrTableRow111.Weight = 1D;
			// 
			// xrTableCell127
			// 
			this.xrTableCell127.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Name")});
			this.xrTableCell127.Dpi = 254F;
			this.xrTableCell127.Name = "xrTableCell127";
			this.xrTableCell127.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell127.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell127.Text = "xrTableCell28";
			this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell127.Weight = 1.2365709394610502D;
			// 
			// xrTableCell128
			// 
			this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.LeftLabel")});
			this.xrTableCell128.Dpi = 254F;
			this.xrTableCell128.Name = "xrTableCell128";
			this.xrTableCell128.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell128.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell128.Text = "xrTableCell32";
			this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell128.Weight = 0.5455459992414409D;
			// 
			// xrTableCell129
			// 
			this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Current")});
			this.xrTableCell129.Dpi = 254F;
			this.xrTableCell129.Name = "xrTableCell129";
			this.xrTableCell129.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell129.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell129.Tag = "?HasResultCurrent";
			this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell129.Weight = 0.6546551845232379D;
			// 
			// xrTableCell130
			// 
			this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Optimum")});
			this.xrTableCell130.Dpi = 254F;
			this.xrTableCell130.Name = "xrTableCell130";
			this.xrTableCell130.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell130.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell130.Tag = "?HasResultOptimum";
			this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell130.Weight = 0.6546551845232379D;
			// 
			// xrTableCell131
			// 
			this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Constrained")});
			this.xrTableCell131.Dpi = 254F;
			this.xrTableCell131.Name = "xrTableCell131";
			this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell131.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell131.Tag = "?HasResultConstrained";
			this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell131.Weight = 0.6546551845232378D;
			// 
			// xrTableCell139
			// 
			this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Preferred")});
			this.xrTableCell139.Dpi = 254F;
			this.xrTableCell139.Name = "xrTableCell139";
			this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell139.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell139.Tag = "?HasResultPreferred";
			this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell139.Weight = 0.654655240019048D;
			// 
			// xrTableCell294
			// 
			this.xrTableCell294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Recommended")});
			this.xrTableCell294.Dpi = 254F;
			this.xrTableCell294.Name = "xrTableCell294";
			this.xrTableCell294.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell294.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell294.Tag = "?HasResultRecommended";
			this.xrTableCell294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell294.Weight = 0.654655240019048D;
			// 
			// xrTableCell301
			// 
			this.xrTableCell301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Selected")});
			this.xrTableCell301.Dpi = 254F;
			this.xrTableCell301.Name = "xrTableCell301";
			this.xrTableCell301.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell301.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell301.Tag = "?HasResultSelected";
			this.xrTableCell301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell301.Weight = 0.6546552400190477D;
			// 
			// xrTableCell312
			// 
			this.xrTableCell312.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Predicted")});
			this.xrTableCell312.Dpi = 254F;
			this.xrTableCell312.Multiline = true;
			this.xrTableCell312.Name = "xrTableCell312";
			this.xrTableCell312.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell312.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell312.Tag = "?HasResultPredicted";
			this.xrTableCell312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell312.Weight = 0.6546552400190477D;
			// 
			// xrTableCell314
			// 
			this.xrTableCell314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.RightLabel")});
			this.xrTableCell314.Dpi = 254F;
			this.xrTableCell314.Name = "xrTableCell314";
			this.xrTableCell314.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell314.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell314.Text = "xrTableCell34";
			this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell314.Weight = 0.9659064726406598D;
			// 
			// InvisibleIfDowntimeDefaultRateFalse
			// 
			this.InvisibleIfDowntimeDefaultRateFalse.Condition = "[Scenarios.InspectionCostsDowntimeUseDefaultRate] == False";
			this.InvisibleIfDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfDowntimeDefaultRateFalse.Name = "InvisibleIfDowntimeDefaultRateFalse";
			// 
			// InvisibleIfFFDowntimeDefaultRateFalse
			// 
			this.InvisibleIfFFDowntimeDefaultRateFalse.Condition = "[Scenarios.FFCostsDowntimeUseDefaultRate] == False";
			this.InvisibleIfFFDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfFFDowntimeDefaultRateFalse.Name = "InvisibleIfFFDowntimeDefaultRateFalse";
			// 
			// InvisibleIfPermissibleLimitDowntimeDefaultRateFalse
			// 
			this.InvisibleIfPermissibleLimitDowntimeDefaultRateFalse.Condition = "[Scenarios.PermissibleLimitCostsDowntimeUseDefaultRate] == False";
			this.InvisibleIfPermissibleLimitDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfPermissibleLimitDowntimeDefaultRateFalse.Name = "InvisibleIfPermissibleLimitDowntimeDefaultRateFalse";
			// 
			// InvisibleIfOperationalFailureDowntimeDefaultRateFalse
			// 
			this.InvisibleIfOperationalFailureDowntimeDefaultRateFalse.Condition = "[Scenarios.OperationalFailureCostsDowntimeUseDefaultRate] == False";
			this.InvisibleIfOperationalFailureDowntimeDefaultRateFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfOperationalFailureDowntimeDefaultRateFalse.Name = "InvisibleIfOperationalFailureDowntimeDefaultRateFalse";
			// 
			// InvisibleIfPermissibleLimitDowntimeDefaultRate
			// 
			this.InvisibleIfPermissibleLimitDowntimeDefaultRate.Condition = "[Scenarios.PermissibleLimitCostsDowntimeUseDefaultRate] == True";
			this.InvisibleIfPermissibleLimitDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfPermissibleLimitDowntimeDefaultRate.Name = "InvisibleIfPermissibleLimitDowntimeDefaultRate";
			// 
			// InvisibleIfOperationalFailureDowntimeDefaultRate
			// 
			this.InvisibleIfOperationalFailureDowntimeDefaultRate.Condition = "[Scenarios.OperationalFailureCostsDowntimeUseDefaultRate] == True";
			this.InvisibleIfOperationalFailureDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfOperationalFailureDowntimeDefaultRate.Name = "InvisibleIfOperationalFailureDowntimeDefaultRate";
			// 
			// InvisibleIfDowntimeDefaultRate
			// 
			this.InvisibleIfDowntimeDefaultRate.Condition = "[Scenarios.InspectionCostsDowntimeUseDefaultRate] == True";
			this.InvisibleIfDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfDowntimeDefaultRate.Name = "InvisibleIfDowntimeDefaultRate";
			// 
			// VisibleIfStatusIsPlaypenOrTemplateOrCustom
			// 
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
				"e\' Or [Decision.DecisionStatus] = \'Custom\')";
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Name = "VisibleIfStatusIsPlaypenOrTemplateOrCustom";
			// 
			// HighlightIfStatusIsAuthorised
			// 
			this.HighlightIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
			this.HighlightIfStatusIsAuthorised.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsAuthorised.Name = "HighlightIfStatusIsAuthorised";
			// 
			// InvisibleIfStatusIsCustom
			// 
			this.InvisibleIfStatusIsCustom.Condition = "Iif([Decision.DecisionStatus] = \'Custom\')";
			this.InvisibleIfStatusIsCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfStatusIsCustom.Name = "InvisibleIfStatusIsCustom";
			// 
			// HighlightIfStatusIsCompletePendingAuthorisation
			// 
			this.HighlightIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
			this.HighlightIfStatusIsCompletePendingAuthorisation.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsCompletePendingAuthorisation.Name = "HighlightIfStatusIsCompletePendingAuthorisation";
			// 
			// HighlightIfStatusIsDataRefinements
			// 
			this.HighlightIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
			this.HighlightIfStatusIsDataRefinements.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsDataRefinements.Name = "HighlightIfStatusIsDataRefinements";
			// 
			// HighlightIfStatusIsInitial
			// 
			this.HighlightIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
			this.HighlightIfStatusIsInitial.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsInitial.Name = "HighlightIfStatusIsInitial";
			// 
			// HighlightIfStatusIsPlaypenOrTemplateOrCustom
			// 
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
				"e\' Or [Decision.DecisionStatus] = \'Custom\')";
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Name = "HighlightIfStatusIsPlaypenOrTemplateOrCustom";
			// 
			// VisibleIfStatusIsAuthorised
			// 
			this.VisibleIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
			this.VisibleIfStatusIsAuthorised.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsAuthorised.Name = "VisibleIfStatusIsAuthorised";
			// 
			// VisibleIfStatusIsCompletePendingAuthorisation
			// 
			this.VisibleIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
			this.VisibleIfStatusIsCompletePendingAuthorisation.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsCompletePendingAuthorisation.Name = "VisibleIfStatusIsCompletePendingAuthorisation";
			// 
			// VisibleIfStatusIsDataRefinements
			// 
			this.VisibleIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
			this.VisibleIfStatusIsDataRefinements.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsDataRefinements.Name = "VisibleIfStatusIsDataRefinements";
			// 
			// VisibleIfStatusIsInitial
			// 
			this.VisibleIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
			this.VisibleIfStatusIsInitial.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsInitial.Name = "VisibleIfStatusIsInitial";
			// 
			// ChangeBackgroundIfIsSelectedScenario
			// 
			this.ChangeBackgroundIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
			this.ChangeBackgroundIfIsSelectedScenario.DataMember = "ScenarioFactors";
			this.ChangeBackgroundIfIsSelectedScenario.Formatting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
			this.ChangeBackgroundIfIsSelectedScenario.Name = "ChangeBackgroundIfIsSelectedScenario";
			// 
			// VisibleIfIsSelectedScenario
			// 
			this.VisibleIfIsSelectedScenario.Condition = "Iif ([IsSelectedScenario])";
			this.VisibleIfIsSelectedScenario.DataMember = "ResultDataCollection";
			this.VisibleIfIsSelectedScenario.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfIsSelectedScenario.Name = "VisibleIfIsSelectedScenario";
		}
	}
}

#pragma warning restore 1591
