/*
 * Keeps the docking layout's state in two observable lists, one of document panes that wrap editor
 * view models and one of tool panes, along with the active item of each and four visibility flags
 * the view binds to. AddDocument looks for an open pane by its Content reference before it creates
 * one, so each view model shows at most once and opening it again only changes ActiveDocument.
 * AddPane sets the caption before it appends the pane. Every setter raises a change notification,
 * so replacing a whole collection also updates its bindings.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Holds the documents and tool panes of the docking layout and which of each is active.
    /// Editors open documents through AddDocument; the program adds its tool panes in LoadPanes.
    /// </summary>
    public class DockingHostViewModel : ViewModelBase, IDockingHost
    {
        /// <summary>
        /// Null until a document is opened or the view sets it; AddDocument assigns the pane it
        /// found or created.
        /// </summary>
        private DocumentPaneViewModel activeDocument;
        private DockablePaneViewModel activePane;
        /// <summary>
        /// Created here so that Add calls never meet a null list; the setter can still replace the
        /// list, and AddDocument and AddPane work on whichever list the property holds at that
        /// moment.
        /// </summary>
        private ObservableCollection<DocumentPaneViewModel> documentPanes = new ObservableCollection<DocumentPaneViewModel>();
        private ObservableCollection<DockablePaneViewModel> dockablePanes = new ObservableCollection<DockablePaneViewModel>();
        /// <summary>
        /// Flags the view binds to for showing or hiding tool panes; nothing in this class reads
        /// them.
        /// </summary>
        private bool isNotesPaneVisible;
        private bool isGuidancePaneVisible;
        private bool isChartPaneVisible;
        private bool isSyncLogPaneVisible;

        public DocumentPaneViewModel ActiveDocument
        {
            get { return activeDocument; }
            set
            {
                activeDocument = value;
                OnPropertyChanged(nameof(ActiveDocument));
            }
        }

        public ObservableCollection<DocumentPaneViewModel> DocumentPanes
        {
            get { return documentPanes; }
            set
            {
                documentPanes = value;
                OnPropertyChanged(nameof(DocumentPanes));
            }
        }

        public DockablePaneViewModel ActivePane
        {
            get { return activePane; }
            set
            {
                activePane = value;
                OnPropertyChanged(nameof(ActivePane));
            }
        }

        public ObservableCollection<DockablePaneViewModel> DockablePanes
        {
            get { return dockablePanes; }
            set
            {
                dockablePanes = value;
                OnPropertyChanged(nameof(DockablePanes));
            }
        }

        /// <summary>
        /// There is no duplicate check here, unlike in AddDocument, so adding the same pane twice
        /// lists it twice. The caption is set before Add so the pane has its title when the
        /// collection announces it.
        /// </summary>
        public void AddPane(DockablePaneViewModel pane, string title)
        {
            pane.HeaderCaption = title;
            DockablePanes.Add(pane);
        }

        /// <summary>
        /// Opens the view model as a document and makes it the active one; a view model already
        /// open is only activated.
        /// </summary>
        public void AddDocument(ViewModelBase document)
        {
            if (document == null)
            {
                return;
            }

            // Matches by reference on Content, so a different view model with equal data still
            // gets its own pane; the null-conditional skips null entries instead of throwing.
            DocumentPaneViewModel pane = DocumentPanes.FirstOrDefault(dp => dp?.Content == document);
            if (pane == null)
            {
                pane = new DocumentPaneViewModel(document);
                DocumentPanes.Add(pane);
            }
            // Runs for both found and new panes, so reopening a view model that is already open
            // brings its tab forward.
            ActiveDocument = pane;
        }

        /// <summary>
        /// The host of the program adds its tool panes here.
        /// </summary>
        public virtual void LoadPanes()
        {
        }

        public bool IsNotesPaneVisible
        {
            get { return isNotesPaneVisible; }
            set
            {
                isNotesPaneVisible = value;
                OnPropertyChanged(nameof(IsNotesPaneVisible));
            }
        }

        public bool IsGuidancePaneVisible
        {
            get { return isGuidancePaneVisible; }
            set
            {
                isGuidancePaneVisible = value;
                OnPropertyChanged(nameof(IsGuidancePaneVisible));
            }
        }

        public bool IsChartPaneVisible
        {
            get { return isChartPaneVisible; }
            set
            {
                isChartPaneVisible = value;
                OnPropertyChanged(nameof(IsChartPaneVisible));
            }
        }

        public bool IsSyncLogPaneVisible
        {
            get { return isSyncLogPaneVisible; }
            set
            {
                isSyncLogPaneVisible = value;
                OnPropertyChanged(nameof(IsSyncLogPaneVisible));
            }
        }
    }
}
