namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.APT.UI.LibraryManagerView;

    /// <summary>
    /// The shell's library pane: a tool pane of the docking host holding the library (008).
    /// </summary>
    public class LibraryPaneViewModel : DockablePaneViewModel
    {
        public LibraryPaneViewModel(LibraryManagerViewModel library)
        {
            Library = library;
        }

        public LibraryManagerViewModel Library { get; }
    }
}
