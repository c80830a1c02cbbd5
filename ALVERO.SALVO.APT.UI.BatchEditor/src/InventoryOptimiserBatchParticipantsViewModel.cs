/*
 * Edits the list of study participants of one inventory optimiser batch in place. The add command
 * appends a new Person made in the page's unit of work. The delete command removes the selected
 * person from the batch's collection and is enabled only while one is selected. Neither command
 * commits anything, and both need SelectedBatch to be set.
 */
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// Lists the study participants of an inventory optimiser batch, with commands that add a
    /// blank person or remove the selected one.
    /// </summary>
    public class InventoryOptimiserBatchParticipantsViewModel : StoryBoardViewModel
    {
        private InventoryOptimiserBatch selectedBatch;
        private Person selectedParticipant;

        protected DelegateCommand addParticipantCommand;
        protected DelegateCommand delParticipantCommand;

        public InventoryOptimiserBatchParticipantsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, InventoryOptimiserBatch batch)
            : base(defaults, uow, pageInstance)
        {
            SelectedBatch = batch;
        }

        public InventoryOptimiserBatch SelectedBatch
        {
            get { return selectedBatch; }
            set
            {
                // No equality check here, so every assignment raises a notification, even when the
                // batch is unchanged.
                selectedBatch = value;
                OnPropertyChanged("SelectedBatch");
            }
        }

        public Person SelectedParticipant
        {
            get { return selectedParticipant; }
            set
            {
                selectedParticipant = value;
                // The delete command's enabled state depends on this value.
                OnPropertyChanged("SelectedParticipant");
            }
        }

        public ICommand AddParticipantCommand
        {
            get
            {
                if (addParticipantCommand == null)
                    addParticipantCommand = new DelegateCommand(AddParticipantExecute, AddParticipantCanExecute);
                return addParticipantCommand;
            }
        }

        public bool AddParticipantCanExecute()
        {
            // Always enabled, even when no batch is set.
            return true;
        }

        private void AddParticipantExecute()
        {
            // The new person belongs to Uow, the unit of work the constructor received.
            SelectedBatch.StudyParticipants.Add(new Person(Uow, true));
        }

        public ICommand DelParticipantCommand
        {
            get
            {
                if (delParticipantCommand == null)
                    delParticipantCommand = new DelegateCommand(DelParticipantExecute, DelParticipantCanExecute);
                return delParticipantCommand;
            }
        }

        public bool DelParticipantCanExecute()
        {
            // Enabled only while a participant is selected.
            return SelectedParticipant != null;
        }

        private void DelParticipantExecute()
        {
            // This only removes the person from the batch's collection; no delete is called on the
            // Person object here.
            SelectedBatch.StudyParticipants.Remove(SelectedParticipant);
        }
    }
}
