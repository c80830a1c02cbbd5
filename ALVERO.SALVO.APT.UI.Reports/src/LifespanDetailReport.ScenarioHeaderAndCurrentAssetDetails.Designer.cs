namespace ALVERO.SALVO.APT.UI.Reports
{
  partial class LifespanDetailReport
  {
    private void InitializeComponentPart12()
    {
      DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
      DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
      DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
      DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
      this.IndividualScenarioReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
      this.ScenarioHeader,
      this.CurrentAsset,
      this.CurrentOperating,
      this.CurrentReliability,
      this.CurrentAssetPerformance,
      this.CurrentConstraintsAndShine,
      this.CurrentEndOfLife,
      this.RefurbishedCurrentAsset,
      this.RefurbishedOperating,
      this.RefurbishedReliability,
      this.RefurbishedAssetPerformance,
      this.RefurbishedEndOfLife,
      this.NewAsset,
      this.NewAssetOperating,
      this.NewAssetReliability,
      this.NewAssetPerformance,
      this.NewAssetConstraintsAndShine,
      this.NewAssetEndOfLife,
      this.ScenarioResults,
      this.CurrentAssetResults,
      this.NewAssetResults,
      this.ScenarioObservations,
      this.ScenarioNewAssetKeyResults,
      this.ScenarioCurrentAssetKeyResults,
      this.ScenarioCASensitivity,
      this.ScenarioCAMinResults,
      this.ScenarioCAMaxResults,
      this.ScenarioNASensitivity,
      this.ScenarioNAMinResults,
      this.ScenarioNAMaxResults,
      this.NASensitivityGraph,
      this.CASensitivityGraph,
      this.ScenarioCAResultGraph,
      this.ScenarioNAResultGraph,
      this.ScenarioNAResultsDetails,
      this.ScenarioCAResultsDetails,
      this.NewAssetResultsNF,
      this.ScenarioNAResultsDetailsNF});
      this.IndividualScenarioReport.DataMember = "Scenarios";
      this.IndividualScenarioReport.DataSource = this.bindingSource1;
      this.IndividualScenarioReport.Dpi = 254F;
      this.IndividualScenarioReport.Level = 13;
      this.IndividualScenarioReport.Name = "IndividualScenarioReport";
      this.IndividualScenarioReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
      // 
      // ScenarioHeader
      // 
      this.ScenarioHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.lblScenarioName,
      this.xrLabel133,
      this.xrLabel132,
      this.xrRichText55,
      this.xrLabel741,
      this.lblScenarioDefinition,
      this.xrLabel134,
      this.xrLabel135,
      this.xrLabel137,
      this.xrLabel138});
      this.ScenarioHeader.Dpi = 254F;
      this.ScenarioHeader.Expanded = false;
      this.ScenarioHeader.HeightF = 424.62F;
      this.ScenarioHeader.KeepTogether = true;
      this.ScenarioHeader.KeepTogetherWithDetailReports = true;
      this.ScenarioHeader.Name = "ScenarioHeader";
      this.ScenarioHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
      this.ScenarioHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
      this.SubBand1});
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
      // lblScenarios
      // 
      this.lblScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "ScenariosEvaluatedBookmark")});
      this.lblScenarios.Dpi = 254F;
      this.lblScenarios.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblScenarios.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
      this.lblScenarios.Name = "lblScenarios";
      this.lblScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblScenarios.SizeF = new System.Drawing.SizeF(1700F, 63.5F);
      this.lblScenarios.StyleName = "styleSectionHeaderWithBigFont";
      this.lblScenarios.Text = "|General.ReportCommon.Scenarios.Title";
      this.lblScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel133
      // 
      this.xrLabel133.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
      this.xrLabel133.Dpi = 254F;
      this.xrLabel133.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold);
      this.xrLabel133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
      this.xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
      this.xrLabel133.Multiline = true;
      this.xrLabel133.Name = "xrLabel133";
      this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel133.SizeF = new System.Drawing.SizeF(90F, 63.5F);
      this.xrLabel133.StyleName = "styleSectionHeaderWithMediumFont";
      xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
      this.xrLabel133.Summary = xrSummary1;
      this.xrLabel133.TextFormatString = "3.{0}";
      // 
      // xrLabel132
      // 
      this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel132.Dpi = 254F;
      this.xrLabel132.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
      this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 221.7699F);
      this.xrLabel132.Name = "xrLabel132";
      this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel132.SizeF = new System.Drawing.SizeF(317.5F, 63.49999F);
      this.xrLabel132.StyleName = "styleFrameTitle";
      this.xrLabel132.Text = "|General.ScenarioDetails.ScenarioDetails.FrameTitle";
      this.xrLabel132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
      xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
      this.xrLabel741.Summary = xrSummary2;
      this.xrLabel741.TextFormatString = "3.{0}.1";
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
      // xrLabel134
      // 
      this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel134.Dpi = 254F;
      this.xrLabel134.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
      this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(61.08294F, 361.12F);
      this.xrLabel134.Name = "xrLabel134";
      this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel134.SizeF = new System.Drawing.SizeF(530.8033F, 63.50003F);
      this.xrLabel134.StyleName = "styleFrameTitle";
      this.xrLabel134.Text = "|General.ScenarioDetails.ScenarioDetails.CreatedDate";
      this.xrLabel134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel135
      // 
      this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel135.Dpi = 254F;
      this.xrLabel135.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
      this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(61.08294F, 297.6201F);
      this.xrLabel135.Name = "xrLabel135";
      this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel135.SizeF = new System.Drawing.SizeF(530.8033F, 63.49998F);
      this.xrLabel135.StyleName = "styleFrameTitle";
      this.xrLabel135.Text = "|General.ScenarioDetails.ScenarioDetails.ScenarioDescription";
      this.xrLabel135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel137
      // 
      this.xrLabel137.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CreatedDateLabel")});
      this.xrLabel137.Dpi = 254F;
      this.xrLabel137.Font = new System.Drawing.Font("Calibri", 11F);
      this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(646.5095F, 361.12F);
      this.xrLabel137.Name = "xrLabel137";
      this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel137.SizeF = new System.Drawing.SizeF(1194.406F, 63.5F);
      this.xrLabel137.StyleName = "styleFrameSubtitle";
      this.xrLabel137.Text = "xrLabel68";
      // 
      // xrLabel138
      // 
      this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
      this.xrLabel138.Dpi = 254F;
      this.xrLabel138.Font = new System.Drawing.Font("Calibri", 11F);
      this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(646.5586F, 297.6201F);
      this.xrLabel138.Name = "xrLabel138";
      this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel138.SizeF = new System.Drawing.SizeF(1194.406F, 63.49998F);
      this.xrLabel138.StyleName = "styleFrameSubtitle";
      this.xrLabel138.Text = "xrLabel66";
      // 
      // SubBand1
      // 
      this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrRichText2,
      this.xrLabel141});
      this.SubBand1.Dpi = 254F;
      this.SubBand1.Expanded = false;
      this.SubBand1.HeightF = 199.5283F;
      this.SubBand1.KeepTogether = true;
      this.SubBand1.Name = "SubBand1";
      // 
      // xrRichText2
      // 
      this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
      this.xrRichText2.Dpi = 254F;
      this.xrRichText2.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(12.68753F, 88.49976F);
      this.xrRichText2.Name = "xrRichText2";
      this.xrRichText2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
      this.xrRichText2.SizeF = new System.Drawing.SizeF(1838.094F, 63.50001F);
      this.xrRichText2.StyleName = "styleNote";
      this.xrRichText2.Tag = "|Scenario_Header";
      // 
      // xrLabel141
      // 
      this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel141.Dpi = 254F;
      this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(12.68753F, 24.99977F);
      this.xrLabel141.Name = "xrLabel141";
      this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel141.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
      this.xrLabel141.StyleName = "styleNotesTitle";
      this.xrLabel141.Text = "|General.Panes.Notes.Title";
      this.xrLabel141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // CurrentAsset
      // 
      this.CurrentAsset.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
      this.CurrentAssetHeader,
      this.CurrentAssetGroupHeader});
      this.CurrentAsset.Dpi = 254F;
      this.CurrentAsset.Expanded = false;
      this.CurrentAsset.Level = 0;
      this.CurrentAsset.Name = "CurrentAsset";
      this.CurrentAsset.Tag = "?CurrentAsset";
      // 
      // CurrentAssetHeader
      // 
      this.CurrentAssetHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrLabel1160,
      this.xrLabel886,
      this.xrRichText68,
      this.xrLabel195,
      this.lblCAFactorsIncluded,
      this.xrPanel21,
      this.xrRichText26,
      this.xrPanel24,
      this.xrRichText27});
      this.CurrentAssetHeader.Dpi = 254F;
      this.CurrentAssetHeader.Expanded = false;
      this.CurrentAssetHeader.HeightF = 1304.513F;
      this.CurrentAssetHeader.Name = "CurrentAssetHeader";
      // 
      // xrLabel1160
      // 
      this.xrLabel1160.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel1160.Dpi = 254F;
      this.xrLabel1160.LocationFloat = new DevExpress.Utils.PointFloat(19.78F, 1157.468F);
      this.xrLabel1160.Name = "xrLabel1160";
      this.xrLabel1160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1160.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
      this.xrLabel1160.StyleName = "styleNotesTitle";
      this.xrLabel1160.Text = "|General.Panes.Notes.Title";
      this.xrLabel1160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel886
      // 
      this.xrLabel886.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel886.Dpi = 254F;
      this.xrLabel886.LocationFloat = new DevExpress.Utils.PointFloat(18.03F, 190F);
      this.xrLabel886.Name = "xrLabel886";
      this.xrLabel886.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel886.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
      this.xrLabel886.StyleName = "styleNotesTitle";
      this.xrLabel886.Text = "|General.Panes.Notes.Title";
      this.xrLabel886.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrRichText68
      // 
      this.xrRichText68.CanGrow = false;
      this.xrRichText68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CAFactorsIncludedBreadcrumbRTF")});
      this.xrRichText68.Dpi = 254F;
      this.xrRichText68.Font = new System.Drawing.Font("Times New Roman", 9.75F);
      this.xrRichText68.ForeColor = System.Drawing.Color.Empty;
      this.xrRichText68.LocationFloat = new DevExpress.Utils.PointFloat(28.38786F, 478.0017F);
      this.xrRichText68.Name = "xrRichText68";
      this.xrRichText68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrRichText68.SerializableRtfString = resources.GetString("xrRichText68.SerializableRtfString");
      this.xrRichText68.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
      this.xrRichText68.StyleName = "styleBreadcrumb";
      // 
      // xrLabel195
      // 
      this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
      this.xrLabel195.Dpi = 254F;
      this.xrLabel195.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
      this.xrLabel195.Name = "xrLabel195";
      this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel195.SizeF = new System.Drawing.SizeF(150F, 63.5F);
      this.xrLabel195.StyleName = "styleSectionHeaderWithSmallFont";
      xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
      this.xrLabel195.Summary = xrSummary3;
      this.xrLabel195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrLabel195.TextFormatString = "3.{0}.2.2";
      // 
      // lblCAFactorsIncluded
      // 
      this.lblCAFactorsIncluded.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblCAFactorsIncluded.Dpi = 254F;
      this.lblCAFactorsIncluded.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.lblCAFactorsIncluded.LocationFloat = new DevExpress.Utils.PointFloat(150.5F, 400F);
      this.lblCAFactorsIncluded.Name = "lblCAFactorsIncluded";
      this.lblCAFactorsIncluded.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblCAFactorsIncluded.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
      this.lblCAFactorsIncluded.StyleName = "styleSectionHeaderWithSmallFont";
      this.lblCAFactorsIncluded.Text = "|ChangeEvaluator.PlanningDetails.Factors.FrameTitleReports";
      this.lblCAFactorsIncluded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrPanel21
      // 
      this.xrPanel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrLabel1362,
      this.xrLabel1361,
      this.xrLabel524,
      this.xrLabel525,
      this.xrLabel522,
      this.xrLabel523});
      this.xrPanel21.Dpi = 254F;
      this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(14.62255F, 0F);
      this.xrPanel21.Name = "xrPanel21";
      this.xrPanel21.SizeF = new System.Drawing.SizeF(1062.79F, 179.0343F);
      this.xrPanel21.StyleName = "stylePanel";
      // 
      // xrLabel1362
      // 
      this.xrLabel1362.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel1362.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
      this.xrLabel1362.Dpi = 254F;
      this.xrLabel1362.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel1362.LocationFloat = new DevExpress.Utils.PointFloat(662.7497F, 88.50063F);
      this.xrLabel1362.Name = "xrLabel1362";
      this.xrLabel1362.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1362.SizeF = new System.Drawing.SizeF(225.6132F, 63.5F);
      this.xrLabel1362.StyleName = "styleFrameSubtitle";
      // 
      // xrLabel1361
      // 
      this.xrLabel1361.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel1361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
      this.xrLabel1361.Dpi = 254F;
      this.xrLabel1361.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel1361.LocationFloat = new DevExpress.Utils.PointFloat(662.7497F, 25.00063F);
      this.xrLabel1361.Name = "xrLabel1361";
      this.xrLabel1361.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1361.SizeF = new System.Drawing.SizeF(225.6132F, 63.5F);
      this.xrLabel1361.StyleName = "styleFrameSubtitle";
      // 
      // xrLabel524
      // 
      this.xrLabel524.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel524.Dpi = 254F;
      this.xrLabel524.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel524.LocationFloat = new DevExpress.Utils.PointFloat(18.39091F, 25.00043F);
      this.xrLabel524.Name = "xrLabel524";
      this.xrLabel524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel524.SizeF = new System.Drawing.SizeF(553.7968F, 63.49999F);
      this.xrLabel524.StyleName = "styleFrameTitle";
      this.xrLabel524.Text = "|Lifespan.CurrentAssetDetails.Details.CurrentAssetAge";
      this.xrLabel524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel525
      // 
      this.xrLabel525.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel525.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentAsset.CurrentAge")});
      this.xrLabel525.Dpi = 254F;
      this.xrLabel525.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel525.LocationFloat = new DevExpress.Utils.PointFloat(577.3218F, 25.0002F);
      this.xrLabel525.Name = "xrLabel525";
      this.xrLabel525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel525.SizeF = new System.Drawing.SizeF(85.42804F, 63.5F);
      this.xrLabel525.StyleName = "styleFrameSubtitle";
      this.xrLabel525.StylePriority.UseTextAlignment = false;
      this.xrLabel525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel522
      // 
      this.xrLabel522.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel522.Dpi = 254F;
      this.xrLabel522.Font = new System.Drawing.Font("Calibri", 10F);
      this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(19.60958F, 88.50043F);
      this.xrLabel522.Name = "xrLabel522";
      this.xrLabel522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel522.SizeF = new System.Drawing.SizeF(553.7968F, 63.5F);
      this.xrLabel522.StyleName = "styleFrameTitle";
      this.xrLabel522.Text = "|Lifespan.CurrentAssetDetails.Details.DesignLife";
      this.xrLabel522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel523
      // 
      this.xrLabel523.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel523.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentAsset.CurrentInterval")});
      this.xrLabel523.Dpi = 254F;
      this.xrLabel523.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel523.LocationFloat = new DevExpress.Utils.PointFloat(578.5403F, 88.5002F);
      this.xrLabel523.Name = "xrLabel523";
      this.xrLabel523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel523.SizeF = new System.Drawing.SizeF(84.20941F, 63.49997F);
      this.xrLabel523.StyleName = "styleFrameSubtitle";
      this.xrLabel523.StylePriority.UseTextAlignment = false;
      this.xrLabel523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrRichText26
      // 
      this.xrRichText26.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrRichText26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
      this.xrRichText26.Dpi = 254F;
      this.xrRichText26.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrRichText26.LocationFloat = new DevExpress.Utils.PointFloat(18.02657F, 253.5F);
      this.xrRichText26.Name = "xrRichText26";
      this.xrRichText26.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.xrRichText26.SerializableRtfString = resources.GetString("xrRichText26.SerializableRtfString");
      this.xrRichText26.SizeF = new System.Drawing.SizeF(1808.564F, 96.1315F);
      this.xrRichText26.StyleName = "styleNote";
      this.xrRichText26.Tag = "|CurrentAsset_Details";
      // 
      // xrPanel24
      // 
      this.xrPanel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrPanel24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.xrCheckBox16,
      this.xrCheckBox17,
      this.xrCheckBox18,
      this.xrCheckBox19,
      this.xrCheckBox20,
      this.xrCheckBox21,
      this.xrCheckBox22,
      this.xrCheckBox23,
      this.xrCheckBox24});
      this.xrPanel24.Dpi = 254F;
      this.xrPanel24.LocationFloat = new DevExpress.Utils.PointFloat(14.00835F, 520.9963F);
      this.xrPanel24.Name = "xrPanel24";
      this.xrPanel24.SizeF = new System.Drawing.SizeF(1068.649F, 636.4719F);
      this.xrPanel24.StyleName = "stylePanel";
      // 
      // xrCheckBox16
      // 
      this.xrCheckBox16.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasEndOfLifeCashflows")});
      this.xrCheckBox16.Dpi = 254F;
      this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(24.1578F, 532.9999F);
      this.xrCheckBox16.Name = "xrCheckBox16";
      this.xrCheckBox16.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox16.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox16.StylePriority.UseBorders = false;
      this.xrCheckBox16.StylePriority.UsePadding = false;
      this.xrCheckBox16.Text = "|Lifespan.CurrentAssetDetails.Factors.EndOfLife";
      // 
      // xrCheckBox17
      // 
      this.xrCheckBox17.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasShine")});
      this.xrCheckBox17.Dpi = 254F;
      this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(24.1578F, 469.4999F);
      this.xrCheckBox17.Name = "xrCheckBox17";
      this.xrCheckBox17.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox17.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox17.StylePriority.UseBorders = false;
      this.xrCheckBox17.StylePriority.UsePadding = false;
      this.xrCheckBox17.Text = "|Lifespan.CurrentAssetDetails.Factors.Shine";
      // 
      // xrCheckBox18
      // 
      this.xrCheckBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasConstraints")});
      this.xrCheckBox18.Dpi = 254F;
      this.xrCheckBox18.LocationFloat = new DevExpress.Utils.PointFloat(24.1578F, 405.9999F);
      this.xrCheckBox18.Name = "xrCheckBox18";
      this.xrCheckBox18.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox18.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox18.StylePriority.UseBorders = false;
      this.xrCheckBox18.StylePriority.UsePadding = false;
      this.xrCheckBox18.Text = "|Lifespan.CurrentAssetDetails.Factors.Constraints";
      // 
      // xrCheckBox19
      // 
      this.xrCheckBox19.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasFallingPerformanceCashflows")});
      this.xrCheckBox19.Dpi = 254F;
      this.xrCheckBox19.LocationFloat = new DevExpress.Utils.PointFloat(24.1578F, 342.4999F);
      this.xrCheckBox19.Name = "xrCheckBox19";
      this.xrCheckBox19.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox19.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox19.StylePriority.UseBorders = false;
      this.xrCheckBox19.StylePriority.UsePadding = false;
      this.xrCheckBox19.Text = "|Lifespan.CurrentAssetDetails.Factors.Performance";
      // 
      // xrCheckBox20
      // 
      this.xrCheckBox20.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasReliabilityCashflows")});
      this.xrCheckBox20.Dpi = 254F;
      this.xrCheckBox20.LocationFloat = new DevExpress.Utils.PointFloat(24.1578F, 278.9999F);
      this.xrCheckBox20.Name = "xrCheckBox20";
      this.xrCheckBox20.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox20.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox20.StylePriority.UseBorders = false;
      this.xrCheckBox20.StylePriority.UsePadding = false;
      this.xrCheckBox20.Text = "|Lifespan.CurrentAssetDetails.Factors.RiskReliability";
      // 
      // xrCheckBox21
      // 
      this.xrCheckBox21.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasLumpyCashflows")});
      this.xrCheckBox21.Dpi = 254F;
      this.xrCheckBox21.LocationFloat = new DevExpress.Utils.PointFloat(66.48052F, 152F);
      this.xrCheckBox21.Name = "xrCheckBox21";
      this.xrCheckBox21.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox21.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox21.StylePriority.UseBorders = false;
      this.xrCheckBox21.StylePriority.UsePadding = false;
      this.xrCheckBox21.Text = "|Lifespan.CurrentAssetDetails.Factors.Lumpy";
      // 
      // xrCheckBox22
      // 
      this.xrCheckBox22.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasSmoothOperatingCashflows")});
      this.xrCheckBox22.Dpi = 254F;
      this.xrCheckBox22.LocationFloat = new DevExpress.Utils.PointFloat(66.48052F, 88.49997F);
      this.xrCheckBox22.Name = "xrCheckBox22";
      this.xrCheckBox22.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox22.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox22.StylePriority.UseBorders = false;
      this.xrCheckBox22.StylePriority.UsePadding = false;
      this.xrCheckBox22.Text = "|Lifespan.CurrentAssetDetails.Factors.Smooth";
      // 
      // xrCheckBox23
      // 
      this.xrCheckBox23.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.HasRefurbishedCurrentAsset")});
      this.xrCheckBox23.Dpi = 254F;
      this.xrCheckBox23.LocationFloat = new DevExpress.Utils.PointFloat(66.7102F, 215.5F);
      this.xrCheckBox23.Name = "xrCheckBox23";
      this.xrCheckBox23.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox23.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox23.StylePriority.UseBorders = false;
      this.xrCheckBox23.StylePriority.UsePadding = false;
      this.xrCheckBox23.Text = "|Lifespan.CurrentAssetDetails.Factors.RefurbOption";
      // 
      // xrCheckBox24
      // 
      this.xrCheckBox24.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrCheckBox24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CurrentAsset.HasOperatingCosts")});
      this.xrCheckBox24.Dpi = 254F;
      this.xrCheckBox24.LocationFloat = new DevExpress.Utils.PointFloat(24.15784F, 25F);
      this.xrCheckBox24.Name = "xrCheckBox24";
      this.xrCheckBox24.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
      this.xrCheckBox24.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
      this.xrCheckBox24.StylePriority.UseBorders = false;
      this.xrCheckBox24.StylePriority.UsePadding = false;
      this.xrCheckBox24.Text = "|Lifespan.CurrentAssetDetails.Factors.OpCosts";
      // 
      // xrRichText27
      // 
      this.xrRichText27.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrRichText27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
      this.xrRichText27.Dpi = 254F;
      this.xrRichText27.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrRichText27.LocationFloat = new DevExpress.Utils.PointFloat(19.78077F, 1220.968F);
      this.xrRichText27.Name = "xrRichText27";
      this.xrRichText27.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.xrRichText27.SerializableRtfString = resources.GetString("xrRichText27.SerializableRtfString");
      this.xrRichText27.SizeF = new System.Drawing.SizeF(1806.81F, 83.54443F);
      this.xrRichText27.StyleName = "styleNote";
      this.xrRichText27.Tag = "|CurrentAsset_Details_Factors";
      // 
      // CurrentAssetGroupHeader
      // 
      this.CurrentAssetGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
      this.lblCADescription,
      this.xrLabel520,
      this.xrRichText67,
      this.xrRichText60,
      this.xrLabel140,
      this.lblCurrentAsset});
      this.CurrentAssetGroupHeader.Dpi = 254F;
      this.CurrentAssetGroupHeader.Expanded = false;
      this.CurrentAssetGroupHeader.HeightF = 314.6591F;
      this.CurrentAssetGroupHeader.KeepTogether = true;
      this.CurrentAssetGroupHeader.Name = "CurrentAssetGroupHeader";
      // 
      // lblCADescription
      // 
      this.lblCADescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblCADescription.Dpi = 254F;
      this.lblCADescription.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.lblCADescription.LocationFloat = new DevExpress.Utils.PointFloat(150.5F, 170F);
      this.lblCADescription.Name = "lblCADescription";
      this.lblCADescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblCADescription.SizeF = new System.Drawing.SizeF(1488.033F, 63.5F);
      this.lblCADescription.StyleName = "styleSectionHeaderWithSmallFont";
      this.lblCADescription.Text = "|Lifespan.ReportCommon.ResultSummary.CurrentAssetDescription";
      this.lblCADescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel520
      // 
      this.xrLabel520.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
      this.xrLabel520.Dpi = 254F;
      this.xrLabel520.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
      this.xrLabel520.Name = "xrLabel520";
      this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel520.SizeF = new System.Drawing.SizeF(150F, 63.5F);
      this.xrLabel520.StyleName = "styleSectionHeaderWithSmallFont";
      xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
      this.xrLabel520.Summary = xrSummary4;
      this.xrLabel520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrLabel520.TextFormatString = "3.{0}.2.1";
      // 
      // xrRichText67
      // 
      this.xrRichText67.CanGrow = false;
      this.xrRichText67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CADescriptionBreadcrumbRTF")});
      this.xrRichText67.Dpi = 254F;
      this.xrRichText67.Font = new System.Drawing.Font("Times New Roman", 9.75F);
      this.xrRichText67.ForeColor = System.Drawing.Color.Empty;
      this.xrRichText67.LocationFloat = new DevExpress.Utils.PointFloat(20.60673F, 248.0037F);
      this.xrRichText67.Name = "xrRichText67";
      this.xrRichText67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrRichText67.SerializableRtfString = resources.GetString("xrRichText67.SerializableRtfString");
      this.xrRichText67.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
      this.xrRichText67.StyleName = "styleBreadcrumb";
      // 
      // xrRichText60
      // 
      this.xrRichText60.CanGrow = false;
      this.xrRichText60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CABreadcrumbRTF")});
      this.xrRichText60.Dpi = 254F;
    }
  }
}
