namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region InitializeComponentPart24
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart24()
        {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon2 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon3 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon4 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon5 = new DevExpress.XtraPrinting.Shape.ShapePolygon();

            this.xrLabel1153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1153.SizeF = new System.Drawing.SizeF(512F, 63.5F);
            this.xrLabel1153.StyleName = "styleLabelLeft";
            this.xrLabel1153.StylePriority.UseBorders = false;
            this.xrLabel1153.StylePriority.UseFont = false;
            this.xrLabel1153.StylePriority.UseForeColor = false;
            this.xrLabel1153.StylePriority.UsePadding = false;
            this.xrLabel1153.StylePriority.UseTextAlignment = false;
            this.xrLabel1153.Tag = "?HasDrivers";
            this.xrLabel1153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel1154.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1154.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Drivers")});
            this.xrLabel1154.Dpi = 254F;
            this.xrLabel1154.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Drivers]")});
            this.xrLabel1154.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1154.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel1154.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 63.50064F);
            this.xrLabel1154.Multiline = true;
            this.xrLabel1154.Name = "xrLabel1154";
            this.xrLabel1154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1154.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel1154.StyleName = "styleLabelLeft";
            this.xrLabel1154.StylePriority.UseBorderColor = false;
            this.xrLabel1154.StylePriority.UseBorders = false;
            this.xrLabel1154.StylePriority.UseFont = false;
            this.xrLabel1154.StylePriority.UseForeColor = false;
            this.xrLabel1154.StylePriority.UsePadding = false;
            this.xrLabel1154.StylePriority.UseTextAlignment = false;
            this.xrLabel1154.Tag = "?HasDrivers";
            this.xrLabel1154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            
            this.SubBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape1,
            this.xrLabel1146,
            this.xrLabel1147,
            this.xrLabel1148,
            this.xrLabel1149,
            this.xrLabel1150,
            this.xrTable35,
            this.xrTable36,
            this.xrTable37,
            this.xrTable38,
            this.xrShape5,
            this.xrShape4,
            this.xrShape3,
            this.xrShape2,
            this.xrLabel1145});
            this.SubBand8.Dpi = 254F;
            this.SubBand8.HeightF = 378.6825F;
            this.SubBand8.Name = "SubBand8";
            this.xrShape1.Angle = 270;
            this.xrShape1.BorderWidth = 0F;
            this.xrShape1.Dpi = 254F;

            this.xrShape1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Template\' O" +
                    "r [Decision.DecisionStatus] = \'Custom\', True, ?)\n")});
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
            this.xrLabel1146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorisedDecisionStatus")});
            this.xrLabel1146.Dpi = 254F;
            this.xrLabel1146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Authorised\', \'StyleLabelWithNoborderGreyText\', ?" +
                    ")\n"),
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
            this.xrLabel1147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompletePendingAuthorisationDecisionStatus")});
            this.xrLabel1147.Dpi = 254F;
            this.xrLabel1147.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', \'StyleLabelWithNoborder" +
                    "GreyText\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CompletePendingAuthorisationDecisionStatus]") });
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
            this.xrLabel1148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRefinementsDecisionStatus")});
            this.xrLabel1148.Dpi = 254F;
            this.xrLabel1148.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'DataRefinements\', \'StyleLabelWithNoborderGreyText\'" +
                    ", ?)\n"),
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
            this.xrLabel1149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialDecisionStatus")});
            this.xrLabel1149.Dpi = 254F;
            this.xrLabel1149.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Initial\', \'StyleLabelWithNoborderGreyText\', ?" +
                    ")\n"),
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
            this.xrLabel1150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlaypenOrTemplateOrCustomDecisionStatus")});
            this.xrLabel1150.Dpi = 254F;
            this.xrLabel1150.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PlaypenOrTemplateOrCustomDecisionStatus]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Template\' O" +
                    "r [Decision.DecisionStatus] = \'Custom\', \'StyleLabelWithNoborderGreyText\', ?)\n")});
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
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable35.Dpi = 254F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(900.3207F, 111.5001F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow58});
            this.xrTable35.SizeF = new System.Drawing.SizeF(931.8314F, 49.15279F);
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell507,
            this.xrTableCell289});
            this.xrTableRow58.Dpi = 254F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.8794474047944251D;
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
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable36.Dpi = 254F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 160.6526F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59});
            this.xrTable36.SizeF = new System.Drawing.SizeF(931.8322F, 49.15279F);
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell288});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.8794474047944251D;
            this.xrTableCell287.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell287.Dpi = 254F;
            this.xrTableCell287.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell287.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell287.Multiline = true;
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell287.StylePriority.UseBorders = false;
            this.xrTableCell287.StylePriority.UseFont = false;
            this.xrTableCell287.StylePriority.UseForeColor = false;
            this.xrTableCell287.StylePriority.UsePadding = false;
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.Text = "|General.DecisionHeader.KeyDates.LastReview";
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell287.Weight = 443.53216552734375D;
            this.xrTableCell288.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate")});
            this.xrTableCell288.Dpi = 254F;
            this.xrTableCell288.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[LastReviewedDate]")});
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
            this.xrTableCell288.Weight = 488.2999893331279D;
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable37.Dpi = 254F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 209.8055F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60});
            this.xrTable37.SizeF = new System.Drawing.SizeF(931.8322F, 49.1528F);
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell285,
            this.xrTableCell286});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.8794468916829545D;
            this.xrTableCell285.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell285.Dpi = 254F;
            this.xrTableCell285.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell285.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell285.Multiline = true;
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell285.StylePriority.UseBorders = false;
            this.xrTableCell285.StylePriority.UseFont = false;
            this.xrTableCell285.StylePriority.UseForeColor = false;
            this.xrTableCell285.StylePriority.UsePadding = false;
            this.xrTableCell285.StylePriority.UseTextAlignment = false;
            this.xrTableCell285.Text = "|General.DecisionHeader.KeyDates.NextReview";
            this.xrTableCell285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell285.Weight = 443.53216552734375D;
            this.xrTableCell286.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell286.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate")});
            this.xrTableCell286.Dpi = 254F;
            this.xrTableCell286.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[NextReviewDate]")});
            this.xrTableCell286.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell286.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell286.Multiline = true;
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.NullValueText = "--";
            this.xrTableCell286.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell286.StylePriority.UseBorders = false;
            this.xrTableCell286.StylePriority.UseForeColor = false;
            this.xrTableCell286.StylePriority.UsePadding = false;
            this.xrTableCell286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell286.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell286.Weight = 488.2999893331279D;
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable38.Dpi = 254F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(901.534F, 258.9583F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61});
            this.xrTable38.SizeF = new System.Drawing.SizeF(930.8322F, 49.1528F);
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell283,
            this.xrTableCell284});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.8794468916829545D;
            this.xrTableCell283.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell283.Dpi = 254F;
            this.xrTableCell283.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell283.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell283.Multiline = true;
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell283.StylePriority.UseBorders = false;
            this.xrTableCell283.StylePriority.UseFont = false;
            this.xrTableCell283.StylePriority.UseForeColor = false;
            this.xrTableCell283.StylePriority.UsePadding = false;
            this.xrTableCell283.StylePriority.UseTextAlignment = false;
            this.xrTableCell283.Text = "|General.DecisionHeader.DecisionStatus.Authorized";
            this.xrTableCell283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell283.Weight = 442.53216552734375D;
            this.xrTableCell284.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell284.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate")});
            this.xrTableCell284.Dpi = 254F;
            this.xrTableCell284.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[ApprovalDate]")});
            this.xrTableCell284.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell284.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell284.Multiline = true;
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.NullValueText = "NOT AUTHORIZED";
            this.xrTableCell284.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell284.StylePriority.UseBorders = false;
            this.xrTableCell284.StylePriority.UseForeColor = false;
            this.xrTableCell284.StylePriority.UsePadding = false;
            this.xrTableCell284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell284.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell284.Weight = 488.3000198525071D;
            this.xrShape5.Angle = 270;
            this.xrShape5.Dpi = 254F;
            this.xrShape5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Authorised\',True, ?)\n")});
            this.xrShape5.FillColor = System.Drawing.Color.DimGray;
            this.xrShape5.FormattingRules.Add(this.VisibleIfStatusIsAuthorised);
            this.xrShape5.LineWidth = 0;
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 304.0499F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = shapePolygon2;
            this.xrShape5.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape5.Visible = false;
            this.xrShape4.Angle = 270;
            this.xrShape4.Dpi = 254F;
            this.xrShape4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', True, ?)\n")});
            this.xrShape4.FillColor = System.Drawing.Color.DimGray;
            this.xrShape4.FormattingRules.Add(this.VisibleIfStatusIsCompletePendingAuthorisation);
            this.xrShape4.LineWidth = 0;
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 254.9F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = shapePolygon3;
            this.xrShape4.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape4.Visible = false;
            this.xrShape3.Angle = 270;
            this.xrShape3.Dpi = 254F;
            this.xrShape3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'DataRefinements\', True, ?)\n")});
            this.xrShape3.FillColor = System.Drawing.Color.DimGray;
            this.xrShape3.FormattingRules.Add(this.VisibleIfStatusIsDataRefinements);
            this.xrShape3.LineWidth = 0;
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 205.7497F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = shapePolygon4;
            this.xrShape3.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape3.Visible = false;
            this.xrShape2.Angle = 270;
            this.xrShape2.Dpi = 254F;
            this.xrShape2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Initial\', True, ?)\n")});
            this.xrShape2.FillColor = System.Drawing.Color.DimGray;
            this.xrShape2.FormattingRules.Add(this.VisibleIfStatusIsInitial);
            this.xrShape2.LineWidth = 0;
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 156.5998F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapePolygon5;
            this.xrShape2.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape2.Visible = false;
            this.xrLabel1145.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1145.Dpi = 254F;
            this.xrLabel1145.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1145.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1145.Name = "xrLabel1145";
            this.xrLabel1145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1145.SizeF = new System.Drawing.SizeF(1822.61F, 63.50001F);
            this.xrLabel1145.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel1145.StylePriority.UseBorders = false;
            this.xrLabel1145.Text = "|General.ReportCommon.DecisionStatus.StatusAndauthorisation";
            this.xrLabel1145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.BusinessCase.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VerticalDetail,
            this.VerticalHeader,
            GroupHeader15,
            VerticalTotal});
            this.BusinessCase.DataMember = "ScenarioFactors";
            this.BusinessCase.DataSource = bindingSource1;
            this.BusinessCase.Dpi = 254F;
            this.BusinessCase.Expanded = false;
            this.BusinessCase.Level = 6;
            this.BusinessCase.Name = "BusinessCase";
            this.BusinessCase.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.VerticalDetail.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.TabularLeftToRight;
            this.VerticalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel144,
            this.xrTable18});
            this.VerticalDetail.Dpi = 254F;
            this.VerticalDetail.HeightF = 749.9094F;
            this.VerticalDetail.Name = "VerticalDetail";
            this.VerticalDetail.WidthF = 290.46F;
            this.xrLabel144.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel144.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel144.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel144.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrLabel144.BorderWidth = 2F;
            this.xrLabel144.CanGrow = false;
            this.xrLabel144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.ResultScenario.Name")});
            this.xrLabel144.Dpi = 254F;
            this.xrLabel144.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ResultScenario.DisplayName]")});
            this.xrLabel144.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel144.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel144.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrLabel144.KeepTogether = true;
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.42243F);
            this.xrLabel144.Multiline = true;
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(290.0001F, 161.1075F);
            this.xrLabel144.StyleName = "styleColumnHeaderBlueGrayWithBorders";
            this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel144.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTable18.Dpi = 254F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.5299F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow87,
            this.xrTableRow31,
            this.xrTableRow32,
            this.xrTableRow33,
            this.xrTableRow34,
            this.xrTableRow35,
            this.xrTableRow36,
            this.xrTableRow37});
            this.xrTable18.SizeF = new System.Drawing.SizeF(290.0001F, 524.4908F);
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell210});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            this.xrTableCell210.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell210.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.InspectionStudy.TimeUnitSingularLabel")});
            this.xrTableCell210.Dpi = 254F;
            this.xrTableCell210.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell210.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell210.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell210.Multiline = true;
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell210.Tag = "?ShowUnitsInTable";
            this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell210.Weight = 1D;
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell211});
            this.xrTableRow31.Dpi = 254F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            this.xrTableCell211.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell211.CanGrow = false;
            this.xrTableCell211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.TotalImpact")});
            this.xrTableCell211.Dpi = 254F;
            this.xrTableCell211.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell211.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell211.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell211.StylePriority.UseFont = false;
            this.xrTableCell211.Text = "xrTableCell74";
            this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell211.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell211.Weight = 1D;
            this.xrTableCell211.WordWrap = false;
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell212});
            this.xrTableRow32.Dpi = 254F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            this.xrTableCell212.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell212.CanGrow = false;
            this.xrTableCell212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.CostOfUncertainty")});
            this.xrTableCell212.Dpi = 254F;
            this.xrTableCell212.FormattingRules.Add(this.ChangeBackgroundIfIsSelectedScenario);
            this.xrTableCell212.Multiline = true;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StyleName = "styleTableCellLightGrayFontWithBorders";
            this.xrTableCell212.Text = "xrTableCell75";
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell212.TextFitMode = DevExpress.XtraReports.UI.TextFitMode.ShrinkOnly;
            this.xrTableCell212.Weight = 1D;
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213});
            this.xrTableRow33.Dpi = 254F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1D;
            this.xrTableCell213.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell213.CanGrow = false;
            this.xrTableCell213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScenarioFactors.SelectedInspectionInterval")});
            this.xrTableCell213.Dpi = 254F;
            this.xrTableCell213.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell213.ForeColor = System.Drawing.Color.Black;
        }
        #endregion

    }
}
