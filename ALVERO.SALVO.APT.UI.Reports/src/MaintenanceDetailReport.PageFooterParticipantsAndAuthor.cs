/*
 * Sets up the result-matrix rows, a hidden page footer, and the participant and author subreports.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Part24"

        private void InitializeComponentPart24()
        {
			//
			// xrTableCell374
			//
			this.xrTableCell374.Name = "xrTableCell374";
			this.xrTableCell374.StyleName = "styleColumnHeaderBlueGrayWithBorders";
			this.xrTableCell374.Weight = 0.95891927386313444;
			//
			// xrLabel110
			//
			this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.DecisionNonFinancial.Name")});
			this.xrLabel110.Dpi = 254.0F;
			this.xrLabel110.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrLabel110.Name = "xrLabel110";
			this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel110.SizeF = new System.Drawing.SizeF(1480.87F, 63.5F);
			this.xrLabel110.StyleName = "styleFrameTitle";
			this.xrLabel110.Tag = "|General.ReportCommon.ResultsDetailsNF.Title";
			this.xrLabel110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// DetailReport
			//
			this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail34});
			this.DetailReport.DataMember = "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix";
			this.DetailReport.DataSource = this.bindingSource1;
			this.DetailReport.Dpi = 254F;
			this.DetailReport.Expanded = false;
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			//
			// Detail34
			//
			this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32});
			this.Detail34.Dpi = 254F;
			this.Detail34.HeightF = 63.5F;
			this.Detail34.HierarchyPrintOptions.Indent = 50.8F;
			this.Detail34.Name = "Detail34";
			//
			// xrTable32
			//
			this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTable32.Dpi = 254F;
			this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable32.Name = "xrTable32";
			this.xrTable32.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
			this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow125});
			this.xrTable32.SizeF = new System.Drawing.SizeF(1846F, 63.5F);
			this.xrTable32.StylePriority.UseBorders = false;
			//
			// xrTableRow125
			//
			this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell375,
            this.xrTableCell376,
            this.xrTableCell377,
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrTableCell380,
            this.xrTableCell381,
            this.xrTableCell382,
            this.xrTableCell383,
            this.xrTableCell384});
			this.xrTableRow125.Dpi = 254F;
			this.xrTableRow125.Name = "xrTableRow125";
			this.xrTableRow125.Weight = 1D;
			//
			// xrTableCell375
			//
			this.xrTableCell375.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Name")});
			this.xrTableCell375.Dpi = 254F;
			this.xrTableCell375.Name = "xrTableCell375";
			this.xrTableCell375.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell375.StyleName = "styleRowHeaderDarkBlueWithBorders";
			this.xrTableCell375.Text = "xrTableCell28";
			this.xrTableCell375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell375.Weight = 1.2365709394610502D;
			//
			// xrTableCell376
			//
			this.xrTableCell376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.LeftLabel")});
			this.xrTableCell376.Dpi = 254F;
			this.xrTableCell376.Name = "xrTableCell376";
			this.xrTableCell376.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell376.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell376.Text = "xrTableCell32";
			this.xrTableCell376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell376.Weight = 0.5455459992414409D;
			//
			// xrTableCell377
			//
			this.xrTableCell377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Current")});
			this.xrTableCell377.Dpi = 254F;
			this.xrTableCell377.Name = "xrTableCell377";
			this.xrTableCell377.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell377.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell377.Tag = "?HasResultCurrent";
			this.xrTableCell377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell377.Weight = 0.6546551845232379D;
			//
			// xrTableCell378
			//
			this.xrTableCell378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Optimum")});
			this.xrTableCell378.Dpi = 254F;
			this.xrTableCell378.Name = "xrTableCell378";
			this.xrTableCell378.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell378.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell378.Tag = "?HasResultOptimum";
			this.xrTableCell378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell378.Weight = 0.6546551845232379D;
			//
			// xrTableCell379
			//
			this.xrTableCell379.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Constrained")});
			this.xrTableCell379.Dpi = 254F;
			this.xrTableCell379.Name = "xrTableCell379";
			this.xrTableCell379.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell379.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell379.Tag = "?HasResultConstrained";
			this.xrTableCell379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell379.Weight = 0.65465518452323781D;
			//
			// xrTableCell380
			//
			this.xrTableCell380.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Preferred")});
			this.xrTableCell380.Dpi = 254F;
			this.xrTableCell380.Name = "xrTableCell380";
			this.xrTableCell380.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell380.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell380.Tag = "?HasResultPreferred";
			this.xrTableCell380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell380.Weight = 0.654655240019048D;
			//
			// xrTableCell381
			//
			this.xrTableCell381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Recommended")});
			this.xrTableCell381.Dpi = 254F;
			this.xrTableCell381.Name = "xrTableCell381";
			this.xrTableCell381.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell381.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell381.Tag = "?HasResultRecommended";
			this.xrTableCell381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell381.Weight = 0.654655240019048D;
			//
			// xrTableCell382
			//
			this.xrTableCell382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Selected")});
			this.xrTableCell382.Dpi = 254F;
			this.xrTableCell382.Name = "xrTableCell382";
			this.xrTableCell382.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell382.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell382.Tag = "?HasResultSelected";
			this.xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell382.Weight = 0.65465524001904776D;
			//
			// xrTableCell383
			//
			this.xrTableCell383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.Predicted")});
			this.xrTableCell383.Dpi = 254F;
			this.xrTableCell383.Multiline = true;
			this.xrTableCell383.Name = "xrTableCell383";
			this.xrTableCell383.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
			this.xrTableCell383.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell383.Tag = "?HasResultPredicted";
			this.xrTableCell383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell383.Weight = 0.65465524001904776D;
			//
			// xrTableCell384
			//
			this.xrTableCell384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ResultEntryMatrixSets.ResultEntryMatrix.RightLabel")});
			this.xrTableCell384.Dpi = 254F;
			this.xrTableCell384.Name = "xrTableCell384";
			this.xrTableCell384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell384.StyleName = "styleTableCellGrayFontWithBorders";
			this.xrTableCell384.Text = "xrTableCell34";
			this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell384.Weight = 0.9659064726406598D;
			//
			// InvisibleIfDowntimeDefaultRate
			//
			this.InvisibleIfDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfDowntimeDefaultRate.Name = "InvisibleIfDowntimeDefaultRate";
			//
			// InvisibleIfURDowntimeDefaultRate
			//
			this.InvisibleIfURDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfURDowntimeDefaultRate.Name = "InvisibleIfURDowntimeDefaultRate";
			//
			// InvisibleIfPCDowntimeDefaultRate
			//
			this.InvisibleIfPCDowntimeDefaultRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfPCDowntimeDefaultRate.Name = "InvisibleIfPCDowntimeDefaultRate";
            //
            // PageFooter
            //
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel41,
            this.xrLabel44,
            this.xrLabel50,
            this.xrLabel52});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 174.9247F;
            this.PageFooter.Name = "PageFooter";
			this.PageFooter.Visible = false;
            //
            // xrPageInfo2
            //
            this.xrPageInfo2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrPageInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(988.5815F, 94.58852F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(229.6449F, 68.79163F);
            this.xrPageInfo2.StylePriority.UseBorderColor = false;
            this.xrPageInfo2.StylePriority.UseBorders = false;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.Text = "page";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            //
            // xrLabel41
            //
            this.xrLabel41.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Calibri", 12F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(779.6972F, 94.58852F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(198.4374F, 68.79136F);
            this.xrLabel41.StylePriority.UseBorderColor = false;
            this.xrLabel41.StylePriority.UseBorders = false;
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "|General.ReportCommon.Page";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel44
            //
            this.xrLabel44.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ALVEROWebsite")});
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1235.826F, 94.58852F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(607.694F, 68.79135F);
            this.xrLabel44.StyleName = "styleTextNormal";
            this.xrLabel44.StylePriority.UseBorderColor = false;
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel50
            //
            this.xrLabel50.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94.58852F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(511.5984F, 68.79135F);
            this.xrLabel50.StyleName = "styleTextNormal";
            this.xrLabel50.StylePriority.UseBorderColor = false;
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrLabel52
            //
            this.xrLabel52.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentDate")});
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(511.5984F, 94.58852F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(267.5788F, 68.79135F);
            this.xrLabel52.StyleName = "styleTextNormal";
            this.xrLabel52.StylePriority.UseBorderColor = false;
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // ParticipantsDetailReport
            //
            this.ParticipantsDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ParticipantsDetail,
            this.GroupHeader10});
            this.ParticipantsDetailReport.DataMember = "Decision.StudyParticipants";
            this.ParticipantsDetailReport.DataSource = this.bindingSource1;
            this.ParticipantsDetailReport.Dpi = 254F;
            this.ParticipantsDetailReport.Expanded = false;
            this.ParticipantsDetailReport.Level = 2;
            this.ParticipantsDetailReport.Name = "ParticipantsDetailReport";
            this.ParticipantsDetailReport.Tag = "?ShowParticipants";
            //
            // ParticipantsDetail
            //
            this.ParticipantsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.ParticipantsDetail.Dpi = 254F;
            this.ParticipantsDetail.HeightF = 40.15F;
            this.ParticipantsDetail.Name = "ParticipantsDetail";
			//
			// xrTable11
			//
			this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTable11.Dpi = 254F;
			this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(509.5795F, 0F);
			this.xrTable11.Name = "xrTable11";
			this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
			this.xrTable11.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
			this.xrTable11.StylePriority.UseBorders = false;
			//
			// xrTableRow19
			//
			this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell307});
			this.xrTableRow19.Dpi = 254F;
			this.xrTableRow19.Name = "xrTableRow19";
			this.xrTableRow19.Weight = 1D;
			//
			// xrTableCell305
			//
			this.xrTableCell305.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell305.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell305.BorderWidth = 2F;
			this.xrTableCell305.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Identifier")});
			this.xrTableCell305.Dpi = 254F;
			this.xrTableCell305.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Identifier]")});
			this.xrTableCell305.Font = new System.Drawing.Font("Calibri", 11F);
			this.xrTableCell305.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.xrTableCell305.Name = "xrTableCell305";
			this.xrTableCell305.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell305.StylePriority.UseBorderColor = false;
			this.xrTableCell305.StylePriority.UseBorders = false;
			this.xrTableCell305.StylePriority.UseBorderWidth = false;
			this.xrTableCell305.StylePriority.UseFont = false;
			this.xrTableCell305.StylePriority.UseForeColor = false;
			this.xrTableCell305.StylePriority.UsePadding = false;
			this.xrTableCell305.Weight = 1.1448626177339927D;
			//
			// xrTableCell306
			//
			this.xrTableCell306.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell306.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell306.BorderWidth = 2F;
			this.xrTableCell306.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.LastName")});
			this.xrTableCell306.Dpi = 254F;
			this.xrTableCell306.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LastName]")});
			this.xrTableCell306.Font = new System.Drawing.Font("Calibri", 11F);
			this.xrTableCell306.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.xrTableCell306.Name = "xrTableCell306";
			this.xrTableCell306.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell306.StylePriority.UseBorderColor = false;
			this.xrTableCell306.StylePriority.UseBorders = false;
			this.xrTableCell306.StylePriority.UseBorderWidth = false;
			this.xrTableCell306.StylePriority.UseFont = false;
			this.xrTableCell306.StylePriority.UseForeColor = false;
			this.xrTableCell306.StylePriority.UsePadding = false;
			this.xrTableCell306.Weight = 1.6850918776498172D;
			//
			// xrTableCell307
			//
			this.xrTableCell307.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell307.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell307.BorderWidth = 2F;
			this.xrTableCell307.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.RoleAndOrganisation")});
			this.xrTableCell307.Dpi = 254F;
			this.xrTableCell307.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RoleAndOrganisation]")});
			this.xrTableCell307.Font = new System.Drawing.Font("Calibri", 11F);
			this.xrTableCell307.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
			this.xrTableCell307.Name = "xrTableCell307";
			this.xrTableCell307.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell307.StylePriority.UseBorderColor = false;
			this.xrTableCell307.StylePriority.UseBorders = false;
			this.xrTableCell307.StylePriority.UseBorderWidth = false;
			this.xrTableCell307.StylePriority.UseFont = false;
			this.xrTableCell307.StylePriority.UseForeColor = false;
			this.xrTableCell307.StylePriority.UsePadding = false;
			this.xrTableCell307.Weight = 2.3563729587915083D;
			//
			// GroupHeader10
			//
			this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable41});
				this.GroupHeader10.Dpi = 254F;
				this.GroupHeader10.HeightF = 40.15F;
				this.GroupHeader10.Name = "GroupHeader10";
				this.GroupHeader10.RepeatEveryPage = true;
				//
				// xrTable41
				//
				this.xrTable41.Dpi = 254F;
				this.xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(7.083771F, 0F);
				this.xrTable41.Name = "xrTable41";
				this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
				this.xrTable41.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
				//
				// xrTableRow64
				//
				this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell522,
            this.xrTableCell523,
            this.xrTableCell524,
            this.xrTableCell525});
				this.xrTableRow64.Dpi = 254F;
				this.xrTableRow64.Name = "xrTableRow64";
				this.xrTableRow64.Weight = 0.56790166249341614D;
				//
				// xrTableCell522
				//
				this.xrTableCell522.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
				this.xrTableCell522.Dpi = 254F;
				this.xrTableCell522.Font = new System.Drawing.Font("Calibri", 14F);
				this.xrTableCell522.Multiline = true;
				this.xrTableCell522.Name = "xrTableCell522";
				this.xrTableCell522.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrTableCell522.StyleName = "styleLabelNormal";
				this.xrTableCell522.StylePriority.UseFont = false;
				this.xrTableCell522.StylePriority.UseTextAlignment = false;
				this.xrTableCell522.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
				this.xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell522.Weight = 452.6203249087765D;
				//
				// xrTableCell523
				//
				this.xrTableCell523.BackColor = System.Drawing.Color.Transparent;
				this.xrTableCell523.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell523.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell523.BorderWidth = 2F;
				this.xrTableCell523.Dpi = 254F;
				this.xrTableCell523.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				this.xrTableCell523.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
				this.xrTableCell523.Multiline = true;
				this.xrTableCell523.Name = "xrTableCell523";
				this.xrTableCell523.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell523.StylePriority.UseBackColor = false;
				this.xrTableCell523.StylePriority.UseBorderColor = false;
				this.xrTableCell523.StylePriority.UseBorders = false;
				this.xrTableCell523.StylePriority.UseBorderWidth = false;
				this.xrTableCell523.StylePriority.UseFont = false;
				this.xrTableCell523.StylePriority.UseForeColor = false;
				this.xrTableCell523.StylePriority.UsePadding = false;
				this.xrTableCell523.StylePriority.UseTextAlignment = false;
				this.xrTableCell523.Text = "|General.DecisionParticipants.Participants.Identifier";
				this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell523.Weight = 261.95429574445537D;
				//
				// xrTableCell524
				//
				this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
				this.xrTableCell524.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell524.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell524.BorderWidth = 2F;
				this.xrTableCell524.Dpi = 254F;
				this.xrTableCell524.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				this.xrTableCell524.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
				this.xrTableCell524.Multiline = true;
				this.xrTableCell524.Name = "xrTableCell524";
				this.xrTableCell524.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell524.StylePriority.UseBackColor = false;
				this.xrTableCell524.StylePriority.UseBorderColor = false;
				this.xrTableCell524.StylePriority.UseBorders = false;
				this.xrTableCell524.StylePriority.UseBorderWidth = false;
				this.xrTableCell524.StylePriority.UseFont = false;
				this.xrTableCell524.StylePriority.UseForeColor = false;
				this.xrTableCell524.StylePriority.UsePadding = false;
				this.xrTableCell524.StylePriority.UseTextAlignment = false;
				this.xrTableCell524.Text = "|General.DecisionParticipants.Participants.Name";
				this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell524.Weight = 385.5633544183867D;
				//
				// xrTableCell525
				//
				this.xrTableCell525.BackColor = System.Drawing.Color.Transparent;
				this.xrTableCell525.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell525.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell525.BorderWidth = 2F;
				this.xrTableCell525.Dpi = 254F;
				this.xrTableCell525.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				this.xrTableCell525.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell525.Multiline = true;
				this.xrTableCell525.Name = "xrTableCell525";
				this.xrTableCell525.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell525.StylePriority.UseBackColor = false;
				this.xrTableCell525.StylePriority.UseBorderColor = false;
				this.xrTableCell525.StylePriority.UseBorders = false;
				this.xrTableCell525.StylePriority.UseBorderWidth = false;
				this.xrTableCell525.StylePriority.UseFont = false;
				this.xrTableCell525.StylePriority.UseForeColor = false;
				this.xrTableCell525.StylePriority.UsePadding = false;
				this.xrTableCell525.StylePriority.UseTextAlignment = false;
				this.xrTableCell525.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
				this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell525.Weight = 539.15824610819768D;
				//
				// AuthorDetailReport
				//
				this.AuthorDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AuthorDetail,
            this.ReportHeader6,
            this.GroupHeader18});
				this.AuthorDetailReport.Dpi = 254F;
				this.AuthorDetailReport.Expanded = false;
				this.AuthorDetailReport.Level = 1;
				this.AuthorDetailReport.Name = "AuthorDetailReport";
				this.AuthorDetailReport.Tag = "?ShowParticipants";
				//
				// AuthorDetail
				//
				this.AuthorDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40});
				this.AuthorDetail.Dpi = 254F;
				this.AuthorDetail.HeightF = 40.15F;
				this.AuthorDetail.Name = "AuthorDetail";
				this.AuthorDetail.Tag = "?ShowAuthor";
				//
				// xrTable40
				//
				this.xrTable40.Dpi = 254F;
				this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(509.5805F, 0F);
				this.xrTable40.Name = "xrTable40";
				this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
				this.xrTable40.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
				//
				// xrTableRow63
				//
				this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell519,
            this.xrTableCell520,
            this.xrTableCell521});
				this.xrTableRow63.Dpi = 254F;
				this.xrTableRow63.Name = "xrTableRow63";
				this.xrTableRow63.Weight = 0.56789957636262228D;
				//
				// xrTableCell519
				//
				this.xrTableCell519.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell519.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell519.BorderWidth = 2F;
				this.xrTableCell519.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorID")});
				this.xrTableCell519.Dpi = 254F;
				this.xrTableCell519.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorID]")});
				this.xrTableCell519.Font = new System.Drawing.Font("Calibri", 11F);
				this.xrTableCell519.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
				this.xrTableCell519.Multiline = true;
				this.xrTableCell519.Name = "xrTableCell519";
				this.xrTableCell519.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell519.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
				this.xrTableCell519.StylePriority.UseBorderColor = false;
				this.xrTableCell519.StylePriority.UseBorders = false;
				this.xrTableCell519.StylePriority.UseBorderWidth = false;
				this.xrTableCell519.StylePriority.UseFont = false;
				this.xrTableCell519.StylePriority.UseForeColor = false;
				this.xrTableCell519.StylePriority.UsePadding = false;
				this.xrTableCell519.StylePriority.UseTextAlignment = false;
				this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell519.Weight = 290.8178405761719D;
				//
				// xrTableCell520
				//
				this.xrTableCell520.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell520.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell520.BorderWidth = 2F;
				this.xrTableCell520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorLastName")});
				this.xrTableCell520.Dpi = 254F;
				this.xrTableCell520.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorLastName]")});
				this.xrTableCell520.Font = new System.Drawing.Font("Calibri", 11F);
				this.xrTableCell520.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
				this.xrTableCell520.Multiline = true;
				this.xrTableCell520.Name = "xrTableCell520";
				this.xrTableCell520.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell520.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
				this.xrTableCell520.StylePriority.UseBorderColor = false;
				this.xrTableCell520.StylePriority.UseBorders = false;
				this.xrTableCell520.StylePriority.UseBorderWidth = false;
				this.xrTableCell520.StylePriority.UseFont = false;
				this.xrTableCell520.StylePriority.UseForeColor = false;
				this.xrTableCell520.StylePriority.UsePadding = false;
				this.xrTableCell520.StylePriority.UseTextAlignment = false;
				this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell520.Weight = 428.0541992187500D;
				//
				// xrTableCell521
				//
				this.xrTableCell521.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell521.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell521.BorderWidth = 2F;
				this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorRoleAndOrganisation")});
				this.xrTableCell521.Dpi = 254F;
				this.xrTableCell521.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionAuthorRoleAndOrganisation]")});
				this.xrTableCell521.Font = new System.Drawing.Font("Calibri", 10F);
				this.xrTableCell521.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
				this.xrTableCell521.Multiline = true;
				this.xrTableCell521.Name = "xrTableCell521";
				this.xrTableCell521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
				this.xrTableCell521.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
				this.xrTableCell521.StylePriority.UseBorderColor = false;
				this.xrTableCell521.StylePriority.UseBorders = false;
				this.xrTableCell521.StylePriority.UseBorderWidth = false;
				this.xrTableCell521.StylePriority.UseFont = false;
				this.xrTableCell521.StylePriority.UseForeColor = false;
				this.xrTableCell521.StylePriority.UsePadding = false;
				this.xrTableCell521.StylePriority.UseTextAlignment = false;
				this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell521.Weight = 598.5712890625000D;
				//
				// ReportHeader6
				//
				this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1162});
				this.ReportHeader6.Dpi = 254F;
				this.ReportHeader6.HeightF = 92.64206F;
				this.ReportHeader6.Name = "ReportHeader6";
				//
				// xrLabel1162
				//
				this.xrLabel1162.Borders = DevExpress.XtraPrinting.BorderSide.None;
				this.xrLabel1162.Dpi = 254F;
				this.xrLabel1162.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
				this.xrLabel1162.LocationFloat = new DevExpress.Utils.PointFloat(5.382299E-05F, 0F);
				this.xrLabel1162.Name = "xrLabel1162";
				this.xrLabel1162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1162.SizeF = new System.Drawing.SizeF(1828.461F, 63.49998F);
				this.xrLabel1162.StyleName = "styleSectionHeaderWithBigFont";
				this.xrLabel1162.StylePriority.UseBorders = false;
				this.xrLabel1162.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
				this.xrLabel1162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
            // GroupHeader18
            //
            this.GroupHeader18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39});
            this.GroupHeader18.Dpi = 254F;
            this.GroupHeader18.HeightF = 40.15F;
            this.GroupHeader18.Name = "GroupHeader18";
            this.GroupHeader18.Tag = "?ShowAuthor";
            //
            // xrTable39
            //
            this.xrTable39.Dpi = 254F;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(7.08374F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            this.xrTable39.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
            //
            // xrTableRow62
            //
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell515,
            this.xrTableCell516,
            this.xrTableCell517,
            this.xrTableCell518});
            this.xrTableRow62.Dpi = 254F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 0.56790166249341614D;
            //
            // xrTableCell515
            //
            this.xrTableCell515.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell515.Dpi = 254F;
            this.xrTableCell515.Font = new System.Drawing.Font("Calibri", 14F);
            this.xrTableCell515.Multiline = true;
            this.xrTableCell515.Name = "xrTableCell515";
            this.xrTableCell515.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell515.StyleName = "styleLabelNormal";
            this.xrTableCell515.StylePriority.UseFont = false;
            this.xrTableCell515.StylePriority.UseTextAlignment = false;
            this.xrTableCell515.Text = "|General.DecisionParticipants.StudyLeader.Header";
            this.xrTableCell515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell515.Weight = 502.49675206564984D;
            //
            // xrTableCell516
            //
            this.xrTableCell516.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell516.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrTableCell516.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell516.BorderWidth = 2F;
            this.xrTableCell516.Dpi = 254F;
            this.xrTableCell516.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrTableCell516.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrTableCell516.Multiline = true;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell516.StylePriority.UseBackColor = false;
            this.xrTableCell516.StylePriority.UseBorderColor = false;
            this.xrTableCell516.StylePriority.UseBorders = false;
        }
        #endregion
    }
}
