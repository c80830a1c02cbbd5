namespace ALVERO.SALVO.APT.UI.Reports;

using System;
using System.Drawing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using System.Windows.Forms;

public partial class LifespanDetailReport
{
    private void InitializeComponentPart14()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LifespanDetailReport));
        DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
        // 
        // xrLabel526
        // 
        this.xrLabel526.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASmoothOpCostsList")});
        this.xrLabel526.Dpi = 254F;
        this.xrLabel526.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel526.LocationFloat = new DevExpress.Utils.PointFloat(613.8889F, 107.8598F);
        this.xrLabel526.Multiline = true;
        this.xrLabel526.Name = "xrLabel526";
        this.xrLabel526.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrLabel526.SizeF = new System.Drawing.SizeF(525.5566F, 63.49986F);
        this.xrLabel526.StyleName = "styleFrameSubtitle";
        this.xrLabel526.StylePriority.UsePadding = false;
        this.xrLabel526.StylePriority.UseTextAlignment = false;
        this.xrLabel526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel113
        // 
        this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel113.Dpi = 254F;
        this.xrLabel113.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(25.54221F, 25F);
        this.xrLabel113.Name = "xrLabel113";
        this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel113.SizeF = new System.Drawing.SizeF(1453.55F, 63.5F);
        this.xrLabel113.StyleName = "styleSectionHeaderWithSmallFont";
        this.xrLabel113.Text = "|LifespanStoryboard.CASmooth.Title";
        this.xrLabel113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // CurrentLumpy
        // 
        this.CurrentLumpy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17,
            this.GroupHeader12,
            this.DetailReport1,
            this.GroupFooter5});
        this.CurrentLumpy.DataMember = "Scenarios.CALumpyCashflows";
        this.CurrentLumpy.DataSource = this.bindingSource1;
        this.CurrentLumpy.Dpi = 254F;
        this.CurrentLumpy.Expanded = false;
        this.CurrentLumpy.Level = 1;
        this.CurrentLumpy.Name = "CurrentLumpy";
        this.CurrentLumpy.Tag = "?CAPeriodic";
        // 
        // Detail17
        // 
        this.Detail17.Dpi = 254F;
        this.Detail17.Expanded = false;
        this.Detail17.HeightF = 0F;
        this.Detail17.Name = "Detail17";
        // 
        // GroupHeader12
        // 
        this.GroupHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel640});
        this.GroupHeader12.Dpi = 254F;
        this.GroupHeader12.Expanded = false;
        this.GroupHeader12.HeightF = 63.50001F;
        this.GroupHeader12.KeepTogether = true;
        this.GroupHeader12.Name = "GroupHeader12";
        // 
        // xrLabel640
        // 
        this.xrLabel640.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel640.Dpi = 254F;
        this.xrLabel640.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel640.LocationFloat = new DevExpress.Utils.PointFloat(2.662951F, 0F);
        this.xrLabel640.Name = "xrLabel640";
        this.xrLabel640.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel640.SizeF = new System.Drawing.SizeF(1403.51F, 63.50001F);
        this.xrLabel640.StyleName = "styleSectionHeaderWithSmallFont";
        this.xrLabel640.Text = "|Lifespan.LumpyCashflows.PeriodicExpenditures.FrameTitle";
        this.xrLabel640.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // DetailReport1
        // 
        this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader13});
        this.DetailReport1.DataMember = "Scenarios.CALumpyCashflows.Cashflows";
        this.DetailReport1.DataSource = this.bindingSource1;
        this.DetailReport1.Dpi = 254F;
        this.DetailReport1.Expanded = false;
        this.DetailReport1.Level = 0;
        this.DetailReport1.Name = "DetailReport1";
        // 
        // Detail10
        // 
        this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel655,
            this.xrLabel652,
            this.xrLabel653,
            this.xrLabel654,
            this.xrLabel651});
        this.Detail10.Dpi = 254F;
        this.Detail10.Expanded = false;
        this.Detail10.HeightF = 63.5F;
        this.Detail10.Name = "Detail10";
        // 
        // xrLabel655
        // 
        this.xrLabel655.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel655.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.Cashflows.Rate.Max")});
        this.xrLabel655.Dpi = 254F;
        this.xrLabel655.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel655.FormattingRules.Add(this.HideIfCashflowIsZeroCA);
        this.xrLabel655.LocationFloat = new DevExpress.Utils.PointFloat(850F, 0F);
        this.xrLabel655.Name = "xrLabel655";
        this.xrLabel655.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel655.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel655.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
        this.xrLabel655.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // HideIfCashflowIsZeroCA
        // 
        this.HideIfCashflowIsZeroCA.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
        this.HideIfCashflowIsZeroCA.DataMember = "Scenarios.CALumpyCashflows.Cashflows";
        this.HideIfCashflowIsZeroCA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
        this.HideIfCashflowIsZeroCA.Name = "HideIfCashflowIsZeroCA";
        // 
        // xrLabel652
        // 
        this.xrLabel652.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel652.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.Cashflows.Rate.Min")});
        this.xrLabel652.Dpi = 254F;
        this.xrLabel652.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel652.FormattingRules.Add(this.HideIfCashflowIsZeroCA);
        this.xrLabel652.LocationFloat = new DevExpress.Utils.PointFloat(349.9999F, 0F);
        this.xrLabel652.Name = "xrLabel652";
        this.xrLabel652.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel652.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel652.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
        this.xrLabel652.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel653
        // 
        this.xrLabel653.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel653.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.Unit")});
        this.xrLabel653.Dpi = 254F;
        this.xrLabel653.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel653.FormattingRules.Add(this.HideIfCashflowIsZeroCA);
        this.xrLabel653.LocationFloat = new DevExpress.Utils.PointFloat(185F, 0F);
        this.xrLabel653.Name = "xrLabel653";
        this.xrLabel653.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel653.SizeF = new System.Drawing.SizeF(165F, 63.5F);
        this.xrLabel653.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
        this.xrLabel653.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel654
        // 
        this.xrLabel654.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel654.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.Cashflows.Rate.Expected")});
        this.xrLabel654.Dpi = 254F;
        this.xrLabel654.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel654.FormattingRules.Add(this.HideIfCashflowIsZeroCA);
        this.xrLabel654.LocationFloat = new DevExpress.Utils.PointFloat(599.9998F, 0F);
        this.xrLabel654.Name = "xrLabel654";
        this.xrLabel654.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel654.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel654.StyleName = "styleTableCellBlackFontBlueWithGrayBlueBorders";
        this.xrLabel654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel651
        // 
        this.xrLabel651.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel651.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.Cashflows.TimePointPlusOne")});
        this.xrLabel651.Dpi = 254F;
        this.xrLabel651.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel651.FormattingRules.Add(this.HideIfCashflowIsZeroCA);
        this.xrLabel651.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrLabel651.Name = "xrLabel651";
        this.xrLabel651.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel651.SizeF = new System.Drawing.SizeF(185F, 63.5F);
        this.xrLabel651.StyleName = "styleTableCellBlackFontWithGrayBlueBorders";
        this.xrLabel651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // GroupHeader13
        // 
        this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel521,
            this.xrLabel168,
            this.xrLabel641,
            this.xrLabel642,
            this.xrLabel643,
            this.xrLabel644,
            this.xrLabel650});
        this.GroupHeader13.Dpi = 254F;
        this.GroupHeader13.Expanded = false;
        this.GroupHeader13.HeightF = 204.5644F;
        this.GroupHeader13.KeepTogether = true;
        this.GroupHeader13.Name = "GroupHeader13";
        // 
        // xrLabel521
        // 
        this.xrLabel521.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel521.Dpi = 254F;
        this.xrLabel521.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(185F, 141.0644F);
        this.xrLabel521.Name = "xrLabel521";
        this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel521.SizeF = new System.Drawing.SizeF(165F, 63.5F);
        this.xrLabel521.StyleName = "styleColumnHeaderBlueGrayWithBorders";
        this.xrLabel521.Text = "|General.Misc.Fragments.Unit";
        this.xrLabel521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // xrLabel168
        // 
        this.xrLabel168.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel168.Dpi = 254F;
        this.xrLabel168.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(0.1948901F, 56.06437F);
        this.xrLabel168.Name = "xrLabel168";
        this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel168.SizeF = new System.Drawing.SizeF(378.388F, 63.49997F);
        this.xrLabel168.StyleName = "styleColumHeaderOrange";
        this.xrLabel168.Text = "|General.Misc.Fragments.Description";
        this.xrLabel168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel641
        // 
        this.xrLabel641.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel641.Dpi = 254F;
        this.xrLabel641.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel641.LocationFloat = new DevExpress.Utils.PointFloat(0F, 141.0644F);
        this.xrLabel641.Name = "xrLabel641";
        this.xrLabel641.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel641.SizeF = new System.Drawing.SizeF(185F, 63.5F);
        this.xrLabel641.StyleName = "styleColumnHeaderBlueGrayWithBorders";
        this.xrLabel641.Text = "|General.Misc.Time.YearSingular";
        this.xrLabel641.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel642
        // 
        this.xrLabel642.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel642.Dpi = 254F;
        this.xrLabel642.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel642.LocationFloat = new DevExpress.Utils.PointFloat(850F, 141.0644F);
        this.xrLabel642.Name = "xrLabel642";
        this.xrLabel642.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel642.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel642.StyleName = "styleColumnHeaderBlueGrayWithBorders";
        this.xrLabel642.Text = "|General.CostsControl.DirectCosts.Max";
        this.xrLabel642.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel643
        // 
        this.xrLabel643.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel643.Dpi = 254F;
        this.xrLabel643.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel643.LocationFloat = new DevExpress.Utils.PointFloat(600F, 141.0644F);
        this.xrLabel643.Name = "xrLabel643";
        this.xrLabel643.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel643.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel643.StyleName = "styleColumnHeaderBlueGrayWithBorders";
        this.xrLabel643.Text = "|General.CostsControl.DirectCosts.Expected";
        this.xrLabel643.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel644
        // 
        this.xrLabel644.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel644.Dpi = 254F;
        this.xrLabel644.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel644.LocationFloat = new DevExpress.Utils.PointFloat(350F, 141.0644F);
        this.xrLabel644.Name = "xrLabel644";
        this.xrLabel644.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel644.SizeF = new System.Drawing.SizeF(250F, 63.5F);
        this.xrLabel644.StyleName = "styleColumnHeaderBlueGrayWithBorders";
        this.xrLabel644.Text = "|General.CostsControl.DirectCosts.Min";
        this.xrLabel644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel650
        // 
        this.xrLabel650.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel650.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CALumpyCashflows.PeriodicSchedule.Description")});
        this.xrLabel650.Dpi = 254F;
        this.xrLabel650.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
        this.xrLabel650.LocationFloat = new DevExpress.Utils.PointFloat(378.583F, 56.06437F);
        this.xrLabel650.Name = "xrLabel650";
        this.xrLabel650.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel650.SizeF = new System.Drawing.SizeF(1273.466F, 63.5F);
        this.xrLabel650.StyleName = "styleSectionHeaderWithSmallFont";
        this.xrLabel650.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // GroupFooter5
        // 
        this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1533,
            this.xrRichText94});
        this.GroupFooter5.Dpi = 254F;
        this.GroupFooter5.Expanded = false;
        this.GroupFooter5.HeightF = 223.6181F;
        this.GroupFooter5.KeepTogether = true;
        this.GroupFooter5.Name = "GroupFooter5";
        // 
        // xrLabel1533
        // 
        this.xrLabel1533.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel1533.Dpi = 254F;
        this.xrLabel1533.LocationFloat = new DevExpress.Utils.PointFloat(31.17136F, 40.50592F);
        this.xrLabel1533.Name = "xrLabel1533";
        this.xrLabel1533.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1533.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
        this.xrLabel1533.StyleName = "styleNotesTitle";
        this.xrLabel1533.Text = "|General.Panes.Notes.Title";
        this.xrLabel1533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrRichText94
        // 
        this.xrRichText94.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrRichText94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
        this.xrRichText94.Dpi = 254F;
        this.xrRichText94.Font = new System.Drawing.Font("Calibri", 9.75F);
        this.xrRichText94.LocationFloat = new DevExpress.Utils.PointFloat(29.99997F, 104.0059F);
        this.xrRichText94.Name = "xrRichText94";
        this.xrRichText94.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrRichText94.SerializableRtfString = resources.GetString("xrRichText94.SerializableRtfString");
        this.xrRichText94.SizeF = new System.Drawing.SizeF(1819.087F, 89.23895F);
        this.xrRichText94.StyleName = "styleNote";
        this.xrRichText94.Tag = "|CurrentAsset_LumpyCashflows";
        // 
        // CurrentRefurbOptions
        // 
        this.CurrentRefurbOptions.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CurrentRefurbOptionsDetail,
            this.GroupHeader20});
        this.CurrentRefurbOptions.Dpi = 254F;
        this.CurrentRefurbOptions.Expanded = false;
        this.CurrentRefurbOptions.Level = 2;
        this.CurrentRefurbOptions.Name = "CurrentRefurbOptions";
        this.CurrentRefurbOptions.Tag = "?RefurbAsset";
        // 
        // CurrentRefurbOptionsDetail
        // 
        this.CurrentRefurbOptionsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1534,
            this.xrRichText66,
            this.xrPanel57});
        this.CurrentRefurbOptionsDetail.Dpi = 254F;
        this.CurrentRefurbOptionsDetail.Expanded = false;
        this.CurrentRefurbOptionsDetail.HeightF = 574.8204F;
        this.CurrentRefurbOptionsDetail.KeepTogether = true;
        this.CurrentRefurbOptionsDetail.Name = "CurrentRefurbOptionsDetail";
        // 
        // xrLabel1534
        // 
        this.xrLabel1534.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel1534.Dpi = 254F;
        this.xrLabel1534.LocationFloat = new DevExpress.Utils.PointFloat(26.09628F, 367.3185F);
        this.xrLabel1534.Name = "xrLabel1534";
        this.xrLabel1534.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1534.SizeF = new System.Drawing.SizeF(339.9225F, 63.50001F);
        this.xrLabel1534.StyleName = "styleNotesTitle";
        this.xrLabel1534.Text = "|General.Panes.Notes.Title";
        this.xrLabel1534.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrRichText66
        // 
        this.xrRichText66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrRichText66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
        this.xrRichText66.Dpi = 254F;
        this.xrRichText66.Font = new System.Drawing.Font("Calibri", 9.75F);
        this.xrRichText66.LocationFloat = new DevExpress.Utils.PointFloat(30F, 430.8187F);
        this.xrRichText66.Name = "xrRichText66";
        this.xrRichText66.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.xrRichText66.SerializableRtfString = resources.GetString("xrRichText66.SerializableRtfString");
        this.xrRichText66.SizeF = new System.Drawing.SizeF(1819.087F, 94.53064F);
        this.xrRichText66.StyleName = "styleNote";
        this.xrRichText66.Tag = "|CurrentAsset_OneOffRefurbishment";
        // 
        // xrPanel57
        // 
        this.xrPanel57.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrPanel57.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1182,
            this.xrLabel1180,
            this.xrLabel1178,
            this.xrLabel1177,
            this.xrLabel1175,
            this.xrLabel1176,
            this.xrLabel1174});
        this.xrPanel57.Dpi = 254F;
        this.xrPanel57.LocationFloat = new DevExpress.Utils.PointFloat(27.26885F, 25.0002F);
        this.xrPanel57.Name = "xrPanel57";
        this.xrPanel57.SizeF = new System.Drawing.SizeF(1820.056F, 311.597F);
        this.xrPanel57.StyleName = "stylePanel";
        // 
        // xrLabel1182
        // 
        this.xrLabel1182.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RefurbCostLabel")});
        this.xrLabel1182.Dpi = 254F;
        this.xrLabel1182.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel1182.LocationFloat = new DevExpress.Utils.PointFloat(575F, 234.1566F);
        this.xrLabel1182.Name = "xrLabel1182";
        this.xrLabel1182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1182.SizeF = new System.Drawing.SizeF(795.85F, 63.5F);
        this.xrLabel1182.StyleName = "styleFrameSubtitle";
        this.xrLabel1182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // xrLabel1180
        // 
        this.xrLabel1180.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RefurbTimePointLabel")});
        this.xrLabel1180.Dpi = 254F;
        this.xrLabel1180.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel1180.LocationFloat = new DevExpress.Utils.PointFloat(575F, 170.6563F);
        this.xrLabel1180.Name = "xrLabel1180";
        this.xrLabel1180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1180.SizeF = new System.Drawing.SizeF(795.85F, 63.5F);
        this.xrLabel1180.StyleName = "styleFrameSubtitle";
        this.xrLabel1180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel1178
        // 
        this.xrLabel1178.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1178.Dpi = 254F;
        this.xrLabel1178.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel1178.LocationFloat = new DevExpress.Utils.PointFloat(13.44342F, 234.1566F);
        this.xrLabel1178.Name = "xrLabel1178";
        this.xrLabel1178.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1178.SizeF = new System.Drawing.SizeF(513.0572F, 63.5F);
        this.xrLabel1178.StyleName = "styleFrameTitle";
        this.xrLabel1178.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.RefurbishCostAtTimePoint";
        this.xrLabel1178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel1177
        // 
        this.xrLabel1177.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1177.Dpi = 254F;
        this.xrLabel1177.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel1177.LocationFloat = new DevExpress.Utils.PointFloat(13.44342F, 170.6566F);
        this.xrLabel1177.Name = "xrLabel1177";
        this.xrLabel1177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1177.SizeF = new System.Drawing.SizeF(513.0572F, 63.5F);
        this.xrLabel1177.StyleName = "styleFrameTitle";
        this.xrLabel1177.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.RefurbishTimePointPre";
        this.xrLabel1177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel1175
        // 
        this.xrLabel1175.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1175.Dpi = 254F;
        this.xrLabel1175.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel1175.LocationFloat = new DevExpress.Utils.PointFloat(13.44342F, 107.1563F);
        this.xrLabel1175.Name = "xrLabel1175";
        this.xrLabel1175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1175.SizeF = new System.Drawing.SizeF(519.7089F, 63.5F);
        this.xrLabel1175.StyleName = "styleFrameTitle";
        this.xrLabel1175.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.Scope";
        this.xrLabel1175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel1176
        // 
        this.xrLabel1176.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel1176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CurrentAsset.RefurbishScope")});
        this.xrLabel1176.Dpi = 254F;
        this.xrLabel1176.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.xrLabel1176.LocationFloat = new DevExpress.Utils.PointFloat(575.002F, 107.1565F);
        this.xrLabel1176.Multiline = true;
        this.xrLabel1176.Name = "xrLabel1176";
        this.xrLabel1176.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1176.SizeF = new System.Drawing.SizeF(795.8492F, 63.49979F);
        this.xrLabel1176.StyleName = "styleFrameSubtitle";
        this.xrLabel1176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // xrLabel1174
        // 
        this.xrLabel1174.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel1174.Dpi = 254F;
        this.xrLabel1174.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel1174.LocationFloat = new DevExpress.Utils.PointFloat(9.507654F, 7.699787F);
        this.xrLabel1174.Name = "xrLabel1174";
        this.xrLabel1174.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel1174.SizeF = new System.Drawing.SizeF(1400.199F, 63.5F);
        this.xrLabel1174.StyleName = "styleSectionHeaderWithVerySmallFont";
        this.xrLabel1174.Text = "|Lifespan.Refurbishment.OneOffRefurbishment.FrameTitle";
        this.xrLabel1174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // GroupHeader20
        // 
        this.GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel79});
        this.GroupHeader20.Dpi = 254F;
        this.GroupHeader20.Expanded = false;
        this.GroupHeader20.HeightF = 138.6946F;
        this.GroupHeader20.KeepTogether = true;
        this.GroupHeader20.Name = "GroupHeader20";
        // 
        // xrLabel79
        // 
        this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel79.Dpi = 254F;
        this.xrLabel79.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(2.500009F, 47.86119F);
        this.xrLabel79.Name = "xrLabel79";
        this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel79.SizeF = new System.Drawing.SizeF(1403.51F, 63.50001F);
        this.xrLabel79.StyleName = "styleSectionHeaderWithSmallFont";
        this.xrLabel79.Text = "|LifespanStoryboard.CARefurbOp.Title";
        this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // CurrentReliability
        // 
        this.CurrentReliability.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.CurrentFailureModes,
            this.CurrentUnplannedReplaces,
            this.CurrentPatchContinues});
        this.CurrentReliability.Dpi = 254F;
        this.CurrentReliability.Expanded = false;
        this.CurrentReliability.Level = 2;
        this.CurrentReliability.Name = "CurrentReliability";
        this.CurrentReliability.Tag = "?CAReliability";
        // 
        // Detail8
        // 
        this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText70,
            this.xrLabel555,
            this.xrLabel562});
        this.Detail8.Dpi = 254F;
        this.Detail8.Expanded = false;
        this.Detail8.HeightF = 159.6251F;
        this.Detail8.KeepTogether = true;
        this.Detail8.KeepTogetherWithDetailReports = true;
        this.Detail8.Name = "Detail8";
        // 
        // xrRichText70
        // 
        this.xrRichText70.CanGrow = false;
        this.xrRichText70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.CARiskReliabilityBreadcrumbRTF")});
        this.xrRichText70.Dpi = 254F;
        this.xrRichText70.Font = new System.Drawing.Font("Times New Roman", 9.75F);
        this.xrRichText70.ForeColor = System.Drawing.Color.Empty;
        this.xrRichText70.LocationFloat = new DevExpress.Utils.PointFloat(33.04261F, 71.51523F);
        this.xrRichText70.Name = "xrRichText70";
        this.xrRichText70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrRichText70.SerializableRtfString = resources.GetString("xrRichText70.SerializableRtfString");
        this.xrRichText70.SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
        this.xrRichText70.StyleName = "styleBreadcrumb";
        // 
        // xrLabel555
        // 
        this.xrLabel555.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel555.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAReliabilitySuffix")});
        this.xrLabel555.Dpi = 254F;
        this.xrLabel555.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel555.LocationFloat = new DevExpress.Utils.PointFloat(2.327377F, 0F);
        this.xrLabel555.Name = "xrLabel555";
        this.xrLabel555.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel555.SizeF = new System.Drawing.SizeF(150F, 63.5F);
        this.xrLabel555.StyleName = "styleSectionHeaderWithSmallFont";
        xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
        this.xrLabel555.Summary = xrSummary1;
        this.xrLabel555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrLabel555.TextFormatString = "3.{0}";
        // 
        // xrLabel562
        // 
        this.xrLabel562.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel562.Dpi = 254F;
        this.xrLabel562.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
        this.xrLabel562.LocationFloat = new DevExpress.Utils.PointFloat(152.3273F, 0F);
        this.xrLabel562.Name = "xrLabel562";
        this.xrLabel562.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel562.SizeF = new System.Drawing.SizeF(1460.546F, 63.5F);
        this.xrLabel562.StyleName = "styleSectionHeaderWithSmallFont";
        this.xrLabel562.Text = "|LifespanStoryboard.CARiskReliability.Title";
        this.xrLabel562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // CurrentFailureModes
        // 
        this.CurrentFailureModes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CAFailureModesDetail,
            this.GroupHeader6,
            this.GroupFooter3});
        this.CurrentFailureModes.DataMember = "Scenarios.CAFailureModes";
        this.CurrentFailureModes.DataSource = this.bindingSource1;
        this.CurrentFailureModes.Dpi = 254F;
        this.CurrentFailureModes.Expanded = false;
        this.CurrentFailureModes.Level = 0;
        this.CurrentFailureModes.Name = "CurrentFailureModes";
        // 
        // CAFailureModesDetail
        // 
        this.CAFailureModesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel4,
            this.xrLabel565,
            this.xrLabel566,
            this.xrLabel567});
        this.CAFailureModesDetail.Dpi = 254F;
        this.CAFailureModesDetail.HeightF = 127F;
        this.CAFailureModesDetail.KeepTogether = true;
        this.CAFailureModesDetail.Name = "CAFailureModesDetail";
        // 
        // xrPanel4
        // 
        this.xrPanel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBox28,
            this.xrCheckBox26,
            this.xrCheckBox25});
        this.xrPanel4.Dpi = 254F;
        this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(958.6721F, 0F);
        this.xrPanel4.Name = "xrPanel4";
        this.xrPanel4.SizeF = new System.Drawing.SizeF(510.363F, 127F);
        this.xrPanel4.StyleName = "styleTableCellGrayFont";
        // 
        // xrCheckBox28
        // 
        this.xrCheckBox28.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrCheckBox28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CAFailureModes.IncUnplannedReplacement")});
        this.xrCheckBox28.Dpi = 254F;
        this.xrCheckBox28.LocationFloat = new DevExpress.Utils.PointFloat(123.7644F, 24.99993F);
        this.xrCheckBox28.Name = "xrCheckBox28";
        this.xrCheckBox28.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
        this.xrCheckBox28.SizeF = new System.Drawing.SizeF(74.40173F, 71.4375F);
        this.xrCheckBox28.StylePriority.UseBorders = false;
        this.xrCheckBox28.StylePriority.UsePadding = false;
        // 
        // xrCheckBox26
        // 
        this.xrCheckBox26.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrCheckBox26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CAFailureModes.ProbabilityMid")});
        this.xrCheckBox26.Dpi = 254F;
        this.xrCheckBox26.LocationFloat = new DevExpress.Utils.PointFloat(365.785F, 24.99977F);
        this.xrCheckBox26.Name = "xrCheckBox26";
        this.xrCheckBox26.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
        this.xrCheckBox26.SizeF = new System.Drawing.SizeF(76.06384F, 71.4375F);
        this.xrCheckBox26.StylePriority.UseBorders = false;
        this.xrCheckBox26.StylePriority.UsePadding = false;
        // 
        // xrCheckBox25
        // 
        this.xrCheckBox25.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrCheckBox25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.CAFailureModes.ProbabilityRight")});
        this.xrCheckBox25.Dpi = 254F;
        this.xrCheckBox25.LocationFloat = new DevExpress.Utils.PointFloat(460.4321F, 24.99977F);
        this.xrCheckBox25.Name = "xrCheckBox25";
        this.xrCheckBox25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
        this.xrCheckBox25.SizeF = new System.Drawing.SizeF(46.95972F, 71.4375F);
        this.xrCheckBox25.StylePriority.UseBorders = false;
        this.xrCheckBox25.StylePriority.UsePadding = false;
        // 
        // xrLabel565
        // 
        this.xrLabel565.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel565.CanGrow = false;
        this.xrLabel565.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAFailureModes.FailureModePattern.DisplayName")});
        this.xrLabel565.Dpi = 254F;
        this.xrLabel565.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel565.LocationFloat = new DevExpress.Utils.PointFloat(1469.513F, 0F);
        this.xrLabel565.Multiline = true;
        this.xrLabel565.Name = "xrLabel565";
        this.xrLabel565.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel565.SizeF = new System.Drawing.SizeF(374.7053F, 127F);
        this.xrLabel565.StyleName = "styleTableCellGrayFont";
        this.xrLabel565.StylePriority.UseTextAlignment = false;
        this.xrLabel565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel566
        // 
        this.xrLabel566.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel566.CanGrow = false;
        this.xrLabel566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAFailureModes.RepActionRequired")});
        this.xrLabel566.Dpi = 254F;
        this.xrLabel566.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel566.LocationFloat = new DevExpress.Utils.PointFloat(491.8976F, 0F);
        this.xrLabel566.Multiline = true;
        this.xrLabel566.Name = "xrLabel566";
        this.xrLabel566.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel566.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
        this.xrLabel566.StyleName = "styleTableCellGrayFont";
        this.xrLabel566.StylePriority.UseTextAlignment = false;
        this.xrLabel566.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrLabel567
        // 
        this.xrLabel567.BorderColor = System.Drawing.Color.Black;
        this.xrLabel567.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.xrLabel567.CanGrow = false;
        this.xrLabel567.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CAFailureModes.Description")});
        this.xrLabel567.Dpi = 254F;
        this.xrLabel567.Font = new System.Drawing.Font("Calibri", 10F);
        this.xrLabel567.LocationFloat = new DevExpress.Utils.PointFloat(25.12306F, 0F);
        this.xrLabel567.Multiline = true;
        this.xrLabel567.Name = "xrLabel567";
        this.xrLabel567.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel567.SizeF = new System.Drawing.SizeF(466.7745F, 127F);
        this.xrLabel567.StyleName = "styleTableCellGrayFont";
        this.xrLabel567.StylePriority.UseTextAlignment = false;
        this.xrLabel567.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // GroupHeader6
        // 
        this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel80,
            this.xrLabel558,
            this.xrPictureBox12,
            this.xrLabel559,
            this.xrLabel560,
            this.xrLabel561,
            this.xrLabel564});
        this.GroupHeader6.Dpi = 254F;
        this.GroupHeader6.HeightF = 302.7714F;
    }
}
