/*
 * Continues the designer setup of the lifespan detail report. It lays out the current-asset key
 * results band and the current-asset sensitivity band, each bound to a member of bindingSource1,
 * with numeric cells shown to two decimals.
 */
#region Using directives

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Windows.Forms;

using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Common.Extensions;
using ALVERO.SALVO.APT.UI.DecisionEditor;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Stamp;
using ALVERO.SALVO.Maths;
using ALVERO.SALVO.Project;
using LANTENO.Utils.UI.WPF.Controls;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Documents;
#endregion //Using directives

namespace ALVERO.SALVO.APT.UI.Reports
{
		public partial class LifespanDetailReport : DevExpress.XtraReports.UI.XtraReport
		{
			/// <summary>
			/// Only sets properties on existing control fields, so every control must be created
			/// before this runs. With Dpi at 254, sizes and positions are in tenths of a
			/// millimetre.
			/// </summary>
			private void InitializeComponentPart51()
			{
				this.xrTableCell113.Name = "xrTableCell113";
				this.xrTableCell113.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell113.Text = "xrTableCell47";
				this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell113.Weight = 0.4987263718552302;
				this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencyPerTimeLabel")});
				this.xrTableCell150.Dpi = 254F;
				this.xrTableCell150.Multiline = true;
				this.xrTableCell150.Name = "xrTableCell150";
				this.xrTableCell150.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell150.Weight = 0.4987263718552302;
				this.xrTableCell114.Dpi = 254F;
				this.xrTableCell114.Name = "xrTableCell114";
				this.xrTableCell114.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell114.Weight = 0.6095171737468124;
				this.xrTable7.Dpi = 254F;
				this.xrTable7.Font = new System.Drawing.Font("Calibri", 9.75F);
				this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
				this.xrTable7.Name = "xrTable7";
				this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
						this.xrTableRow14});
				this.xrTable7.SizeF = new System.Drawing.SizeF(1853.74F, 100F);
				this.xrTable7.StyleName = "styleColumnHeaderBlue";
				this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell115,
						this.xrTableCell116,
						this.xrTableCell117,
						this.xrTableCell118,
						this.xrTableCell119,
						this.xrTableCell140,
						this.xrTableCell120});
				this.xrTableRow14.Dpi = 254F;
				this.xrTableRow14.Name = "xrTableRow14";
				this.xrTableRow14.Weight = 1D;
				this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell115.Dpi = 254F;
				this.xrTableCell115.Name = "xrTableCell115";
				this.xrTableCell115.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell115.StylePriority.UseTextAlignment = false;
				this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell115.Weight = 0.3952378710417509;
				this.xrTableCell116.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell116.Dpi = 254F;
				this.xrTableCell116.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell116.Name = "xrTableCell116";
				this.xrTableCell116.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell116.Text = "|Lifespan.Results.NewAssetKeyResults.NewAssetLifeCycle";
				this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell116.Weight = 0.316250967147943;
				this.xrTableCell117.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell117.Dpi = 254F;
				this.xrTableCell117.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell117.Name = "xrTableCell117";
				this.xrTableCell117.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell117.Text = "|Lifespan.Results.NewAssetKeyResults.TotalImpact";
				this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell117.Weight = 0.316250967147943;
				this.xrTableCell118.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell118.Dpi = 254F;
				this.xrTableCell118.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell118.Name = "xrTableCell118";
				this.xrTableCell118.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell118.Text = "|Lifespan.Results.NewAssetKeyResults.DifferenceToDesignLife";
				this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell118.Weight = 0.40738454311336822;
				this.xrTableCell119.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell119.Dpi = 254F;
				this.xrTableCell119.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell119.Name = "xrTableCell119";
				this.xrTableCell119.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell119.Text = "|Lifespan.Results.NewAssetKeyResults.DifferenceToOptimum";
				this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell119.Weight = 0.40738454311336822;
				this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell140.Dpi = 254F;
				this.xrTableCell140.Multiline = true;
				this.xrTableCell140.Name = "xrTableCell140";
				this.xrTableCell140.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell140.Text = "|General.Autostatement.Conclusion.DifferenceToSelected";
				this.xrTableCell140.Weight = 0.40738454311336822;
				this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell120.Dpi = 254F;
				this.xrTableCell120.Name = "xrTableCell120";
				this.xrTableCell120.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell120.Weight = 0.49739757946463791;
				this.ScenarioNAKeyResultFooter.Dpi = 254F;
				this.ScenarioNAKeyResultFooter.Expanded = false;
				this.ScenarioNAKeyResultFooter.HeightF = 23.8125F;
				this.ScenarioNAKeyResultFooter.Name = "ScenarioNAKeyResultFooter";
				this.ScenarioCurrentAssetKeyResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
						this.ScenarioCAKeyResultDetail,
						this.ScenarioCAKeyResultHeader,
						this.ScenarioCAKeyResultFooter});
				this.ScenarioCurrentAssetKeyResults.DataMember = "Scenarios.KeyResultsCurrentAsset";
				this.ScenarioCurrentAssetKeyResults.DataSource = this.bindingSource1;
				this.ScenarioCurrentAssetKeyResults.Dpi = 254F;
				this.ScenarioCurrentAssetKeyResults.Expanded = false;
				this.ScenarioCurrentAssetKeyResults.Level = 19;
				this.ScenarioCurrentAssetKeyResults.Name = "ScenarioCurrentAssetKeyResults";
				this.ScenarioCurrentAssetKeyResults.Tag = "?CACalculated";
				this.ScenarioCAKeyResultDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
						this.xrLabel1114,
						this.xrLabel1132,
						this.xrLabel1133,
						this.xrLabel1134,
						this.xrLabel1135,
						this.xrLabel1136,
						this.xrLabel1137});
				this.ScenarioCAKeyResultDetail.Dpi = 254F;
				this.ScenarioCAKeyResultDetail.Expanded = false;
				this.ScenarioCAKeyResultDetail.HeightF = 63.5F;
				this.ScenarioCAKeyResultDetail.Name = "ScenarioCAKeyResultDetail";
				this.xrLabel1114.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.DifferenceToSelected.Expected", "{0:f2}")});
				this.xrLabel1114.Dpi = 254F;
				this.xrLabel1114.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1114.LocationFloat = new DevExpress.Utils.PointFloat(1242.694F, 0F);
				this.xrLabel1114.Name = "xrLabel1114";
				this.xrLabel1114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1114.SizeF = new System.Drawing.SizeF(274.88F, 63.5F);
				this.xrLabel1114.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1114.StylePriority.UseFont = false;
				this.xrLabel1114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrLabel1132.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.Name")});
				this.xrLabel1132.Dpi = 254F;
				this.xrLabel1132.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1132.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
				this.xrLabel1132.Name = "xrLabel1132";
				this.xrLabel1132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1132.SizeF = new System.Drawing.SizeF(270.0856F, 63.5F);
				this.xrLabel1132.StyleName = "styleRowHeaderMediumGrayFont";
				this.xrLabel1132.StylePriority.UseFont = false;
				this.xrLabel1132.Text = "xrLabel66";
				this.xrLabel1132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrLabel1133.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.DisplayInterval")});
				this.xrLabel1133.Dpi = 254F;
				this.xrLabel1133.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1133.LocationFloat = new DevExpress.Utils.PointFloat(270.0857F, 0F);
				this.xrLabel1133.Name = "xrLabel1133";
				this.xrLabel1133.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1133.SizeF = new System.Drawing.SizeF(216.6405F, 63.5F);
				this.xrLabel1133.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1133.StylePriority.UseFont = false;
				this.xrLabel1133.Text = "xrLabel65";
				this.xrLabel1133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrLabel1134.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.Total.Expected", "{0:f2}")});
				this.xrLabel1134.Dpi = 254F;
				this.xrLabel1134.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1134.LocationFloat = new DevExpress.Utils.PointFloat(486.7262F, 0F);
				this.xrLabel1134.Name = "xrLabel1134";
				this.xrLabel1134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1134.SizeF = new System.Drawing.SizeF(206.2081F, 63.5F);
				this.xrLabel1134.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1134.StylePriority.UseFont = false;
				this.xrLabel1134.Text = "xrLabel64";
				this.xrLabel1134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrLabel1135.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.DifferenceToCurrent.Expected", "{0:f2}")});
				this.xrLabel1135.Dpi = 254F;
				this.xrLabel1135.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1135.LocationFloat = new DevExpress.Utils.PointFloat(692.9343F, 0F);
				this.xrLabel1135.Name = "xrLabel1135";
				this.xrLabel1135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1135.SizeF = new System.Drawing.SizeF(274.88F, 63.5F);
				this.xrLabel1135.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1135.StylePriority.UseFont = false;
				this.xrLabel1135.Text = "xrLabel63";
				this.xrLabel1135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrLabel1136.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.DifferenceToOptimum.Expected", "{0:f2}")});
				this.xrLabel1136.Dpi = 254F;
				this.xrLabel1136.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1136.LocationFloat = new DevExpress.Utils.PointFloat(967.8143F, 0F);
				this.xrLabel1136.Name = "xrLabel1136";
				this.xrLabel1136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1136.SizeF = new System.Drawing.SizeF(274.88F, 63.5F);
				this.xrLabel1136.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1136.StylePriority.UseFont = false;
				this.xrLabel1136.Text = "xrLabel49";
				this.xrLabel1136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrLabel1137.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrLabel1137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultsCurrentAsset.Note")});
				this.xrLabel1137.Dpi = 254F;
				this.xrLabel1137.Font = new System.Drawing.Font("Calibri", 9.5F);
				this.xrLabel1137.LocationFloat = new DevExpress.Utils.PointFloat(1517.9F, 0F);
				this.xrLabel1137.Name = "xrLabel1137";
				this.xrLabel1137.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1137.SizeF = new System.Drawing.SizeF(335.62F, 63.5F);
				this.xrLabel1137.StyleName = "styleTableCellMediumGrayFont";
				this.xrLabel1137.StylePriority.UseFont = false;
				this.xrLabel1137.Text = "xrLabel48";
				this.xrLabel1137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.ScenarioCAKeyResultHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
						this.xrTable8,
						this.xrTable9});
				this.ScenarioCAKeyResultHeader.Dpi = 254F;
				this.ScenarioCAKeyResultHeader.HeightF = 190.1F;
				this.ScenarioCAKeyResultHeader.KeepTogether = true;
				this.ScenarioCAKeyResultHeader.Name = "ScenarioCAKeyResultHeader";
				this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTable8.Dpi = 254F;
				this.xrTable8.Font = new System.Drawing.Font("Calibri", 9.75F);
				this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126.6F);
				this.xrTable8.Name = "xrTable8";
				this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
						this.xrTableRow15});
				this.xrTable8.SizeF = new System.Drawing.SizeF(1853.74F, 63.5F);
				this.xrTable8.StylePriority.UseBorders = false;
				this.xrTable8.StylePriority.UseFont = false;
				this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell121,
						this.xrTableCell122,
						this.xrTableCell123,
						this.xrTableCell124,
						this.xrTableCell125,
						this.xrTableCell173,
						this.xrTableCell126});
				this.xrTableRow15.Dpi = 254F;
				this.xrTableRow15.Name = "xrTableRow15";
				this.xrTableRow15.Weight = 1D;
				this.xrTableCell121.Dpi = 254F;
				this.xrTableCell121.Name = "xrTableCell121";
				this.xrTableCell121.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell121.Weight = 0.4907671512519305;
				this.xrTableCell122.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.TimeUnitSingularLabel")});
				this.xrTableCell122.Dpi = 254F;
				this.xrTableCell122.Name = "xrTableCell122";
				this.xrTableCell122.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell122.Weight = 0.3846612189014189;
				this.xrTableCell123.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
				this.xrTableCell123.Dpi = 254F;
				this.xrTableCell123.Name = "xrTableCell123";
				this.xrTableCell123.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell123.Text = "xrTableCell59";
				this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell123.Weight = 0.3846612189014189;
				this.xrTableCell124.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
				this.xrTableCell124.Dpi = 254F;
				this.xrTableCell124.Name = "xrTableCell124";
				this.xrTableCell124.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell124.Text = "xrTableCell60";
				this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell124.Weight = 0.49948506309477398;
				this.xrTableCell125.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
				this.xrTableCell125.Dpi = 254F;
				this.xrTableCell125.Name = "xrTableCell125";
				this.xrTableCell125.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell125.Text = "xrTableCell61";
				this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell125.Weight = 0.49948506309477398;
				this.xrTableCell173.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrencyNPVHeader")});
				this.xrTableCell173.Dpi = 254F;
				this.xrTableCell173.Multiline = true;
				this.xrTableCell173.Name = "xrTableCell173";
				this.xrTableCell173.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell173.Weight = 0.49948506309477398;
				this.xrTableCell126.Dpi = 254F;
				this.xrTableCell126.Name = "xrTableCell126";
				this.xrTableCell126.StyleName = "styleTableCellMediumGrayFontBold";
				this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell126.Weight = 0.60984837901468905;
				this.xrTable9.Dpi = 254F;
				this.xrTable9.Font = new System.Drawing.Font("Calibri", 9.75F);
				this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
				this.xrTable9.Name = "xrTable9";
				this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
						this.xrTableRow16});
				this.xrTable9.SizeF = new System.Drawing.SizeF(1853.74F, 101.6F);
				this.xrTable9.StylePriority.UseFont = false;
				this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell127,
						this.xrTableCell128,
						this.xrTableCell129,
						this.xrTableCell130,
						this.xrTableCell131,
						this.xrTableCell162,
						this.xrTableCell132});
				this.xrTableRow16.Dpi = 254F;
				this.xrTableRow16.Name = "xrTableRow16";
				this.xrTableRow16.Weight = 1D;
				this.xrTableCell127.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell127.Dpi = 254F;
				this.xrTableCell127.Name = "xrTableCell127";
				this.xrTableCell127.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell127.StylePriority.UseTextAlignment = false;
				this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell127.Weight = 0.4284443681921769;
				this.xrTableCell128.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell128.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell128.Dpi = 254F;
				this.xrTableCell128.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell128.Name = "xrTableCell128";
				this.xrTableCell128.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell128.Text = "|Lifespan.Results.CurrentAssetKeyResults.PlannedReplacementTime";
				this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell128.Weight = 0.335812908415342;
				this.xrTableCell129.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell129.Dpi = 254F;
				this.xrTableCell129.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell129.Name = "xrTableCell129";
				this.xrTableCell129.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell129.Text = "|Lifespan.Results.CurrentAssetKeyResults.TotalImpact";
				this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell129.Weight = 0.335812908415342;
				this.xrTableCell130.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell130.Dpi = 254F;
				this.xrTableCell130.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell130.Name = "xrTableCell130";
				this.xrTableCell130.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell130.Text = "|Lifespan.Results.CurrentAssetKeyResults.DifferenceToDesignLife";
				this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell130.Weight = 0.43605521688968102;
				this.xrTableCell131.BackColor = System.Drawing.Color.Silver;
				this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell131.Dpi = 254F;
				this.xrTableCell131.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
				this.xrTableCell131.Name = "xrTableCell131";
				this.xrTableCell131.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell131.Text = "|Lifespan.Results.CurrentAssetKeyResults.DifferenceToOptimum";
				this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableCell131.Weight = 0.43605521688968102;
				this.xrTableCell162.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell162.Dpi = 254F;
				this.xrTableCell162.Multiline = true;
				this.xrTableCell162.Name = "xrTableCell162";
				this.xrTableCell162.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell162.Text = "|General.Autostatement.Conclusion.DifferenceToSelected";
				this.xrTableCell162.Weight = 0.43605521688968102;
				this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTableCell132.Dpi = 254F;
				this.xrTableCell132.Name = "xrTableCell132";
				this.xrTableCell132.StyleName = "styleColumnHeaderBlue";
				this.xrTableCell132.Weight = 0.532403439315494;
				this.ScenarioCAKeyResultFooter.Dpi = 254F;
				this.ScenarioCAKeyResultFooter.Expanded = false;
				this.ScenarioCAKeyResultFooter.HeightF = 23.71668F;
				this.ScenarioCAKeyResultFooter.Name = "ScenarioCAKeyResultFooter";
				this.ScenarioCASensitivity.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
						this.Detail15,
						this.GroupHeader29});
				this.ScenarioCASensitivity.DataMember = "Scenarios.CASensitivityResultsTable";
				this.ScenarioCASensitivity.DataSource = this.bindingSource1;
				this.ScenarioCASensitivity.Dpi = 254F;
				this.ScenarioCASensitivity.Expanded = false;
				this.ScenarioCASensitivity.Level = 32;
				this.ScenarioCASensitivity.Name = "ScenarioCASensitivity";
				this.ScenarioCASensitivity.Tag = "?CACalculated";
				this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
						this.xrTable19});
				this.Detail15.Dpi = 254F;
				this.Detail15.HeightF = 63.5F;
				this.Detail15.KeepTogether = true;
				this.Detail15.Name = "Detail15";
				this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
				this.xrTable19.Dpi = 254F;
				this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
				this.xrTable19.Name = "xrTable19";
				this.xrTable19.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
				this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
						this.xrTableRow85});
				this.xrTable19.SizeF = new System.Drawing.SizeF(1871.99F, 63.5F);
				this.xrTable19.StylePriority.UseBorders = false;
				this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell212,
						this.xrTableCell232,
						this.xrTableCell244,
						this.xrTableCell266,
						this.xrTableCell458,
						this.xrTableCell546,
						this.xrTableCell547,
						this.xrTableCell570,
						this.xrTableCell598,
						this.xrTableCell571,
						this.xrTableCell597});
				this.xrTableRow85.Dpi = 254F;
				this.xrTableRow85.Name = "xrTableRow85";
				this.xrTableRow85.Weight = 1D;
				this.xrTableCell212.BackColor = System.Drawing.Color.Transparent;
				this.xrTableCell212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.ResultName")});
				this.xrTableCell212.Dpi = 254F;
				this.xrTableCell212.Name = "xrTableCell212";
				this.xrTableCell212.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell212.StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
				this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell212.Weight = 0.88207824683365943;
				this.xrTableCell232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.DisplayInterval")});
				this.xrTableCell232.Dpi = 254F;
				this.xrTableCell232.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell232.Name = "xrTableCell232";
				this.xrTableCell232.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell232.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell232.StylePriority.UseFont = false;
				this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell232.Weight = 0.88206135327695959;
				this.xrTableCell244.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.OperatingCostTotal.Expected")});
				this.xrTableCell244.Dpi = 254F;
				this.xrTableCell244.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell244.Name = "xrTableCell244";
				this.xrTableCell244.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell244.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell244.StylePriority.UseFont = false;
				this.xrTableCell244.Tag = "?CARAOpCosts";
				this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell244.TextFormatString = "{0:f2}";
				this.xrTableCell244.Weight = 0.70414715554626561;
				this.xrTableCell266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.RefurbVREF.Expected")});
				this.xrTableCell266.Dpi = 254F;
				this.xrTableCell266.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell266.Name = "xrTableCell266";
				this.xrTableCell266.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell266.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell266.StylePriority.UseFont = false;
				this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell266.TextFormatString = "{0:f2}";
				this.xrTableCell266.Weight = 0.70414715554626572;
				this.xrTableCell458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.EndOfLifeCost.Expected")});
				this.xrTableCell458.Dpi = 254F;
				this.xrTableCell458.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell458.Name = "xrTableCell458";
				this.xrTableCell458.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell458.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell458.StylePriority.UseFont = false;
				this.xrTableCell458.Tag = "?CARAEOL";
				this.xrTableCell458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell458.TextFormatString = "{0:f2}";
				this.xrTableCell458.Weight = 0.70414715554626572;
				this.xrTableCell546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.UnplannedCosts.Total.Expected")});
				this.xrTableCell546.Dpi = 254F;
				this.xrTableCell546.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell546.Name = "xrTableCell546";
				this.xrTableCell546.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell546.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell546.StylePriority.UseFont = false;
				this.xrTableCell546.Tag = "?CARAUnplannedReplace";
				this.xrTableCell546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell546.TextFormatString = "{0:f2}";
				this.xrTableCell546.Weight = 0.71663463693483804;
				this.xrTableCell547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.PatchContinueCosts.Total.Expected")});
				this.xrTableCell547.Dpi = 254F;
				this.xrTableCell547.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell547.Name = "xrTableCell547";
				this.xrTableCell547.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell547.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell547.StylePriority.UseFont = false;
				this.xrTableCell547.Tag = "?CARAPatchContinue";
				this.xrTableCell547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell547.TextFormatString = "{0:f2}";
				this.xrTableCell547.Weight = 0.67475230140941295;
				this.xrTableCell570.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.FallingPerformanceCost.Expected")});
				this.xrTableCell570.Dpi = 254F;
				this.xrTableCell570.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell570.Name = "xrTableCell570";
				this.xrTableCell570.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell570.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell570.StylePriority.UseFont = false;
				this.xrTableCell570.Tag = "?CARAPerformance";
				this.xrTableCell570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell570.TextFormatString = "{0:f2}";
				this.xrTableCell570.Weight = 0.695178510347835;
				this.xrTableCell598.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.OneOffCost.Expected")});
				this.xrTableCell598.Dpi = 254F;
				this.xrTableCell598.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell598.Multiline = true;
				this.xrTableCell598.Name = "xrTableCell598";
				this.xrTableCell598.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell598.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell598.StylePriority.UseFont = false;
				this.xrTableCell598.Tag = "?CAOneOffCosts";
				this.xrTableCell598.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell598.TextFormatString = "{0:f2}";
				this.xrTableCell598.Weight = 0.68711095305842231;
				this.xrTableCell571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.PV.Expected")});
				this.xrTableCell571.Dpi = 254F;
				this.xrTableCell571.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell571.Multiline = true;
				this.xrTableCell571.Name = "xrTableCell571";
				this.xrTableCell571.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
				this.xrTableCell571.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell571.StylePriority.UseFont = false;
				this.xrTableCell571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.xrTableCell571.TextFormatString = "{0:f2}";
				this.xrTableCell571.Weight = 0.68728263873930335;
				this.xrTableCell597.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
						new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CASensitivityResultsTable.Total.Expected")});
				this.xrTableCell597.Dpi = 254F;
				this.xrTableCell597.Font = new System.Drawing.Font("Calibri", 9F);
				this.xrTableCell597.Name = "xrTableCell597";
				this.xrTableCell597.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
				this.xrTableCell597.StyleName = "styleTableCellGrayFontWithBorders";
				this.xrTableCell597.StylePriority.UseFont = false;
				this.xrTableCell597.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTableCell597.TextFormatString = "{0:f2}";
				this.xrTableCell597.Weight = 0.69559178043741594;
				this.GroupHeader29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
						this.xrLabel1333,
						this.xrTable15});
				this.GroupHeader29.Dpi = 254F;
				this.GroupHeader29.HeightF = 346.7714F;
				this.GroupHeader29.KeepTogether = true;
				this.GroupHeader29.Name = "GroupHeader29";
				this.xrLabel1333.Borders = DevExpress.XtraPrinting.BorderSide.None;
				this.xrLabel1333.Dpi = 254F;
				this.xrLabel1333.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
				this.xrLabel1333.LocationFloat = new DevExpress.Utils.PointFloat(5F, 55.49081F);
				this.xrLabel1333.Name = "xrLabel1333";
				this.xrLabel1333.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
				this.xrLabel1333.SizeF = new System.Drawing.SizeF(1399.64F, 63.49999F);
				this.xrLabel1333.StyleName = "styleSectionHeaderWithSmallFont";
				this.xrLabel1333.Text = "|LifespanStoryboard.CASensitivityResults.Title";
				this.xrLabel1333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.xrTable15.Dpi = 254F;
				this.xrTable15.Font = new System.Drawing.Font("Calibri", 8F);
				this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 156.2713F);
				this.xrTable15.Name = "xrTable15";
				this.xrTable15.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
				this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
						this.xrTableRow27,
						this.xrTableRow28});
				this.xrTable15.SizeF = new System.Drawing.SizeF(1872F, 190.5F);
				this.xrTable15.StylePriority.UseFont = false;
				this.xrTable15.StylePriority.UseTextAlignment = false;
				this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
				this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell303,
						this.xrTableCell235,
						this.xrTableCell236,
						this.xrTableCell237,
						this.xrTableCell238,
						this.xrTableCell239,
						this.xrTableCell240,
						this.xrTableCell241,
						this.xrTableCell242,
						this.xrTableCell243,
						this.xrTableCell245});
				this.xrTableRow27.Dpi = 254F;
				this.xrTableRow27.Name = "xrTableRow27";
				this.xrTableRow27.Weight = 2.02678588867188D;
				this.xrTableCell303.BackColor = System.Drawing.Color.LightGreen;
				this.xrTableCell303.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
				this.xrTableCell303.Dpi = 254F;
				this.xrTableCell303.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
				this.xrTableCell303.Name = "xrTableCell303";
				this.xrTableCell303.StyleName = "styleColumnHeaderBlueGrayWithBorders";
				this.xrTableCell303.StylePriority.UseBorders = false;
				this.xrTableCell303.StylePriority.UseFont = false;
				this.xrTableCell303.Text = "|Lifespan.Results.Results.Sensitivity";
				this.xrTableCell303.Weight = 0.36874341396748783;
				this.xrTableCell235.BackColor = System.Drawing.Color.LightGreen;
				this.xrTableCell235.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
				this.xrTableCell235.Dpi = 254F;
				this.xrTableCell235.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
				this.xrTableCell235.Name = "xrTableCell235";
				this.xrTableCell235.StyleName = "styleColumnHeaderBlueGrayWithBorders";
				this.xrTableCell235.StylePriority.UseBorders = false;
				this.xrTableCell235.StylePriority.UseFont = false;
				this.xrTableCell235.Text = "|Lifespan.CurrentAssetResults.Results.PlannedReplacementCosts";
				this.xrTableCell235.Weight = 0.36873835901071051;
			}
		}
}
