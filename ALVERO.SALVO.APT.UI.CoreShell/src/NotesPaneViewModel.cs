namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using System.ComponentModel;

    using ALVERO.SALVO.APT.UI.Core;
    using ALVERO.SALVO.Common;

    /// <summary>
    /// Dockable pane showing the notes of the active notes provider (the active editor, or the
    /// library when its pane was chosen): the note picked among the provider's notes.
    /// </summary>
    public class NotesPaneViewModel : DockablePaneViewModel
    {
        private INotesProvider notesProvider;

        public NotesPaneViewModel(DockingHostViewModel parent)
        {
            this.DockingHost = parent;
        }

        public DockingHostViewModel DockingHost { get; set; }

        /// <summary>
        /// The provider shown; none when the active editor has no notes.
        /// </summary>
        public INotesProvider NotesProvider
        {
            get { return notesProvider; }
            set
            {
                if (notesProvider != null)
                    notesProvider.PropertyChanged -= NotesProvider_PropertyChanged;
                notesProvider = value;
                if (notesProvider != null)
                    notesProvider.PropertyChanged += NotesProvider_PropertyChanged;
                OnPropertyChanged(nameof(NotesProvider));
                OnPropertyChanged(nameof(Guidance));
            }
        }

        /// <summary>
        /// The text of the provider's guidance key.
        /// </summary>
        public string Guidance
        {
            get { return TranslationManager.GetTranslation(NotesProvider?.GuidanceLanguageString); }
        }

        private void NotesProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(INotesProvider.GuidanceLanguageString))
                OnPropertyChanged(nameof(Guidance));
        }
    }

    /// <summary>
    /// Dockable pane showing the guidance of the active notes provider.
    /// </summary>
    public class GuidancePaneViewModel : NotesPaneViewModel
    {
        public GuidancePaneViewModel(DockingHostViewModel parent)
            : base(parent)
        {
        }
    }
}
