#pragma warning restore 1591
namespace ALVERO.SALVO.APT.UI.Reports
{
  public partial class ChangeEvaluatorDetailReport : DevExpress.XtraReports.UI.XtraReport
  {
    private void InitializeComponentPart31()
    {
      this.xrTableCell91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
      {
        new DevExpress.XtraReports.UI.XRBinding("Text", null, "ResultDataCollection.PremiumPaid")
      });
      this.xrTableCell91.Dpi = 254F;
      this.xrTableCell91.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
      {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PremiumPaid]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([TotalPremimumPaid] != 0,True,False)")
      });
      this.xrTableCell91.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.xrTableCell91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell91.FormattingRules.Add(this.HighlightIfIsSelectedScenario);
      this.xrTableCell91.Name = "xrTableCell91";
      this.xrTableCell91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrTableCell91.StyleName = "styleTableCellGrayFont";
      this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell91.Weight = 0.8092841544166635D;
      // 
      // GroupHeader22
      // 
      this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
      {
        this.xrLabel457,
        this.xrTable9
      });
      this.GroupHeader22.Dpi = 254F;
      this.GroupHeader22.HeightF = 297F;
      this.GroupHeader22.KeepTogether = true;
      this.GroupHeader22.Name = "GroupHeader22";
      // 
      // xrLabel457
      // 
      this.xrLabel457.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel457.Dpi = 254F;
      this.xrLabel457.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
      this.xrLabel457.LocationFloat = new DevExpress.Utils.PointFloat(30F, 55F);
      this.xrLabel457.Name = "xrLabel457";
      this.xrLabel457.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel457.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
      this.xrLabel457.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel457.StylePriority.UseBorders = false;
      this.xrLabel457.StylePriority.UseFont = false;
      this.xrLabel457.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.Title";
      this.xrLabel457.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTable9
      // 
      this.xrTable9.Dpi = 254F;
      this.xrTable9.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0.43F, 170F);
      this.xrTable9.Name = "xrTable9";
      this.xrTable9.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchNextCell;
      this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
      {
        this.xrTableRow21,
        this.xrTableRow22
      });
      this.xrTable9.SizeF = new System.Drawing.SizeF(1842.571F, 127F);
      this.xrTable9.StylePriority.UseFont = false;
      // 
      // xrTableRow21
      // 
      this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
      {
        this.xrTableCell41,
        this.xrTableCell42,
        this.xrTableCell43,
        this.xrTableCell44,
        this.xrTableCell45,
        this.xrTableCell46,
        this.xrTableCell53
      });
      this.xrTableRow21.Dpi = 254F;
      this.xrTableRow21.Name = "xrTableRow21";
      this.xrTableRow21.Weight = 1D;
      // 
      // xrTableCell41
      // 
      this.xrTableCell41.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell41.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell41.BorderWidth = 1F;
      this.xrTableCell41.Dpi = 254F;
      this.xrTableCell41.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableCell41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell41.Name = "xrTableCell41";
      this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
      this.xrTableCell41.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell41.Text = "|General.DecisionResultsAndConclusions.Scenario.ScenarioName";
      this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrTableCell41.Weight = 1.6076384343553893D;
      // 
      // xrTableCell42
      // 
      this.xrTableCell42.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell42.BorderWidth = 1F;
      this.xrTableCell42.Dpi = 254F;
      this.xrTableCell42.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell42.Name = "xrTableCell42";
      this.xrTableCell42.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell42.Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.ProjectCostNPV";
      this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell42.Weight = 0.8087782944887042D;
      // 
      // xrTableCell43
      // 
      this.xrTableCell43.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell43.Dpi = 254F;
      this.xrTableCell43.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell43.Name = "xrTableCell43";
      this.xrTableCell43.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell43.Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.BenefitsTotal";
      this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell43.Weight = 0.8087782944887042D;
      // 
      // xrTableCell44
      // 
      this.xrTableCell44.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell44.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell44.Dpi = 254F;
      this.xrTableCell44.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell44.Name = "xrTableCell44";
      this.xrTableCell44.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell44.Tag = "?NPVDisplay";
      this.xrTableCell44.Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.NPV";
      this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell44.Weight = 0.8087782944887042D;
      // 
      // xrTableCell45
      // 
      this.xrTableCell45.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell45.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
      {
        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabel")
      });
      this.xrTableCell45.Dpi = 254F;
      this.xrTableCell45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
      {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ApprovalActualLabel]")
      });
      this.xrTableCell45.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell45.Name = "xrTableCell45";
      this.xrTableCell45.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell45.Weight = 0.8087782944887042D;
      // 
      // xrTableCell46
      // 
      this.xrTableCell46.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
      {
        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabel")
      });
      this.xrTableCell46.Dpi = 254F;
      this.xrTableCell46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[]
      {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ApprovalActualLabel]")
      });
      this.xrTableCell46.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell46.Name = "xrTableCell46";
      this.xrTableCell46.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell46.TextFormatString = "{0} range";
      this.xrTableCell46.Weight = 0.8087782944887042D;
      // 
      // xrTableCell53
      // 
      this.xrTableCell53.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell53.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
      this.xrTableCell53.Dpi = 254F;
      this.xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([TotalPremimumPaid] != 0,True,False)\n")});
      this.xrTableCell53.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell53.Name = "xrTableCell53";
      this.xrTableCell53.StyleName = "styleColumnHeaderBlue";
      this.xrTableCell53.Text = "|ChangeEvaluator.DecisionResultsAndConclusions.Scenario.PremiumPaidComplianceShin" +
    "e";
      this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell53.Weight = 0.8087782944887042D;
      // 
      // xrTableRow22
      // 
      this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
      {
        this.xrTableCell55,
        this.xrTableCell57,
        this.xrTableCell58,
        this.xrTableCell81,
        this.xrTableCell82,
        this.xrTableCell83,
        this.xrTableCell84
      });
      this.xrTableRow22.Dpi = 254F;
      this.xrTableRow22.Name = "xrTableRow22";
      this.xrTableRow22.Weight = 1D;
      // 
      // xrTableCell55
      // 
      this.xrTableCell55.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell55.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell55.Dpi = 254F;
      this.xrTableCell55.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrTableCell55.Name = "xrTableCell55";
      this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.xrTableCell55.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell55.Weight = 1.4230734905991773D;
      // 
      // xrTableCell57
      // 
      this.xrTableCell57.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell57.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell57.Dpi = 254F;
      this.xrTableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.CurrencySymbol]")});
      this.xrTableCell57.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell57.Name = "xrTableCell57";
      this.xrTableCell57.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell57.Text = "[Defaults.CurrencySymbol]";
      this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell57.Weight = 0.7159264443475227D;
      // 
      // xrTableCell58
      // 
      this.xrTableCell58.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
      this.xrTableCell58.Dpi = 254F;
      this.xrTableCell58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.CurrencySymbol]")});
      this.xrTableCell58.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell58.Name = "xrTableCell58";
      this.xrTableCell58.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell58.Weight = 0.7159264443475227D;
      // 
      // xrTableCell81
      // 
      this.xrTableCell81.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell81.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
      this.xrTableCell81.Dpi = 254F;
      this.xrTableCell81.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.CurrencySymbol]")});
      this.xrTableCell81.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell81.Name = "xrTableCell81";
      this.xrTableCell81.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell81.Tag = "?NPVDisplay";
      this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell81.Weight = 0.7159264443475227D;
      // 
      // xrTableCell82
      // 
      this.xrTableCell82.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
      this.xrTableCell82.Dpi = 254F;
      this.xrTableCell82.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ApprovalUnitLabel]")});
      this.xrTableCell82.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell82.Name = "xrTableCell82";
      this.xrTableCell82.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell82.Weight = 0.7159264443475227D;
      // 
      // xrTableCell83
      // 
      this.xrTableCell83.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell83.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
      this.xrTableCell83.Dpi = 254F;
      this.xrTableCell83.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ApprovalUnitLabel]")});
      this.xrTableCell83.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell83.Name = "xrTableCell83";
      this.xrTableCell83.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell83.Weight = 0.7159264443475227D;
      // 
      // xrTableCell84
      // 
      this.xrTableCell84.BackColor = System.Drawing.Color.LightGray;
      this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
      this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Defaults.CurrencySymbol")});
      this.xrTableCell84.Dpi = 254F;
      this.xrTableCell84.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Defaults.CurrencySymbol]"),
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([TotalPremimumPaid] != 0,True,False)\n")});
      this.xrTableCell84.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrTableCell84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.xrTableCell84.Name = "xrTableCell84";
      this.xrTableCell84.StyleName = "styleColumnHeaderBlueNoBackground";
      this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      this.xrTableCell84.Weight = 0.7159264443475227D;
      // 
      // GroupFooter11
      // 
      this.GroupFooter11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
      {
        this.xrLabel546,
        this.xrPictureBox4,
        this.xrLabel458,
        this.xrLabel417,
        this.xrTable10,
        this.xrLabel711,
        this.xrLabel712,
        this.xrLabel713,
        this.xrLabel714,
        this.xrLabel715,
        this.xrLabel716,
        this.xrLabel717,
        this.xrLabel718
      });
      this.GroupFooter11.Dpi = 254F;
      this.GroupFooter11.HeightF = 1580.768F;
      this.GroupFooter11.Name = "GroupFooter11";
      // 
      // xrLabel546
      // 
      this.xrLabel546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
      {
        new DevExpress.XtraReports.UI.XRBinding("Text", null, "PVLabelNoDiscount")
      });
      this.xrLabel546.Dpi = 254F;
      this.xrLabel546.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrLabel546.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(165)))), ((int)(((byte)(194)))));
      this.xrLabel546.LocationFloat = new DevExpress.Utils.PointFloat(1022.425F, 5.399434F);
      this.xrLabel546.Multiline = true;
      this.xrLabel546.Name = "xrLabel546";
      this.xrLabel546.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel546.SizeF = new System.Drawing.SizeF(820.5769F, 49.60055F);
      this.xrLabel546.StylePriority.UseFont = false;
      this.xrLabel546.StylePriority.UseForeColor = false;
      this.xrLabel546.StylePriority.UseTextAlignment = false;
      this.xrLabel546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLabel458
      // 
      this.xrLabel458.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel458.Dpi = 254F;
      this.xrLabel458.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
      this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(30F, 70F);
      this.xrLabel458.Name = "xrLabel458";
      this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel458.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
      this.xrLabel458.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel458.StylePriority.UseBorders = false;
      this.xrLabel458.StylePriority.UseFont = false;
      this.xrLabel458.Text = "|ChangeEvaluatorDecisionStoryboard.DecisionMakingSection.Title";
      this.xrLabel458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel417
      // 
      this.xrLabel417.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel417.Dpi = 254F;
      this.xrLabel417.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(0F, 245F);
      this.xrLabel417.Name = "xrLabel417";
      this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel417.SizeF = new System.Drawing.SizeF(545F, 63.5F);
      this.xrLabel417.StyleName = "styleLabelNormal";
      this.xrLabel417.StylePriority.UseFont = false;
      this.xrLabel417.StylePriority.UsePadding = false;
      this.xrLabel417.StylePriority.UseTextAlignment = false;
      this.xrLabel417.Text = "|ChangeEvaluator.Defaults.DecisionDefaults.ApprovalCriterion";
      this.xrLabel417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrTable10
      // 
      this.xrTable10.Dpi = 254F;
      this.xrTable10.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 245.0001F);
      this.xrTable10.Name = "xrTable10";
      this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
      this.xrTableRow24});
      this.xrTable10.SizeF = new System.Drawing.SizeF(1298F, 63.5F);
      this.xrTable10.StylePriority.UseFont = false;
      this.xrTable10.StylePriority.UseTextAlignment = false;
      this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrTableRow24
      // 
      this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
      this.xrTableCell92});
      this.xrTableRow24.Dpi = 254F;
      this.xrTableRow24.Name = "xrTableRow24";
      this.xrTableRow24.Weight = 0.5679012345679012D;
      // 
      // xrTableCell92
      // 
      this.xrTableCell92.BackColor = System.Drawing.Color.Transparent;
      this.xrTableCell92.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTableCell92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Text", null, "Decision.ApprovalActualLabelWithValueAndUnit")});
      this.xrTableCell92.Dpi = 254F;
      this.xrTableCell92.Font = new System.Drawing.Font("Calibri", 11F);
      this.xrTableCell92.Multiline = true;
      this.xrTableCell92.Name = "xrTableCell92";
      this.xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrTableCell92.StylePriority.UseBackColor = false;
      this.xrTableCell92.StylePriority.UseBorders = false;
      this.xrTableCell92.StylePriority.UseFont = false;
      this.xrTableCell92.StylePriority.UsePadding = false;
      this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.xrTableCell92.Weight = 1156.2874525584607D;
      // 
      // xrLabel711
      // 
      this.xrLabel711.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
      this.xrLabel711.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel711.Dpi = 254F;
      this.xrLabel711.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel711.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.43F);
      this.xrLabel711.Name = "xrLabel711";
      this.xrLabel711.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel711.SizeF = new System.Drawing.SizeF(545F, 62.5F);
      this.xrLabel711.StyleName = "styleLabelNormal";
      this.xrLabel711.StylePriority.UseBackColor = false;
      this.xrLabel711.StylePriority.UseFont = false;
      this.xrLabel711.StylePriority.UsePadding = false;
      this.xrLabel711.StylePriority.UseTextAlignment = false;
      this.xrLabel711.Text = "|General.DecisionSummary.Decision.ChosenScenario";
      this.xrLabel711.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel712
      // 
      this.xrLabel712.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(221)))), ((int)(((byte)(218)))));
      this.xrLabel712.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel712.Dpi = 254F;
      this.xrLabel712.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.Name]")});
      this.xrLabel712.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
      this.xrLabel712.ForeColor = System.Drawing.Color.Black;
      this.xrLabel712.LocationFloat = new DevExpress.Utils.PointFloat(545F, 171.431F);
      this.xrLabel712.Multiline = true;
      this.xrLabel712.Name = "xrLabel712";
      this.xrLabel712.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel712.SizeF = new System.Drawing.SizeF(1294.949F, 62.50006F);
      this.xrLabel712.StylePriority.UseBackColor = false;
      this.xrLabel712.StylePriority.UseBorders = false;
      this.xrLabel712.StylePriority.UseFont = false;
      this.xrLabel712.StylePriority.UseForeColor = false;
      this.xrLabel712.StylePriority.UsePadding = false;
      this.xrLabel712.StylePriority.UseTextAlignment = false;
      this.xrLabel712.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel713
      // 
      this.xrLabel713.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel713.Dpi = 254F;
      this.xrLabel713.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.ImplementationActions]")});
      this.xrLabel713.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel713.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 399.9999F);
      this.xrLabel713.Multiline = true;
      this.xrLabel713.Name = "xrLabel713";
      this.xrLabel713.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel713.SizeF = new System.Drawing.SizeF(1298F, 91.22F);
      this.xrLabel713.StylePriority.UseBorders = false;
      this.xrLabel713.StylePriority.UseFont = false;
      this.xrLabel713.StylePriority.UsePadding = false;
      this.xrLabel713.StylePriority.UseTextAlignment = false;
      this.xrLabel713.Text = "xrLabel38";
      this.xrLabel713.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel714
      // 
      this.xrLabel714.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel714.Dpi = 254F;
      this.xrLabel714.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel714.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
      this.xrLabel714.Name = "xrLabel714";
      this.xrLabel714.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel714.SizeF = new System.Drawing.SizeF(545F, 63.5F);
      this.xrLabel714.StyleName = "styleLabelNormal";
      this.xrLabel714.StylePriority.UseFont = false;
      this.xrLabel714.StylePriority.UsePadding = false;
      this.xrLabel714.StylePriority.UseTextAlignment = false;
      this.xrLabel714.Text = "|General.DecisionResultsAndConclusions.FinalDecision.ImplementationActions";
      this.xrLabel714.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel715
      // 
      this.xrLabel715.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel715.Dpi = 254F;
      this.xrLabel715.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Decision.DecisionExplanation]")});
      this.xrLabel715.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel715.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 325.9999F);
      this.xrLabel715.Multiline = true;
      this.xrLabel715.Name = "xrLabel715";
      this.xrLabel715.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel715.SizeF = new System.Drawing.SizeF(1298F, 62.5F);
      this.xrLabel715.StylePriority.UseBorders = false;
      this.xrLabel715.StylePriority.UseFont = false;
      this.xrLabel715.StylePriority.UsePadding = false;
      this.xrLabel715.StylePriority.UseTextAlignment = false;
      this.xrLabel715.Text = "xrLabel37";
      this.xrLabel715.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel716
      // 
      this.xrLabel716.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel716.Dpi = 254F;
      this.xrLabel716.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel716.LocationFloat = new DevExpress.Utils.PointFloat(0F, 325F);
      this.xrLabel716.Name = "xrLabel716";
      this.xrLabel716.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel716.SizeF = new System.Drawing.SizeF(545F, 63.5F);
      this.xrLabel716.StyleName = "styleLabelNormal";
      this.xrLabel716.StylePriority.UseFont = false;
      this.xrLabel716.StylePriority.UsePadding = false;
      this.xrLabel716.StylePriority.UseTextAlignment = false;
      this.xrLabel716.Text = "|General.DecisionResultsAndConclusions.FinalDecision.DecisionExplanation";
      this.xrLabel716.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel717
      // 
      this.xrLabel717.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel717.Dpi = 254F;
      this.xrLabel717.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SelectedScenario.Scenario.UserConclusion]")});
      this.xrLabel717.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel717.LocationFloat = new DevExpress.Utils.PointFloat(545.0007F, 515F);
      this.xrLabel717.Multiline = true;
      this.xrLabel717.Name = "xrLabel717";
      this.xrLabel717.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel717.SizeF = new System.Drawing.SizeF(1298F, 81.90002F);
      this.xrLabel717.StylePriority.UseBorders = false;
      this.xrLabel717.StylePriority.UseFont = false;
      this.xrLabel717.StylePriority.UsePadding = false;
      this.xrLabel717.StylePriority.UseTextAlignment = false;
      this.xrLabel717.Text = "xrLabel114";
      this.xrLabel717.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel718
      // 
      this.xrLabel718.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel718.Dpi = 254F;
      this.xrLabel718.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel718.LocationFloat = new DevExpress.Utils.PointFloat(0F, 515F);
      this.xrLabel718.Name = "xrLabel718";
      this.xrLabel718.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel718.SizeF = new System.Drawing.SizeF(545F, 63.5F);
      this.xrLabel718.StyleName = "styleLabelNormal";
      this.xrLabel718.StylePriority.UseFont = false;
      this.xrLabel718.StylePriority.UsePadding = false;
      this.xrLabel718.StylePriority.UseTextAlignment = false;
      this.xrLabel718.Text = "|General.Results.Observations.TeamObservations";
      this.xrLabel718.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrLabel456
      // 
      this.xrLabel456.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel456.Dpi = 254F;
      this.xrLabel456.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
      this.xrLabel456.LocationFloat = new DevExpress.Utils.PointFloat(30F, 185F);
      this.xrLabel456.Name = "xrLabel456";
      this.xrLabel456.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel456.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
      this.xrLabel456.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel456.StylePriority.UseBorders = false;
      this.xrLabel456.StylePriority.UseFont = false;
      this.xrLabel456.Text = "|ChangeEvaluator.ReportCommon.ExecSummary.Descriptions";
      this.xrLabel456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel455
      // 
      this.xrLabel455.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel455.Dpi = 254F;
      this.xrLabel455.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.xrLabel455.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.85F);
      this.xrLabel455.Name = "xrLabel455";
      this.xrLabel455.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel455.SizeF = new System.Drawing.SizeF(90.07073F, 63.5F);
      this.xrLabel455.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel455.StylePriority.UseBorders = false;
      this.xrLabel455.Text = "2.1";
      this.xrLabel455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // lblSummaryScenarios
      // 
      this.lblSummaryScenarios.BookmarkParent = this.lblSummaryAndRecommended;
      this.lblSummaryScenarios.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.lblSummaryScenarios.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
      new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "SummaryScenariosBookmark")});
      this.lblSummaryScenarios.Dpi = 254F;
      this.lblSummaryScenarios.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
      new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[SummaryScenariosBookmark]")});
      this.lblSummaryScenarios.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.lblSummaryScenarios.LocationFloat = new DevExpress.Utils.PointFloat(90.07077F, 75.84722F);
      this.lblSummaryScenarios.Name = "lblSummaryScenarios";
      this.lblSummaryScenarios.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.lblSummaryScenarios.SizeF = new System.Drawing.SizeF(1376.235F, 63.49998F);
      this.lblSummaryScenarios.StyleName = "styleSectionHeaderWithBigFont";
      this.lblSummaryScenarios.StylePriority.UseBorders = false;
      this.lblSummaryScenarios.Text = "|General.DecisionListReport.Column.Scenarios";
      this.lblSummaryScenarios.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel710
      // 
      this.xrLabel710.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel710.Dpi = 254F;
      this.xrLabel710.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
      this.xrLabel710.LocationFloat = new DevExpress.Utils.PointFloat(3.663105F, 0F);
      this.xrLabel710.Name = "xrLabel710";
      this.xrLabel710.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel710.SizeF = new System.Drawing.SizeF(55.72999F, 63.5F);
      this.xrLabel710.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel710.StylePriority.UsePadding = false;
      this.xrLabel710.Text = "2. ";
      this.xrLabel710.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // BusinessCase
      // 
      this.BusinessCase.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
      {
        this.Detail22,
        this.GroupHeader23,
        this.DetailReport6,
        this.DetailReport7
      });
      this.BusinessCase.Dpi = 254F;
      this.BusinessCase.Expanded = false;
      this.BusinessCase.Level = 4;
      this.BusinessCase.Name = "BusinessCase";
      this.BusinessCase.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
      // 
      // Detail22
      // 
      this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
      {
        this.xrLabel459,
        this.xrTable15
      });
      this.Detail22.Dpi = 254F;
      this.Detail22.HeightF = 382.715F;
      this.Detail22.HierarchyPrintOptions.Indent = 50.8F;
      this.Detail22.KeepTogether = true;
      this.Detail22.Name = "Detail22";
      // 
      // xrLabel459
      // 
      this.xrLabel459.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel459.Dpi = 254F;
      this.xrLabel459.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
      this.xrLabel459.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
      this.xrLabel459.Name = "xrLabel459";
      this.xrLabel459.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel459.SizeF = new System.Drawing.SizeF(1746.974F, 63.49998F);
      this.xrLabel459.StyleName = "styleSectionHeaderWithBigFont";
      this.xrLabel459.StylePriority.UseBorders = false;
      this.xrLabel459.StylePriority.UseFont = false;
      this.xrLabel459.Text = "|ChangeEvaluator.ReportCommon.ScenarioResults.ProjectCosts";
      this.xrLabel459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTable15
      // 
      this.xrTable15.BackColor = System.Drawing.Color.Transparent;
      this.xrTable15.Dpi = 254F;
      this.xrTable15.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.xrTable15.ForeColor = System.Drawing.Color.Black;
      this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(32.62073F, 108.26F);
      this.xrTable15.Name = "xrTable15";
      this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
      this.xrTableRow26,
      this.xrTableRow30,
      this.xrTableRow31,
      this.xrTableRow32});
      this.xrTable15.SizeF = new System.Drawing.SizeF(1776.204F, 254F);
      this.xrTable15.StylePriority.UseBackColor = false;
    }
  }
}
