using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A cost with a name, such as a one-off cost of a study, for the financial case or for one
    /// non-financial measure.
    /// </summary>
    [Serializable]
    public class NamedCost : Model, ISupportsNonFinancial, ISerializable, IXmlSerializable
    {
        private string name;
        private SampleRange cost;
        private DecisionNonFinancial nonFinancial;

        /// <summary>
        /// The name of the non-financial read from a stored copy, until the cost is linked to the
        /// decision's non-financial of that name.
        /// </summary>
        [NonPersistent]
        public string tempDecisionNonFinancialName = null;

        protected NamedCost()
        {
        }

        public NamedCost(Session session)
            : base(session)
        {
        }

        public NamedCost(Session session, bool initialise)
            : base(session)
        {
            Cost = new SampleRange(session, 0.0);
            Name = string.Empty;
            IsLoaded = initialise;
        }

        public NamedCost(Session session, string description, double costAmount)
            : base(session)
        {
            Cost = new SampleRange(session, costAmount);
            Name = description;
            IsLoaded = true;
        }

        [Size(250)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name", true, false);
            }
        }

        [Aggregated]
        public SampleRange Cost
        {
            get { return cost; }
            set
            {
                if (cost != null)
                {
                    cost.PropertyChanged -= OnObjectChanged;
                }
                cost = value;
                if (cost != null)
                {
                    cost.PropertyChanged += OnObjectChanged;
                }
                OnPropertyChanged("Cost");
            }
        }

        public DecisionNonFinancial NonFinancial
        {
            get { return nonFinancial; }
            set
            {
                nonFinancial = value;
                OnPropertyChanged("NonFinancial");
            }
        }

        /// <summary>
        /// The measure as the UI shows it: the shared default (currency) when none is defined.
        /// Setting it keeps only a measure with a definition; the default (currency) clears
        /// NonFinancial, so the cost stays in the money totals.
        /// </summary>
        [NonPersistent]
        public IDecisionNonFinancial NonFinancialForUI
        {
            get => NonFinancial != null && NonFinancial.NonFinancialDefinition != null ? NonFinancial : DecisionNonFinancial.DefaultDecisionNonFinancial;
            set => NonFinancial = value is DecisionNonFinancial dnf && dnf.NonFinancialDefinition != null ? dnf : null;
        }

        #region ISerializable

        public NamedCost(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            Name = reader.ReadString();
            Cost = reader.ReadObject(Session) as SampleRange;
            tempDecisionNonFinancialName = reader.ReadString();
            IsLoaded = true;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(Name ?? string.Empty);
            writer.WriteObject(Cost);
            writer.Write(NonFinancial?.Name ?? string.Empty);
            writer.AddToInfo(info);
        }

        #endregion

        #region IXmlSerializable

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Name = reader.ReadString("Name", "");
                Cost = reader.ReadObject<SampleRange>(Session, "Cost");
                tempDecisionNonFinancialName = reader.ReadString("NonFinancialName", "");
                IsLoaded = true;
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write("Name", Name);
            writer.WriteObject("Cost", Cost);
            writer.Write("NonFinancialName", NonFinancial?.Name ?? string.Empty);
        }

        #endregion
    }
}
