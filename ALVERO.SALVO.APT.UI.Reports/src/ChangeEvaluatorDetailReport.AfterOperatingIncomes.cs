/*
 * Sets layout, styles and data bindings for the continuous and periodic after-operating-income
 * report sections.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Cashflow cells hide when their Min, Expected and Max rates are all zero.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeEvaluatorDetailReport));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel341).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel341).SizeF = new System.Drawing.SizeF(255F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel341).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel341).Text = "|General.CostsControl.DirectCosts.Max";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel341).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).LocationFloat = new DevExpress.Utils.PointFloat(629.9625F, 160.0008F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Name = "xrLabel350";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).SizeF = new System.Drawing.SizeF(254.9999F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).Text = "|General.CostsControl.DirectCosts.Expected";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel350).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).LocationFloat = new DevExpress.Utils.PointFloat(374.9626F, 160.0008F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Name = "xrLabel351";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).SizeF = new System.Drawing.SizeF(255F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).Text = "|General.CostsControl.DirectCosts.Min";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel351).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.20279F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Name = "xrLabel352";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel352).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(175)))), ((int)(((byte)(67)))));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.70305F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Name = "xrLabel353";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).StyleName = "styleColumHeaderOrange";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).Text = "|General.Misc.Fragments.Description";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel353).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.AfterPeriodicCashflowCostSchedules.PeriodicSchedule.IsBCR")});
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 75.20279F);
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).Name = "xrCheckBox14";
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).SizeF = new System.Drawing.SizeF(269.054F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)xrCheckBox14).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowCostSchedules.PeriodicSchedule.Description")});
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 11.70305F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).Name = "xrLabel354";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).SizeF = new System.Drawing.SizeF(777.875F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel354).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)GroupFooter8).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText16});
            ((DevExpress.XtraReports.UI.XRControl)GroupFooter8).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)GroupFooter8).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)GroupFooter8).HeightF = 301.0833F;
            ((DevExpress.XtraReports.UI.XRControl)GroupFooter8).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)GroupFooter8).Name = "GroupFooter8";
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).LocationFloat = new DevExpress.Utils.PointFloat(5.715656F, 13.22917F);
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Name = "xrRichText16";
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRRichTextBase)xrRichText16).SerializableRtfString = resources.GetString("xrRichText16.SerializableRtfString");
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).StyleName = "styleNote";
            ((DevExpress.XtraReports.UI.XRControl)xrRichText16).Tag = "|ChangeEvaluator_After_OperatingCosts_OperatingCostsPeriodic";
            ((DevExpress.XtraReports.UI.XRControl)GroupHeader7).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel339});
            ((DevExpress.XtraReports.UI.XRControl)GroupHeader7).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)GroupHeader7).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)GroupHeader7).HeightF = 97.89584F;
            ((DevExpress.XtraReports.UI.XRControl)GroupHeader7).Name = "GroupHeader7";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Name = "xrLabel339";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).StyleName = "styleSectionHeaderWithSmallFont";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitleDiscrete";
            ((DevExpress.XtraReports.UI.XRControl)xrLabel339).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesContinuous).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AfterOpIncomesDetail,
            this.AfterOpIncomesHeader,
            this.GroupFooter9});
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesContinuous).DataMember = "Scenarios.Study.AfterOperatingIncomes";
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesContinuous).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesContinuous).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.AfterOperatingIncomesContinuous).Expanded = false;
            this.AfterOperatingIncomesContinuous.Level = 2;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesContinuous).Name = "AfterOperatingIncomesContinuous";
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesContinuous).Tag = "?OpIncomesContinuous";
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesDetail).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel342,
            this.xrLabel343,
            this.xrLabel344,
            this.xrLabel345,
            this.xrCheckBox19,
            this.xrLabel346});
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesDetail).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.AfterOpIncomesDetail).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesDetail).HeightF = 63.5F;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesDetail).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesDetail).Name = "AfterOpIncomesDetail";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol", "{0}/Year")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).LocationFloat = new DevExpress.Utils.PointFloat(1426.156F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).Name = "xrLabel342";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).SizeF = new System.Drawing.SizeF(235F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).StyleName = "styleLabelRightBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel342).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingIncomes.Cost.Max")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).LocationFloat = new DevExpress.Utils.PointFloat(1191.156F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).Name = "xrLabel343";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).SizeF = new System.Drawing.SizeF(235F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel343).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingIncomes.Cost.Expected")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).LocationFloat = new DevExpress.Utils.PointFloat(956.1557F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).Name = "xrLabel344";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).SizeF = new System.Drawing.SizeF(235F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel344).StyleName = "styleTableCellGrayFontBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingIncomes.Cost.Min")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).LocationFloat = new DevExpress.Utils.PointFloat(721.1557F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).Name = "xrLabel345";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).SizeF = new System.Drawing.SizeF(235F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel345).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.Study.AfterOperatingIncomes.IsBCR")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).LocationFloat = new DevExpress.Utils.PointFloat(32.62072F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).Name = "xrCheckBox19";
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).SizeF = new System.Drawing.SizeF(112.38F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox19).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.Study.AfterOperatingIncomes.Name")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).LocationFloat = new DevExpress.Utils.PointFloat(301.4044F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).Name = "xrLabel346";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).SizeF = new System.Drawing.SizeF(419.7489F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).StyleName = "styleRowHeaderDarkBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel346).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesHeader).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel593,
            this.xrLabel594,
            this.xrLabel595,
            this.xrRichText33,
            this.xrLabel596,
            this.xrLabel597,
            this.xrLabel598,
            this.xrLabel599,
            this.xrLabel600});
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesHeader).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.AfterOpIncomesHeader).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesHeader).HeightF = 390.3707F;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesHeader).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOpIncomesHeader).Name = "AfterOpIncomesHeader";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).LocationFloat = new DevExpress.Utils.PointFloat(22.41982F, 172.4071F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Name = "xrLabel593";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).SizeF = new System.Drawing.SizeF(894.7325F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).StyleName = "styleSectionHeaderWithSmallFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).Text = "|ChangeEvaluator.OperatingCosts.Operating.FrameTitleIncome";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel593).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).LocationFloat = new DevExpress.Utils.PointFloat(158.2001F, 24.99909F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Name = "xrLabel594";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).SizeF = new System.Drawing.SizeF(1677.381F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).StyleName = "styleSectionHeaderWithSmallFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).Text = "|ChangeEvaluatorStoryboard.AfterOperatingIncomes.Title";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel594).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterOpIncomesSuffix")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).LocationFloat = new DevExpress.Utils.PointFloat(8.200162F, 24.99934F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).Name = "xrLabel595";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).SizeF = new System.Drawing.SizeF(150F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).StyleName = "styleSectionHeaderWithSmallFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel595).TextFormatString = "3.{0}";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.AfterPerformanceBreadcrumbRTF")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).Font = new System.Drawing.Font("Times New Roman", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).ForeColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).LocationFloat = new DevExpress.Utils.PointFloat(21.17F, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).Name = "xrRichText33";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRRichTextBase)this.xrRichText33).SerializableRtfString = resources.GetString("xrRichText33.SerializableRtfString");
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).SizeF = new System.Drawing.SizeF(1814.625F, 42.99478F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText33).StyleName = "styleBreadcrumb";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).LocationFloat = new DevExpress.Utils.PointFloat(222.0221F, 263.3707F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Name = "xrLabel596";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).SizeF = new System.Drawing.SizeF(499.0425F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).StyleName = "styleColumHeaderOrange";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).Text = "|ChangeEvaluator.OperatingCosts.Operating.Description";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel596).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).LocationFloat = new DevExpress.Utils.PointFloat(23.75035F, 263.3707F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Name = "xrLabel597";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).SizeF = new System.Drawing.SizeF(198.2718F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel597).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).LocationFloat = new DevExpress.Utils.PointFloat(1191.065F, 263.3707F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Name = "xrLabel598";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).SizeF = new System.Drawing.SizeF(235F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).StyleName = "styleColumnHeaderBlueNoBackground";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).Text = "|ChangeEvaluator.OperatingCosts.Operating.Max";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel598).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).LocationFloat = new DevExpress.Utils.PointFloat(956.0646F, 263.3707F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Name = "xrLabel599";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).SizeF = new System.Drawing.SizeF(235F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).Text = "|ChangeEvaluator.OperatingCosts.Operating.Likely";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel599).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).LocationFloat = new DevExpress.Utils.PointFloat(721.0646F, 263.3707F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Name = "xrLabel600";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).SizeF = new System.Drawing.SizeF(234.9999F, 127F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).StyleName = "styleColumnHeaderBlueNoBackground";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).Text = "|ChangeEvaluator.OperatingCosts.Operating.Min";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel600).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupFooter9).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText17});
            ((DevExpress.XtraReports.UI.XRControl)this.GroupFooter9).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.GroupFooter9).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupFooter9).HeightF = 301.0833F;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupFooter9).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupFooter9).Name = "GroupFooter9";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Scenarios.Scenario.Oid")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).LocationFloat = new DevExpress.Utils.PointFloat(5.715656F, 13.22917F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Name = "xrRichText17";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRRichTextBase)this.xrRichText17).SerializableRtfString = resources.GetString("xrRichText17.SerializableRtfString");
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).SizeF = new System.Drawing.SizeF(1831.86F, 287.8541F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).StyleName = "styleNote";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText17).Tag = "|ChangeEvaluator_After_OperatingIncomes_OperatingIncomes";
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesPeriodic).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.DetailReport3,
            this.GroupHeader8});
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesPeriodic).DataMember = "Scenarios.AfterPeriodicCashflowIncomeSchedules";
            ((DevExpress.XtraReports.UI.XtraReportBase)this.AfterOperatingIncomesPeriodic).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesPeriodic).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.AfterOperatingIncomesPeriodic).Expanded = false;
            this.AfterOperatingIncomesPeriodic.Level = 3;
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesPeriodic).Name = "AfterOperatingIncomesPeriodic";
            ((DevExpress.XtraReports.UI.XRControl)this.AfterOperatingIncomesPeriodic).Tag = "?OpIncomesPeriodic";
            ((DevExpress.XtraReports.UI.XRControl)this.Detail20).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.Detail20).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail20).HeightF = 13.22917F;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail20).Name = "Detail20";
            ((DevExpress.XtraReports.UI.XtraReportBase)this.DetailReport3).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader10,
            this.GroupFooter10});
            ((DevExpress.XtraReports.UI.XtraReportBase)this.DetailReport3).DataMember = "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows";
            ((DevExpress.XtraReports.UI.XtraReportBase)this.DetailReport3).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)this.DetailReport3).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.DetailReport3).Expanded = false;
            this.DetailReport3.Level = 0;
            ((DevExpress.XtraReports.UI.XRControl)this.DetailReport3).Name = "DetailReport3";
            ((DevExpress.XtraReports.UI.XRControl)this.Detail7).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel359,
            this.xrLabel601,
            this.xrLabel602,
            this.xrLabel603,
            this.xrLabel604});
            ((DevExpress.XtraReports.UI.XRControl)this.Detail7).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.Detail7).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail7).HeightF = 63.50002F;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail7).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail7).Name = "Detail7";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows.Rate.Max")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).Font = new System.Drawing.Font("Calibri", 10F);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).FormattingRules)).Add(this.HideIfAfterIncomeCashflowIsZero);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).LocationFloat = new DevExpress.Utils.PointFloat(884.9625F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).Name = "xrLabel359";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).SizeF = new System.Drawing.SizeF(252.6474F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).StyleName = "styleTableCellGrayFontWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel359).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HideIfAfterIncomeCashflowIsZero.Condition = "Iif([Rate.Min] = 0 And [Rate.Expected] = 0 And [Rate.Max] = 0, True, False)";
            ((DevExpress.XtraReports.UI.DataContainerComponent)(this.HideIfAfterIncomeCashflowIsZero)).DataMember = "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows";
            this.HideIfAfterIncomeCashflowIsZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.HideIfAfterIncomeCashflowIsZero.Name = "HideIfAfterIncomeCashflowIsZero";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows.Rate.Expected")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).Font = new System.Drawing.Font("Calibri", 10F);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).FormattingRules)).Add(this.HideIfAfterIncomeCashflowIsZero);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).LocationFloat = new DevExpress.Utils.PointFloat(629.9623F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).Name = "xrLabel601";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).SizeF = new System.Drawing.SizeF(255.0001F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).StyleName = "styleTableCellGrayFontGrayBlueWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel601).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DefaultCurrencySymbol")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).Font = new System.Drawing.Font("Calibri", 10F);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).FormattingRules)).Add(this.HideIfAfterIncomeCashflowIsZero);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).LocationFloat = new DevExpress.Utils.PointFloat(254F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).Name = "xrLabel602";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).SizeF = new System.Drawing.SizeF(120.96F, 63.50002F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).StyleName = "styleTableCellDarkBlueFontWithGrayBlueBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel602).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows.Rate.Min")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).Font = new System.Drawing.Font("Calibri", 10F);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).FormattingRules)).Add(this.HideIfAfterIncomeCashflowIsZero);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).LocationFloat = new DevExpress.Utils.PointFloat(374.96F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).Name = "xrLabel603";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).SizeF = new System.Drawing.SizeF(255.0025F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).StyleName = "styleTableCellGrayFontWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel603).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.Cashflows.TimePoint")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).Font = new System.Drawing.Font("Calibri", 10F);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).FormattingRules)).Add(this.HideIfAfterIncomeCashflowIsZero);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).Name = "xrLabel604";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).SizeF = new System.Drawing.SizeF(254F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).StyleName = "styleRowHeaderDarkBlueWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel604).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupHeader10).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel620,
            this.xrLabel347,
            this.xrLabel348,
            this.xrLabel349,
            this.xrLabel355,
            this.xrLabel356,
            this.xrCheckBox15,
            this.xrLabel357,
            this.xrLabel358});
            ((DevExpress.XtraReports.UI.XRControl)this.GroupHeader10).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)this.GroupHeader10).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupHeader10).HeightF = 254.0005F;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupHeader10).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.GroupHeader10).Name = "GroupHeader10";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).LocationFloat = new DevExpress.Utils.PointFloat(254F, 190.4999F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Name = "xrLabel620";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).SizeF = new System.Drawing.SizeF(120.96F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).Text = "|General.Misc.Fragments.Unit";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel620).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Name = "xrLabel347";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).SizeF = new System.Drawing.SizeF(254F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).Text = "|General.Misc.Time.YearSingular";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel347).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.PeriodicSchedule.Description")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(109)))));
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).LocationFloat = new DevExpress.Utils.PointFloat(471.9037F, 24.99996F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).Name = "xrLabel348";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).SizeF = new System.Drawing.SizeF(777.875F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel348).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).LocationFloat = new DevExpress.Utils.PointFloat(629.9625F, 190.5005F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Name = "xrLabel349";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).SizeF = new System.Drawing.SizeF(254.9999F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).Text = "|General.CostsControl.DirectCosts.Expected";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel349).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).LocationFloat = new DevExpress.Utils.PointFloat(374.9626F, 190.5005F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Name = "xrLabel355";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).SizeF = new System.Drawing.SizeF(255F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).StyleName = "styleColumnHeaderBlueGrayWithBorders";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).Text = "|General.CostsControl.DirectCosts.Min";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel355).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).LocationFloat = new DevExpress.Utils.PointFloat(3.249901F, 88.49969F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Name = "xrLabel356";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).SizeF = new System.Drawing.SizeF(471.9037F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).Text = "|ChangeEvaluator.OperatingCosts.Operating.BCRFlag";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel356).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckBoxState", null, "Scenarios.AfterPeriodicCashflowIncomeSchedules.PeriodicSchedule.IsBCR")});
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).LocationFloat = new DevExpress.Utils.PointFloat(475.1535F, 88.49969F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).Name = "xrCheckBox15";
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 0, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).SizeF = new System.Drawing.SizeF(269.054F, 63.49996F);
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).Tag = "?#BCR";
            ((DevExpress.XtraReports.UI.XRControl)this.xrCheckBox15).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }
    }
}
