using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class DecisionParticipantsViewModel : StoryBoardViewModel
    {
        private ObservableCollection<Person> persons = null;
        private Person selectedParticipant = null;
        private DecisionVersion selectedDecision = null;
        private Person selectedPersonForParticipants = null;

        protected DelegateCommand addParticipantCommand = null;
        protected DelegateCommand delParticipantCommand = null;

        /// <summary>
        /// Constructor, passes the defaults, unit of work and page instance to the base view model.
        /// </summary>
        public DecisionParticipantsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance)
            : base(defaults, uow, pageInstance)
        {
        }
        /// <summary>
        /// Use this overload when the decision is known at construction; the three-argument one
        /// leaves SelectedDecision null until it is assigned.
        /// </summary>
        public DecisionParticipantsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, DecisionVersion decision)
            : base(defaults, uow, pageInstance)
        {
            SelectedDecision = decision;
        }


        public ObservableCollection<Person> Persons
        {
            get
            {
                return persons;
            }
            set
            {
                persons = value;
                OnPropertyChanged("Persons");
            }
        }
        /// <summary>
        /// Property which is used for property notification, which indicates which participant has
        /// been selected in the Study Participants list.
        /// </summary>
        public Person SelectedParticpant
        {
            get
            {
                return this.selectedParticipant;
            }
            set
            {
                this.selectedParticipant = value;
                // The notification name must match the property's spelling, SelectedParticpant, or
                // bindings will not update.
                OnPropertyChanged("SelectedParticpant");
            }
        }

        public DecisionVersion SelectedDecision
        {
            get
            {
                return this.selectedDecision;
            }
            set
            {
                this.selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }


        public Person SelectedPersonForParticipants
        {
            get { return selectedPersonForParticipants; }
            set
            {
                selectedPersonForParticipants = value;
                OnPropertyChanged("SelectedPersonForParticipants");
            }
        }




        public override string ToolTip
        {
            get
            {
                // The tooltip key switches with IsEnabled. Views bound to ToolTip only pick up the
                // new text if a change notification for ToolTip is raised when IsEnabled changes.
                if (this.IsEnabled)
                    return Common.TranslationManager.Instance.TranslationProvider.Translate(
                        "CueCard.DecisionEditor.Participants.Header");
                return Common.TranslationManager.Instance.TranslationProvider.Translate(
                    "CueCard.DecisionEditor.Participants.Header.Disabled");
            }
        }




        #region > AddParticipantCommand <
        /// <summary>
        /// Command to add a participant.
        /// </summary>
        public ICommand AddParticipantCommand
        {
            get
            {
                // The command is created lazily on first read and then reused, so a binding always
                // sees the same instance.
                if (addParticipantCommand == null)
                    addParticipantCommand = new DelegateCommand(AddParticipantExecute, AddParticipantCanExecute);
                return addParticipantCommand;
            }
        }



        /// <summary>
        /// Determines wether the Add Participant command can be executed.
        /// </summary>
        public bool AddParticipantCanExecute()
        {
            // Adding is always allowed, even with no decision selected, so execution relies on
            // SelectedDecision being set.
            return true;
        }
        /// <summary>
        /// Adds a new person to the participants of the selected decision.
        /// </summary>
        private void AddParticipantExecute()
        {
            // The new Person is created in this view model's unit of work, so it is saved or
            // discarded together with the decision's other changes. SelectedDecision must be set
            // first, for example through the four-argument constructor, or this throws a
            // NullReferenceException.
            SelectedDecision.StudyParticipants.Add(new Person(Uow, true));
        }
        #endregion
        #region > DelParticipantCommand <
        /// <summary>
        /// Command to delete a participant.
        /// </summary>
        public ICommand DelParticipantCommand
        {
            get
            {
                if (delParticipantCommand == null)
                    delParticipantCommand = new DelegateCommand(DelParticipantExecute, DelParticipantCanExecute);
                return delParticipantCommand;
            }
        }



        /// <summary>
        /// Determines wether the Del Participant command can be executed.
        /// </summary>
        public bool DelParticipantCanExecute()
        {
            // The delete button follows this check, so it is disabled until a participant is
            // selected in the list.
            if (SelectedParticpant != null)
                return true;
            return false;
        }
        /// <summary>
        /// Deletes the selected person from the selected decision.
        /// </summary>
        private void DelParticipantExecute()
        {
            // Enabled only while SelectedParticpant is non-null, as DelParticipantCanExecute
            // requires. It detaches the person from this decision's StudyParticipants; deleting
            // the Person object itself is left to the collection and unit of work. A null
            // SelectedDecision throws here.
            SelectedDecision.StudyParticipants.Remove(SelectedParticpant);
        }
        #endregion

    }
}
