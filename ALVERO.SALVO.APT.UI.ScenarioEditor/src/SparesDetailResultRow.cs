/*
 * Holds one display row of a spares results detail table: a name, unit labels on either side, one
 * string per result column including a Constrained column, and a flag marking section header rows.
 */
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
	public class SparesDetailResultRow
	{
        public string Name { get; set; }
        public string LeftLabel { get; set; }
        public string RightLabel { get; set; }
        public string Constrained { get; set; }
        public string Current { get; set; }
        public string Optimum { get; set; }
        public string TargetServiceLevel { get; set; }
        public string Selected { get; set; }
        public bool IsHeaderRow { get; set; }
        public string Predicted { get; set; }
	}
}
