using System.Linq;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Lifespan;

namespace ALVERO.SALVO.APT.UI.Reports
{
	internal class LifespanReportOneOffCost
	{
		/// Create an OOC with a Name label built from OOC and non-financial names.
		internal LifespanReportOneOffCost(LifespanOneOffCost ooc, DecisionNonFinancial nf)
		{
			OneOffCost = ooc;

			// If no non-financial, build the name from the OOC name only.
			if (nf == null)
			{
				Name = ooc.Name;
				Unit = string.Empty;
			}
			else
			{
				Name = $"{ooc.Name} ({nf.Name})";
				Unit = nf.Unit;
			}
		}

		/// Create an OOC with a Name label using an explicit unit string.
		internal LifespanReportOneOffCost(LifespanOneOffCost ooc, string unit)
		{
			OneOffCost = ooc;
			Name = ooc.Name;
			Unit = unit;
		}

		public LifespanOneOffCost OneOffCost { get; set; }

		public string Name { get; set; }
		
		public string Unit { get; set; }
	}
}
