using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.Serialization;
namespace ALVERO.SALVO.Common
{
    [Serializable]
    public class Person : Model, ISerializable, IXmlSerializable
    {
        private string identifier;
        private DateTime? lastModifiedDate;
        private string firstname;
        private string lastname;
        private string role;
        private string organisation;

        #region Associations

        [Association]
        public DecisionVersion DecisionVersion;
        [Association]
        public InventoryOptimiserBatch InventoryOptimiserBatch;

        #endregion

        /// <summary>
        /// Standard public constructor
        /// </summary>
        public Person()
        {
        }

        public Person(Session session)
            : base(session)
        {
        }

        public Person(Session session, bool initialise)
            : base(session)
        {
            this.IsLoaded = initialise;
        }
        #region ISerialisation
        /// <summary>
        /// Custom Serialisation Handling
        /// </summary>
        /// <param name="info">The handler</param>
        /// <param name="ctxt">The streaming context</param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(FirstName);
            writer.Write(LastName);
            writer.Write(Role);
            writer.Write(Organisation);
            writer.Write(Identifier);
            writer.AddToInfo(info);
        }

        /// <summary>
        /// Create a new instance of a Person object by deserialising it
        /// using the specified Session and SerializationInfo
        /// </summary>
        /// <param name="info">The SerialisationInfo object for the specified import</param>
        public Person(SerializationInfo info, StreamingContext ctxt)
            : base(ctxt.Context as Session)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            this.FirstName = reader.ReadString();
            this.LastName = reader.ReadString();
            this.Role = reader.ReadString();
            this.Organisation = reader.ReadString();
            this.Identifier = reader.ReadString();
        }
        #endregion

        #region Exchange
        /// <summary>
        /// Get the schema for this model, returns null as this is only needed when using the
        /// include methods
        /// </summary>
        /// <returns></returns>
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Use the specified reader to create the model
        /// </summary>
        /// <param name="reader">The reader</param>
        public virtual void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                this.FirstName = reader.ReadString("FirstName");
                this.LastName = reader.ReadString("LastName");
                this.Role = reader.ReadString("Role");
                this.Organisation = reader.ReadString("Organisation");
                this.Identifier = reader.ReadString("Identifier");

            }
        }

        /// <summary>
        /// Serialise this object to the specified writer
        /// </summary>
        /// <param name="writer"></param>
        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Write("FirstName", this.FirstName);
            writer.Write("LastName", this.LastName);
            writer.Write("Role", this.Role);
            writer.Write("Organisation", this.Organisation);
            writer.Write("Identifier", this.Identifier);
        }
        #endregion

        public DateTime? LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; OnPropertyChanged("LastModifiedDate"); }
        }

        public string Identifier
        {
            get
            {
                return identifier;
            }
            set
            {
                identifier = value;
                OnPropertyChanged("Identifier");
            }
        }

        public string FirstName
        {
            get
            {
                return firstname;
            }
            set
            {
                firstname = value;
                OnPropertyChanged("FirstName");
            }
        }

        /// <summary>
        /// The last name of the person.
        /// </summary>
        public string LastName
        {
            get
            {
                return lastname;
            }
            set
            {
                lastname = value;
                OnPropertyChanged("LastName");
            }
        }
        public string Role
        {
            get
            {
                return role;
            }
            set
            {
                role = value;
                OnPropertyChanged("Role");
            }
        }

        public string Organisation
        {
            get
            {
                return organisation;
            }
            set
            {
                organisation = value;
                OnPropertyChanged("Organisation");
            }
        }

        /// <summary>
        /// Get a human readable full name
        /// </summary>
        public string FullName
        {
            get
            {
                if (!String.IsNullOrWhiteSpace(FirstName))
                {
                    return String.Format("{0} {1}", FirstName, LastName);
                }
                return LastName;
            }
        }

        public string RoleAndOrganisation
        {
            get
            {
                if (String.IsNullOrEmpty(Organisation))
                {
                    return Role ?? "";
                }
                else
                {
                    return Role + " (" + Organisation + ")";
                }
            }
        }

        /// <summary>
        /// Clone using the specified session
        /// </summary>
        /// <param name="session">Destination session</param>
        /// <returns>A new clone or instance of this model in the specified session</returns>
        public Person Clone(Session session)
        {
            return new Person(session)
            {
                FirstName = this.FirstName,
                LastName = this.LastName,
                Role = this.Role,
                Organisation = this.Organisation,
                Identifier = this.Identifier
            };
        }
    }
}
