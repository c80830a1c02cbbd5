/*
 * Holds five cost blocks (three direct, a penalty and a downtime penalty) plus a reference to a
 * non-financial measure. Hook subscribes to each block's change event, so a change inside a block
 * marks this owner as changed. Binary and XML serialization both write the blocks in a fixed order
 * and the non-financial by name only. After a read, NonFinancial is therefore unset and
 * tempDecisionNonFinancialName holds the name until it is linked again. CopyFromOther copies
 * values into existing blocks wherever it can, and Equals compares the non-financial by reference
 * and the blocks by their Cost.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The detailed cost of a study or a failure pattern: three direct cost blocks, a penalty, a
    /// downtime penalty and a non-financial measure. Stored in one table for both kinds.
    /// </summary>
    [Serializable]
    public abstract class DetailedCostBase : Model, IDetailedCostBase, IEquatable<DetailedCostBase>, ISerializable, IXmlSerializable
    {
        /// <summary>
        /// The five blocks are [Aggregated], so XPO saves and deletes them with this object. The
        /// non-financial is only referenced.
        /// </summary>
        private BasicCosts directCosts1;
        private BasicCosts directCosts2;
        private BasicCosts directCosts3;
        private BasicCosts penaltyCosts;
        private DowntimeCosts downtimePenaltyCosts;
        private DecisionNonFinancial nonFinancial;

        protected DetailedCostBase()
        {
        }

        protected DetailedCostBase(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// With initialise false all five blocks stay null until they are set or read. NonFinancial
        /// is never created here in either case.
        /// </summary>
        protected DetailedCostBase(Session session, bool initialise)
            : base(session)
        {
            if (initialise)
            {
                DirectCosts1 = new BasicCosts(session, true);
                DirectCosts2 = new BasicCosts(session, true);
                DirectCosts3 = new BasicCosts(session, true);
                PenaltyCosts = new BasicCosts(session, true);
                DowntimePenaltyCosts = new DowntimeCosts(session, true);
            }
        }

        /// <summary>
        /// Hook moves the change subscription from the old block to the new one before the field is
        /// replaced, so a block that has been swapped out no longer marks this object as changed.
        /// </summary>
        [Aggregated]
        public BasicCosts DirectCosts1 { get => directCosts1; set { Hook(directCosts1, value); directCosts1 = value; OnPropertyChanged(nameof(DirectCosts1)); } }

        [Aggregated]
        public BasicCosts DirectCosts2 { get => directCosts2; set { Hook(directCosts2, value); directCosts2 = value; OnPropertyChanged(nameof(DirectCosts2)); } }

        [Aggregated]
        public BasicCosts DirectCosts3 { get => directCosts3; set { Hook(directCosts3, value); directCosts3 = value; OnPropertyChanged(nameof(DirectCosts3)); } }

        [Aggregated]
        public BasicCosts PenaltyCosts { get => penaltyCosts; set { Hook(penaltyCosts, value); penaltyCosts = value; OnPropertyChanged(nameof(PenaltyCosts)); } }

        [Aggregated]
        public DowntimeCosts DowntimePenaltyCosts { get => downtimePenaltyCosts; set { Hook(downtimePenaltyCosts, value); downtimePenaltyCosts = value; OnPropertyChanged(nameof(DowntimePenaltyCosts)); } }

        /// <summary>
        /// NonFinancial is not hooked, so changes inside it do not raise this object's change
        /// event.
        /// </summary>
        public DecisionNonFinancial NonFinancial { get => nonFinancial; set { nonFinancial = value; OnPropertyChanged(nameof(NonFinancial)); } }

        /// <summary>
        /// Passing the same object as old and new value detaches and then re-attaches it, which
        /// leaves exactly one subscription.
        /// </summary>
        private void Hook(System.ComponentModel.INotifyPropertyChanged oldValue, System.ComponentModel.INotifyPropertyChanged newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= OnObjectChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += OnObjectChanged;
            }
        }

        public void CopyFromOther(IDetailedCostBase other)
        {
            CopyFromOther(this, other);
        }

        /// <summary>
        /// Copies the values of other into target: cost blocks are reset to the other's values
        /// where both have them, otherwise the other's block is taken over; the non-financial is
        /// shared.
        /// </summary>
        public static void CopyFromOther(IDetailedCostBase target, IDetailedCostBase other)
        {
            // A null source leaves the target untouched.
            if (other == null)
            {
                return;
            }
            // If target block A and source block B both exist, A.Reset(B) runs and A is kept. If A
            // is null, B itself is assigned and both owners then share B. If B is null, the
            // target's block becomes null.
            target.DirectCosts1 = CopyCosts(target.DirectCosts1, other.DirectCosts1);
            target.DirectCosts2 = CopyCosts(target.DirectCosts2, other.DirectCosts2);
            target.DirectCosts3 = CopyCosts(target.DirectCosts3, other.DirectCosts3);
            target.PenaltyCosts = CopyCosts(target.PenaltyCosts, other.PenaltyCosts);
            // The downtime block follows the same rule inline, because CopyCosts takes only
            // BasicCosts.
            if (target.DowntimePenaltyCosts != null && other.DowntimePenaltyCosts != null)
            {
                target.DowntimePenaltyCosts.Reset(other.DowntimePenaltyCosts);
            }
            else
            {
                target.DowntimePenaltyCosts = other.DowntimePenaltyCosts;
            }
            // The non-financial is shared by reference, not copied.
            target.NonFinancial = other.NonFinancial;
        }

        private static BasicCosts CopyCosts(BasicCosts target, BasicCosts other)
        {
            if (target == null || other == null)
            {
                return other;
            }
            target.Reset(other);
            return target;
        }

        /// <summary>
        /// Only the NonFinancial reference and the Cost of the four BasicCosts blocks are compared.
        /// Two null blocks count as equal, and a null block never equals a present one.
        /// </summary>
        public bool Equals(DetailedCostBase other)
        {
            return other != null && ReferenceEquals(NonFinancial, other.NonFinancial)
                && Equals(DirectCosts1?.Cost, other.DirectCosts1?.Cost)
                && Equals(DirectCosts2?.Cost, other.DirectCosts2?.Cost)
                && Equals(DirectCosts3?.Cost, other.DirectCosts3?.Cost)
                && Equals(PenaltyCosts?.Cost, other.PenaltyCosts?.Cost);
        }

        /// <summary>
        /// The name of the non-financial while it is not linked yet (after reading a copy); the
        /// collection links it again by this name (RewireDecisionNonFinancials).
        /// </summary>
        [NonPersistent]
        public string tempDecisionNonFinancialName = null;

        /// <summary>
        /// Gives the linked non-financial's name, or the name kept from the last read, so both
        /// serializations write a name even before the measure is linked again.
        /// </summary>
        [NonPersistent, System.Xml.Serialization.XmlIgnore]
        public string NonFinancialName => NonFinancial?.Name ?? tempDecisionNonFinancialName;

        #region Serialization
        /// <summary>
        /// Writes the blocks and then the name, in this order, which ReadObjectData must follow. An
        /// empty string stands for no name.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var writer = SerializationWriter.GetWriter();
            writer.WriteObject(DirectCosts1);
            writer.WriteObject(DirectCosts2);
            writer.WriteObject(DirectCosts3);
            writer.WriteObject(PenaltyCosts);
            writer.WriteObject(DowntimePenaltyCosts);
            writer.Write(NonFinancialName ?? "");
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Protected so a derived type's deserialization constructor can call it. It reads in the
        /// order GetObjectData writes.
        /// </summary>
        protected void ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var reader = SerializationReader.GetReader(info);
            DirectCosts1 = reader.ReadObject(Session) as BasicCosts;
            DirectCosts2 = reader.ReadObject(Session) as BasicCosts;
            DirectCosts3 = reader.ReadObject(Session) as BasicCosts;
            PenaltyCosts = reader.ReadObject(Session) as BasicCosts;
            DowntimePenaltyCosts = reader.ReadObject(Session) as DowntimeCosts;
            // Only the name is restored, and NonFinancial stays unset until the collection links
            // it.
            tempDecisionNonFinancialName = reader.ReadString();
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // MoveToContent skips any whitespace or declaration first. If no element follows,
            // nothing is read and the current values remain.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                DirectCosts1 = reader.ReadObject<BasicCosts>(Session, nameof(DirectCosts1));
                DirectCosts2 = reader.ReadObject<BasicCosts>(Session, nameof(DirectCosts2));
                DirectCosts3 = reader.ReadObject<BasicCosts>(Session, nameof(DirectCosts3));
                PenaltyCosts = reader.ReadObject<BasicCosts>(Session, nameof(PenaltyCosts));
                DowntimePenaltyCosts = reader.ReadObject<DowntimeCosts>(Session, nameof(DowntimePenaltyCosts));
                tempDecisionNonFinancialName = reader.ReadString("NonFinancialName", "");
            }
        }

        /// <summary>
        /// Element names come from nameof, and ReadXml reads by the same names, so renaming a
        /// property changes the element name and older XML no longer fills it.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            writer.WriteObject(nameof(DirectCosts1), DirectCosts1);
            writer.WriteObject(nameof(DirectCosts2), DirectCosts2);
            writer.WriteObject(nameof(DirectCosts3), DirectCosts3);
            writer.WriteObject(nameof(PenaltyCosts), PenaltyCosts);
            writer.WriteObject(nameof(DowntimePenaltyCosts), DowntimePenaltyCosts);
            writer.Write("NonFinancialName", NonFinancialName ?? "");
        }
        #endregion
    }
}
