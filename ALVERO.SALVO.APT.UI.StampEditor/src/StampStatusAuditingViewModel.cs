using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Stamp;

namespace ALVERO.SALVO.APT.UI.StampEditor
{
    /// <summary>
    /// The status and auditing page of a stamp decision: the user picks a new status, a date, a
    /// comment and, to authorise, an approver; the change is recorded in the decision's audit
    /// history and applied through the editor (which authorises or locks edits and saves).
    /// </summary>
    public class StampStatusAuditingViewModel : StoryBoardViewModel
    {
        private StampEditorViewModel stampEditorVM;
        private StampDecision selectedStampDecision;
        private UserDefinedStatus selectedPotentialStatus;
        private Approver selectedApprover;
        private DateTime? statusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
        private string comment;
        protected DelegateCommand changeStatusCommand;

        public StampStatusAuditingViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance, StampDecision decision, StampEditorViewModel stampEditorVM)
            : base(defaults, uow, pageInstance)
        {
            this.stampEditorVM = stampEditorVM;
            HandlesOwnEnabledFields = true;
            ApproversList = new XPCollection<Approver>(uow);
            SelectedStampDecision = decision;
        }

        public override void Dispose()
        {
            base.Dispose();
            stampEditorVM = null;
            selectedStampDecision = null;
        }

        #region Properties
        public StampDecision SelectedStampDecision
        {
            get { return selectedStampDecision; }
            set { selectedStampDecision = value; OnPropertyChanged(nameof(SelectedStampDecision)); }
        }

        /// <summary>
        /// The decision's audit history, latest first.
        /// </summary>
        public IEnumerable<StampDecisionAudit> AuditHistory => SelectedStampDecision?.AuditHistory.OrderByDescending(a => a.AuditDate).ToList();

        public XPCollection<Approver> ApproversList { get; }

        /// <summary>
        /// The statuses the decision can be given (all but its current one).
        /// </summary>
        public IEnumerable<UserDefinedStatus> StatusesList =>
            DefaultManager.DecisionStatusDefaults.AllDecisionStatuses.Where(s => s.ID != SelectedStampDecision?.DecisionStatusObj?.ID);

        public UserDefinedStatus SelectedPotentialStatus
        {
            get { return selectedPotentialStatus; }
            set
            {
                selectedPotentialStatus = value;
                OnPropertyChanged(nameof(SelectedPotentialStatus));
                OnPropertyChanged(nameof(IsAuthorising));
            }
        }

        /// <summary>
        /// True when the status chosen authorises the decision, which needs an approver.
        /// </summary>
        public bool IsAuthorising => SelectedPotentialStatus?.ID == (int)DecisionStatusEnum.Authorised;

        public Approver SelectedApprover
        {
            get { return selectedApprover; }
            set { selectedApprover = value; OnPropertyChanged(nameof(SelectedApprover)); }
        }

        public DateTime? StatusChangeDate
        {
            get { return statusChangeDate; }
            set { statusChangeDate = value; OnPropertyChanged(nameof(StatusChangeDate)); }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; OnPropertyChanged(nameof(Comment)); }
        }

        public string LoggedInUserName => Permissions.LoggedInUserStatic?.UserName;
        #endregion

        #region ChangeStatusCommand
        public System.Windows.Input.ICommand ChangeStatusCommand =>
            changeStatusCommand ?? (changeStatusCommand = new DelegateCommand(ChangeStatusExecute, ChangeStatusCanExecute));

        /// <summary>
        /// A status and a date are needed, the Change Decision Status permission, and to
        /// authorise also the approval permission, an approver and the editor's consent.
        /// </summary>
        public bool ChangeStatusCanExecute()
        {
            if (SelectedStampDecision == null || SelectedPotentialStatus == null || !StatusChangeDate.HasValue
                || !Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.ChangeDecisionStatus))
            {
                return false;
            }
            if (IsAuthorising)
            {
                return SelectedApprover != null
                    && Permissions.UserHasPermission(SelectedStampDecision, PermissionActionEnum.ChangeDecisionApprovalStatus)
                    && stampEditorVM != null && stampEditorVM.CanAuthorise();
            }
            return true;
        }

        private void ChangeStatusExecute()
        {
            // The entry is made first, so it keeps the name of the status being left.
            var audit = new StampDecisionAudit(Uow, AuditFieldEnum.DecisionStatus, SelectedStampDecision.DecisionStatusObj?.Name,
                SelectedPotentialStatus.Name, LoggedInUserName, SelectedApprover?.FullName, Comment, StatusChangeDate);
            SelectedStampDecision.AuditHistory.Add(audit);

            if (IsAuthorising)
            {
                stampEditorVM.AuthoriseDecision(SelectedApprover, StatusChangeDate);
            }
            else
            {
                if (Enum.IsDefined(typeof(DecisionStatusEnum), SelectedPotentialStatus.ID))
                {
                    SelectedStampDecision.DecisionStatus = (DecisionStatusEnum)SelectedPotentialStatus.ID;
                }
                else
                {
                    SelectedStampDecision.DecisionStatus = DecisionStatusEnum.Custom;
                    SelectedStampDecision.SelectedUserDefinedStatus = SelectedPotentialStatus.ID;
                }
                if (SelectedPotentialStatus.LocksEdits)
                {
                    stampEditorVM?.LockEdits();
                }
            }

            SelectedPotentialStatus = null;
            SelectedApprover = null;
            Comment = null;
            StatusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
            OnPropertyChanged(nameof(AuditHistory));
            OnPropertyChanged(nameof(StatusesList));
        }
        #endregion
    }
}
