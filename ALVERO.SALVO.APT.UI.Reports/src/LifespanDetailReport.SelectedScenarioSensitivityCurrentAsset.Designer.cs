using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// Lifespan Detail page to the reports
    /// </summary>
    public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart60()
        {
            this.xrTableCell420.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell420.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell420.Dpi = 254F;
            this.xrTableCell420.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell420.Name = "xrTableCell420";
            this.xrTableCell420.StylePriority.UseBackColor = false;
            this.xrTableCell420.StylePriority.UseBorders = false;
            this.xrTableCell420.StylePriority.UseFont = false;
            this.xrTableCell420.Text = "xrTableCell76";
            this.xrTableCell420.Weight = 0.29981828750765D;
            // 
            // xrTableCell421
            // 
            this.xrTableCell421.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell421.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell421.Dpi = 254F;
            this.xrTableCell421.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell421.Name = "xrTableCell421";
            this.xrTableCell421.StylePriority.UseBackColor = false;
            this.xrTableCell421.StylePriority.UseBorders = false;
            this.xrTableCell421.StylePriority.UseFont = false;
            this.xrTableCell421.Text = "xrTableCell77";
            this.xrTableCell421.Weight = 0.29981829752915D;
            // 
            // xrTableCell422
            // 
            this.xrTableCell422.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell422.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell422.Dpi = 254F;
            this.xrTableCell422.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.StylePriority.UseBackColor = false;
            this.xrTableCell422.StylePriority.UseBorders = false;
            this.xrTableCell422.StylePriority.UseFont = false;
            this.xrTableCell422.StylePriority.UseTextAlignment = false;
            this.xrTableCell422.Text = "xrTableCell78";
            this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell422.Weight = 0.299818307649305D;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell423.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell423.Dpi = 254F;
            this.xrTableCell423.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.StylePriority.UseBackColor = false;
            this.xrTableCell423.StylePriority.UseBorders = false;
            this.xrTableCell423.StylePriority.UseFont = false;
            this.xrTableCell423.Text = "xrTableCell79";
            this.xrTableCell423.Weight = 0.299818310583688D;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell424.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell424.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell424.Dpi = 254F;
            this.xrTableCell424.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.StylePriority.UseBackColor = false;
            this.xrTableCell424.StylePriority.UseBorders = false;
            this.xrTableCell424.StylePriority.UseFont = false;
            this.xrTableCell424.Text = "xrTableCell80";
            this.xrTableCell424.Weight = 0.299818310583688D;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell425.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell425.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell425.Dpi = 254F;
            this.xrTableCell425.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.StylePriority.UseBackColor = false;
            this.xrTableCell425.StylePriority.UseBorders = false;
            this.xrTableCell425.StylePriority.UseFont = false;
            this.xrTableCell425.Text = "xrTableCell81";
            this.xrTableCell425.Weight = 0.299818312050879D;
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell426.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell426.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell426.Dpi = 254F;
            this.xrTableCell426.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.StylePriority.UseBackColor = false;
            this.xrTableCell426.StylePriority.UseBorders = false;
            this.xrTableCell426.StylePriority.UseFont = false;
            this.xrTableCell426.Text = "xrTableCell82";
            this.xrTableCell426.Weight = 0.299818312050879D;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell427.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell427.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactUnitPerTimeLabel")});
            this.xrTableCell427.Dpi = 254F;
            this.xrTableCell427.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.StylePriority.UseBackColor = false;
            this.xrTableCell427.StylePriority.UseBorders = false;
            this.xrTableCell427.StylePriority.UseFont = false;
            this.xrTableCell427.Text = "xrTableCell39";
            this.xrTableCell427.Weight = 0.299818304714923D;
            // 
            // xrTableCell428
            // 
            this.xrTableCell428.BackColor = System.Drawing.Color.Black;
            this.xrTableCell428.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell428.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.CurrencyPerTimeLabel")});
            this.xrTableCell428.Dpi = 254F;
            this.xrTableCell428.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell428.ForeColor = System.Drawing.Color.White;
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.StylePriority.UseBackColor = false;
            this.xrTableCell428.StylePriority.UseBorders = false;
            this.xrTableCell428.StylePriority.UseFont = false;
            this.xrTableCell428.StylePriority.UseForeColor = false;
            this.xrTableCell428.Text = "xrTableCell84";
            this.xrTableCell428.Weight = 0.299818307649305D;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.BackColor = System.Drawing.Color.Black;
            this.xrTableCell429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell429.Dpi = 254F;
            this.xrTableCell429.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell429.ForeColor = System.Drawing.Color.White;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.StylePriority.UseBackColor = false;
            this.xrTableCell429.StylePriority.UseFont = false;
            this.xrTableCell429.StylePriority.UseForeColor = false;
            this.xrTableCell429.Text = "xrTableCell86";
            this.xrTableCell429.Weight = 0.299818259682546D;
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox31});
            this.GroupFooter7.Dpi = 254F;
            this.GroupFooter7.HeightF = 826.4F;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // xrPictureBox31
            // 
            this.xrPictureBox31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "SelectedScenario.NASensitivityResultsChart")});
            this.xrPictureBox31.Dpi = 254F;
            this.xrPictureBox31.LocationFloat = new DevExpress.Utils.PointFloat(9.394412F, 0F);
            this.xrPictureBox31.Name = "xrPictureBox31";
            this.xrPictureBox31.SizeF = new System.Drawing.SizeF(1837.93F, 826.4F);
            this.xrPictureBox31.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox31.StylePriority.UseBorders = false;
            // 
            // SelectedScenarioSensitivityBandCA
            // 
            this.SelectedScenarioSensitivityBandCA.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail62,
            this.ReportHeader6,
            this.GroupHeader42,
            this.GroupFooter8});
            this.SelectedScenarioSensitivityBandCA.DataMember = "SelectedScenario.CASensitivityResultsTable";
            this.SelectedScenarioSensitivityBandCA.DataSource = this.bindingSource1;
            this.SelectedScenarioSensitivityBandCA.Dpi = 254F;
            this.SelectedScenarioSensitivityBandCA.Expanded = false;
            this.SelectedScenarioSensitivityBandCA.Level = 20;
            this.SelectedScenarioSensitivityBandCA.Name = "SelectedScenarioSensitivityBandCA";
            this.SelectedScenarioSensitivityBandCA.Tag = "?CACalculated";
            this.SelectedScenarioSensitivityBandCA.Visible = false;
            // 
            // Detail62
            // 
            this.Detail62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel115,
            this.xrLabel890,
            this.xrLabel936,
            this.xrLabel947,
            this.xrLabel948,
            this.xrLabel973,
            this.xrLabel974,
            this.xrLabel975,
            this.xrLabel976,
            this.xrLabel977,
            this.xrLabel1045,
            this.xrLabel1046});
            this.Detail62.Dpi = 254F;
            this.Detail62.HeightF = 63.5F;
            this.Detail62.Name = "Detail62";
            // 
            // xrLabel115
            // 
            this.xrLabel115.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.Total.Expected", "{0:f2}")});
            this.xrLabel115.Dpi = 254F;
            this.xrLabel115.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(1698.339F, 0F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel115.StylePriority.UseBorders = false;
            this.xrLabel115.StylePriority.UseFont = false;
            this.xrLabel115.StylePriority.UseTextAlignment = false;
            this.xrLabel115.Text = "xrLabel108";
            this.xrLabel115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel890
            // 
            this.xrLabel890.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel890.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.CustomImpact.Expected", "{0:f2}")});
            this.xrLabel890.Dpi = 254F;
            this.xrLabel890.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel890.FormattingRules.Add(this.GreyedOutCellIfNotHasCustomImpact);
            this.xrLabel890.LocationFloat = new DevExpress.Utils.PointFloat(1548.339F, 0F);
            this.xrLabel890.Name = "xrLabel890";
            this.xrLabel890.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel890.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel890.StylePriority.UseBorders = false;
            this.xrLabel890.StylePriority.UseFont = false;
            this.xrLabel890.StylePriority.UseTextAlignment = false;
            this.xrLabel890.Text = "xrLabel107";
            this.xrLabel890.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel936
            // 
            this.xrLabel936.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel936.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.OneOffCost.Expected", "{0:f2}")});
            this.xrLabel936.Dpi = 254F;
            this.xrLabel936.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel936.FormattingRules.Add(this.GreyedOutCellIfNotHasOneOffCostsCA);
            this.xrLabel936.LocationFloat = new DevExpress.Utils.PointFloat(1248.339F, 0F);
            this.xrLabel936.Name = "xrLabel936";
            this.xrLabel936.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel936.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel936.StylePriority.UseBorders = false;
            this.xrLabel936.StylePriority.UseFont = false;
            this.xrLabel936.StylePriority.UseTextAlignment = false;
            this.xrLabel936.Tag = "?CAOneOffCosts";
            this.xrLabel936.Text = "xrLabel106";
            this.xrLabel936.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel947
            // 
            this.xrLabel947.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel947.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.UnplannedCosts.Total.Expected", "{0:f2}")});
            this.xrLabel947.Dpi = 254F;
            this.xrLabel947.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel947.FormattingRules.Add(this.GreyedOutCellIfNotHasUnplannedReplacesCA);
            this.xrLabel947.LocationFloat = new DevExpress.Utils.PointFloat(798.3389F, 0F);
            this.xrLabel947.Name = "xrLabel947";
            this.xrLabel947.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel947.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel947.StylePriority.UseBorders = false;
            this.xrLabel947.StylePriority.UseFont = false;
            this.xrLabel947.StylePriority.UseTextAlignment = false;
            this.xrLabel947.Tag = "?CAUnplannedReplace";
            this.xrLabel947.Text = "xrLabel105";
            this.xrLabel947.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel948
            // 
            this.xrLabel948.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel948.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.EndOfLifeCost.Expected", "{0:f2}")});
            this.xrLabel948.Dpi = 254F;
            this.xrLabel948.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel948.FormattingRules.Add(this.GreyedOutCellIfNotHasEndOfLifeCA);
            this.xrLabel948.LocationFloat = new DevExpress.Utils.PointFloat(648.3389F, 0F);
            this.xrLabel948.Name = "xrLabel948";
            this.xrLabel948.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel948.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel948.StylePriority.UseBorders = false;
            this.xrLabel948.StylePriority.UseFont = false;
            this.xrLabel948.StylePriority.UseTextAlignment = false;
            this.xrLabel948.Tag = "?CAEOL";
            this.xrLabel948.Text = "xrLabel104";
            this.xrLabel948.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel973
            // 
            this.xrLabel973.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel973.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.RefurbVREF.Expected", "{0:f2}")});
            this.xrLabel973.Dpi = 254F;
            this.xrLabel973.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel973.FormattingRules.Add(this.GreyedOutCellIfNotHasRefurb);
            this.xrLabel973.LocationFloat = new DevExpress.Utils.PointFloat(498.3389F, 0F);
            this.xrLabel973.Name = "xrLabel973";
            this.xrLabel973.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel973.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel973.StylePriority.UseBorders = false;
            this.xrLabel973.StylePriority.UseFont = false;
            this.xrLabel973.StylePriority.UseTextAlignment = false;
            this.xrLabel973.Text = "xrLabel103";
            this.xrLabel973.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel974
            // 
            this.xrLabel974.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel974.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.OperatingCostTotal.Expected", "{0:f2}")});
            this.xrLabel974.Dpi = 254F;
            this.xrLabel974.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel974.FormattingRules.Add(this.GreyedOutCellIfNotHasOpCostsCA);
            this.xrLabel974.LocationFloat = new DevExpress.Utils.PointFloat(348.3389F, 0F);
            this.xrLabel974.Name = "xrLabel974";
            this.xrLabel974.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel974.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel974.StylePriority.UseBorders = false;
            this.xrLabel974.StylePriority.UseFont = false;
            this.xrLabel974.StylePriority.UseTextAlignment = false;
            this.xrLabel974.Tag = "?CAOpCosts";
            this.xrLabel974.Text = "xrLabel102";
            this.xrLabel974.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel975
            // 
            this.xrLabel975.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel975.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.DisplayInterval")});
            this.xrLabel975.Dpi = 254F;
            this.xrLabel975.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel975.LocationFloat = new DevExpress.Utils.PointFloat(198.12F, 0F);
            this.xrLabel975.Name = "xrLabel975";
            this.xrLabel975.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel975.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel975.StylePriority.UseBorders = false;
            this.xrLabel975.StylePriority.UseFont = false;
            this.xrLabel975.StylePriority.UseTextAlignment = false;
            this.xrLabel975.Text = "xrLabel101";
            this.xrLabel975.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel976
            // 
            this.xrLabel976.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel976.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.PatchContinueCosts.Total.Expected", "{0:f2}")});
            this.xrLabel976.Dpi = 254F;
            this.xrLabel976.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel976.FormattingRules.Add(this.GreyedOutCellIfNotHasPatchContinuesCA);
            this.xrLabel976.LocationFloat = new DevExpress.Utils.PointFloat(948.3389F, 0F);
            this.xrLabel976.Name = "xrLabel976";
            this.xrLabel976.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel976.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel976.StylePriority.UseBorders = false;
            this.xrLabel976.StylePriority.UseFont = false;
            this.xrLabel976.StylePriority.UseTextAlignment = false;
            this.xrLabel976.Tag = "?CAPatchContinue";
            this.xrLabel976.Text = "xrLabel100";
            this.xrLabel976.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel977
            // 
            this.xrLabel977.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel977.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.FallingPerformanceCost.Expected", "{0:f2}")});
            this.xrLabel977.Dpi = 254F;
            this.xrLabel977.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel977.FormattingRules.Add(this.GreyedOutCellIfNotHasPerformanceCA);
            this.xrLabel977.LocationFloat = new DevExpress.Utils.PointFloat(1098.339F, 0F);
            this.xrLabel977.Name = "xrLabel977";
            this.xrLabel977.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel977.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel977.StylePriority.UseBorders = false;
            this.xrLabel977.StylePriority.UseFont = false;
            this.xrLabel977.StylePriority.UseTextAlignment = false;
            this.xrLabel977.Tag = "?CAPerformance";
            this.xrLabel977.Text = "xrLabel99";
            this.xrLabel977.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1045
            // 
            this.xrLabel1045.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1045.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.PV.Expected", "{0:f2}")});
            this.xrLabel1045.Dpi = 254F;
            this.xrLabel1045.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1045.LocationFloat = new DevExpress.Utils.PointFloat(1398.339F, 0F);
            this.xrLabel1045.Name = "xrLabel1045";
            this.xrLabel1045.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1045.SizeF = new System.Drawing.SizeF(150F, 63.5F);
            this.xrLabel1045.StylePriority.UseBorders = false;
            this.xrLabel1045.StylePriority.UseFont = false;
            this.xrLabel1045.StylePriority.UseTextAlignment = false;
            this.xrLabel1045.Text = "xrLabel109";
            this.xrLabel1045.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1046
            // 
            this.xrLabel1046.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1046.CanGrow = false;
            this.xrLabel1046.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.CASensitivityResultsTable.ResultName")});
            this.xrLabel1046.Dpi = 254F;
            this.xrLabel1046.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel1046.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1046.Name = "xrLabel1046";
            this.xrLabel1046.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1046.SizeF = new System.Drawing.SizeF(198.12F, 63.5F);
            this.xrLabel1046.StylePriority.UseBorders = false;
            this.xrLabel1046.StylePriority.UseFont = false;
            this.xrLabel1046.StylePriority.UseTextAlignment = false;
            this.xrLabel1046.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader6
            // 
            this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel86});
            this.ReportHeader6.Dpi = 254F;
            this.ReportHeader6.HeightF = 84.66666F;
            this.ReportHeader6.Name = "ReportHeader6";
            // 
            // xrLabel86
            // 
            this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel86.Dpi = 254F;
            this.xrLabel86.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(180.6138F, 6F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(609.3965F, 63.5F);
            this.xrLabel86.StyleName = "styleFrameTitle";
            this.xrLabel86.Text = "|Lifespan.Generic.CurrentAsset";
            this.xrLabel86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader42
            // 
            this.GroupHeader42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable28});
            this.GroupHeader42.Dpi = 254F;
            this.GroupHeader42.HeightF = 228F;
            this.GroupHeader42.Name = "GroupHeader42";
            // 
            // xrTable28
            // 
            this.xrTable28.Dpi = 254F;
            this.xrTable28.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow41,
            this.xrTableRow42});
            this.xrTable28.SizeF = new System.Drawing.SizeF(1848.12F, 190.5F);
            this.xrTable28.StylePriority.UseFont = false;
            this.xrTable28.StylePriority.UseTextAlignment = false;
            this.xrTable28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell384,
            this.xrTableCell385,
            this.xrTableCell386,
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrTableCell389,
            this.xrTableCell390,
            this.xrTableCell391,
            this.xrTableCell392,
            this.xrTableCell393,
            this.xrTableCell394,
            this.xrTableCell395});
            this.xrTableRow41.Dpi = 254F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 2.02678588867188D;
            // 
            // xrTableCell384
            // 
            this.xrTableCell384.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell384.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell384.Dpi = 254F;
            this.xrTableCell384.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell384.Name = "xrTableCell384";
            this.xrTableCell384.StylePriority.UseBackColor = false;
            this.xrTableCell384.StylePriority.UseBorders = false;
            this.xrTableCell384.StylePriority.UseFont = false;
            this.xrTableCell384.Text = "|Lifespan.Results.Results.Sensitivity";
            this.xrTableCell384.Weight = 0.35999998826246956D;
            // 
            // xrTableCell385
            // 
            this.xrTableCell385.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell385.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell385.Dpi = 254F;
            this.xrTableCell385.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell385.Name = "xrTableCell385";
            this.xrTableCell385.StylePriority.UseBackColor = false;
            this.xrTableCell385.StylePriority.UseBorders = false;
            this.xrTableCell385.StylePriority.UseFont = false;
            this.xrTableCell385.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
            this.xrTableCell385.Weight = 0.272562080579436D;
            // 
            // xrTableCell386
            // 
            this.xrTableCell386.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell386.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell386.Dpi = 254F;
            this.xrTableCell386.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell386.Name = "xrTableCell386";
            this.xrTableCell386.StylePriority.UseBackColor = false;
            this.xrTableCell386.StylePriority.UseBorders = false;
            this.xrTableCell386.StylePriority.UseFont = false;
            this.xrTableCell386.Text = "|Lifespan.CurrentAssetResults.Results.OperatingCosts";
            this.xrTableCell386.Weight = 0.272562084188347D;
            // 
            // xrTableCell387
            // 
            this.xrTableCell387.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell387.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell387.Dpi = 254F;
            this.xrTableCell387.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell387.Name = "xrTableCell387";
            this.xrTableCell387.StylePriority.UseBackColor = false;
            this.xrTableCell387.StylePriority.UseBorders = false;
            this.xrTableCell387.StylePriority.UseFont = false;
            this.xrTableCell387.Text = "|Lifespan.CurrentAssetResults.Results.PlannedRefurbishmentCosts";
            this.xrTableCell387.Weight = 0.272562080445276D;
            // 
            // xrTableCell388
            // 
            this.xrTableCell388.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell388.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell388.Dpi = 254F;
            this.xrTableCell388.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell388.Name = "xrTableCell388";
            this.xrTableCell388.StylePriority.UseBackColor = false;
            this.xrTableCell388.StylePriority.UseBorders = false;
            this.xrTableCell388.StylePriority.UseFont = false;
            this.xrTableCell388.Text = "|Lifespan.CurrentAssetResults.Results.EndOfLifeCosts";
            this.xrTableCell388.Weight = 0.272562078319582D;
            // 
            // xrTableCell389
            // 
            this.xrTableCell389.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell389.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell389.Dpi = 254F;
            this.xrTableCell389.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell389.Name = "xrTableCell389";
            this.xrTableCell389.StylePriority.UseBackColor = false;
            this.xrTableCell389.StylePriority.UseBorders = false;
            this.xrTableCell389.StylePriority.UseFont = false;
            this.xrTableCell389.Text = "|Lifespan.CurrentAssetResults.Results.UnplannedReplacementCosts";
            this.xrTableCell389.Weight = 0.272562078319582D;
            // 
            // xrTableCell390
            // 
            this.xrTableCell390.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell390.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell390.Dpi = 254F;
            this.xrTableCell390.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell390.Name = "xrTableCell390";
            this.xrTableCell390.StylePriority.UseBackColor = false;
            this.xrTableCell390.StylePriority.UseBorders = false;
            this.xrTableCell390.StylePriority.UseFont = false;
            this.xrTableCell390.Text = "|Lifespan.CurrentAssetResults.Results.PatchContinueCosts";
            this.xrTableCell390.Weight = 0.272562083379658D;
            // 
            // xrTableCell391
            // 
            this.xrTableCell391.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell391.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell391.Dpi = 254F;
            this.xrTableCell391.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell391.Name = "xrTableCell391";
            this.xrTableCell391.StylePriority.UseBackColor = false;
            this.xrTableCell391.StylePriority.UseBorders = false;
            this.xrTableCell391.StylePriority.UseFont = false;
            this.xrTableCell391.Text = "|Lifespan.CurrentAssetResults.Results.AssetPerformance";
            this.xrTableCell391.Weight = 0.27256208484685D;
            // 
            // xrTableCell392
            // 
            this.xrTableCell392.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell392.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell392.Dpi = 254F;
            this.xrTableCell392.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell392.Name = "xrTableCell392";
            this.xrTableCell392.StylePriority.UseBackColor = false;
            this.xrTableCell392.StylePriority.UseBorders = false;
            this.xrTableCell392.StylePriority.UseFont = false;
            this.xrTableCell392.Text = "|Lifespan.CurrentAssetResults.Results.OneOffCosts";
            this.xrTableCell392.Weight = 0.27256208484685D;
            // 
            // xrTableCell393
            // 
            this.xrTableCell393.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell393.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell393.Dpi = 254F;
            this.xrTableCell393.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell393.Name = "xrTableCell393";
            this.xrTableCell393.StylePriority.UseBackColor = false;
            this.xrTableCell393.StylePriority.UseBorders = false;
            this.xrTableCell393.StylePriority.UseFont = false;
            this.xrTableCell393.Text = "|Lifespan.CurrentAssetResults.Results.PVofFutureLifeCycles";
            this.xrTableCell393.Weight = 0.272562078319582D;
            // 
            // xrTableCell394
            // 
            this.xrTableCell394.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell394.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CustomImpactLabel")});
            this.xrTableCell394.Dpi = 254F;
            this.xrTableCell394.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell394.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell394.Name = "xrTableCell394";
            this.xrTableCell394.StylePriority.UseBackColor = false;
            this.xrTableCell394.StylePriority.UseBorders = false;
            this.xrTableCell394.StylePriority.UseFont = false;
            this.xrTableCell394.StylePriority.UseForeColor = false;
            this.xrTableCell394.Weight = 0.272562083379659D;
            // 
            // xrTableCell395
            // 
            this.xrTableCell395.BackColor = System.Drawing.Color.Black;
            this.xrTableCell395.Dpi = 254F;
            this.xrTableCell395.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell395.ForeColor = System.Drawing.Color.White;
            this.xrTableCell395.Name = "xrTableCell395";
            this.xrTableCell395.StylePriority.UseBackColor = false;
            this.xrTableCell395.StylePriority.UseFont = false;
            this.xrTableCell395.StylePriority.UseForeColor = false;
            this.xrTableCell395.Text = "|Lifespan.CurrentAssetResults.Results.TotalImpact";
            this.xrTableCell395.Weight = 0.272562111106108D;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell396,
            this.xrTableCell397,
            this.xrTableCell398,
            this.xrTableCell399,
            this.xrTableCell400,
            this.xrTableCell401,
            this.xrTableCell402,
            this.xrTableCell403,
            this.xrTableCell404,
            this.xrTableCell405,
            this.xrTableCell406,
            this.xrTableCell407});
            this.xrTableRow42.Dpi = 254F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            // 
            // xrTableCell396
            // 
            this.xrTableCell396.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell396.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell396.Dpi = 254F;
            this.xrTableCell396.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell396.Name = "xrTableCell396";
            this.xrTableCell396.StylePriority.UseBackColor = false;
            this.xrTableCell396.StylePriority.UseBorders = false;
            this.xrTableCell396.StylePriority.UseFont = false;
            this.xrTableCell396.Weight = 0.35999998826247D;
            // 
            // xrTableCell397
            // 
            this.xrTableCell397.BackColor = System.Drawing.Color.LightGreen;
            this.xrTableCell397.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedScenario.ScenarioDefaults.TimeUnitPluralLabelWithoutBrackets")});
            this.xrTableCell397.Dpi = 254F;
            this.xrTableCell397.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell397.Name = "xrTableCell397";
            this.xrTableCell397.StylePriority.UseBackColor = false;
            this.xrTableCell397.StylePriority.UseBorders = false;
            this.xrTableCell397.StylePriority.UseFont = false;
            this.xrTableCell397.Text = "xrTableCell76";
            this.xrTableCell397.Weight = 0.272562080579437D;
            // 
            // xrTableCell398
            // 
            this.xrTableCell398.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell398.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell398.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
            this.xrTableCell398.Dpi = 254F;
            this.xrTableCell398.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrTableCell398.Name = "xrTableCell398";
            this.xrTableCell398.StylePriority.UseBackColor = false;
            this.xrTableCell398.StylePriority.UseBorders = false;
            this.xrTableCell398.StylePriority.UseFont = false;
        }
    }
}
