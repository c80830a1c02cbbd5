using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// One row of a study's result cashflows (GetResultCashflows): a month or a year, the project
	/// cost paid in it, the changes in risk, operating cost and income it brings, and the
	/// cumulative NPV at its end. Every amount is a min/expected/max range starting at zero.
	/// </summary>
	public class ChangeEvaluatorCashflowResult
	{
		public ChangeEvaluatorCashflowResult(decimal periodNumber)
		{
			PeriodNumber = periodNumber;
		}

		/// <summary>
		/// The month (or the year) of the row, counted from 0.
		/// </summary>
		public decimal PeriodNumber { get; private set; }

		/// <summary>
		/// Marks the first row whose cumulative NPV reaches the break-even target.
		/// </summary>
		public bool IsBreakEvenRow { get; set; }

		public SampleRangeCalc ProjectCost { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc ProjectCostDowntime { get; set; } = new SampleRangeCalc(0);

		public SampleRangeCalc RiskCostChange1 { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange2 { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange3 { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange1Downtime { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange2Downtime { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange3Downtime { get; set; } = new SampleRangeCalc(0);

		public SampleRangeCalc OpCostChange { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpCostChangeContinuous { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpCostChangeDiscrete { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpIncomeChange { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpIncomeChangeContinuous { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpIncomeChangeDiscrete { get; set; } = new SampleRangeCalc(0);

		public SampleRangeCalc RiskCostChange1BCR { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange2BCR { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc RiskCostChange3BCR { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpCostChangeBCR { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc OpIncomeChangeBCR { get; set; } = new SampleRangeCalc(0);

		/// <summary>
		/// The end of benefits horizon cashflow, in the row of the horizon's last month only.
		/// </summary>
		public SampleRangeCalc HorizonCashflow { get; set; } = new SampleRangeCalc(0);

		public SampleRangeCalc CumulativeNPV { get; set; } = new SampleRangeCalc(0);
		public SampleRangeCalc CumulativeBCRNPV { get; set; } = new SampleRangeCalc(0);
	}
}
