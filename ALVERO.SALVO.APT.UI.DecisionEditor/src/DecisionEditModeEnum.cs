namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    /// <summary>
    /// How the decision editor has the decision: a new decision still being defined, or an
    /// existing decision version being edited.
    /// </summary>
    public enum DecisionEditModeEnum
    {
        New,
        Edit
    }
}
