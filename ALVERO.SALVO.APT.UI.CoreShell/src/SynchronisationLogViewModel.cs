/*
 * Mirrors the main view model's synchronisation output collection as one string, with each entry
 * followed by a newline, for a dockable pane. The constructor copies the entries already present,
 * then subscribes to the collection's change event. After that, added entries are appended, a
 * reset empties the text, and each change raises a property notification for the string. The clear
 * command only clears the shared collection, so the text follows through that event.
 */
namespace ALVERO.SALVO.APT.UI.CoreShell
{
    using System;
    using System.Collections.Specialized;
    using System.Windows.Controls;
    using System.Windows.Input;

    using ALVERO.SALVO.APT.UI.Core;

    public class SynchronisationLogViewModel : DockablePaneViewModel
    {
        #region Fields
          protected DelegateCommand clearSyncLogCommand;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronisationLogViewModel"/> class.
        /// </summary>
        /// <param name="parent">The docking host.</param>
        /// <param name="mainVm">The main view model.</param>
        public SynchronisationLogViewModel(DockingHostViewModel parent, IMainViewModel mainVm)
        {
            this.DockingHost = parent;
            this.MainVm = mainVm;
            // Copying before subscribing shows entries present at construction once; only later
            // additions arrive through the handler.
            BuildSynchronisationOutput();

            this.MainVm.SynchronisationOutput.CollectionChanged += SynchronisationOutput_CollectionChanged;
        }

        /// <summary>
        /// Example: with text "x\n", adding entries "a" and "b" gives "x\na\nb\n".
        /// </summary>
        void SynchronisationOutput_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    SynchronisationOutputString = (string.Empty);
                    break;
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems.Count > 0)
                    {
                        foreach (var item in e.NewItems)
                        {
                            SynchronisationOutputString += item + "\n";
                        }
                    }
                    break;
                // Other actions, such as Remove, leave the text unchanged but still raise the
                // notification below.
                default:
                    break;
            }
            
            OnPropertyChanged("SynchronisationOutputString");
        }

        #endregion

        private void BuildSynchronisationOutput()
        {
            foreach (var item in this.MainVm.SynchronisationOutput)
            {
                SynchronisationOutputString += item + "\n";
            }
            OnPropertyChanged("SynchronisationOutputString");
        }

      
        #region Public Properties
        public DockingHostViewModel DockingHost { get; set; }
        public IMainViewModel MainVm { get; set; }
        
        /// <summary>
        /// Has no notification of its own: the handler and BuildSynchronisationOutput raise
        /// PropertyChanged after changing it.
        /// </summary>
        public string SynchronisationOutputString { get; set; }
        public ICommand ClearSyncLogCommand
        {
            get
            {
                // Created on first access, so every later read returns the same command instance.
                if (this.clearSyncLogCommand == null)
                    this.clearSyncLogCommand = new DelegateCommand(new Action(this.ClearSyncLogExecute), new Func<bool>(this.ClearSyncLogCanExecute));

                return clearSyncLogCommand;
            }
        }

        public bool ClearSyncLogCanExecute()
        {
            return true;
        }
        #endregion



        private void ClearSyncLogExecute()
        {
            // The pane's text is not cleared here; it changes only through the collection's change
            // event.
            this.MainVm.SynchronisationOutput.Clear();
        }

    }
}
