/*
 * Pairs one decision non-financial with the detail result rows shown for it; the constructor
 * stores both as given, without checks or copying.
 */
using System.Collections.ObjectModel;
using ALVERO.SALVO.APT.UI.ScenarioEditor;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.Reports
{
	public class NonFinancialResultEntryMatrix
	{
		public NonFinancialResultEntryMatrix(
			DecisionNonFinancial decisionNonFinancial,
			ObservableCollection<DetailResultRow> resultEntryMatrix)
		{
			this.DecisionNonFinancial = decisionNonFinancial;
			this.ResultEntryMatrix = resultEntryMatrix;
		}

		public DecisionNonFinancial DecisionNonFinancial { get; set; }

		public ObservableCollection<DetailResultRow> ResultEntryMatrix { get; set; }
	}
}
