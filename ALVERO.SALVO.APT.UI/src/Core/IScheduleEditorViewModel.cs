namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Interface to decouple the save, revert and import commands from
    /// any specific DocumentPane.
    /// </summary>
    public interface IScheduleEditorViewModel
    {
    }
}
