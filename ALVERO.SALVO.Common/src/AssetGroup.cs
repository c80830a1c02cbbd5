using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A group of assets in the library tree, identified by GroupId and Name. Decisions sit under
    /// it; assets belong to any number of groups.
    /// </summary>
    [Serializable]
    public class AssetGroup : OrganisationalObject, IXmlSerializable
    {
        private string groupId;
        private string name;
        private string description;
        private bool isDefaultAssetGroup;
        private int numberOfAssets = 1;
        private string urgency;
        private string criticality;
        private XPCollection<AssetEntity> assets;
        private int remoteObjectOid;

        protected AssetGroup()
        {
        }

        public AssetGroup(Session session)
            : base(session)
        {
        }

        public AssetGroup(Session session, bool initialise)
            : base(session, initialise)
        {
        }

        public override string ToString()
        {
            return $"AssetGroup '{DisplayName}' {Oid} {UniqueID}";
        }

        public string GroupId
        {
            get { return groupId; }
            set
            {
                if (groupId != value)
                {
                    groupId = value;
                    OnPropertyChanged(nameof(GroupId), true, false);
                    OnPropertyChanged(nameof(DisplayName), false, false, false);
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(nameof(Name), true, false);
                    OnPropertyChanged(nameof(DisplayName), false, false, false);
                }
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                OnPropertyChanged(nameof(Description), true, false);
            }
        }

        /// <summary>
        /// The group new decisions go to when no other is chosen.
        /// </summary>
        public bool IsDefaultAssetGroup
        {
            get { return isDefaultAssetGroup; }
            set
            {
                isDefaultAssetGroup = value;
                OnPropertyChanged(nameof(IsDefaultAssetGroup), true, false);
            }
        }

        /// <summary>
        /// How many assets the group stands for in the studies.
        /// </summary>
        public int NumberOfAssets
        {
            get { return numberOfAssets; }
            set
            {
                numberOfAssets = value;
                OnPropertyChanged(nameof(NumberOfAssets));
            }
        }

        public string Urgency
        {
            get { return urgency; }
            set
            {
                urgency = value;
                OnPropertyChanged(nameof(Urgency), true, false);
            }
        }

        public string Criticality
        {
            get { return criticality; }
            set
            {
                criticality = value;
                OnPropertyChanged(nameof(Criticality), true, false);
            }
        }

        /// <summary>
        /// "GroupId Name", as in the library.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public override string DisplayName
        {
            get { return $"{GroupId} {Name}"; }
            set { }
        }

        /// <summary>
        /// The assets in the group (the other side of AssetEntity.AssetGroups).
        /// </summary>
        [Association("AssetGroupsAssets")]
        [XmlIgnore]
        public XPCollection<AssetEntity> Assets => assets ?? (assets = GetCollection<AssetEntity>(nameof(Assets)));

        /// <summary>
        /// The key of the same asset group in the other (primary or secondary) library; 0 or less
        /// when not yet linked.
        /// </summary>
        public int RemoteObjectOid
        {
            get { return remoteObjectOid; }
            set
            {
                if (remoteObjectOid != value)
                {
                    remoteObjectOid = value;
                    OnPropertyChanged(nameof(RemoteObjectOid), true, false);
                }
            }
        }

        /// <summary>
        /// The criteria the group's assets are grouped by (the other side of AssetGroupCriteria.AssetGroup).
        /// </summary>
        [Association("AssetGroupGroupingCriteria")]
        [XmlIgnore]
        public XPCollection<AssetGroupCriteria> GroupingCriterion => GetCollection<AssetGroupCriteria>(nameof(GroupingCriterion));

        /// <summary>
        /// The decisions (and other members) under the group.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public ObservableUniqueCollection<OrganisationalObject> Decisions
        {
            get
            {
                LoadChildren(false);
                return Members;
            }
        }

        /// <summary>
        /// The group is saved only with a name that is not blank.
        /// </summary>
        public override void Validate()
        {
            ClearErrorsAndWarnings();
            if (string.IsNullOrWhiteSpace(Name))
            {
                AddErrorLocalised(nameof(Name), "General.Validation.AssetGroup.NameRequired");
            }
        }

        #region Exchange
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                GroupId = reader.ReadString("GroupId");
                Name = reader.ReadString("Name");
                Description = reader.ReadString("Description");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("GroupId", GroupId);
            writer.Write("Name", Name);
            writer.Write("Description", Description);
        }
        #endregion
    }
}
