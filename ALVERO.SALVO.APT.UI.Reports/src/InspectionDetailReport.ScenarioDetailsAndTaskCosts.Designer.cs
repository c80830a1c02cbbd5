using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports {
	public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart5() {
			DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionDetailReport));
			DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
			ScenarioHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel68,
            xrLabel71,
            xrLabel70,
            xrLabel75,
            xrLabel28,
            xrLabel29,
            xrRichText55,
            xrLabel741,
            lblScenarioName,
            lblScenarioDefinition,
            xrLabel73,
            xrLabel74,
            xrLabel110,
            xrLabel195});
			this.ScenarioHeader.Dpi = 254F;
			this.ScenarioHeader.Expanded = false;
			this.ScenarioHeader.HeightF = 575.4446F;
			this.ScenarioHeader.KeepTogether = true;
			this.ScenarioHeader.Name = "ScenarioHeader";
			this.ScenarioHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
			this.ScenarioHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.ScenarioHeaderNote});
			this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
			this.xrLabel68.Dpi = 254F;
			this.xrLabel68.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(645F, 362.16F);
			this.xrLabel68.Name = "xrLabel68";
			this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel68.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
			this.xrLabel68.StyleName = "styleFrameSubtitle";
			this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel71.Dpi = 254F;
			this.xrLabel71.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(60F, 362.16F);
			this.xrLabel71.Multiline = true;
			this.xrLabel71.Name = "xrLabel71";
			this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel71.SizeF = new System.Drawing.SizeF(530.8F, 63.5F);
			this.xrLabel71.StyleName = "styleFrameTitle";
			this.xrLabel71.Text = "|Inspection.PlanningDetails.TaskDetails.TaskName";
			this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel70.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskDescription")});
			this.xrLabel70.Dpi = 254F;
			this.xrLabel70.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(645F, 425.66F);
			this.xrLabel70.Multiline = true;
			this.xrLabel70.Name = "xrLabel70";
			this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel70.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
			this.xrLabel70.StyleName = "styleFrameSubtitle";
			this.xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel75.Dpi = 254F;
			this.xrLabel75.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(60F, 425.66F);
			this.xrLabel75.Name = "xrLabel75";
			this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel75.SizeF = new System.Drawing.SizeF(530.8F, 63.5F);
			this.xrLabel75.StyleName = "styleFrameTitle";
			this.xrLabel75.Text = "|Inspection.PlanningDetails.TaskDetails.TaskDescription";
			this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel28.Dpi = 254F;
			this.xrLabel28.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
			this.xrLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
			this.xrLabel28.Multiline = true;
			this.xrLabel28.Name = "xrLabel28";
			this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel28.Summary = xrSummary3;
			this.xrLabel28.SizeF = new System.Drawing.SizeF(90F, 63.5F);
			this.xrLabel28.StyleName = "styleSectionHeaderWithMediumFont";
			this.xrLabel28.TextFormatString = "3.{0}";
			this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel29.Dpi = 254F;
			this.xrLabel29.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 221.7699F);
			this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel29.SizeF = new System.Drawing.SizeF(317.5F, 63.49999F);
			this.xrLabel29.StyleName = "styleFrameTitle";
			this.xrLabel29.Text = "|General.ScenarioDetails.ScenarioDetails.FrameTitle";
			this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRichText55.CanGrow = false;
			this.xrRichText55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.ScenarioDefBreadcrumbRTF")});
			this.xrRichText55.Dpi = 254F;
			this.xrRichText55.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText55.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText55.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 166.4999F);
			this.xrRichText55.Name = "xrRichText55";
			this.xrRichText55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText55.SerializableRtfString = resources.GetString("xrRichText55.SerializableRtfString");
			this.xrRichText55.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText55.StyleName = "styleBreadcrumb";
			this.xrLabel741.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel741.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel741.Dpi = 254F;
			this.xrLabel741.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
			this.xrLabel741.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel741.LocationFloat = new DevExpress.Utils.PointFloat(10F, 88.5F);
			this.xrLabel741.Multiline = true;
			this.xrLabel741.Name = "xrLabel741";
			this.xrLabel741.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrSummary9.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
			this.xrLabel741.Summary = xrSummary9;
			this.xrLabel741.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel741.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel741.TextFormatString = "3.{0}.1";
			this.lblScenarioName.BookmarkParent = this.lblScenarios;
			this.lblScenarioName.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblScenarioName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNameLabel"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioNameBookmark")});
			this.lblScenarioName.Dpi = 254F;
			this.lblScenarioName.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblScenarioName.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
			this.lblScenarioName.Name = "lblScenarioName";
			this.lblScenarioName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblScenarioName.SizeF = new System.Drawing.SizeF(1672.709F, 63.49998F);
			this.lblScenarioName.StyleName = "styleSectionHeaderWithMediumFont";
			this.lblScenarioName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblScenarioDefinition.BookmarkParent = this.lblScenarioName;
			this.lblScenarioDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblScenarioDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.ScenarioDefBookmark")});
			this.lblScenarioDefinition.Dpi = 254F;
			this.lblScenarioDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.lblScenarioDefinition.LocationFloat = new DevExpress.Utils.PointFloat(130F, 88.5F);
			this.lblScenarioDefinition.Name = "lblScenarioDefinition";
			this.lblScenarioDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblScenarioDefinition.SizeF = new System.Drawing.SizeF(1672.709F, 63.49998F);
			this.lblScenarioDefinition.StyleName = "styleSectionHeaderWithSmallFont";
			this.lblScenarioDefinition.Text = "|NoteTitle.Scenario_Header";
			this.lblScenarioDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel73.Dpi = 254F;
			this.xrLabel73.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(60F, 489.16F);
			this.xrLabel73.Name = "xrLabel73";
			this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel73.SizeF = new System.Drawing.SizeF(530.8033F, 63.50003F);
			this.xrLabel73.StyleName = "styleFrameTitle";
			this.xrLabel73.Text = "|General.ScenarioDetails.ScenarioDetails.CreatedDate";
			this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel74.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel74.Dpi = 254F;
			this.xrLabel74.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(60F, 297.62F);
			this.xrLabel74.Name = "xrLabel74";
			this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel74.SizeF = new System.Drawing.SizeF(530.8033F, 63.49998F);
			this.xrLabel74.StyleName = "styleFrameTitle";
			this.xrLabel74.Text = "|General.ScenarioDetails.ScenarioDetails.ScenarioDescription";
			this.xrLabel74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
			this.xrLabel110.Dpi = 254F;
			this.xrLabel110.Font = new System.Drawing.Font("Calibri", 11F);
			this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(645F, 297.62F);
			this.xrLabel110.Name = "xrLabel110";
			this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel110.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
			this.xrLabel110.StyleName = "styleFrameSubtitle";
			this.xrLabel110.Text = "xrLabel66";
			this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CreatedDateLabel")});
			this.xrLabel195.Dpi = 254F;
			this.xrLabel195.Font = new System.Drawing.Font("Calibri", 11F);
			this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(645F, 489.16F);
			this.xrLabel195.Name = "xrLabel195";
			this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel195.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
			this.xrLabel195.StyleName = "styleFrameSubtitle";
			this.xrLabel195.Text = "xrLabel68";
			this.ScenarioHeaderNote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.xrRichText2});
			this.ScenarioHeaderNote.Dpi = 254F;
			this.ScenarioHeaderNote.Expanded = false;
			this.ScenarioHeaderNote.HeightF = 157.1896F;
			this.ScenarioHeaderNote.Name = "ScenarioHeaderNote";
			this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText1.Dpi = 254F;
			this.xrRichText1.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(35F, 80F);
			this.xrRichText1.Name = "xrRichText1";
			this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
			this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
			this.xrRichText1.SizeF = new System.Drawing.SizeF(1785F, 63.5F);
			this.xrRichText1.StyleName = "styleNote";
			this.xrRichText1.Tag = "|Inspection_PlanningDetails_Details";
			this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText2.Dpi = 254F;
			this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(35F, 0F);
			this.xrRichText2.Name = "xrRichText2";
			this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
			this.xrRichText2.SizeF = new System.Drawing.SizeF(1785F, 63.5F);
			this.xrRichText2.StyleName = "styleNote";
			this.xrRichText2.Tag = "|Scenario_Header";
			this.PlannedInspection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PlannedInspectionDetail,
            this.PlannedInspectionFooter,
            this.TaskCosts,
            this.FactorsIncluded,
            this.TaskScheduling,
            this.TaskCostsNF,
            this.TaskCostsNonLumpSum});
			this.PlannedInspection.Dpi = 254F;
			this.PlannedInspection.Expanded = false;
			this.PlannedInspection.Level = 0;
			this.PlannedInspection.Name = "PlannedInspection";
			this.PlannedInspectionDetail.Dpi = 254F;
			this.PlannedInspectionDetail.Expanded = false;
			this.PlannedInspectionDetail.HeightF = 0F;
			this.PlannedInspectionDetail.KeepTogether = true;
			this.PlannedInspectionDetail.Name = "PlannedInspectionDetail";
			this.PlannedInspectionFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText5});
			this.PlannedInspectionFooter.Dpi = 254F;
			this.PlannedInspectionFooter.Expanded = false;
			this.PlannedInspectionFooter.HeightF = 150.8646F;
			this.PlannedInspectionFooter.KeepTogether = true;
			this.PlannedInspectionFooter.Name = "PlannedInspectionFooter";
			this.xrRichText5.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrRichText5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
			this.xrRichText5.Dpi = 254F;
			this.xrRichText5.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrRichText5.LocationFloat = new DevExpress.Utils.PointFloat(4.655077F, 28.91899F);
			this.xrRichText5.Name = "xrRichText5";
			this.xrRichText5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
			this.xrRichText5.SizeF = new System.Drawing.SizeF(1819.574F, 96.94562F);
			this.xrRichText5.StyleName = "styleNote";
			this.xrRichText5.Tag = "|Inspection_PlanningDetails_TaskCosts";
			this.TaskCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23});
			this.TaskCosts.Dpi = 254F;
			this.TaskCosts.Expanded = false;
			this.TaskCosts.Level = 2;
			this.TaskCosts.Name = "TaskCosts";
			this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel217,
            this.xrRichText30,
            this.xrLabel365,
            this.xrPanel1});
			this.Detail23.Dpi = 254F;
			this.Detail23.HeightF = 650.6035F;
			this.Detail23.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail23.Name = "Detail23";
			this.xrLabel217.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel217.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
			this.xrLabel217.Dpi = 254F;
			this.xrLabel217.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
			this.xrLabel217.Name = "xrLabel217";
			this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel217.SizeF = new System.Drawing.SizeF(120F, 63.5F);
			this.xrLabel217.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel217.TextFormatString = "3.{0}.4";
			this.xrRichText30.CanGrow = false;
			this.xrRichText30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PlannedTaskBreadcrumbRTF")});
			this.xrRichText30.Dpi = 254F;
			this.xrRichText30.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrRichText30.ForeColor = System.Drawing.Color.Empty;
			this.xrRichText30.LocationFloat = new DevExpress.Utils.PointFloat(22.41979F, 96.13782F);
			this.xrRichText30.Name = "xrRichText30";
			this.xrRichText30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrRichText30.SerializableRtfString = resources.GetString("xrRichText30.SerializableRtfString");
			this.xrRichText30.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
			this.xrRichText30.StyleName = "styleBreadcrumb";
			this.xrLabel365.BookmarkParent = this.lblScenarioName;
			this.xrLabel365.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel365.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.PlannedTaskBookmark")});
			this.xrLabel365.Dpi = 254F;
			this.xrLabel365.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			this.xrLabel365.LocationFloat = new DevExpress.Utils.PointFloat(130F, 25F);
			this.xrLabel365.Name = "xrLabel365";
			this.xrLabel365.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel365.SizeF = new System.Drawing.SizeF(1628.314F, 63.50002F);
			this.xrLabel365.StyleName = "styleSectionHeaderWithSmallFont";
			this.xrLabel365.Tag = "|InspectionStoryboard.PlanningDetailsDynamic.Title";
			this.xrLabel365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel605,
            this.xrLabel83,
            this.xrLabel80,
            this.xrLabel86,
            this.xrLabel87,
            this.xrLabel88,
            this.xrLabel89,
            this.xrLabel90,
            this.xrLabel91,
            this.xrLabel92,
            this.xrLabel93,
            this.xrLabel94,
            this.xrLabel100,
            this.xrLabel102,
            this.xrLabel104,
            this.xrLabel368,
            this.xrLabel369,
            this.xrLabel426,
            this.xrLabel427,
            this.xrLabel428,
            this.xrLabel429,
            this.xrLabel430,
            this.xrLabel431,
            this.xrLabel432,
            this.xrLabel439,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442,
            this.xrLabel443,
            this.xrLabel444,
            this.xrLabel445,
            this.xrLabel460,
            this.xrLabel466});
			this.xrPanel1.Dpi = 254F;
			this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999982F, 168.1435F);
			this.xrPanel1.Name = "xrPanel1";
			this.xrPanel1.SizeF = new System.Drawing.SizeF(1820F, 482.46F);
			this.xrPanel1.StyleName = "stylePanel";
			this.xrLabel605.BackColor = System.Drawing.Color.Transparent;
			this.xrLabel605.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel605.Dpi = 254F;
			this.xrLabel605.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel605.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
			this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
			this.xrLabel605.Name = "xrLabel605";
			this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel605.SizeF = new System.Drawing.SizeF(175F, 76.76F);
			this.xrLabel605.StyleName = "styleColumnHeaderBlue";
			this.xrLabel605.Text = "|General.Misc.Fragments.Unit";
			this.xrLabel605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel83.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel83.Dpi = 254F;
			this.xrLabel83.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(984.9999F, 140.2634F);
			this.xrLabel83.Name = "xrLabel83";
			this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel83.SizeF = new System.Drawing.SizeF(210.0001F, 75.84659F);
			this.xrLabel83.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
			this.xrLabel80.Dpi = 254F;
			this.xrLabel80.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(9.174505F, 343.1106F);
			this.xrLabel80.Name = "xrLabel80";
			this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel80.SizeF = new System.Drawing.SizeF(577.3947F, 63.5F);
			this.xrLabel80.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel80.Tag = "|General.CostsControl.DowntimeCosts.Impact";
			this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel86.Dpi = 254F;
			this.xrLabel86.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 0.0004348755F);
			this.xrLabel86.Name = "xrLabel86";
			this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel86.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
			this.xrLabel86.StyleName = "styleColumnHeaderBlue";
			this.xrLabel86.Text = "|General.CostsControl.DirectCosts.Max";
			this.xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel87.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel87.Dpi = 254F;
			this.xrLabel87.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(985F, 0F);
			this.xrLabel87.Name = "xrLabel87";
			this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel87.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
			this.xrLabel87.StyleName = "styleColumnHeaderBlue";
			this.xrLabel87.Text = "|General.CostsControl.DirectCosts.Expected";
			this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel88.Dpi = 254F;
			this.xrLabel88.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(775F, 0F);
			this.xrLabel88.Name = "xrLabel88";
			this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel88.SizeF = new System.Drawing.SizeF(210F, 76.76318F);
			this.xrLabel88.StyleName = "styleColumnHeaderBlue";
			this.xrLabel88.Text = "|General.CostsControl.DirectCosts.Min";
			this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrLabel89.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel89.Dpi = 254F;
			this.xrLabel89.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 406.6123F);
			this.xrLabel89.Name = "xrLabel89";
			this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel89.SizeF = new System.Drawing.SizeF(577.8947F, 75.84723F);
			this.xrLabel89.StyleName = "styleColumHeaderOrange";
			this.xrLabel89.Text = "|General.CostsControl.OtherPenaltyCosts.OtherPenaltyCosts";
			this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel90.Dpi = 254F;
			this.xrLabel90.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(600F, 406.6116F);
			this.xrLabel90.Name = "xrLabel90";
			this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel90.SizeF = new System.Drawing.SizeF(175F, 75.84735F);
			this.xrLabel90.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportMin")});
			this.xrLabel91.Dpi = 254F;
			this.xrLabel91.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(775F, 406.6116F);
			this.xrLabel91.Name = "xrLabel91";
			this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel91.SizeF = new System.Drawing.SizeF(210F, 75.84735F);
			this.xrLabel91.StyleName = "styleTableCellGrayFont";
			this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportExpected")});
			this.xrLabel92.Dpi = 254F;
			this.xrLabel92.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(985F, 406.6123F);
			this.xrLabel92.Name = "xrLabel92";
			this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel92.SizeF = new System.Drawing.SizeF(210F, 75.84729F);
			this.xrLabel92.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.PenaltyCosts.ReportMax")});
			this.xrLabel93.Dpi = 254F;
			this.xrLabel93.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 406.6116F);
			this.xrLabel93.Name = "xrLabel93";
			this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel93.SizeF = new System.Drawing.SizeF(210F, 75.84735F);
			this.xrLabel93.StyleName = "styleTableCellGrayFont";
			this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel94.Dpi = 254F;
			this.xrLabel94.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(600F, 343.1116F);
			this.xrLabel94.Name = "xrLabel94";
			this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel94.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel94.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel100.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Min")});
			this.xrLabel100.Dpi = 254F;
			this.xrLabel100.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(775F, 343.1109F);
			this.xrLabel100.Name = "xrLabel100";
			this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel100.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel100.StyleName = "styleTableCellGrayFont";
			this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel102.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Expected")});
			this.xrLabel102.Dpi = 254F;
			this.xrLabel102.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(985F, 343.1116F);
			this.xrLabel102.Name = "xrLabel102";
			this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel102.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel102.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.Total.Max")});
			this.xrLabel104.Dpi = 254F;
			this.xrLabel104.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 343.1109F);
			this.xrLabel104.Name = "xrLabel104";
			this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel104.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel104.StyleName = "styleTableCellGrayFont";
			this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel368.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
			this.xrLabel368.Dpi = 254F;
			this.xrLabel368.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel368.LocationFloat = new DevExpress.Utils.PointFloat(600F, 279.6106F);
			this.xrLabel368.Name = "xrLabel368";
			this.xrLabel368.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel368.SizeF = new System.Drawing.SizeF(175F, 63.5F);
			this.xrLabel368.StyleName = "styleTableCellDarkBlueFont";
			this.xrLabel368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel369.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel369.Dpi = 254F;
			this.xrLabel369.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(8.674508F, 279.6105F);
			this.xrLabel369.Name = "xrLabel369";
			this.xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel369.SizeF = new System.Drawing.SizeF(577.8947F, 63.5F);
			this.xrLabel369.StyleName = "styleRowHeaderMediumGrayFontLarge";
			this.xrLabel369.Text = "|General.CostsControl.DowntimeCosts.Rate";
			this.xrLabel369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel426.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportMin")});
			this.xrLabel426.Dpi = 254F;
			this.xrLabel426.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(775F, 279.6099F);
			this.xrLabel426.Name = "xrLabel426";
			this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel426.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel426.StyleName = "styleTableCellGrayFont";
			this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel427.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportExpected")});
			this.xrLabel427.Dpi = 254F;
			this.xrLabel427.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(985F, 279.6109F);
			this.xrLabel427.Name = "xrLabel427";
			this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel427.SizeF = new System.Drawing.SizeF(210F, 63.5F);
			this.xrLabel427.StyleName = "styleTableCellGrayFontBlue";
			this.xrLabel427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrLabel428.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DowntimePenaltyCosts.EffectiveRateReportMax")});
			this.xrLabel428.Dpi = 254F;
			this.xrLabel428.Font = new System.Drawing.Font("Calibri", 10F);
			this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 279.6102F);
			this.xrLabel428.Name = "xrLabel428";
			this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel428.SizeF = new System.Drawing.SizeF(210F, 63.5F);
		}
	}
}
