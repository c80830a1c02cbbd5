#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    partial class ChangeEvaluatorDetailReport {
        private void InitializeComponentPart24()
        {
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell182)).TextFormatString = "{0:f2}";
            this.xrTableCell182.Weight = 0.74344390614985D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).BorderWidth = 1F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.RequiredConfidenceString")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario].[RequiredConfidenceString]")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell183)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Name = "xrTableCell183";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Tag = "?ShowStats";
            this.xrTableCell183.Weight = 0.83047394069051213D;
            
            //xrLabel769
            
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Name = "xrLabel769";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).StyleName = "styleSectionHeaderWithSmallFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).Text = "|General.ReportCommon.Results.Title";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel769)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ConfidenceResults)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41,
            this.ReportHeader6});
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ConfidenceResults)).DataMember = "Scenarios.KeyResultList";
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ConfidenceResults)).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)(this.ConfidenceResults)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)(this.ConfidenceResults)).Expanded = false;
            this.ConfidenceResults.Level = 12;
            ((DevExpress.XtraReports.UI.XRControl)(this.ConfidenceResults)).Name = "ConfidenceResults";
            // 
            // Detail41
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).HeightF = 51.15278F;
            this.Detail41.HierarchyPrintOptions.Indent = 50.8F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).Name = "Detail41";
            // 
            // xrTable32
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).LocationFloat = new DevExpress.Utils.PointFloat(32.62073F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).Name = "xrTable32";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable32.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).SizeF = new System.Drawing.SizeF(1810.38F, 51.15278F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable32)).StylePriority.UseFont = false;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199,
            this.xrTableCell200,
            this.xrTableCell201});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow43)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow43)).Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            // 
            // xrTableCell196
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header]")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Font = new System.Drawing.Font("Calibri", 12F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell196)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Name = "xrTableCell196";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).StyleName = "styleRowHeaderDarkBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Text = "xrTableCell34";
            this.xrTableCell196.Weight = 1.9303242646029269D;
            // 
            // xrTableCell197
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.Unit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Font = new System.Drawing.Font("Calibri", 10F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell197)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Name = "xrTableCell197";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).StyleName = "styleTableCellDarkBlueFont";
            this.xrTableCell197.Weight = 0.53558420755185788D;
            // 
            // xrTableCell198
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.CLL")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Font = new System.Drawing.Font("Calibri", 10F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell198)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Name = "xrTableCell198";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).StyleName = "styleTableCellGrayFont";
            this.xrTableCell198.Weight = 0.82405202304935587D;
            // 
            // xrTableCell199
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.ExpectedVal")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderColor", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'143, 164, 193\'," +
                    "?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Borders", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'Bottom,Left,Righ" +
                    "t\',?)\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BorderWidth", "Iif([DataSource.CurrentRowIndex]==[DataSource.RowCount]-1,\'1\',?)")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell199)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Name = "xrTableCell199";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).StyleName = "styleTableCellGrayFontBlue";
            this.xrTableCell199.Weight = 0.84094289630893103D;
            // 
            // xrTableCell200
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.MeanVal")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Font = new System.Drawing.Font("Calibri", 10F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell200)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Name = "xrTableCell200";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Tag = "?ShowStats";
            this.xrTableCell200.Weight = 0.875385756566833D;
            // 
            // xrTableCell201
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.KeyResultList.CLU")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Font = new System.Drawing.Font("Calibri", 10F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell201)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Name = "xrTableCell201";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Tag = "?ShowStats";
            this.xrTableCell201.Weight = 0.977855518798191D;

            //ReportHeader6

            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader6)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31,
            this.xrLabel770});
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader6)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader6)).HeightF = 174.1849F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader6)).Name = "ReportHeader6";
            // 
            // xrTable31
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(164)))), ((int)(((byte)(193)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).LocationFloat = new DevExpress.Utils.PointFloat(32.62073F, 121.2131F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).Name = "xrTable31";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable31.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).SizeF = new System.Drawing.SizeF(1810.38F, 52.97179F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable31)).StylePriority.UseBorders = false;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell190,
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell194,
            this.xrTableCell195});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow42)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow42)).Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            // 
            // xrTableCell190
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell190)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Name = "xrTableCell190";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).StyleName = "styleColumnHeaderBlueNoBackground";
            this.xrTableCell190.Weight = 1.6376044257129006D;
            // 
            // xrTableCell191
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell191)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Name = "xrTableCell191";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Text = "|General.Misc.Fragments.Unit";
            this.xrTableCell191.Weight = 0.45436668265001491D;
            // 
            // xrTableCell192
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).BorderWidth = 1F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CLLHeader")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell192)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Name = "xrTableCell192";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).StyleName = "styleColumnHeaderBlue";
            this.xrTableCell192.Weight = 0.69909036905372815D;
            // 
            // xrTableCell193
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).BorderWidth = 1F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell193)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Name = "xrTableCell193";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Text = "|General.Misc.Fragments.LikelyMode";
            this.xrTableCell193.Weight = 0.71341995359588055D;
            // 
            // xrTableCell194
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).BorderWidth = 1F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell194)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Name = "xrTableCell194";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Tag = "?ShowStats";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell194)).Text = "|General.Misc.Fragments.Mean";
            this.xrTableCell194.Weight = 0.74263977568305371D;
            // 
            // xrTableCell195
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).BorderWidth = 1F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Scenarios.CLUHeader")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell195)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).Name = "xrTableCell195";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell195)).Tag = "?ShowStats";
            this.xrTableCell195.Weight = 0.82957019202953288D;
            
            //
            // xrLabel770
            //
            
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.0587F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Name = "xrLabel770";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).StyleName = "styleSectionHeaderWithBigFont";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).Text = "|ChangeEvaluator.ScenarioResults.ConfidenceGraph.FrameTitle";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel770)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel30,
            this.xrLabel622,
            this.xrLabel623});
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).HeightF = 105.8333F;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).BorderColor = System.Drawing.Color.DarkGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Font = new System.Drawing.Font("Calibri", 12F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).LocationFloat = new DevExpress.Utils.PointFloat(1623.355F, 21.00001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Name = "xrPageInfo2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).SizeF = new System.Drawing.SizeF(229.6449F, 68.79163F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).StyleName = "styleFooterText";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).Text = "page";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo2)).TextFormatString = "{0} of {1}";
            // 
            // xrLabel30
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).BorderColor = System.Drawing.Color.DarkGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Font = new System.Drawing.Font("Calibri", 12F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).LocationFloat = new DevExpress.Utils.PointFloat(1414.471F, 21.00001F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Name = "xrLabel30";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).SizeF = new System.Drawing.SizeF(198.4374F, 68.79136F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StyleName = "styleFooterText";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).Text = "|General.ReportCommon.Page";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel30)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel622
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).BorderColor = System.Drawing.Color.DarkGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CurrentDate")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).LocationFloat = new DevExpress.Utils.PointFloat(798.629F, 21.00023F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).Name = "xrLabel622";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).SizeF = new System.Drawing.SizeF(254.6235F, 68.79134F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).StyleName = "styleFooterText";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel622)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel623
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).BorderColor = System.Drawing.Color.DarkGray;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductTitle")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).LocationFloat = new DevExpress.Utils.PointFloat(4F, 20.99993F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).Name = "xrLabel623";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).SizeF = new System.Drawing.SizeF(511.5984F, 68.79135F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).StyleName = "styleFooterText";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel623)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ParticipantsDetailReport
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ParticipantsDetailReport)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ParticipantsDetail,
            this.GroupHeader14});
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ParticipantsDetailReport)).DataMember = "Decision.StudyParticipants";
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.ParticipantsDetailReport)).DataSource = this.bindingSource1;
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetailReport)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)(this.ParticipantsDetailReport)).Expanded = false;
            this.ParticipantsDetailReport.Level = 17;
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetailReport)).Name = "ParticipantsDetailReport";
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetailReport)).Visible = false;
            // 
            // ParticipantsDetail
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetail)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetail)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetail)).HeightF = 63.5F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ParticipantsDetail)).Name = "ParticipantsDetail";
            // 
            // xrTable11
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).LocationFloat = new DevExpress.Utils.PointFloat(319.2735F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).StylePriority.UseBorders = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell22
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Identifier")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Name = "xrTableCell22";
            this.xrTableCell22.Weight = 1.15230734517255D;
            // 
            // xrTableCell23
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell23)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.LastName")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell23)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell23)).Name = "xrTableCell23";
            this.xrTableCell23.Weight = 1.67809541957585D;
            // 
            // xrTableCell24
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell24)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Role")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell24)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell24)).Name = "xrTableCell24";
            this.xrTableCell24.Weight = 1.29650686669537D;
            // 
            // xrTableCell25
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell25)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.StudyParticipants.Organisation")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell25)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell25)).Name = "xrTableCell25";
            this.xrTableCell25.Weight = 1.09591506597564D;
            // 
            // GroupHeader14
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader14)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel635,
            this.xrLabel636,
            this.xrLabel637,
            this.xrLabel638,
            this.xrLabel639});
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader14)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader14)).HeightF = 63.49997F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader14)).Name = "GroupHeader14";
            ((DevExpress.XtraReports.UI.GroupBand)(this.GroupHeader14)).RepeatEveryPage = true;
            // 
            // xrLabel635
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).BackColor = System.Drawing.Color.Silver;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).LocationFloat = new DevExpress.Utils.PointFloat(1367.058F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Name = "xrLabel635";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).SizeF = new System.Drawing.SizeF(278.7637F, 63.49997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).Text = "|General.DecisionParticipants.Participants.Representing";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel635)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel636
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).BackColor = System.Drawing.Color.Silver;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).LocationFloat = new DevExpress.Utils.PointFloat(1038.147F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Name = "xrLabel636";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).SizeF = new System.Drawing.SizeF(328.9114F, 63.49997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).Text = "|General.DecisionParticipants.Participants.JobTitle";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel636)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel637
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).BackColor = System.Drawing.Color.Silver;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).LocationFloat = new DevExpress.Utils.PointFloat(610.0914F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Name = "xrLabel637";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).SizeF = new System.Drawing.SizeF(428.0544F, 63.49997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).Text = "|General.DecisionParticipants.Participants.Name";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel637)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel638
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).BackColor = System.Drawing.Color.Silver;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).LocationFloat = new DevExpress.Utils.PointFloat(319.2735F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Name = "xrLabel638";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).SizeF = new System.Drawing.SizeF(290.8177F, 63.49997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).Text = "|General.DecisionParticipants.Participants.Identifier";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel638)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel639
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Name = "xrLabel639";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).SizeF = new System.Drawing.SizeF(319.2734F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).Text = "|General.DecisionParticipants.Participants.StudyParticipants";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel639)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // AuthorDetailReport
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.AuthorDetailReport)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10});
            ((DevExpress.XtraReports.UI.XRControl)(this.AuthorDetailReport)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.Band)(this.AuthorDetailReport)).Expanded = false;
            this.AuthorDetailReport.Level = 16;
            ((DevExpress.XtraReports.UI.XRControl)(this.AuthorDetailReport)).Name = "AuthorDetailReport";
            ((DevExpress.XtraReports.UI.XRControl)(this.AuthorDetailReport)).Visible = false;
            // 
            // Detail10
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail10)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel624,
            this.xrLabel625,
            this.xrLabel626,
            this.xrLabel627,
            this.xrLabel628,
            this.xrLabel629,
            this.xrLabel630,
            this.xrLabel631,
            this.xrLabel632,
            this.xrLabel633,
            this.xrLabel634});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail10)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail10)).HeightF = 393.3281F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail10)).Name = "Detail10";
            // 
            // xrLabel624
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).LocationFloat = new DevExpress.Utils.PointFloat(195.0803F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Name = "xrLabel624";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).SizeF = new System.Drawing.SizeF(1444.943F, 63.49999F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).StyleName = "styleSectionHeader";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).Text = "|ChangeEvaluatorDecisionStoryboard.Participants.Title";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel624)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel625
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).LocationFloat = new DevExpress.Utils.PointFloat(4.67922F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Name = "xrLabel625";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).SizeF = new System.Drawing.SizeF(190F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).StyleName = "styleSectionHeader";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).Text = "2.1.";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel625)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel626
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorOrganisation")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).LocationFloat = new DevExpress.Utils.PointFloat(319.08F, 329.8281F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel626)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).Name = "xrLabel626";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel626)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel627
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).LocationFloat = new DevExpress.Utils.PointFloat(1.981912F, 329.8281F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Name = "xrLabel627";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).SizeF = new System.Drawing.SizeF(317.0982F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).Text = "|General.DecisionParticipants.StudyLeader.Organisation";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel627)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel628
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorRole")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).LocationFloat = new DevExpress.Utils.PointFloat(319.08F, 266.3276F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel628)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).Name = "xrLabel628";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel628)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel629
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).LocationFloat = new DevExpress.Utils.PointFloat(1.981912F, 266.3276F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Name = "xrLabel629";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).Text = "|General.DecisionParticipants.StudyLeader.JobTitle";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel629)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel630
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).LocationFloat = new DevExpress.Utils.PointFloat(1.981912F, 139.3273F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Name = "xrLabel630";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).Text = "|General.DecisionParticipants.StudyLeader.ID";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel630)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel631
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorID")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).LocationFloat = new DevExpress.Utils.PointFloat(319.08F, 139.3273F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel631)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).Name = "xrLabel631";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).SizeF = new System.Drawing.SizeF(1326.597F, 63.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel631)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel632
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Font = new System.Drawing.Font("Calibri", 10F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).LocationFloat = new DevExpress.Utils.PointFloat(1.981912F, 202.8274F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Name = "xrLabel632";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).SizeF = new System.Drawing.SizeF(317.0982F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).Text = "|General.DecisionParticipants.StudyLeader.Name";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel632)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel633
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.DecisionAuthorLastName")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).Font = new System.Drawing.Font("Calibri", 9.75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).LocationFloat = new DevExpress.Utils.PointFloat(319.08F, 202.8274F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrLabel633)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).Name = "xrLabel633";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).SizeF = new System.Drawing.SizeF(1326.597F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel633)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel634
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).LocationFloat = new DevExpress.Utils.PointFloat(195.0803F, 75.82742F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Name = "xrLabel634";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).SizeF = new System.Drawing.SizeF(317.4998F, 63.49994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).StyleName = "styleLabelNormal";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).Text = "|General.DecisionParticipants.StudyLeader.Header";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel634)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.StatusAndAuditDetailReport)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9});
		}
    }
}

#pragma warning restore 1591
