/*
 * Holds the observations text entered for a scenario selection.
 */
namespace ALVERO.SALVO.APT.UI.Reports
{
    public class SelectScenarioObervations
    {
        public string Observations { get; set; }
    }
}
