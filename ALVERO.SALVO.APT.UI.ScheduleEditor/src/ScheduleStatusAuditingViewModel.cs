using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Schedule;

namespace ALVERO.SALVO.APT.UI.ScheduleEditor
{
    /// <summary>
    /// The status and auditing page of a schedule decision: the user picks a new status, a date
    /// and a comment; the change is recorded in the decision's audit history and applied to it.
    /// </summary>
    public class ScheduleStatusAuditingViewModel : StoryBoardViewModel
    {
        private ScheduleDecision selectedScheduleDecision;
        private UserDefinedStatus selectedPotentialStatus;
        private DateTime? statusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
        private string comment;
        protected DelegateCommand changeStatusCommand;

        public ScheduleStatusAuditingViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,
            ScheduleDecision scheduleDecision, ScheduleEditorViewModel scheduleEditorViewModel) : base(defaults, uow, pageInstance)
        {
            ScheduleEditorVM = scheduleEditorViewModel;
            SelectedScheduleDecision = scheduleDecision;
        }

        public ScheduleEditorViewModel ScheduleEditorVM { get; set; }

        public ScheduleDecision SelectedScheduleDecision
        {
            get { return selectedScheduleDecision; }
            set
            {
                selectedScheduleDecision = value;
                OnPropertyChanged("SelectedScheduleDecision");
                OnPropertyChanged("DecisionStatusName");
            }
        }

        /// <summary>
        /// The name of the decision's status: the chosen user-defined one for a Custom status.
        /// </summary>
        public string DecisionStatusName
        {
            get
            {
                int? id = SelectedScheduleDecision.DecisionStatus == DecisionStatusEnum.Custom ? SelectedScheduleDecision.SelectedUserDefinedStatus : (int)SelectedScheduleDecision.DecisionStatus;
                return DefaultManager.DecisionStatusDefaults?.AllDecisionStatuses.FirstOrDefault(s => s.ID == id)?.Name
                    ?? EnumUtils.GetDescriptionLocalised(SelectedScheduleDecision.DecisionStatus);
            }
        }

        /// <summary>
        /// A schedule has no authorisation, so the statuses that need an approver are not offered.
        /// </summary>
        public IEnumerable<UserDefinedStatus> StatusesList
        {
            get { return DefaultManager.DecisionStatusDefaults.AllDecisionStatuses.Where(s => !s.RequiresApprover); }
        }

        public UserDefinedStatus SelectedPotentialStatus
        {
            get { return selectedPotentialStatus; }
            set
            {
                selectedPotentialStatus = value;
                OnPropertyChanged("SelectedPotentialStatus");
            }
        }

        public DateTime? StatusChangeDate
        {
            get { return statusChangeDate; }
            set
            {
                statusChangeDate = value;
                OnPropertyChanged("StatusChangeDate");
            }
        }

        public string Comment
        {
            get { return comment; }
            set
            {
                comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public string LoggedInUserName
        {
            get { return Permissions.LoggedInUserStatic?.UserName; }
        }

        public System.Windows.Input.ICommand ChangeStatusCommand
        {
            get
            {
                if (changeStatusCommand == null)
                {
                    changeStatusCommand = new DelegateCommand(ChangeStatusExecute, ChangeStatusCanExecute);
                }
                return changeStatusCommand;
            }
        }

        public bool ChangeStatusCanExecute()
        {
            return SelectedPotentialStatus != null && StatusChangeDate.HasValue;
        }

        private void ChangeStatusExecute()
        {
            // The audit entry is built first so it keeps the name of the status being left.
            ScheduleDecisionAudit audit = new ScheduleDecisionAudit(Uow,
                                                                    AuditFieldEnum.DecisionStatus,
                                                                    DecisionStatusName,
                                                                    SelectedPotentialStatus.Name,
                                                                    LoggedInUserName,
                                                                    null,
                                                                    Comment,
                                                                    StatusChangeDate);

            // IDs up to 6 are the built-in statuses of the enum; higher IDs are user-defined and
            // set the enum to Custom.
            if (SelectedPotentialStatus.ID <= 6)
            {
                if (Enum.IsDefined(typeof(DecisionStatusEnum), SelectedPotentialStatus.ID))
                {
                    SelectedScheduleDecision.DecisionStatus = (DecisionStatusEnum)SelectedPotentialStatus.ID;
                }
            }
            else
            {
                SelectedScheduleDecision.DecisionStatus = DecisionStatusEnum.Custom;
            }

            SelectedScheduleDecision.SelectedUserDefinedStatus = SelectedPotentialStatus.ID;
            SelectedScheduleDecision.AuditHistory.Add(audit);

            // The form is cleared so the next change starts fresh.
            SelectedPotentialStatus = null;
            StatusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
            Comment = null;
            OnPropertyChanged("DecisionStatusName");
        }
    }
}
