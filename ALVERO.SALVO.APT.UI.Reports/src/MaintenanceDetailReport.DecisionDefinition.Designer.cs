namespace ALVERO.SALVO.APT.UI.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;

    public partial class MaintenanceDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart26()
        {
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon1 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon2 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon3 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            DevExpress.XtraPrinting.Shape.ShapePolygon shapePolygon4 = new DevExpress.XtraPrinting.Shape.ShapePolygon();
            this.xrTableCell220.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell220.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell220.Dpi = 254F;
            this.xrTableCell220.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.StylePriority.UseBackColor = false;
            this.xrTableCell220.StylePriority.UseBorders = false;
            this.xrTableCell220.StylePriority.UseFont = false;
            this.xrTableCell220.Tag = "?PatchContinue";
            this.xrTableCell220.Text = "xrTableCell37";
            this.xrTableCell220.Weight = 0.32707450553680599;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell221.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell221.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell221.Dpi = 254F;
            this.xrTableCell221.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.StylePriority.UseBackColor = false;
            this.xrTableCell221.StylePriority.UseBorders = false;
            this.xrTableCell221.StylePriority.UseFont = false;
            this.xrTableCell221.Tag = "?Performance";
            this.xrTableCell221.Text = "xrTableCell30";
            this.xrTableCell221.Weight = 0.327074534730447;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell222.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell222.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell222.Dpi = 254F;
            this.xrTableCell222.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.StylePriority.UseBackColor = false;
            this.xrTableCell222.StylePriority.UseBorders = false;
            this.xrTableCell222.StylePriority.UseFont = false;
            this.xrTableCell222.Tag = "?Prolongation";
            this.xrTableCell222.Text = "xrTableCell38";
            this.xrTableCell222.Weight = 0.327074507003998;
            // 
            // xrTableCell223
            // 
            this.xrTableCell223.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell223.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CustomImpactUnitPerTimeLabel")});
            this.xrTableCell223.Dpi = 254F;
            this.xrTableCell223.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.StylePriority.UseBackColor = false;
            this.xrTableCell223.StylePriority.UseBorders = false;
            this.xrTableCell223.StylePriority.UseFont = false;
            this.xrTableCell223.Tag = "?Compliance";
            this.xrTableCell223.Weight = 0.327074499668042;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.BackColor = System.Drawing.Color.Black;
            this.xrTableCell224.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.StudyCurrencyPerTimeLabel")});
            this.xrTableCell224.Dpi = 254F;
            this.xrTableCell224.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.xrTableCell224.ForeColor = System.Drawing.Color.White;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.StylePriority.UseBackColor = false;
            this.xrTableCell224.StylePriority.UseBorders = false;
            this.xrTableCell224.StylePriority.UseFont = false;
            this.xrTableCell224.StylePriority.UseForeColor = false;
            this.xrTableCell224.Text = "xrTableCell40";
            this.xrTableCell224.Weight = 0.313964765963259;
            // 
            // xrPictureBox15
            // 
            this.xrPictureBox15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.SensitivityResultsChart")});
            this.xrPictureBox15.Dpi = 254F;
            this.xrPictureBox15.LocationFloat = new DevExpress.Utils.PointFloat(925F, 100F);
            this.xrPictureBox15.Name = "xrPictureBox15";
            this.xrPictureBox15.SizeF = new System.Drawing.SizeF(900F, 500F);
            this.xrPictureBox15.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox15.StylePriority.UseBorders = false;
            // 
            // DecisionDefinition
            // 
            this.DecisionDefinition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            this.DecisionDefinition.Dpi = 254F;
            this.DecisionDefinition.Expanded = false;
            this.DecisionDefinition.Level = 0;
            this.DecisionDefinition.Name = "DecisionDefinition";
            // 
            // Detail15
            // 
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblDecisionNameWithVersion,
            xrLabel674,
            xrLabel673,
            xrLabel672,
            xrLabel25,
            xrLabel384,
            xrLabel432,
            lblDecisionDefinition,
            xrLabel119});
            this.Detail15.Dpi = 254F;
            this.Detail15.HeightF = 510.486F;
            this.Detail15.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail15.Name = "Detail15";
            this.Detail15.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand9,
            this.SubBand10});
            // 
            // lblDecisionNameWithVersion
            // 
            this.lblDecisionNameWithVersion.BorderColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionNameWithVersion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionNameWithVersion")});
            this.lblDecisionNameWithVersion.Dpi = 254F;
            this.lblDecisionNameWithVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionNameWithVersion]")});
            this.lblDecisionNameWithVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblDecisionNameWithVersion.ForeColor = System.Drawing.Color.Black;
            this.lblDecisionNameWithVersion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142.25F);
            this.lblDecisionNameWithVersion.Multiline = true;
            this.lblDecisionNameWithVersion.Name = "lblDecisionNameWithVersion";
            this.lblDecisionNameWithVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 5, 0, 0, 254F);
            this.lblDecisionNameWithVersion.SizeF = new System.Drawing.SizeF(1523.918F, 63.49998F);
            this.lblDecisionNameWithVersion.StylePriority.UseBorderColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UseBorders = false;
            this.lblDecisionNameWithVersion.StylePriority.UseFont = false;
            this.lblDecisionNameWithVersion.StylePriority.UseForeColor = false;
            this.lblDecisionNameWithVersion.StylePriority.UsePadding = false;
            this.lblDecisionNameWithVersion.StylePriority.UseTextAlignment = false;
            this.lblDecisionNameWithVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel674
            // 
            this.xrLabel674.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionDescriptionLabel")});
            this.xrLabel674.Dpi = 254F;
            this.xrLabel674.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel674.ForeColor = System.Drawing.Color.Black;
            this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(3.428839F, 223.5519F);
            this.xrLabel674.Multiline = true;
            this.xrLabel674.Name = "xrLabel674";
            this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel674.SizeF = new System.Drawing.SizeF(511.97F, 81.14F);
            this.xrLabel674.StylePriority.UseBorders = false;
            this.xrLabel674.StylePriority.UseFont = false;
            this.xrLabel674.StylePriority.UseForeColor = false;
            this.xrLabel674.StylePriority.UsePadding = false;
            this.xrLabel674.StylePriority.UseTextAlignment = false;
            this.xrLabel674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel673
            // 
            this.xrLabel673.BorderColor = System.Drawing.Color.Black;
            this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel673.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.Description")});
            this.xrLabel673.Dpi = 254F;
            this.xrLabel673.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.Description]")});
            this.xrLabel673.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 223.5519F);
            this.xrLabel673.Multiline = true;
            this.xrLabel673.Name = "xrLabel673";
            this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel673.SizeF = new System.Drawing.SizeF(1258.677F, 81.13892F);
            this.xrLabel673.StylePriority.UseBorderColor = false;
            this.xrLabel673.StylePriority.UseBorders = false;
            this.xrLabel673.StylePriority.UseFont = false;
            this.xrLabel673.StylePriority.UsePadding = false;
            this.xrLabel673.StylePriority.UseTextAlignment = false;
            this.xrLabel673.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel672
            // 
            this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel672.Dpi = 254F;
            this.xrLabel672.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 361.6908F);
            this.xrLabel672.Multiline = true;
            this.xrLabel672.Name = "xrLabel672";
            this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel672.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel672.StylePriority.UseBorders = false;
            this.xrLabel672.StylePriority.UseFont = false;
            this.xrLabel672.StylePriority.UsePadding = false;
            this.xrLabel672.StylePriority.UseTextAlignment = false;
            this.xrLabel672.Text = "|General.DecisionHeader.Definition.DecisionRef";
            this.xrLabel672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.BorderColor = System.Drawing.Color.Black;
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionRef")});
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[DecisionRef]")});
            this.xrLabel25.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(550.15F, 361.6908F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel25.StylePriority.UseBorderColor = false;
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel384
            // 
            this.xrLabel384.BorderColor = System.Drawing.Color.Black;
            this.xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DecisionModuleAndType")});
            this.xrLabel384.Dpi = 254F;
            this.xrLabel384.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DecisionModuleAndType]")});
            this.xrLabel384.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(550.149F, 425.1908F);
            this.xrLabel384.Multiline = true;
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(1258.676F, 63.5F);
            this.xrLabel384.StylePriority.UseBorderColor = false;
            this.xrLabel384.StylePriority.UseBorders = false;
            this.xrLabel384.StylePriority.UseFont = false;
            this.xrLabel384.StylePriority.UsePadding = false;
            this.xrLabel384.StylePriority.UseTextAlignment = false;
            this.xrLabel384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel432
            // 
            this.xrLabel432.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel432.Dpi = 254F;
            this.xrLabel432.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel432.LocationFloat = new DevExpress.Utils.PointFloat(3.428864F, 425.1908F);
            this.xrLabel432.Multiline = true;
            this.xrLabel432.Name = "xrLabel432";
            this.xrLabel432.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel432.SizeF = new System.Drawing.SizeF(511.97F, 63.5F);
            this.xrLabel432.StylePriority.UseBorders = false;
            this.xrLabel432.StylePriority.UseFont = false;
            this.xrLabel432.StylePriority.UsePadding = false;
            this.xrLabel432.StylePriority.UseTextAlignment = false;
            this.xrLabel432.Text = "|General.DecisionHeader.Decision.DecisionFamilyAndType";
            this.xrLabel432.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDecisionDefinition
            // 
            this.lblDecisionDefinition.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDecisionDefinition.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DecisionDefinitionBookmark")});
            this.lblDecisionDefinition.Dpi = 254F;
            this.lblDecisionDefinition.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lblDecisionDefinition.LocationFloat = new DevExpress.Utils.PointFloat(75F, 14.41999F);
            this.lblDecisionDefinition.Name = "lblDecisionDefinition";
            this.lblDecisionDefinition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDecisionDefinition.SizeF = new System.Drawing.SizeF(1733.92F, 63.5F);
            this.lblDecisionDefinition.StyleName = "styleSectionHeaderWithBigFont";
            this.lblDecisionDefinition.Text = "|Maintenance.ReportCommon.DecisionDefinition.Title";
            this.lblDecisionDefinition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel119
            // 
            this.xrLabel119.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel119.Dpi = 254F;
            this.xrLabel119.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.41667F);
            this.xrLabel119.Name = "xrLabel119";
            this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel119.SizeF = new System.Drawing.SizeF(75F, 63.5F);
            this.xrLabel119.StyleName = "styleSectionHeaderWithBigFont";
            this.xrLabel119.Text = "1.";
            this.xrLabel119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand9
            // 
            this.SubBand9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel1154,
            xrLabel1153,
            xrLabel1152,
            xrLabel1151});
            this.SubBand9.Dpi = 254F;
            this.SubBand9.Expanded = false;
            this.SubBand9.HeightF = 150.0697F;
            this.SubBand9.Name = "SubBand9";
            // 
            // xrLabel1154
            // 
            this.xrLabel1154.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1154.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Drivers")});
            this.xrLabel1154.Dpi = 254F;
            this.xrLabel1154.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Drivers]")});
            this.xrLabel1154.Font = new System.Drawing.Font("Calibri", 11F);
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
            // 
            // xrLabel1153
            // 
            this.xrLabel1153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ActiveInvestmentDrivers")});
            this.xrLabel1153.Dpi = 254F;
            this.xrLabel1153.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActiveInvestmentDrivers]")});
            this.xrLabel1153.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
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
            // 
            // xrLabel1152
            // 
            this.xrLabel1152.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1152.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.PrimaryDriver")});
            this.xrLabel1152.Dpi = 254F;
            this.xrLabel1152.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[PrimaryDriver]")});
            this.xrLabel1152.Font = new System.Drawing.Font("Calibri", 11F);
            this.xrLabel1152.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel1152.LocationFloat = new DevExpress.Utils.PointFloat(550.2441F, 0F);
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
            // 
            // xrLabel1151
            // 
            this.xrLabel1151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrimaryInvestmentDriverName")});
            this.xrLabel1151.Dpi = 254F;
            this.xrLabel1151.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PrimaryInvestmentDriverName]")});
            this.xrLabel1151.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1151.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1151.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1151.Multiline = true;
            this.xrLabel1151.Name = "xrLabel1151";
            this.xrLabel1151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1151.SizeF = new System.Drawing.SizeF(512F, 63.5F);
            this.xrLabel1151.StyleName = "styleLabelLeft";
            this.xrLabel1151.StylePriority.UseBorders = false;
            this.xrLabel1151.StylePriority.UseFont = false;
            this.xrLabel1151.StylePriority.UseForeColor = false;
            this.xrLabel1151.StylePriority.UsePadding = false;
            this.xrLabel1151.StylePriority.UseTextAlignment = false;
            this.xrLabel1151.Tag = "?HasPrimaryDriver";
            this.xrLabel1151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand10
            // 
            this.SubBand10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel1145,
            xrShape2,
            xrShape3,
            xrShape4,
            xrShape5,
            xrTable38,
            xrTable37,
            xrTable36,
            xrTable35,
            xrLabel1150,
            xrLabel1149,
            xrLabel1148,
            xrLabel1147,
            xrLabel1146,
            xrShape1});
            this.SubBand10.Dpi = 254F;
            this.SubBand10.Expanded = false;
            this.SubBand10.HeightF = 396.6162F;
            this.SubBand10.Name = "SubBand10";
            // 
            // xrLabel1145
            // 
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
            // 
            // xrShape2
            // 
            this.xrShape2.Angle = 270;
            this.xrShape2.Dpi = 254F;
            this.xrShape2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Initial\', True, ?)\n")});
            this.xrShape2.FillColor = System.Drawing.Color.DimGray;
            this.xrShape2.FormattingRules.Add(this.VisibleIfStatusIsInitial);
            this.xrShape2.LineWidth = 0;
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 156.5998F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapePolygon1;
            this.xrShape2.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape2.Visible = false;
            // 
            // xrShape3
            // 
            this.xrShape3.Angle = 270;
            this.xrShape3.Dpi = 254F;
            this.xrShape3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'DataRefinements\', True, ?)\n")});
            this.xrShape3.FillColor = System.Drawing.Color.DimGray;
            this.xrShape3.FormattingRules.Add(this.VisibleIfStatusIsDataRefinements);
            this.xrShape3.LineWidth = 0;
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(7.907248F, 205.7497F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = shapePolygon2;
            this.xrShape3.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape3.Visible = false;
            // 
            // xrShape4
            // 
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
            // 
            // xrShape5
            // 
            this.xrShape5.Angle = 270;
            this.xrShape5.Dpi = 254F;
            this.xrShape5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Decision.DecisionStatus] = \'Authorised\',True, ?)\n")});
            this.xrShape5.FillColor = System.Drawing.Color.DimGray;
            this.xrShape5.FormattingRules.Add(this.VisibleIfStatusIsAuthorised);
            this.xrShape5.LineWidth = 0;
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(7.907221F, 304.0499F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = shapePolygon4;
            this.xrShape5.SizeF = new System.Drawing.SizeF(67.03F, 49.15F);
            this.xrShape5.Visible = false;
            // 
            // xrTable38
            // 
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable38.Dpi = 254F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(901.534F, 258.9583F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61});
            this.xrTable38.SizeF = new System.Drawing.SizeF(930.8322F, 49.1528F);
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell283,
            this.xrTableCell284});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.8794468916829545D;
            // 
            // xrTableCell283
            // 
            this.xrTableCell283.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell283.Dpi = 254F;
            this.xrTableCell283.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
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
            // 
            // xrTableCell284
            // 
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
            // 
            // xrTable37
            // 
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable37.Dpi = 254F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 209.8055F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60});
            this.xrTable37.SizeF = new System.Drawing.SizeF(931.8322F, 49.1528F);
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell285,
            this.xrTableCell286});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.8794468916829545D;
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell285.Dpi = 254F;
            this.xrTableCell285.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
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
            // 
            // xrTableCell286
            // 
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
            // 
            // xrTable36
            // 
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable36.Dpi = 254F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(900.5339F, 160.6526F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59});
            this.xrTable36.SizeF = new System.Drawing.SizeF(931.8322F, 49.15279F);
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell288});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.8794474047944251D;
            // 
            // xrTableCell287
            // 
            this.xrTableCell287.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell287.Dpi = 254F;
            this.xrTableCell287.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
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
            // 
            // xrTableCell288
            // 
            this.xrTableCell288.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.LastReviewedDate")});
            this.xrTableCell288.Dpi = 254F;
            this.xrTableCell288.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision].[LastReviewedDate]")});
        }
    }
}
