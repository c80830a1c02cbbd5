/*
 * Drives a status-change panel for one decision version: the user picks a target status from
 * StatusesList, plus an approver, a date and a comment, and ChangeStatusCommand records an audit
 * entry, updates the decision's status and clears the inputs. Everything about approvers is
 * derived from SelectedPotentialStatus, whose setter raises change notifications for each
 * dependent property. Authorising and locking edits are handed to the owning
 * DecisionEditorViewModel given to the constructor. The enterprise DecisionAuthorisationEnabled
 * default hides approver-requiring statuses when off and is one of the conditions for changing to
 * such a status.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

#endregion

namespace ALVERO.SALVO.APT.UI.DecisionEditor
{
    public class DecisionStatusAuditingViewModel : StoryBoardViewModel
    {
        #region Fields

        private XPCollection<Approver> approversList;
        private Approver selectedApprover;
        private DecisionVersion selectedDecision;
        private UserDefinedStatus selectedPotentialStatus;
        /// <summary>
        /// Starts as today's date with the time part removed, taken from CommonUtilities standard
        /// time; ChangeStatusExecute resets it to the same value after each change.
        /// </summary>
        private DateTime? statusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;

        private string comment;

        /// <summary>
        /// Both commands are created on the first read of their property and the same instance is
        /// returned afterwards.
        /// </summary>
        protected DelegateCommand changeStatusCommand;
        protected DelegateCommand authoriseCommand;

        #endregion

        #region Constructors

        public DecisionStatusAuditingViewModel(
            ViewModelDefaults defaults
            , UnitOfWork uow
            , StoryboardPageInstance pageInstance
            , DecisionVersion decision
            , DecisionEditorViewModel decisionEditorViewModel) : base(defaults, uow, pageInstance)
        {
            DecisionEditorVM = decisionEditorViewModel;
            HandlesOwnEnabledFields = true;
            // An unfiltered collection of Approver objects for this unit of work; filtering by
            // status happens on each read of the derived properties below.
            ApproversList = new XPCollection<Approver>(uow);
            // Assigned through the property so the SelectedDecision change notification is raised.
            SelectedDecision = decision;
        }

        #endregion

        #region Properties
        /// <summary>
        /// The owning editor, used for CanAuthorise, AuthoriseDecision and LockEdits.
        /// </summary>
        private DecisionEditorViewModel DecisionEditorVM {get; set;}
        public bool AuthorisationEnabled
        {
            // Read from the defaults on every access, so it follows changes to the enterprise
            // setting without being cached here.
            get { return DefaultManager.EnterpriseDefaults.DecisionAuthorisationEnabled; }
        }

        public XPCollection<Approver> ApproversList
        {
            get { return approversList; }
            set
            {
                approversList = value;
                OnPropertyChanged("ApproversList");
            }
        }

        public IEnumerable<Approver> ApproversForSelectedPotentialStatus
        {
            // Recomputed on each read; keeps approvers whose StatusesList contains the selected
            // status ID.
            get { return ApproversList.Where(a => a.StatusesList.Contains(SelectedPotentialStatus?.ID)); }
        }

        public bool SelectedPotentialStatusHasNoApprovers
        {
            get
            {
                // True only when a status is selected, it requires an approver, and no approver
                // lists its ID; for example, a status requiring an approver with zero matching
                // approvers gives true.
                return SelectedPotentialStatus != null && 
                       SelectedPotentialStatus.RequiresApprover && 
                       !ApproversList.Any(a => a.StatusesList.Contains(SelectedPotentialStatus.ID));
            }
        }

        public Approver SelectedApprover
        {
            get { return selectedApprover; }
            set
            {
                selectedApprover = value;
                OnPropertyChanged("SelectedApprover");
            }
        }

        public DecisionVersion SelectedDecision
        {
            get { return selectedDecision; }
            set
            {
                selectedDecision = value;
                OnPropertyChanged("SelectedDecision");
            }
        }

        public override string ToolTip
        {
            get
            {
                // The header translation key switches to the disabled variant when the view model
                // is not enabled.
                if (!IsEnabled)
                {
                    return TranslationManager.Instance.TranslationProvider.Translate(
                        "CueCard.DecisionEditor.StatusAuditing.Header.Disabled");
                }

                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.StatusAuditing.Header");
            }
        }

        public IEnumerable<UserDefinedStatus> StatusesList
        {
            get
            {
                if (!AuthorisationEnabled)
                {
                    // With authorisation off, statuses that need an approver are filtered out so
                    // they cannot be chosen.
                    return DefaultManager.DecisionStatusDefaults.AllDecisionStatuses.Where(s => !s.RequiresApprover);
                }

                return DefaultManager.DecisionStatusDefaults.AllDecisionStatuses;
            }
        }

        public UserDefinedStatus SelectedPotentialStatus
        {
            get { return selectedPotentialStatus; }
            set
            {
                selectedPotentialStatus = value;
                // Every property derived from the selected status is notified here; a new property
                // derived from it must be added to this list or bound views will show stale
                // values.
                OnPropertyChanged("SelectedPotentialStatus");
                OnPropertyChanged("ApproversForSelectedPotentialStatus");
                OnPropertyChanged("SelectedPotentialStatusHasNoApprovers");
                OnPropertyChanged("RequiresApprover");
                OnPropertyChanged("CanSelectApprover");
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
            // Null when no user is logged in, and that null is then written into the audit entry.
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

        /// <summary>
        /// With no status selected the command is disabled. An approver-requiring status needs
        /// authorisation enabled, the approval permission, CanBeginApproval, a chosen approver, a
        /// date and the editor's CanAuthorise. Any other status needs only a date.
        /// </summary>
        public bool ChangeStatusCanExecute()
        {
            if (SelectedPotentialStatus == null)
            {
                return false;
            }

            if (SelectedPotentialStatus.RequiresApprover)
            {
                if (AuthorisationEnabled &&
                    Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.ChangeDecisionApprovalStatus) &&
                    CanBeginApproval && SelectedApprover != null && StatusChangeDate.HasValue)
                {
                    return DecisionEditorVM.CanAuthorise();
                }

                return false;
            }

            return StatusChangeDate.HasValue;
        }

        private void ChangeStatusExecute()
        {
            // Built before the status changes so DecisionStatusName still holds the old status
            // name; moving this below the assignments would record the new name twice.
            DecisionAudit da = new DecisionAudit(Uow,
                                                 AuditFieldEnum.DecisionStatus,
                                                 SelectedDecision.DecisionStatusName,
                                                 SelectedPotentialStatus.Name,
                                                 LoggedInUserName,
                                                 SelectedApprover?.FullName,
                                                 Comment,
                                                 StatusChangeDate);

            bool isAuthorising = false;

            // IDs up to 6 are treated as built-in statuses mapped onto the enum. Higher IDs are
            // user-defined and set the enum to Custom. An ID of 6 or below that is not in the
            // enum leaves the enum status unchanged.
            if (SelectedPotentialStatus.ID <= 6)
            {
                // The check stops an ID of 6 or below that the enum lacks from being cast into an
                // undefined enum value.
                if (Enum.IsDefined(typeof(DecisionStatusEnum), SelectedPotentialStatus.ID))
                {
                    SelectedDecision.DecisionStatus = (DecisionStatusEnum)SelectedPotentialStatus.ID;

                    if (SelectedPotentialStatus.ID == (int)DecisionStatusEnum.Authorised)
                    {
                        // Authorising passes the chosen approver and date to the editor, and the
                        // flag makes the LockEdits step below skip.
                        DecisionEditorVM.AuthoriseDecision(SelectedApprover, StatusChangeDate);
                        isAuthorising = true;
                    }
                }
            }
            else
            {
                SelectedDecision.DecisionStatus = DecisionStatusEnum.Custom;
            }

            // Stored on every path, so a custom status keeps its own ID even though the enum only
            // says Custom.
            SelectedDecision.SelectedUserDefinedStatus = SelectedPotentialStatus.ID;
            SelectedDecision.AuditHistory.Add(da);

            // Edits are locked only for a non-authorising change whose status has LocksEdits set.
            if (!isAuthorising && SelectedPotentialStatus.LocksEdits)
            {
                DecisionEditorVM.LockEdits();
            }

            // Clears the inputs for the next change; setting the status to null also raises the
            // notifications for every property derived from it.
            SelectedPotentialStatus = null;
            StatusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
            Comment = null;
            SelectedApprover = null;
        }

        public System.Windows.Input.ICommand AuthoriseCommand
        {
            get
            {
                if (authoriseCommand == null)
                {
                    authoriseCommand = new DelegateCommand(AuthoriseExecute, AuthoriseCanExecute);
                }
                return authoriseCommand;
            }
        }

        /// <summary>
        /// True only for an existing, valid decision that is not already Authorised and has a
        /// selected scenario whose study is either absent or calculated.
        /// </summary>
        public bool CanBeginApproval
        {
            get
            {
                return SelectedDecision != null &&
                       SelectedDecision.IsValid &&
                       SelectedDecision.DecisionStatus != DecisionStatusEnum.Authorised &&
                       SelectedDecision.SelectedScenario != null &&
                       (SelectedDecision.SelectedScenario.Study == null ||
                        SelectedDecision.SelectedScenario.Study.IsCalculated);
            }
        }

        public bool RequiresApprover
        {
            // False when no status is selected.
            get { return SelectedPotentialStatus?.RequiresApprover ?? false; }
        }

        public bool CanSelectApprover
        {
            get { return CanBeginApproval && RequiresApprover; }
        }

        /// <summary>
        /// Requires the approval permission, CanBeginApproval, a chosen approver and the decision's
        /// own ApprovalDate before asking the editor's CanAuthorise; it does not use
        /// StatusChangeDate.
        /// </summary>
        public bool AuthoriseCanExecute()
        {
            if (!Permissions.UserHasPermission(SelectedDecision, PermissionActionEnum.ChangeDecisionApprovalStatus))
            {
                return false;
            }

            if (CanBeginApproval && SelectedApprover != null && SelectedDecision.ApprovalDate.HasValue)
            {
                return DecisionEditorVM.CanAuthorise();
            }

            return false;
        }

        private void AuthoriseExecute()
        {
            // Passes only the approver, unlike ChangeStatusExecute, which also passes
            // StatusChangeDate.
            DecisionEditorVM.AuthoriseDecision(SelectedApprover);
        }

        #endregion
    }
}
