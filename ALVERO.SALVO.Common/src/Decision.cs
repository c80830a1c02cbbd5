using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{


    #region Object
    /// <summary>
    /// SALVO Decision Object - unlike other SALVO objects, this is never persisted.
    ///
    /// It has been implemented like this as its main job is to
    ///     be a container object and
    ///     to present the same sort of interface that other objects have,
    /// e.g. a parent/child/ModuleType/CreatedDate/LastModifiedDate relationships and
    /// some common properties etc.
    /// In this way it can easily be managed in lists etc, and displayed in the standard
    /// object lists in the application uniformly.
    ///
    /// Decision Versions are the 'backing' objects. They're what other objects reference
    /// and associate themselves with.  They can be persisted as their ObservableUniqueCollection
    /// types are a non-persistent collection of objects that are passed in to the constructor,
    /// when then associate themselves with their Decision.
    /// </summary>
    [Serializable]
    public class Decision : OrganisationalObject, IAssetGroupChild, ISerializable, IXmlSerializable
    {
        public override string ToString()
        {
            return string.Format("Decision {0} {1} DR '{2}'", Oid, ModuleType, DecisionRef);
        }

        /// <summary>
        /// Protected as it's only for serialization support
        /// </summary>
        protected Decision()
            : base()
        {
        }

        /// <summary>
        /// Initialises an instance of a Decision based on the supplied session.
        /// </summary>
        /// <param name="session">The XPO session to work in</param>
        public Decision(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Initialiser based on DecisionManager to protect object during creation
        /// </summary>
        /// <param name="initialise"></param>
        public Decision(bool initialise)
        {
            // A new Decision starts with the translated default ref and Undefined module and
            // decision types.
            DecisionRef = TranslationManager.GetTranslation(@"General.Default.Decision.Ref");
            ModuleType = ModuleTypeEnum.Undefined;
            DecisionType = DecisionTypeEnum.Undefined;
            IsLoaded = initialise;
        }
        /// <summary>
        /// Initialises an instance of a Decision based on the supplied session and initialise flag.
        /// </summary>
        /// <param name="session">The XPO session to act in</param>
        /// <param name="initialise">An initialisation flag</param>
        public Decision(DevExpress.Xpo.Session session, bool initialise)
            : base(session, initialise)
        {
            DecisionRef = TranslationManager.GetTranslation(@"General.Default.Decision.Ref");
            ModuleType = ModuleTypeEnum.Undefined;
            DecisionType = DecisionTypeEnum.Undefined;
            IsLoaded = initialise;
        }



        /// <summary>
        /// Creates a new Decision object taking on the properties from a supplied template Decision.
        /// DOES NOT COPY ANY CHILD OBJECTS, ONLY THE OBJECT ITSELF.
        /// </summary>
        public Decision(DevExpress.Xpo.Session session, Decision templateDecision)
            : this(session, true)
        {
            // Setting ModuleType here resets the decision type to the module's first entry, so
            // DecisionType must be copied afterwards.
            this.ModuleType = templateDecision.ModuleType;
            this.DecisionRef = templateDecision.DecisionRef;
            this.DecisionType = templateDecision.DecisionType;

            // The template's parent is only carried over when it is an AssetGroup, because the
            // AssetGroup getter returns null for any other parent.
            this.AssetGroup = templateDecision.AssetGroup;

            // The copy keeps the template's creation date instead of taking a new one.
            this.CreatedDate = templateDecision.CreatedDate;
        }

        /// <summary>
        /// Static method to get a list of decision types available for a given module
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        public static ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> GetAvailableDecisionTypes(ModuleTypeEnum module)
        {
            var result = new ObservableCollection<KeyValuePair<DecisionTypeEnum, string>>();
            List<DecisionTypeEnum> dtList = new List<DecisionTypeEnum>();
            switch (module)
            {
                case ModuleTypeEnum.Lifespan:
                    dtList.Add(DecisionTypeEnum.L_0_Lifespan_CurrentDefault);
                    dtList.Add(DecisionTypeEnum.L_A_Lifespan_Refurbish);
                    dtList.Add(DecisionTypeEnum.L_B_Lifespan_NewOptionsForCurrent);
                    dtList.Add(DecisionTypeEnum.L_D_Lifespan_CurrentProactive);
                    dtList.Add(DecisionTypeEnum.L_C1_Lifespan_NewAssetOnly1);
                    dtList.Add(DecisionTypeEnum.L_C2_Lifespan_NewAssetOnly2);
                    break;

                case ModuleTypeEnum.Maintenance:
                    dtList.Add(DecisionTypeEnum.M_Maintenance_OptimalPlanned);
                    dtList.Add(DecisionTypeEnum.M_Maintenance_Impact);
                    dtList.Add(DecisionTypeEnum.M_Maintenance_LifeExtension);
                    dtList.Add(DecisionTypeEnum.M_Maintenance_OnlineConditionMonitoring);
                    dtList.Add(DecisionTypeEnum.M_Maintenance_PlannedPerformanceRecovery);
                    dtList.Add(DecisionTypeEnum.M_Maintenance_Preventative);
                    break;

                case ModuleTypeEnum.Inspection:
                    dtList.Add(DecisionTypeEnum.I_Inspection_OptimalInterval);
                    dtList.Add(DecisionTypeEnum.I_Inspection_NextInterval);
                    dtList.Add(DecisionTypeEnum.I_Inspection_OptimalFailureFindingInterval);
                    dtList.Add(DecisionTypeEnum.I_Inspection_DifferentDesignImpact);
                    break;

                case ModuleTypeEnum.Project:
                    dtList.Add(DecisionTypeEnum.P_Project_ChangeWorthwhile);
                    break;

                case ModuleTypeEnum.InventoryOptimiser:
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_HowManySpares);
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_PoolOrDedicate);
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_UnitsOrKits);
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_Vendors);
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_HowManyStock);
                    dtList.Add(DecisionTypeEnum.Inv_InventoryOptimiser_MinMaxStock);
                    break;

                case ModuleTypeEnum.Undefined:
                    dtList.Add(DecisionTypeEnum.Undefined);
                    break;

                default:
                    break;
            }
            foreach (DecisionTypeEnum dt in dtList)
            {
                result.Add(new KeyValuePair<DecisionTypeEnum, string>(dt, TranslationManager.GetTranslation(EnumUtils.GetDescription(dt))));
            }
            return result;
        }

        /// <summary>
        /// Gets the list of available Decision types
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> AvailableDecisionTypes
        {
            get
            {
                // The list is built lazily for the module in effect at first read. ModuleType
                // clears it on change so it gets rebuilt.
                if (availableDecisionTypes == null)
                {
                    availableDecisionTypes = GetAvailableDecisionTypes(ModuleType);
                }
                return availableDecisionTypes;
            }
            private set
            {
                availableDecisionTypes = value;
                OnPropertyChanged("AvailableDecisionTypes", true, false, false);
            }
        }

        /// <summary>
        /// Gets or sets the Decision Type enumeration, limited to the decision types
        /// available for the current module.
        /// Backed by decisionTypeInt.
        /// </summary>
        public DecisionTypeEnum DecisionType
        {
            get
            {
                // it's easier to do it this way than create a converter, as you cannot bind the enum property
                // to real enum in the view, it needs int to work, and to convert I've used the SalvoEnum object.
                DecisionTypeEnum currentDT = DecisionTypeEnum.Undefined;
                // Stored ints that are not defined enum values read as Undefined rather than
                // failing the cast.
                if (Enum.IsDefined(typeof(DecisionTypeEnum), this.DecisionTypeInt))
                {
                    currentDT = (DecisionTypeEnum)this.DecisionTypeInt;
                }
                // A stored type that the current module does not offer reads as the module's first
                // offered type. For a module with no list, FirstOrDefault on the empty collection
                // returns a default pair, whose Key is the enum's zero value.
                if (!AvailableDecisionTypes.Any(kvp => kvp.Key == currentDT))
                {
                    currentDT = AvailableDecisionTypes.FirstOrDefault().Key;
                }
                return currentDT;
            }
            set
            {
                // No check against available types is made here. The getter substitutes a valid
                // type when the stored one is not offered.
                DecisionTypeInt = (int)value;
                OnPropertyChanged("DecisionTypeInt");
                OnPropertyChanged("DecisionType");
            }
        }

        /// <summary>
        /// Gets or sets the Module Type enumeration, and modifies the available lists of
        /// Decision types in the UI.
        /// Backed by moduleTypeInt.
        /// </summary>
        public ModuleTypeEnum ModuleType
        {
            get
            {
                // it's easier to do it this way than create a converter, as you cannot bind the enum property
                // to real enum in the view, it needs int to work, and to convert I've used the SalvoEnum object.
                if (Enum.IsDefined(typeof(ModuleTypeEnum), ModuleTypeInt))
                {
                    return (ModuleTypeEnum)ModuleTypeInt;
                }
                else
                {
                    return ModuleTypeEnum.Undefined;
                }
            }
            set
            {
                // Clearing the cache makes AvailableDecisionTypes rebuild for the new module
                // before the first entry is picked as the default decision type.
                if (this.ModuleTypeInt != (int)value)
                {
                    this.ModuleTypeInt = (int)value;
                    if (!this.IsLoading)
                    {
                        this.availableDecisionTypes = null;
                        this.DecisionType = AvailableDecisionTypes.FirstOrDefault().Key;
                    }
                    OnPropertyChanged("ModuleTypeInt");
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        /// <summary>
        /// Gets the module enumeration as a string.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public string ModuleTypeString
        {
            get
            {
                return EnumUtils.GetDescriptionLocalised(ModuleType);
            }
        }

        private string origDecisionRef = null;
        private ObservableCollection<KeyValuePair<DecisionTypeEnum, string>> availableDecisionTypes = null;

        /// <summary>
        /// Backing field for DecisionType property
        /// </summary>
        private int decisionTypeInt = 0;
        /// <summary>
        /// Backing field for ModuleType property
        /// </summary>
        private int moduleTypeInt = 0;
        protected DevExpress.Data.Filtering.CriteriaOperator criteriaOperator = null;

        /// <summary>
        /// Gets or sets the int value of Decision Type. See DecisionType
        /// for more details.
        /// </summary>
        public int DecisionTypeInt
        {
            get { return decisionTypeInt; }
            set
            {
                decisionTypeInt = value;
                OnPropertyChanged();
                OnPropertyChanged("DecisionType");
            }
        }

        /// <summary>
        /// Gets or sets the int value of Module Type
        /// </summary>
        public int ModuleTypeInt
        {
            get { return moduleTypeInt; }
            set
            {
                // The check keeps an unchanged value from resetting the decision type or pushing
                // module changes to the versions.
                if (moduleTypeInt != value)
                {
                    moduleTypeInt = value;
                    // Only set the decision type when the module type value has changed
                    this.DecisionType = GetAvailableDecisionTypes(this.ModuleType).FirstOrDefault().Key;
                    OnPropertyChanged();
                    OnPropertyChanged("ModuleType");
                    // While loading, the cached list is left alone and the versions keep their own
                    // values. Otherwise the list is rebuilt for the new module and every version
                    // gets the same module value, so a Decision and its versions stay on one
                    // module.
                    if (!this.IsLoading)
                    {
                        AvailableDecisionTypes = GetAvailableDecisionTypes(ModuleType);
                        foreach (OrganisationalObject oo in DecisionVersions)
                        {
                            (oo as DecisionVersion).ModuleTypeInt = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Implemented from OrganisationalObject. Returns the DecisionRef as
        /// the display name for this object.
        /// </summary>
        public override string DisplayName
        {
            // Reads the field directly, so it is null until a ref has been assigned.
            get { return decisionRef; }
        }

        protected override void OnSaved()
        {
            base.OnSaved();
            // After a save, the current ref becomes the baseline for DecisionRefChanged.
            origDecisionRef = DecisionRef;
        }

        /// <summary>
        /// Gets or sets the 'display name/title' of the Decision object.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string DecisionRef
        {
            get { return decisionRef; }
            set
            {
                // The original ref is captured while loading and on the first assignment, so a
                // freshly loaded or created Decision reports DecisionRefChanged as false. OnSaved
                // moves the baseline forward after each save.
                if (IsLoading || (decisionRef == null))
                {
                    origDecisionRef = value;
                }
                decisionRef = value;
                OnPropertyChanged();
                OnPropertyChanged("DisplayName");
            }
        }

        private string decisionRef = null;

        /// <summary>
        /// Returns true if the Decision Reference has changed since the last save occurred
        /// </summary>
        public bool DecisionRefChanged
        {
            // Compares against the ref as loaded or last saved. Setting the ref back to that value
            // makes this false again.
            get { return (DecisionRef != origDecisionRef); }
        }

        /// <summary>
        /// Gets the latest Decision Version available in the Decision.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public DecisionVersion LatestVersion
        {
            get
            {
                LoadChildren(false);
                // The version with the newest LastModifiedDate wins. The result is null when there
                // are no members, or when the newest member is not a DecisionVersion.
                return (from dv in base.Members orderby dv.LastModifiedDate descending select dv).FirstOrDefault() as DecisionVersion;
            }
        }

        /// <summary>
        /// Gets DecisionVersions - a type-safe reference to Members for
        /// UI binding purposes
        /// </summary>
        public virtual ObservableUniqueCollection<OrganisationalObject> DecisionVersions
        {
            get { LoadChildren(false); return Members; }
        }

        /// <summary>
        /// Gets DecisionVersions - a type-safe reference to Members for
        /// UI binding purposes which are displayed. Used for dashboard only.
        /// </summary>
        public virtual ObservableUniqueCollection<OrganisationalObject> DisplayDecisionVersions
        {
            get
            {
                LoadChildren(false);
                return Members;
            }
        }

        #region Folder and AssetGroup
        /// <summary>
        /// Gets or sets the parent Organisational Unit of the data set.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public OrganisationalUnit Folder
        {
            get
            {
                // Null whenever the parent is not an OrganisationalUnit, for example when the
                // Decision sits directly under an AssetGroup.
                if ((Parent != null) && (Parent is OrganisationalUnit))
                {
                    return Parent as OrganisationalUnit;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (Parent != value)
                {
                    // Folder and AssetGroup share Parent, so both are raised as changed.
                    Parent = value;
                    OnPropertyChanged("Folder", true, false, false);
                    OnPropertyChanged("AssetGroup", true, false, false);
                }
            }
        }
        #endregion


        /// <summary>
        /// Causes filters to be recalculated, and repopulated as necessary.
        /// Typically called by the object's parent, and calls its own
        ///	children if required.
        /// </summary>
        public override void ApplyFilters()
        {
            base.ApplyFilters();
            // A Decision is hidden when none of its versions is displayed, which includes having
            // no versions at all.
            if (!Members.Any(m => m.IsDisplayed))
            {
                IsDisplayed = false;
            }
        }


        /// <summary>
        /// Copies a version into this Decision as a new draft. The copy is always reset to Playpen
        /// with no approval date and an empty VersionRef, so it never carries the source's approved
        /// state. It is attached to this Decision and added to Members before being returned.
        /// </summary>
        public DecisionVersion AddCloneOfDecisionVersion(DecisionVersion sourceDV)
        {
            DecisionVersion newDV = sourceDV.Clone(this.Session);
            newDV.Decision = this;

            newDV.DecisionStatus = DecisionStatusEnum.Playpen;
            newDV.ApprovalDate = null;
            newDV.VersionRef = "";

            Members.Add(newDV);
            return newDV;
        }

        #region ISerializable Members

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The write order here is the read order the deserialization constructor relies on.
            // Change both together.
            SerializationWriter sw = SerializationWriter.GetWriter();

            sw.Write(DecisionRef);
            sw.WriteObject(DecisionVersions);
            sw.Write(DecisionTypeInt);
            sw.Write(ModuleTypeInt);
            sw.AddToInfo(info);
        }

        #endregion

        #region ISerializable Constructors

        /// <summary>
        /// Deserialization constructor. Required.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public Decision(SerializationInfo info, StreamingContext ctxt)
         :this(ctxt.Context as DevExpress.Xpo.Session)
        {

            // Values must be read in exactly the order GetObjectData writes them: ref, versions,
            // decision type, module type.
            SerializationReader sr = SerializationReader.GetReader(info);
            DecisionRef = sr.ReadString();
            // Each deserialized version is attached by setting its Parent to this Decision.
            foreach (OrganisationalObject oo in sr.ReadObject(this.Session) as ObservableCollection<OrganisationalObject>)
            {
                oo.Parent = this;
            }
            int dti = sr.ReadInt32();
            ModuleTypeInt = sr.ReadInt32();
            DecisionTypeInt = dti;
        }

        #endregion
        #region IXmlSerializable implementation

        public XmlSchema GetSchema()
        {
            return null; // default implementation - basically means schema is not available
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Read the custom properties:

                DecisionRef = reader.ReadString("DecisionRef", "");
                // DecisionTypeInt is read into a local first and assigned only after
                // ModuleTypeInt. A changed ModuleTypeInt resets the decision type to the module's
                // first available type, so assigning them in the other order would lose the stored
                // decision type.
                int dti = reader.ReadInt32("DecisionTypeInt");
                // Assigning ModuleTypeInt directly runs its setter, including the reset to the
                // module's first decision type.
                ModuleTypeInt = reader.ReadInt32("ModuleTypeInt");
                DecisionTypeInt = dti;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Write the custom properties:
            writer.Write("DecisionRef", DecisionRef);
            writer.Write("DecisionTypeInt", DecisionTypeInt);
            writer.Write("ModuleTypeInt", ModuleTypeInt);
        }
        #endregion

        #region IAssetGroupChild implementation
        /// <summary>
        /// This property returns the parent AssetGroup of a decision, provided the decision
        /// is a direct child of the Asset Group.
        /// </summary>
        public AssetGroup AssetGroup
        {
            get
            {
                // Null unless the direct parent is an AssetGroup. Setting this replaces the
                // parent, so it also changes Folder.
                return this.Parent as AssetGroup;
            }
            set
            {
                if (this.Parent != value)
                {
                    this.Parent = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

    }
    #endregion
}
