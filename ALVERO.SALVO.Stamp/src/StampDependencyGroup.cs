/*
 * Holds one dependency group of a scenario: its ID, dependency type, three affected settings and a
 * single link to a parent group with a priority. Validation rejects a blank ID and a group that
 * names itself as its parent. The query methods filter the owning scenario's active work bank
 * items and groups by matching IDs, and GetMasterExpectedMembers merges their results into one
 * ordering that interleaves sub-groups with item priority levels. Binary persistence writes the
 * fields positionally through SerializationWriter, and the deserialization constructor reads them
 * back in the same order. XML serialization writes nothing and skips the element on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

using DevExpress.Xpo;

using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Organisational dependency member action priority
    /// </summary>
    [Serializable()]
    public class StampDependencyGroup : Model, ISerializable, IXmlSerializable, IStampPersistBase
    {
        #region private members

        /// <summary>
        /// Stored as given. The getter trims it and maps null to empty, so every comparison in this
        /// class uses the trimmed value.
        /// </summary>
        private string dependencyGroupID = string.Empty;
        private StampDependencyTypeEnum dependencyType;
        private StampDependencyAffectedEnum assetsAffected;
        private StampDependencyAffectedEnum assetGroupsAffected;
        private StampDependencyAffectedEnum tasksAffected;

        /// <summary>
        /// The only parent link this group has. GetSubGroupMembers on the parent matches against
        /// this ID.
        /// </summary>
        private string memberOfDependencyGroupID1 = string.Empty;
        /// <summary>
        /// Orders this group among its parent's items and sub-groups in GetMasterExpectedMembers,
        /// where lower keys come first.
        /// </summary>
        private int memberPriority1;

        #endregion

        #region associations

        /// <summary>
        /// The query methods reach the scenario through ?., so they return null rather than an
        /// empty sequence while this is unset.
        /// </summary>
        [Association("DependencyGroups")]
        public StampScenario StampScenario;
        #endregion

        #region contructor
        public StampDependencyGroup(Session session)
            : base(session)
        {

        }
        /// <summary>
        /// Lets the caller set IsLoaded directly. The deserialization constructor sets it to true
        /// after reading the fields.
        /// </summary>
        public StampDependencyGroup(Session session, bool initialise)
            : base(session)
        {
            this.IsLoaded = initialise;
        }

        #endregion

        public override string ToString()
        {
            // For example, ID "A", parent "B" and priority 3 give "A <type>, (B Pri3)".
            return string.Format("{0} {1}, ({2} Pri{3})", this.DependencyGroupID, this.DependencyType, this.MemberOfDependencyGroupID1, this.MemberPriority1);
        }

        public string DisplayName
        {
            get
            {
                return this.DependencyGroupID + " " + DependencyType.GetDescriptionLocalised();
            }
        }

        #region properties
        public string DependencyGroupID
        {
            get
            {
                // The setter accepts null, so the getter guards here instead of relying on the
                // field initialiser.
                if (this.dependencyGroupID != null)
                {
                    return dependencyGroupID.Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Trimming happens only on read, so " A " and "A" read back the same.
                this.dependencyGroupID = value;
                OnPropertyChanged("DependencyGroupID");
            }
        }
        public StampDependencyTypeEnum DependencyType
        {
            get
            {
                return this.dependencyType;
            }
            set
            {
                dependencyType = value;
                OnPropertyChanged("DependencyType");
            }
        }
        public StampDependencyAffectedEnum AssetsAffected
        {
            get
            {
                return this.assetsAffected;
            }
            set
            {
                assetsAffected = value;
                OnPropertyChanged("AssetsAffected");
            }
        }
        public StampDependencyAffectedEnum AssetGroupsAffected
        {
            get
            {
                return this.assetGroupsAffected;
            }
            set
            {
                assetGroupsAffected = value;
                OnPropertyChanged("AssetGroupsAffected");
            }
        }
        public StampDependencyAffectedEnum TasksAffected
        {
            get
            {
                return this.tasksAffected;
            }
            set
            {
                tasksAffected = value;
                OnPropertyChanged("TasksAffected");
            }
        }

       public string MemberOfDependencyGroupID1
        {
            get
            {
                // Same null guard and trimming as DependencyGroupID, so an empty parent ID reads
                // as empty string.
                if (this.memberOfDependencyGroupID1 != null)
                {
                    return memberOfDependencyGroupID1.Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this.memberOfDependencyGroupID1 = value;
                OnPropertyChanged("MemberOfDependencyGroupID1");
            }
        }
        public int MemberPriority1
        {
            get
            {
                return this.memberPriority1;
            }
            set
            {
                memberPriority1 = value;
                OnPropertyChanged("MemberPriority1");
            }
        }

        #endregion

        #region validation
        public override void Validate()
        {
            base.Validate();
            // Only this property's errors are cleared, so messages from an earlier run do not
            // linger while errors for other properties stay.
            ClearErrors("DependencyGroupID");

            // The getter trims, so an ID made only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(this.DependencyGroupID))
            {
                AddErrorLocalised("DependencyGroupID", "Stamp.Validation.DependencyGroup.MissingGroupID");
            }
            else if (!string.IsNullOrWhiteSpace(this.DependencyGroupID))
            {
                // Both getters trim and never return null, so an ID equal to the parent ID after
                // trimming is reported as self-membership.
                if(this.DependencyGroupID?.Trim() == MemberOfDependencyGroupID1?.Trim())
                {
                    AddErrorLocalised("DependencyGroupID", "Stamp.Validation.DependencyGroup.GroupCanntBeOwnMember");
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Can be called from client, returns dependency items whose group is this group
        /// </summary>
        public IEnumerable<StampWorkBankItem> GetItemMembers()
        {
            // Matches DependencyGroupID1 to the trimmed ID by exact, case-sensitive string
            // equality.
            return StampScenario?.WorkbankItemsActive.Where(wbi => wbi.DependencyGroupID1 == this.DependencyGroupID);
        }

        public IEnumerable<StampWorkBankItem> GetItemMembersAvailableInPeriod(int periodNumber)
        {
            // Same match as GetItemMembers, further limited to items whose IsAvailableInPeriod
            // returns true for the given period.
            return StampScenario?.WorkbankItemsActive.Where(wbi => wbi.IsAvailableInPeriod(periodNumber) && wbi.DependencyGroupID1 == this.DependencyGroupID);
        }
        public IEnumerable<StampDependencyGroup> GetSubGroupMembers()
        {
            // Returns direct children only. Groups nested below a child are not included.
            return StampScenario?.DependencyGroups.Where(childGroup => childGroup.MemberOfDependencyGroupID1 == this.DependencyGroupID);
        }

        /// <summary>
        /// Collects grouped works bank items within this group and any subgroups, and the expected member/subgroup ordering, based on the priority of each group.
        /// </summary>
        /// <param name="expectedMembers">Passed in Dictionary collects member/subgroup ordering</param>
        /// <param name="groupItemMembers">Passed in List collects member items</param>
        /// <param name="ignorePriority">Flag as optimisation, causes priority to be ignored and grouping to be put into 1 or 2 [100000] sets.</param>
        public void GetMasterExpectedMembers(Dictionary<int, object> expectedMembers, List<StampWorkBankItem> groupItemMembers, bool ignorePriority)
        {
            // get item members in a group
            var groupItemMemberOrdering = ignorePriority ?
                                          GetItemMembers().GroupBy(i => 1).OrderBy(g => g.Key)
                                        : GetItemMembers().GroupBy(i => i.DependencyPriority1 ?? 100000).OrderBy(g => g.Key);

            // get sub group members in a group
            var subGroupMembersOrdering = GetSubGroupMembers().GroupBy(sg => sg.MemberPriority1).OrderBy(g => g.Key);

            // Items and sub-groups share one running key: each expected member takes the next
            // integer, starting at 0. Sub-group priorities are compared with the priority of the
            // last item level placed, not with this counter.
            int currentOrdering = 0;
            // Starting at int.MinValue lets the first item level take every sub-group whose
            // priority is below it, including negatives. Example: items at priority 1 (two items)
            // and 5 (one item), sub-group S at 3, sub-group T at 200000. Level 1 stores the list
            // at key 0. Level 5 first places S at key 1, then its item at key 2. T is left for the
            // final loop and gets key 3.
            int lastItemPriority = int.MinValue;
            // interleave based on priority ordering with subgroups and grouped items
            foreach (var itemGrouping in groupItemMemberOrdering)
            {
                // insert subgroup members ahead of current grouping
                foreach (var subGroupMemberGrouping in subGroupMembersOrdering.Where(sg => sg.Key >= lastItemPriority 
                                                                                        && sg.Key < itemGrouping.Key))
                {
                    // Sub-groups that share a priority each take their own key, in the order the
                    // scenario's collection yields them.
                    foreach (var subGroupMember in subGroupMemberGrouping)
                    {
                        // Dictionary.Add throws on an existing key, so the dictionary passed in
                        // must not already hold keys from 0 upward. Only the sub-group's direct
                        // items are collected; items of deeper sub-groups are not gathered.
                        expectedMembers.Add(currentOrdering++, subGroupMember);
                        // get items contained in the current subgroup
                        foreach (var workBankItem in subGroupMember.GetItemMembers())
                        {
                            groupItemMembers.Add(workBankItem);
                        }
                    }
                }

                // If more than one item collect difference work banks / resources together
                if (itemGrouping.Count() > 1)
                {
                    // Values are typed object: a level with several items is stored as a List of
                    // StampWorkBankItem, and a single item is stored as itself, so consumers must
                    // check the type.
                    expectedMembers.Add(currentOrdering++, itemGrouping.ToList());
                }
                else
                {
                    expectedMembers.Add(currentOrdering++, itemGrouping.First());
                }

                // Set after placement, so the next level's window starts at this priority
                // inclusive. A sub-group with the same priority as an item level is therefore
                // placed after those items, not before.
                lastItemPriority = itemGrouping.Key;
                // get items contained in the current priority grouping
                foreach (var workBankItem in itemGrouping)
                {
                    groupItemMembers.Add(workBankItem);
                }
            }

            // add any remaining subgroups 
            foreach (var subGroupMemberGrouping in subGroupMembersOrdering.Where(sg => sg.Key >= lastItemPriority))
            {
                // Takes sub-groups at or above the last item priority. If the group has no items,
                // lastItemPriority is still int.MinValue, so every sub-group lands here in
                // priority order.
                foreach (var subGroupMember in subGroupMemberGrouping)
                {
                    expectedMembers.Add(currentOrdering++, subGroupMember);
                    foreach (var workBankItem in subGroupMember.GetItemMembers())
                    {
                        groupItemMembers.Add(workBankItem);
                    }
                }
            }
        }

        #endregion

        #region persistence methods
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Fills the writer and then copies its contents into info.
            this.WriteObjectData().AddToInfo(info);
        }

        // Deserialization constructor. 
        public StampDependencyGroup(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // The session comes from ctxt.Context through as, so a context that is not a Session
            // passes null to the base constructor.
            this.ReadObjectData(info, ctxt);
            IsLoaded = true;
        }

        public SerializationWriter WriteObjectData()
        {
            SerializationWriter w = SerializationWriter.GetWriter();
            // Fields are written positionally. ReadObjectData must read them in the same order and
            // with the same types.
            w.Write(DependencyGroupID);
            // Enums are stored as their integer values, so renumbering an enum changes the meaning
            // of data already stored.
            w.Write((int)DependencyType);
            w.Write((int)AssetsAffected);
            w.Write((int)AssetGroupsAffected);
            w.Write((int)TasksAffected);
            w.Write(MemberOfDependencyGroupID1);
            w.Write(MemberPriority1);
            return w;
        }
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader sr = SerializationReader.GetReader(info);

            // Fields are restored through the property setters, so OnPropertyChanged fires once
            // per field during deserialization.
            this.DependencyGroupID = sr.ReadString();
            this.DependencyType = (StampDependencyTypeEnum)sr.ReadInt32();
            this.AssetsAffected = (StampDependencyAffectedEnum)sr.ReadInt32();
            this.AssetGroupsAffected = (StampDependencyAffectedEnum)sr.ReadInt32();
            this.TasksAffected = (StampDependencyAffectedEnum)sr.ReadInt32();

            this.MemberOfDependencyGroupID1 = sr.ReadString();
            this.MemberPriority1 = sr.ReadInt32();

            return sr;
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returning null is the usual result for IXmlSerializable when no schema is supplied.
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Skips the element; no fields are restored from XML.
            reader.MoveToContent();
            // Skip moves past the whole element and its children, leaving the reader on the next
            // node. All fields keep their constructor values.
            reader.Skip();
        }


        /// <summary>
        /// Writes no content, so an XmlSerializer round trip yields an empty element and restores
        /// none of the fields.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
        }
        #endregion
        #endregion
    }
}
