namespace ALVERO.SALVO.APT.UI.Reports {
    using DevExpress.XtraReports.UI;
    
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart7() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrLabel175.StyleName = "styleFrameTitle";
            this.xrLabel175.Text = "|Maintenance.PlanningDetails.TaskDetails.PostMaintenanceCondition";
            this.xrLabel175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel176.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.RefCondition")});
            this.xrLabel176.Dpi = 254F;
            this.xrLabel176.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(645F, 488.1202F);
            this.xrLabel176.Multiline = true;
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
            this.xrLabel176.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel91
            // 
            this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel91.Dpi = 254F;
            this.xrLabel91.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(60F, 424.6201F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel91.StyleName = "styleFrameTitle";
            this.xrLabel91.Text = "|Maintenance.PlanningDetails.TaskDetails.TaskDescription";
            this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel94
            // 
            this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskName")});
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(645F, 361.1201F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
            this.xrLabel94.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel93
            // 
            this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.TaskDescription")});
            this.xrLabel93.Dpi = 254F;
            this.xrLabel93.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(645F, 424.6201F);
            this.xrLabel93.Multiline = true;
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
            this.xrLabel93.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel92
            // 
            this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel92.Dpi = 254F;
            this.xrLabel92.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(60F, 361.1201F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel92.StyleName = "styleFrameTitle";
            this.xrLabel92.Text = "|Maintenance.PlanningDetails.TaskDetails.TaskName";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(645F, 297.6201F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
            this.xrLabel27.StyleName = "styleFrameSubtitle";
            this.xrLabel27.Text = "xrLabel66";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CreatedDateLabel")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(645F, 551.6202F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(1195F, 63.5F);
            this.xrLabel33.StyleName = "styleFrameSubtitle";
            // 
            // xrLabel45
            // 
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel45.Dpi = 254F;
            this.xrLabel45.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(60F, 297.6201F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel45.StyleName = "styleFrameTitle";
            this.xrLabel45.Text = "|General.ScenarioDetails.ScenarioDetails.ScenarioDescription";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(60F, 551.6202F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(530F, 63.5F);
            this.xrLabel46.StyleName = "styleFrameTitle";
            this.xrLabel46.Text = "|General.ScenarioDetails.ScenarioDetails.CreatedDate";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblScenarioDefinition
            // 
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
            // 
            // lblScenarioName
            // 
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
            // 
            // xrLabel741
            // 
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
            this.xrLabel741.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel741.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel741.Summary = xrSummary1;
            this.xrLabel741.TextFormatString = "3.{0}.1";
            // 
            // xrRichText55
            // 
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
            // 
            // xrLabel76
            // 
            this.xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel76.Dpi = 254F;
            this.xrLabel76.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 221.7699F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(317.5F, 63.49999F);
            this.xrLabel76.StyleName = "styleFrameTitle";
            this.xrLabel76.Text = "|General.ScenarioDetails.ScenarioDetails.FrameTitle";
            this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel79
            // 
            this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel79.Dpi = 254F;
            this.xrLabel79.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
            this.xrLabel79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel79.Multiline = true;
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel79.StyleName = "styleSectionHeaderWithMediumFont";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel79.Summary = xrSummary2;
            this.xrLabel79.TextFormatString = "3.{0}";
            // 
            // SubBand1
            // 
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1,
            this.xrRichText2});
            this.SubBand1.Dpi = 254F;
            this.SubBand1.Expanded = false;
            this.SubBand1.HeightF = 178.4372F;
            this.SubBand1.Name = "SubBand1";
            // 
            // xrRichText1
            // 
            this.xrRichText1.BorderColor = System.Drawing.Color.Black;
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText1.CanShrink = true;
            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(6.188011F, 106.4621F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(1815F, 70F);
            this.xrRichText1.StyleName = "styleNote";
            this.xrRichText1.StylePriority.UseBorderColor = false;
            this.xrRichText1.Tag = "|Maintenance_PlanningDetails_Details";
            // 
            // xrRichText2
            // 
            this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(9.174585F, 25F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrRichText2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(1815F, 70F);
            this.xrRichText2.StylePriority.UseBorders = false;
            this.xrRichText2.StylePriority.UsePadding = false;
            this.xrRichText2.Tag = "|Scenario_Header";
            // 
            // PlannedTask - DetailReport band
            // 
            this.PlannedTask.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PlannedTaskDetail,
            this.TaskCostsNonLumpSum,
            this.TaskCostsNF,
            this.GroupFooter4,
            this.FactorsIncluded,
            this.TaskScheduling,
            this.TaskCosts});
            this.PlannedTask.Dpi = 254F;
            this.PlannedTask.Expanded = false;
            this.PlannedTask.Level = 0;
            this.PlannedTask.Name = "PlannedTask";
            // 
            // PlannedTaskDetail
            // 
            this.PlannedTaskDetail.Dpi = 254F;
            this.PlannedTaskDetail.HeightF = 0F;
            this.PlannedTaskDetail.Name = "PlannedTaskDetail";
            // 
            // TaskCostsNonLumpSum
            // 
            this.TaskCostsNonLumpSum.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.DetailReport8});
            this.TaskCostsNonLumpSum.DataMember = "Scenarios.NonLumpSumCostsList";
            this.TaskCostsNonLumpSum.DataSource = this.bindingSource1;
            this.TaskCostsNonLumpSum.Dpi = 254F;
            this.TaskCostsNonLumpSum.Expanded = false;
            this.TaskCostsNonLumpSum.Level = 4;
            this.TaskCostsNonLumpSum.Name = "TaskCostsNonLumpSum";
            this.TaskCostsNonLumpSum.Tag = "?IncreasingPlannedDirectCosts";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1469,
            this.xrLabel1470,
            this.xrLabel1471,
            this.xrLabel1472,
            this.xrLabel1473,
            this.xrLabel1474,
            this.xrLabel1475,
            this.xrLabel1476,
            this.xrLabel1477,
            this.xrLabel1478});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 250.7452F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            // 
            // xrLabel1469
            // 
            this.xrLabel1469.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1469.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.HeaderLabel")});
            this.xrLabel1469.Dpi = 254F;
            this.xrLabel1469.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1469.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1469.LocationFloat = new DevExpress.Utils.PointFloat(280F, 187.2451F);
            this.xrLabel1469.Name = "xrLabel1469";
            this.xrLabel1469.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1469.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1469.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1469.StylePriority.UseBackColor = false;
            this.xrLabel1469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1470
            // 
            this.xrLabel1470.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1470.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1470.Dpi = 254F;
            this.xrLabel1470.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1470.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1470.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 123.7452F);
            this.xrLabel1470.Name = "xrLabel1470";
            this.xrLabel1470.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1470.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1470.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1470.StylePriority.UseBackColor = false;
            this.xrLabel1470.StylePriority.UseBorders = false;
            this.xrLabel1470.StylePriority.UseForeColor = false;
            this.xrLabel1470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1471
            // 
            this.xrLabel1471.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1471.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1471.Dpi = 254F;
            this.xrLabel1471.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1471.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1471.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 123.7452F);
            this.xrLabel1471.Name = "xrLabel1471";
            this.xrLabel1471.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1471.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1471.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1471.StylePriority.UseBackColor = false;
            this.xrLabel1471.StylePriority.UseBorders = false;
            this.xrLabel1471.StylePriority.UseForeColor = false;
            this.xrLabel1471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1472
            // 
            this.xrLabel1472.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1472.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1472.Dpi = 254F;
            this.xrLabel1472.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1472.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1472.LocationFloat = new DevExpress.Utils.PointFloat(280F, 123.7451F);
            this.xrLabel1472.Name = "xrLabel1472";
            this.xrLabel1472.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1472.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel1472.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1472.StylePriority.UseBackColor = false;
            this.xrLabel1472.StylePriority.UseBorders = false;
            this.xrLabel1472.StylePriority.UseForeColor = false;
            this.xrLabel1472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1473
            // 
            this.xrLabel1473.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1473.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1473.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.CostTypeLabel")});
            this.xrLabel1473.Dpi = 254F;
            this.xrLabel1473.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1473.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1473.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 123.7452F);
            this.xrLabel1473.Name = "xrLabel1473";
            this.xrLabel1473.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1473.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1473.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1473.StylePriority.UseBackColor = false;
            this.xrLabel1473.StylePriority.UseBorders = false;
            this.xrLabel1473.StylePriority.UseForeColor = false;
            this.xrLabel1473.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1474
            // 
            this.xrLabel1474.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1474.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Name")});
            this.xrLabel1474.Dpi = 254F;
            this.xrLabel1474.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1474.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 24.32845F);
            this.xrLabel1474.Name = "xrLabel1474";
            this.xrLabel1474.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1474.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            this.xrLabel1474.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1474.StylePriority.UseBorders = false;
            this.xrLabel1474.StylePriority.UseFont = false;
            this.xrLabel1474.StylePriority.UseTextAlignment = false;
            this.xrLabel1474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1475
            // 
            this.xrLabel1475.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1475.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1475.Dpi = 254F;
            this.xrLabel1475.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1475.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1475.LocationFloat = new DevExpress.Utils.PointFloat(635F, 187.2452F);
            this.xrLabel1475.Name = "xrLabel1475";
            this.xrLabel1475.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1475.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1475.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1475.StylePriority.UseBackColor = false;
            this.xrLabel1475.StylePriority.UseBorders = false;
            this.xrLabel1475.StylePriority.UseForeColor = false;
            this.xrLabel1475.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel1475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1476
            // 
            this.xrLabel1476.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel1476.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1476.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1476.Dpi = 254F;
            this.xrLabel1476.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1476.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1476.LocationFloat = new DevExpress.Utils.PointFloat(835F, 187.2448F);
            this.xrLabel1476.Name = "xrLabel1476";
            this.xrLabel1476.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1476.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1476.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1476.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel1476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1477
            // 
            this.xrLabel1477.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1477.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1477.Dpi = 254F;
            this.xrLabel1477.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1477.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1477.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 187.2448F);
            this.xrLabel1477.Name = "xrLabel1477";
            this.xrLabel1477.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1477.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1477.StyleName = "styleColumnHeaderBlue";
            this.xrLabel1477.StylePriority.UseBackColor = false;
            this.xrLabel1477.StylePriority.UseBorders = false;
            this.xrLabel1477.StylePriority.UseForeColor = false;
            this.xrLabel1477.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel1477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1478
            // 
            this.xrLabel1478.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1478.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1478.Dpi = 254F;
            this.xrLabel1478.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1478.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1478.LocationFloat = new DevExpress.Utils.PointFloat(545F, 187.245F);
            this.xrLabel1478.Name = "xrLabel1478";
            this.xrLabel1478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1478.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1478.StyleName = "styleLabelLeft";
            this.xrLabel1478.StylePriority.UseBackColor = false;
            this.xrLabel1478.StylePriority.UseBorders = false;
            this.xrLabel1478.StylePriority.UseFont = false;
            this.xrLabel1478.StylePriority.UseForeColor = false;
            this.xrLabel1478.StylePriority.UseTextAlignment = false;
            this.xrLabel1478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport8 (TaskCostsNonLumpSum detail rows)
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail25});
            this.DetailReport8.DataMember = "Scenarios.NonLumpSumCostsList.Rows";
            this.DetailReport8.DataSource = this.bindingSource1;
            this.DetailReport8.Dpi = 254F;
            this.DetailReport8.Expanded = false;
            this.DetailReport8.Level = 0;
            this.DetailReport8.Name = "DetailReport8";
            // 
            // Detail25 (DetailReport8-Detail25)
            // 
            this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1483,
            this.xrLabel1482,
            this.xrLabel1481,
            this.xrLabel1480,
            this.xrLabel1479});
            this.Detail25.Dpi = 254F;
            this.Detail25.HeightF = 63.50185F;
            this.Detail25.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail25.KeepTogether = true;
            this.Detail25.Name = "Detail25";
            // 
            // xrLabel1483
            // 
            this.xrLabel1483.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1483.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.Header")});
            this.xrLabel1483.Dpi = 254F;
            this.xrLabel1483.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1483.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1483.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            this.xrLabel1483.Name = "xrLabel1483";
            this.xrLabel1483.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1483.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            this.xrLabel1483.StyleName = "styleRowHeaderDarkBlue";
            this.xrLabel1483.StylePriority.UseBackColor = false;
            this.xrLabel1483.StylePriority.UseTextAlignment = false;
            this.xrLabel1483.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1482
            // 
            this.xrLabel1482.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1482.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1482.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.MinVal")});
            this.xrLabel1482.Dpi = 254F;
            this.xrLabel1482.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1482.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel1482.Name = "xrLabel1482";
            this.xrLabel1482.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1482.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1482.StyleName = "styleTableCellGrayFont";
            this.xrLabel1482.StylePriority.UseBackColor = false;
            this.xrLabel1482.StylePriority.UseBorders = false;
            this.xrLabel1482.StylePriority.UseTextAlignment = false;
            this.xrLabel1482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1481
            // 
            this.xrLabel1481.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1481.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1481.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1481.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.ExpectedVal")});
            this.xrLabel1481.Dpi = 254F;
            this.xrLabel1481.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1481.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            this.xrLabel1481.Name = "xrLabel1481";
            this.xrLabel1481.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1481.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1481.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel1481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1480
            // 
            this.xrLabel1480.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1480.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.MaxVal")});
            this.xrLabel1480.Dpi = 254F;
            this.xrLabel1480.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1480.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            this.xrLabel1480.Name = "xrLabel1480";
            this.xrLabel1480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1480.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel1480.StyleName = "styleTableCellGrayFont";
            this.xrLabel1480.StylePriority.UseBackColor = false;
            this.xrLabel1480.StylePriority.UseBorders = false;
            this.xrLabel1480.StylePriority.UseTextAlignment = false;
            this.xrLabel1480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1479
            // 
            this.xrLabel1479.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1479.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.NonLumpSumCostsList.Rows.Unit")});
            this.xrLabel1479.Dpi = 254F;
            this.xrLabel1479.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1479.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1479.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            this.xrLabel1479.Name = "xrLabel1479";
            this.xrLabel1479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1479.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            this.xrLabel1479.StyleName = "styleLabelLeft";
            this.xrLabel1479.StylePriority.UseBackColor = false;
            this.xrLabel1479.StylePriority.UseBorders = false;
            this.xrLabel1479.StylePriority.UseFont = false;
            this.xrLabel1479.StylePriority.UseForeColor = false;
            this.xrLabel1479.StylePriority.UseTextAlignment = false;
            this.xrLabel1479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TaskCostsNF
            // 
            this.TaskCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader1});
            this.TaskCostsNF.DataMember = "Scenarios.Study.DetailedCosts";
            this.TaskCostsNF.DataSource = this.bindingSource1;
            this.TaskCostsNF.Dpi = 254F;
            this.TaskCostsNF.Expanded = false;
            this.TaskCostsNF.Level = 3;
            this.TaskCostsNF.Name = "TaskCostsNF";
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel265,
            this.xrLabel334,
            this.xrLabel360,
            this.xrLabel361,
            this.xrLabel242});
            this.Detail9.Dpi = 254F;
            this.Detail9.Expanded = false;
            this.Detail9.HeightF = 63.50043F;
            this.Detail9.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail9.KeepTogether = true;
            this.Detail9.Name = "Detail9";
            // 
            // xrLabel265
            // 
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel265.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.NonFinancial.Unit")});
            this.xrLabel265.Dpi = 254F;
            this.xrLabel265.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            this.xrLabel265.StyleName = "styleTableCellDarkBlueFont";
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel334
            // 
            this.xrLabel334.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportMin")});
            this.xrLabel334.Dpi = 254F;
            this.xrLabel334.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            this.xrLabel334.Name = "xrLabel334";
            this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel334.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel334.StyleName = "styleTableCellGrayFont";
            this.xrLabel334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel360
            // 
            this.xrLabel360.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.DetailedCosts.DirectCosts1.ReportExpected")});
            this.xrLabel360.Dpi = 254F;
            this.xrLabel360.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel360.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.xrLabel360.Name = "xrLabel360";
        }
    }
}
