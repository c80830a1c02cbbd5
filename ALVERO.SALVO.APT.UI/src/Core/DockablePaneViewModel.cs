namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// A tool pane of the docking host (notes, guidance, chart, synchronisation log). Its
    /// HeaderCaption is the title the docking layout shows; IDockingHost.AddPane sets it.
    /// </summary>
    public class DockablePaneViewModel : ViewModelBase
    {
    }
}
