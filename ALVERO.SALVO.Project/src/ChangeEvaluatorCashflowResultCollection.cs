using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Project
{
	/// <summary>
	/// The rows of a study's result cashflows, in period order.
	/// </summary>
	public class ChangeEvaluatorCashflowResultCollection : List<ChangeEvaluatorCashflowResult>
	{
		/// <summary>
		/// The row of the given period, or null when there is none. Rows are added from period 0
		/// one by one, so the row is looked for at its own index first.
		/// </summary>
		public ChangeEvaluatorCashflowResult GetResultAt(int periodNumber)
		{
			if (periodNumber >= 0 && periodNumber < Count && this[periodNumber].PeriodNumber == periodNumber)
			{
				return this[periodNumber];
			}
			return this.FirstOrDefault(r => r.PeriodNumber == periodNumber);
		}
	}
}
