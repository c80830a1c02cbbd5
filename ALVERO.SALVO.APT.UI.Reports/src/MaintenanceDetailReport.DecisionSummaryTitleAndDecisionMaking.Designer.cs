namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class MaintenanceDetailReport
    {
        private void InitializeComponentPart27()
        {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel1 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel2 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel3 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            DevExpress.XtraReports.UI.XRTableOfContentsLevel xrTableOfContentsLevel4 = new DevExpress.XtraReports.UI.XRTableOfContentsLevel();
            this.xrTableCell288.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell288.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell288.Multiline = true;
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.NullValueText = "--";
            this.xrTableCell288.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell288.StylePriority.UseBorders = false;
            this.xrTableCell288.StylePriority.UseForeColor = false;
            this.xrTableCell288.StylePriority.UsePadding = false;
            this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell288.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell288.Weight = 488.29998933312793D;
            // 
            // xrTable35
            // 
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable35.Dpi = 254F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(900.3207F, 111.5001F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow58});
            this.xrTable35.SizeF = new System.Drawing.SizeF(931.8314F, 49.15279F);
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell507,
            this.xrTableCell289});
            this.xrTableRow58.Dpi = 254F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.87944740479442514D;
            // 
            // xrTableCell507
            // 
            this.xrTableCell507.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell507.Dpi = 254F;
            this.xrTableCell507.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell507.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell507.Multiline = true;
            this.xrTableCell507.Name = "xrTableCell507";
            this.xrTableCell507.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell507.StylePriority.UseBorders = false;
            this.xrTableCell507.StylePriority.UseFont = false;
            this.xrTableCell507.StylePriority.UseForeColor = false;
            this.xrTableCell507.StylePriority.UsePadding = false;
            this.xrTableCell507.StylePriority.UseTextAlignment = false;
            this.xrTableCell507.Text = "|General.DecisionHeader.KeyDates.Created";
            this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell507.Weight = 443.53143310546875D;
            // 
            // xrTableCell289
            // 
            this.xrTableCell289.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate")});
            this.xrTableCell289.Dpi = 254F;
            this.xrTableCell289.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[CreatedDate]")});
            this.xrTableCell289.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell289.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell289.Multiline = true;
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.NullValueText = "--";
            this.xrTableCell289.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell289.StylePriority.UseBorders = false;
            this.xrTableCell289.StylePriority.UseForeColor = false;
            this.xrTableCell289.StylePriority.UsePadding = false;
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell289.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell289.Weight = 488.30001985070834D;
            // 
            // xrLabel1150
            // 
            this.xrLabel1150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlaypenOrTemplateOrCustomDecisionStatus")});
            this.xrLabel1150.Dpi = 254F;
            this.xrLabel1150.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PlaypenOrTemplateOrCustomDecisionStatus]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templ" +
                    "ate\' Or [Decision.DecisionStatus] = \'Custom\', \'StyleLabelWithNoborderGreyText\'" +
                    ", ?)\n")});
            this.xrLabel1150.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1150.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1150.FormattingRules.Add(this.HighlightIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrLabel1150.LocationFloat = new DevExpress.Utils.PointFloat(74.9372F, 107.4469F);
            this.xrLabel1150.Name = "xrLabel1150";
            this.xrLabel1150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1150.SizeF = new System.Drawing.SizeF(669.3095F, 49.15279F);
            this.xrLabel1150.StylePriority.UseBorders = false;
            this.xrLabel1150.StylePriority.UseForeColor = false;
            this.xrLabel1150.StylePriority.UseTextAlignment = false;
            this.xrLabel1150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1149
            // 
            this.xrLabel1149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialDecisionStatus")});
            this.xrLabel1149.Dpi = 254F;
            this.xrLabel1149.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Initial\', \'StyleLabelWithNoborderGreyText\'" +
                    ", ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[InitialDecisionStatus]")});
            this.xrLabel1149.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1149.FormattingRules.Add(this.HighlightIfStatusIsInitial);
            this.xrLabel1149.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1149.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 156.5998F);
            this.xrLabel1149.Name = "xrLabel1149";
            this.xrLabel1149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1149.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
            this.xrLabel1149.StylePriority.UseBorders = false;
            this.xrLabel1149.StylePriority.UseForeColor = false;
            this.xrLabel1149.StylePriority.UseTextAlignment = false;
            this.xrLabel1149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1148
            // 
            this.xrLabel1148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRefinementsDecisionStatus")});
            this.xrLabel1148.Dpi = 254F;
            this.xrLabel1148.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'DataRefinements\', \'StyleLabelWithNoborderGrey" +
                    "Text\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataRefinementsDecisionStatus]")});
            this.xrLabel1148.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1148.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1148.FormattingRules.Add(this.HighlightIfStatusIsDataRefinements);
            this.xrLabel1148.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1148.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 205.7497F);
            this.xrLabel1148.Name = "xrLabel1148";
            this.xrLabel1148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1148.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
            this.xrLabel1148.StylePriority.UseBorders = false;
            this.xrLabel1148.StylePriority.UseForeColor = false;
            this.xrLabel1148.StylePriority.UseTextAlignment = false;
            this.xrLabel1148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1147
            // 
            this.xrLabel1147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompletePendingAuthorisationDecisionStatus")});
            this.xrLabel1147.Dpi = 254F;
            this.xrLabel1147.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', \'StyleLabelWit" +
                    "hNoborderGreyText\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CompletePendingAuthorisationDecisionStatus]")});
            this.xrLabel1147.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1147.FormattingRules.Add(this.HighlightIfStatusIsCompletePendingAuthorisation);
            this.xrLabel1147.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1147.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 254.8996F);
            this.xrLabel1147.Name = "xrLabel1147";
            this.xrLabel1147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1147.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
            this.xrLabel1147.StylePriority.UseBorders = false;
            this.xrLabel1147.StylePriority.UseForeColor = false;
            this.xrLabel1147.StylePriority.UseTextAlignment = false;
            this.xrLabel1147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1146
            // 
            this.xrLabel1146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorisedDecisionStatus")});
            this.xrLabel1146.Dpi = 254F;
            this.xrLabel1146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Authorised\', \'StyleLabelWithNoborderGreyText" +
                    "\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuthorisedDecisionStatus]")});
            this.xrLabel1146.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1146.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1146.FormattingRules.Add(this.HighlightIfStatusIsAuthorised);
            this.xrLabel1146.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1146.LocationFloat = new DevExpress.Utils.PointFloat(74.93723F, 304.0499F);
            this.xrLabel1146.Name = "xrLabel1146";
            this.xrLabel1146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1146.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
            this.xrLabel1146.StylePriority.UseBorders = false;
            this.xrLabel1146.StylePriority.UseForeColor = false;
            this.xrLabel1146.StylePriority.UseTextAlignment = false;
            this.xrLabel1146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape1
            // 
            this.xrShape1.Angle = 270;
            this.xrShape1.BorderWidth = 0F;
            this.xrShape1.Dpi = 254F;
            this.xrShape1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templ" +
                    "ate\' Or [Decision.DecisionStatus] = \'Custom\', True, ?)\n")});
            this.xrShape1.FillColor = System.Drawing.Color.DimGray;
            this.xrShape1.FormattingRules.Add(this.VisibleIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrShape1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.xrShape1.LineWidth = 0;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 107.0998F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapePolygon1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape1.StylePriority.UseBorderWidth = false;
            this.xrShape1.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel679,
            this.xrLabel678,
            this.xrLabel677,
            this.xrPictureBox1,
            this.xrLabel186,
            this.xrLabel318,
            this.xrLabel362,
            this.xrLabel363,
            this.xrLabel386,
            this.xrLabel446,
            this.xrLabel458,
            this.xrLabel467,
            this.xrLabel476,
            this.xrLabel479});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Expanded = false;
            this.ReportHeader.HeightF = 1635.335F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand8});
            this.SubBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableOfContents1});
            this.SubBand8.Dpi = 254F;
            this.SubBand8.Expanded = false;
            this.SubBand8.HeightF = 462.2612F;
            this.SubBand8.Name = "SubBand8";
            this.SubBand8.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.xrTableOfContents1.Dpi = 254F;
            this.xrTableOfContents1.LevelDefault.Height = 156.8612F;
            this.xrTableOfContents1.LevelDefault.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableOfContentsLevel1.Height = 70F;
            xrTableOfContentsLevel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel2.Height = 70F;
            xrTableOfContentsLevel2.Indent = 30F;
            xrTableOfContentsLevel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel3.Height = 70F;
            xrTableOfContentsLevel3.Indent = 60F;
            xrTableOfContentsLevel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableOfContentsLevel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableOfContentsLevel4.Height = 70F;
            xrTableOfContentsLevel4.Indent = 90F;
            xrTableOfContentsLevel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel1);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel2);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel3);
            this.xrTableOfContents1.Levels.Add(xrTableOfContentsLevel4);
            this.xrTableOfContents1.LevelTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.xrTableOfContents1.LevelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrTableOfContents1.LevelTitle.Height = 25.4F;
            this.xrTableOfContents1.LevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableOfContents1.LevelTitle.Text = "Contents";
            this.xrTableOfContents1.LevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableOfContents1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableOfContents1.Name = "xrTableOfContents1";
            // 
            // DecisionSummaryTitle
            // 
            this.DecisionSummaryTitle.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.GroupHeader19});
            this.DecisionSummaryTitle.DataMember = "Scenarios";
            this.DecisionSummaryTitle.DataSource = this.bindingSource1;
            this.DecisionSummaryTitle.Dpi = 254F;
            this.DecisionSummaryTitle.Expanded = false;
            this.DecisionSummaryTitle.Level = 3;
            this.DecisionSummaryTitle.Name = "DecisionSummaryTitle";
            // 
            // Detail14
            // 
            this.Detail14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable42});
            this.Detail14.Dpi = 254F;
            this.Detail14.HeightF = 97.77569F;
            this.Detail14.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail14.Name = "Detail14";
            // 
            // xrTable42
            // 
            this.xrTable42.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable42.Dpi = 254F;
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(38.12943F, 0F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable42.SizeF = new System.Drawing.SizeF(1524.533F, 63.5F);
            this.xrTable42.StylePriority.UseBorders = false;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.xrTableCell526});
            this.xrTableRow65.Dpi = 254F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell308.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Name")});
            this.xrTableCell308.Dpi = 254F;
            this.xrTableCell308.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell308.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StyleName = "styleFrameTitle";
            this.xrTableCell308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell308.Weight = 0.93981086107445389D;
            // 
            // xrTableCell526
            // 
            this.xrTableCell526.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Scenario.Description")});
            this.xrTableCell526.Dpi = 254F;
            this.xrTableCell526.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrTableCell526.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell526.Multiline = true;
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.StyleName = "styleFrameSubtitle";
            this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell526.Weight = 1.481095789030019D;
            // 
            // GroupHeader19
            // 
            this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel12,
            this.lblSummaryScenarios,
            this.xrLabel11,
            this.lblSummaryAndRecommended});
            this.GroupHeader19.Dpi = 254F;
            this.GroupHeader19.HeightF = 264.0021F;
            this.GroupHeader19.KeepTogether = true;
            this.GroupHeader19.Name = "GroupHeader19";
            this.GroupHeader19.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(39.26976F, 184.9999F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel13.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Descriptions";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(9.269756F, 75.85002F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
            this.xrLabel12.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.Text = "2.1";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSummaryScenarios
            // 
            this.lblSummaryScenarios.BookmarkParent = this.lblSummaryAndRecommended;
            this.lblSummaryScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryScenariosBookmark")});
            this.lblSummaryScenarios.Dpi = 254F;
            this.lblSummaryScenarios.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryScenariosBookmark]")});
            this.lblSummaryScenarios.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryScenarios.LocationFloat = new DevExpress.Utils.PointFloat(99.34052F, 75.84721F);
            this.lblSummaryScenarios.Name = "lblSummaryScenarios";
            this.lblSummaryScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryScenarios.SizeF = new System.Drawing.SizeF(1376.235F, 63.49998F);
            this.lblSummaryScenarios.StyleName = "styleSectionHeaderWithBigFont";
            this.lblSummaryScenarios.StylePriority.UseBorders = false;
            this.lblSummaryScenarios.Text = "|General.DecisionListReport.Column.Scenarios";
            this.lblSummaryScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSummaryAndRecommended
            // 
            this.lblSummaryAndRecommended.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummaryAndRecommended.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryAndRecommendedBookmark")});
            this.lblSummaryAndRecommended.Dpi = 254F;
            this.lblSummaryAndRecommended.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryAndRecommendedBookmark]")});
            this.lblSummaryAndRecommended.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblSummaryAndRecommended.LocationFloat = new DevExpress.Utils.PointFloat(60.38625F, 0F);
            this.lblSummaryAndRecommended.Name = "lblSummaryAndRecommended";
            this.lblSummaryAndRecommended.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSummaryAndRecommended.SizeF = new System.Drawing.SizeF(1771.98F, 63.5F);
            this.lblSummaryAndRecommended.StyleName = "styleSectionHeaderWithBigFont";
            this.lblSummaryAndRecommended.StylePriority.UsePadding = false;
            this.lblSummaryAndRecommended.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Title";
            this.lblSummaryAndRecommended.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(4.656262F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(55.72999F, 63.5F);
            this.xrLabel11.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.Text = "2. ";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DecisionMaking
            // 
            this.DecisionMaking.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16});
            this.DecisionMaking.Dpi = 254F;
            this.DecisionMaking.Expanded = false;
            this.DecisionMaking.Level = 5;
            this.DecisionMaking.Name = "DecisionMaking";
            // 
            // Detail16
            // 
            this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel23,
            this.xrLabel54,
            this.xrLabel57,
            this.xrLabel58,
            this.xrLabel59,
            this.xrPictureBox18});
            this.Detail16.Dpi = 254F;
            this.Detail16.HeightF = 1444.744F;
            this.Detail16.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail16.Name = "Detail16";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(30F, 64.60056F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            this.xrLabel15.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "|ChangeEvaluatorDecisionStoryboard.DecisionMakingSection.Title";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166.0306F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(545F, 62.5F);
            this.xrLabel20.StyleName = "styleFrameTitle";
            this.xrLabel20.StylePriority.UseBackColor = false;
            this.xrLabel20.Text = "|General.DecisionSummary.Decision.ChosenScenario";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.Name]")});
            this.xrLabel21.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.ForeColor = System.Drawing.Color.Black;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(545F, 166.0316F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(1294.949F, 62.50006F);
            this.xrLabel21.StyleName = "styleFrameTitle";
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ImplementationActions]")});
            this.xrLabel22.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 303.5316F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(1298F, 91.22F);
            this.xrLabel22.Text = "xrLabel38";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 303.5316F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel23.StyleName = "styleFrameTitle";
            this.xrLabel23.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionExplanation]")});
            this.xrLabel54.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 228.5317F);
            this.xrLabel54.Multiline = true;
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(1298F, 62.5F);
            this.xrLabel54.Text = "xrLabel37";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(0F, 228.5317F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel57.StyleName = "styleFrameTitle";
            this.xrLabel57.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.UserConclusion]")});
            this.xrLabel58.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 418.5316F);
            this.xrLabel58.Multiline = true;
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(1298F, 81.90002F);
            this.xrLabel58.Text = "xrLabel114";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(0F, 418.5316F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(545F, 63.5F);
            this.xrLabel59.StyleName = "styleFrameTitle";
            this.xrLabel59.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox18
            // 
            this.xrPictureBox18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "ScenarioComparisonStackChart")});
            this.xrPictureBox18.Dpi = 254F;
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(201.3184F, 591.3277F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(1438.705F, 853.4166F);
            this.xrPictureBox18.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BusinessCase
            // 
            this.BusinessCase.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader20,
            this.VerticalDetail,
            this.VerticalHeader,
            this.VerticalTotal});
            this.BusinessCase.DataMember = "ScenarioFactors";
            this.BusinessCase.DataSource = this.bindingSource1;
            this.BusinessCase.Dpi = 254F;
            this.BusinessCase.Expanded = false;
            this.BusinessCase.Level = 6;
            this.BusinessCase.Name = "BusinessCase";
            this.BusinessCase.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // GroupHeader20
            // 
            this.GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel63,
            this.xrLabel64,
            this.lblBusinessCase,
            this.xrLabel60});
            this.GroupHeader20.Dpi = 254F;
            this.GroupHeader20.Expanded = false;
            this.GroupHeader20.HeightF = 234.6528F;
            this.GroupHeader20.KeepTogether = true;
            this.GroupHeader20.Name = "GroupHeader20";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.7102549F, 86.48546F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1813.83F, 67.02832F);
            this.xrLabel3.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel3.Tag = "?IsCalculated";
            this.xrLabel3.Text = "|ChangeEvaluator.ReportCommon.ResultSummary.FinancialSummaryTitle";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new System.Drawing.Font("Calibri", 9.5F);
            this.xrLabel63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        }
    }
}
