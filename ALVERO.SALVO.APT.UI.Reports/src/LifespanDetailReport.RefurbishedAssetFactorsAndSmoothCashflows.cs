/*
 * Lays out the refurbished-asset factor checkboxes, the numbered section headers and the
 * smooth-cashflow rate table.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports;

public partial class LifespanDetailReport
{
    /// <summary>
    /// Only sets properties, so every control it touches must already be constructed.
    /// </summary>
    private void InitializeComponentPart24()
    {
        var resources = new ComponentResourceManager(typeof(LifespanDetailReport));
        var xrSummary17 = new XRSummary();
        var xrSummary18 = new XRSummary();
        xrPanel42.StyleName = "stylePanel";
        xrCheckBox29.Borders = BorderSide.None;
        xrCheckBox29.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasEndOfLifeCashflows")
        });
        xrCheckBox29.Dpi = 254f;
        xrCheckBox29.LocationFloat = new PointFloat(15.4108f, 469.5002f);
        xrCheckBox29.Name = "xrCheckBox29";
        xrCheckBox29.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox29.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox29.StylePriority.UseBorders = false;
        xrCheckBox29.StylePriority.UsePadding = false;
        xrCheckBox29.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.EndOfLife";
        xrCheckBox30.Borders = BorderSide.None;
        xrCheckBox30.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.CurrentAsset.HasShine")
        });
        xrCheckBox30.Dpi = 254f;
        xrCheckBox30.LocationFloat = new PointFloat(15.4108f, 406.0002f);
        xrCheckBox30.Name = "xrCheckBox30";
        xrCheckBox30.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox30.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox30.StylePriority.UseBorders = false;
        xrCheckBox30.StylePriority.UsePadding = false;
        xrCheckBox30.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.Shine";
        xrCheckBox31.Borders = BorderSide.None;
        xrCheckBox31.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.CurrentAsset.HasConstraints")
        });
        xrCheckBox31.Dpi = 254f;
        xrCheckBox31.LocationFloat = new PointFloat(15.4108f, 342.5002f);
        xrCheckBox31.Name = "xrCheckBox31";
        xrCheckBox31.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox31.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox31.StylePriority.UseBorders = false;
        xrCheckBox31.StylePriority.UsePadding = false;
        xrCheckBox31.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.Constraints";
        xrCheckBox32.Borders = BorderSide.None;
        xrCheckBox32.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasFallingPerformanceCashflows")
        });
        xrCheckBox32.Dpi = 254f;
        xrCheckBox32.LocationFloat = new PointFloat(15.4108f, 279.0002f);
        xrCheckBox32.Name = "xrCheckBox32";
        xrCheckBox32.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox32.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox32.StylePriority.UseBorders = false;
        xrCheckBox32.StylePriority.UsePadding = false;
        xrCheckBox32.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.Performance";
        xrCheckBox33.Borders = BorderSide.None;
        xrCheckBox33.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasReliabilityCashflows")
        });
        xrCheckBox33.Dpi = 254f;
        xrCheckBox33.LocationFloat = new PointFloat(15.4108f, 215.5002f);
        xrCheckBox33.Name = "xrCheckBox33";
        xrCheckBox33.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox33.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox33.StylePriority.UseBorders = false;
        xrCheckBox33.StylePriority.UsePadding = false;
        xrCheckBox33.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.RiskReliability";
        xrCheckBox34.Borders = BorderSide.None;
        xrCheckBox34.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasLumpyCashflows")
        });
        xrCheckBox34.Dpi = 254f;
        xrCheckBox34.LocationFloat = new PointFloat(57.85839f, 152.0001f);
        xrCheckBox34.Name = "xrCheckBox34";
        xrCheckBox34.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox34.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox34.StylePriority.UseBorders = false;
        xrCheckBox34.StylePriority.UsePadding = false;
        xrCheckBox34.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.Lumpy";
        xrCheckBox35.Borders = BorderSide.None;
        xrCheckBox35.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasSmoothOperatingCashflows")
        });
        xrCheckBox35.Dpi = 254f;
        xrCheckBox35.LocationFloat = new PointFloat(57.85839f, 88.5001f);
        xrCheckBox35.Name = "xrCheckBox35";
        xrCheckBox35.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox35.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox35.StylePriority.UseBorders = false;
        xrCheckBox35.StylePriority.UsePadding = false;
        xrCheckBox35.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.Smooth";
        xrCheckBox37.Borders = BorderSide.None;
        xrCheckBox37.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RefurbishedCurrentAsset.HasOperatingCosts")
        });
        xrCheckBox37.Dpi = 254f;
        xrCheckBox37.LocationFloat = new PointFloat(15.4108f, 25f);
        xrCheckBox37.Name = "xrCheckBox37";
        xrCheckBox37.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox37.SizeF = new SizeF(952.5f, 63.5f);
        xrCheckBox37.StylePriority.UseBorders = false;
        xrCheckBox37.StylePriority.UsePadding = false;
        xrCheckBox37.Text = "|Lifespan.RefurbishedCurrentAssetDetails.Factors.OpCosts";
        xrRichText48.Borders = BorderSide.All;
        xrRichText48.DataBindings.AddRange(new XRBinding[]
        {
            new("Rtf", null, "Scenarios.Scenario.Oid")
        });
        xrRichText48.Dpi = 254f;
        xrRichText48.Font = new Font("Calibri", 9.75f);
        xrRichText48.LocationFloat = new PointFloat(20.82557f, 1267.782f);
        xrRichText48.Name = "xrRichText48";
        xrRichText48.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
        xrRichText48.SerializableRtfString = resources.GetString("xrRichText48.SerializableRtfString");
        xrRichText48.SizeF = new SizeF(1830.175f, 105.2352f);
        xrRichText48.StyleName = "styleNote";
        xrRichText48.Tag = "|RefurbishedCurrentAsset_Factors";
        RefurbAssetGroupHeader.Controls.AddRange(new XRControl[]
        {
            xrRichText75,
            xrLabel1211,
            xrLabel1212,
            xrRichText74,
            xrLabel805,
            lblRefurbAsset
        });
        RefurbAssetGroupHeader.Dpi = 254f;
        RefurbAssetGroupHeader.Expanded = false;
        RefurbAssetGroupHeader.HeightF = 287.0988f;
        RefurbAssetGroupHeader.KeepTogether = true;
        RefurbAssetGroupHeader.Name = "RefurbAssetGroupHeader";
        xrRichText75.CanGrow = false;
        xrRichText75.DataBindings.AddRange(new XRBinding[]
        {
            new("Rtf", null, "Scenarios.RCADescriptionBreadcrumbRTF")
        });
        xrRichText75.Dpi = 254f;
        xrRichText75.Font = new Font("Times New Roman", 9.75f);
        xrRichText75.ForeColor = Color.Empty;
        xrRichText75.LocationFloat = new PointFloat(20.60673f, 225.1335f);
        xrRichText75.Name = "xrRichText75";
        xrRichText75.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrRichText75.SerializableRtfString = resources.GetString("xrRichText75.SerializableRtfString");
        xrRichText75.SizeF = new SizeF(1814.625f, 42.99478f);
        xrRichText75.StyleName = "styleBreadcrumb";
        xrLabel1211.Borders = BorderSide.None;
        xrLabel1211.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioNumber")
        });
        xrLabel1211.Dpi = 254f;
        xrLabel1211.Font = new Font("Calibri", 10f, FontStyle.Bold);
        xrLabel1211.LocationFloat = new PointFloat(0f, 147.1298f);
        xrLabel1211.Name = "xrLabel1211";
        xrLabel1211.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel1211.SizeF = new SizeF(150f, 63.5f);
        xrLabel1211.StyleName = "styleSectionHeaderWithSmallFont";
        xrSummary17.Func = SummaryFunc.RecordNumber;
        xrLabel1211.Summary = xrSummary17;
        xrLabel1211.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel1211.TextFormatString = "3.{0}.3.1";
        xrLabel1212.Borders = BorderSide.None;
        xrLabel1212.Dpi = 254f;
        xrLabel1212.Font = new Font("Calibri", 10f, FontStyle.Bold);
        xrLabel1212.LocationFloat = new PointFloat(150.5f, 147.1298f);
        xrLabel1212.Name = "xrLabel1212";
        xrLabel1212.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel1212.SizeF = new SizeF(1488.033f, 63.5f);
        xrLabel1212.StyleName = "styleSectionHeaderWithSmallFont";
        xrLabel1212.Text = "|Lifespan.ReportCommon.ResultSummary.RefurbAssetDescription";
        xrLabel1212.TextAlignment = TextAlignment.MiddleLeft;
        xrRichText74.CanGrow = false;
        xrRichText74.DataBindings.AddRange(new XRBinding[]
        {
            new("Rtf", null, "Scenarios.RCABreadcrumbRTF")
        });
        xrRichText74.Dpi = 254f;
        xrRichText74.Font = new Font("Times New Roman", 9.75f);
        xrRichText74.ForeColor = Color.Empty;
        xrRichText74.LocationFloat = new PointFloat(21.92f, 78f);
        xrRichText74.Name = "xrRichText74";
        xrRichText74.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrRichText74.SerializableRtfString = resources.GetString("xrRichText74.SerializableRtfString");
        xrRichText74.SizeF = new SizeF(1814.625f, 42.99478f);
        xrRichText74.StyleName = "styleBreadcrumb";
        xrLabel805.Borders = BorderSide.None;
        xrLabel805.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioNumber")
        });
        xrLabel805.Dpi = 254f;
        xrLabel805.Font = new Font("Calibri", 10f, FontStyle.Bold);
        xrLabel805.LocationFloat = new PointFloat(0f, 13.22917f);
        xrLabel805.Name = "xrLabel805";
        xrLabel805.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel805.SizeF = new SizeF(120f, 63.5f);
        xrLabel805.StyleName = "styleSectionHeaderWithSmallFont";
        xrSummary18.Func = SummaryFunc.RecordNumber;
        xrLabel805.Summary = xrSummary18;
        xrLabel805.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel805.TextFormatString = "3.{0}.3";
        lblRefurbAsset.BookmarkParent = lblScenarioName;
        lblRefurbAsset.Borders = BorderSide.None;
        lblRefurbAsset.DataBindings.AddRange(new XRBinding[]
        {
            new("Bookmark", null, "Scenarios.RCABookmark")
        });
        lblRefurbAsset.Dpi = 254f;
        lblRefurbAsset.Font = new Font("Calibri", 10f, FontStyle.Bold);
        lblRefurbAsset.LocationFloat = new PointFloat(120f, 13.23f);
        lblRefurbAsset.Name = "lblRefurbAsset";
        lblRefurbAsset.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        lblRefurbAsset.SizeF = new SizeF(1462.049f, 63.5f);
        lblRefurbAsset.StyleName = "styleSectionHeaderWithSmallFont";
        lblRefurbAsset.Text = "|Lifespan.Batch.Fragments.RefurbishedCurrentAsset";
        lblRefurbAsset.TextAlignment = TextAlignment.MiddleLeft;
        RefurbishedOperating.Bands.AddRange(new Band[]
        {
            Detail9,
            RefurbishedSmooth,
            RefurbishedLumpy
        });
        RefurbishedOperating.Dpi = 254f;
        RefurbishedOperating.Expanded = false;
        RefurbishedOperating.Level = 7;
        RefurbishedOperating.Name = "RefurbishedOperating";
        RefurbishedOperating.Tag = "?RAOpCosts";
        Detail9.Dpi = 254f;
        Detail9.Expanded = false;
        Detail9.HeightF = 30.99574f;
        Detail9.Name = "Detail9";
        RefurbishedSmooth.Bands.AddRange(new Band[]
        {
            RefurbAssetOperatingCostsSmoothDetail,
            GroupHeader9
        });
        RefurbishedSmooth.DataMember = "Scenarios.RASmoothCashflows";
        RefurbishedSmooth.DataSource = bindingSource1;
        RefurbishedSmooth.Dpi = 254f;
        RefurbishedSmooth.Expanded = false;
        RefurbishedSmooth.Level = 0;
        RefurbishedSmooth.Name = "RefurbishedSmooth";
        RefurbishedSmooth.Tag = "?RAContinuous";
        RefurbAssetOperatingCostsSmoothDetail.Controls.AddRange(new XRControl[]
        {
            xrLabel1551,
            xrRichText49,
            xrPanel43
        });
        RefurbAssetOperatingCostsSmoothDetail.Dpi = 254f;
        RefurbAssetOperatingCostsSmoothDetail.Expanded = false;
        RefurbAssetOperatingCostsSmoothDetail.HeightF = 691.2141f;
        RefurbAssetOperatingCostsSmoothDetail.KeepTogether = true;
        RefurbAssetOperatingCostsSmoothDetail.Name = "RefurbAssetOperatingCostsSmoothDetail";
        RefurbAssetOperatingCostsSmoothDetail.SubBands.AddRange(new SubBand[]
        {
            RefurbAssetSmoothChart
        });
        xrLabel1551.Borders = BorderSide.None;
        xrLabel1551.Dpi = 254f;
        xrLabel1551.LocationFloat = new PointFloat(16.90522f, 483.4063f);
        xrLabel1551.Name = "xrLabel1551";
        xrLabel1551.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel1551.SizeF = new SizeF(339.9225f, 63.50001f);
        xrLabel1551.StyleName = "styleNotesTitle";
        xrLabel1551.Text = "|General.Panes.Notes.Title";
        xrLabel1551.TextAlignment = TextAlignment.MiddleLeft;
        xrRichText49.Borders = BorderSide.All;
        xrRichText49.DataBindings.AddRange(new XRBinding[]
        {
            new("Rtf", null, "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.UniqueID")
        });
        xrRichText49.Dpi = 254f;
        xrRichText49.Font = new Font("Calibri", 9.75f);
        xrRichText49.LocationFloat = new PointFloat(17.33529f, 546.9063f);
        xrRichText49.Name = "xrRichText49";
        xrRichText49.Padding = new PaddingInfo(3, 2, 3, 3, 254f);
        xrRichText49.SerializableRtfString = resources.GetString("xrRichText49.SerializableRtfString");
        xrRichText49.SizeF = new SizeF(1833.665f, 100.1255f);
        xrRichText49.StyleName = "styleNote";
        xrRichText49.Tag = "|RefurbishedCurrentAsset_SmoothCashflows_Pattern";
        xrPanel43.Borders = BorderSide.All;
        xrPanel43.Controls.AddRange(new XRControl[]
        {
            xrLabel833,
            xrLabel852,
            xrLabel834,
            xrLabel1372,
            xrLabel1373,
            xrCheckBox36,
            xrLabel835,
            xrLabel836,
            xrLabel837,
            xrLabel838,
            xrLabel839,
            xrLabel840,
            xrLabel841,
            xrLabel842,
            xrLabel843,
            xrLabel844,
            xrLabel845,
            xrLabel846,
            xrLabel847,
            xrLabel848,
            xrLabel849,
            xrLabel850,
            xrLabel851,
            xrLabel853,
            xrLabel854,
            xrLabel855,
            xrLabel856,
            xrLabel857
        });
        xrPanel43.Dpi = 254f;
        xrPanel43.LocationFloat = new PointFloat(16.16942f, 0f);
        xrPanel43.Name = "xrPanel43";
        xrPanel43.SizeF = new SizeF(1833.17f, 467.1246f);
        xrPanel43.StyleName = "stylePanel";
        xrLabel833.Borders = BorderSide.All;
        xrLabel833.Dpi = 254f;
        xrLabel833.Font = new Font("Calibri", 10f);
        xrLabel833.LocationFloat = new PointFloat(9.008226f, 95.47157f);
        xrLabel833.Name = "xrLabel833";
        xrLabel833.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel833.SizeF = new SizeF(473.1612f, 83.34374f);
        xrLabel833.StyleName = "styleColumHeaderOrange";
        xrLabel833.Text = "|Lifespan.Graphs.General.Xaxis_Time_LifespanPreCyclicAsset";
        xrLabel833.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel852.Borders = BorderSide.All;
        xrLabel852.Dpi = 254f;
        xrLabel852.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel852.LocationFloat = new PointFloat(485f, 95.47157f);
        xrLabel852.Name = "xrLabel852";
        xrLabel852.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel852.SizeF = new SizeF(175f, 83.34843f);
        xrLabel852.StyleName = "styleColumnHeaderBlue";
        xrLabel852.Text = "|General.Misc.Fragments.Unit";
        xrLabel852.TextAlignment = TextAlignment.MiddleRight;
        xrLabel834.Borders = BorderSide.All;
        xrLabel834.Dpi = 254f;
        xrLabel834.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel834.LocationFloat = new PointFloat(659.9999f, 95.47157f);
        xrLabel834.Name = "xrLabel834";
        xrLabel834.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel834.SizeF = new SizeF(210.0001f, 83.34859f);
        xrLabel834.StyleName = "styleColumnHeaderBlue";
        xrLabel834.Text = "|General.CostsControl.DirectCosts.Min";
        xrLabel834.TextAlignment = TextAlignment.MiddleRight;
        xrLabel1372.Borders = BorderSide.All;
        xrLabel1372.Dpi = 254f;
        xrLabel1372.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel1372.LocationFloat = new PointFloat(870f, 95.47141f);
        xrLabel1372.Name = "xrLabel1372";
        xrLabel1372.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel1372.SizeF = new SizeF(210f, 83.34859f);
        xrLabel1372.StyleName = "styleColumnHeaderBlue";
        xrLabel1372.Text = "|General.CostsControl.DirectCosts.Expected";
        xrLabel1372.TextAlignment = TextAlignment.MiddleRight;
        xrLabel1373.Borders = BorderSide.All;
        xrLabel1373.Dpi = 254f;
        xrLabel1373.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel1373.LocationFloat = new PointFloat(1080f, 95.47141f);
        xrLabel1373.Name = "xrLabel1373";
        xrLabel1373.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel1373.SizeF = new SizeF(210.0001f, 83.34859f);
        xrLabel1373.StyleName = "styleColumnHeaderBlue";
        xrLabel1373.Text = "|General.CostsControl.DirectCosts.Max";
        xrLabel1373.TextAlignment = TextAlignment.MiddleRight;
        xrCheckBox36.Borders = BorderSide.None;
        xrCheckBox36.DataBindings.AddRange(new XRBinding[]
        {
            new("CheckBoxState", null, "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.StraightLine")
        });
        xrCheckBox36.Dpi = 254f;
        xrCheckBox36.LocationFloat = new PointFloat(8.953642f, 369.3214f);
        xrCheckBox36.Name = "xrCheckBox36";
        xrCheckBox36.Padding = new PaddingInfo(25, 0, 0, 0, 254f);
        xrCheckBox36.SizeF = new SizeF(481.203f, 63.5f);
        xrCheckBox36.StyleName = "styleRowHeaderMediumGrayFontLarge";
        xrCheckBox36.Text = "|Lifespan.SmoothCashflows.Pattern.StraightLine";
        xrLabel835.Borders = BorderSide.All;
        xrLabel835.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Max")
        });
        xrLabel835.Dpi = 254f;
        xrLabel835.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel835.LocationFloat = new PointFloat(1080f, 242.3203f);
        xrLabel835.Name = "xrLabel835";
        xrLabel835.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel835.SizeF = new SizeF(210f, 63.5f);
        xrLabel835.StyleName = "styleTableCellGrayFont";
        xrLabel835.TextAlignment = TextAlignment.MiddleRight;
        xrLabel836.Borders = BorderSide.All;
        xrLabel836.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Max")
        });
        xrLabel836.Dpi = 254f;
        xrLabel836.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel836.LocationFloat = new PointFloat(1080f, 305.8205f);
        xrLabel836.Name = "xrLabel836";
        xrLabel836.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel836.SizeF = new SizeF(210f, 63.5f);
        xrLabel836.StyleName = "styleTableCellGrayFont";
        xrLabel836.Tag = "?NotStraightLine";
        xrLabel836.TextAlignment = TextAlignment.MiddleRight;
        xrLabel837.Borders = BorderSide.All;
        xrLabel837.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Expected")
        });
        xrLabel837.Dpi = 254f;
        xrLabel837.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel837.LocationFloat = new PointFloat(870f, 242.3203f);
        xrLabel837.Name = "xrLabel837";
        xrLabel837.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel837.SizeF = new SizeF(210f, 63.5f);
        xrLabel837.StyleName = "styleTableCellGrayFontBlue";
        xrLabel837.TextAlignment = TextAlignment.MiddleRight;
        xrLabel838.Borders = BorderSide.All;
        xrLabel838.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Expected")
        });
        xrLabel838.Dpi = 254f;
        xrLabel838.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel838.LocationFloat = new PointFloat(870f, 305.8205f);
        xrLabel838.Name = "xrLabel838";
        xrLabel838.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel838.SizeF = new SizeF(210f, 63.5f);
        xrLabel838.StyleName = "styleTableCellGrayFontBlue";
        xrLabel838.Tag = "?NotStraightLine";
        xrLabel838.TextAlignment = TextAlignment.MiddleRight;
        xrLabel839.Borders = BorderSide.All;
        xrLabel839.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")
        });
        xrLabel839.Dpi = 254f;
        xrLabel839.Font = new Font("Calibri", 10f);
        xrLabel839.LocationFloat = new PointFloat(1290f, 305.8211f);
        xrLabel839.Name = "xrLabel839";
        xrLabel839.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel839.SizeF = new SizeF(193f, 63.5f);
        xrLabel839.StyleName = "styleLabelRightBlue";
        xrLabel839.Tag = "?NotStraightLine";
        xrLabel839.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel840.Borders = BorderSide.All;
        xrLabel840.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Rate.Min")
        });
        xrLabel840.Dpi = 254f;
        xrLabel840.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel840.LocationFloat = new PointFloat(660f, 305.8203f);
        xrLabel840.Name = "xrLabel840";
        xrLabel840.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel840.SizeF = new SizeF(210f, 63.5f);
        xrLabel840.StyleName = "styleTableCellGrayFont";
        xrLabel840.Tag = "?NotStraightLine";
        xrLabel840.TextAlignment = TextAlignment.MiddleRight;
        xrLabel841.Borders = BorderSide.All;
        xrLabel841.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")
        });
        xrLabel841.Dpi = 254f;
        xrLabel841.Font = new Font("Calibri", 10f);
        xrLabel841.LocationFloat = new PointFloat(104.3806f, 305.8214f);
        xrLabel841.Name = "xrLabel841";
        xrLabel841.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel841.SizeF = new SizeF(377.57f, 63.49997f);
        xrLabel841.StyleName = "styleRowHeaderMediumGrayFontLarge";
        xrLabel841.Tag = "?NotStraightLine";
        xrLabel841.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel842.Borders = BorderSide.All;
        xrLabel842.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate3.Condition.Expected")
        });
        xrLabel842.Dpi = 254f;
        xrLabel842.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel842.LocationFloat = new PointFloat(8.192385f, 305.8207f);
        xrLabel842.Name = "xrLabel842";
        xrLabel842.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel842.SizeF = new SizeF(95.63821f, 63.49985f);
        xrLabel842.StyleName = "styleRowHeaderMediumGrayFontLarge";
        xrLabel842.StylePriority.UseTextAlignment = false;
        xrLabel842.Tag = "?NotStraightLine";
        xrLabel842.TextAlignment = TextAlignment.MiddleRight;
        xrLabel843.Borders = BorderSide.All;
        xrLabel843.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.RASmoothCashflows.Unit")
        });
        xrLabel843.Dpi = 254f;
        xrLabel843.Font = new Font("Calibri", 10f);
        xrLabel843.LocationFloat = new PointFloat(485f, 305.8205f);
        xrLabel843.Name = "xrLabel843";
        xrLabel843.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel843.SizeF = new SizeF(175f, 63.5f);
        xrLabel843.StyleName = "styleTableCellMediumGrayFont";
        xrLabel843.Tag = "?NotStraightLine";
        xrLabel843.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel844.Borders = BorderSide.All;
        xrLabel844.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioDefaults.PerTimeUnitLabel")
        });
        xrLabel844.Dpi = 254f;
        xrLabel844.Font = new Font("Calibri", 10f);
        xrLabel844.LocationFloat = new PointFloat(1290f, 242.3209f);
        xrLabel844.Name = "xrLabel844";
        xrLabel844.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel844.SizeF = new SizeF(193f, 63.5f);
        xrLabel844.StyleName = "styleLabelRightBlue";
        xrLabel844.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel845.Borders = BorderSide.All;
        xrLabel845.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Rate.Min")
        });
        xrLabel845.Dpi = 254f;
        xrLabel845.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel845.LocationFloat = new PointFloat(660f, 242.3201f);
        xrLabel845.Name = "xrLabel845";
        xrLabel845.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel845.SizeF = new SizeF(210f, 63.5f);
        xrLabel845.StyleName = "styleTableCellGrayFont";
        xrLabel845.TextAlignment = TextAlignment.MiddleRight;
        xrLabel846.Borders = BorderSide.All;
        xrLabel846.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.ScenarioDefaults.TimeUnitPluralLabel")
        });
        xrLabel846.Dpi = 254f;
        xrLabel846.Font = new Font("Calibri", 10f);
        xrLabel846.LocationFloat = new PointFloat(104.3806f, 242.3209f);
        xrLabel846.Name = "xrLabel846";
        xrLabel846.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel846.SizeF = new SizeF(377.57f, 63.49986f);
        xrLabel846.StyleName = "styleRowHeaderMediumGrayFontLarge";
        xrLabel846.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel847.Borders = BorderSide.All;
        xrLabel847.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate2.Condition.Expected")
        });
        xrLabel847.Dpi = 254f;
        xrLabel847.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel847.LocationFloat = new PointFloat(8.192385f, 242.3205f);
        xrLabel847.Name = "xrLabel847";
        xrLabel847.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel847.SizeF = new SizeF(95.63821f, 63.49986f);
        xrLabel847.StyleName = "styleRowHeaderMediumGrayFontLarge";
        xrLabel847.StylePriority.UseTextAlignment = false;
        xrLabel847.TextAlignment = TextAlignment.MiddleRight;
        xrLabel848.Borders = BorderSide.All;
        xrLabel848.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null, "Scenarios.RASmoothCashflows.Unit")
        });
        xrLabel848.Dpi = 254f;
        xrLabel848.Font = new Font("Calibri", 10f);
        xrLabel848.LocationFloat = new PointFloat(485f, 242.3201f);
        xrLabel848.Name = "xrLabel848";
        xrLabel848.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel848.SizeF = new SizeF(175f, 63.5f);
        xrLabel848.StyleName = "styleTableCellMediumGrayFont";
        xrLabel848.TextAlignment = TextAlignment.MiddleLeft;
        xrLabel849.Borders = BorderSide.All;
        xrLabel849.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Max")
        });
        xrLabel849.Dpi = 254f;
        xrLabel849.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel849.LocationFloat = new PointFloat(1080f, 178.8205f);
        xrLabel849.Name = "xrLabel849";
        xrLabel849.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel849.SizeF = new SizeF(210f, 63.5f);
        xrLabel849.StyleName = "styleTableCellGrayFont";
        xrLabel849.TextAlignment = TextAlignment.MiddleRight;
        xrLabel850.Borders = BorderSide.All;
        xrLabel850.DataBindings.AddRange(new XRBinding[]
        {
            new("Text", null,
                "Scenarios.RASmoothCashflows.SmoothCashflowSchedule.TimeRate1.Rate.Expected")
        });
        xrLabel850.Dpi = 254f;
        xrLabel850.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
        xrLabel850.LocationFloat = new PointFloat(870f, 178.8205f);
        xrLabel850.Name = "xrLabel850";
        xrLabel850.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
        xrLabel850.SizeF = new SizeF(210f, 63.5f);
        xrLabel850.StyleName = "styleTableCellGrayFontBlue";
        xrLabel850.TextAlignment = TextAlignment.MiddleRight;
        xrLabel851.Borders = BorderSide.All;
    }
}
