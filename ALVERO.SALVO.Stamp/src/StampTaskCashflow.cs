/*
 * Represents one cashflow amount keyed by asset, planned task, local period, category and measure,
 * and linked through an XPO association to a StampDecision. Most setters raise change
 * notifications through the base model. Binary serialization relies on WriteObjectData and
 * ReadObjectData handling the same eight values in the same order, and the deserializing
 * constructor takes its Session from the streaming context. XML serialization writes an empty
 * element and skips the element on read, so no cashflow data travels that way.
 */
using DevExpress.Xpo;
using ALVERO.SALVO.Common;
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Enhancement of the TaskCashflow object with some Stamp stuff.
    /// </summary>
    [Serializable]
    [DeferredDeletion(false)]
    public class StampTaskCashflow : SimpleModel, ISerializable, IXmlSerializable, IStampPersistBase
    {
        #region Public Properties

        /// <summary>
        /// Tying thingie for a task cashflow.
        /// </summary>
        public string Tag
        {
            // Unlike the other properties, Tag raises no change notification when set.
            get;
            set;
        }

        private string assetID;
        public string AssetID
        {
            get { return assetID; }
            set { assetID = value; OnPropertyChanged("AssetID", true, true, true, true, true); }
        }

        private string plannedTaskID;
        /// <summary>
        /// Marked unlimited so XPO does not apply its default string length limit to this column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string PlannedTaskID
        {
            get { return plannedTaskID; }
            set { plannedTaskID = value; OnPropertyChanged("PlannedTaskID", true, true, true, true, true); }
        }

        private int localPeriodNumber;
        public int LocalPeriodNumber
        {
            get { return localPeriodNumber; }
            set { localPeriodNumber = value; OnPropertyChanged("LocalPeriodNumber", true, true, true, true, true); }
        }

        /// <summary>
        /// The Persistent attribute fixes the stored column name, independent of the property name.
        /// Changing it would map the property to a different column.
        /// </summary>
        private StampCategoryEnum category;
        // WAS 'Measure' which wasn't misleading at all
        [Persistent("Measure")]
        public StampCategoryEnum Category
        {
            get { return category; }
            set { category = value; OnPropertyChanged("Category", true, true, true, true, true); }
        }

        private string measure;
        // WAS 'NonFinancialName' which wasn't helpful
        [Persistent("NonFinancialName")]
        public string Measure
        {
            get { return measure; }
            set
            {
                // Non-null values are trimmed and upper-cased, so " kwh " is stored as "KWH". Null
                // stays null rather than becoming empty.
                if (value != null)
                {
                    measure = value.Trim().ToUpper();
                }
                else
                {
                    measure = value;
                }
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged("Measure", true, true, true, true, true);
            }
        }

        private double amount;
        public double Amount
        {
            get { return amount; }
            set { amount = value; OnPropertyChanged("Amount", true, true, true, true, true); }
        }

        /// <summary>
        ///gets or sets origin of the cashflow: none, task type, attribute, story
        /// </summary>
        private string sourceID = string.Empty;
        public string SourceID
        {
            // Null, empty or whitespace is read back as string.Empty, although the field keeps
            // what was set. For example, setting "  " reads back as "", and WriteObjectData writes
            // "".
            get
            {
                if (!string.IsNullOrWhiteSpace(sourceID))
                {
                    return sourceID;
                }
                return string.Empty;
            }
            set
            {
                sourceID = value;
                OnPropertyChanged("SourceID", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Not carried by WriteObjectData, ReadObjectData or Clone.
        /// </summary>
        [Association]
        public StampDecision StampDecision;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves IsLoaded unset. The deserializing constructor chains here and sets it after
        /// reading.
        /// </summary>
        public StampTaskCashflow(Session session) : base(session) { }

        /// <summary>
        /// Values go through the property setters, so Measure is normalised and notifications fire.
        /// IsLoaded is set last, once every value is in place. A null sourceID reads back as empty.
        /// </summary>
        public StampTaskCashflow(Session session, string assetID, string taskID, string tag, int localPeriodNumber, StampCategoryEnum category, string nonFinancialName, double amount, string sourceID = null)
            : base(session)
        {
            this.AssetID = assetID;
            this.Tag = tag;
            this.PlannedTaskID = taskID;
            this.LocalPeriodNumber = localPeriodNumber;
            this.Category = category;
            this.Measure = nonFinancialName;
            this.Amount = amount;
            this.SourceID = sourceID;
            IsLoaded = true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Method to clone a new Stamp Task Cashflow item from this one.
        /// </summary>
        /// <returns></returns>
        public StampTaskCashflow Clone(Session session)
        {
            // The copy is built in the given session through the full constructor, so it gets
            // IsLoaded and a normalised Measure but no StampDecision link.
            return new StampTaskCashflow(session, AssetID, PlannedTaskID, Tag, LocalPeriodNumber, Category, Measure, Amount, SourceID);
        }


        #region ISerializable Methods

        // This is a pain, but it's necessary to be able to persist this dingus for undo/redo
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData();
            writer.AddToInfo(info);
        }


        /// <summary>
        /// ctxt.Context is expected to hold the Session. If it is not a Session, the as-cast passes
        /// null to the base constructor.
        /// </summary>
        public StampTaskCashflow(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
            IsLoaded = true;
        }


        /// <summary>
        /// This order and these types form the stored layout: string, string, string, int, int,
        /// string, double, string. ReadObjectData must read them in exactly the same sequence, so
        /// change both together. Category is written as its int value.
        /// </summary>
        public SerializationWriter WriteObjectData()
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(AssetID);
            writer.Write(PlannedTaskID);
            writer.Write(Tag);
            writer.Write(LocalPeriodNumber);
            writer.Write((int)Category);
            writer.Write(Measure);
            writer.Write(Amount);
            writer.Write(SourceID);
            return writer;
        }


        /// <summary>
        /// Assigning through the setters re-normalises Measure and raises change notifications
        /// while reading.
        /// </summary>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            AssetID = reader.ReadString();
            PlannedTaskID = reader.ReadString();
            Tag = reader.ReadString();
            LocalPeriodNumber = reader.ReadInt32();
            Category = (StampCategoryEnum)reader.ReadInt32();
            Measure = reader.ReadString();
            Amount = reader.ReadDouble();
            SourceID = reader.ReadString();
            return reader;
        }
        #endregion

        public XmlSchema GetSchema()
        {
            return null;
        }


        /// <summary>
        /// Skips the element without reading it, so XML round-trips carry no cashflow data.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Move to the content node
            reader.MoveToContent();
            // Skip moves past the whole element and its children, leaving the reader on the
            // following node so the enclosing deserialization can continue.
            reader.Skip();
        }


        public void WriteXml(XmlWriter writer)
        {
        }
        #endregion

        public override string ToString()
        {
            // For example, Tag "T1", period 3, Measure "KWH" and Amount 2.5 give
            // "StampTaskCashflow - T1 localP#3 - <category> - MKWH - V2.5".
            return string.Format("{0} - {1} localP#{2} - {3} - M{4} - V{5}", "StampTaskCashflow", Tag, LocalPeriodNumber, Category, Measure, Amount);
        }

        /// <summary>
        /// Unlike WriteObjectData, this writes the category by enum name rather than its int value.
        /// </summary>
        public string ToCSVString()
        {
            // Just the first 5 fields as we don't need dates for the results grid
            return string.Format("{0},{1},{2},{3},{4}", Tag, LocalPeriodNumber, Category, Measure, Amount);
        }
    }
}
