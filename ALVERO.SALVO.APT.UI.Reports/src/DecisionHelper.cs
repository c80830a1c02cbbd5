namespace ALVERO.SALVO.APT.UI.Reports
{
    /// <summary>
    /// The decision content a report reads when it is printed, shared by the reports that read it.
    /// </summary>
    public static class DecisionHelper
    {
        public static DecisionContent DecisionContent { get; set; }
    }

    /// <summary>
    /// The decision content held by DecisionHelper.
    /// </summary>
    public class DecisionContent
    {
    }
}
