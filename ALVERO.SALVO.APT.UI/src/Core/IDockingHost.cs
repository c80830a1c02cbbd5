using ALVERO.SALVO.APT.UI.Core;

namespace ALVERO.SALVO.APT.UI.Core
{
    public interface IDockingHost
    {
        // dockable panel impl
        DocumentPaneViewModel ActiveDocument { get; set; }
        /// <summary>
        /// Documents added by child editors through AddDocument appear here.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<DocumentPaneViewModel> DocumentPanes { get; set; }
        DockablePaneViewModel ActivePane { get; set; }
        System.Collections.ObjectModel.ObservableCollection<DockablePaneViewModel> DockablePanes { get; set; }
        /// <summary>
        /// Registers the pane under the title shown in the docking layout.
        /// </summary>
        void AddPane(DockablePaneViewModel pane, string title);
        // called object must keep a reference to the host, and request this service to open the child editors.
        void AddDocument(ViewModelBase document);
        void LoadPanes();
        /// <summary>
        /// These flags show or hide the shared notes, guidance, chart and sync log panes.
        /// </summary>
        bool IsNotesPaneVisible { get; set; }
        bool IsGuidancePaneVisible { get; set; }
        bool IsChartPaneVisible { get; set; }
        bool IsSyncLogPaneVisible { get; set; }
    }
}
