/*
 * Drives the status-change and authorisation form for an inventory optimiser batch, writing status
 * changes, audit records and the review date directly onto the batch it was given.
 * ChangeStatusCommand and AuthoriseCommand are gated by a permission check, CanBeginApproval and
 * whether an approver and dates are set. Both hand authorisation to the shared batch editor view
 * model, which is also told when edits should lock or when the review date changed. Picking a
 * potential status narrows the approver list and re-announces the approver-related flags, and a
 * completed change resets the form to its starting values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class InventoryOptimiserBatchAuthorisationViewModel : StoryBoardViewModel
    {
        private XPCollection<Approver> approversList = null;
        private Approver selectedApprover = null;

        private InventoryOptimiserBatch selectedBatch = null;
        private UserDefinedStatus selectedPotentialStatus = null;
        /// <summary>
        /// Starts as today's date from CommonUtilities standard time with the time of day dropped;
        /// ChangeStatusExecute resets it to the same kind of value.
        /// </summary>
        private DateTime? statusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
        private string comment = null;

        protected DelegateCommand changeStatusCommand = null;
        protected DelegateCommand authoriseCommand = null;

        public InventoryOptimiserBatchAuthorisationViewModel(ViewModelDefaults defaults, UnitOfWork uow, StoryboardPageInstance pageInstance,
            InventoryOptimiserBatch batch, InventoryOptimiserBatchEditorViewModel batchEditorViewModel)
            : base(defaults, uow, pageInstance)
        {
            Defaults = defaults;
            BatchEditorVM = batchEditorViewModel;
            HandlesOwnEnabledFields = true;

            // The approver collection is created on the same unit of work that was passed to the
            // base class.
            ApproversList = new XPCollection<Approver>(uow);

            SelectedBatch = batch;
        }

        private InventoryOptimiserBatchEditorViewModel BatchEditorVM { get; set; }

        public ViewModelDefaults Defaults { get; set; }

        public XPCollection<Approver> ApproversList
        {
            get => approversList;
            set
            {
                approversList = value;
                OnPropertyChanged("ApproversList");
            }
        }

        public IEnumerable<Approver> ApproversForSelectedPotentialStatus
        {
            // Recomputed on every read: it keeps approvers whose StatusesList contains the
            // selected status ID, and with no status selected the ID passed to Contains is null.
            // SelectedPotentialStatus's setter announces this property whenever the status
            // changes.
            get => ApproversList.Where(a => a.StatusesList.Contains(SelectedPotentialStatus?.ID));
        }

        public Approver SelectedApprover
        {
            get => selectedApprover;
            set
            {
                selectedApprover = value;
                OnPropertyChanged("SelectedApprover");
            }
        }

        public InventoryOptimiserBatch SelectedBatch
        {
            get => selectedBatch;
            set
            {
                selectedBatch = value;
                OnPropertyChanged("SelectedBatch");
            }
        }

        // Review date
        public DateTime? NextReviewDate
        {
            // Reads and writes go straight through to SelectedBatch, so a batch must be set before
            // this property is used.
            get => SelectedBatch.NextReviewDate; 
            set
            {
                // Only a real change announces the property and sets the editor's
                // ReviewDateChanged flag; writing the same date leaves the flag as it was.
                if (SelectedBatch.NextReviewDate != value)
                {
                    SelectedBatch.NextReviewDate = value;
                    OnPropertyChanged("NextReviewDate");

                    BatchEditorVM.ReviewDateChanged = true;
                }
            }
        }

        public override string ToolTip
        {
            get
            {
                // The tooltip switches to the Disabled translation key when the view model is not
                // enabled.
                if (IsEnabled)
                    return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.StatusAuditing.Header");
                return TranslationManager.Instance.TranslationProvider.Translate("CueCard.DecisionEditor.StatusAuditing.Header.Disabled");
            }
        }

        public IEnumerable<UserDefinedStatus> StatusesList
        {
            get => DefaultManager.DecisionStatusDefaults.AllDecisionStatuses;
        }

        public UserDefinedStatus SelectedPotentialStatus
        {
            get => selectedPotentialStatus;
            set
            {
                selectedPotentialStatus = value;
                OnPropertyChanged("SelectedPotentialStatus");
                // These three properties are derived from the selected status, so they are
                // announced together with it.
                OnPropertyChanged("ApproversForSelectedPotentialStatus");
                OnPropertyChanged("RequiresApprover");
                OnPropertyChanged("CanSelectApprover");
            }
        }

        public DateTime? StatusChangeDate
        {
            get => statusChangeDate;
            set
            {
                statusChangeDate = value;
                OnPropertyChanged("StatusChangeDate");
            }
        }

        public string Comment
        {
            get => comment;
            set
            {
                comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public string LoggedInUserName
        {
            // Null when no user is logged in; this name is recorded as the auditing user.
            get => Permissions.LoggedInUserStatic?.UserName;
        }

        public ICommand ChangeStatusCommand
        {
            get
            {
                // Created on first read and the same instance is returned afterwards.
                if (changeStatusCommand == null)
                {
                    changeStatusCommand = new DelegateCommand(ChangeStatusExecute, ChangeStatusCanExecute);
                }
                return changeStatusCommand;
            }
        }

        /// <summary>
        /// No status selected gives false. A status that requires an approver also needs
        /// ChangeDecisionApprovalStatus permission on the batch, CanBeginApproval and a chosen
        /// approver. Every allowed case still needs a status change date. Example: a status without
        /// RequiresApprover plus a set date gives true even with no approver and no permission.
        /// </summary>
        public bool ChangeStatusCanExecute()
        {
            if (SelectedPotentialStatus == null)
                return false;

            if (SelectedPotentialStatus.RequiresApprover)
            {
                if (Permissions.UserHasPermission(SelectedBatch, PermissionActionEnum.ChangeDecisionApprovalStatus) && CanBeginApproval && SelectedApprover != null)
                    return StatusChangeDate != null;

                return false;
            }

            return StatusChangeDate != null;
        }

        private void ChangeStatusExecute()
        {
            // Create audit record
            DecisionAudit audit = new DecisionAudit(Uow, AuditFieldEnum.DecisionStatus, SelectedBatch.BatchStatusName, SelectedPotentialStatus.Name,
                LoggedInUserName, SelectedApprover?.FullName, Comment, StatusChangeDate, false);

            // The audit record above captures BatchStatusName before any change below, so it holds
            // both the old and the new status names. The authorised flag records whether
            // AuthoriseBatch ran, which later suppresses LockEdits.
            bool authorised = false;

            // IDs below Custom are built-in DecisionStatusEnum values and are applied only when
            // defined in the enum; an undefined ID below Custom leaves BatchStatus unchanged. Any
            // ID at or above Custom sets BatchStatus to Custom.
            if (SelectedPotentialStatus.ID < (int)DecisionStatusEnum.Custom)
            {
                if (Enum.IsDefined(typeof(DecisionStatusEnum), SelectedPotentialStatus.ID))
                {
                    SelectedBatch.BatchStatus = (DecisionStatusEnum)SelectedPotentialStatus.ID;

                    // Trace: a status whose ID equals (int)Authorised sets BatchStatus to
                    // Authorised, calls AuthoriseBatch with the approver, date and audit record,
                    // and sets authorised to true.
                    if (SelectedPotentialStatus.ID == (int)DecisionStatusEnum.Authorised)
                    {
                        BatchEditorVM.AuthoriseBatch(SelectedApprover, StatusChangeDate, audit);
                        authorised = true;
                    }
                }
            }
            else
                SelectedBatch.BatchStatus = DecisionStatusEnum.Custom;
            
            // The raw status ID is stored in every branch, so a custom status stays identifiable
            // after BatchStatus collapses it to Custom.
            SelectedBatch.SelectedUserDefinedStatus = SelectedPotentialStatus.ID;

            // Add audit record
            SelectedBatch.AuditHistory.Add(audit);

            // Edits lock only for a LocksEdits status that did not go through AuthoriseBatch.
            if (!authorised && SelectedPotentialStatus.LocksEdits)
            {
                BatchEditorVM.LockEdits();
            }
            // Reset values so the form goes back to new
            SelectedPotentialStatus = null;
            // SelectedPotentialStatus is cleared only after every step above that reads it; its
            // setter also re-announces the approver list and the flags.
            StatusChangeDate = CommonUtilities.GetCurrentStandardTime().Date;
            Comment = null;
            SelectedApprover = null;
        }

        public ICommand AuthoriseCommand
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

        public bool CanBeginApproval
        {
            // False once the batch is Authorised, or while RowsAllValid on the editor's grid is
            // false. ChangeStatusCanExecute and AuthoriseCanExecute both depend on it.
            get => SelectedBatch.BatchStatus != DecisionStatusEnum.Authorised && BatchEditorVM.StoryboardAdaptor.GridVM.RowsAllValid;
        }

        public bool RequiresApprover
        {
            // False when no status is selected.
            get => SelectedPotentialStatus?.RequiresApprover ?? false;
        }

        public bool CanSelectApprover
        {
            get => CanBeginApproval && RequiresApprover == true;
        }

        /// <summary>
        /// Needs the approval permission, CanBeginApproval, a chosen approver and a non-null
        /// ApprovalDate on the batch. Unlike ChangeStatusCanExecute, it ignores the selected status
        /// and StatusChangeDate.
        /// </summary>
        public bool AuthoriseCanExecute()
        {
            if (!Permissions.UserHasPermission(SelectedBatch, PermissionActionEnum.ChangeDecisionApprovalStatus))
                return false;

            if (CanBeginApproval && SelectedApprover != null)
                return SelectedBatch.ApprovalDate != null;

            return false;
        }

        private void AuthoriseExecute()
        {
            // Passes only the approver, with no date or audit record, unlike the call in
            // ChangeStatusExecute.
            BatchEditorVM.AuthoriseBatch(SelectedApprover);
        }
    }
}
