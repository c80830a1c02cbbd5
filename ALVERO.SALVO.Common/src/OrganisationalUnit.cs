/*
 * An XPO-persisted organisational unit whose name doubles as its display name, with an integer
 * reference to a remote object. The unit can exchange its name as XML through IXmlSerializable.
 * Setting the name notifies listeners of both Name and DisplayName, so bound views refresh both.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
namespace ALVERO.SALVO.Common
{
    [Serializable]
    public class OrganisationalUnit : OrganisationalObject, IXmlSerializable
    {
        private string name;
        Int32 remoteObjectOid;
        protected OrganisationalUnit()
            : base()
        {
        }

        public OrganisationalUnit(Session session)
            : base(session)
        {
        }

        public OrganisationalUnit(Session session, bool initialise)
            : base(session)
        {
            // This constructor marks the object as already loaded; the Session-only constructor
            // leaves that to the base class.
            IsLoaded = true;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                OnPropertyChanged("Name");
                // DisplayName is derived from Name, so its listeners must also be told.
                OnPropertyChanged("DisplayName");
            }
        }

        public override string DisplayName
        {
            get
            {
                return Name;
            }
        }

        public Int32 RemoteObjectOid
        {
            get { return remoteObjectOid; }
            set
            {
                // Notification is raised only on a real change; assigning the current value does
                // nothing.
                if (remoteObjectOid != value)
                {
                    remoteObjectOid = value;
                    OnPropertyChanged("RemoteObjectOid", true, false, true, true, true);
                }
            }
        }

        public override string ToString()
        {
            return $"Folder '{DisplayName}' {Oid} {UniqueID}";
        }
        #region Exchange
        public XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Use the specified reader to create the model
        /// </summary>
        /// <param name="reader">The reader</param>
        public void ReadXml(XmlReader reader)
        {
            // MoveToContent skips whitespace and comments; if no element follows, Name keeps its
            // previous value.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                Name = reader.ReadString("Name");
            }
        }

        /// <summary>
        /// Serialise this object to the specified writer
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // Only Name is exported; RemoteObjectOid and the identifiers are not written.
            writer.Write("Name", Name);
        }
        #endregion

    }
}
