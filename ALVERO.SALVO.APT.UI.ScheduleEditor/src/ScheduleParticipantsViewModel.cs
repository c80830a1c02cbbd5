/*
 * View model for the participants page of a schedule decision: it keeps the selected decision and
 * the selected participant, and offers commands to add and remove participants. Adding creates a
 * new person in the page's unit of work and appends it to the decision's Participants collection.
 * Removing takes out the currently selected participant, and that command is only enabled while
 * one is selected. Both commands are created on first use and reused afterwards.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    public class ScheduleParticipantsViewModel : StoryBoardViewModel
    {
        
        private ObservableCollection<SchedulePerson> persons;
        private SchedulePerson selectedParticipant;
        private ScheduleDecision selectedScheduleDecision;
        private SchedulePerson selectedPersonForParticipants;

        protected DelegateCommand addParticipantCommand;
        protected DelegateCommand delParticipantCommand;


        public ScheduleParticipantsViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, ScheduleDecision scheduleDecision) : base(defaults, uow, pageInstance)
        {
            SelectedScheduleDecision = scheduleDecision;
        }


        public ObservableCollection<SchedulePerson> Persons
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
        /// The misspelled name is the bound property name, and the change notification raises that
        /// same spelling.
        /// </summary>
        public SchedulePerson SelectedParticpant
        {
            get
            {
                return selectedParticipant;
            }
            set
            {
                selectedParticipant = value;
                OnPropertyChanged("SelectedParticpant");
            }
        }

        public ScheduleDecision SelectedScheduleDecision
        {
            get
            {
                return selectedScheduleDecision;
            }
            set
            {
                selectedScheduleDecision = value;
                OnPropertyChanged("SelectedScheduleDecision");
            }
        }

        public SchedulePerson SelectedPersonForParticipants
        {
            get
            {
                return selectedPersonForParticipants;
            }
            set
            {
                selectedPersonForParticipants = value;
                OnPropertyChanged("SelectedPersonForParticipants");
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

        /// <summary>
        /// Adding is always allowed.
        /// </summary>
        public bool AddParticipantCanExecute()
        {
            return true;
        }

        private void AddParticipantExecute()
        {
            // The new person is created in the page's unit of work, so it is saved together with
            // the decision.
            SelectedScheduleDecision.Participants.Add(new SchedulePerson(Uow,true));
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

        /// <summary>
        /// Deleting needs a selected participant; with none selected the command is disabled.
        /// </summary>
        public bool DelParticipantCanExecute()
        {
            if (SelectedParticpant != null)
                return true;
            return false;
        }

        private void DelParticipantExecute()
        {
            SelectedScheduleDecision.Participants.Remove(SelectedParticpant);
        }

    }
}
