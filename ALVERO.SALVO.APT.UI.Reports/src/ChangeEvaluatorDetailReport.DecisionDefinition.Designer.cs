using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports {
	public partial class ChangeEvaluatorDetailReport {
		private void InitializeComponentPart29() {
			DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
			DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon2 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
			DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon3 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
			DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon4 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
			DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon5 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
			this.xrLabel696.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionModuleAndType") });
			this.xrLabel696.Dpi = 254F;
			this.xrLabel696.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionModuleAndType]") });
			this.xrLabel696.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel696.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 425.1908F);
			this.xrLabel696.Multiline = true;
			this.xrLabel696.Name = "xrLabel696";
			this.xrLabel696.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel696.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
			this.xrLabel696.StylePriority.UseBorderColor = false;
			this.xrLabel696.StylePriority.UseBorders = false;
			this.xrLabel696.StylePriority.UseFont = false;
			this.xrLabel696.StylePriority.UsePadding = false;
			this.xrLabel696.StylePriority.UseTextAlignment = false;
			this.xrLabel696.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel697
			//
			this.xrLabel697.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel697.Dpi = 254F;
			this.xrLabel697.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel697.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 425.1908F);
			this.xrLabel697.Multiline = true;
			this.xrLabel697.Name = "xrLabel697";
			this.xrLabel697.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel697.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
			this.xrLabel697.StyleName = "styleLabelNormal";
			this.xrLabel697.StylePriority.UseBorders = false;
			this.xrLabel697.StylePriority.UseFont = false;
			this.xrLabel697.StylePriority.UsePadding = false;
			this.xrLabel697.StylePriority.UseTextAlignment = false;
			this.xrLabel697.Text = "|General.DecisionHeader.Decision.DecisionFamilyAndType";
			this.xrLabel697.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// SubBand4
			//
			this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel698, this.xrLabel699, this.xrLabel700, this.xrLabel701 });
			this.SubBand4.Dpi = 254F;
			this.SubBand4.HeightF = 167.4812F;
			this.SubBand4.KeepTogether = true;
			this.SubBand4.Name = "SubBand4";
			//
			// xrLabel698
			//
			this.xrLabel698.BorderColor = System.Drawing.Color.Black;
			this.xrLabel698.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel698.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Drivers") });
			this.xrLabel698.Dpi = 254F;
			this.xrLabel698.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Drivers]") });
			this.xrLabel698.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel698.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.xrLabel698.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 63.50064F);
			this.xrLabel698.Multiline = true;
			this.xrLabel698.Name = "xrLabel698";
			this.xrLabel698.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel698.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
			this.xrLabel698.StyleName = "styleLabelLeft";
			this.xrLabel698.StylePriority.UseBorderColor = false;
			this.xrLabel698.StylePriority.UseBorders = false;
			this.xrLabel698.StylePriority.UseFont = false;
			this.xrLabel698.StylePriority.UseForeColor = false;
			this.xrLabel698.StylePriority.UsePadding = false;
			this.xrLabel698.StylePriority.UseTextAlignment = false;
			this.xrLabel698.Tag = "?HasDrivers";
			this.xrLabel698.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel699
			//
			this.xrLabel699.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel699.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers") });
			this.xrLabel699.Dpi = 254F;
			this.xrLabel699.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActiveInvestmentDrivers]") });
			this.xrLabel699.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel699.ForeColor = System.Drawing.Color.Black;
			this.xrLabel699.LocationFloat = new DevExpress.Utils.PointFloat(0.09406725F, 63.5F);
			this.xrLabel699.Multiline = true;
			this.xrLabel699.Name = "xrLabel699";
			this.xrLabel699.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel699.SizeF = new System.Drawing.SizeF(512F, 63.5F);
			this.xrLabel699.StyleName = "styleLabelLeft";
			this.xrLabel699.StylePriority.UseBorders = false;
			this.xrLabel699.StylePriority.UseFont = false;
			this.xrLabel699.StylePriority.UseForeColor = false;
			this.xrLabel699.StylePriority.UsePadding = false;
			this.xrLabel699.StylePriority.UseTextAlignment = false;
			this.xrLabel699.Tag = "?HasDrivers";
			this.xrLabel699.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel700
			//
			this.xrLabel700.BorderColor = System.Drawing.Color.Black;
			this.xrLabel700.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel700.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver") });
			this.xrLabel700.Dpi = 254F;
			this.xrLabel700.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[PrimaryDriver]") });
			this.xrLabel700.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel700.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.xrLabel700.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 0F);
			this.xrLabel700.Multiline = true;
			this.xrLabel700.Name = "xrLabel700";
			this.xrLabel700.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel700.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
			this.xrLabel700.StyleName = "styleLabelLeft";
			this.xrLabel700.StylePriority.UseBorderColor = false;
			this.xrLabel700.StylePriority.UseBorders = false;
			this.xrLabel700.StylePriority.UseFont = false;
			this.xrLabel700.StylePriority.UseForeColor = false;
			this.xrLabel700.StylePriority.UsePadding = false;
			this.xrLabel700.StylePriority.UseTextAlignment = false;
			this.xrLabel700.Tag = "?HasPrimaryDriver";
			this.xrLabel700.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrLabel701
			//
			this.xrLabel701.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel701.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName") });
			this.xrLabel701.Dpi = 254F;
			this.xrLabel701.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PrimaryInvestmentDriverName]") });
			this.xrLabel701.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel701.ForeColor = System.Drawing.Color.Black;
			this.xrLabel701.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel701.Multiline = true;
			this.xrLabel701.Name = "xrLabel701";
			this.xrLabel701.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel701.SizeF = new System.Drawing.SizeF(512F, 63.5F);
			this.xrLabel701.StyleName = "styleLabelLeft";
			this.xrLabel701.StylePriority.UseBorders = false;
			this.xrLabel701.StylePriority.UseFont = false;
			this.xrLabel701.StylePriority.UseForeColor = false;
			this.xrLabel701.StylePriority.UsePadding = false;
			this.xrLabel701.StylePriority.UseTextAlignment = false;
			this.xrLabel701.Tag = "?HasPrimaryDriver";
			this.xrLabel701.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// SubBand5
			//
			this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrShape1, this.xrShape2, this.xrShape3, this.xrShape4, this.xrShape5, this.xrTable18, this.xrTable17, this.xrTable16, this.xrTable8, this.xrLabel702, this.xrLabel703, this.xrLabel704, this.xrLabel705, this.xrLabel706, this.xrLabel707 });
			this.SubBand5.Dpi = 254F;
			this.SubBand5.HeightF = 420.7246F;
			this.SubBand5.KeepTogether = true;
			this.SubBand5.Name = "SubBand5";
			//
			// xrShape1
			//
			this.xrShape1.Angle = 270;
			this.xrShape1.BorderWidth = 0F;
			this.xrShape1.Dpi = 254F;
			this.xrShape1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'Playpen' Or [Decision.DecisionStatus] = 'Template' Or [Decision.DecisionStatus] = 'Custom', True, ?)\n")});
			this.xrShape1.FillColor = System.Drawing.Color.DimGray;
			this.xrShape1.FormattingRules.Add(VisibleIfStatusIsPlaypenOrTemplateOrCustom);
			this.xrShape1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
			this.xrShape1.LineWidth = 0;
			this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(11.3361F, 107.0999F);
			this.xrShape1.Name = "xrShape1";
			this.xrShape1.Shape = shapePolygon1;
			this.xrShape1.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
			this.xrShape1.StylePriority.UseBorderWidth = false;
			this.xrShape1.Visible = false;
			//
			// VisibleIfStatusIsPlaypenOrTemplateOrCustom
			//
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
    "e\' Or [Decision.DecisionStatus] = \'Custom\')";
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Name = "VisibleIfStatusIsPlaypenOrTemplateOrCustom";
			//
			// xrShape2
			//
			this.xrShape2.Angle = 270;
			this.xrShape2.Dpi = 254F;
			this.xrShape2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = 'Initial', True, ?)\n") });
			this.xrShape2.FillColor = System.Drawing.Color.DimGray;
			this.xrShape2.FormattingRules.Add(VisibleIfStatusIsInitial);
			this.xrShape2.LineWidth = 0;
			this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(11.3361F, 156.5999F);
			this.xrShape2.Name = "xrShape2";
			this.xrShape2.Shape = shapePolygon2;
			this.xrShape2.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
			this.xrShape2.Visible = false;
			//
			// VisibleIfStatusIsInitial
			//
			this.VisibleIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
			this.VisibleIfStatusIsInitial.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsInitial.Name = "VisibleIfStatusIsInitial";
			//
			// xrShape3
			//
			this.xrShape3.Angle = 270;
			this.xrShape3.Dpi = 254F;
			this.xrShape3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'DataRefinements\', True, ?)\n") });
			this.xrShape3.FillColor = System.Drawing.Color.DimGray;
			this.xrShape3.FormattingRules.Add(VisibleIfStatusIsDataRefinements);
			this.xrShape3.LineWidth = 0;
			this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(11.3361F, 205.7499F);
			this.xrShape3.Name = "xrShape3";
			this.xrShape3.Shape = shapePolygon3;
			this.xrShape3.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
			this.xrShape3.Visible = false;
			//
			// VisibleIfStatusIsDataRefinements
			//
			this.VisibleIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
			this.VisibleIfStatusIsDataRefinements.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsDataRefinements.Name = "VisibleIfStatusIsDataRefinements";
			//
			// xrShape4
			//
			this.xrShape4.Angle = 270;
			this.xrShape4.Dpi = 254F;
			this.xrShape4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', True, ?)\n") });
			this.xrShape4.FillColor = System.Drawing.Color.DimGray;
			this.xrShape4.FormattingRules.Add(VisibleIfStatusIsCompletePendingAuthorisation);
			this.xrShape4.LineWidth = 0;
			this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(11.33609F, 254.8999F);
			this.xrShape4.Name = "xrShape4";
			this.xrShape4.Shape = shapePolygon4;
			this.xrShape4.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
			this.xrShape4.Visible = false;
			//
			// VisibleIfStatusIsCompletePendingAuthorisation
			//
			this.VisibleIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
			this.VisibleIfStatusIsCompletePendingAuthorisation.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsCompletePendingAuthorisation.Name = "VisibleIfStatusIsCompletePendingAuthorisation";
			//
			// xrShape5
			//
			this.xrShape5.Angle = 270;
			this.xrShape5.Dpi = 254F;
			this.xrShape5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Authorised\',True, ?)\n") });
			this.xrShape5.FillColor = System.Drawing.Color.DimGray;
			this.xrShape5.FormattingRules.Add(VisibleIfStatusIsAuthorised);
			this.xrShape5.LineWidth = 0;
			this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(11.33609F, 304.0499F);
			this.xrShape5.Name = "xrShape5";
			this.xrShape5.Shape = shapePolygon5;
			this.xrShape5.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
			this.xrShape5.Visible = false;
			//
			// VisibleIfStatusIsAuthorised
			//
			this.VisibleIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
			this.VisibleIfStatusIsAuthorised.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
			this.VisibleIfStatusIsAuthorised.Name = "VisibleIfStatusIsAuthorised";
			//
			// xrTable18
			//
			this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable18.Dpi = 254F;
			this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(904.9628F, 258.9583F);
			this.xrTable18.Name = "xrTable18";
			this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow18 });
			this.xrTable18.SizeF = new System.Drawing.SizeF(930.8322F, 49.1528F);
			//
			// xrTableRow18
			//
			this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell96, this.xrTableCell97 });
			this.xrTableRow18.Dpi = 254F;
			this.xrTableRow18.Name = "xrTableRow18";
			this.xrTableRow18.Weight = 0.87944689168295453D;
			//
			// xrTableCell96
			//
			this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell96.Dpi = 254F;
			this.xrTableCell96.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell96.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell96.Multiline = true;
			this.xrTableCell96.Name = "xrTableCell96";
			this.xrTableCell96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell96.StylePriority.UseBorders = false;
			this.xrTableCell96.StylePriority.UseFont = false;
			this.xrTableCell96.StylePriority.UseForeColor = false;
			this.xrTableCell96.StylePriority.UsePadding = false;
			this.xrTableCell96.StylePriority.UseTextAlignment = false;
			this.xrTableCell96.Text = "|General.DecisionHeader.DecisionStatus.Authorized";
			this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell96.Weight = 442.53216552734375D;
			//
			// xrTableCell97
			//
			this.xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate") });
			this.xrTableCell97.Dpi = 254F;
			this.xrTableCell97.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[ApprovalDate]") });
			this.xrTableCell97.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell97.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell97.Multiline = true;
			this.xrTableCell97.Name = "xrTableCell97";
			this.xrTableCell97.NullValueText = "NOT AUTHORIZED";
			this.xrTableCell97.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
			this.xrTableCell97.StylePriority.UseBorders = false;
			this.xrTableCell97.StylePriority.UseForeColor = false;
			this.xrTableCell97.StylePriority.UsePadding = false;
			this.xrTableCell97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell97.TextFormatString = "{0:dd MMM yyyy}";
			this.xrTableCell97.Weight = 488.3000198525071D;
			//
			// xrTable17
			//
			this.xrTable17.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable17.Dpi = 254F;
			this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(903.9628F, 209.8055F);
			this.xrTable17.Name = "xrTable17";
			this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
			this.xrTable17.SizeF = new System.Drawing.SizeF(931.8322F, 49.1528F);
			//
			// xrTableRow4
			//
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell94, this.xrTableCell95 });
			this.xrTableRow4.Dpi = 254F;
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Weight = 0.87944689168295453D;
			//
			// xrTableCell94
			//
			this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell94.Dpi = 254F;
			this.xrTableCell94.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell94.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell94.Multiline = true;
			this.xrTableCell94.Name = "xrTableCell94";
			this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell94.StylePriority.UseBorders = false;
			this.xrTableCell94.StylePriority.UseFont = false;
			this.xrTableCell94.StylePriority.UseForeColor = false;
			this.xrTableCell94.StylePriority.UsePadding = false;
			this.xrTableCell94.StylePriority.UseTextAlignment = false;
			this.xrTableCell94.Text = "|General.DecisionHeader.KeyDates.NextReview";
			this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell94.Weight = 443.53216552734375D;
			//
			// xrTableCell95
			//
			this.xrTableCell95.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate") });
			this.xrTableCell95.Dpi = 254F;
			this.xrTableCell95.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[NextReviewDate]") });
			this.xrTableCell95.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell95.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell95.Multiline = true;
			this.xrTableCell95.Name = "xrTableCell95";
			this.xrTableCell95.NullValueText = "--";
			this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
			this.xrTableCell95.StylePriority.UseBorders = false;
			this.xrTableCell95.StylePriority.UseForeColor = false;
			this.xrTableCell95.StylePriority.UsePadding = false;
			this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell95.TextFormatString = "{0:dd MMM yyyy}";
			this.xrTableCell95.Weight = 488.29998933312788D;
			//
			// xrTable16
			//
			this.xrTable16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable16.Dpi = 254F;
			this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(903.9628F, 160.6526F);
			this.xrTable16.Name = "xrTable16";
			this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
			this.xrTable16.SizeF = new System.Drawing.SizeF(931.8322F, 49.15279F);
			//
			// xrTableRow5
			//
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell54, this.xrTableCell93 });
			this.xrTableRow5.Dpi = 254F;
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 0.87944740479442509D;
			//
			// xrTableCell54
			//
			this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell54.Dpi = 254F;
			this.xrTableCell54.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell54.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell54.Multiline = true;
			this.xrTableCell54.Name = "xrTableCell54";
			this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell54.StylePriority.UseBorders = false;
			this.xrTableCell54.StylePriority.UseFont = false;
			this.xrTableCell54.StylePriority.UseForeColor = false;
			this.xrTableCell54.StylePriority.UsePadding = false;
			this.xrTableCell54.StylePriority.UseTextAlignment = false;
			this.xrTableCell54.Text = "|General.DecisionHeader.KeyDates.LastReview";
			this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell54.Weight = 443.53216552734375D;
			//
			// xrTableCell93
			//
			this.xrTableCell93.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate") });
			this.xrTableCell93.Dpi = 254F;
			this.xrTableCell93.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[LastReviewedDate]") });
			this.xrTableCell93.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell93.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell93.Multiline = true;
			this.xrTableCell93.Name = "xrTableCell93";
			this.xrTableCell93.NullValueText = "--";
			this.xrTableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
			this.xrTableCell93.StylePriority.UseBorders = false;
			this.xrTableCell93.StylePriority.UseForeColor = false;
			this.xrTableCell93.StylePriority.UsePadding = false;
			this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell93.TextFormatString = "{0:dd MMM yyyy}";
			this.xrTableCell93.Weight = 488.29998933312788D;
			//
			// xrTable8
			//
			this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable8.Dpi = 254F;
			this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(903.7496F, 111.4999F);
			this.xrTable8.Name = "xrTable8";
			this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9 });
			this.xrTable8.SizeF = new System.Drawing.SizeF(931.8314F, 49.15279F);
			//
			// xrTableRow9
			//
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell14, this.xrTableCell21 });
			this.xrTableRow9.Dpi = 254F;
			this.xrTableRow9.Name = "xrTableRow9";
			this.xrTableRow9.Weight = 0.87944740479442509D;
			//
			// xrTableCell14
			//
			this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell14.Dpi = 254F;
			this.xrTableCell14.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell14.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell14.Multiline = true;
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
			this.xrTableCell14.StylePriority.UseBorders = false;
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.StylePriority.UseForeColor = false;
			this.xrTableCell14.StylePriority.UsePadding = false;
			this.xrTableCell14.StylePriority.UseTextAlignment = false;
			this.xrTableCell14.Text = "|General.DecisionHeader.KeyDates.Created";
			this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell14.Weight = 443.53143310546875D;
			//
			// xrTableCell21
			//
			this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate") });
			this.xrTableCell21.Dpi = 254F;
			this.xrTableCell21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[CreatedDate]") });
			this.xrTableCell21.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrTableCell21.ForeColor = System.Drawing.Color.FromArgb(95, 104, 114);
			this.xrTableCell21.Multiline = true;
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.NullValueText = "--";
			this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.StylePriority.UseForeColor = false;
			this.xrTableCell21.StylePriority.UsePadding = false;
			this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell21.TextFormatString = "{0:dd MMM yyyy}";
			this.xrTableCell21.Weight = 488.30001985070834D;
			//
			// xrLabel702
			//
			this.xrLabel702.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel702.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlaypenOrTemplateOrCustomDecisionStatus") });
			this.xrLabel702.Dpi = 254F;
			this.xrLabel702.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PlaypenOrTemplateOrCustomDecisionStatus]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
        "e\' Or [Decision.DecisionStatus] = \'Custom\', \'StyleLabelWithNoborderGreyText\', ?)\n") });
			this.xrLabel702.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel702.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
			this.xrLabel702.FormattingRules.Add(HighlightIfStatusIsPlaypenOrTemplateOrCustom);
			this.xrLabel702.LocationFloat = new DevExpress.Utils.PointFloat(78.36607F, 107.447F);
			this.xrLabel702.Name = "xrLabel702";
			this.xrLabel702.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel702.SizeF = new System.Drawing.SizeF(669.3095F, 49.15279F);
			this.xrLabel702.StylePriority.UseBorders = false;
			this.xrLabel702.StylePriority.UseForeColor = false;
			this.xrLabel702.StylePriority.UseTextAlignment = false;
			this.xrLabel702.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// HighlightIfStatusIsPlaypenOrTemplateOrCustom
			//
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
    "e\' Or [Decision.DecisionStatus] = \'Custom\')";
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Name = "HighlightIfStatusIsPlaypenOrTemplateOrCustom";
			//
			// xrLabel703
			//
			this.xrLabel703.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel703.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialDecisionStatus") });
			this.xrLabel703.Dpi = 254F;
			this.xrLabel703.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Initial\', \'StyleLabelWithNoborderGreyText\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[InitialDecisionStatus]") });
			this.xrLabel703.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel703.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
			this.xrLabel703.FormattingRules.Add(HighlightIfStatusIsInitial);
			this.xrLabel703.FormattingRules.Add(InvisibleIfStatusIsCustom);
			this.xrLabel703.LocationFloat = new DevExpress.Utils.PointFloat(78.36609F, 156.5999F);
			this.xrLabel703.Name = "xrLabel703";
			this.xrLabel703.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel703.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
			this.xrLabel703.StylePriority.UseBorders = false;
			this.xrLabel703.StylePriority.UseForeColor = false;
			this.xrLabel703.StylePriority.UseTextAlignment = false;
			this.xrLabel703.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// HighlightIfStatusIsInitial
			//
			this.HighlightIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
			this.HighlightIfStatusIsInitial.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsInitial.Name = "HighlightIfStatusIsInitial";
			//
			// InvisibleIfStatusIsCustom
			//
			this.InvisibleIfStatusIsCustom.Condition = "Iif([Decision.DecisionStatus] = \'Custom\')";
			this.InvisibleIfStatusIsCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			this.InvisibleIfStatusIsCustom.Name = "InvisibleIfStatusIsCustom";
			//
			// xrLabel704
			//
			this.xrLabel704.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel704.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRefinementsDecisionStatus") });
			this.xrLabel704.Dpi = 254F;
			this.xrLabel704.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'DataRefinements\', \'StyleLabelWithNoborderGreyText" +
        "\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataRefinementsDecisionStatus]") });
			this.xrLabel704.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel704.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
			this.xrLabel704.FormattingRules.Add(HighlightIfStatusIsDataRefinements);
			this.xrLabel704.FormattingRules.Add(InvisibleIfStatusIsCustom);
			this.xrLabel704.LocationFloat = new DevExpress.Utils.PointFloat(78.36609F, 205.7498F);
			this.xrLabel704.Name = "xrLabel704";
			this.xrLabel704.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel704.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
			this.xrLabel704.StylePriority.UseBorders = false;
			this.xrLabel704.StylePriority.UseForeColor = false;
			this.xrLabel704.StylePriority.UseTextAlignment = false;
			this.xrLabel704.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// HighlightIfStatusIsDataRefinements
			//
			this.HighlightIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
			this.HighlightIfStatusIsDataRefinements.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsDataRefinements.Name = "HighlightIfStatusIsDataRefinements";
			//
			// xrLabel705
			//
			this.xrLabel705.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel705.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompletePendingAuthorisationDecisionStatus") });
			this.xrLabel705.Dpi = 254F;
			this.xrLabel705.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', \'StyleLabelWithNo" +
        "borderGreyText\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CompletePendingAuthorisationDecisionStatus]") });
			this.xrLabel705.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel705.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
			this.xrLabel705.FormattingRules.Add(HighlightIfStatusIsCompletePendingAuthorisation);
			this.xrLabel705.FormattingRules.Add(InvisibleIfStatusIsCustom);
			this.xrLabel705.LocationFloat = new DevExpress.Utils.PointFloat(78.36609F, 254.8998F);
			this.xrLabel705.Name = "xrLabel705";
			this.xrLabel705.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel705.SizeF = new System.Drawing.SizeF(669.31F, 49.15F);
			this.xrLabel705.StylePriority.UseBorders = false;
			this.xrLabel705.StylePriority.UseForeColor = false;
			this.xrLabel705.StylePriority.UseTextAlignment = false;
			this.xrLabel705.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// HighlightIfStatusIsCompletePendingAuthorisation
			//
			this.HighlightIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
			this.HighlightIfStatusIsCompletePendingAuthorisation.Formatting.ForeColor = System.Drawing.Color.Black;
			this.HighlightIfStatusIsCompletePendingAuthorisation.Name = "HighlightIfStatusIsCompletePendingAuthorisation";
			//
			// xrLabel706
			//
			this.xrLabel706.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel706.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorisedDecisionStatus") });
			this.xrLabel706.Dpi = 254F;
			this.xrLabel706.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Authorised\', \'StyleLabelWithNoborderGreyText\', ?)" +
        "\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Custom\', \'False\', ?)\n"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuthorisedDecisionStatus]") });
			this.xrLabel706.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.xrLabel706.ForeColor = System.Drawing.Color.FromArgb(143, 164, 193);
			this.xrLabel706.FormattingRules.Add(HighlightIfStatusIsAuthorised);
			this.xrLabel706.FormattingRules.Add(InvisibleIfStatusIsCustom);
		}
	}
}
