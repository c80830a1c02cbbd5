#region Using directives

using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class LifespanDetailReport : XtraReport
    {
        private void InitializeComponentPart59()
        {
            xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(509.5795F, 0F);
            xrTable18.Name = "xrTable18";
            xrTable18.Rows.AddRange(new XRTableRow[] {
            xrTableRow33});
            xrTable18.SizeF = new System.Drawing.SizeF(1317.44F, 40.15F);
            xrTable18.StylePriority.UseBorders = false;
            // 
            // xrTableRow33
            // 
            xrTableRow33.Cells.AddRange(new XRTableCell[] {
            xrTableCell305,
            xrTableCell306,
            xrTableCell307});
            xrTableRow33.Dpi = 254F;
            xrTableRow33.Name = "xrTableRow33";
            xrTableRow33.Weight = 1D;
            // 
            // xrTableCell305
            // 
            xrTableCell305.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell305.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell305.BorderWidth = 2F;
            xrTableCell305.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Decision.StudyParticipants.Identifier")});
            xrTableCell305.Dpi = 254F;
            xrTableCell305.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Identifier]")});
            xrTableCell305.Font = new System.Drawing.Font("Calibri", 11F);
            xrTableCell305.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xrTableCell305.Name = "xrTableCell305";
            xrTableCell305.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell305.StylePriority.UseBorderColor = false;
            xrTableCell305.StylePriority.UseBorders = false;
            xrTableCell305.StylePriority.UseBorderWidth = false;
            xrTableCell305.StylePriority.UseFont = false;
            xrTableCell305.StylePriority.UseForeColor = false;
            xrTableCell305.StylePriority.UsePadding = false;
            xrTableCell305.Weight = 1.1448626177339927D;
            // 
            // xrTableCell306
            // 
            xrTableCell306.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell306.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell306.BorderWidth = 2F;
            xrTableCell306.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Decision.StudyParticipants.LastName")});
            xrTableCell306.Dpi = 254F;
            xrTableCell306.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[LastName]")});
            xrTableCell306.Font = new System.Drawing.Font("Calibri", 11F);
            xrTableCell306.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xrTableCell306.Name = "xrTableCell306";
            xrTableCell306.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell306.StylePriority.UseBorderColor = false;
            xrTableCell306.StylePriority.UseBorders = false;
            xrTableCell306.StylePriority.UseBorderWidth = false;
            xrTableCell306.StylePriority.UseFont = false;
            xrTableCell306.StylePriority.UseForeColor = false;
            xrTableCell306.StylePriority.UsePadding = false;
            xrTableCell306.Weight = 1.6850918776498172D;
            // 
            // xrTableCell307
            // 
            xrTableCell307.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell307.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell307.BorderWidth = 2F;
            xrTableCell307.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Decision.StudyParticipants.RoleAndOrganisation")});
            xrTableCell307.Dpi = 254F;
            xrTableCell307.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[RoleAndOrganisation]")});
            xrTableCell307.Font = new System.Drawing.Font("Calibri", 11F);
            xrTableCell307.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell307.Name = "xrTableCell307";
            xrTableCell307.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell307.StylePriority.UseBorderColor = false;
            xrTableCell307.StylePriority.UseBorders = false;
            xrTableCell307.StylePriority.UseBorderWidth = false;
            xrTableCell307.StylePriority.UseFont = false;
            xrTableCell307.StylePriority.UseForeColor = false;
            xrTableCell307.StylePriority.UsePadding = false;
            xrTableCell307.Weight = 2.3563729587915083D;
            // 
            // GroupHeader18
            // 
            GroupHeader18.Controls.AddRange(new XRControl[] {
            xrTable41});
            GroupHeader18.Dpi = 254F;
            GroupHeader18.HeightF = 40.15F;
            GroupHeader18.Name = "GroupHeader18";
            // 
            // xrTable41
            // 
            xrTable41.Dpi = 254F;
            xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(7.083771F, 0F);
            xrTable41.Name = "xrTable41";
            xrTable41.Rows.AddRange(new XRTableRow[] {
            xrTableRow64});
            xrTable41.SizeF = new System.Drawing.SizeF(1819.94F, 40.15F);
            // 
            // xrTableRow64
            // 
            xrTableRow64.Cells.AddRange(new XRTableCell[] {
            xrTableCell522,
            xrTableCell523,
            xrTableCell524,
            xrTableCell525});
            xrTableRow64.Dpi = 254F;
            xrTableRow64.Name = "xrTableRow64";
            xrTableRow64.Weight = 0.5679016624934161D;
            // 
            // xrTableCell522
            // 
            xrTableCell522.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell522.Dpi = 254F;
            xrTableCell522.Font = new System.Drawing.Font("Calibri", 14F);
            xrTableCell522.Multiline = true;
            xrTableCell522.Name = "xrTableCell522";
            xrTableCell522.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell522.StyleName = "styleLabelNormal";
            xrTableCell522.StylePriority.UseFont = false;
            xrTableCell522.StylePriority.UseTextAlignment = false;
            xrTableCell522.Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell522.Weight = 452.6203249087765D;
            // 
            // xrTableCell523
            // 
            xrTableCell523.BackColor = System.Drawing.Color.Transparent;
            xrTableCell523.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell523.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell523.BorderWidth = 2F;
            xrTableCell523.Dpi = 254F;
            xrTableCell523.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableCell523.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xrTableCell523.Multiline = true;
            xrTableCell523.Name = "xrTableCell523";
            xrTableCell523.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell523.StylePriority.UseBackColor = false;
            xrTableCell523.StylePriority.UseBorderColor = false;
            xrTableCell523.StylePriority.UseBorders = false;
            xrTableCell523.StylePriority.UseBorderWidth = false;
            xrTableCell523.StylePriority.UseFont = false;
            xrTableCell523.StylePriority.UseForeColor = false;
            xrTableCell523.StylePriority.UsePadding = false;
            xrTableCell523.StylePriority.UseTextAlignment = false;
            xrTableCell523.Text = "|General.DecisionParticipants.Participants.Identifier";
            xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell523.Weight = 261.9542957444554D;
            // 
            // xrTableCell524
            // 
            xrTableCell524.BackColor = System.Drawing.Color.Transparent;
            xrTableCell524.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell524.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell524.BorderWidth = 2F;
            xrTableCell524.Dpi = 254F;
            xrTableCell524.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableCell524.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xrTableCell524.Multiline = true;
            xrTableCell524.Name = "xrTableCell524";
            xrTableCell524.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell524.StylePriority.UseBackColor = false;
            xrTableCell524.StylePriority.UseBorderColor = false;
            xrTableCell524.StylePriority.UseBorders = false;
            xrTableCell524.StylePriority.UseBorderWidth = false;
            xrTableCell524.StylePriority.UseFont = false;
            xrTableCell524.StylePriority.UseForeColor = false;
            xrTableCell524.StylePriority.UsePadding = false;
            xrTableCell524.StylePriority.UseTextAlignment = false;
            xrTableCell524.Text = "|General.DecisionParticipants.Participants.Name";
            xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell524.Weight = 385.5633544183867D;
            // 
            // xrTableCell525
            // 
            xrTableCell525.BackColor = System.Drawing.Color.Transparent;
            xrTableCell525.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell525.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell525.BorderWidth = 2F;
            xrTableCell525.Dpi = 254F;
            xrTableCell525.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrTableCell525.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            xrTableCell525.Multiline = true;
            xrTableCell525.Name = "xrTableCell525";
            xrTableCell525.Padding = new PaddingInfo(5, 10, 0, 0, 254F);
            xrTableCell525.StylePriority.UseBackColor = false;
            xrTableCell525.StylePriority.UseBorderColor = false;
            xrTableCell525.StylePriority.UseBorders = false;
            xrTableCell525.StylePriority.UseBorderWidth = false;
            xrTableCell525.StylePriority.UseFont = false;
            xrTableCell525.StylePriority.UseForeColor = false;
            xrTableCell525.StylePriority.UsePadding = false;
            xrTableCell525.StylePriority.UseTextAlignment = false;
            xrTableCell525.Text = "|General.DecisionParticipants.StudyLeader.JobTitleAndOrganisation";
            xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell525.Weight = 539.1582461081977D;
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // SelectedScenarioSensitivityBandNA
            // 
            SelectedScenarioSensitivityBandNA.Bands.AddRange(new Band[] {
            Detail56,
            ReportHeader5,
            GroupHeader41,
            GroupFooter7});
            SelectedScenarioSensitivityBandNA.DataMember = "SelectedScenario.NASensitivityResultsTable";
            SelectedScenarioSensitivityBandNA.DataSource = bindingSource1;
            SelectedScenarioSensitivityBandNA.Dpi = 254F;
            SelectedScenarioSensitivityBandNA.Expanded = false;
            SelectedScenarioSensitivityBandNA.Level = 19;
            SelectedScenarioSensitivityBandNA.Name = "SelectedScenarioSensitivityBandNA";
            SelectedScenarioSensitivityBandNA.Tag = "?NACalculated";
            SelectedScenarioSensitivityBandNA.Visible = false;
            // 
            // Detail56
            // 
            Detail56.Controls.AddRange(new XRControl[] {
            xrLabel1337,
            xrLabel1338,
            xrLabel1339,
            xrLabel1340,
            xrLabel1391,
            xrLabel1392,
            xrLabel1393,
            xrLabel1394,
            xrLabel1395,
            xrLabel1396,
            xrLabel1397});
            Detail56.Dpi = 254F;
            Detail56.HeightF = 63.5F;
            Detail56.Name = "Detail56";
            // 
            // xrLabel1337
            // 
            xrLabel1337.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1337.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.FallingPerformanceCost.Expected", "{0:f2}")});
            xrLabel1337.Dpi = 254F;
            xrLabel1337.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1337.FormattingRules.Add(GreyedOutCellIfNotHasPerformanceNA);
            xrLabel1337.LocationFloat = new DevExpress.Utils.PointFloat(1188.12F, 0F);
            xrLabel1337.Name = "xrLabel1337";
            xrLabel1337.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1337.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1337.StylePriority.UseBorders = false;
            xrLabel1337.StylePriority.UseFont = false;
            xrLabel1337.StylePriority.UseTextAlignment = false;
            xrLabel1337.Tag = "?NAPerformance";
            xrLabel1337.Text = "xrLabel93";
            xrLabel1337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1338
            // 
            xrLabel1338.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1338.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.PatchContinueCosts.Total.Expected", "{0:f2}")});
            xrLabel1338.Dpi = 254F;
            xrLabel1338.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1338.FormattingRules.Add(GreyedOutCellIfNotHasPatchContinuesNA);
            xrLabel1338.LocationFloat = new DevExpress.Utils.PointFloat(1023.12F, 0F);
            xrLabel1338.Name = "xrLabel1338";
            xrLabel1338.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1338.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1338.StylePriority.UseBorders = false;
            xrLabel1338.StylePriority.UseFont = false;
            xrLabel1338.StylePriority.UseTextAlignment = false;
            xrLabel1338.Tag = "?NAPatchContinue";
            xrLabel1338.Text = "xrLabel92";
            xrLabel1338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1339
            // 
            xrLabel1339.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1339.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.DisplayInterval")});
            xrLabel1339.Dpi = 254F;
            xrLabel1339.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1339.LocationFloat = new DevExpress.Utils.PointFloat(198.12F, 0F);
            xrLabel1339.Name = "xrLabel1339";
            xrLabel1339.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1339.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1339.StylePriority.UseBorders = false;
            xrLabel1339.StylePriority.UseFont = false;
            xrLabel1339.StylePriority.UseTextAlignment = false;
            xrLabel1339.Text = "xrLabel91";
            xrLabel1339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1340
            // 
            xrLabel1340.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1340.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.PlannedCosts.Total.Expected", "{0:f2}")});
            xrLabel1340.Dpi = 254F;
            xrLabel1340.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1340.LocationFloat = new DevExpress.Utils.PointFloat(363.12F, 0F);
            xrLabel1340.Name = "xrLabel1340";
            xrLabel1340.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1340.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1340.StylePriority.UseBorders = false;
            xrLabel1340.StylePriority.UseFont = false;
            xrLabel1340.StylePriority.UseTextAlignment = false;
            xrLabel1340.Text = "xrLabel90";
            xrLabel1340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1391
            // 
            xrLabel1391.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1391.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.OperatingCostTotal.Expected", "{0:f2}")});
            xrLabel1391.Dpi = 254F;
            xrLabel1391.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1391.FormattingRules.Add(GreyedOutCellIfNotHasOpCostsNA);
            xrLabel1391.LocationFloat = new DevExpress.Utils.PointFloat(528.12F, 0F);
            xrLabel1391.Name = "xrLabel1391";
            xrLabel1391.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1391.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1391.StylePriority.UseBorders = false;
            xrLabel1391.StylePriority.UseFont = false;
            xrLabel1391.StylePriority.UseTextAlignment = false;
            xrLabel1391.Tag = "?NAOpCosts";
            xrLabel1391.Text = "xrLabel89";
            xrLabel1391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1392
            // 
            xrLabel1392.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1392.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.EndOfLifeCost.Expected", "{0:f2}")});
            xrLabel1392.Dpi = 254F;
            xrLabel1392.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1392.FormattingRules.Add(GreyedOutCellIfNotHasEndOfLifeNA);
            xrLabel1392.LocationFloat = new DevExpress.Utils.PointFloat(693.12F, 0F);
            xrLabel1392.Name = "xrLabel1392";
            xrLabel1392.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1392.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1392.StylePriority.UseBorders = false;
            xrLabel1392.StylePriority.UseFont = false;
            xrLabel1392.StylePriority.UseTextAlignment = false;
            xrLabel1392.Tag = "?NAEOL";
            xrLabel1392.Text = "xrLabel88";
            xrLabel1392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1393
            // 
            xrLabel1393.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1393.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
            xrLabel1393.Dpi = 254F;
            xrLabel1393.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1393.FormattingRules.Add(GreyedOutCellIfNotHasUnplannedReplacesNA);
            xrLabel1393.LocationFloat = new DevExpress.Utils.PointFloat(858.12F, 0F);
            xrLabel1393.Name = "xrLabel1393";
            xrLabel1393.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1393.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1393.StylePriority.UseBorders = false;
            xrLabel1393.StylePriority.UseFont = false;
            xrLabel1393.StylePriority.UseTextAlignment = false;
            xrLabel1393.Tag = "?NAUnplannedReplace";
            xrLabel1393.Text = "xrLabel87";
            xrLabel1393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1394
            // 
            xrLabel1394.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1394.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.CustomImpact.Expected", "{0:f2}")});
            xrLabel1394.Dpi = 254F;
            xrLabel1394.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1394.FormattingRules.Add(GreyedOutCellIfNotHasCustomImpact);
            xrLabel1394.LocationFloat = new DevExpress.Utils.PointFloat(1353.12F, 0F);
            xrLabel1394.Name = "xrLabel1394";
            xrLabel1394.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1394.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1394.StylePriority.UseBorders = false;
            xrLabel1394.StylePriority.UseFont = false;
            xrLabel1394.StylePriority.UseTextAlignment = false;
            xrLabel1394.Tag = "?CustomCosts";
            xrLabel1394.Text = "xrLabel86";
            xrLabel1394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1395
            // 
            xrLabel1395.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1395.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.Total.Expected", "{0:f2}")});
            xrLabel1395.Dpi = 254F;
            xrLabel1395.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1395.LocationFloat = new DevExpress.Utils.PointFloat(1518.12F, 0F);
            xrLabel1395.Name = "xrLabel1395";
            xrLabel1395.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1395.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1395.StylePriority.UseBorders = false;
            xrLabel1395.StylePriority.UseFont = false;
            xrLabel1395.StylePriority.UseTextAlignment = false;
            xrLabel1395.Text = "xrLabel85";
            xrLabel1395.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1396
            // 
            xrLabel1396.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1396.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.PVInfinityCyclic.Expected", "{0:f2}")});
            xrLabel1396.Dpi = 254F;
            xrLabel1396.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1396.LocationFloat = new DevExpress.Utils.PointFloat(1683.12F, 0F);
            xrLabel1396.Name = "xrLabel1396";
            xrLabel1396.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1396.SizeF = new System.Drawing.SizeF(165F, 63.5F);
            xrLabel1396.StylePriority.UseBorders = false;
            xrLabel1396.StylePriority.UseFont = false;
            xrLabel1396.StylePriority.UseTextAlignment = false;
            xrLabel1396.Text = "xrLabel94";
            xrLabel1396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1397
            // 
            xrLabel1397.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1397.CanGrow = false;
            xrLabel1397.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "SelectedScenario.NASensitivityResultsTable.ResultName")});
            xrLabel1397.Dpi = 254F;
            xrLabel1397.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel1397.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1397.Name = "xrLabel1397";
            xrLabel1397.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1397.SizeF = new System.Drawing.SizeF(198.12F, 63.5F);
            xrLabel1397.StylePriority.UseBorders = false;
            xrLabel1397.StylePriority.UseFont = false;
            xrLabel1397.StylePriority.UseTextAlignment = false;
            xrLabel1397.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader5
            // 
            ReportHeader5.Controls.AddRange(new XRControl[] {
            xrLabel85,
            xrLabel1398,
            xrLabel1127});
            ReportHeader5.Dpi = 254F;
            ReportHeader5.HeightF = 156.1042F;
            ReportHeader5.Name = "ReportHeader5";
            // 
            // xrLabel85
            // 
            xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel85.Dpi = 254F;
            xrLabel85.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 92.60416F);
            xrLabel85.Name = "xrLabel85";
            xrLabel85.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel85.SizeF = new System.Drawing.SizeF(609.3965F, 63.49999F);
            xrLabel85.StyleName = "styleFrameTitle";
            xrLabel85.Text = "|Lifespan.Generic.NewAsset";
            xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1398
            // 
            xrLabel1398.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1398.Dpi = 254F;
            xrLabel1398.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel1398.LocationFloat = new DevExpress.Utils.PointFloat(1.000504F, 10.0417F);
            xrLabel1398.Name = "xrLabel1398";
            xrLabel1398.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1398.SizeF = new System.Drawing.SizeF(179.6133F, 63.5F);
            xrLabel1398.StyleName = "styleSectionHeader";
            xrLabel1398.Text = "3.2.";
            xrLabel1398.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1127
            // 
            xrLabel1127.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1127.Dpi = 254F;
            xrLabel1127.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel1127.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 10.0417F);
            xrLabel1127.Name = "xrLabel1127";
            xrLabel1127.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1127.SizeF = new System.Drawing.SizeF(1554.587F, 63.49999F);
            xrLabel1127.StyleName = "styleSectionHeader";
            xrLabel1127.Text = "|LifespanStoryboard.NASensitivityResults.Title";
            xrLabel1127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader41
            // 
            GroupHeader41.Controls.AddRange(new XRControl[] {
            xrTable29});
            GroupHeader41.Dpi = 254F;
            GroupHeader41.HeightF = 228F;
            GroupHeader41.Name = "GroupHeader41";
            // 
            // xrTable29
            // 
            xrTable29.Dpi = 254F;
            xrTable29.Font = new System.Drawing.Font("Calibri", 8F);
            xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            xrTable29.Name = "xrTable29";
            xrTable29.Rows.AddRange(new XRTableRow[] {
            xrTableRow43,
            xrTableRow46});
            xrTable29.SizeF = new System.Drawing.SizeF(1848.12F, 190.5F);
            xrTable29.StylePriority.UseFont = false;
            xrTable29.StylePriority.UseTextAlignment = false;
            xrTable29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow43
            // 
            xrTableRow43.Cells.AddRange(new XRTableCell[] {
            xrTableCell408,
            xrTableCell409,
            xrTableCell410,
            xrTableCell411,
            xrTableCell412,
            xrTableCell413,
            xrTableCell414,
            xrTableCell415,
            xrTableCell416,
            xrTableCell417,
            xrTableCell418});
            xrTableRow43.Dpi = 254F;
            xrTableRow43.Name = "xrTableRow43";
            xrTableRow43.Weight = 2.02678588867188D;
            // 
            // xrTableCell408
            // 
            xrTableCell408.BackColor = System.Drawing.Color.LightGreen;
            xrTableCell408.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell408.Dpi = 254F;
            xrTableCell408.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell408.Name = "xrTableCell408";
            xrTableCell408.StylePriority.UseBackColor = false;
            xrTableCell408.StylePriority.UseBorders = false;
            xrTableCell408.StylePriority.UseFont = false;
            xrTableCell408.Text = "|Lifespan.Results.Results.Sensitivity";
            xrTableCell408.Weight = 0.35999998826247D;
            // 
            // xrTableCell409
            // 
            xrTableCell409.BackColor = System.Drawing.Color.LightGreen;
            xrTableCell409.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell409.Dpi = 254F;
            xrTableCell409.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell409.Name = "xrTableCell409";
            xrTableCell409.StylePriority.UseBackColor = false;
            xrTableCell409.StylePriority.UseBorders = false;
            xrTableCell409.StylePriority.UseFont = false;
            xrTableCell409.Text = "|Lifespan.NewAssetResults.Results.NewAssetLifeCycle";
            xrTableCell409.Weight = 0.29981828750765D;
            // 
            // xrTableCell410
            // 
            xrTableCell410.BackColor = System.Drawing.Color.Silver;
            xrTableCell410.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell410.Dpi = 254F;
            xrTableCell410.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell410.Name = "xrTableCell410";
            xrTableCell410.StylePriority.UseBackColor = false;
            xrTableCell410.StylePriority.UseBorders = false;
            xrTableCell410.StylePriority.UseFont = false;
            xrTableCell410.Text = "|Lifespan.NewAssetResults.Results.PlannedReplacementCosts";
            xrTableCell410.Weight = 0.29981829752915D;
            // 
            // xrTableCell411
            // 
            xrTableCell411.BackColor = System.Drawing.Color.Silver;
            xrTableCell411.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell411.Dpi = 254F;
            xrTableCell411.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell411.Name = "xrTableCell411";
            xrTableCell411.StylePriority.UseBackColor = false;
            xrTableCell411.StylePriority.UseBorders = false;
            xrTableCell411.StylePriority.UseFont = false;
            xrTableCell411.Text = "|Lifespan.NewAssetResults.Results.OperatingCosts";
            xrTableCell411.Weight = 0.299818307649305D;
            // 
            // xrTableCell412
            // 
            xrTableCell412.BackColor = System.Drawing.Color.Silver;
            xrTableCell412.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell412.Dpi = 254F;
            xrTableCell412.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell412.Name = "xrTableCell412";
            xrTableCell412.StylePriority.UseBackColor = false;
            xrTableCell412.StylePriority.UseBorders = false;
            xrTableCell412.StylePriority.UseFont = false;
            xrTableCell412.Text = "|Lifespan.NewAssetResults.Results.EndOfLifeCosts";
            xrTableCell412.Weight = 0.299818291660385D;
            // 
            // xrTableCell413
            // 
            xrTableCell413.BackColor = System.Drawing.Color.Silver;
            xrTableCell413.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell413.Dpi = 254F;
            xrTableCell413.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell413.Name = "xrTableCell413";
            xrTableCell413.StylePriority.UseBackColor = false;
            xrTableCell413.StylePriority.UseBorders = false;
            xrTableCell413.StylePriority.UseFont = false;
            xrTableCell413.Text = "|Lifespan.NewAssetResults.Results.UnplannedReplacementCosts";
            xrTableCell413.Weight = 0.299818291660385D;
            // 
            // xrTableCell414
            // 
            xrTableCell414.BackColor = System.Drawing.Color.Silver;
            xrTableCell414.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell414.Dpi = 254F;
            xrTableCell414.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell414.Name = "xrTableCell414";
            xrTableCell414.StylePriority.UseBackColor = false;
            xrTableCell414.StylePriority.UseBorders = false;
            xrTableCell414.StylePriority.UseFont = false;
            xrTableCell414.Text = "|Lifespan.NewAssetResults.Results.PatchContinueCosts";
            xrTableCell414.Weight = 0.299818310583688D;
            // 
            // xrTableCell415
            // 
            xrTableCell415.BackColor = System.Drawing.Color.Silver;
            xrTableCell415.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell415.Dpi = 254F;
            xrTableCell415.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell415.Name = "xrTableCell415";
            xrTableCell415.StylePriority.UseBackColor = false;
            xrTableCell415.StylePriority.UseBorders = false;
            xrTableCell415.StylePriority.UseFont = false;
            xrTableCell415.Text = "|Lifespan.NewAssetResults.Results.AssetPerformance";
            xrTableCell415.Weight = 0.299818310583688D;
            // 
            // xrTableCell416
            // 
            xrTableCell416.BackColor = System.Drawing.Color.Silver;
            xrTableCell416.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell416.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            xrTableCell416.Dpi = 254F;
            xrTableCell416.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell416.Name = "xrTableCell416";
            xrTableCell416.StylePriority.UseBackColor = false;
            xrTableCell416.StylePriority.UseBorders = false;
            xrTableCell416.StylePriority.UseFont = false;
            xrTableCell416.Text = "xrTableCell28";
            xrTableCell416.Weight = 0.299818291660385D;
            // 
            // xrTableCell417
            // 
            xrTableCell417.BackColor = System.Drawing.Color.Black;
            xrTableCell417.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell417.Dpi = 254F;
            xrTableCell417.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell417.ForeColor = System.Drawing.Color.White;
            xrTableCell417.Name = "xrTableCell417";
            xrTableCell417.StylePriority.UseBackColor = false;
            xrTableCell417.StylePriority.UseBorders = false;
            xrTableCell417.StylePriority.UseFont = false;
            xrTableCell417.StylePriority.UseForeColor = false;
            xrTableCell417.Text = "|Lifespan.NewAssetResults.Results.TotalImpact";
            xrTableCell417.Weight = 0.299818310583688D;
            // 
            // xrTableCell418
            // 
            xrTableCell418.BackColor = System.Drawing.Color.Black;
            xrTableCell418.Dpi = 254F;
            xrTableCell418.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            xrTableCell418.ForeColor = System.Drawing.Color.White;
            xrTableCell418.Name = "xrTableCell418";
            xrTableCell418.StylePriority.UseBackColor = false;
            xrTableCell418.StylePriority.UseFont = false;
            xrTableCell418.StylePriority.UseForeColor = false;
            xrTableCell418.Text = "|Lifespan.NewAssetResults.Results.NetPresentValue";
            xrTableCell418.Weight = 0.299818310583688D;
            // 
            // xrTableRow46
            // 
            xrTableRow46.Cells.AddRange(new XRTableCell[] {
            xrTableCell419,
            xrTableCell420,
            xrTableCell421,
            xrTableCell422,
            xrTableCell423,
            xrTableCell424,
            xrTableCell425,
            xrTableCell426,
            xrTableCell427,
            xrTableCell428,
            xrTableCell429});
            xrTableRow46.Dpi = 254F;
            xrTableRow46.Name = "xrTableRow46";
            xrTableRow46.Weight = 1D;
            // 
            // xrTableCell419
            // 
            xrTableCell419.BackColor = System.Drawing.Color.LightGreen;
            xrTableCell419.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell419.Dpi = 254F;
            xrTableCell419.Font = new System.Drawing.Font("Calibri", 8F);
            xrTableCell419.Name = "xrTableCell419";
            xrTableCell419.StylePriority.UseBackColor = false;
            xrTableCell419.StylePriority.UseBorders = false;
            xrTableCell419.StylePriority.UseFont = false;
            xrTableCell419.Weight = 0.35999998826247D;
        }
    }
}
