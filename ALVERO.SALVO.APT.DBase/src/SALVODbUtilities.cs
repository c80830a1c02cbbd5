/*
 * Sets up and tears down the XPO data layers that the rest of the program reads and writes
 * through, and runs the database maintenance that depends on them. InitXPODatabase builds the
 * primary thread-safe data layer and installs it as the XPO default. It can also update the schema
 * and widen columns on SQL Server, then wires up the time provider, defaults and permissions.
 * InitSecondaryXPODatabase does the same for a second data layer, without touching the XPO
 * defaults or the shared flags. Later callers take fresh units of work from these layers to seed
 * data, load decisions, commit or roll back with readable error messages, write audit events, find
 * a default asset group and generate bulk test libraries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using ALVERO.SALVO.Common;
using ALVERO.SALVO.Inspection;
using ALVERO.SALVO.InventoryOptimiser;
using ALVERO.SALVO.Lifespan;
using ALVERO.SALVO.Maintenance;
using ALVERO.SALVO.Project;
using ALVERO.SALVO.Schedule;
using ALVERO.SALVO.Stamp;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Reflection;
using Asset = ALVERO.SALVO.Common.AssetEntity;

namespace ALVERO.SALVO.APT.DBase
{
    /// <summary>
    /// All members are static, so the data layers, the secondary session, the time provider and
    /// both flags are shared by the whole process. Calling InitXPODatabase again replaces the
    /// primary layer and the XPO defaults in place.
    /// </summary>
    public static class SALVODbUtilities
    {

        /// <summary>
        /// Copied from deployDb by InitXPODatabase. It decides whether that call updates the schema
        /// and writes the object type records.
        /// </summary>
        public static bool UpdateSchema = false; // Set to true to allow schema data to be updated
        /// <summary>
        /// Copied from deployDb by InitXPODatabase. InitDBDataIfMissing and InitialiseLibrary
        /// return at once while it is false, so seed data is written only after a deploying
        /// initialisation. InitSecondaryXPODatabase leaves it unchanged.
        /// </summary>
        public static bool InitData = false; // Set to true to allow init data to be updated

        /// <summary>
        /// Unit of work created and connected by InitSecondaryXPODatabase on DataLayerSecondary. It
        /// stays null until that method runs.
        /// </summary>
        public static Session DefaultSessionSecondary { get; set; }
        /// <summary>
        /// Primary layer created by InitXPODatabase, which also installs it as
        /// XpoDefault.DataLayer. While it is null, IsDBAvailable returns false, IsLocalDB returns
        /// true and WriteLog does nothing.
        /// </summary>
        public static ThreadSafeDataLayer DataLayer { get; set; }
        /// <summary>
        /// Secondary layer created by InitSecondaryXPODatabase. GetNewUnitOfWork and WriteLog use
        /// it when useSecondary is true.
        /// </summary>
        public static ThreadSafeDataLayer DataLayerSecondary { get; set; }
        /// <summary>
        /// Created by InitXPODatabase, which hands the same instance to
        /// CommonUtilities.TimeProvider so both references point at one provider.
        /// </summary>
        public static SALVODbTimeProvider TimeProvider { get; set; }

        // string used to create new views - see view section below
        private static string[] ViewDefinitions = {@"
create view if not exists SearchObject as
select oo.Oid, oo.Parent, oo.ObjectType, lower(ou.Name) Name
from OrganisationalObject oo, OrganisationalUnit ou
where oo.ObjectType = 34
and oo.Oid = ou.Oid
union
select oo.Oid, oo.Parent, oo.ObjectType, lower(ag.GroupID || ' ' || ag.Name)
from OrganisationalObject oo, AssetGroup ag
where oo.ObjectType = 30
and oo.Oid = ag.Oid
union
select oo.Oid, oo.Parent, oo.ObjectType, lower(d.DecisionRef)
from OrganisationalObject oo, Decision d
where oo.Oid = d.Oid
union
select dv.Oid, dv.Decision, 32, lower(d.DecisionRef || '/' || dv.VersionRef || '-' || dv.DecisionName)
from OrganisationalObject oo, Decision d, DecisionVersion dv
where oo.Oid = dv.Oid
and d.Oid = dv.Decision
union
select oo.Oid, oo.Parent, oo.ObjectType, lower(sc.Name)
from OrganisationalObject oo, Scenario sc
where oo.ObjectType = 37
and oo.Oid = sc.Oid;
"};

        /// <summary>
        /// Start database connection and write reference to XpoDefault.Session.
        /// </summary>
        /// <param name="connectionHelper">Provides the connection string of the database to create or open</param>
        /// <param name="autoCreateOption">Flag to specify whether to  create new db if non-existent. </param>
        /// <param name="deployDb">Update the schema and initial data</param>
        public static void InitXPODatabase(IConnectionHelper connectionHelper, DevExpress.Xpo.DB.AutoCreateOption autoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None, bool deployDb = false)
        {
            // record flags for use elsewhere
            UpdateSchema = deployDb;
            // Both flags take the same value, so a deploying start both updates the schema and
            // allows seed data to be written later.
            InitData = deployDb;

            // The dictionary collects XPO class metadata from every assembly listed below. The
            // data layer only knows the persistent types found in these assemblies, so a module
            // whose types live elsewhere must have an assembly entry added here.
            var reflectionDictionary = new DevExpress.Xpo.Metadata.ReflectionDictionary();
            // The XPO assembly comes first so XPO's own XPObjectType class is in the dictionary
            // next to the module assemblies for assets, maintenance, lifespan, inspection, change
            // evaluator, schedule, stamp and inventory optimiser.
            var theTypes = new List<Assembly>
            {
                Assembly.GetAssembly(typeof(DevExpress.Xpo.XPObjectType)), 
                Assembly.GetAssembly(typeof(Asset)),
                Assembly.GetAssembly(typeof(MaintenanceDecision)),
                Assembly.GetAssembly(typeof(LifespanDecision)),
                Assembly.GetAssembly(typeof(InspectionDecision)),
                Assembly.GetAssembly(typeof(ChangeEvaluatorDecision)),
                Assembly.GetAssembly(typeof(ALVERO.SALVO.Schedule.ScheduleDecision)),
                Assembly.GetAssembly(typeof(ALVERO.SALVO.Stamp.StampDecision)),
                Assembly.GetAssembly(typeof(InventoryOptimiserDecision))}.ToArray();
            // The same array is passed later to UpdateSchema and CreateObjectTypeRecords, so
            // schema updates cover exactly the assemblies collected here.
            reflectionDictionary.CollectClassInfos(theTypes);

            // create thread-safe data layer
            DataLayer = new ThreadSafeDataLayer(reflectionDictionary, XpoDefault.GetConnectionProvider(connectionHelper.ConnectionString, autoCreateOption));

            // Generic XPO context data store used by XPO objects where a Session is not specifically defined 
            XpoDefault.DataLayer = DataLayer;
            // The default session is a UnitOfWork on the same layer. Code that creates XPO objects
            // without naming a session ends up in it.
            XpoDefault.Session = new UnitOfWork(DataLayer);

            // Update db schema only when required.
            if (UpdateSchema)
            {
                // Schema and object type records are written only on a deploying start. On other
                // starts the existing tables are used as they are.
                XpoDefault.Session.UpdateSchema(theTypes);
                // Object type records are written before the column fix below runs, as the
                // existing comment requires.
                XpoDefault.Session.CreateObjectTypeRecords(theTypes);

                // fix db tables - better to do this after creating objecttypes to get all the columns and tables
                if (DataLayer?.ConnectionProvider is MSSqlConnectionProvider mssqlConnectionProvider &&
                    mssqlConnectionProvider.Connection is SqlConnection)
                {
                    // Runs only when the provider is XPO's SQL Server provider with a SqlClient
                    // connection. SQLite databases never reach it.
                    UpdateDBFieldLengthsFor311_33(XpoDefault.Session);
                }
            }

            // For DB Pooling to work XpoDefault.Session shouldn't be left connected otherwise a new connection is created every time a new unit of work is created. 
            XpoDefault.Session.Connect();
            // The IsConnected value read below is discarded; the read only happens when
            // Session.DefaultSession is set.
            if (Session.DefaultSession != null)
            {
                // Discarding the result with "_ =" keeps the property access as a plain statement.
                _ = XpoDefault.Session.IsConnected;
            }

            // set the time provider
            TimeProvider = new SALVODbTimeProvider();
            // The time provider, the refreshed defaults and the permission switch all follow the
            // session set-up above. Permissions.Enabled is read from EnterpriseDefaults only after
            // RefreshDefaults, so it reflects the database just opened.
            ALVERO.SALVO.Common.CommonUtilities.TimeProvider = TimeProvider;

            // The defaults objects built over the previous XpoDefault.Session (a database opened
            // before in this run) are dropped, so they are read from this database.
            ALVERO.SALVO.Common.DefaultManager.RefreshDefaults();

            // stop gap - should be saved against the customer
            ALVERO.SALVO.Common.Permissions.Enabled = ALVERO.SALVO.Common.DefaultManager.EnterpriseDefaults.PermissionsEnabled;
        }

        /// <summary>
        /// Mirrors InitXPODatabase for a second database, but its results are kept only in
        /// DataLayerSecondary and DefaultSessionSecondary. The XPO defaults, UpdateSchema,
        /// InitData, the time provider and the defaults manager are all left as they were, so it
        /// can run after the primary start without disturbing it. deployDb is used directly here
        /// instead of the flags.
        /// </summary>
        public static void InitSecondaryXPODatabase(IConnectionHelper connectionHelper, DevExpress.Xpo.DB.AutoCreateOption autoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None, bool deployDb = false)
        {
            var reflectionDictionary = new DevExpress.Xpo.Metadata.ReflectionDictionary();
            var theTypes = new List<Assembly>
            {
                                Assembly.GetAssembly(typeof(DevExpress.Xpo.XPObjectType)), Assembly.GetAssembly(typeof(Asset)),
                Assembly.GetAssembly(typeof(MaintenanceDecision)),
                Assembly.GetAssembly(typeof(LifespanDecision)),
                Assembly.GetAssembly(typeof(InspectionDecision)),
                Assembly.GetAssembly(typeof(ChangeEvaluatorDecision)),
                Assembly.GetAssembly(typeof(ALVERO.SALVO.Schedule.ScheduleDecision)),
                Assembly.GetAssembly(typeof(ALVERO.SALVO.Stamp.StampDecision)),
                Assembly.GetAssembly(typeof(InventoryOptimiserDecision))}.ToArray();
            // Collects the same assembly list as the primary start, so both layers map the same
            // persistent types.
            reflectionDictionary.CollectClassInfos(theTypes);

            // create thread-safe data layer
            DataLayerSecondary = new ThreadSafeDataLayer(reflectionDictionary, XpoDefault.GetConnectionProvider(connectionHelper.ConnectionString, autoCreateOption));

            // Generic XPO context data store used by XPO objects where a Session is not specifically defined 
            DefaultSessionSecondary = new UnitOfWork(DataLayerSecondary);

            // Update db schema only if new database and tables have not already been created.
            if (deployDb)
            {
                // Schema and object type records are written only when deployDb is true, against
                // the secondary database alone.
                DefaultSessionSecondary.UpdateSchema(theTypes);
                DefaultSessionSecondary.CreateObjectTypeRecords(theTypes);

                // fix db tables - better to do this after creating objecttypes to get all the columns and tables
                if (DataLayerSecondary?.ConnectionProvider is MSSqlConnectionProvider mssqlConnectionProvider &&
                    mssqlConnectionProvider.Connection is SqlConnection)
                {
                    // Applies the same SQL Server column widening to the secondary database.
                    UpdateDBFieldLengthsFor311_33(DefaultSessionSecondary);
                }
            }

            // For DB Pooling to work XpoDefault.Session shouldn't be left connected otherwise a new connection is created every time a new unit of work is created. 
            DefaultSessionSecondary.Connect();
            // Checks the primary default session, not the secondary one, before reading the
            // secondary session's IsConnected.
            if (Session.DefaultSession != null)
            {
                _ = DefaultSessionSecondary.IsConnected;
            }
        }

        /// <summary>
        /// Allows Unit of Work objects (normally lightweight) to be created without queuing.
        /// </summary>
        /// <returns>A new UnitOfWork on the primary or secondary data layer</returns>
        public static UnitOfWork GetNewUnitOfWork(bool useSecondary = false)
        {
            // Each call builds a new UnitOfWork on the chosen layer, with no pooling or queuing in
            // this class. The matching Init method must have set that layer first. Callers own the
            // unit of work and should dispose it, as CreateDatabaseViews and WriteLog do with
            // using.
            return new UnitOfWork(useSecondary ? DataLayerSecondary : DataLayer);
        }

        /// <summary>
        /// Safety database present check
        /// </summary>
        /// <returns></returns>
        public static bool IsDBAvailable()
        {
            // Only checks that InitXPODatabase has set the primary layer; it does not test the
            // connection.
            return DataLayer != null;
        }

        public static bool IsLocalDB()
        {
            // Treats "no primary layer yet" as local. Otherwise it compares the provider's
            // ToString text with the SQLite provider's type name, so any other provider, such as
            // SQL Server, gives false.
            return ((DataLayer == null) || DataLayer.ConnectionProvider.ToString() == "DevExpress.Xpo.DB.SQLiteConnectionProvider");
        }

        /// <summary>
        /// Returns true if the number of decision groups present is within the number the module allows to be created
        /// </summary>
        /// <param name="dv">What the user is trying to create</param>
        /// <param name="aboutToCreate">Are we creating the dv?</param>
        /// <returns>Does the user have sufficient license privilages to do this?</returns>
        public static bool ModuleAllowanceCheckOK(DecisionVersion dv, bool aboutToCreate)
        {
            // Counts decisions of the same module type whose OrganisationalObject row has no
            // GCRecord, meaning XPO has not marked it deleted, and that have an asset group set.
            // The module type enum is sent to SQL as its integer value.
            int nAssetGroupsCurrent = Convert.ToInt32(dv.Session.ExecuteScalar($"SELECT Count(*) FROM Decision D join OrganisationalObject O on d.Oid = O.OID WHERE D.ModuleType = {(int)dv.ModuleType} AND O.GCRECORD IS NULL AND D.AssetGroup IS NOT NULL"));

            // The base allowance of two leaves room for the sample decisions, as the existing
            // comment notes.
            int nAssetGroupsMax = 2;  // pesky sample decisions need two

            // When the decision is about to be created, one slot is removed from the allowance, so
            // an existing count that still fits leaves room for the new one.
            if (aboutToCreate)
                nAssetGroupsMax--;

            // Module types not listed keep only the base allowance of 2, or 1 when aboutToCreate
            // is true.
            switch (dv.ModuleType)
            {
                case ModuleTypeEnum.Maintenance:
                    nAssetGroupsMax += 10;
                    break;
                case ModuleTypeEnum.Inspection:
                    nAssetGroupsMax += 10;
                    break;
                case ModuleTypeEnum.Lifespan:
                    nAssetGroupsMax += 10;
                    break;
                case ModuleTypeEnum.InventoryOptimiser:
                    nAssetGroupsMax += 15;
                    break;
                case ModuleTypeEnum.Project:
                    nAssetGroupsMax += 11;
                    break;
            }

            // Worked example: a Maintenance version with aboutToCreate true gets 2 - 1 + 10 = 11,
            // so 11 existing decisions pass and 12 fail. An InventoryOptimiser version with
            // aboutToCreate false gets 2 + 15 = 17.
            return (nAssetGroupsCurrent <= nAssetGroupsMax);
        }

        /// <summary>
        /// Loads a decision and initialises it ready with children objects etc.
        /// </summary>
        /// <param name="uow">Connection to the database</param>
        /// <param name="id">Id of decision to load</param>
        /// <returns></returns>
        public static DecisionVersion LoadDecisionVersion(UnitOfWork uow, int id)
        {
            // Negative ids return null without querying. Zero and positive ids are looked up.
            if (id < 0)
                return null;

            // GetObjectByKey returns null when no row has this key, which leads to the null return
            // below.
            DecisionVersion decisionVersion = uow.GetObjectByKey<DecisionVersion>(id);

            // A version that exists but whose module is not licensed is treated like a missing
            // one, and the method returns null.
            if (decisionVersion != null && SALVOBusiness.ModuleIsLicensed(decisionVersion.ModuleType))
            {
                // A deleted version throws instead of returning null, so callers can tell
                // "deleted" apart from "missing or unlicensed".
                if (decisionVersion.IsDeleted)
                    throw new ApplicationException("Decision has been deleted");
                // The version is flagged loaded, its children are loaded and its fields upgraded,
                // in that order, before any scenario is touched.
                decisionVersion.IsLoaded = true;
                decisionVersion.LoadChildren(true);
                decisionVersion.UpgradeFields();

                // Scenarios are read after LoadChildren(true), so the loop works on the children
                // just loaded.
                foreach (Scenario scenario in decisionVersion.Scenarios)
                {
                    scenario.IsLoaded = true;
                    // Each scenario is marked loaded, but its study, when it is one of the five
                    // handled types, gets SetLoaded(false). Studies of any other type and
                    // scenarios without a study are left alone.
                    if (scenario.Study != null)
                    {
                        if (scenario.Study is LifespanStudy)
                            (scenario.Study as LifespanStudy).SetLoaded(false);
                        else if (scenario.Study is MaintenanceStudy)
                            (scenario.Study as MaintenanceStudy).SetLoaded(false);
                        else if (scenario.Study is InspectionStudy)
                            (scenario.Study as InspectionStudy).SetLoaded(false);
                        else if (scenario.Study is ChangeEvaluatorStudy)
                            (scenario.Study as ChangeEvaluatorStudy).SetLoaded(false);
                        else if (scenario.Study is InventoryOptimiserStudy)
                            (scenario.Study as InventoryOptimiserStudy).SetLoaded(false);
                    }
                }
            }
            else
            {
                // Reached for both a missing key and an unlicensed module, so callers cannot tell
                // these two cases apart.
                decisionVersion = null;
            }
            return decisionVersion;
        }


        public static void InitDBDataIfMissing(UnitOfWork uow, LogOnUser userToInsert = null)
        {
            // Does nothing unless InitXPODatabase ran with deployDb true. That includes the view
            // creation further down.
            if (!InitData)
                return;

            // Tracks whether any object was added or changed, so the commit at the end runs only
            // when needed.
            bool changesMade = false;

            // Support superuser & functional access
            if (!uow.Query<LogOnUser>().Any())
            {
                // When the user table is empty, three accounts are added: an enterprise admin, a
                // training user with the User role and a guest with the Guest role. All three can
                // log in.
                var admin = new LogOnUser(uow)
                {
                    UserName = "admin",
                    PlainTextPassword = "<ADMIN_PASSWORD>",
                    FirstName = "administrator",
                    LastName = "account",
                    CanLogin = true,
                    Role = PermissionRoleEnum.EnterpriseAdmin
                };

                var training = new LogOnUser(uow)
                {
                    UserName = "Training",
                    PlainTextPassword = "password",
                    FirstName = "Training",
                    LastName = "account",
                    CanLogin = true,
                    Role = PermissionRoleEnum.User
                };

                var guest = new LogOnUser(uow)
                {
                    UserName = "Guest",
                    PlainTextPassword = "password",
                    FirstName = "Guest",
                    LastName = "account",
                    CanLogin = true,
                    Role = PermissionRoleEnum.Guest
                };

                // The guest user gets Role Guest but can still log in.
                changesMade = true;
            }

            // Always add support user if missing
            if (uow.Query<LogOnUser>().Where(x => x.Hidden).Count() == 0)
            {
                // Checked separately from the empty-table case: a hidden enterprise-admin account
                // is added whenever no Hidden user exists, even if other users are already
                // present.
                var support = new LogOnUser(uow)
                {
                    UserName = "DSTadmin",
                    PlainTextPassword = "<SUPPORT_PASSWORD>",
                    FirstName = "ALVERO administrator",
                    LastName = "account",
                    CanLogin = true,
                    Hidden = true,
                    Role = PermissionRoleEnum.EnterpriseAdmin
                };
                changesMade = true;
            }

            // create default approver if none exist
            var approversQuery = new XPQuery<Approver>(uow);
            // With no approvers at all, one default approver is created. Its last name is the
            // translated default name and its Statuses string holds the Authorised status as an
            // integer.
            if (!approversQuery.Any())
            {
                var approver = new Approver(uow)
                {
                    Identifier = "-",
                    FirstName = "",
                    LastName = TranslationManager.GetTranslation("General.Default.Approver.DefaultName"),
                    Role = "-",
                    Organisation = "",
                    Statuses = ((int)DecisionStatusEnum.Authorised).ToString()
                };
                changesMade = true;
            }
            else
            {
                // An existing default approver is found by comparing LastName with the current
                // translation. One saved under a different language's name is not matched and is
                // left unchanged.
                var approver = approversQuery.FirstOrDefault(a => a.LastName == TranslationManager.GetTranslation("General.Default.Approver.DefaultName"));

                // add approved status to existing default approver (improvement)
                if (approver != null && !approver.StatusesList.Contains((int)DecisionStatusEnum.Authorised))
                {
                    // Adds Authorised to the status list, rebuilds the stored Statuses string from
                    // that list and saves the approver, all only if the status was missing.
                    // Running this again makes no change.
                    approver.StatusesList.Add(DecisionStatusEnum.Authorised);
                    approver.RebuildStatuses(approver.StatusesList);
                    uow.Save(approver);
                    changesMade = true;
                }
            }


            // If present then attempt to add the logged on user 
            if (userToInsert != null && uow.Query<LogOnUser>().Where(x => x.UserName == userToInsert.UserName).Count() == 0)
            {
                // A user with this UserName that is not yet in the database is copied into this
                // unit of work through an XML round trip, which creates a new object owned by uow.
                // The returned object itself is not used after this line.
                var x = SerialisationUtils.XmlDeserialise<LogOnUser>(SerialisationUtils.XmlSerialise(userToInsert), uow);
                changesMade = true;
            }

            // Enterprise defaults are written only when no DefaultSetting rows exist. Example
            // values: discount rate 7 percent a year, planning horizon 25, one custom time unit
            // per year, custom impact off. The labels come from translations.
            if (!uow.Query<DefaultSetting>().Any())
            {
                // Uses the target-typed new form, so the type is taken from the declaration on the
                // left.
                EnterpriseDefaults defaults = new(uow)
                {
                    DefaultCurrencySymbol = "£",
                    CustomImpactInUse = false,
                    DefaultCustomImpactTracking = TranslationManager.GetTranslation("General.Default.NonFinancialLabel"),
                    DefaultCustomImpactUnits = TranslationManager.GetTranslation("General.Default.NonFinancialUnit"),
                    CustomTimeUnitName = TranslationManager.GetTranslation("General.Default.CustomTimeUnit"),
                    CustomTimeUnitsPerYear = 1,
                    DiscountRatePercentPerYear = 7,
                    PlanningHorizon = 25,
                    DowntimeLabel = TranslationManager.GetTranslation("General.Default.DowntimeTerm")
                };
                changesMade = true;
            }
            // The views are created in a separate unit of work on the primary layer. They are not
            // part of uow's pending changes and run on every call that gets past the InitData
            // check.
            CreateDatabaseViews();

            // Nothing is committed when no seed object was added or changed. The views created
            // above do not depend on this commit.
            if (changesMade)
                uow.CommitChanges();

        }

        /// <summary>
        /// If there is a Decision Library with no children then create a set of default containers.
        /// </summary>
        /// <param name="uow">Connection to the database</param>
        public static void InitialiseLibrary(UnitOfWork uow)
        {
            // Like InitDBDataIfMissing, this only acts on a deploying start.
            if (!InitData)
                return;

            // The default containers are created only when no OrganisationalUnit exists at all. A
            // library that already has any folder is left alone.
            if (uow.Query<OrganisationalUnit>().Count() == 0)
            {
                CreateDefaultContainers(uow);
            }
        }


        /// <summary>
        /// Runs the ViewDefinitions SQL (the SearchObject view) in a unit of work of its own.
        /// </summary>
        public static void CreateDatabaseViews()
        {
            // Each ViewDefinitions entry is run as raw SQL. The one entry defines the SearchObject
            // view: a union of organisational units, asset groups (GroupID and Name), decisions
            // (DecisionRef), decision versions (ref, version ref and name, with the decision as
            // parent) and scenarios. Each row gives Oid, Parent, ObjectType and a lowercase name.
            using (UnitOfWork uow = GetNewUnitOfWork())
            {
                // The statement uses the "create view if not exists" form, so a run against a
                // database that already has the view leaves it in place.
                foreach (string viewDefinition in ViewDefinitions)
                    uow.ExecuteNonQuery(viewDefinition);
            }
        }


        /// <summary>
        /// Creates a new Decision Library with children
        /// </summary>
        /// <param name="uow">Connection to Database</param>
        public static void CreateDefaultContainers(UnitOfWork uow)
        {
            // The "Generic Templates" folder is created empty. Only "My Studies" gets a member.
            var genericTemplates = new OrganisationalUnit(uow) { Name = "Generic Templates" };

            OrganisationalUnit myStudies = new OrganisationalUnit(uow);
            myStudies.Name = "My Studies";

            // The default asset group is flagged IsDefaultAssetGroup, which is the first thing
            // GetDefaultAssetGroup searches for.
            AssetGroup defaultAssetGroup = new AssetGroup(uow)
            {
                GroupId = "Unassigned",
                Name = "Decisions",
                IsDefaultAssetGroup = true
            };
            // The asset group is joined to "My Studies" through its Members collection rather than
            // by setting Parent.
            myStudies.Members.Add(defaultAssetGroup);

            // Commits the whole uow, so any other pending changes in it are saved with the
            // containers.
            uow.CommitChanges();
        }


        /// <summary>
        /// Method used for Performance/Stress testing purposes
        /// </summary>
        /// <param name="uow">Connection to database</param>
        /// <param name="numberOfRootFolders">How many root folders to add to library</param>
        /// <param name="numberOfSubFoldersPerFolder">Number of sub folders to add to each new root folder</param>
        /// <param name="numberOfAssetGroupPerSubFolder">Number of asset group to add to each new sub folder</param>
        /// <param name="numberOfAssetGroupPerAssetGroup">Number of sub asset group to add to each folder</param>
        /// <param name="numberOfDecisionsPerAssetGroup">Number of decisions to add to each asset group</param>
        /// <param name="numberOfVersionsPerDecision">Number of versions per decision</param>
        /// <param name="rootFolderIDNameOffset">Offset to begin naming the new root folders from</param>
        /// <param name="seed">Random seed, 0 for a time based seed</param>
        public static void AddLoadToLibrary(UnitOfWork uow, int numberOfRootFolders = 1, int numberOfSubFoldersPerFolder = 1, int numberOfAssetGroupPerSubFolder = 1, int numberOfAssetGroupPerAssetGroup = 1, int numberOfDecisionsPerAssetGroup = 1, int numberOfVersionsPerDecision = 1, int rootFolderIDNameOffset = 0, int seed = 0)
        {
            // Running totals across all folders. The decision total is also used in each
            // DecisionRef, which keeps refs distinct within one call.
            int totalNumberOfDecisionVersions = 0;
            int totalNumberOfDecisions = 0;

            Random random = null;

            // A non-zero seed gives a repeatable sequence of module choices and sample picks. Zero
            // uses a time-based seed, so each run differs.
            if (seed != 0)
                random = new Random(seed);
            else
                random = new Random();

            // Totals multiply: for example 2 roots, 3 subfolders, 2 asset groups, 1 sub group, 4
            // decisions and 2 versions give 2 × 3 × 2 × 1 × 4 = 48 decisions and 96 versions. The
            // defaults of 1 give one of each.
            for (int rootID = 1; rootID <= numberOfRootFolders; rootID++)
            {
                // The offset only shifts the numbers in names and ids. With an offset of 100, the
                // first root is named "Root folder 101".
                var root = new OrganisationalUnit(uow) { Name = string.Format("Root folder {0}", rootID + rootFolderIDNameOffset) };

                // Subfolders are linked by setting Parent, unlike CreateDefaultContainers, which
                // uses Members.
                for (int subFolderID = 1; subFolderID <= numberOfSubFoldersPerFolder; subFolderID++)
                {
                    var subFolder = new OrganisationalUnit(uow) { Name = string.Format("Sub folder {0}-{1}", rootID + rootFolderIDNameOffset, subFolderID) };
                    subFolder.Parent = root;

                    // GroupId combines the offset root number, the subfolder number and the asset
                    // group number, for example "AG101-2-3".
                    for (int agID = 1; agID <= numberOfAssetGroupPerSubFolder; agID++)
                    {
                        var ag = new AssetGroup(uow)
                        {
                            GroupId = string.Format("AG{0}-{1}-{2}", rootID + rootFolderIDNameOffset, subFolderID, agID),
                            Name = string.Format("Asset group {0}", agID)
                        };
                        ag.Parent = subFolder;

                        ag.Description = "Asset Group description " + agID.ToString();
                        ag.Urgency = "medium";
                        ag.Criticality = "medium";

                        // Sub asset groups are children of an asset group, and they are the only
                        // parents the generated decisions get.
                        for (int subAgID = 1; subAgID <= numberOfAssetGroupPerAssetGroup; subAgID++)
                        {
                            var subAssetGroup = new AssetGroup(uow)
                            {
                                GroupId = string.Format("sAG{0}-{1}-{2}-{3}", rootID + rootFolderIDNameOffset, subFolderID, agID, subAgID),
                                Name = string.Format("Sub Asset Group {0}-{1}", agID, subAgID)
                            };

                            subAssetGroup.Parent = ag;

                            subAssetGroup.Description = "Sub Asset Group description " + agID.ToString();
                            subAssetGroup.Urgency = "medium";
                            subAssetGroup.Criticality = "medium";

                            // Each pass creates one decision with its versions, then commits.
                            for (int decisionID = 1; decisionID <= numberOfDecisionsPerAssetGroup; decisionID++)
                            {
                                // Incremented before use, so the first decision's ref starts at 1.
                                totalNumberOfDecisions++;

                                // work out relative frequency of decision being created for each module:
                                // Lifespan ~9%
                                // MEO ~30%
                                // Inspection ~30%
                                // ChangeManagement ~30%
                                ModuleTypeEnum mte = ModuleTypeEnum.Lifespan;
                                // Next(1, 150) returns 1 to 149. The branches below give
                                // Maintenance to 1–45, Inspection to 46–90, Project to 91–135, and
                                // leave Lifespan for 136–149: 45, 45, 45 and 14 values out of 149.
                                int imte = random.Next(1, 150);
                                if (imte <= 45)
                                    mte = ModuleTypeEnum.Maintenance;
                                else if (imte <= 90)
                                    mte = ModuleTypeEnum.Inspection;
                                else if (imte <= 135)
                                    mte = ModuleTypeEnum.Project;

                                // DecisionRef joins the running total and the per-group number.
                                // For example, the fifth decision overall that is second in its
                                // group gets "D5-2".
                                var decision = new Decision(uow) { Parent = subAssetGroup, DecisionRef = string.Format("D{0}-{1}", totalNumberOfDecisions, decisionID), ModuleType = mte };

                                // Each version is a new sample decision version, built by the
                                // test-data helper for the chosen module.
                                for (int versionID = 1; versionID <= numberOfVersionsPerDecision; versionID++)
                                {
                                    totalNumberOfDecisionVersions++;
                                    DecisionVersion version = null;


                                    // The module picked for the decision decides which sample
                                    // builder each of its versions uses.
                                    switch (mte)
                                    {
                                        case ModuleTypeEnum.Lifespan:
                                            // Next(1, 3) returns 1 or 2, so each module with two
                                            // samples picks between them with even odds.
                                            if (random.Next(1, 3) == 1)
                                                version = LifespanTest.GetSampleRefurbLifespanDecision(uow, false);
                                            else
                                                version = LifespanTest.GetSampleBuyNewCarLifespanDecision(uow, false);
                                            break;
                                        case ModuleTypeEnum.Maintenance:
                                            if (random.Next(1, 3) == 1)
                                                version = MaintenanceTestData.GetSampleHeatExchangerDecision(uow, false, false);
                                            else
                                                version = MaintenanceTestData.GetSampleHydraulicRollerOverhaulDecision(uow, false);
                                            break;
                                        case ModuleTypeEnum.Inspection:
                                            if (random.Next(1, 3) == 1)
                                                version = InspectionTestData.GetSampleMotorFeededProtectionDecision(uow, false);
                                            else
                                                version = InspectionTestData.GetSampleNewPipeworkCorrosionMonitoringDecision(uow);
                                            break;
                                        case ModuleTypeEnum.Project:
                                            // Project decisions always use the single change
                                            // evaluator sample.
                                            version = ChangeEvaluatorTestData.GetReplaceControlSystemExampleDecision(uow, false);
                                            break;

                                    }

                                    // Each sample version is moved under the generated decision.
                                    version.Parent = decision;
                                    // The sample's own name is kept as a prefix. For example,
                                    // "<sample name> 5-2-1" is decision total 5, decision 2 of its
                                    // group, version 1.
                                    version.DecisionName = string.Format("{3} {0}-{1}-{2}", totalNumberOfDecisions, decisionID, versionID, version.DecisionName);
                                    // VersionRef repeats within each asset group, for example
                                    // "ver2-1". Distinct refs come from the DecisionRef of the
                                    // parent decision.
                                    version.VersionRef = string.Format("ver{0}-{1}", decisionID, versionID);

                                    // Progress goes to the console for each version created.
                                    Console.WriteLine("Created " + version.ModuleTypeString + " " + version.DecisionRef + " " + version.VersionRef);

                                }
                                // Committing after each decision keeps the pending set small
                                // during large runs.
                                uow.CommitChanges();
                            }
                        }
                    }

                }

            }

            // The final commit saves the folders and groups that were created after the last
            // per-decision commit.
            uow.CommitChanges();

        }


        /// <summary>
        /// Clean up database connection and release connection to pool
        /// </summary>
        public static void DisposeXPODatabase()
        {
            // Disposing releases the layer's connection, but DataLayer keeps the disposed
            // reference, so IsDBAvailable still returns true afterwards.
            if (DataLayer != null) // Null if no database connection
                DataLayer.Dispose();
        }

        /// <summary>
        /// Clean up database connection and release connection to pool
        /// </summary>
        public static void DisposeSecondaryXPODatabase()
        {
            // Same as DisposeXPODatabase for the secondary layer. DataLayerSecondary and
            // DefaultSessionSecondary keep their references.
            if (DataLayerSecondary != null) // Null if no database connection
                DataLayerSecondary.Dispose();
        }

        /// <summary>
        /// Commit changes to database
        /// Cover non-catastrophic system errors
        /// </summary>
        /// <param name="message">Out: Error message</param>
        /// <returns>True if the changes were committed</returns>
        public static bool SaveDBChanges(UnitOfWork uow, out string message)
        {
            // Empty on success, so callers can show message only when the result is false.
            message = "";

            try
            {
                // Only the three exception types caught below become a false result with a
                // message. Any other exception passes through to the caller.
                uow.CommitTransaction();
            }
            catch (SQLiteException bdc)
            {
                // SQLite errors are sorted by result code: read-only first, then corrupt,
                // not-a-database or not-found, and everything else falls to a general SQLite
                // message.
                if (bdc.ResultCode == SQLiteErrorCode.ReadOnly)
                {
                    message = "Your database file appears to be marked read-only. Please contact your IT support for assistance.";
                }
                else if (bdc.ResultCode == SQLiteErrorCode.Corrupt || bdc.ResultCode == SQLiteErrorCode.NotADb || bdc.ResultCode == SQLiteErrorCode.NotFound)
                {
                    // Corrupt, NotADb and NotFound share this message.
                    message = "Your database file appears to be missing or corrupt. Please contact your IT support for assistance.";
                }
                else
                {
                    // The general branch points the user to choosing another database at the login
                    // screen.
                    message = "There appears to be an error with your sqlite database.\n\nYou can select a new database at the login screen.";
                }
                // All SQLite failures return false. The exception itself is not kept, so only the
                // message text reaches the caller.
                return false;
            }
            catch (LockingException le)
            {
                // Lock conflicts append XPO's own message to the fixed text.
                message = "The current database operation could not be completed.\n" + le.Message;
                return false;
            }
            catch (SqlExecutionErrorException e)
            {
                // SQL execution errors, for example values longer than their column, append the
                // provider message.
                message = "Error saving to database. This can happen when attempting to save fields which exceed their permissible lengths.\n" + e.Message;
                return false;
            }

            // Reached only when CommitTransaction finished without throwing.
            return true;
        }

        /// <summary>
        /// Rollback changes
        /// Cover non-catastrophic system errors
        /// </summary>
        /// <param name="message">Out: Error message</param>
        /// <returns></returns>
        public static bool UndoDBChanges(UnitOfWork uow, out string message)
        {
            // Same contract as SaveDBChanges: empty message and true on success.
            message = "";

            try
            {
                // Unlike SaveDBChanges, there is no catch for SqlExecutionErrorException here, so
                // that exception passes through to the caller.
                uow.RollbackTransaction();
            }
            catch (SQLiteException bdc)
            {
                // The SQLite result code is mapped to the same three messages as SaveDBChanges.
                if (bdc.ResultCode == SQLiteErrorCode.ReadOnly)
                {
                    message = "Your database file appears to be marked read-only. Please contact your IT support for assistance.";
                }
                else if (bdc.ResultCode == SQLiteErrorCode.Corrupt || bdc.ResultCode == SQLiteErrorCode.NotADb || bdc.ResultCode == SQLiteErrorCode.NotFound)
                {
                    message = "Your database file appears to be missing or corrupt. Please contact your IT support for assistance.";
                }
                else
                {
                    message = "There appears to be an error with your sqlite database.\n\nYou can select a new database at the login screen.";
                }
                return false;
            }
            catch (LockingException le)
            {
                message = "The current database operation could not be completed.\n" + le.Message;
                return false;
            }
            // True means the rollback finished without one of the caught exceptions.
            return true;
        }

        /// <summary>
        /// Writes one audit event in its own unit of work on the primary or secondary layer. Every
        /// exception is swallowed and it does nothing when the primary layer is unset, so logging
        /// never stops the caller. Note that the availability check looks at the primary layer even
        /// when useSecondary is true.
        /// </summary>
        public static void WriteLog(string clientSystemId, string userName, Guid? sessionId, AuditEventTypeEnum eventType, ModuleTypeEnum module = ModuleTypeEnum.Undefined, string reference = "", bool useSecondary = false)
        {
            try
            {
                // IsDBAvailable is true only once InitXPODatabase has set the primary layer.
                if (IsDBAvailable())
                {
                    using (UnitOfWork uow = GetNewUnitOfWork(useSecondary))
                    {
                        // The event is built from the caller's arguments. The module defaults to
                        // Undefined and the reference to an empty string.
                        var auditEvent = new AuditEvent(uow, clientSystemId, userName, sessionId, eventType, module, reference);
                        uow.CommitChanges();
                        // The first commit stores the new event before SaveEvent runs on it.
                        // Anything SaveEvent then changes in this unit of work is stored by the
                        // second commit.
                        auditEvent.SaveEvent();
                        uow.CommitChanges();
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Loads the soft-deleted objects of each listed persistent type into Uow, taking each
        /// count, then physically removes deleted objects with PurgeDeletedObjects and commits. It
        /// is private and changes the database directly, with no error handling.
        /// </summary>
        private static void PurgeDB(UnitOfWork Uow)
        {
            // Each query runs ToList, which pulls the matching objects into the unit of work
            // before its count is taken.
            var MpsAssetDeletedCount = Uow.Query<Asset>().Where(x => x.IsDeleted).ToList().Count;
            var MpsAssetClusterDeletedCount = Uow.Query<AssetCluster>().Where(x => x.IsDeleted).ToList().Count;
            var MpsAssetGroupDeletedCount = Uow.Query<AssetGroup>().Where(x => x.IsDeleted).ToList().Count;
            var MpsAssetGroupCriteriaDeletedCount = Uow.Query<AssetGroupCriteria>().Where(x => x.IsDeleted).ToList().Count;
            var MpsAuditEventDeletedCount = Uow.Query<AuditEvent>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBasicCostsDeletedCount = Uow.Query<BasicCosts>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBasicLumpyCashflowScheduleDeletedCount = Uow.Query<BasicLumpyCashflowSchedule>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBasicOperatingCostsDeletedCount = Uow.Query<BasicOperatingCosts>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBasicUnplannedReplaceDeletedCount = Uow.Query<BasicUnplannedReplace>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBatchDeletedCount = Uow.Query<Batch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsBatchDecisionSpecificOptionsDeletedCount = Uow.Query<BatchDecisionSpecificOptions>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorBatchDecisionOptionsDeletedCount = Uow.Query<ChangeEvaluatorBatchDecisionOptions>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorDecisionDeletedCount = Uow.Query<ChangeEvaluatorDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorLumpyCashflowScheduleDeletedCount = Uow.Query<ChangeEvaluatorLumpyCashflowSchedule>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorResultsDeletedCount = Uow.Query<ChangeEvaluatorResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorRiskedEventDeletedCount = Uow.Query<ChangeEvaluatorRiskedEvent>().Where(x => x.IsDeleted).ToList().Count;
            var MpsChangeEvaluatorStudyDeletedCount = Uow.Query<ChangeEvaluatorStudy>().Where(x => x.IsDeleted).ToList().Count;
            var MpsColumnLayoutPatternDeletedCount = Uow.Query<ColumnLayoutPattern>().Where(x => x.IsDeleted).ToList().Count;
            var MpsComboBoxColumnLayoutPatternDeletedCount = Uow.Query<ComboBoxColumnLayoutPattern>().Where(x => x.IsDeleted).ToList().Count;
            var MpsCostResultDeletedCount = Uow.Query<CostResult>().Where(x => x.IsDeleted).ToList().Count;
            var MpsDecisionDeletedCount = Uow.Query<Decision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsDecisionVersionDeletedCount = Uow.Query<DecisionVersion>().Where(x => x.IsDeleted).ToList().Count;
            var MpsDefaultSettingDeletedCount = Uow.Query<DefaultSetting>().Where(x => x.IsDeleted).ToList().Count;
            var MpsDowntimeCostsDeletedCount = Uow.Query<DowntimeCosts>().Where(x => x.IsDeleted).ToList().Count;
            var MpsDowntimeRatesDeletedCount = Uow.Query<DowntimeRates>().Where(x => x.IsDeleted).ToList().Count;
            var MpsEndOfLifeDeletedCount = Uow.Query<EndOfLife>().Where(x => x.IsDeleted).ToList().Count;
            var MpsEnumComboBoxColumnLayoutPatternDeletedCount = Uow.Query<EnumComboBoxColumnLayoutPattern>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailureFindingDeletedCount = Uow.Query<FailureFinding>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailureModeDeletedCount = Uow.Query<FailureMode>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailureModeActualsDeletedCount = Uow.Query<FailureModeActuals>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailureModePatchContinueDeletedCount = Uow.Query<FailureModePatchContinue>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailureModePatternBaseDeletedCount = Uow.Query<FailureModePatternBase>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFailurePredictionDeletedCount = Uow.Query<FailurePrediction>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFallingPerformanceDeletedCount = Uow.Query<FallingPerformance>().Where(x => x.IsDeleted).ToList().Count;
            var MpsFallingPerformanceActualsDeletedCount = Uow.Query<FallingPerformanceActuals>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionBatchDeletedCount = Uow.Query<InspectionBatch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionBatchDecisionOptionsDeletedCount = Uow.Query<InspectionBatchDecisionOptions>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionDecisionDeletedCount = Uow.Query<InspectionDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionDeteriorationRecordDeletedCount = Uow.Query<InspectionDeteriorationRecord>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionFailureModeDeletedCount = Uow.Query<InspectionFailureMode>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionResultsDeletedCount = Uow.Query<InspectionResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionResultsEntryDeletedCount = Uow.Query<InspectionResultsEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInspectionStudyDeletedCount = Uow.Query<InspectionStudy>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserBatchDeletedCount = Uow.Query<InventoryOptimiserBatch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserBreakpointRowDeletedCount = Uow.Query<InventoryOptimiserBreakpointRow>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserDecisionDeletedCount = Uow.Query<InventoryOptimiserDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserSensitivitiesRowDeletedCount = Uow.Query<InventoryOptimiserSensitivitiesRow>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserSparesResultEntryDeletedCount = Uow.Query<InventoryOptimiserSparesResultEntry>().ToList().Count;
            var MpsInventoryOptimiserSparesResultsDeletedCount = Uow.Query<InventoryOptimiserSparesResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserStockResultEntryDeletedCount = Uow.Query<InventoryOptimiserStockResultEntry>().ToList().Count;
            var MpsInventoryOptimiserStockResultsDeletedCount = Uow.Query<InventoryOptimiserStockResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserStudyDeletedCount = Uow.Query<InventoryOptimiserStudy>().Where(x => x.IsDeleted).ToList().Count;
            var MpsInventoryOptimiserTimePeriodRateDeletedCount = Uow.Query<InventoryOptimiserTimePeriodRate>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanAssetDeletedCount = Uow.Query<LifespanAsset>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanBatchDeletedCount = Uow.Query<LifespanBatch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanBatchDecisionOptionsDeletedCount = Uow.Query<LifespanBatchDecisionOptions>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanCyclicResultsEntryDeletedCount = Uow.Query<LifespanCyclicResultsEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanDecisionDeletedCount = Uow.Query<LifespanDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanPreCyclicResultsDeletedCount = Uow.Query<LifespanPreCyclicResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanPreCyclicResultsEntryDeletedCount = Uow.Query<LifespanPreCyclicResultsEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanResultsDeletedCount = Uow.Query<LifespanResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanResultsEntryDeletedCount = Uow.Query<LifespanResultsEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLifespanStudyDeletedCount = Uow.Query<LifespanStudy>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLogOnUserDeletedCount = Uow.Query<LogOnUser>().Where(x => x.IsDeleted).ToList().Count;
            var MpsLumpyCashflowScheduleDeletedCount = Uow.Query<LumpyCashflowSchedule>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceBatchDeletedCount = Uow.Query<MaintenanceBatch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceBatchDecisionOptionsDeletedCount = Uow.Query<MaintenanceBatchDecisionOptions>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceDecisionDeletedCount = Uow.Query<MaintenanceDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceFallingPerformanceDeletedCount = Uow.Query<MaintenanceFallingPerformance>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceOperatingCostsDeletedCount = Uow.Query<MaintenanceOperatingCosts>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenancePatchContinueDeletedCount = Uow.Query<MaintenancePatchContinue>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceResultsDeletedCount = Uow.Query<MaintenanceResults>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceResultsEntryDeletedCount = Uow.Query<MaintenanceResultsEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceStudyDeletedCount = Uow.Query<MaintenanceStudy>().Where(x => x.IsDeleted).ToList().Count;
            var MpsMaintenanceUnplannedReplaceDeletedCount = Uow.Query<MaintenanceUnplannedReplace>().Where(x => x.IsDeleted).ToList().Count;
            var MpsNamedCostDeletedCount = Uow.Query<NamedCost>().Where(x => x.IsDeleted).ToList().Count;
            var MpsOrganisationalObjectDeletedCount = Uow.Query<OrganisationalObject>().Where(x => x.IsDeleted).ToList().Count;
            var MpsOrganisationalUnitDeletedCount = Uow.Query<OrganisationalUnit>().Where(x => x.IsDeleted).ToList().Count;
            var MpsPatchContinueDeletedCount = Uow.Query<PatchContinue>().Where(x => x.IsDeleted).ToList().Count;
            var MpsPersonDeletedCount = Uow.Query<Person>().Where(x => x.IsDeleted).ToList().Count;
            var MpsProjectBatchDeletedCount = Uow.Query<ProjectBatch>().Where(x => x.IsDeleted).ToList().Count;
            var MpsProlongationDeletedCount = Uow.Query<Prolongation>().Where(x => x.IsDeleted).ToList().Count;
            var MpsSampleRangeDeletedCount = Uow.Query<SampleRange>().ToList().Count;
            var MpsScenarioDeletedCount = Uow.Query<Scenario>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleDecisionDeletedCount = Uow.Query<ScheduleDecision>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleResourceDeletedCount = Uow.Query<ScheduleResource>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleResultDeletedCount = Uow.Query<ScheduleResult>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleResultTaskOccurrenceDeletedCount = Uow.Query<ScheduleResultTaskOccurrence>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleSteppedRateDeletedCount = Uow.Query<ScheduleSteppedRate>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleTaskDeletedCount = Uow.Query<ScheduleTask>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleTaskFeederResultEntryDeletedCount = Uow.Query<ScheduleTaskFeederResultEntry>().Where(x => x.IsDeleted).ToList().Count;
            var MpsScheduleTaskResourceDeletedCount = Uow.Query<ScheduleTaskResource>().Where(x => x.IsDeleted).ToList().Count;
            var MpsSmoothCashflowScheduleDeletedCount = Uow.Query<SmoothCashflowSchedule>().Where(x => x.IsDeleted).ToList().Count;
            var MpsStoryboardInstanceDeletedCount = Uow.Query<StoryboardInstance>().Where(x => x.IsDeleted).ToList().Count;
            var MpsStoryboardPageFrameInstanceDeletedCount = Uow.Query<StoryboardPageFrameInstance>().Where(x => x.IsDeleted).ToList().Count;
            var MpsStoryboardPageInstanceDeletedCount = Uow.Query<StoryboardPageInstance>().Where(x => x.IsDeleted).ToList().Count;
            var MpsStudyDeletedCount = Uow.Query<Study>().Where(x => x.IsDeleted).ToList().Count;
            var MpsTimePeriodRateDeletedCount = Uow.Query<TimePeriodRate>().Where(x => x.IsDeleted).ToList().Count;
            var MpsTimeRateDeletedCount = Uow.Query<TimeRate>().Where(x => x.IsDeleted).ToList().Count;
            var MpsUnplannedReplaceDeletedCount = Uow.Query<UnplannedReplace>().Where(x => x.IsDeleted).ToList().Count;
            var MpsUserDefaultSettingDeletedCount = Uow.Query<UserDefaultSetting>().Where(x => x.IsDeleted).ToList().Count;

            // purge database
            Uow.PurgeDeletedObjects();
            // The commit follows the purge, so the removal is saved in the same unit of work.
            Uow.CommitChanges();
        }

        /// <summary>
        /// Search for the first non-deleted asset group with the Is Default Asset Group flag set. 
        /// If it is not found this function will revert to the first created asset group. 
        /// If createIfNotPresent is true create and commit a new Asset Group to the library called "Decisions"  
        /// </summary>
        /// <returns></returns>
        public static AssetGroup GetDefaultAssetGroup(UnitOfWork uow, bool createIfNotPresent)
        {
            // The false argument is XPQuery's inTransaction flag, so the search reads stored rows
            // and not objects still pending in uow. It returns the first non-deleted group flagged
            // as default, if there is one.
            AssetGroup defaultAssetGroup = new XPQuery<AssetGroup>(uow, false).Where(ag => !ag.MarkedAsDeleted && ag.IsDefaultAssetGroup).FirstOrDefault();

            // The fallback picks the non-deleted group with the lowest Oid. When
            // createIfNotPresent is false, that group, or null, is returned without setting its
            // flag.
            if (defaultAssetGroup == null) // no asset group found with IsDefaultAssetGroup flag, get any available one
            {
                defaultAssetGroup = new XPQuery<AssetGroup>(uow, false).Where(ag => !ag.MarkedAsDeleted).OrderBy(ag => ag.Oid).FirstOrDefault();

                // Only this branch changes data: it either flags the fallback group or builds a
                // new container, then commits.
                if (createIfNotPresent)
                {
                    // An existing unflagged group becomes the default, so the next call finds it
                    // on the first query.
                    if (defaultAssetGroup != null) // asset group already present but was not marked as default - trust user and mark it
                        defaultAssetGroup.IsDefaultAssetGroup = true;
                    else  // asset group not present - see if we're allowed to create one
                    {
                        // The new default group gets the same "My Studies" folder and "Decisions"
                        // group shape that CreateDefaultContainers builds.
                        OrganisationalUnit myStudies = new OrganisationalUnit(uow);
                        myStudies.Name = "My Studies";

                        defaultAssetGroup = new AssetGroup(uow)
                        {
                            GroupId = "Unassigned",
                            Name = "Decisions",
                            IsDefaultAssetGroup = true
                        };
                        myStudies.Members.Add(defaultAssetGroup);
                    }

                    // Commit failures are swallowed, so the caller can get back a group that was
                    // never saved. The commit also covers any other pending changes in uow.
                    try
                    {
                        uow.CommitChanges();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Can be null only when no non-deleted group exists and createIfNotPresent is false.
            return defaultAssetGroup;
        }

        /// <summary>
        /// If there is a newly created database specify the correct column length.
        /// From v3.11 Inspection decisions data maybe stored in more than 4000 characters. In order to cover this and make DBs consistent set all strings with missing length in the DB to -1 (TOMax)
        /// If there is no JSON Version field in the database. PreSQL emmission. 
        /// Not sure where to 'cache' the existance of this columns as it wont work for many to one.
        /// </summary>
        /// <param name="session">Connection to Database</param>
        public static void UpdateDBFieldLengthsFor311_33(Session session)
        {
            // Reads type, maximum length and nullability from SQL Server's INFORMATION_SCHEMA for
            // a fixed set of columns in the dbo schema. Each table and column pair is named
            // explicitly, so columns not in this list are never resized here.
            string sqlGetTablesWithMissisngColumnLengthQuery = @"SELECT TABLE_NAME,
COLUMN_NAME,
DATA_TYPE,
CHARACTER_MAXIMUM_LENGTH,
IS_NULLABLE
FROM INFORMATION_SCHEMA.COLUMNS
WHERE
TABLE_SCHEMA = 'dbo' AND
((TABLE_NAME = 'StampDecision' AND
(COLUMN_NAME = 'StampDescription' OR COLUMN_NAME = 'FeederStampMapsJSON' OR COLUMN_NAME = 'CustomLabels')) OR
(TABLE_NAME = 'StampCandidateWorkBankItem' AND
(COLUMN_NAME = 'AssetAttributes' OR COLUMN_NAME = 'PlannedTaskName' OR COLUMN_NAME = 'DecisionRef' OR COLUMN_NAME = 'DecisionName' OR COLUMN_NAME = 'DecisionVersionRef'OR COLUMN_NAME = 'PlannedTaskID')) OR
(TABLE_NAME = 'StampWorkBankItem' AND
(COLUMN_NAME = 'AssetAttributes' OR COLUMN_NAME = 'PlannedTaskName' OR COLUMN_NAME = 'DecisionRef' OR COLUMN_NAME = 'DecisionName' OR COLUMN_NAME = 'DecisionVersionRef' OR COLUMN_NAME = 'TaskCalculateSignatureA' OR COLUMN_NAME = 'TaskCalculateSignatureO'OR COLUMN_NAME = 'PlannedTaskID')) OR
(TABLE_NAME = 'StampResult' AND
COLUMN_NAME = 'ResultNote') OR
(TABLE_NAME = 'DecisionAudit' AND
COLUMN_NAME = 'Comment') OR
(TABLE_NAME = 'DecisionVersion' AND
COLUMN_NAME = 'InvestmentDrivers') OR
(TABLE_NAME = 'ScheduleDecision' AND
COLUMN_NAME = 'ScheduleDescription') OR
(TABLE_NAME = 'StampTaskCashflow' AND
COLUMN_NAME = 'PlannedTaskID'))";

            // ResultSet[0] holds the single SELECT's rows. The values come in the query's column
            // order: table, column, data type, length, nullable.
            SelectedData columns = session.ExecuteQuery(sqlGetTablesWithMissisngColumnLengthQuery);
            StringBuilder tableUpdateQueries = new StringBuilder();

            // Statements are gathered into one batch rather than run row by row.
            foreach (SelectStatementResultRow row in columns.ResultSet[0].Rows)
            {
                // Only nvarchar columns whose table, column and type values are strings are
                // considered. Other data types are skipped.
                if (row.Values[0] is String && row.Values[1] is String && row.Values[2] is String && "nvarchar" == (string)row.Values[2])
                {
                    // A row is skipped when its length is not an int or its nullability is not a
                    // string.
                    if (row.Values[3] is int
                        &&
                        row.Values[4] is String
                        )
                    {
                        // In INFORMATION_SCHEMA, a length of -1 means nvarchar(max).
                        int len = (int)row.Values[3];
                        string nullableString = row.Values[4] as string;

                        // DecisionVersionRef columns are sized to nvarchar(255) instead of max,
                        // and only when they are not already 255.
                        if (((string)row.Values[1] == "DecisionVersionRef" || (string)row.Values[1] == "DecisionVersionRef"))
                        {
                            // The rebuilt column keeps its nullability: "YES" gives null, anything
                            // else gives not null. For example, a nullable DecisionVersionRef at
                            // nvarchar(100) gets "... alter column DecisionVersionRef
                            // nvarchar(255) null".
                            if (255 != len)
                                tableUpdateQueries.AppendLine("alter table " + (String)row.Values[0] + " alter column " + ((String)row.Values[1]) + " nvarchar(255) " + (nullableString == "YES" ? "null" : "not null"));
                        }
                        else if (-1 != len) // if TOMax is already set don't modify it
                            tableUpdateQueries.AppendLine("alter table " + (String)row.Values[0] + " alter column " + ((String)row.Values[1]) + " nvarchar(max) " + (nullableString == "YES" ? "null" : "not null"));

                    }
                }
            }

            // Every other listed column not already at -1 gets nvarchar(max). For example, a
            // nullable StampResult.ResultNote at 100 gets "alter table StampResult alter column
            // ResultNote nvarchar(max) null".
            var updateQueryString = tableUpdateQueries.ToString();
            // When nothing needs changing, no SQL is sent, so calling this on an up-to-date
            // database is a single read.
            if (!string.IsNullOrWhiteSpace(updateQueryString))
            {
                // All the alter statements run in one ExecuteNonQuery call, one per line.
                session.ExecuteNonQuery(updateQueryString);
            }
        }
    }
}
