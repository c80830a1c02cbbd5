#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports
{
    partial class InventoryOptimiserStockDetailReport
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryOptimiserStockDetailReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // xrLabel159
            // 
            this.xrLabel159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeValue.Expected")});
            this.xrLabel159.Dpi = 254F;
            this.xrLabel159.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(985F, 160.1826F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel159.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel159.Text = "xrLabel159";
            this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel157
            // 
            this.xrLabel157.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel157.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeValue.Min")});
            this.xrLabel157.Dpi = 254F;
            this.xrLabel157.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(775F, 160.1826F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel157.StyleName = "styleTableCellMediumGrayFont";
            this.xrLabel157.Text = "xrLabel157";
            this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel154
            // 
            this.xrLabel154.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel154.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel154.Dpi = 254F;
            this.xrLabel154.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel154.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 96.68201F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel154.StyleName = "styleColumnHeaderBlue";
            this.xrLabel154.Text = "|General.Misc.Fragments.Max";
            this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel152
            // 
            this.xrLabel152.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel152.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(985F, 96.68201F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel152.StyleName = "styleColumnHeaderBlue";
            this.xrLabel152.Text = "|General.Misc.Fragments.Expected";
            this.xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel150
            // 
            this.xrLabel150.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel150.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel150.FormattingRules.Add(this.demandRateIsRange);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(775F, 96.68201F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(210F, 63.5F);
            this.xrLabel150.StyleName = "styleColumnHeaderBlue";
            this.xrLabel150.Text = "|General.Misc.Fragments.Min";
            this.xrLabel150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel228
            // 
            this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel228.Dpi = 254F;
            this.xrLabel228.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(26.25821F, 13.35795F);
            this.xrLabel228.Multiline = true;
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel228.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel228.Text = "|InventoryOptimiser.Purchasing.LeadTimes.FrameTitle";
            this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ManualLeadtimes
            // 
            this.ManualLeadtimes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ManualLeadtimesDetail});
            this.ManualLeadtimes.DataSource = this.bindingSource1;
            this.ManualLeadtimes.Dpi = 254F;
            this.ManualLeadtimes.Expanded = false;
            this.ManualLeadtimes.FormattingRules.Add(this.HasManualLeadtime);
            this.ManualLeadtimes.Level = 0;
            this.ManualLeadtimes.Name = "ManualLeadtimes";
            this.ManualLeadtimes.Visible = false;
            // 
            // ManualLeadtimesDetail
            // 
            this.ManualLeadtimesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel73,
            this.xrLabel1478,
            this.xrLabel63,
            this.xrLabel65,
            this.xrLabel67,
            this.xrLabel168,
            this.xrLabel167,
            this.xrLabel163,
            this.xrLabel162,
            this.xrLabel158,
            this.xrLabel156,
            this.xrLabel155,
            this.xrLabel153,
            this.xrLabel166});
            this.ManualLeadtimesDetail.Dpi = 254F;
            this.ManualLeadtimesDetail.Expanded = false;
            this.ManualLeadtimesDetail.HeightF = 419.4655F;
            this.ManualLeadtimesDetail.Name = "ManualLeadtimesDetail";
            // 
            // xrLabel73
            // 
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(26.25821F, 13.35795F);
            this.xrLabel73.Multiline = true;
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(962.6107F, 63.5F);
            this.xrLabel73.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel73.Text = "|InventoryOptimiser.Purchasing.LeadTimes.FrameTitle";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1478
            // 
            this.xrLabel1478.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel1478.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1478.Dpi = 254F;
            this.xrLabel1478.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1478.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel1478.LocationFloat = new DevExpress.Utils.PointFloat(835.0001F, 165.4616F);
            this.xrLabel1478.Name = "xrLabel1478";
            this.xrLabel1478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1478.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel1478.StyleName = "styleColumnHeaderGray";
            this.xrLabel1478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel63
            // 
            this.xrLabel63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
            this.xrLabel63.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(635F, 165.4616F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel63.StyleName = "styleColumnHeaderBlue";
            this.xrLabel63.Text = "|InventoryOptimiser.Purchasing.LeadTimes.Leadtime";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel65
            // 
            this.xrLabel65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel65.ForeColor = System.Drawing.Color.Black;
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(280F, 101.9616F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(735F, 63.5F);
            this.xrLabel65.StyleName = "styleColumnHeaderBlackFontGray";
            this.xrLabel65.Text = "|InventoryOptimiser.Purchasing.LeadTimes.ManualLeadtime";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel67
            // 
            this.xrLabel67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Calibri", 10F);
            this.xrLabel67.ForeColor = System.Drawing.Color.Black;
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(280F, 165.4616F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel67.StyleName = "styleColumnHeaderGray";
            this.xrLabel67.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel168
            // 
            this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrLabel168.Dpi = 254F;
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(834.9999F, 355.9655F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel168.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel168.Text = "xrLabel161";
            this.xrLabel168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel167
            // 
            this.xrLabel167.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(834.9999F, 292.4651F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel167.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel167.Text = "xrLabel161";
            this.xrLabel167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel163
            // 
            this.xrLabel163.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel163.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual3.Rate.Expected")});
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 355.9621F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel163.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel163.Text = "xrLabel163";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel162
            // 
            this.xrLabel162.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual2.Rate.Expected")});
            this.xrLabel162.Dpi = 254F;
            this.xrLabel162.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 292.4621F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel162.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel162.Text = "xrLabel162";
            this.xrLabel162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel158
            // 
            this.xrLabel158.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel158.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual1.Rate.Expected")});
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(635.0001F, 228.9616F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(200F, 63.5F);
            this.xrLabel158.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel158.Text = "xrLabel158";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel156
            // 
            this.xrLabel156.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual3.TimePoint")});
            this.xrLabel156.Dpi = 254F;
            this.xrLabel156.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(280F, 355.9612F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel156.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel156.Text = "xrLabel156";
            this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel155
            // 
            this.xrLabel155.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual2.TimePoint")});
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(280F, 292.4612F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel155.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel155.Text = "xrLabel155";
            this.xrLabel155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel153
            // 
            this.xrLabel153.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.LeadTimeManual1.TimePoint")});
            this.xrLabel153.Dpi = 254F;
            this.xrLabel153.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(280F, 228.9616F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(355F, 63.5F);
            this.xrLabel153.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel153.Text = "xrLabel153";
            this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitPluralLabel")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(834.9999F, 228.9638F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(180F, 63.5F);
            this.xrLabel166.StyleName = "styleRowHeaderDarkBlueGrayBackground";
            this.xrLabel166.Text = "xrLabel161";
            this.xrLabel166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HasManualLeadtime
            // 
            this.HasManualLeadtime.Condition = "[ManualLeadtime] == True";
            this.HasManualLeadtime.DataMember = "Scenarios.FormattingFilters";
            this.HasManualLeadtime.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.HasManualLeadtime.Name = "HasManualLeadtime";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText3});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.Expanded = false;
            this.GroupFooter1.HeightF = 182.3709F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrRichText3
            // 
            this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText3.Dpi = 254F;
            this.xrRichText3.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(17.73866F, 24.99998F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(1808.262F, 108.3409F);
            this.xrRichText3.StyleName = "styleNote";
            this.xrRichText3.Tag = "|InventoryOptimiser_Purchasing_LeadTimes";
            // 
            // PurchasingAndLeadTimesGroupHeader
            // 
            this.PurchasingAndLeadTimesGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel70,
            this.xrLabel71,
            this.xrRichText19});
            this.PurchasingAndLeadTimesGroupHeader.Dpi = 254F;
            this.PurchasingAndLeadTimesGroupHeader.Expanded = false;
            this.PurchasingAndLeadTimesGroupHeader.HeightF = 146.2624F;
            this.PurchasingAndLeadTimesGroupHeader.KeepTogether = true;
            this.PurchasingAndLeadTimesGroupHeader.Name = "PurchasingAndLeadTimesGroupHeader";
            // 
            // xrLabel70
            // 
            this.xrLabel70.BookmarkParent = this.lblScenarioName;
            this.xrLabel70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "Scenarios.PurchasingBookmark")});
            this.xrLabel70.Dpi = 254F;
            this.xrLabel70.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(1437.74F, 63.5F);
            this.xrLabel70.StyleName = "styleSectionHeaderWithSmallFont";
            this.xrLabel70.Text = "|InventoryOptimiserStoryboard.Purchasing.Title";
            this.xrLabel70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel71
            // 
            this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.ScenarioNumber")});
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(120F, 63.5F);
            this.xrLabel71.StyleName = "styleSectionHeaderWithSmallFont";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabel71.Summary = xrSummary1;
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel71.TextFormatString = "3.{0}.4";
            // 
            // xrRichText19
            // 
            this.xrRichText19.CanGrow = false;
            this.xrRichText19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.PurchasingBreadcrumbRTF")});
            this.xrRichText19.Dpi = 254F;
            this.xrRichText19.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRichText19.ForeColor = System.Drawing.Color.Empty;
            this.xrRichText19.LocationFloat = new DevExpress.Utils.PointFloat(21.92F, 80F);
            this.xrRichText19.Name = "xrRichText19";
            this.xrRichText19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText19.SerializableRtfString = resources.GetString("xrRichText19.SerializableRtfString");
            this.xrRichText19.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            this.xrRichText19.StyleName = "styleBreadcrumb";
            // 
            // HoldingCosts
            // 
            this.HoldingCosts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.HoldingCostsDetail,
            this.GroupHeader1});
            this.HoldingCosts.Dpi = 254F;
            this.HoldingCosts.Expanded = false;
            this.HoldingCosts.Level = 3;
            this.HoldingCosts.Name = "HoldingCosts";
            // 
            // HoldingCostsDetail
            // 
            this.HoldingCostsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText10,
            this.xrPanel10,
            this.xrRichText6,
            this.xrPanel9,
            this.xrRichText9,
            this.xrPanel8});
            this.HoldingCostsDetail.Dpi = 254F;
            this.HoldingCostsDetail.Expanded = false;
            this.HoldingCostsDetail.HeightF = 1050.018F;
            this.HoldingCostsDetail.Name = "HoldingCostsDetail";
            // 
            // xrRichText10
            // 
            this.xrRichText10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText10.Dpi = 254F;
            this.xrRichText10.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText10.LocationFloat = new DevExpress.Utils.PointFloat(39.26978F, 925.7418F);
            this.xrRichText10.Name = "xrRichText10";
            this.xrRichText10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText10.SerializableRtfString = resources.GetString("xrRichText10.SerializableRtfString");
            this.xrRichText10.SizeF = new System.Drawing.SizeF(1774.562F, 104.8127F);
            this.xrRichText10.StyleName = "styleNote";
            this.xrRichText10.Tag = "|InventoryOptimiser_HoldingCosts_Depreciation";
            // 
            // xrPanel10
            // 
            this.xrPanel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel102,
            this.xrLabel101,
            this.xrLabel116});
            this.xrPanel10.Dpi = 254F;
            this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(5.370312F, 752.997F);
            this.xrPanel10.Name = "xrPanel10";
            this.xrPanel10.SizeF = new System.Drawing.SizeF(1815.765F, 172.7448F);
            this.xrPanel10.StyleName = "stylePanel";
            // 
            // xrLabel102
            // 
            this.xrLabel102.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.LimitedLifeDepreciationPercentPerYearLabel")});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(989.9999F, 84.24469F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(636.8778F, 63.50012F);
            this.xrLabel102.StyleName = "styleFrameSubtitle";
            this.xrLabel102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel101
            // 
            this.xrLabel101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(15F, 90F);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(785.6924F, 63.50024F);
            this.xrLabel101.StyleName = "styleFrameTitle";
            this.xrLabel101.Text = "|InventoryOptimiser.HoldingCosts.Depreciation.Depreciation";
            this.xrLabel101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel116
            // 
            this.xrLabel116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel116.Dpi = 254F;
            this.xrLabel116.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(5.888206F, 13.35791F);
            this.xrLabel116.Multiline = true;
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(1220.645F, 63.5F);
            this.xrLabel116.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel116.Text = "|InventoryOptimiser.HoldingCosts.Depreciation.FrameTitle";
            this.xrLabel116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText6
            // 
            this.xrRichText6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText6.Dpi = 254F;
            this.xrRichText6.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(60F, 624.4916F);
            this.xrRichText6.Name = "xrRichText6";
            this.xrRichText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText6.SerializableRtfString = resources.GetString("xrRichText6.SerializableRtfString");
            this.xrRichText6.SizeF = new System.Drawing.SizeF(1753.831F, 100.283F);
            this.xrRichText6.StyleName = "styleNote";
            this.xrRichText6.Tag = "|InventoryOptimiser_HoldingCosts_StorageRequirements";
            // 
            // xrPanel9
            // 
            this.xrPanel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel98,
            this.xrLabel78,
            this.xrLabel79,
            this.xrLabel80,
            this.xrLabel115});
            this.xrPanel9.Dpi = 254F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(5.37F, 385F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(1819.215F, 239.4918F);
            this.xrPanel9.StyleName = "stylePanel";
            // 
            // xrLabel98
            // 
            this.xrLabel98.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel98.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StorageNoItemsPerContainerLabel")});
            this.xrLabel98.Dpi = 254F;
            this.xrLabel98.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(990F, 153.5002F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(636.8778F, 63.5F);
            this.xrLabel98.StyleName = "styleFrameSubtitle";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel78
            // 
            this.xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel78.Dpi = 254F;
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(15F, 153.5002F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(785.6924F, 63.5F);
            this.xrLabel78.StyleName = "styleFrameTitle";
            this.xrLabel78.Text = "|InventoryOptimiser.HoldingCosts.StorageRequirements.ContainerCapacity";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel79
            // 
            this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel79.Dpi = 254F;
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(15F, 90F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(785.6924F, 63.50012F);
            this.xrLabel79.StyleName = "styleFrameTitle";
            this.xrLabel79.Text = "|InventoryOptimiser.HoldingCosts.StorageRequirements.SpaceRequirements";
            this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel80
            // 
            this.xrLabel80.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.StorageCubicMPerUnitLabel")});
            this.xrLabel80.Dpi = 254F;
            this.xrLabel80.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(990F, 90F);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(636.8778F, 63.50018F);
            this.xrLabel80.StyleName = "styleFrameSubtitle";
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel115
            // 
            this.xrLabel115.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel115.Dpi = 254F;
            this.xrLabel115.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(5.888206F, 13.35791F);
            this.xrLabel115.Multiline = true;
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(1220.645F, 63.5F);
            this.xrLabel115.StyleName = "styleSectionHeaderWithVerySmallFont";
            this.xrLabel115.Text = "|InventoryOptimiser.HoldingCosts.StorageRequirements.FrameTitle";
            this.xrLabel115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText9
            // 
            this.xrRichText9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrRichText9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            this.xrRichText9.Dpi = 254F;
            this.xrRichText9.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText9.LocationFloat = new DevExpress.Utils.PointFloat(51.70023F, 268.0999F);
            this.xrRichText9.Name = "xrRichText9";
            this.xrRichText9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 3, 3, 254F);
            this.xrRichText9.SerializableRtfString = resources.GetString("xrRichText9.SerializableRtfString");
            this.xrRichText9.SizeF = new System.Drawing.SizeF(1762.13F, 102.0069F);
            this.xrRichText9.StyleName = "styleNote";
            this.xrRichText9.Tag = "|InventoryOptimiser_HoldingCosts_Holding";
            // 
            // xrPanel8
            // 
            this.xrPanel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel194,
            this.xrLabel191,
            this.xrLabel186,
            this.xrLabel197,
            this.xrLabel205});
            this.xrPanel8.Dpi = 254F;
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(1.919726F, 25.0002F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(1819.216F, 243.0998F);
            this.xrPanel8.StyleName = "stylePanel";
            // 
            // xrLabel194
            // 
            this.xrLabel194.BorderColor = System.Drawing.Color.DarkGray;
            this.xrLabel194.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CostOfCapitalPercentLabel")});
            this.xrLabel194.Dpi = 254F;
            this.xrLabel194.FormattingRules.Add(this.directCostNoSpareFailureIsRange);
            this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(990F, 90F);
            this.xrLabel194.Name = "xrLabel194";
            this.xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel194.SizeF = new System.Drawing.SizeF(636.8777F, 63.5F);
            this.xrLabel194.StyleName = "styleFrameSubtitle";
            this.xrLabel194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel191
            // 
            this.xrLabel191.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel191.Dpi = 254F;
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(15F, 90F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(786.2379F, 63.5F);
            this.xrLabel191.StyleName = "styleFrameTitle";
            this.xrLabel191.Text = "|InventoryOptimiser.HoldingCosts.Holding.CostOfCapital";
            this.xrLabel191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }
    }
}
#pragma warning restore 1591
