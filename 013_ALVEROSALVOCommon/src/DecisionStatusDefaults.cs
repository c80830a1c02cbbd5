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
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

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
