/*
 * Links one schedule task to one schedule resource with a required count, and saves that link both
 * by binary serialization and as XML. Each writer emits the task id, then the resource id, then
 * Required, and each reader takes them back in that order. The readers store the two ids in the
 * temporary nullable Guid fields and leave the ScheduleTask and ScheduleResource associations
 * themselves unset.
 */
using System;
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Schedule
{
    /// <summary>
    /// This is the join class that performs the many to many link between "ScheduleTask" and "ScheduleResource"
    /// </summary>
    [Serializable]
    [DeferredDeletion(false)]
    public class ScheduleTaskResource : Model, ISerializable, IXmlSerializable
    {
        public ScheduleTaskResource(Session session) : base(session) { }

        public ScheduleTaskResource(Session session, bool initialise)
            : base(session)
        {
            IsLoaded = initialise;
        }

        private int _Required;
        public int Required
        {
            get { return _Required; }
            set
            {
                // Raises the change notification on every assignment, even when the value is
                // unchanged, unlike the two association setters below.
                _Required = value; OnPropertyChanged("Required", true, true, true, true, true);
            }
        }

        /// <summary>
        /// Holds the resource id read by ReadObjectData or ReadXml, since deserialization yields
        /// only the id and not the ScheduleResource object.
        /// </summary>
        internal Guid? tempImportResource;
        private ScheduleResource _ScheduleResource;
        [Association(typeof(ScheduleResource))]
        public ScheduleResource ScheduleResource
        {
            get { return _ScheduleResource; }
            set
            {
                // Reference comparison, so assigning the same object again raises no notification.
                if (_ScheduleResource != value)
                {
                    _ScheduleResource = value;
                    OnPropertyChanged("ScheduleResource", true, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Holds the task id read during deserialization, in place of the ScheduleTask association,
        /// which the readers never set.
        /// </summary>
        internal Guid? tempImportTask;
        private ScheduleTask _ScheduleTask;
        [Association(typeof(ScheduleTask))]
        public ScheduleTask ScheduleTask
        {
            get { return _ScheduleTask; }
            set
            {
                if (_ScheduleTask != value)
                {
                    _ScheduleTask = value;
                    OnPropertyChanged("ScheduleTask", true, true, true, true, true);
                }
            }
        }

        #region ISerializable Members

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = WriteObjectData();
            writer.AddToInfo(info);
        }

        /// <summary>
        /// The Session must be passed in StreamingContext.Context; any other context object makes
        /// the `as` cast yield null for the base constructor.
        /// </summary>
        public ScheduleTaskResource(SerializationInfo info, StreamingContext ctxt)
            : this(ctxt.Context as Session)
        {
            ReadObjectData(info, ctxt);
            // Set only after all fields are read, so IsLoaded stays unset if reading throws
            // partway.
            IsLoaded = true;
        }

        public SerializationWriter WriteObjectData()
        {
            // ScheduleTask must be set before writing, or reading its UniqueID throws.
            SerializationWriter writer = SerializationWriter.GetWriter();
            //Task is required
            writer.WriteNullableGuid(ScheduleTask.UniqueID);
            //Resource might not exist
            if (ScheduleResource != null)
                writer.WriteNullableGuid(ScheduleResource.UniqueID);
            else
                writer.WriteNullableGuid(null);
            writer.Write(Required);
            return writer;
        }

        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            // Must read in exactly the order WriteObjectData wrote: task, resource, Required.
            tempImportTask = reader.ReadGUID();
            tempImportResource = reader.ReadGUID();
            Required = reader.ReadInt32();
            return reader;
        }

        #endregion

        #region IXmlSerializable members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // MoveToContent skips whitespace and declarations; if the reader is not on an element,
            // nothing is read and the fields keep their previous values.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                tempImportTask = reader.ReadGuid("TaskGUID");
                tempImportResource = reader.ReadGuid("ResourceGUID");
                Required = reader.ReadInt32("Required");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.Write("TaskGUID", ScheduleTask.UniqueID);
            //Resource might not exist
            if (ScheduleResource != null)
                writer.Write("ResourceGUID", ScheduleResource.UniqueID);
            else
                writer.Write("ResourceGUID", Guid.Empty);
            writer.Write("Required", Required);
        }

        #endregion
    }
}
