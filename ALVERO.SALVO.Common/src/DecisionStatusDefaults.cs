using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A decision status as shown to the user: the built-in ones (ID = the DecisionStatusEnum
    /// value) and those the enterprise adds (IDs above Custom).
    /// </summary>
    public class UserDefinedStatus
    {
        public UserDefinedStatus()
        {
        }

        public UserDefinedStatus(string name, int id, string description, bool locksEdits, bool requiresApprover, bool hidden, int order)
        {
            Name = name;
            ID = id;
            Description = description;
            Hidden = hidden;
            Order = order;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Hidden { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// A decision with this status may not be edited (Authorised and Archived).
        /// </summary>
        public bool LocksEdits => ID == (int)DecisionStatusEnum.Authorised || ID == (int)DecisionStatusEnum.Archived;

        /// <summary>
        /// Setting this status needs an approver: the one who authorises (Authorised).
        /// </summary>
        public bool RequiresApprover => ID == (int)DecisionStatusEnum.Authorised;
    }

    /// <summary>
    /// The decision statuses and their labels.
    /// </summary>
    public class DecisionStatusDefaults : SalvoDefaults
    {
        public DecisionStatusDefaults(Session session)
            : base(session)
        {
        }

        private string Label(DecisionStatusEnum status)
        {
            var key = status + "Label";
            return DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, key) ? DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, key).GetValue<string>() : EnumUtils.GetDescriptionLocalised(status);
        }

        public string PlaypenLabel => Label(DecisionStatusEnum.Playpen);
        public string InitialLabel => Label(DecisionStatusEnum.Initial);
        public string DataRefinementsLabel => Label(DecisionStatusEnum.DataRefinements);
        public string CompletePendingAuthorisationLabel => Label(DecisionStatusEnum.CompletePendingAuthorisation);
        public string AuthorisedLabel => Label(DecisionStatusEnum.Authorised);
        public string TemplateLabel => Label(DecisionStatusEnum.Template);

        private System.Collections.ObjectModel.ObservableCollection<UserDefinedStatus> customDecisionStatuses;

        /// <summary>
        /// The statuses the enterprise added (IDs from Custom on). A status added here is stored
        /// as the setting "UserDefinedStatus{ID}" of this object's session; committing that session
        /// keeps it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<UserDefinedStatus> CustomDecisionStatuses
        {
            get
            {
                if (customDecisionStatuses == null)
                {
                    customDecisionStatuses = new System.Collections.ObjectModel.ObservableCollection<UserDefinedStatus>(AllDecisionStatuses.Where(s => s.ID >= (int)DecisionStatusEnum.Custom));
                    customDecisionStatuses.CollectionChanged += (sender, e) =>
                    {
                        if (e.NewItems != null)
                        {
                            foreach (UserDefinedStatus s in e.NewItems)
                            {
                                DefaultManager.SetDefaultSetting(DefaultTypeEnum.Enterprise, "UserDefinedStatus" + s.ID, s.Name + "||" + s.Description);
                            }
                        }
                    };
                }
                return customDecisionStatuses;
            }
        }

        /// <summary>
        /// The ID a new user-defined status gets: the first free one from Custom on.
        /// </summary>
        public int GetNextStatusID()
        {
            int id = (int)DecisionStatusEnum.Custom;
            while (CustomDecisionStatuses.Any(s => s.ID == id))
            {
                id++;
            }
            return id;
        }

        /// <summary>
        /// The place a new user-defined status takes in the lists: after the others.
        /// </summary>
        public int GetNextStatusOrder()
        {
            return CustomDecisionStatuses.Count == 0 ? 0 : CustomDecisionStatuses.Max(s => s.Order) + 1;
        }

        /// <summary>
        /// Whether an import that brings a status the library does not know adds it as a new
        /// user-defined status (true unless the enterprise setting says otherwise) rather than
        /// asking the user.
        /// </summary>
        public bool CreateNewCustomStatusesOnImport => !DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, nameof(CreateNewCustomStatusesOnImport)) || DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, nameof(CreateNewCustomStatusesOnImport)).GetValue<bool>();

        /// <summary>
        /// Every status but Custom, each with its label, then the user-defined statuses stored
        /// as "UserDefinedStatus{ID}" ("name||description").
        /// </summary>
        public List<UserDefinedStatus> AllDecisionStatuses
        {
            get
            {
                var result = Enum.GetValues(typeof(DecisionStatusEnum)).Cast<DecisionStatusEnum>()
                    .Where(s => s != DecisionStatusEnum.Custom)
                    .Select(s => new UserDefinedStatus { ID = (int)s, Name = Label(s), Description = EnumUtils.GetDescriptionLocalised(s) })
                    .ToList();
                for (int id = (int)DecisionStatusEnum.Custom; ; id++)
                {
                    var key = "UserDefinedStatus" + id;
                    if (!DefaultManager.HasDefaultSetting(DefaultTypeEnum.Enterprise, key))
                    {
                        break;
                    }
                    var parts = (DefaultManager.GetDefaultSetting(DefaultTypeEnum.Enterprise, key).GetValue<string>() ?? string.Empty).Split(new[] { "||" }, StringSplitOptions.None);
                    result.Add(new UserDefinedStatus { ID = id, Name = parts[0], Description = parts.Length > 1 ? parts[1] : string.Empty });
                }
                return result;
            }
        }

        /// <summary>
        /// The statuses a list can be filtered by: each status's ID and label.
        /// </summary>
        public Dictionary<int, string> AllAvailableStatusesForFilter => AllDecisionStatuses.ToDictionary(s => s.ID, s => s.Name);
    }
}
