#pragma warning disable 1591

namespace ALVERO.SALVO.APT.UI.Reports {
    using System;
    using ALVERO.SALVO.APT.UI.Reports;
    
    public partial class MaintenanceExecutiveReport : DevExpress.XtraReports.UI.XtraReport {
        
        private void InitializeComponentPart4()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceExecutiveReport));
            this.xrRichText1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(579.8641F, 223.0245F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(1157.099F, 67.13719F);
            // 
            // StudyLeaderName
            // 
            this.StudyLeaderName.CanShrink = true;
            this.StudyLeaderName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Decision.DecisionAuthorLastName")});
            this.StudyLeaderName.Dpi = 254F;
            this.StudyLeaderName.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.StudyLeaderName.LocationFloat = new DevExpress.Utils.PointFloat(117.4421F, 223.0245F);
            this.StudyLeaderName.Name = "StudyLeaderName";
            this.StudyLeaderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.StudyLeaderName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.StudyLeaderName.SerializableRtfString = resources.GetString("StudyLeaderName.SerializableRtfString");
            this.StudyLeaderName.SizeF = new System.Drawing.SizeF(462.422F, 67.13719F);
            // 
            // TheStudyWasFacilitatedBy
            // 
            this.TheStudyWasFacilitatedBy.CanShrink = true;
            this.TheStudyWasFacilitatedBy.Dpi = 254F;
            this.TheStudyWasFacilitatedBy.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.TheStudyWasFacilitatedBy.LocationFloat = new DevExpress.Utils.PointFloat(81.55392F, 114.9584F);
            this.TheStudyWasFacilitatedBy.Name = "TheStudyWasFacilitatedBy";
            this.TheStudyWasFacilitatedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TheStudyWasFacilitatedBy.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.TheStudyWasFacilitatedBy.SerializableRtfString = resources.GetString("TheStudyWasFacilitatedBy.SerializableRtfString");
            this.TheStudyWasFacilitatedBy.SizeF = new System.Drawing.SizeF(1407.186F, 77.81863F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel6.StyleName = "styleSectionHeader";
            this.xrLabel6.Text = "Study Rigour";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // KeyParticipants
            // 
            this.KeyParticipants.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.ParticipantDetail,
            this.GroupHeader1});
            this.KeyParticipants.Dpi = 254F;
            this.KeyParticipants.Level = 0;
            this.KeyParticipants.Name = "KeyParticipants";
            // 
            // ParticipantDetail
            // 
            this.ParticipantDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ParticipantJobTitle,
            this.ParticipantName});
            this.ParticipantDetail.Dpi = 254F;
            this.ParticipantDetail.HeightF = 79.0638F;
            this.ParticipantDetail.HierarchyPrintOptions.Indent = 50.8F;
            this.ParticipantDetail.Name = "ParticipantDetail";
            // 
            // ParticipantJobTitle
            // 
            this.ParticipantJobTitle.CanShrink = true;
            this.ParticipantJobTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Decision.StudyParticipants.Role")});
            this.ParticipantJobTitle.Dpi = 254F;
            this.ParticipantJobTitle.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ParticipantJobTitle.LocationFloat = new DevExpress.Utils.PointFloat(631.86F, 12.50095F);
            this.ParticipantJobTitle.Name = "ParticipantJobTitle";
            this.ParticipantJobTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ParticipantJobTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ParticipantJobTitle.SerializableRtfString = resources.GetString("ParticipantJobTitle.SerializableRtfString");
            this.ParticipantJobTitle.SizeF = new System.Drawing.SizeF(1153.888F, 58.42F);
            // 
            // ParticipantName
            // 
            this.ParticipantName.CanShrink = true;
            this.ParticipantName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Rtf", null, "Decision.StudyParticipants.FullName")});
            this.ParticipantName.Dpi = 254F;
            this.ParticipantName.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ParticipantName.LocationFloat = new DevExpress.Utils.PointFloat(117.4421F, 12.50095F);
            this.ParticipantName.Name = "ParticipantName";
            this.ParticipantName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ParticipantName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ParticipantName.SerializableRtfString = resources.GetString("ParticipantName.SerializableRtfString");
            this.ParticipantName.SizeF = new System.Drawing.SizeF(514.418F, 58.42F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.KeyParticipantsWere});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.HeightF = 137.7477F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // KeyParticipantsWere
            // 
            this.KeyParticipantsWere.Dpi = 254F;
            this.KeyParticipantsWere.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.KeyParticipantsWere.LocationFloat = new DevExpress.Utils.PointFloat(24.36658F, 41.71086F);
            this.KeyParticipantsWere.Name = "KeyParticipantsWere";
            this.KeyParticipantsWere.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.KeyParticipantsWere.SerializableRtfString = resources.GetString("KeyParticipantsWere.SerializableRtfString");
            this.KeyParticipantsWere.SizeF = new System.Drawing.SizeF(1761.382F, 73.98374F);
            // 
            // AltScenarios
            // 
            this.AltScenarios.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader2});
            this.AltScenarios.Dpi = 254F;
            this.AltScenarios.Expanded = false;
            this.AltScenarios.Level = 1;
            this.AltScenarios.Name = "AltScenarios";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ScenarioDescription,
            this.ScenarioName});
            this.Detail6.Dpi = 254F;
            this.Detail6.HeightF = 89.01456F;
            this.Detail6.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail6.Name = "Detail6";
            // 
            // ScenarioDescription
            // 
            this.ScenarioDescription.Dpi = 254F;
            this.ScenarioDescription.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ScenarioDescription.LocationFloat = new DevExpress.Utils.PointFloat(360.0801F, 12.19469F);
            this.ScenarioDescription.Name = "ScenarioDescription";
            this.ScenarioDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ScenarioDescription.SerializableRtfString = resources.GetString("ScenarioDescription.SerializableRtfString");
            this.ScenarioDescription.SizeF = new System.Drawing.SizeF(1444.214F, 58.41999F);
            // 
            // ScenarioName
            // 
            this.ScenarioName.Dpi = 254F;
            this.ScenarioName.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ScenarioName.LocationFloat = new DevExpress.Utils.PointFloat(78.77251F, 12.19469F);
            this.ScenarioName.Name = "ScenarioName";
            this.ScenarioName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ScenarioName.SerializableRtfString = resources.GetString("ScenarioName.SerializableRtfString");
            this.ScenarioName.SizeF = new System.Drawing.SizeF(254F, 58.42F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.AlternativeScenariosConsidered});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.Expanded = false;
            this.GroupHeader2.HeightF = 135.1031F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // AlternativeScenariosConsidered
            // 
            this.AlternativeScenariosConsidered.Dpi = 254F;
            this.AlternativeScenariosConsidered.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.AlternativeScenariosConsidered.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 42.07697F);
            this.AlternativeScenariosConsidered.Name = "AlternativeScenariosConsidered";
            this.AlternativeScenariosConsidered.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.AlternativeScenariosConsidered.SerializableRtfString = resources.GetString("AlternativeScenariosConsidered.SerializableRtfString");
            this.AlternativeScenariosConsidered.SizeF = new System.Drawing.SizeF(1760.748F, 80.20924F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 2;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail15
            // 
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ReasonsForMaintenance,
            this.ScenarioConcluded});
            this.Detail15.Dpi = 254F;
            this.Detail15.Expanded = false;
            this.Detail15.HeightF = 390.6544F;
            this.Detail15.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail15.Name = "Detail15";
            // 
            // ReasonsForMaintenance
            // 
            this.ReasonsForMaintenance.CanShrink = true;
            this.ReasonsForMaintenance.Dpi = 254F;
            this.ReasonsForMaintenance.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ReasonsForMaintenance.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 179.9182F);
            this.ReasonsForMaintenance.Name = "ReasonsForMaintenance";
            this.ReasonsForMaintenance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ReasonsForMaintenance.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ReasonsForMaintenance.SerializableRtfString = resources.GetString("ReasonsForMaintenance.SerializableRtfString");
            this.ReasonsForMaintenance.SizeF = new System.Drawing.SizeF(1795.58F, 185.7363F);
            // 
            // ScenarioConcluded
            // 
            this.ScenarioConcluded.CanShrink = true;
            this.ScenarioConcluded.Dpi = 254F;
            this.ScenarioConcluded.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.ScenarioConcluded.LocationFloat = new DevExpress.Utils.PointFloat(27.206F, 24.99999F);
            this.ScenarioConcluded.Name = "ScenarioConcluded";
            this.ScenarioConcluded.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ScenarioConcluded.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ScenarioConcluded.SerializableRtfString = resources.GetString("ScenarioConcluded.SerializableRtfString");
            this.ScenarioConcluded.SizeF = new System.Drawing.SizeF(1795.58F, 117.5622F);
            // 
            // UncertaintySensitivitySection
            // 
            this.UncertaintySensitivitySection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7});
            this.UncertaintySensitivitySection.Dpi = 254F;
            this.UncertaintySensitivitySection.Expanded = false;
            this.UncertaintySensitivitySection.Level = 4;
            this.UncertaintySensitivitySection.Name = "UncertaintySensitivitySection";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox3,
            this.MinMaxRangeOfInterval,
            this.MainDriversForUncertainty,
            this.MaxPotentialImpactOfUncertainty,
            this.UnaffectedByDataUncertainties,
            this.xrLabel7});
            this.Detail7.Dpi = 254F;
            this.Detail7.HeightF = 1535.532F;
            this.Detail7.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail7.Name = "Detail7";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Dpi = 254F;
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(117.4421F, 987.0568F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(1576.917F, 523.4753F);
            // 
            // MinMaxRangeOfInterval
            // 
            this.MinMaxRangeOfInterval.CanShrink = true;
            this.MinMaxRangeOfInterval.Dpi = 254F;
            this.MinMaxRangeOfInterval.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MinMaxRangeOfInterval.LocationFloat = new DevExpress.Utils.PointFloat(24.36658F, 826.4885F);
            this.MinMaxRangeOfInterval.Name = "MinMaxRangeOfInterval";
            this.MinMaxRangeOfInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MinMaxRangeOfInterval.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MinMaxRangeOfInterval.SerializableRtfString = resources.GetString("MinMaxRangeOfInterval.SerializableRtfString");
            this.MinMaxRangeOfInterval.SizeF = new System.Drawing.SizeF(1779.928F, 120.6747F);
            // 
            // MainDriversForUncertainty
            // 
            this.MainDriversForUncertainty.CanShrink = true;
            this.MainDriversForUncertainty.Dpi = 254F;
            this.MainDriversForUncertainty.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MainDriversForUncertainty.LocationFloat = new DevExpress.Utils.PointFloat(24.36658F, 502.7631F);
            this.MainDriversForUncertainty.Name = "MainDriversForUncertainty";
            this.MainDriversForUncertainty.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MainDriversForUncertainty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MainDriversForUncertainty.SerializableRtfString = resources.GetString("MainDriversForUncertainty.SerializableRtfString");
            this.MainDriversForUncertainty.SizeF = new System.Drawing.SizeF(1776.033F, 276.3122F);
            // 
            // MaxPotentialImpactOfUncertainty
            // 
            this.MaxPotentialImpactOfUncertainty.CanShrink = true;
            this.MaxPotentialImpactOfUncertainty.Dpi = 254F;
            this.MaxPotentialImpactOfUncertainty.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MaxPotentialImpactOfUncertainty.LocationFloat = new DevExpress.Utils.PointFloat(24.99995F, 331.5621F);
            this.MaxPotentialImpactOfUncertainty.Name = "MaxPotentialImpactOfUncertainty";
            this.MaxPotentialImpactOfUncertainty.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MaxPotentialImpactOfUncertainty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MaxPotentialImpactOfUncertainty.SerializableRtfString = resources.GetString("MaxPotentialImpactOfUncertainty.SerializableRtfString");
            this.MaxPotentialImpactOfUncertainty.SizeF = new System.Drawing.SizeF(1779.294F, 123.7877F);
            // 
            // UnaffectedByDataUncertainties
            // 
            this.UnaffectedByDataUncertainties.CanShrink = true;
            this.UnaffectedByDataUncertainties.Dpi = 254F;
            this.UnaffectedByDataUncertainties.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.UnaffectedByDataUncertainties.LocationFloat = new DevExpress.Utils.PointFloat(24.99995F, 129.2338F);
            this.UnaffectedByDataUncertainties.Name = "UnaffectedByDataUncertainties";
            this.UnaffectedByDataUncertainties.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.UnaffectedByDataUncertainties.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.UnaffectedByDataUncertainties.SerializableRtfString = resources.GetString("UnaffectedByDataUncertainties.SerializableRtfString");
            this.UnaffectedByDataUncertainties.SizeF = new System.Drawing.SizeF(1779.294F, 133.1259F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel7.StyleName = "styleSectionHeader";
            this.xrLabel7.Text = "Uncertainties and Sensitivity";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ComplianceShineImplicationsSection
            // 
            this.ComplianceShineImplicationsSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9});
            this.ComplianceShineImplicationsSection.Dpi = 254F;
            this.ComplianceShineImplicationsSection.Expanded = false;
            this.ComplianceShineImplicationsSection.Level = 5;
            this.ComplianceShineImplicationsSection.Name = "ComplianceShineImplicationsSection";
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Reason,
            this.MaxPermittedFrequencyOfPatchContinue,
            this.MaxPermittedRiskClockResettingFailure,
            this.MaxPermittedInterval,
            this.PremiumPaidCompliance,
            this.xrLabel8});
            this.Detail9.Dpi = 254F;
            this.Detail9.HeightF = 1056.476F;
            this.Detail9.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail9.Name = "Detail9";
            // 
            // Reason
            // 
            this.Reason.CanShrink = true;
            this.Reason.Dpi = 254F;
            this.Reason.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.Reason.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 960.3368F);
            this.Reason.Name = "Reason";
            this.Reason.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Reason.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.Reason.SerializableRtfString = resources.GetString("Reason.SerializableRtfString");
            this.Reason.SizeF = new System.Drawing.SizeF(254F, 58.42F);
            // 
            // MaxPermittedFrequencyOfPatchContinue
            // 
            this.MaxPermittedFrequencyOfPatchContinue.CanShrink = true;
            this.MaxPermittedFrequencyOfPatchContinue.Dpi = 254F;
            this.MaxPermittedFrequencyOfPatchContinue.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MaxPermittedFrequencyOfPatchContinue.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 705.0915F);
            this.MaxPermittedFrequencyOfPatchContinue.Name = "MaxPermittedFrequencyOfPatchContinue";
            this.MaxPermittedFrequencyOfPatchContinue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MaxPermittedFrequencyOfPatchContinue.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MaxPermittedFrequencyOfPatchContinue.SerializableRtfString = resources.GetString("MaxPermittedFrequencyOfPatchContinue.SerializableRtfString");
            this.MaxPermittedFrequencyOfPatchContinue.SizeF = new System.Drawing.SizeF(1770.933F, 238.9592F);
            // 
            // MaxPermittedRiskClockResettingFailure
            // 
            this.MaxPermittedRiskClockResettingFailure.CanShrink = true;
            this.MaxPermittedRiskClockResettingFailure.Dpi = 254F;
            this.MaxPermittedRiskClockResettingFailure.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MaxPermittedRiskClockResettingFailure.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 549.4542F);
            this.MaxPermittedRiskClockResettingFailure.Name = "MaxPermittedRiskClockResettingFailure";
            this.MaxPermittedRiskClockResettingFailure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MaxPermittedRiskClockResettingFailure.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MaxPermittedRiskClockResettingFailure.SerializableRtfString = resources.GetString("MaxPermittedRiskClockResettingFailure.SerializableRtfString");
            this.MaxPermittedRiskClockResettingFailure.SizeF = new System.Drawing.SizeF(1750.753F, 111.3367F);
            // 
            // MaxPermittedInterval
            // 
            this.MaxPermittedInterval.CanShrink = true;
            this.MaxPermittedInterval.Dpi = 254F;
            this.MaxPermittedInterval.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.MaxPermittedInterval.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 372.0278F);
            this.MaxPermittedInterval.Name = "MaxPermittedInterval";
            this.MaxPermittedInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MaxPermittedInterval.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.MaxPermittedInterval.SerializableRtfString = resources.GetString("MaxPermittedInterval.SerializableRtfString");
            this.MaxPermittedInterval.SizeF = new System.Drawing.SizeF(1754.647F, 133.1259F);
            // 
            // PremiumPaidCompliance
            // 
            this.PremiumPaidCompliance.CanShrink = true;
            this.PremiumPaidCompliance.Dpi = 254F;
            this.PremiumPaidCompliance.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 135.4591F);
            this.PremiumPaidCompliance.Multiline = true;
            this.PremiumPaidCompliance.Name = "PremiumPaidCompliance";
            this.PremiumPaidCompliance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.PremiumPaidCompliance.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.PremiumPaidCompliance.SizeF = new System.Drawing.SizeF(1754.647F, 192.2681F);
            this.PremiumPaidCompliance.Text = "PremiumPaidCompliance";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel8.StyleName = "styleSectionHeader";
            this.xrLabel8.Text = "Compliance & Shine Implications";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // StudyTeamDecisionExplanation
            // 
            this.StudyTeamDecisionExplanation.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10});
            this.StudyTeamDecisionExplanation.Dpi = 254F;
            this.StudyTeamDecisionExplanation.Level = 6;
            this.StudyTeamDecisionExplanation.Name = "StudyTeamDecisionExplanation";
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DecisionExplanation,
            this.xrLabel9});
            this.Detail10.Dpi = 254F;
            this.Detail10.HeightF = 440.4584F;
            this.Detail10.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail10.Name = "Detail10";
            // 
            // DecisionExplanation
            // 
            this.DecisionExplanation.CanShrink = true;
            this.DecisionExplanation.Dpi = 254F;
            this.DecisionExplanation.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.DecisionExplanation.LocationFloat = new DevExpress.Utils.PointFloat(27.20598F, 164.3544F);
            this.DecisionExplanation.Name = "DecisionExplanation";
            this.DecisionExplanation.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.DecisionExplanation.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.DecisionExplanation.SerializableRtfString = resources.GetString("DecisionExplanation.SerializableRtfString");
            this.DecisionExplanation.SizeF = new System.Drawing.SizeF(1758.542F, 251.1039F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel9.StyleName = "styleSectionHeader";
            this.xrLabel9.Text = "Study Team Decision Summary/Explanation";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SelectScenarioResults
            // 
            this.SelectScenarioResults.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SelectResult,
            this.GroupHeader3});
            this.SelectScenarioResults.Dpi = 254F;
            this.SelectScenarioResults.Expanded = false;
            this.SelectScenarioResults.Level = 7;
            this.SelectScenarioResults.Name = "SelectScenarioResults";
            // 
            // SelectResult
            // 
            this.SelectResult.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox6});
            this.SelectResult.Dpi = 254F;
            this.SelectResult.Expanded = false;
            this.SelectResult.HeightF = 725.1818F;
            this.SelectResult.HierarchyPrintOptions.Indent = 50.8F;
            this.SelectResult.Name = "SelectResult";
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.Dpi = 254F;
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(49.64704F, 24.99999F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(1736.101F, 689.7842F);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10});
            this.GroupHeader3.Dpi = 254F;
            this.GroupHeader3.Expanded = false;
            this.GroupHeader3.HeightF = 150.9731F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99999F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel10.StyleName = "styleSectionHeader";
            this.xrLabel10.Text = "Select Scenario Results";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ScenarioComparisons
            // 
            this.ScenarioComparisons.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12});
            this.ScenarioComparisons.Dpi = 254F;
            this.ScenarioComparisons.Expanded = false;
            this.ScenarioComparisons.Level = 8;
            this.ScenarioComparisons.Name = "ScenarioComparisons";
            // 
            // Detail12
            // 
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5,
            this.xrPictureBox4,
            this.xrLabel11});
            this.Detail12.Dpi = 254F;
            this.Detail12.HeightF = 757.9686F;
            this.Detail12.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail12.Name = "Detail12";
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Dpi = 254F;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(15.6743F, 166.537F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(900.4991F, 553.0417F);
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.Dpi = 254F;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(933.2881F, 166.537F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(904.4818F, 553.0417F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99993F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel11.StyleName = "styleSectionHeader";
            this.xrLabel11.Text = "Scenario Comparisons";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AdditionalPicturesSection
            // 
            this.AdditionalPicturesSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.GroupHeader4});
            this.AdditionalPicturesSection.Dpi = 254F;
            this.AdditionalPicturesSection.Expanded = false;
            this.AdditionalPicturesSection.Level = 9;
            this.AdditionalPicturesSection.Name = "AdditionalPicturesSection";
            // 
            // Detail13
            // 
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox7});
            this.Detail13.Dpi = 254F;
            this.Detail13.Expanded = false;
            this.Detail13.HeightF = 745.8444F;
            this.Detail13.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail13.Name = "Detail13";
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.Dpi = 254F;
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(31.95964F, 12.45098F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(1772.335F, 695.9425F);
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.HeightF = 147.5237F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99999F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1846.001F, 89.95835F);
            this.xrLabel12.StyleName = "styleSectionHeader";
            this.xrLabel12.Text = "Additional Pictures";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ALVERO.SALVO.APT.UI.Reports.MaintenanceSummaryReportViewModel);
            // 
            // MaintenanceExecutiveReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.IntroductionSection,
            this.TopMargin,
            this.BottomMargin,
            this.DecisionOptions,
            this.PageFooter,
            this.ReportHeader,
            this.RecommendedActionsSection,
            this.JustificationSection,
            this.StudyRigourSection,
            this.UncertaintySensitivitySection,
            this.ComplianceShineImplicationsSection,
            this.StudyTeamDecisionExplanation,
            this.SelectScenarioResults,
            this.ScenarioComparisons,
            this.AdditionalPicturesSection});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.GreyedOutCellIfNotHasShine,
            this.GreyedOutCellIfNotHasConstraint,
            this.GreyedOutCellIfNotHasOpCosts,
            this.GreyedOutCellIfNotHasUnplannedReplaces,
            this.GreyedOutCellIfNotHasPatchContinues,
            this.GreyedOutCellIfNotHasPerformance,
            this.GreyedOutCellIfNotHasProlongation,
            this.GreyedOutCellIfNotHasCustomImpact,
            this.ScenarioGreyedOutCellIfNotHasOpCosts,
            this.ScenarioGreyedOutCellIfNotHasUnplannedReplaces,
            this.ScenarioGreyedOutCellIfNotHasPatchContinues,
            this.ScenarioGreyedOutCellIfNotHasPerformance,
            this.ScenarioGreyedOutCellIfNotHasProlongation,
            this.ScenarioGreyedOutCellIfNotHasCustomImpact,
            this.InvisibleIfDowntimeDefaultRate,
            this.InvisibleIfDowntimeDefaultRateFalse,
            this.InvisibleIfURDowntimeDefaultRate,
            this.InvisibleIfURDowntimeDefaultRateFalse,
            this.InvisibleIfPCDowntimeDefaultRate,
            this.InvisibleIfPCDowntimeDefaultRateFalse});
            this.Margins = new System.Drawing.Printing.Margins(127, 127, 247, 19);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleNote,
            this.stylePanel,
            this.styleLabelNormal,
            this.styleFrameTitle,
            this.styleNumericNormal,
            this.styleTextNormal,
            this.styleSectionHeader,
            this.styleLabelRight,
            this.styleLabelLeft,
            this.styleColumnHeader});
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.LastInMaintained)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentPlanned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecisionDefDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecisionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Introduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScenarioNameAndDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScenarioOptionsIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImplementationActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecommendedInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecommendedScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBICurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBIProposed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeamObservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyLeaderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TheStudyWasFacilitatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParticipantJobTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParticipantName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyParticipantsWere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScenarioDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScenarioName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlternativeScenariosConsidered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonsForMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScenarioConcluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinMaxRangeOfInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDriversForUncertainty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPotentialImpactOfUncertainty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnaffectedByDataUncertainties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPermittedFrequencyOfPatchContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPermittedRiskClockResettingFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPermittedInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecisionExplanation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
