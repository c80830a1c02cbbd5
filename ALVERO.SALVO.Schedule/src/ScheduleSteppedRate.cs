/*
 * Holds one stepped-rate row for a schedule: a starting period, an optional ending period and a
 * rate, linked to a ScheduleDecision through a DevExpress XPO association. Each property setter
 * raises change notification only when the value actually differs. Binary serialization goes
 * through a SerializationWriter and SerializationReader, and XML serialization goes through
 * IXmlSerializable. Both formats carry only the three values and leave out the ScheduleDecision
 * link.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.Serialization;

using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    [Serializable]
    public class ScheduleSteppedRate : Model, IXmlSerializable, ISerializable
    {
        #region MEMBER VARIABLES

        double fromPeriod;
        /// <summary>
        /// Nullable, so both serializers use their nullable-double helpers for this field.
        /// </summary>
        double? toPeriod;
        double rate;

        [Association(typeof(ScheduleDecision))]
        public ScheduleDecision ScheduleDecision;

        #endregion

        #region OTHER MEMBERS

        public ScheduleSteppedRate(Session session) : base(session) { }
        public ScheduleSteppedRate(Session session, bool initialise) : base(session)
        {
            // The deserialization constructor sets this flag to true only after all values have
            // been read.
            IsLoaded = initialise;
        }
        #endregion

        #region PUBLIC INTERFACE
        public double FromPeriod
        {
            get => fromPeriod;
            set
            {
                // The equality check means assigning the current value raises no notification.
                if (fromPeriod != value)
                {
                    fromPeriod = value;
                    OnPropertyChanged(nameof(FromPeriod));                    
                }
            }
        }

        public double? ToPeriod
        {
            get => toPeriod;
            set
            {
                // Lifted comparison: a change from null to 3.0 counts as a change, but null to
                // null does not.
                if (toPeriod != value)
                {
                    toPeriod = value;
                    OnPropertyChanged(nameof(ToPeriod));                    
                }
            }
        }

        public double Rate
        {
            get => rate;
            set
            {
                // NaN never equals itself, so assigning NaN raises a notification every time.
                if (rate != value)
                {
                    rate = value;
                    OnPropertyChanged(nameof(Rate));                    
                }
            }
        }
        #endregion

        #region SERIALIZATION

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        //Deserialization constructor.
        public ScheduleSteppedRate(SerializationInfo info, StreamingContext ctxt) : this(ctxt.Context as Session)
        {
            // The Session comes from the StreamingContext's Context. If that is not a Session,
            // `as` passes null to the base constructor.
            ReadObjectData(info, ctxt);
            IsLoaded = true;
        }

        public SerializationWriter WriteObjectData()
        {
            // The write order must match ReadObjectData exactly: FromPeriod, then ToPeriod, then
            // Rate.
            SerializationWriter sw = SerializationWriter.GetWriter();
            ((BinaryWriter)sw).Write(FromPeriod);
            sw.WriteNullableDouble(ToPeriod);
            ((BinaryWriter)sw).Write(Rate);
            return sw;
        }

        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader sr = SerializationReader.GetReader(info);
            // Values are assigned through the setters, so each one raises a notification when it
            // differs from the current value.
            FromPeriod = ((BinaryReader)sr).ReadDouble();
            ToPeriod = sr.ReadNullableDouble();
            Rate = ((BinaryReader)sr).ReadDouble();
            return sr;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // If the content is not an element, nothing is read and the current values stay as
            // they are.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                FromPeriod = reader.ReadDouble("FromPeriod");
                ToPeriod = reader.ReadNullableDouble("ToPeriod");
                Rate = reader.ReadDouble("Rate");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // These element names must match the names ReadXml looks for.
            writer.Write("FromPeriod", FromPeriod);
            writer.Write("ToPeriod", ToPeriod);
            writer.Write("Rate", Rate);
        }
        #endregion
    }
}
