/*
 * Backs a dialog about a status text that the translated warning and create-new labels are built
 * around, offering a choice between creating that status and picking an existing one. Setting
 * Status refreshes the warning, and AvailableStatuses supplies the pickable entries keyed by
 * integer. SelectedDecisionStatus turns a picked key back into DecisionStatus and, for custom
 * entries, SelectedUserDefinedStatus.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.APT.UI.Core;
using ALVERO.SALVO.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.APT.UI.LibraryManagerView
{
    public class ChangeCustomStatusDialogViewModel : DataViewModelBase
    {
        /// <summary>
        /// Flag for the create-new choice; it stays false until it is set through CreateNew.
        /// </summary>
        private bool createNew = false;
        private string status = string.Empty;
        private Dictionary<int, string> availableStatuses;

        public ChangeCustomStatusDialogViewModel(UnitOfWork uow) : base(uow)
        {
            //NOP
        }

        /// <summary>
        /// Assigns through the property rather than the field so the Status and WarningLabel change
        /// notifications are raised.
        /// </summary>
        public ChangeCustomStatusDialogViewModel(UnitOfWork uow, string status) : base (uow)
        {
            Status = status;
        }

        public bool CreateNew
        {
            get
            {
                return createNew;
            }
            set
            {
                createNew = value;
                OnPropertyChanged("CreateNew");
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
                OnPropertyChanged("Status");
                // WarningLabel is computed from status on every read, so it is re-announced here
                // for bindings to read it again.
                OnPropertyChanged("WarningLabel");
            }
        }

        public string WarningLabel
        {
            get
            {
                return TranslationManager.GetTranslation("LibraryManager.Message.Import.UnknownStatus", status);
            }
        }

        public string CreateNewLabel
        {
            get
            {
                return TranslationManager.GetTranslation("LibraryManager.Message.Import.CreateNew", status);
            }
        }

        public string RevertLabel
        {
            get
            {
                return TranslationManager.GetTranslation("LibraryManager.Message.Import.ChangeToExisting");
            }
        }

        /// <summary>
        /// Built once on first read and then cached: the built-in statuses come first, then each
        /// custom status under its ID; Dictionary.Add throws if a custom ID repeats a key already
        /// present.
        /// </summary>
        public Dictionary<int, string> AvailableStatuses
        {
            get
            {
                if(availableStatuses == null)
                {
                    availableStatuses = new Dictionary<int, string>
                    {
                        { (int)DecisionStatusEnum.Playpen, DefaultManager.DecisionStatusDefaults.PlaypenLabel },
                        { (int)DecisionStatusEnum.Initial, DefaultManager.DecisionStatusDefaults.InitialLabel },
                        { (int)DecisionStatusEnum.DataRefinements, DefaultManager.DecisionStatusDefaults.DataRefinementsLabel },
                        { (int)DecisionStatusEnum.CompletePendingAuthorisation, DefaultManager.DecisionStatusDefaults.CompletePendingAuthorisationLabel },
                        { (int)DecisionStatusEnum.Template, DefaultManager.DecisionStatusDefaults.TemplateLabel }
                    };
                    foreach (UserDefinedStatus s in DefaultManager.DecisionStatusDefaults.CustomDecisionStatuses)
                    {
                        availableStatuses.Add(s.ID, s.Name);
                    }
                }
                return availableStatuses;
            }
        }

        /// <summary>
        /// Getter returns the custom status ID only when DecisionStatus is Custom and a custom
        /// status is selected; every other case, including any built-in status, reads as 0.
        /// </summary>
        public int SelectedDecisionStatus
        {
            get
            {
                if (DecisionStatus == DecisionStatusEnum.Custom)
                {
                    if(SelectedUserDefinedStatus != null)
                    {
                        return (int)SelectedUserDefinedStatus;
                    }
                }
                return 0;
            }
            set
            {
                // Keys up to Template are treated as built-in statuses; one that is not a defined
                // enum value is ignored and leaves DecisionStatus unchanged.
                if (value <= (int)DecisionStatusEnum.Template)
                {
                    if (Enum.IsDefined(typeof(DecisionStatusEnum), value))
                    {
                        DecisionStatus = (DecisionStatusEnum)value;
                    }
                }
                else
                {
                    // Any key above Template is a custom status: for example, a key of Template +
                    // 2 sets Custom and stores the ID of the custom status whose ID equals that
                    // key.
                    DecisionStatus = DecisionStatusEnum.Custom;
                    SelectedUserDefinedStatus = DefaultManager.DecisionStatusDefaults.CustomDecisionStatuses.Where(s => s.ID == value).FirstOrDefault().ID;
                }

            }
        }

        public DecisionStatusEnum DecisionStatus { get; set; }

        public int? SelectedUserDefinedStatus { get; set; }
    }
}
