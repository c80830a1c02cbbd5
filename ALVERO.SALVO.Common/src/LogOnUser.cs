/*
 * Holds a log-on user as an XPO persistent object: names and job details, a status code with
 * activation and expiry dates, a stored password hash, per-application flags and a role. Setters
 * raise property-change notifications by name, and the nullable flag fields read as false until
 * they are set. AuthenticateUser checks CanLogin and Active status, then hashes a candidate
 * password and compares it with the stored hash. ReadXml and WriteXml exchange the same fields by
 * element name, and UpdateFromServerUser overwrites fields from a CentralServerUser, the plain
 * data class that closes the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ALVERO.SALVO.Utils;
using DevExpress.Data.Filtering;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Schema;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Implements IXmlSerializable, so XML serialisation goes through ReadXml and WriteXml below
    /// rather than through the public properties.
    /// </summary>
    [Serializable]
    public class LogOnUser : Model, IXmlSerializable
    {
        private string firstName;
        private bool isSelected;
        private string lastName;
        private string userName;
        private string jobTitle;
        private string organisation;
        /// <summary>
        /// Raw status code: StatusEnum maps it to PersonStatusType, and Status writes it without
        /// any check.
        /// </summary>
        private int status;
        /// <summary>
        /// ActivationDate is stamped by StatusEnum on a change into Active. ExpiryDate defaults to
        /// one year ahead only through the initialising constructor.
        /// </summary>
        private DateTime? activationDate;
        private DateTime? expiryDate;
        /// <summary>
        /// Holds the MD5 hash text when set through PlainTextPassword; the Password setter and
        /// ReadXml store whatever text they are given.
        /// </summary>
        private string password;
        /// <summary>
        /// The nullable flags start as null, and their bool properties compare them with true, so
        /// an unset flag reads as false. Once a flag has been set through its property it always
        /// holds a value.
        /// </summary>
        private Nullable<bool> loggedIn;
        private Nullable<bool> hidden;
        private Nullable<bool> canLogin;
        private Nullable<bool> canCreateTopLevelAssets;
        private Nullable<bool> canAccessAllAssets;
        private Nullable<bool> canAccessApplicationInspection;
        private Nullable<bool> canAccessApplicationLifespan;
        private Nullable<bool> canAccessApplicationProject;
        private Nullable<bool> canAccessApplicationMaintenance;
        private Nullable<bool> canAccessApplicationInventoryOptimiser;
        private Nullable<bool> canAccessApplicationSchedule;
        /// <summary>
        /// Set from an int code by both ReadXml and UpdateFromServerUser.
        /// </summary>
        private PermissionRoleEnum role;
        private Nullable<bool> hasPermissionLifespan;
        private Nullable<bool> hasPermissionMaintenance;
        private Nullable<bool> hasPermissionInspection;
        private Nullable<bool> hasPermissionProject;
        private Nullable<bool> hasPermissionInventoryOptimiser;
        private Nullable<bool> hasPermissionSchedule;
        private Nullable<bool> hasPermissionStAMP;
        /// <summary>
        /// CreatedDate is part of the XML exchange, while LastModifiedDate is set by
        /// UpdateFromServerUser to the current UTC time.
        /// </summary>
        private DateTime? createdDate;
        private DateTime? lastModifiedDate;
        protected LogOnUser()
            : base()
        {
        }

        /// <summary>
        /// Leaves every field at its default: Status 0, dates null, flags false, and Role at the
        /// enum's zero value.
        /// </summary>
        public LogOnUser(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Starts a new user as active and not hidden: ActivationDate comes from
        /// CommonUtilities.GetCurrentStandardTime and ExpiryDate is one year after the current UTC
        /// time. StatusEnum may then stamp ActivationDate again, if Active differs from the
        /// starting Status of 0 and the object is not loading. IsLoaded is set last, from
        /// initialise.
        /// </summary>
        public LogOnUser(Session session, bool initialise)
            : base(session)
        {
            this.ActivationDate = CommonUtilities.GetCurrentStandardTime();
            this.ExpiryDate = DateTime.UtcNow.AddYears(1);
            this.StatusEnum = PersonStatusType.Active;
            this.Hidden = false;
            this.IsLoaded = initialise;
        }

        #region Persistent Properties

        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        public string LastName
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
                OnPropertyChanged("LastName");
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
                OnPropertyChanged("UserName");
            }
        }

        public string JobTitle
        {
            get
            {
                return jobTitle;
            }
            set
            {
                jobTitle = value;
                OnPropertyChanged("JobTitle");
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
        /// Reading maps any Status not defined in PersonStatusType to Disabled; for example, a
        /// stored 99 reads as Disabled while Status stays 99.
        /// </summary>
        public PersonStatusType StatusEnum
        {
            get
            {
                if (Enum.IsDefined(typeof(PersonStatusType), Status))
                {
                    return (PersonStatusType)Status;
                }

                return PersonStatusType.Disabled;
            }
            set
            {
                // Setting the current value does nothing, so ActivationDate is stamped only on a
                // real change into Active, and not while the object is loading.
                if (Status != (int)value)
                {
                    if ((!this.IsLoading) && (value == PersonStatusType.Active))
                    {
                        ActivationDate = ALVERO.SALVO.Common.CommonUtilities.GetCurrentStandardTime();
                    }

                    Status = (int)value;
                    OnPropertyChanged("Status");
                    OnPropertyChanged("StatusEnum");
                }
            }
        }

        /// <summary>
        /// Writes the code with no check and no ActivationDate stamp. ReadXml uses this path, so
        /// loaded users keep the activation date read with them.
        /// </summary>
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
                OnPropertyChanged("Status");
                OnPropertyChanged("StatusEnum");
            }
        }

        public DateTime? ActivationDate
        {
            get
            {
                return activationDate;
            }
            set
            {
                activationDate = value;
                OnPropertyChanged("ActivationDate");
            }
        }
        

        public DateTime? ExpiryDate
        {
            get
            {
                return expiryDate;
            }
            set
            {
                expiryDate = value;
                OnPropertyChanged("ExpiryDate");
            }
        }

        /// <summary>
        /// Stores the text as given, with no hashing, so a value set here must already be in the
        /// form GetMd5Hash produces or AuthenticateUser will not match it. PlainTextPassword is
        /// notified too, because its getter returns this value.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                OnPropertyChanged("Password");
                OnPropertyChanged("PlainTextPassword");
            }
        }

        public DateTime? CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; OnPropertyChanged("CreatedDate"); }
        }

        public DateTime? LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; OnPropertyChanged("LastModifiedDate"); }
        }

        /// <summary>
        /// Ticked in a list of users (the library's permissions window).
        /// </summary>
        [NonPersistent]
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; OnPropertyChanged("IsSelected", false, false); }
        }

        /// <summary>
        /// Not persisted; the getter returns the stored hash, not the plain text.
        /// </summary>
        [NonPersistent]
        public string PlainTextPassword
        {
            get
            {
                return Password;
            }
            set
            {
                // The setter hashes the value with a short-lived MD5 instance and stores the
                // result through Password. Its guard compares the incoming plain text with the
                // stored hash text, and skips the assignment only when those two strings are
                // equal.
                using (MD5 md5Hash = MD5.Create())
                {
                    if (Password != value)
                    {
                        Password = MyMD5.GetMd5Hash(md5Hash, value);
                    }
                }
            }
        }

        /// <summary>
        /// Like the other flag properties, null reads as false, and setting always stores a value
        /// and raises the change by the property's name.
        /// </summary>
        public bool LoggedIn
        {
            get
            {
                return loggedIn == true;
            }
            set
            {
                loggedIn = value;
                OnPropertyChanged("LoggedIn");
            }
        }

        public bool Hidden
        {
            get
            {
                return hidden == true;
            }
            set
            {
                hidden = value;
                OnPropertyChanged("Hidden");
            }
        }

        public bool CanLogin
        {
            get
            {
                return canLogin == true;
            }
            set
            {
                canLogin = value;
                OnPropertyChanged("CanLogin");
            }
        }

        public bool CanCreateTopLevelAssets
        {
            get
            {
                return canCreateTopLevelAssets == true;
            }
            set
            {
                canCreateTopLevelAssets = value;
                OnPropertyChanged("CanCreateTopLevelAssets");
            }
        }

        public bool CanAccessAllAssets
        {
            get
            {
                return canAccessAllAssets == true;
            }
            set
            {
                canAccessAllAssets = value;
                OnPropertyChanged("CanAccessAllAssets");
            }
        }

        public bool CanAccessApplicationInspection
        {
            get
            {
                return canAccessApplicationInspection == true;
            }
            set
            {
                canAccessApplicationInspection = value;
                OnPropertyChanged("CanAccessApplicationInspection");
            }
        }

        public bool CanAccessApplicationLifespan
        {
            get
            {
                return canAccessApplicationLifespan == true;
            }
            set
            {
                canAccessApplicationLifespan = value;
                OnPropertyChanged("CanAccessApplicationLifespan");
            }
        }

        public bool CanAccessApplicationProject
        {
            get
            {
                return canAccessApplicationProject == true;
            }
            set
            {
                canAccessApplicationProject = value;
                OnPropertyChanged("CanAccessApplicationProject");
            }
        }

        public bool CanAccessApplicationMaintenance
        {
            get
            {
                return canAccessApplicationMaintenance == true;
            }
            set
            {
                canAccessApplicationMaintenance = value;
                OnPropertyChanged("CanAccessApplicationMaintenance");
            }
        }

        public bool CanAccessApplicationInventoryOptimiser
        {
            get
            {
                return canAccessApplicationInventoryOptimiser == true;
            }
            set
            {
                canAccessApplicationInventoryOptimiser = value;
                OnPropertyChanged("CanAccessApplicationInventoryOptimiser");
            }
        }

        public bool CanAccessApplicationSchedule
        {
            get
            {
                return canAccessApplicationSchedule == true;
            }
            set
            {
                canAccessApplicationSchedule = value;
                OnPropertyChanged("CanAccessApplicationSchedule");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks run in order: CanLogin, then Active status, so a blocked or inactive user fails
        /// before any hashing. Only then is the candidate hashed the same way as in
        /// PlainTextPassword and compared with Password by ordinal, case-sensitive string equality.
        /// </summary>
        public bool AuthenticateUser(string password)
        {
            if (!CanLogin)
            {
                return false;
            }

            if (StatusEnum != PersonStatusType.Active)
            {
                return false;
            }

            using (MD5 md5Hash = MD5.Create())
            {
                // The parameter is overwritten with its hash, so the plain text is not kept past
                // this point.
                password = MyMD5.GetMd5Hash(md5Hash, password);
            }

            if (password == Password)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives "FirstName LastName"; a null part becomes empty, so a user with only a last name
        /// gets a leading space.
        /// </summary>
        public override string ToString()
        {
            return $"{FirstName} {LastName}";
        }

        #endregion

        #region ExchangeModel


        /// <summary>
        /// No schema is supplied.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }


        /// <summary>
        /// Reads only when MoveToContent lands on an element; otherwise the object is left
        /// unchanged. Element names mirror WriteXml, so both methods must change together.
        /// LastModifiedDate and IsSelected are not exchanged.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Every value is assigned through its public setter, so each field raises its
                // change notification as it is read.
                UserName = reader.ReadString("UserName");
                ActivationDate = reader.ReadNullableDate("ActivationDate");
                CreatedDate = reader.ReadNullableDate("CreatedDate");
                ExpiryDate = reader.ReadNullableDate("ExpiryDate");
                // The stored hash is assigned through Password, not PlainTextPassword, so it is
                // not hashed a second time.
                Password = reader.ReadString("Password");
                LoggedIn = reader.ReadBoolean("LoggedIn");
                Hidden = reader.ReadBoolean("Hidden");
                FirstName = reader.ReadString("FirstName");
                LastName = reader.ReadString("LastName");
                JobTitle = reader.ReadString("JobTitle");
                Organisation = reader.ReadString("Organisation");
                // Uses raw Status, so loading does not restamp the ActivationDate read above.
                Status = reader.ReadInt32("Status");
                // An undefined role code is ignored and the current Role is kept, which on a fresh
                // object is the enum's zero value.
                int r = reader.ReadInt32("Role");
                if (Enum.IsDefined(typeof(PermissionRoleEnum), r))
                {
                    this.Role = (PermissionRoleEnum)r;
                }
                CanLogin = reader.ReadBoolean("CanLogin");
                CanAccessAllAssets = reader.ReadBoolean("CanAccessAllAssets");
                CanCreateTopLevelAssets = reader.ReadBoolean("CanCreateTopLevelAssets");
                HasPermissionLifespan = reader.ReadBoolean("HasPermissionLifespan");
                HasPermissionMaintenance = reader.ReadBoolean("HasPermissionMaintenance");
                HasPermissionInspection = reader.ReadBoolean("HasPermissionInspection");
                HasPermissionProject = reader.ReadBoolean("HasPermissionProject");
                HasPermissionInventoryOptimiser = reader.ReadBoolean("HasPermissionInventoryOptimiser");
                HasPermissionSchedule = reader.ReadBoolean("HasPermissionSchedule");
                HasPermissionStAMP = reader.ReadBoolean("HasPermissionStAMP");
                CanAccessApplicationLifespan = reader.ReadBoolean("CanAccessApplicationLifespan");
                CanAccessApplicationMaintenance = reader.ReadBoolean("CanAccessApplicationMaintenance");
                CanAccessApplicationInspection = reader.ReadBoolean("CanAccessApplicationInspection");
                CanAccessApplicationProject = reader.ReadBoolean("CanAccessApplicationProject");
                CanAccessApplicationInventoryOptimiser = reader.ReadBoolean("CanAccessApplicationInventoryOptimiser");
                CanAccessApplicationSchedule = reader.ReadBoolean("CanAccessApplicationSchedule");
            }
        }


        /// <summary>
        /// Flags are written through their bool properties, so an unset flag is written as false.
        /// Role is written as its int code, the form ReadXml checks with Enum.IsDefined.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.Write("UserName", UserName);
            writer.Write("ActivationDate", ActivationDate);
            writer.Write("CreatedDate", CreatedDate);
            writer.Write("ExpiryDate", ExpiryDate);
            writer.Write("Password", Password);
            writer.Write("LoggedIn", LoggedIn);
            writer.Write("Hidden", Hidden);
            writer.Write("FirstName", FirstName);
            writer.Write("LastName", LastName);
            writer.Write("JobTitle", JobTitle);
            writer.Write("Organisation", Organisation);
            writer.Write("Status", Status);
            writer.Write("Role", (int)Role);
            writer.Write("CanLogin", CanLogin);
            writer.Write("CanAccessAllAssets", CanAccessAllAssets);
            writer.Write("CanCreateTopLevelAssets", CanCreateTopLevelAssets);
            writer.Write("HasPermissionLifespan", HasPermissionLifespan);
            writer.Write("HasPermissionMaintenance", HasPermissionMaintenance);
            writer.Write("HasPermissionInspection", HasPermissionInspection);
            writer.Write("HasPermissionProject", HasPermissionProject);
            writer.Write("HasPermissionInventoryOptimiser", HasPermissionInventoryOptimiser);
            writer.Write("HasPermissionSchedule", HasPermissionSchedule);
            writer.Write("HasPermissionStAMP", HasPermissionStAMP);
            writer.Write("CanAccessApplicationLifespan", CanAccessApplicationLifespan);
            writer.Write("CanAccessApplicationMaintenance", CanAccessApplicationMaintenance);
            writer.Write("CanAccessApplicationInspection", CanAccessApplicationInspection);
            writer.Write("CanAccessApplicationProject", CanAccessApplicationProject);
            writer.Write("CanAccessApplicationInventoryOptimiser", CanAccessApplicationInventoryOptimiser);
            writer.Write("CanAccessApplicationSchedule", CanAccessApplicationSchedule);
        }
        #endregion

        #region Associations

        /// <summary>
        /// XPO collection of linked OrganisationalObject records; the name passed to GetCollection
        /// must match this property's name.
        /// </summary>
        [Association("OrganisationalObjectsLogOnUsers", typeof(OrganisationalObject))]
        public XPCollection<OrganisationalObject> OrganisationalObjectPermissions
        {
            get { return GetCollection<OrganisationalObject>("OrganisationalObjectPermissions"); }
        }
        #endregion

        /// <summary>
        /// Does no check on the value: ReadXml checks the code before setting it, but
        /// UpdateFromServerUser does not.
        /// </summary>
        public PermissionRoleEnum Role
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

        public bool HasPermissionLifespan
        {
            get
            {
                return hasPermissionLifespan == true;
            }
            set
            {
                hasPermissionLifespan = value;
                OnPropertyChanged("HasPermissionLifespan");
            }
        }

        public bool HasPermissionMaintenance
        {
            get
            {
                return hasPermissionMaintenance == true;
            }
            set
            {
                hasPermissionMaintenance = value;
                OnPropertyChanged("HasPermissionMaintenance");
            }
        }

        public bool HasPermissionInspection
        {
            get
            {
                return hasPermissionInspection == true;
            }
            set
            {
                hasPermissionInspection = value;
                OnPropertyChanged("HasPermissionInspection");
            }
        }

        public bool HasPermissionProject
        {
            get
            {
                return hasPermissionProject == true;
            }
            set
            {
                hasPermissionProject = value;
                OnPropertyChanged("HasPermissionProject");
            }
        }

        public bool HasPermissionInventoryOptimiser
        {
            get
            {
                return hasPermissionInventoryOptimiser == true;
            }
            set
            {
                hasPermissionInventoryOptimiser = value;
                OnPropertyChanged("HasPermissionInventoryOptimiser");
            }
        }

        public bool HasPermissionSchedule
        {
            get
            {
                return hasPermissionSchedule == true;
            }
            set
            {
                hasPermissionSchedule = value;
                OnPropertyChanged("HasPermissionSchedule");
            }
        }

        public bool HasPermissionStAMP
        {
            get
            {
                return hasPermissionStAMP == true;
            }
            set
            {
                hasPermissionStAMP = value;
                OnPropertyChanged("HasPermissionStAMP");
            }
        }

        /// <summary>
        /// Overwrites local identity and permissions from the central record. SelectedSite and its
        /// Permissions must be set first, or the reads below throw a NullReferenceException.
        /// Status, password, Hidden and the CanAccessApplication flags are left as they were.
        /// </summary>
        public void UpdateFromServerUser(CentralServerUser userJson)
        {
            this.UserName = userJson.userName;
            this.FirstName = userJson.firstName;
            this.LastName = userJson.lastName;
            // from the calling Site
            this.HasPermissionInspection = userJson.SelectedSite.Permissions.hasPermissionInspection;
            // Every permission comes from the selected site; associatedSites is not consulted.
            this.HasPermissionInventoryOptimiser = userJson.SelectedSite.Permissions.hasPermissionInventoryOptimiser;
            this.HasPermissionLifespan = userJson.SelectedSite.Permissions.hasPermissionLifespan;
            this.HasPermissionMaintenance = userJson.SelectedSite.Permissions.hasPermissionMaintenance;
            this.HasPermissionProject = userJson.SelectedSite.Permissions.hasPermissionProject;
            this.HasPermissionSchedule = userJson.SelectedSite.Permissions.hasPermissionSchedule;
            this.HasPermissionStAMP = userJson.SelectedSite.Permissions.hasPermissionStAMP;
            // Any user updated this way is allowed to log in whatever its previous CanLogin value,
            // though AuthenticateUser still requires Active status.
            this.CanLogin = true;

            this.LastModifiedDate = System.DateTime.UtcNow;
            // The expiry comes from licenceExpiryDate, not expiryDate, and a null there clears the
            // local expiry.
            this.ExpiryDate = userJson.licenceExpiryDate;
            this.Organisation = userJson.org;
            // level is cast straight to PermissionRoleEnum without the IsDefined check that
            // ReadXml applies, so a code outside the enum is stored as it is.
            this.Role = (PermissionRoleEnum)userJson.SelectedSite.Permissions.level;
        }
    }

    /// <summary>
    /// Plain data record of a central-server user with lower-case property names; the trailing
    /// comments give each column's nullability and type. LogOnUser.UpdateFromServerUser reads only
    /// its names, org, licenceExpiryDate and SelectedSite.
    /// </summary>
    public class CentralServerUser
    {
        public string id { get; set; }//	NO	LIST<CHAR>
        public string firstName { get; set; }//	NO	LIST<CHAR>
        public string lastName { get; set; }//	NO	LIST<CHAR>
        public string userName { get; set; }//	YES	LIST<CHAR>
        public string status { get; set; }//	YES	LIST<CHAR>
        public DateTime? activationDate { get; set; }//	YES	DATETIME
        public DateTime? expiryDate { get; set; }//	YES	DATETIME
        public string password { get; set; }//	YES	LIST<CHAR>
        public string email { get; set; }//	YES	LIST<CHAR>
        public string phoneNumber { get; set; }//	YES	LIST<CHAR>
        public int role { get; set; }//	YES	INT(10)
        public List<Site> associatedSites { get; set; } //        Collection of Site Objects which have the appopriate Permissions.
        public DateTime? licenceExpiryDate { get; set; }//	YES	DATETIME
        public bool? isDeleted { get; set; }//	NO	BIT(1)
        public bool? isDisabled { get; set; }//	NO	BIT(1)
        public bool? CanUseLocalDBs { get; set; }//	NO	BIT(1)
        public bool? CanUseRemoteDBs { get; set; }//	NO	BIT(1)
        public bool? CanDeploySchemaToSites { get; set; }//	NO	BIT(1)
        public string org { get; set; }//	YES	LIST<CHAR>
        public string licence { get; set; }//	YES	LIST<CHAR>
        public DateTime? lastUpdated { get; set; }//	YES	DATETIME
        public string normalizedUserName { get; set; }//	YES	LIST<CHAR>
        public string normalizedEmail { get; set; }//	YES	LIST<CHAR>
        public bool emailConfirmed { get; set; }//	NO	BIT(1)
        public string passwordHash { get; set; }//	YES	LIST<CHAR>
        public string securityStamp { get; set; }//	YES	LIST<CHAR>
        public string concurrencyStamp { get; set; }//	YES	LIST<CHAR>
        public string phoneNumberConfirmed { get; set; }//	NO	BIT(1)
        public bool? twoFactorEnabled { get; set; }//	NO	BIT(1)
        public string lockoutEnd { get; set; }//	YES	DATETIME
        public bool? lockoutEnabled { get; set; }//	NO	BIT(1)
        public int accessFailedCount { get; set; }//	NO	INT(10)

        #region Hackup 
        // added to proviude a safety net for determining - programmatically - whether a user has permission to connect to a datasource
        public Site SelectedSite { get; set; }
        public DateTime OfflineAccessEnd { get; set; }
        // reflects the true permission to manage local/ remote datasets.
        public bool AllowUseLocalDBs
        {
            get
            {
                if (CanUseLocalDBs == null)
                    return false;
                else
                    return this.CanUseLocalDBs.Value;
            }
        }
        public bool AllowUseRemoteDBs
        {
            get
            {
                if (CanUseRemoteDBs == null)
                    return false;
                else
                    return this.CanUseRemoteDBs.Value;
            }
        }
        public bool AllowDeploySchemaToSites
        {
            get
            {
                if (CanDeploySchemaToSites == null)
                    return false;
                else
                    return this.CanDeploySchemaToSites.Value;
            }
        }
        public string encryptedTemporaryLicense { get; set; }
        #endregion
    }
}
