using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using System.Windows.Media;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
	#region bar graph DataPoints


	/// <summary>
	/// Just a simple class suitable for being a row in a bar chart
	/// Equivalent to a row in a table
	/// </summary>
	public class StatusGraphRow
	{
		public StatusGraphRow(string status, string group, double? amount, string colour = null)
		{
			this.Status = status;
			this.Group = group;
			this.Amount = amount;
			this.Colour = colour;
		}

		/// <summary>
		/// A status.
		/// </summary>
		public string Status { get; set; }

		/// <summary>
		/// The group for comparison
		/// </summary>
		public string Group { get; set; }

		/// <summary>
		/// Bar chart represents this colour bar
		/// Custom value specifies
		/// </summary>
		public string Colour { get; set; }

		/// <summary>
		/// The amount for that bar
		/// </summary>
		public double? Amount { get; set; }

		/// <summary>
		/// To string implementation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("S{0} - Group '{1}' V={2} (Col={3}", Status, Group, Amount, Colour);
		}
	}
	#endregion bar graph DataPoints

	#region benefit breakdown data
	/// <summary>
	/// Handles a row for one currency for benefit stackeds bar
	/// </summary>
	public class BenefitsResults
	{
		public ObservableCollection<string> DecisionsWithoutBenefitsCalculated;

		/// <summary>
		/// Initialise new, empty dataset
		/// </summary>
		/// <param name="currency"></param>
		public BenefitsResults(string currency, SampleRangeCalc capEx, SampleRangeCalc opEx, SampleRangeCalc riskEx, SampleRangeCalc otherEx)
		{
			this.Currency = currency;
			this.CapEx = capEx;
			this.OpEx = opEx;
			this.RiskEx = riskEx;
			this.OtherEx = otherEx;
			// Total is summed once here; assigning CapEx, OpEx, RiskEx or OtherEx later does not
			// update it.
			Total = capEx + opEx + riskEx + otherEx;

			DecisionsWithoutBenefitsCalculated = new ObservableCollection<string>();
		}
		/// <summary>
		/// Row for a currency where a decision has no calculated benefits: every amount is zero and
		/// that decision is the first excluded name.
		/// </summary>
		public BenefitsResults(string currency, string dvName)
		{
			this.Currency = currency;
			CapEx = new SampleRangeCalc(0);
			OpEx = new SampleRangeCalc(0);
			RiskEx = new SampleRangeCalc(0);
			OtherEx = new SampleRangeCalc(0);
			Total = new SampleRangeCalc(0);

			DecisionsWithoutBenefitsCalculated = new ObservableCollection<string> { dvName };
		}

		/// <summary>
		/// The bar is stacked separately for each currency
		/// </summary>
		public string Currency { get; set; }

		/// <summary>
		/// Capital Expenditure
		/// </summary>
		public SampleRangeCalc CapEx { get; set; }

		/// <summary>
		/// Operational Expenditure
		/// </summary>
		public SampleRangeCalc OpEx { get; set; }

		/// <summary>
		/// Risk expenditure
		/// </summary>
		public SampleRangeCalc RiskEx { get; set; }

		/// <summary>
		/// Other expenditure (not in above categories)
		/// </summary>
		public SampleRangeCalc OtherEx { get; set; }

		public SampleRangeCalc Total { get; set; }
		/// <summary>
		/// Red only when the expected value is below zero; zero shows blue, as do the other three
		/// colours.
		/// </summary>
		public Brush CapExColor
		{
			get
			{
				return CapEx.Expected < 0
									? Brushes.Red
									: Brushes.Blue;
			}
		}


		public Brush OpExColor
		{
			get
			{
				return OpEx.Expected < 0
									? Brushes.Red
									: Brushes.Blue;
			}
		}


		public Brush RiskExColor
		{
			get
			{
				return RiskEx.Expected < 0
									? Brushes.Red
									: Brushes.Blue;
			}
		}
		public Brush OtherExColor
		{
			get
			{
				return OtherEx.Expected < 0
									? Brushes.Red
									: Brushes.Blue;
			}
		}

		/// <summary>
		/// True when at least one decision was left out of this currency's totals.
		/// </summary>
		public bool DecisionsExcluded { get { return DecisionsWithoutBenefitsCalculated.Any(); } }

		public string ExcludedDecisions
		{
			get
			{
				// Lists at most five names after the heading, then an "and more" line with the
				// rest. With 7 decisions, 5 names appear and the count passed is 2. With none, the
				// result is an empty string.
				var sb = new StringBuilder();
				double n = 0;

				foreach (var d in DecisionsWithoutBenefitsCalculated)
				{
					if (n == 0)
						sb.Append(TranslationManager.GetTranslation("General.LibraryDashboard.Decisions.ExcludedUncalced"));

					if (n < 5)
						sb.Append("\n" + d);
					n++;
				}

				if (n > 5)
					sb.Append("\n" + TranslationManager.GetTranslation("General.Misc.Fragments.AndMore", n - 5));

				return sb.ToString();
			}
		}

		public override string ToString()
		{
			return string.Format("{0} - {1}", Currency, Total.Expected);
		}
	}

	#endregion benefit breakdown data
}
