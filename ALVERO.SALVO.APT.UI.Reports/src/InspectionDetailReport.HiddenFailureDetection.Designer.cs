using DevExpress.XtraReports.UI;

namespace ALVERO.SALVO.APT.UI.Reports {
    public partial class InspectionDetailReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof (InspectionDetailReport));
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel161).Text = "|Inspection.FailureModes.FailureModeDescription";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel161).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XtraReportBase)this.HiddenFailureRisks).Bands.AddRange(new DevExpress.XtraReports.UI.Band[7]
            {
                HiddenFailureDetail,
                (DevExpress.XtraReports.UI.Band) this.GroupHeader3,
                (DevExpress.XtraReports.UI.Band) this.HiddenFailureCostsNote,
                (DevExpress.XtraReports.UI.Band) this.HiddenFailureCharts,
                (DevExpress.XtraReports.UI.Band) this.HiddenFailureCosts,
                (DevExpress.XtraReports.UI.Band) this.HiddenFailureCostsNF,
                this.HiddenFailureCostsNonLumpSum
            });
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureRisks).Dpi = 254f;
            ((DevExpress.XtraReports.UI.Band)this.HiddenFailureRisks).Expanded = false;
            this.HiddenFailureRisks.Level = 2;
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureRisks).Name = "HiddenFailureRisks";
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureRisks).Tag = (object)"?HiddenFailures";
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureDetail).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[3]
            {
                (DevExpress.XtraReports.UI.XRControl) this.xrPanel8,
                (DevExpress.XtraReports.UI.XRControl) this.xrRichText9,
                (DevExpress.XtraReports.UI.XRControl) this.xrPanel5
            });
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureDetail).Dpi = 254f;
            ((DevExpress.XtraReports.UI.Band)this.HiddenFailureDetail).Expanded = false;
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureDetail).HeightF = 1705.281f;
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureDetail).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)this.HiddenFailureDetail).Name = "HiddenFailureDetail";
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[14]
            {
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel199,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel194,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel196,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel197,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel198,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel200,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel201,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel202,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel203,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel204,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel205,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel483,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel482,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel481
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).LocationFloat = new DevExpress.Utils.PointFloat(10f, 1268.488f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).Name = "xrPanel8";
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).SizeF = new System.Drawing.SizeF(1765.039f, 286.8704f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrPanel8).StyleName = "stylePanel";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.StudyPerTimeUnitLabel")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).LocationFloat = new DevExpress.Utils.PointFloat(1405f, 203.4999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).Name = "xrLabel199";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).SizeF = new System.Drawing.SizeF(130.0845f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).StyleName = "styleLabelRightBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel199).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).LocationFloat = new DevExpress.Utils.PointFloat(26.57774f, 203.5f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Name = "xrLabel194";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).SizeF = new System.Drawing.SizeF(697.5757f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).StyleName = "styleRowHeaderMediumGrayFontLarge";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).Text = "|Inspection.HiddenFailures.Detection.RateCallOnSystem";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel194).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.RateCallOnSystem.Min")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).LocationFloat = new DevExpress.Utils.PointFloat(775f, 203.4999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).Name = "xrLabel196";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel196).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.RateCallOnSystem.Expected")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).LocationFloat = new DevExpress.Utils.PointFloat(985f, 203.4999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).Name = "xrLabel197";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).StyleName = "styleTableCellGrayFontBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel197).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.RateCallOnSystem.Max")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).LocationFloat = new DevExpress.Utils.PointFloat(1195f, 203.4999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).Name = "xrLabel198";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel198).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).LocationFloat = new DevExpress.Utils.PointFloat(1405f, 139.9999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Name = "xrLabel200";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).SizeF = new System.Drawing.SizeF(130.0845f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).StyleName = "styleLabelRightBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).Text = "|General.Misc.Fragments.PercentSymbol";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel200).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.DetectionProbabilityPercent.Max")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).LocationFloat = new DevExpress.Utils.PointFloat(1195f, 139.9999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).Name = "xrLabel201";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel201).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.DetectionProbabilityPercent.Expected")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).LocationFloat = new DevExpress.Utils.PointFloat(985f, 139.9999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).Name = "xrLabel202";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).StyleName = "styleTableCellGrayFontBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel202).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.DetectionProbabilityPercent.Min")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).LocationFloat = new DevExpress.Utils.PointFloat(775f, 139.9999f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).Name = "xrLabel203";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).StyleName = "styleTableCellGrayFont";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel203).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.TaskName")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).LocationFloat = new DevExpress.Utils.PointFloat(26.57774f, 140f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Name = "xrLabel204";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).SizeF = new System.Drawing.SizeF(697.5757f, 63.5f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).StyleName = "styleRowHeaderMediumGrayFontLarge";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).Tag = (object)"|Inspection.HiddenFailures.Detection.DetectionProbabilityPercent_TaskName";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel204).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Borders = (DevExpress.XtraPrinting.BorderSide)0;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Name = "xrLabel205";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).SizeF = new System.Drawing.SizeF(775f, 130f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).StyleName = "styleColumHeaderOrange";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).Text = "|Inspection.HiddenFailures.Detection.FrameTitle";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel205).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).LocationFloat = new DevExpress.Utils.PointFloat(1195f, 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Name = "xrLabel483";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).SizeF = new System.Drawing.SizeF(210f, 130.0001f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).Text = "|General.CostsControl.DirectCosts.Max";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel483).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).LocationFloat = new DevExpress.Utils.PointFloat(985f, 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Name = "xrLabel482";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).SizeF = new System.Drawing.SizeF(210f, 130.0001f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).Text = "|General.CostsControl.DirectCosts.Expected";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel482).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Font = new System.Drawing.Font("Calibri", 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).LocationFloat = new DevExpress.Utils.PointFloat(775f, 10f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Name = "xrLabel481";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).SizeF = new System.Drawing.SizeF(210f, 130.0001f);;
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).StyleName = "styleColumnHeaderBlue";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).Text = "|General.CostsControl.DirectCosts.Min";
            ((DevExpress.XtraReports.UI.XRControl)this.xrLabel481).TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Borders = (DevExpress.XtraPrinting.BorderSide)15;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", (object) null, "Scenarios.Scenario.Oid")
            });
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Dpi = 254f;
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Font = new System.Drawing.Font("Calibri", 9.75f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).LocationFloat = new DevExpress.Utils.PointFloat(33.76406f, 1571.651f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Name = "xrRichText9";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
            this.xrRichText9.SerializableRtfString = c.GetString("xrRichText9.SerializableRtfString");
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).SizeF = new System.Drawing.SizeF(1786.001f, 107.1063f);
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).StyleName = "styleNote";
            ((DevExpress.XtraReports.UI.XRControl)this.xrRichText9).Tag = (object)"|Inspection_HiddenFailureRisks_Detection";
            this.xrPanel5.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[17]
            {
                (DevExpress.XtraReports.UI.XRControl) this.xrRichText8,
                (DevExpress.XtraReports.UI.XRControl) this.xrRichText7,
                (DevExpress.XtraReports.UI.XRControl) this.xrRichText6,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel98,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel99,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel101,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel103,
                (DevExpress.XtraReports.UI.XRControl) this.xrPanel7,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel177,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel179,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel181,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel172,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel173,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel174,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel175,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel176,
                (DevExpress.XtraReports.UI.XRControl) this.xrPanel6
            });
            this.xrPanel5.Dpi = 254f;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999982f, 0.0f);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(1821.181f, 1243.793f);
            this.xrPanel5.StyleName = "stylePanel";
            this.xrRichText8.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrRichText8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", (object) null, "Scenarios.Scenario.Oid")
            });
            this.xrRichText8.Dpi = 254f;
            this.xrRichText8.Font = new System.Drawing.Font("Calibri", 9.75f);
            this.xrRichText8.LocationFloat = new DevExpress.Utils.PointFloat(14.91f, 1130f);
            this.xrRichText8.Name = "xrRichText8";
            this.xrRichText8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
            this.xrRichText8.SerializableRtfString = c.GetString("xrRichText8.SerializableRtfString");
            this.xrRichText8.SizeF = new System.Drawing.SizeF(1786.001f, 75.41882f);;
            this.xrRichText8.StyleName = "styleNote";
            this.xrRichText8.Tag = (object)"|Inspection_HiddenFailureRisks_BeneficialEffects";
            this.xrRichText7.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrRichText7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", (object) null, "Scenarios.Scenario.Oid")
            });
            this.xrRichText7.Dpi = 254f;
            this.xrRichText7.Font = new System.Drawing.Font("Calibri", 9.75f);
            this.xrRichText7.LocationFloat = new DevExpress.Utils.PointFloat(17.33f, 655f);
            this.xrRichText7.Name = "xrRichText7";
            this.xrRichText7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
            this.xrRichText7.SerializableRtfString = c.GetString("xrRichText7.SerializableRtfString");
            this.xrRichText7.SizeF = new System.Drawing.SizeF(1771.001f, 112.8888f);
            this.xrRichText7.StyleName = "styleNote";
            this.xrRichText7.Tag = (object)"|Inspection_HiddenFailureRisks_FailureRisks";
            this.xrRichText6.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrRichText6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Rtf", (object) null, "Scenarios.Scenario.Oid")
            });
            this.xrRichText6.Dpi = 254f;
            this.xrRichText6.Font = new System.Drawing.Font("Calibri", 9.75f);
            this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(19.16854f, 245.401f);
            this.xrRichText6.Name = "xrRichText6";
            this.xrRichText6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
            this.xrRichText6.SerializableRtfString = c.GetString("xrRichText6.SerializableRtfString");
            this.xrRichText6.SizeF = new System.Drawing.SizeF(1771.001f, 64.38623f);
            this.xrRichText6.StyleName = "styleNote";
            this.xrRichText6.Tag = (object)"|Inspection_HiddenFailureRisks_IntroducedRisks";
            this.xrLabel98.Borders = (DevExpress.XtraPrinting.BorderSide)0;
            this.xrLabel98.Dpi = 254f;
            this.xrLabel98.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 360f);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(775f, 130f);
            this.xrLabel98.StyleName = "styleColumHeaderOrange";
            this.xrLabel98.Text = "|NoteTitle.Inspection_HiddenFailureRisks_FailureRisks";
            this.xrLabel98.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel99.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel99.Dpi = 254f;
            this.xrLabel99.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(775f, 360.0002f);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel99.StyleName = "styleColumnHeaderBlue";
            this.xrLabel99.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel99.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel101.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel101.Dpi = 254f;
            this.xrLabel101.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(985f, 360.0002f);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel101.StyleName = "styleColumnHeaderBlue";
            this.xrLabel101.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel101.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel103.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel103.Dpi = 254f;
            this.xrLabel103.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(1195f, 360.0002f);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel103.StyleName = "styleColumnHeaderBlue";
            this.xrLabel103.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel103.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrPanel7.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[14]
            {
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel193,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel188,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel189,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel191,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel192,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel182,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel183,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel184,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel185,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel186,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel187,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel478,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel479,
                (DevExpress.XtraReports.UI.XRControl) this.xrLabel480
            });
            this.xrPanel7.Dpi = 254f;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 819.9999f);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(1734.463f, 282.7982f);
            this.xrPanel7.StyleName = "stylePanel";
            this.xrLabel193.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.StudyTimeUnitPluralLabel")
            });
            this.xrLabel193.Dpi = 254f;
            this.xrLabel193.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(1405f, 203.4999f);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(130.0845f, 63.5f);;
            this.xrLabel193.StyleName = "styleLabelRightBlue";
            this.xrLabel193.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel188.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel188.Dpi = 254f;
            this.xrLabel188.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(25.00002f, 203.5f);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(699.1535f, 63.5f);;
            this.xrLabel188.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel188.Text = "|Inspection.HiddenFailures.BeneficialEffects.PeriodOfReducedRisk";
            this.xrLabel188.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel189.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.PeriodOfReducedRisk.Min")
            });
            this.xrLabel189.Dpi = 254f;
            this.xrLabel189.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(775f, 203.4999f);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel189.StyleName = "styleTableCellGrayFont";
            this.xrLabel189.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel191.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.PeriodOfReducedRisk.Expected")
            });
            this.xrLabel191.Dpi = 254f;
            this.xrLabel191.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(985f, 203.4999f);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel191.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel191.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel192.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.PeriodOfReducedRisk.Max")
            });
            this.xrLabel192.Dpi = 254f;
            this.xrLabel192.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(1195f, 203.4999f);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel192.StyleName = "styleTableCellGrayFont";
            this.xrLabel192.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel182.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel182.Dpi = 254f;
            this.xrLabel182.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(1405f, 139.9999f);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(130.0843f, 63.5f);;
            this.xrLabel182.StyleName = "styleLabelRightBlue";
            this.xrLabel182.Text = "|General.Misc.Fragments.PercentSymbol";
            this.xrLabel182.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel183.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.ReductionInRiskPercentage.Max")
            });
            this.xrLabel183.Dpi = 254f;
            this.xrLabel183.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(1195f, 139.9999f);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel183.StyleName = "styleTableCellGrayFont";
            this.xrLabel183.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel184.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.ReductionInRiskPercentage.Expected")
            });
            this.xrLabel184.Dpi = 254f;
            this.xrLabel184.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(985f, 139.9999f);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel184.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel184.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel185.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.ReductionInRiskPercentage.Min")
            });
            this.xrLabel185.Dpi = 254f;
            this.xrLabel185.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(775f, 139.9999f);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel185.StyleName = "styleTableCellGrayFont";
            this.xrLabel185.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel186.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.TaskName")
            });
            this.xrLabel186.Dpi = 254f;
            this.xrLabel186.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(25.00002f, 140f);
            this.xrLabel186.Name = "xrLabel186";
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(699.1535f, 63.5f);;
            this.xrLabel186.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel186.Tag = (object)"|Inspection.HiddenFailures.BeneficialEffects.ReductionInRiskPercentage";
            this.xrLabel186.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel187.Borders = (DevExpress.XtraPrinting.BorderSide)0;
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.TaskName")
            });
            this.xrLabel187.Dpi = 254f;
            this.xrLabel187.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 10f);
            this.xrLabel187.Name = "xrLabel187";
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(775f, 130f);
            this.xrLabel187.StyleName = "styleColumHeaderOrange";
            this.xrLabel187.Tag = (object)"|Inspection.HiddenFailures.BeneficialEffects.FrameTitle";
            this.xrLabel187.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel478.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel478.Dpi = 254f;
            this.xrLabel478.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel478.LocationFloat = new DevExpress.Utils.PointFloat(775f, 10f);
            this.xrLabel478.Name = "xrLabel478";
            this.xrLabel478.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel478.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel478.StyleName = "styleColumnHeaderBlue";
            this.xrLabel478.Text = "|General.CostsControl.DirectCosts.Min";
            this.xrLabel478.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel479.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel479.Dpi = 254f;
            this.xrLabel479.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(985f, 10f);
            this.xrLabel479.Name = "xrLabel479";
            this.xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel479.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel479.StyleName = "styleColumnHeaderBlue";
            this.xrLabel479.Text = "|General.CostsControl.DirectCosts.Expected";
            this.xrLabel479.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel480.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel480.Dpi = 254f;
            this.xrLabel480.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel480.LocationFloat = new DevExpress.Utils.PointFloat(1195f, 10f);
            this.xrLabel480.Name = "xrLabel480";
            this.xrLabel480.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel480.SizeF = new System.Drawing.SizeF(210f, 129.9998f);;
            this.xrLabel480.StyleName = "styleColumnHeaderBlue";
            this.xrLabel480.Text = "|General.CostsControl.DirectCosts.Max";
            this.xrLabel480.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel177.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel177.Dpi = 254f;
            this.xrLabel177.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(25f, 553.5007f);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(726.6942f, 63.5f);;
            this.xrLabel177.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel177.Text = "|Inspection.HiddenFailures.AssetRisks.FoundFailedByTime";
            this.xrLabel177.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel179.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel179.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.FoundFailedByTime")
            });
            this.xrLabel179.Dpi = 254f;
            this.xrLabel179.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(985f, 553.5004f);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel179.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel179.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel181.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.StudyTimeUnitPluralLabel")
            });
            this.xrLabel181.Dpi = 254f;
            this.xrLabel181.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(1405f, 553.5005f);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(147.6624f, 63.49997f);;
            this.xrLabel181.StyleName = "styleLabelRightBlue";
            this.xrLabel181.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel172.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel172.Dpi = 254f;
            this.xrLabel172.Font = new System.Drawing.Font("Calibri", 10f);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(25.00002f, 490.0004f);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(726.6942f, 63.5f);;
            this.xrLabel172.StyleName = "styleRowHeaderMediumGrayFontLarge";
            this.xrLabel172.Text = "|Inspection.HiddenFailures.AssetRisks.FoundFailedPercentage";
            this.xrLabel172.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)16;
            this.xrLabel173.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel173.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.FoundFailedPercentage.Min")
            });
            this.xrLabel173.Dpi = 254f;
            this.xrLabel173.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(775f, 490.0004f);
            this.xrLabel173.Name = "xrLabel173";
            this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel173.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel173.StyleName = "styleTableCellGrayFont";
            this.xrLabel173.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
            this.xrLabel174.Borders = (DevExpress.XtraPrinting.BorderSide)15;
            this.xrLabel174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[1]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", (object) null, "Scenarios.Study.FailureFinding.FoundFailedPercentage.Expected")
            });
            this.xrLabel174.Dpi = 254f;
            this.xrLabel174.Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(985f, 490.0004f);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel174.SizeF = new System.Drawing.SizeF(210f, 63.5f);;
            this.xrLabel174.StyleName = "styleTableCellGrayFontBlue";
            this.xrLabel174.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)64;
        }
    }
}
