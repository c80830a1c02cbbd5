/*
 * Holds one failure mode of an inspection study: its text, its failure type and three age-trend
 * flags, linked to the study through the XPO association field. Each setter stores and notifies
 * only when the value really changes, and the type setter also notifies its localised display
 * string. Binary and XML serialisation both carry the same five values in the same order:
 * description, type as an int, then the Down, Mid and Right flags. Both readers set IsLoaded once
 * every value is in.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Inspection
{
    /// <summary>
    /// A failure mode listed on an inspection study: its description, whether it is a hidden or an
    /// evident failure, and whether its probability of failure falls (Down), stays level (Mid) or
    /// rises (Right) with age. The study's failure mode strings and the report read these.
    /// </summary>
    [Serializable]
    public class InspectionFailureMode : Model, ISerializable, IXmlSerializable
    {
        private string description;
        private InspectionFailureModeTypeEnum failureModeType;
        private bool probabilityDown;
        private bool probabilityMid;
        private bool probabilityRight;

        /// <summary>
        /// Neither GetObjectData nor WriteXml writes this link, so a serialised failure mode
        /// carries only its own five values.
        /// </summary>
        [Association]
        public InspectionStudy InspectionStudy;

        public InspectionFailureMode(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// IsLoaded is taken straight from the flag here, whereas the serialisation constructor and
        /// ReadXml always set it to true after reading.
        /// </summary>
        public InspectionFailureMode(Session session, bool initialise)
            : base(session)
        {
            IsLoaded = initialise;
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set
            {
                // The equality guard means assigning the current value again raises no change
                // notification.
                if (description != value)
                {
                    description = value;
                    OnPropertyChanged("Description", true, false, true);
                }
            }
        }

        public InspectionFailureModeTypeEnum FailureModeType
        {
            get { return failureModeType; }
            set
            {
                if (failureModeType != value)
                {
                    failureModeType = value;
                    OnPropertyChanged("FailureModeType", true, false, true);
                    // FailureModeTypeString is derived from the type, so its listeners are told as
                    // well, with a different last argument from the stored properties' calls.
                    OnPropertyChanged("FailureModeTypeString", true, false, false);
                }
            }
        }

        [NonPersistent]
        public string FailureModeTypeString
        {
            // Not stored: it is worked out from FailureModeType each time it is read.
            get { return EnumUtils.GetDescriptionLocalised(FailureModeType); }
        }

        public bool ProbabilityDown
        {
            get { return probabilityDown; }
            set
            {
                if (probabilityDown != value)
                {
                    probabilityDown = value;
                    OnPropertyChanged("ProbabilityDown", true, false, true);
                }
            }
        }

        public bool ProbabilityMid
        {
            get { return probabilityMid; }
            set
            {
                if (probabilityMid != value)
                {
                    probabilityMid = value;
                    OnPropertyChanged("ProbabilityMid", true, false, true);
                }
            }
        }

        public bool ProbabilityRight
        {
            get { return probabilityRight; }
            set
            {
                if (probabilityRight != value)
                {
                    probabilityRight = value;
                    OnPropertyChanged("ProbabilityRight", true, false, true);
                }
            }
        }

        #region Serialization

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The values are written in a fixed order that the serialisation constructor reads
            // back one by one, so the two lists must change together.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(Description);
            // The enum goes out as its int value and is cast back on reading, and a cast from an
            // int with no matching member still succeeds.
            writer.Write((int)FailureModeType);
            writer.Write(ProbabilityDown);
            writer.Write(ProbabilityMid);
            writer.Write(ProbabilityRight);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The session comes from the streaming context; if that context is not a Session, the as
        /// cast gives null and null is passed to the base.
        /// </summary>
        public InspectionFailureMode(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            // The values are assigned through the properties, so each one that differs from the
            // default raises its change notification during reading.
            Description = reader.ReadString();
            FailureModeType = (InspectionFailureModeTypeEnum)reader.ReadInt32();
            ProbabilityDown = reader.ReadBoolean();
            ProbabilityMid = reader.ReadBoolean();
            ProbabilityRight = reader.ReadBoolean();
            IsLoaded = true;
        }

        public XmlSchema GetSchema()
        {
            // Returns null, as the IXmlSerializable contract expects.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // MoveToContent skips to the next content node; if that is not an element, nothing is
            // read and IsLoaded is left as it was.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Named elements are read in the same order WriteXml writes them.
                Description = reader.ReadString("Description");
                FailureModeType = (InspectionFailureModeTypeEnum)reader.ReadInt32("FailureModeType");
                ProbabilityDown = reader.ReadBoolean("ProbabilityDown");
                ProbabilityMid = reader.ReadBoolean("ProbabilityMid");
                ProbabilityRight = reader.ReadBoolean("ProbabilityRight");
                IsLoaded = true;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // One named element per value, in the order ReadXml expects.
            writer.Write("Description", Description);
            writer.Write("FailureModeType", (int)FailureModeType);
            writer.Write("ProbabilityDown", ProbabilityDown);
            writer.Write("ProbabilityMid", ProbabilityMid);
            writer.Write("ProbabilityRight", ProbabilityRight);
        }

        #endregion
    }
}
