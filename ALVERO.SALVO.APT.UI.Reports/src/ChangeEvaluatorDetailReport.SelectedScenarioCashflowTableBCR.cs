/*
 * Sets layout, data bindings and visibility rules for report labels, including the per-year
 * cashflow table that hides when the selected scenario's IsBCRActive is false.
 */
#pragma warning disable 1591

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

#nullable disable
namespace ALVERO.SALVO.APT.UI.Reports
{
  public partial class ChangeEvaluatorDetailReport : XtraReport
  {
    /// <summary>
    /// Text values starting with "|" look like resource keys rather than literal captions.
    /// </summary>
    private void InitializeComponentPart5()
    {

            this.xrLabel151.Borders = BorderSide.None;
            this.xrLabel151.Dpi = 254f;
            this.xrLabel151.Font = new Font("Calibri", 10f, FontStyle.Bold);
            this.xrLabel151.LocationFloat = new PointFloat(191f, 25.00001f);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel151.SizeF = new SizeF(1465.08f, 63.5f);
            this.xrLabel151.StyleName = "styleSectionHeader";
            this.xrLabel151.Text = "|General.ReportCommon.ScenarioObservations.Title";
            this.xrLabel151.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel181.Borders = BorderSide.None;
            this.xrLabel181.Dpi = 254f;
            this.xrLabel181.Font = new Font("Calibri", 10f, FontStyle.Bold);
            this.xrLabel181.LocationFloat = new PointFloat(0.0006459554f, 25.00001f);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel181.SizeF = new SizeF(190f, 63.5f);
            this.xrLabel181.StyleName = "styleSectionHeader";
            this.xrLabel181.Text = "3.2.";
            this.xrLabel181.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel145.Borders = BorderSide.All;
            this.xrLabel145.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.Scenario.UserConclusion")
            });
            this.xrLabel145.Dpi = 254f;
            this.xrLabel145.Font = new Font("Calibri", 9.75f);
            this.xrLabel145.LocationFloat = new PointFloat(317.4998f, 164.0549f);
            this.xrLabel145.Multiline = true;
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel145.SizeF = new SizeF(1333.5f, 63.5f);
            this.xrLabel145.Text = "xrLabel114";
            this.xrLabel145.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel144.Borders = BorderSide.All;
            this.xrLabel144.Dpi = 254f;
            this.xrLabel144.Font = new Font("Calibri", 10f);
            this.xrLabel144.LocationFloat = new PointFloat(0.0f, 164.0549f);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel144.SizeF = new SizeF(317.5f, 63.5f);
            this.xrLabel144.StyleName = "styleLabelNormal";
            this.xrLabel144.Text = "|General.Results.Observations.TeamObservations";
            this.xrLabel144.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel142.BackColor = Color.Aquamarine;
            this.xrLabel142.Borders = BorderSide.All;
            this.xrLabel142.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.ScenarioObservations")
            });
            this.xrLabel142.Dpi = 254f;
            this.xrLabel142.Font = new Font("Calibri", 9.75f);
            this.xrLabel142.LocationFloat = new PointFloat(317.5001f, 98.55503f);
            this.xrLabel142.Multiline = true;
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel142.SizeF = new SizeF(1333.5f, 63.49988f);
            this.xrLabel142.StylePriority.UseBackColor = false;
            this.xrLabel142.StylePriority.UseBorders = false;
            this.xrLabel142.StylePriority.UseFont = false;
            this.xrLabel142.StylePriority.UseTextAlignment = false;
            this.xrLabel142.Text = "xrLabel142";
            this.xrLabel142.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel143.Borders = BorderSide.All;
            this.xrLabel143.Dpi = 254f;
            this.xrLabel143.Font = new Font("Calibri", 10f);
            this.xrLabel143.LocationFloat = new PointFloat(0.0f, 98.55503f);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel143.SizeF = new SizeF(317.5f, 63.49988f);
            this.xrLabel143.StyleName = "styleLabelNormal";
            this.xrLabel143.Text = "|General.Results.Observations.Calculated";
            this.xrLabel143.TextAlignment = TextAlignment.MiddleLeft;

            this.InvisibleIfNotBCREnabled.Condition = "[SelectedScenario.IsBCRActive]==false";
            this.InvisibleIfNotBCREnabled.Formatting.Visible = DefaultBoolean.False;
            this.InvisibleIfNotBCREnabled.Name = "InvisibleIfNotBCREnabled";
            this.GreyedOutCellIfNotShowRisk1BCR.Condition = "[SelectedScenario.ShowRisk1BCR]==false";
            this.GreyedOutCellIfNotShowRisk1BCR.Formatting.BackColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk1BCR.Formatting.ForeColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk1BCR.Name = "GreyedOutCellIfNotShowRisk1BCR";
            this.GreyedOutCellIfNotShowRisk2BCR.Condition = "[SelectedScenario.ShowRisk2BCR]==false";
            this.GreyedOutCellIfNotShowRisk2BCR.Formatting.BackColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk2BCR.Formatting.ForeColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk2BCR.Name = "GreyedOutCellIfNotShowRisk2BCR";
            this.GreyedOutCellIfNotShowRisk3BCR.Condition = "[SelectedScenario.ShowRisk3BCR]==false";
            this.GreyedOutCellIfNotShowRisk3BCR.Formatting.BackColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk3BCR.Formatting.ForeColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowRisk3BCR.Name = "GreyedOutCellIfNotShowRisk3BCR";
            this.GreyedOutCellIfNotShowOpCostsBCR.Condition = "[SelectedScenario.ShowOpCostsBCR]==false";
            this.GreyedOutCellIfNotShowOpCostsBCR.Formatting.BackColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpCostsBCR.Formatting.ForeColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpCostsBCR.Name = "GreyedOutCellIfNotShowOpCostsBCR";
            this.GreyedOutCellIfNotShowOpIncomesBCR.Condition = "[SelectedScenario.ShowOpIncomesBCR]==false";
            this.GreyedOutCellIfNotShowOpIncomesBCR.Formatting.BackColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpIncomesBCR.Formatting.ForeColor = Color.Gainsboro;
            this.GreyedOutCellIfNotShowOpIncomesBCR.Name = "GreyedOutCellIfNotShowOpIncomesBCR";
            this.SelectedScenarioCashflowTableBCR.Bands.AddRange(new Band[3]
            {
        this.SelectedScenarioCashflowBCRDetail,
        this.GroupHeader17,
        this.GroupHeader18
            });
            this.SelectedScenarioCashflowTableBCR.DataMember = "SelectedScenario.CashflowResultsTableCollection";
            this.SelectedScenarioCashflowTableBCR.DataSource = this.bindingSource1;
            this.SelectedScenarioCashflowTableBCR.Dpi = 254f;
            this.SelectedScenarioCashflowTableBCR.Expanded = false;
            this.SelectedScenarioCashflowTableBCR.FormattingRules.Add(this.InvisibleIfNotBCREnabled);
            this.SelectedScenarioCashflowTableBCR.Level = 19;
            this.SelectedScenarioCashflowTableBCR.Name = "SelectedScenarioCashflowTableBCR";
            this.SelectedScenarioCashflowTableBCR.PageBreak = PageBreak.BeforeBand;
            this.SelectedScenarioCashflowTableBCR.Tag = "?BCRCalculated";
            this.SelectedScenarioCashflowTableBCR.Visible = false;
            this.SelectedScenarioCashflowBCRDetail.Controls.AddRange(new XRControl[7]
            {
        this.xrLabel152,
        this.xrLabel164,
        this.xrLabel165,
        this.xrLabel170,
        this.xrLabel171,
        this.xrLabel172,
        this.xrLabel174
            });
            this.SelectedScenarioCashflowBCRDetail.Dpi = 254f;
            this.SelectedScenarioCashflowBCRDetail.HeightF = 64f;
            this.SelectedScenarioCashflowBCRDetail.KeepTogether = true;
            this.SelectedScenarioCashflowBCRDetail.Name = "SelectedScenarioCashflowBCRDetail";
            this.xrLabel152.Borders = BorderSide.All;
            this.xrLabel152.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.PeriodNumber")
            });
            this.xrLabel152.Dpi = 254f;
            this.xrLabel152.Font = new Font("Calibri", 9.75f);
            this.xrLabel152.LocationFloat = new PointFloat(0.0f, 0.0f);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel152.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel152.StylePriority.UseBorders = false;
            this.xrLabel152.StylePriority.UseFont = false;
            this.xrLabel152.StylePriority.UseTextAlignment = false;
            this.xrLabel152.Text = "xrLabel116";
            this.xrLabel152.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel164.Borders = BorderSide.All;
            this.xrLabel164.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.RiskCostChange1BCR.Expected", "{0:f2}")
            });
            this.xrLabel164.Dpi = 254f;
            this.xrLabel164.Font = new Font("Calibri", 9.75f);
            this.xrLabel164.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk1);
            this.xrLabel164.LocationFloat = new PointFloat(190.5004f, 0.0f);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel164.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel164.StylePriority.UseBorders = false;
            this.xrLabel164.StylePriority.UseFont = false;
            this.xrLabel164.StylePriority.UseTextAlignment = false;
            this.xrLabel164.Text = "xrLabel164";
            this.xrLabel164.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel165.Borders = BorderSide.All;
            this.xrLabel165.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.RiskCostChange2BCR.Expected", "{0:f2}")
            });
            this.xrLabel165.Dpi = 254f;
            this.xrLabel165.Font = new Font("Calibri", 9.75f);
            this.xrLabel165.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk2);
            this.xrLabel165.LocationFloat = new PointFloat(381.0005f, 0.0f);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel165.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel165.StylePriority.UseBorders = false;
            this.xrLabel165.StylePriority.UseFont = false;
            this.xrLabel165.StylePriority.UseTextAlignment = false;
            this.xrLabel165.Text = "xrLabel165";
            this.xrLabel165.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel170.Borders = BorderSide.All;
            this.xrLabel170.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.RiskCostChange3BCR.Expected", "{0:f2}")
            });
            this.xrLabel170.Dpi = 254f;
            this.xrLabel170.Font = new Font("Calibri", 9.75f);
            this.xrLabel170.FormattingRules.Add(this.GreyedOutCellIfNotShowRisk3);
            this.xrLabel170.LocationFloat = new PointFloat(571.5005f, 0.0f);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel170.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel170.StylePriority.UseBorders = false;
            this.xrLabel170.StylePriority.UseFont = false;
            this.xrLabel170.StylePriority.UseTextAlignment = false;
            this.xrLabel170.Text = "xrLabel170";
            this.xrLabel170.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel171.Borders = BorderSide.All;
            this.xrLabel171.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.OpCostChangeBCR.Expected", "{0:f2}")
            });
            this.xrLabel171.Dpi = 254f;
            this.xrLabel171.Font = new Font("Calibri", 9.75f);
            this.xrLabel171.FormattingRules.Add(this.GreyedOutCellIfNotShowOpCosts);
            this.xrLabel171.LocationFloat = new PointFloat(762.0005f, 0.0f);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel171.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel171.StylePriority.UseBorders = false;
            this.xrLabel171.StylePriority.UseFont = false;
            this.xrLabel171.StylePriority.UseTextAlignment = false;
            this.xrLabel171.Text = "xrLabel171";
            this.xrLabel171.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel172.Borders = BorderSide.All;
            this.xrLabel172.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.OpIncomeChangeBCR.Expected", "{0:f2}")
            });
            this.xrLabel172.Dpi = 254f;
            this.xrLabel172.Font = new Font("Calibri", 9.75f);
            this.xrLabel172.FormattingRules.Add(this.GreyedOutCellIfNotShowOpIncomes);
            this.xrLabel172.LocationFloat = new PointFloat(952.5005f, 0.0f);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel172.SizeF = new SizeF(190.4999f, 63.5f);
            this.xrLabel172.StylePriority.UseBorders = false;
            this.xrLabel172.StylePriority.UseFont = false;
            this.xrLabel172.StylePriority.UseTextAlignment = false;
            this.xrLabel172.Text = "xrLabel172";
            this.xrLabel172.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel174.Borders = BorderSide.All;
            this.xrLabel174.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "SelectedScenario.CashflowResultsTableCollection.CumulativeBCRNPV.Expected", "{0:f2}")
            });
            this.xrLabel174.Dpi = 254f;
            this.xrLabel174.Font = new Font("Calibri", 9.75f);
            this.xrLabel174.LocationFloat = new PointFloat(1143f, 0.0f);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel174.SizeF = new SizeF(190.4999f, 63.5f);
            this.xrLabel174.StylePriority.UseBorders = false;
            this.xrLabel174.StylePriority.UseFont = false;
            this.xrLabel174.StylePriority.UseTextAlignment = false;
            this.xrLabel174.Text = "xrLabel174";
            this.xrLabel174.TextAlignment = TextAlignment.MiddleRight;
            this.GroupHeader17.Controls.AddRange(new XRControl[14]
            {
        this.xrLabel27,
        this.xrLabel154,
        this.xrLabel155,
        this.xrLabel156,
        this.xrLabel157,
        this.xrLabel158,
        this.xrLabel160,
        this.xrLabel168,
        this.xrLabel161,
        this.xrLabel162,
        this.xrLabel163,
        this.xrLabel166,
        this.xrLabel167,
        this.xrLabel159
            });
            this.GroupHeader17.Dpi = 254f;
            this.GroupHeader17.HeightF = 190.4586f;
            this.GroupHeader17.Name = "GroupHeader17";
            this.GroupHeader17.RepeatEveryPage = true;
            this.xrLabel27.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel27.BackColor = Color.Black;
            this.xrLabel27.Borders = BorderSide.None;
            this.xrLabel27.CanGrow = false;
            this.xrLabel27.Dpi = 254f;
            this.xrLabel27.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel27.ForeColor = Color.White;
            this.xrLabel27.LocationFloat = new PointFloat(2.080905f, 10.58366f);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel27.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel27.StylePriority.UseBackColor = false;
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseForeColor = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "|General.Misc.Time.YearSingular";
            this.xrLabel27.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel154.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel154.BackColor = Color.Black;
            this.xrLabel154.Borders = BorderSide.None;
            this.xrLabel154.CanGrow = false;
            this.xrLabel154.Dpi = 254f;
            this.xrLabel154.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel154.ForeColor = Color.White;
            this.xrLabel154.LocationFloat = new PointFloat(192.5809f, 10.58366f);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel154.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel154.StylePriority.UseBackColor = false;
            this.xrLabel154.StylePriority.UseBorders = false;
            this.xrLabel154.StylePriority.UseFont = false;
            this.xrLabel154.StylePriority.UseForeColor = false;
            this.xrLabel154.StylePriority.UseTextAlignment = false;
            this.xrLabel154.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges1";
            this.xrLabel154.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel155.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel155.BackColor = Color.Black;
            this.xrLabel155.Borders = BorderSide.None;
            this.xrLabel155.CanGrow = false;
            this.xrLabel155.Dpi = 254f;
            this.xrLabel155.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel155.ForeColor = Color.White;
            this.xrLabel155.LocationFloat = new PointFloat(383.0811f, 10.58366f);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel155.SizeF = new SizeF(190.5002f, 116.3749f);
            this.xrLabel155.StylePriority.UseBackColor = false;
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseFont = false;
            this.xrLabel155.StylePriority.UseForeColor = false;
            this.xrLabel155.StylePriority.UseTextAlignment = false;
            this.xrLabel155.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges2";
            this.xrLabel155.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel156.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel156.BackColor = Color.Black;
            this.xrLabel156.Borders = BorderSide.None;
            this.xrLabel156.CanGrow = false;
            this.xrLabel156.Dpi = 254f;
            this.xrLabel156.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel156.ForeColor = Color.White;
            this.xrLabel156.LocationFloat = new PointFloat(573.5814f, 10.58366f);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel156.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel156.StylePriority.UseBackColor = false;
            this.xrLabel156.StylePriority.UseBorders = false;
            this.xrLabel156.StylePriority.UseFont = false;
            this.xrLabel156.StylePriority.UseForeColor = false;
            this.xrLabel156.StylePriority.UseTextAlignment = false;
            this.xrLabel156.Text = "|ChangeEvaluator.ScenarioResultsCashflow.RiskChanges3";
            this.xrLabel156.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel157.BackColor = Color.Black;
            this.xrLabel157.Borders = BorderSide.None;
            this.xrLabel157.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel157.Dpi = 254f;
            this.xrLabel157.Font = new Font("Calibri", 9.75f);
            this.xrLabel157.ForeColor = Color.White;
            this.xrLabel157.LocationFloat = new PointFloat(192.5809f, 126.9586f);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel157.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel157.StylePriority.UseBackColor = false;
            this.xrLabel157.StylePriority.UseBorders = false;
            this.xrLabel157.StylePriority.UseFont = false;
            this.xrLabel157.StylePriority.UseForeColor = false;
            this.xrLabel157.StylePriority.UseTextAlignment = false;
            this.xrLabel157.Text = "xrLabel119";
            this.xrLabel157.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel158.BackColor = Color.Black;
            this.xrLabel158.Borders = BorderSide.None;
            this.xrLabel158.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel158.Dpi = 254f;
            this.xrLabel158.Font = new Font("Calibri", 9.75f);
            this.xrLabel158.ForeColor = Color.White;
            this.xrLabel158.LocationFloat = new PointFloat(383.0811f, 126.9586f);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel158.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel158.StylePriority.UseBackColor = false;
            this.xrLabel158.StylePriority.UseBorders = false;
            this.xrLabel158.StylePriority.UseFont = false;
            this.xrLabel158.StylePriority.UseForeColor = false;
            this.xrLabel158.StylePriority.UseTextAlignment = false;
            this.xrLabel158.Text = "xrLabel119";
            this.xrLabel158.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel160.BackColor = Color.Black;
            this.xrLabel160.Borders = BorderSide.None;
            this.xrLabel160.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel160.Dpi = 254f;
            this.xrLabel160.Font = new Font("Calibri", 9.75f);
            this.xrLabel160.ForeColor = Color.White;
            this.xrLabel160.LocationFloat = new PointFloat(764.0814f, 126.9586f);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel160.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel160.StylePriority.UseBackColor = false;
            this.xrLabel160.StylePriority.UseBorders = false;
            this.xrLabel160.StylePriority.UseFont = false;
            this.xrLabel160.StylePriority.UseForeColor = false;
            this.xrLabel160.StylePriority.UseTextAlignment = false;
            this.xrLabel160.Text = "xrLabel119";
            this.xrLabel160.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel168.BackColor = Color.Black;
            this.xrLabel168.Borders = BorderSide.None;
            this.xrLabel168.Dpi = 254f;
            this.xrLabel168.Font = new Font("Calibri", 9.75f);
            this.xrLabel168.ForeColor = Color.White;
            this.xrLabel168.LocationFloat = new PointFloat(2.080945f, 126.9586f);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel168.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel168.StylePriority.UseBackColor = false;
            this.xrLabel168.StylePriority.UseBorders = false;
            this.xrLabel168.StylePriority.UseFont = false;
            this.xrLabel168.StylePriority.UseForeColor = false;
            this.xrLabel168.StylePriority.UseTextAlignment = false;
            this.xrLabel168.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel161.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel161.BackColor = Color.Black;
            this.xrLabel161.Borders = BorderSide.None;
            this.xrLabel161.CanGrow = false;
            this.xrLabel161.Dpi = 254f;
            this.xrLabel161.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel161.ForeColor = Color.White;
            this.xrLabel161.LocationFloat = new PointFloat(764.0814f, 10.58333f);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel161.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel161.StylePriority.UseBackColor = false;
            this.xrLabel161.StylePriority.UseBorders = false;
            this.xrLabel161.StylePriority.UseFont = false;
            this.xrLabel161.StylePriority.UseForeColor = false;
            this.xrLabel161.StylePriority.UseTextAlignment = false;
            this.xrLabel161.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingCostChanges";
            this.xrLabel161.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel162.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel162.BackColor = Color.Black;
            this.xrLabel162.Borders = BorderSide.None;
            this.xrLabel162.CanGrow = false;
            this.xrLabel162.Dpi = 254f;
            this.xrLabel162.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel162.ForeColor = Color.White;
            this.xrLabel162.LocationFloat = new PointFloat(954.5814f, 10.58333f);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel162.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel162.StylePriority.UseBackColor = false;
            this.xrLabel162.StylePriority.UseBorders = false;
            this.xrLabel162.StylePriority.UseFont = false;
            this.xrLabel162.StylePriority.UseForeColor = false;
            this.xrLabel162.StylePriority.UseTextAlignment = false;
            this.xrLabel162.Text = "|ChangeEvaluator.ScenarioResultsCashflow.OperatingIncomeChanges";
            this.xrLabel162.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel163.BackColor = Color.Black;
            this.xrLabel163.Borders = BorderSide.None;
            this.xrLabel163.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel163.Dpi = 254f;
            this.xrLabel163.Font = new Font("Calibri", 9.75f);
            this.xrLabel163.ForeColor = Color.White;
            this.xrLabel163.LocationFloat = new PointFloat(954.5814f, 126.9586f);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel163.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel163.StylePriority.UseBackColor = false;
            this.xrLabel163.StylePriority.UseBorders = false;
            this.xrLabel163.StylePriority.UseFont = false;
            this.xrLabel163.StylePriority.UseForeColor = false;
            this.xrLabel163.StylePriority.UseTextAlignment = false;
            this.xrLabel163.Text = "xrLabel119";
            this.xrLabel163.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel166.BackColor = Color.Black;
            this.xrLabel166.Borders = BorderSide.None;
            this.xrLabel166.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel166.Dpi = 254f;
            this.xrLabel166.Font = new Font("Calibri", 9.75f);
            this.xrLabel166.ForeColor = Color.White;
            this.xrLabel166.LocationFloat = new PointFloat(1145.081f, 126.9586f);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel166.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel166.StylePriority.UseBackColor = false;
            this.xrLabel166.StylePriority.UseBorders = false;
            this.xrLabel166.StylePriority.UseFont = false;
            this.xrLabel166.StylePriority.UseForeColor = false;
            this.xrLabel166.StylePriority.UseTextAlignment = false;
            this.xrLabel166.Text = "xrLabel119";
            this.xrLabel166.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel167.AnchorVertical = VerticalAnchorStyles.Both;
            this.xrLabel167.BackColor = Color.Black;
            this.xrLabel167.Borders = BorderSide.None;
            this.xrLabel167.CanGrow = false;
            this.xrLabel167.Dpi = 254f;
            this.xrLabel167.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.xrLabel167.ForeColor = Color.White;
            this.xrLabel167.LocationFloat = new PointFloat(1145.081f, 10.58366f);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel167.SizeF = new SizeF(190.5f, 116.3749f);
            this.xrLabel167.StylePriority.UseBackColor = false;
            this.xrLabel167.StylePriority.UseBorders = false;
            this.xrLabel167.StylePriority.UseFont = false;
            this.xrLabel167.StylePriority.UseForeColor = false;
            this.xrLabel167.StylePriority.UseTextAlignment = false;
            this.xrLabel167.Text = "|ChangeEvaluator.ScenarioResultsCashflow.CumulativeNPV";
            this.xrLabel167.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel159.BackColor = Color.Black;
            this.xrLabel159.Borders = BorderSide.None;
            this.xrLabel159.DataBindings.AddRange(new XRBinding[1]
            {
        new XRBinding("Text", (object) null, "Defaults.CurrencySymbol")
            });
            this.xrLabel159.Dpi = 254f;
            this.xrLabel159.Font = new Font("Calibri", 9.75f);
            this.xrLabel159.ForeColor = Color.White;
            this.xrLabel159.LocationFloat = new PointFloat(573.5814f, 126.9586f);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel159.SizeF = new SizeF(190.5f, 63.5f);
            this.xrLabel159.StylePriority.UseBackColor = false;
            this.xrLabel159.StylePriority.UseBorders = false;
            this.xrLabel159.StylePriority.UseFont = false;
            this.xrLabel159.StylePriority.UseForeColor = false;
            this.xrLabel159.StylePriority.UseTextAlignment = false;
            this.xrLabel159.Text = "xrLabel119";
            this.xrLabel159.TextAlignment = TextAlignment.TopCenter;
            this.GroupHeader18.Controls.AddRange(new XRControl[2]
            {
        this.xrLabel179,
        this.xrLabel169
            });
            this.GroupHeader18.Dpi = 254f;
            this.GroupHeader18.HeightF = 84.66666f;
            this.GroupHeader18.Level = 1;
            this.GroupHeader18.Name = "GroupHeader18";
            this.xrLabel179.Borders = BorderSide.None;
            this.xrLabel179.Dpi = 254f;
            this.xrLabel179.Font = new Font("Calibri", 10f, FontStyle.Bold);
            this.xrLabel179.LocationFloat = new PointFloat(192.5809f, 12.17077f);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel179.SizeF = new SizeF(1465.58f, 63.5f);
            this.xrLabel179.StyleName = "styleSectionHeader";
            this.xrLabel179.Text = "|ChangeEvaluator.ReportCommon.CashflowTableBCR.Title";
            this.xrLabel179.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel169.Borders = BorderSide.None;
            this.xrLabel169.Dpi = 254f;
            this.xrLabel169.Font = new Font("Calibri", 10f, FontStyle.Bold);
            this.xrLabel169.LocationFloat = new PointFloat(2.080784f, 12.17077f);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel169.SizeF = new SizeF(190f, 63.5f);
            this.xrLabel169.StyleName = "styleSectionHeader";
            this.xrLabel169.Text = "3.1.1.";
            this.xrLabel169.TextAlignment = TextAlignment.MiddleLeft;
            this.ScenariosList.Bands.AddRange(new Band[2]
            {
        this.Detail5,
        this.GroupHeader1
            });
            this.ScenariosList.DataMember = "Scenarios";
            this.ScenariosList.DataSource = this.bindingSource1;
            this.ScenariosList.Dpi = 254f;
            this.ScenariosList.Expanded = false;
            this.ScenariosList.Level = 9;
            this.ScenariosList.Name = "ScenariosList";
            this.ScenariosList.PageBreak = PageBreak.BeforeBand;
            this.Detail5.Controls.AddRange(new XRControl[1]
            {
        this.xrTable12
            });
            this.Detail5.Dpi = 254f;
            this.Detail5.HeightF = 63.5f;
            this.Detail5.Name = "Detail5";
            this.Detail5.Visible = false;
            this.xrTable12.Borders = BorderSide.All;
            this.xrTable12.Dpi = 254f;
            this.xrTable12.LocationFloat = new PointFloat(186.9418f, 0.0f);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new XRTableRow[1]
            {
        this.xrTableRow20
            });
    }
  }
}
