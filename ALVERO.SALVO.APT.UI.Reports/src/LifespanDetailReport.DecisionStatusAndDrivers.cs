/*
 * Lays out the report's decision status and drivers area. Beside each of five status rows, a
 * marker shape and its label are shown or darkened by rules comparing Decision.DecisionStatus,
 * next to key-date tables and driver labels.
 */
#region Using Directives
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using System.Windows.Controls.Primitives;

using ALVERO.SALVO.Maintenance;

using ALVERO.SALVO.APT.UI.Core;




using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Project;

using ALVERO.SALVO.Maths;
using LANTENO.Utils.UI.WPF.Controls;


using System.Resources;

using DevExpress.Xpo;


using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Common;

using ALVERO.SALVO.Stamp;

#endregion


namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each status string in a rule condition must match a DecisionStatus value exactly, or
        /// that row's marker stays hidden.
        /// </summary>
        private void InitializeComponentPart63()
        {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon121 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon122 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon123 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon124 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon125 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            this.xrLabel1151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1152.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1152.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver")});
            this.xrLabel1152.Dpi = 254F;
            this.xrLabel1152.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[PrimaryDriver]")});
            this.xrLabel1152.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1152.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel1152.LocationFloat = new DevExpress.Utils.PointFloat(550.24408F, 0F);
            this.xrLabel1152.Multiline = true;
            this.xrLabel1152.Name = "xrLabel1152";
            this.xrLabel1152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1152.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel1152.StyleName = "styleLabelLeft";
            this.xrLabel1152.StylePriority.UseBorderColor = false;
            this.xrLabel1152.StylePriority.UseBorders = false;
            this.xrLabel1152.StylePriority.UseFont = false;
            this.xrLabel1152.StylePriority.UseForeColor = false;
            this.xrLabel1152.StylePriority.UsePadding = false;
            this.xrLabel1152.StylePriority.UseTextAlignment = false;
            this.xrLabel1152.Tag = "?HasPrimaryDriver";
            this.xrLabel1152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers")});
            this.xrLabel1153.Dpi = 254F;
            this.xrLabel1153.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActiveInvestmentDrivers]")});
            this.xrLabel1153.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1153.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1153.LocationFloat = new DevExpress.Utils.PointFloat(0.09406725F, 63.5F);
            this.xrLabel1153.Multiline = true;
            this.xrLabel1153.Name = "xrLabel1153";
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
            this.SubBand13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.SubBand13.Dpi = 254F;
            this.SubBand13.Expanded = false;
            this.SubBand13.HeightF = 415.4471F;
            this.SubBand13.Name = "SubBand13";
            this.xrShape1.Angle = 270;
            this.xrShape1.BorderWidth = 0F;
            this.xrShape1.Dpi = 254F;
            this.xrShape1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Template\' Or [" +
                        "Decision.DecisionStatus] = \'Custom\', True, ?)\n")});
            this.xrShape1.FillColor = System.Drawing.Color.DimGray;
            this.xrShape1.FormattingRules.Add(this.VisibleIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrShape1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.xrShape1.LineWidth = 0;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 107.0998F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapePolygon121;
            this.xrShape1.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape1.StylePriority.UseBorderWidth = false;
            this.xrShape1.Visible = false;
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templat" +
                "e\' Or [Decision.DecisionStatus] = \'Custom\')";
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsPlaypenOrTemplateOrCustom.Name = "VisibleIfStatusIsPlaypenOrTemplateOrCustom";
            this.xrLabel1146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuthorisedDecisionStatus")});
            this.xrLabel1146.Dpi = 254F;
            this.xrLabel1146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Authorised\', \'StyleLabelWithNoborderGreyText\'" +
                        ", ?)\n"),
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
            this.HighlightIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
            this.HighlightIfStatusIsAuthorised.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsAuthorised.Name = "HighlightIfStatusIsAuthorised";
            this.InvisibleIfStatusIsCustom.Condition = "Iif([Decision.DecisionStatus] = \'Custom\')";
            this.InvisibleIfStatusIsCustom.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InvisibleIfStatusIsCustom.Name = "InvisibleIfStatusIsCustom";
            this.xrLabel1147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompletePendingAuthorisationDecisionStatus")});
            this.xrLabel1147.Dpi = 254F;
            this.xrLabel1147.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', \'StyleLabelWithNo" +
                        "borderGreyText\', ?)\n"),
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
            this.HighlightIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
            this.HighlightIfStatusIsCompletePendingAuthorisation.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsCompletePendingAuthorisation.Name = "HighlightIfStatusIsCompletePendingAuthorisation";
            this.xrLabel1148.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRefinementsDecisionStatus")});
            this.xrLabel1148.Dpi = 254F;
            this.xrLabel1148.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'DataRefinements\', \'StyleLabelWithNoborderGreyTe" +
                        "xt\', ?)\n"),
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
            this.HighlightIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
            this.HighlightIfStatusIsDataRefinements.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsDataRefinements.Name = "HighlightIfStatusIsDataRefinements";
            this.xrLabel1149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InitialDecisionStatus")});
            this.xrLabel1149.Dpi = 254F;
            this.xrLabel1149.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Initial\', \'StyleLabelWithNoborderGreyText\'," +
                        " ?)\n"),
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
            this.HighlightIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
            this.HighlightIfStatusIsInitial.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsInitial.Name = "HighlightIfStatusIsInitial";
            this.xrLabel1150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlaypenOrTemplateOrCustomDecisionStatus")});
            this.xrLabel1150.Dpi = 254F;
            this.xrLabel1150.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PlaypenOrTemplateOrCustomDecisionStatus]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templa" +
                        "te\' Or [Decision.DecisionStatus] = \'Custom\', \'StyleLabelWithNoborderGreyText\', " +
                        "?)\n")});
            this.xrLabel1150.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrLabel1150.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            this.xrLabel1150.FormattingRules.Add(this.InvisibleIfStatusIsCustom);
            this.xrLabel1150.FormattingRules.Add(this.HighlightIfStatusIsPlaypenOrTemplateOrCustom);
            this.xrLabel1150.LocationFloat = new DevExpress.Utils.PointFloat(74.9372F, 107.4469F);
            this.xrLabel1150.Name = "xrLabel1150";
            this.xrLabel1150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1150.SizeF = new System.Drawing.SizeF(669.3095F, 49.15279F);
            this.xrLabel1150.StylePriority.UseBorders = false;
            this.xrLabel1150.StylePriority.UseForeColor = false;
            this.xrLabel1150.StylePriority.UseTextAlignment = false;
            this.xrLabel1150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Condition = "Iif([Decision.DecisionStatus] = \'Playpen\' Or [Decision.DecisionStatus] = \'Templa" +
                "te\' Or [Decision.DecisionStatus] = \'Custom\')";
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Formatting.ForeColor = System.Drawing.Color.Black;
            this.HighlightIfStatusIsPlaypenOrTemplateOrCustom.Name = "HighlightIfStatusIsPlaypenOrTemplateOrCustom";
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable35.Dpi = 254F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(900.3207F, 111.5001F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow58});
            this.xrTable35.SizeF = new System.Drawing.SizeF(931.8314F, 49.15279F);
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell507,
            this.xrTableCell508});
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
            this.xrTableCell508.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell508.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.CreatedDate")});
            this.xrTableCell508.Dpi = 254F;
            this.xrTableCell508.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[CreatedDate]")});
            this.xrTableCell508.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell508.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell508.Multiline = true;
            this.xrTableCell508.Name = "xrTableCell508";
            this.xrTableCell508.NullValueText = "--";
            this.xrTableCell508.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell508.StylePriority.UseBorders = false;
            this.xrTableCell508.StylePriority.UseForeColor = false;
            this.xrTableCell508.StylePriority.UsePadding = false;
            this.xrTableCell508.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell508.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell508.Weight = 488.30001985070834D;
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable36.Dpi = 254F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 160.6526F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59});
            this.xrTable36.SizeF = new System.Drawing.SizeF(931.8322F, 49.15279F);
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell509,
            this.xrTableCell510});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.8794474047944251D;
            this.xrTableCell509.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell509.Dpi = 254F;
            this.xrTableCell509.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell509.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell509.Multiline = true;
            this.xrTableCell509.Name = "xrTableCell509";
            this.xrTableCell509.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell509.StylePriority.UseBorders = false;
            this.xrTableCell509.StylePriority.UseFont = false;
            this.xrTableCell509.StylePriority.UseForeColor = false;
            this.xrTableCell509.StylePriority.UsePadding = false;
            this.xrTableCell509.StylePriority.UseTextAlignment = false;
            this.xrTableCell509.Text = "|General.DecisionHeader.KeyDates.LastReview";
            this.xrTableCell509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell509.Weight = 443.53216552734375D;
            this.xrTableCell510.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell510.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate")});
            this.xrTableCell510.Dpi = 254F;
            this.xrTableCell510.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[LastReviewedDate]")});
            this.xrTableCell510.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell510.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell510.Multiline = true;
            this.xrTableCell510.Name = "xrTableCell510";
            this.xrTableCell510.NullValueText = "--";
            this.xrTableCell510.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell510.StylePriority.UseBorders = false;
            this.xrTableCell510.StylePriority.UseForeColor = false;
            this.xrTableCell510.StylePriority.UsePadding = false;
            this.xrTableCell510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell510.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell510.Weight = 488.2999893331279D;
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable37.Dpi = 254F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 209.8055F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60});
            this.xrTable37.SizeF = new System.Drawing.SizeF(931.8322F, 49.1528F);
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell511,
            this.xrTableCell512});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.8794468916829545D;
            this.xrTableCell511.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell511.Dpi = 254F;
            this.xrTableCell511.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell511.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell511.Multiline = true;
            this.xrTableCell511.Name = "xrTableCell511";
            this.xrTableCell511.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell511.StylePriority.UseBorders = false;
            this.xrTableCell511.StylePriority.UseFont = false;
            this.xrTableCell511.StylePriority.UseForeColor = false;
            this.xrTableCell511.StylePriority.UsePadding = false;
            this.xrTableCell511.StylePriority.UseTextAlignment = false;
            this.xrTableCell511.Text = "|General.DecisionHeader.KeyDates.NextReview";
            this.xrTableCell511.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell511.Weight = 443.53216552734375D;
            this.xrTableCell512.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.NextReviewDate")});
            this.xrTableCell512.Dpi = 254F;
            this.xrTableCell512.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[NextReviewDate]")});
            this.xrTableCell512.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell512.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell512.Multiline = true;
            this.xrTableCell512.Name = "xrTableCell512";
            this.xrTableCell512.NullValueText = "--";
            this.xrTableCell512.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell512.StylePriority.UseBorders = false;
            this.xrTableCell512.StylePriority.UseForeColor = false;
            this.xrTableCell512.StylePriority.UsePadding = false;
            this.xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell512.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell512.Weight = 488.2999893331279D;
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable38.Dpi = 254F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(901.534F, 258.9583F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61});
            this.xrTable38.SizeF = new System.Drawing.SizeF(930.8322F, 49.1528F);
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell513,
            this.xrTableCell514});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.8794468916829545D;
            this.xrTableCell513.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell513.Dpi = 254F;
            this.xrTableCell513.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell513.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell513.Multiline = true;
            this.xrTableCell513.Name = "xrTableCell513";
            this.xrTableCell513.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell513.StylePriority.UseBorders = false;
            this.xrTableCell513.StylePriority.UseFont = false;
            this.xrTableCell513.StylePriority.UseForeColor = false;
            this.xrTableCell513.StylePriority.UsePadding = false;
            this.xrTableCell513.StylePriority.UseTextAlignment = false;
            this.xrTableCell513.Text = "|General.DecisionHeader.DecisionStatus.Authorized";
            this.xrTableCell513.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell513.Weight = 442.53216552734375D;
            this.xrTableCell514.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalDate")});
            this.xrTableCell514.Dpi = 254F;
            this.xrTableCell514.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[ApprovalDate]")});
            this.xrTableCell514.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrTableCell514.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(104)))), ((int)(((byte)(114)))));
            this.xrTableCell514.Multiline = true;
            this.xrTableCell514.Name = "xrTableCell514";
            this.xrTableCell514.NullValueText = "NOT AUTHORIZED";
            this.xrTableCell514.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.xrTableCell514.StylePriority.UseBorders = false;
            this.xrTableCell514.StylePriority.UseForeColor = false;
            this.xrTableCell514.StylePriority.UsePadding = false;
            this.xrTableCell514.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell514.TextFormatString = "{0:dd MMM yyyy}";
            this.xrTableCell514.Weight = 488.3000198525071D;
            this.xrShape5.Angle = 270;
            this.xrShape5.Dpi = 254F;
            this.xrShape5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Authorised\',True, ?)\n")});
            this.xrShape5.FillColor = System.Drawing.Color.DimGray;
            this.xrShape5.FormattingRules.Add(this.VisibleIfStatusIsAuthorised);
            this.xrShape5.LineWidth = 0;
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 304.0499F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = shapePolygon122;
            this.xrShape5.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape5.Visible = false;
            this.VisibleIfStatusIsAuthorised.Condition = "Iif([Decision.DecisionStatus] = \'Authorised\')";
            this.VisibleIfStatusIsAuthorised.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsAuthorised.Name = "VisibleIfStatusIsAuthorised";
            this.xrShape4.Angle = 270;
            this.xrShape4.Dpi = 254F;
            this.xrShape4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\', True, ?)\n")});
            this.xrShape4.FillColor = System.Drawing.Color.DimGray;
            this.xrShape4.FormattingRules.Add(this.VisibleIfStatusIsCompletePendingAuthorisation);
            this.xrShape4.LineWidth = 0;
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 254.9F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = shapePolygon123;
            this.xrShape4.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape4.Visible = false;
            this.VisibleIfStatusIsCompletePendingAuthorisation.Condition = "Iif([Decision.DecisionStatus] = \'CompletePendingAuthorisation\')";
            this.VisibleIfStatusIsCompletePendingAuthorisation.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsCompletePendingAuthorisation.Name = "VisibleIfStatusIsCompletePendingAuthorisation";
            this.xrShape3.Angle = 270;
            this.xrShape3.Dpi = 254F;
            this.xrShape3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'DataRefinements\', True, ?)\n")});
            this.xrShape3.FillColor = System.Drawing.Color.DimGray;
            this.xrShape3.FormattingRules.Add(this.VisibleIfStatusIsDataRefinements);
            this.xrShape3.LineWidth = 0;
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 205.7497F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = shapePolygon124;
            this.xrShape3.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape3.Visible = false;
            this.VisibleIfStatusIsDataRefinements.Condition = "Iif([Decision.DecisionStatus] = \'DataRefinements\')";
            this.VisibleIfStatusIsDataRefinements.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsDataRefinements.Name = "VisibleIfStatusIsDataRefinements";
            this.xrShape2.Angle = 270;
            this.xrShape2.Dpi = 254F;
            this.xrShape2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Initial\', True, ?)\n")});
            this.xrShape2.FillColor = System.Drawing.Color.DimGray;
            this.xrShape2.FormattingRules.Add(this.VisibleIfStatusIsInitial);
            this.xrShape2.LineWidth = 0;
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 156.5998F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapePolygon125;
            this.xrShape2.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape2.Visible = false;
            this.VisibleIfStatusIsInitial.Condition = "Iif([Decision.DecisionStatus] = \'Initial\')";
            this.VisibleIfStatusIsInitial.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfStatusIsInitial.Name = "VisibleIfStatusIsInitial";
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
            this.styleNote.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNote.BorderWidth = 1F;
            this.styleNote.Name = "styleNote";
            this.styleNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.stylePanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.stylePanel.BorderWidth = 1F;
            this.stylePanel.Name = "stylePanel";
            this.stylePanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            this.styleLabelNormal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleLabelNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleLabelNormal.Name = "styleLabelNormal";
            this.styleLabelNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.styleLabelNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.styleFrameTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleFrameTitle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.styleFrameTitle.Name = "styleFrameTitle";
            this.styleFrameTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.styleNumericNormal.BorderColor = System.Drawing.Color.Black;
            this.styleNumericNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleNumericNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleNumericNormal.Name = "styleNumericNormal";
            this.styleNumericNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.styleTextNormal.BorderColor = System.Drawing.Color.Black;
            this.styleTextNormal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.styleTextNormal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleTextNormal.Name = "styleTextNormal";
            this.styleTextNormal.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.styleTextNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.styleSectionHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.styleSectionHeader.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleSectionHeader.Name = "styleSectionHeader";
            this.styleSectionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }
    }
}
