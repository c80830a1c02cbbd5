namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class InspectionDetailReport
    {
        private void InitializeComponentPart10()
        {
            xrLabel228.Dpi = 254F;
            xrLabel228.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(985F, 365.4785F);
            xrLabel228.Name = "xrLabel228";
            xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel228.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel228.StyleName = "styleTableCellGrayFontBlue";
            xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EnterpriseDefaults.DowntimeLabel")});
            xrLabel229.Dpi = 254F;
            xrLabel229.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(4.507692F, 284.34F);
            xrLabel229.Name = "xrLabel229";
            xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel229.SizeF = new System.Drawing.SizeF(577.3784F, 81.13892F);
            xrLabel229.StyleName = "styleColumHeaderOrange";
            xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel230.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel230.Dpi = 254F;
            xrLabel230.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(4.507674F, 365.4789F);
            xrLabel230.Name = "xrLabel230";
            xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel230.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            xrLabel230.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel230.Text = "|General.CostsControl.DowntimeCosts.Duration";
            xrLabel230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel231.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DowntimeUnitPluralLabel")});
            xrLabel231.Dpi = 254F;
            xrLabel231.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(600F, 365.4805F);
            xrLabel231.Name = "xrLabel231";
            xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel231.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel231.StyleName = "styleTableCellDarkBlueFont";
            xrLabel231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel232.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DowntimePenaltyCosts.Duration.ReportMin")});
            xrLabel232.Dpi = 254F;
            xrLabel232.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(775F, 365.4783F);
            xrLabel232.Name = "xrLabel232";
            xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel232.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel232.StyleName = "styleTableCellGrayFont";
            xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel233.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel233.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            xrLabel233.Dpi = 254F;
            xrLabel233.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(600F, 220.84F);
            xrLabel233.Name = "xrLabel233";
            xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel233.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel233.StyleName = "styleTableCellDarkBlueFont";
            xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel234.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DirectCosts.ReportMax")});
            xrLabel234.Dpi = 254F;
            xrLabel234.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 220.8396F);
            xrLabel234.Name = "xrLabel234";
            xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel234.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel234.StyleName = "styleTableCellGrayFont";
            xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel235.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DirectCosts.ReportExpected")});
            xrLabel235.Dpi = 254F;
            xrLabel235.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(985F, 220.8394F);
            xrLabel235.Name = "xrLabel235";
            xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel235.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel235.StyleName = "styleTableCellGrayFontBlue";
            xrLabel235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel236.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.DirectCosts.ReportMin")});
            xrLabel236.Dpi = 254F;
            xrLabel236.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(775F, 220.8392F);
            xrLabel236.Name = "xrLabel236";
            xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel236.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel236.StyleName = "styleTableCellGrayFont";
            xrLabel236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel237.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel237.Dpi = 254F;
            xrLabel237.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(4.507674F, 220.84F);
            xrLabel237.Name = "xrLabel237";
            xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel237.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            xrLabel237.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel237.Text = "|General.CostsControl.DirectCosts.DirectCosts";
            xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel238.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel238.Dpi = 254F;
            xrLabel238.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(4.507692F, 139.7F);
            xrLabel238.Name = "xrLabel238";
            xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel238.SizeF = new System.Drawing.SizeF(577.3784F, 81.13892F);
            xrLabel238.StyleName = "styleColumHeaderOrange";
            xrLabel238.Text = "|General.CostsControl.DirectCosts.Title";
            xrLabel238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel239.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel239.Dpi = 254F;
            xrLabel239.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(10F, 12.7F);
            xrLabel239.Name = "xrLabel239";
            xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel239.SizeF = new System.Drawing.SizeF(1126.209F, 63.50012F);
            xrLabel239.StyleName = "styleFrameTitle";
            xrLabel239.Text = "|Inspection.HiddenFailures.CostsAndConsequences.FrameTitle";
            xrLabel239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            HiddenFailureCostsNF.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail31,
            GroupHeader18});
            HiddenFailureCostsNF.DataMember = "Scenarios.Study.FailureFinding.FFCosts";
            HiddenFailureCostsNF.DataSource = bindingSource1;
            HiddenFailureCostsNF.Dpi = 254F;
            HiddenFailureCostsNF.Expanded = false;
            HiddenFailureCostsNF.Level = 2;
            HiddenFailureCostsNF.Name = "HiddenFailureCostsNF";
            Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel107,
            xrLabel108,
            xrLabel109,
            xrLabel111,
            xrLabel115});
            Detail31.Dpi = 254F;
            Detail31.HeightF = 63.50079F;
            Detail31.HierarchyPrintOptions.Indent = 50.8F;
            Detail31.Name = "Detail31";
            xrLabel107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FFCosts.NonFinancial.Unit")});
            xrLabel107.Dpi = 254F;
            xrLabel107.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0.000793457F);
            xrLabel107.Name = "xrLabel107";
            xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel107.SizeF = new System.Drawing.SizeF(175F, 63.5F);
            xrLabel107.StyleName = "styleTableCellDarkBlueFont";
            xrLabel107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel108.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FFCosts.DirectCosts1.ReportMax")});
            xrLabel108.Dpi = 254F;
            xrLabel108.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(1205F, 0.0003967285F);
            xrLabel108.Name = "xrLabel108";
            xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel108.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel108.StyleName = "styleTableCellGrayFont";
            xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FFCosts.DirectCosts1.ReportExpected")});
            xrLabel109.Dpi = 254F;
            xrLabel109.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0.0001983643F);
            xrLabel109.Name = "xrLabel109";
            xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel109.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel109.StyleName = "styleTableCellGrayFontBlue";
            xrLabel109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel111.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FFCosts.DirectCosts1.ReportMin")});
            xrLabel111.Dpi = 254F;
            xrLabel111.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(785F, 0F);
            xrLabel111.Name = "xrLabel111";
            xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel111.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            xrLabel111.StyleName = "styleTableCellGrayFont";
            xrLabel111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel115.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.FailureFinding.FFCosts.NonFinancialName")});
            xrLabel115.Dpi = 254F;
            xrLabel115.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(14.51F, 0F);
            xrLabel115.Name = "xrLabel115";
            xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel115.SizeF = new System.Drawing.SizeF(577.3785F, 63.5F);
            xrLabel115.StyleName = "styleRowHeaderMediumGrayFontLarge";
            xrLabel115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            GroupHeader18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel121,
            xrLabel106});
            GroupHeader18.Dpi = 254F;
            GroupHeader18.HeightF = 81.13965F;
            GroupHeader18.Name = "GroupHeader18";
            xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel121.Dpi = 254F;
            xrLabel121.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            xrLabel121.Name = "xrLabel121";
            xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel121.SizeF = new System.Drawing.SizeF(210.0001F, 81.13965F);
            xrLabel121.StyleName = "styleTableCellGrayFontBlue";
            xrLabel121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel106.Dpi = 254F;
            xrLabel106.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(14.51F, 0F);
            xrLabel106.Name = "xrLabel106";
            xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel106.SizeF = new System.Drawing.SizeF(577.3784F, 81.13892F);
            xrLabel106.StyleName = "styleColumHeaderOrange";
            xrLabel106.Text = "|General.CostsControl.DirectCosts.Title";
            xrLabel106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            HiddenFailureCostsNonLumpSum.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail8,
            DetailReport4});
            HiddenFailureCostsNonLumpSum.DataMember = "Scenarios.HiddenFailureNonLumpSumCostsList";
            HiddenFailureCostsNonLumpSum.DataSource = bindingSource1;
            HiddenFailureCostsNonLumpSum.Dpi = 254F;
            HiddenFailureCostsNonLumpSum.Expanded = false;
            HiddenFailureCostsNonLumpSum.Level = 3;
            HiddenFailureCostsNonLumpSum.Name = "HiddenFailureCostsNonLumpSum";
            Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel127,
            xrLabel128,
            xrLabel129,
            xrLabel131,
            xrLabel132,
            xrLabel138,
            xrLabel139,
            xrLabel140,
            xrLabel141,
            xrLabel149});
            Detail8.Dpi = 254F;
            Detail8.HeightF = 251.4168F;
            Detail8.HierarchyPrintOptions.Indent = 50.8F;
            Detail8.Name = "Detail8";
            xrLabel127.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel127.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.HeaderLabel")});
            xrLabel127.Dpi = 254F;
            xrLabel127.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel127.ForeColor = System.Drawing.Color.Black;
            xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(280F, 187.9167F);
            xrLabel127.Name = "xrLabel127";
            xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel127.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            xrLabel127.StyleName = "styleColumnHeaderBlue";
            xrLabel127.StylePriority.UseBackColor = false;
            xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel128.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel128.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel128.Dpi = 254F;
            xrLabel128.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel128.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 124.4168F);
            xrLabel128.Name = "xrLabel128";
            xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel128.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel128.StyleName = "styleColumnHeaderBlue";
            xrLabel128.StylePriority.UseBackColor = false;
            xrLabel128.StylePriority.UseBorders = false;
            xrLabel128.StylePriority.UseForeColor = false;
            xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel129.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel129.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel129.Dpi = 254F;
            xrLabel129.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel129.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 124.4168F);
            xrLabel129.Name = "xrLabel129";
            xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel129.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel129.StyleName = "styleColumnHeaderBlue";
            xrLabel129.StylePriority.UseBackColor = false;
            xrLabel129.StylePriority.UseBorders = false;
            xrLabel129.StylePriority.UseForeColor = false;
            xrLabel129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel131.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel131.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel131.Dpi = 254F;
            xrLabel131.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel131.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(280F, 124.4167F);
            xrLabel131.Name = "xrLabel131";
            xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel131.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            xrLabel131.StyleName = "styleColumnHeaderBlue";
            xrLabel131.StylePriority.UseBackColor = false;
            xrLabel131.StylePriority.UseBorders = false;
            xrLabel131.StylePriority.UseForeColor = false;
            xrLabel131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel132.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.CostTypeLabel")});
            xrLabel132.Dpi = 254F;
            xrLabel132.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel132.ForeColor = System.Drawing.Color.Black;
            xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 124.4168F);
            xrLabel132.Name = "xrLabel132";
            xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel132.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel132.StyleName = "styleColumnHeaderBlue";
            xrLabel132.StylePriority.UseBackColor = false;
            xrLabel132.StylePriority.UseBorders = false;
            xrLabel132.StylePriority.UseForeColor = false;
            xrLabel132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Name")});
            xrLabel138.Dpi = 254F;
            xrLabel138.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(7.726919F, 25F);
            xrLabel138.Name = "xrLabel138";
            xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel138.SizeF = new System.Drawing.SizeF(317.5F, 63.50001F);
            xrLabel138.StyleName = "styleRowHeaderDarkBlue";
            xrLabel138.StylePriority.UseBorders = false;
            xrLabel138.StylePriority.UseFont = false;
            xrLabel138.StylePriority.UseTextAlignment = false;
            xrLabel138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel139.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel139.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel139.Dpi = 254F;
            xrLabel139.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel139.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(635F, 187.9168F);
            xrLabel139.Name = "xrLabel139";
            xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel139.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel139.StyleName = "styleColumnHeaderBlue";
            xrLabel139.StylePriority.UseBackColor = false;
            xrLabel139.StylePriority.UseBorders = false;
            xrLabel139.StylePriority.UseForeColor = false;
            xrLabel139.Text = "|General.CostsControl.DirectCosts.Min";
            xrLabel139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel140.BackColor = System.Drawing.Color.FromArgb(181, 221, 218);
            xrLabel140.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel140.Dpi = 254F;
            xrLabel140.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel140.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(835F, 187.9163F);
            xrLabel140.Name = "xrLabel140";
            xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel140.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel140.StyleName = "styleColumnHeaderBlue";
            xrLabel140.Text = "|General.CostsControl.DirectCosts.Expected";
            xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel141.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel141.Dpi = 254F;
            xrLabel141.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel141.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 187.9163F);
            xrLabel141.Name = "xrLabel141";
            xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel141.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel141.StyleName = "styleColumnHeaderBlue";
            xrLabel141.StylePriority.UseBackColor = false;
            xrLabel141.StylePriority.UseBorders = false;
            xrLabel141.StylePriority.UseForeColor = false;
            xrLabel141.Text = "|General.CostsControl.DirectCosts.Max";
            xrLabel141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel149.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel149.Dpi = 254F;
            xrLabel149.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel149.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(545F, 187.9166F);
            xrLabel149.Name = "xrLabel149";
            xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel149.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            xrLabel149.StyleName = "styleLabelLeft";
            xrLabel149.StylePriority.UseBackColor = false;
            xrLabel149.StylePriority.UseBorders = false;
            xrLabel149.StylePriority.UseFont = false;
            xrLabel149.StylePriority.UseForeColor = false;
            xrLabel149.StylePriority.UseTextAlignment = false;
            xrLabel149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail32});
            DetailReport4.DataMember = "Scenarios.HiddenFailureNonLumpSumCostsList.Rows";
            DetailReport4.DataSource = bindingSource1;
            DetailReport4.Dpi = 254F;
            DetailReport4.Level = 0;
            DetailReport4.Name = "DetailReport4";
            Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel150,
            xrLabel152,
            xrLabel153,
            xrLabel154,
            xrLabel155});
            Detail32.Dpi = 254F;
            Detail32.HeightF = 63.50185F;
            Detail32.HierarchyPrintOptions.Indent = 50.8F;
            Detail32.Name = "Detail32";
            xrLabel150.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Rows.Header")});
            xrLabel150.Dpi = 254F;
            xrLabel150.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel150.ForeColor = System.Drawing.Color.Black;
            xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(280F, 0.001845587F);
            xrLabel150.Name = "xrLabel150";
            xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel150.SizeF = new System.Drawing.SizeF(265F, 63.5F);
            xrLabel150.StyleName = "styleRowHeaderDarkBlue";
            xrLabel150.StylePriority.UseBackColor = false;
            xrLabel150.StylePriority.UseTextAlignment = false;
            xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel152.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Rows.MinVal")});
            xrLabel152.Dpi = 254F;
            xrLabel152.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            xrLabel152.Name = "xrLabel152";
            xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel152.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel152.StyleName = "styleTableCellGrayFont";
            xrLabel152.StylePriority.UseBackColor = false;
            xrLabel152.StylePriority.UseBorders = false;
            xrLabel152.StylePriority.UseTextAlignment = false;
            xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel153.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel153.BorderColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Rows.ExpectedVal")});
            xrLabel153.Dpi = 254F;
            xrLabel153.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(835F, 0F);
            xrLabel153.Name = "xrLabel153";
            xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel153.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel153.StyleName = "styleTableCellGrayFontBlue";
            xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel154.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel154.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Rows.MaxVal")});
            xrLabel154.Dpi = 254F;
            xrLabel154.Font = new System.Drawing.Font("Calibri", 10F);
            xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(1035F, 0.001845587F);
            xrLabel154.Name = "xrLabel154";
            xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel154.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            xrLabel154.StyleName = "styleTableCellGrayFont";
            xrLabel154.StylePriority.UseBackColor = false;
            xrLabel154.StylePriority.UseBorders = false;
            xrLabel154.StylePriority.UseTextAlignment = false;
            xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel155.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.HiddenFailureNonLumpSumCostsList.Rows.Unit")});
            xrLabel155.Dpi = 254F;
            xrLabel155.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel155.ForeColor = System.Drawing.Color.FromArgb(36, 83, 109);
            xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(545F, 0F);
            xrLabel155.Name = "xrLabel155";
            xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel155.SizeF = new System.Drawing.SizeF(90F, 63.5F);
            xrLabel155.StyleName = "styleLabelLeft";
            xrLabel155.StylePriority.UseBackColor = false;
            xrLabel155.StylePriority.UseBorders = false;
            xrLabel155.StylePriority.UseFont = false;
            xrLabel155.StylePriority.UseForeColor = false;
            xrLabel155.StylePriority.UseTextAlignment = false;
            xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            PredictedFailure.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            PredictedFailureDetail,
            PermissibleLimitCosts,
            PermissibleLimitCostsNF,
            PermissibleLimitCostsNonLumpSum,
            OperationalFailure,
            OperationalFailureCosts,
            OperationalFailureCostsNF,
            OperationalFailureCostsNonLumpSum,
            OperationalFailureCostsNote,
            PermissibleLimitCostsNote});
            PredictedFailure.Dpi = 254F;
            PredictedFailure.Expanded = false;
            PredictedFailure.Level = 3;
            PredictedFailure.Name = "PredictedFailure";
            PredictedFailure.Tag = "?PredictedFailure";
            PredictedFailureDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel156,
            xrLabel157,
            xrRichText26});
            PredictedFailureDetail.Dpi = 254F;
            PredictedFailureDetail.Expanded = false;
            PredictedFailureDetail.HeightF = 181.1031F;
            PredictedFailureDetail.KeepTogether = true;
            PredictedFailureDetail.Name = "PredictedFailureDetail";
            PredictedFailureDetail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            PredictedMeasurement,
            PredictedDeterioration,
            DetiorationRateGraph,
            PredictedFailureB});
            xrLabel156.BookmarkParent = lblRisk;
            xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.PredictedFailuresBookmark")});
            xrLabel156.Dpi = 254F;
            xrLabel156.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(150F, 25F);
            xrLabel156.Name = "xrLabel156";
            xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel156.SizeF = new System.Drawing.SizeF(1558.113F, 63.5F);
            xrLabel156.StyleName = "styleSectionHeaderWithSmallFont";
            xrLabel156.Text = "|InspectionStoryboard.PredictedFailureRisks.Title";
            xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel157.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.FailurePredictionSuffix")});
            xrLabel157.Dpi = 254F;
            xrLabel157.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(4.037221E-05F, 25F);
            xrLabel157.Name = "xrLabel157";
            xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel157.SizeF = new System.Drawing.SizeF(150F, 63.5F);
        }
    }
}
