namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using System.Linq;
    using System.Windows.Input;

    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;

    /// <summary>
    /// The main window's docking host: the editors open in it as documents; its tool panes are
    /// the synchronisation log, a chart pane for the active document when that document
    /// provides charts, and the notes and guidance panes of the active notes provider. The
    /// visibility flags add and remove the panes.
    /// </summary>
    public class MainDockingHostViewModel : DockingHostViewModel
    {
        #region Fields

        private readonly IMainViewModel mainVm;
        private SynchronisationLogViewModel synchronisationLogPane;
        private ChartPaneViewPaneModel chartPane;
        private LibraryPaneViewModel libraryPane;
        private NotesPaneViewModel notesPane;
        private GuidancePaneViewModel guidancePane;
        protected DelegateCommand<DocumentPaneViewModel> closeDocumentCommand;

        #endregion

        #region Constructors

        public MainDockingHostViewModel(IMainViewModel mainVm)
        {
            this.mainVm = mainVm;
        }

        #endregion

        /// <summary>
        /// Creates the synchronisation log, notes and guidance panes and shows them and the chart
        /// pane.
        /// </summary>
        public override void LoadPanes()
        {
            synchronisationLogPane = new SynchronisationLogViewModel(this, mainVm);
            IsSyncLogPaneVisible = true;
            IsChartPaneVisible = true;
            notesPane = new NotesPaneViewModel(this);
            guidancePane = new GuidancePaneViewModel(this);
            IsNotesPaneVisible = true;
            IsGuidancePaneVisible = true;
        }

        /// <summary>
        /// Closes the document: it leaves the host and its editor is disposed.
        /// </summary>
        public ICommand CloseDocumentCommand
        {
            get
            {
                if (this.closeDocumentCommand == null)
                    this.closeDocumentCommand = new DelegateCommand<DocumentPaneViewModel>(this.CloseDocument);
                return this.closeDocumentCommand;
            }
        }

        private void CloseDocument(DocumentPaneViewModel document)
        {
            if (document == null || !DocumentPanes.Remove(document))
                return;
            if (ActiveDocument == document)
                ActiveDocument = DocumentPanes.LastOrDefault();
            document.Dispose();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(ActiveDocument):
                    mainVm.SelectedContent = ActiveDocument?.Content;
                    ShowChartPane();
                    ShowNotesProvider(ActiveDocument?.Content as INotesProvider);
                    break;
                case nameof(ActivePane):
                    if (ActivePane is LibraryPaneViewModel library)
                        ShowNotesProvider(library.Library);
                    break;
                case nameof(IsNotesPaneVisible):
                    ShowToolPane(notesPane, IsNotesPaneVisible, TranslationManager.NeedsTranslation("Notes"));
                    break;
                case nameof(IsGuidancePaneVisible):
                    ShowToolPane(guidancePane, IsGuidancePaneVisible, TranslationManager.NeedsTranslation("Guidance"));
                    break;
                case nameof(IsChartPaneVisible):
                    ShowChartPane();
                    break;
                case nameof(IsSyncLogPaneVisible):
                    ShowSynchronisationLogPane();
                    break;
            }
        }

        /// <summary>
        /// Shows the library pane (made with its library the first time) and makes it the active
        /// pane.
        /// </summary>
        public void ShowLibraryPane()
        {
            if (libraryPane == null)
            {
                libraryPane = new LibraryPaneViewModel(new ALVERO.SALVO.APT.UI.LibraryManagerView.LibraryManagerViewModel(mainVm, ALVERO.SALVO.APT.DBase.SALVODbUtilities.GetNewUnitOfWork()));
            }
            if (!DockablePanes.Contains(libraryPane))
            {
                AddPane(libraryPane, libraryPane.Library.HeaderCaption);
            }
            ActivePane = libraryPane;
        }

        /// <summary>
        /// Another database is opened: the documents are closed and the library pane is dropped,
        /// to be made again over the new database.
        /// </summary>
        public void CloseDatabaseContent()
        {
            foreach (DocumentPaneViewModel document in DocumentPanes.ToList())
            {
                CloseDocument(document);
            }
            if (libraryPane != null)
            {
                DockablePanes.Remove(libraryPane);
                libraryPane.Library.Cleanup();
                libraryPane = null;
            }
        }

        private void ShowSynchronisationLogPane()
        {
            if (synchronisationLogPane == null)
                return;
            if (IsSyncLogPaneVisible && !DockablePanes.Contains(synchronisationLogPane))
                AddPane(synchronisationLogPane, TranslationManager.NeedsTranslation("Synchronisation Log"));
            else if (!IsSyncLogPaneVisible)
                DockablePanes.Remove(synchronisationLogPane);
        }

        /// <summary>
        /// The notes and guidance panes show the notes provider last made active: the active
        /// document's (none when it has no notes), or the library's when its pane is chosen.
        /// </summary>
        private void ShowNotesProvider(INotesProvider provider)
        {
            if (notesPane == null)
                return;
            notesPane.NotesProvider = provider;
            guidancePane.NotesProvider = provider;
        }

        private void ShowToolPane(DockablePaneViewModel pane, bool visible, string title)
        {
            if (pane == null)
                return;
            if (visible && !DockablePanes.Contains(pane))
                AddPane(pane, title);
            else if (!visible)
                DockablePanes.Remove(pane);
        }

        /// <summary>
        /// The chart pane shows the charts of the active document. Its provider is given once, so
        /// another document gets a new pane.
        /// </summary>
        private void ShowChartPane()
        {
            IChartProvider provider = IsChartPaneVisible ? ActiveDocument?.Content as IChartProvider : null;
            if (chartPane?.ChartProvider == provider)
                return;
            if (chartPane != null)
            {
                DockablePanes.Remove(chartPane);
                chartPane = null;
            }
            if (provider != null)
            {
                chartPane = new ChartPaneViewPaneModel(this, provider);
                AddPane(chartPane, TranslationManager.NeedsTranslation("Chart"));
                ActivePane = chartPane;
            }
        }
    }
}
