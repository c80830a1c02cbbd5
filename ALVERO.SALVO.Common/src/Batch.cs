/*
 * Defines the abstract base of module batches and the serialisable options object each batch
 * aggregates. Batch stores the batch's name, description, module type, decision defaults and
 * planning settings, and reaches its decision versions through the BatchDecisions association. It
 * exposes its single Parent either as an AssetGroup or as a Folder. Several read-only values are
 * derived: the downtime unit falls back to Day, the blank custom impact strings fall back to
 * enterprise defaults, and the unit labels come from TranslationManager.
 * BatchDecisionSpecificOptions writes its decision type to XML as an integer and reads it back the
 * same way.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A batch of decision versions of one module, run and compared together, with the options
    /// its decisions are made with. The module batches (Lifespan, Maintenance, Project ...) derive
    /// from it and check their licence.
    /// </summary>
    [Serializable]
    public abstract class Batch : OrganisationalObject, IBatch
    {
        private string batchName;
        private string batchDescription;
        /// <summary>
        /// Starts as Undefined until a derived batch or a caller sets it.
        /// </summary>
        private ModuleTypeEnum moduleType = ModuleTypeEnum.Undefined;
        private BatchDecisionSpecificOptions decisionOptions;
        private XPCollection<DecisionVersion> decisions;
        private string defaultCurrencySymbol;
        private int defaultAssetDowntimeUnit;
        private DowntimeRates defaultDowntimeRatesPlanned;
        private DowntimeRates defaultDowntimeRatesUnplanned;
        private bool customImpactInUse;
        private string defaultCustomImpactTracking;
        private string defaultCustomImpactUnits;
        private double planningHorizon;
        private int sensitivityTypeInt;

        /// <summary>
        /// Kept only in memory: it is NonSerialized here, and the License property is marked
        /// NonPersistent and XmlIgnore.
        /// </summary>
        [NonSerialized]
        private ClientLicense license;

        protected Batch()
        {
        }

        protected Batch(Session session)
            : base(session)
        {
        }

        protected Batch(UnitOfWork uow, bool initialise)
            : base(uow, initialise)
        {
        }

        public string BatchName
        {
            get { return batchName; }
            set
            {
                batchName = value;
                OnPropertyChanged(nameof(BatchName), true, false);
                // DisplayName reads BatchName, so renaming also notifies DisplayName, with a
                // different set of flags from the BatchName notification.
                OnPropertyChanged(nameof(DisplayName), false, false, false);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string BatchDescription
        {
            get { return batchDescription; }
            set { batchDescription = value; OnPropertyChanged(nameof(BatchDescription), true, false); }
        }

        public ModuleTypeEnum ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; OnPropertyChanged(nameof(ModuleType)); }
        }

        [NonPersistent, XmlIgnore]
        public override string DisplayName
        {
            // Reading or writing DisplayName is the same as reading or writing BatchName; it holds
            // nothing of its own.
            get { return BatchName; }
            set { BatchName = value; }
        }

        /// <summary>
        /// Aggregated makes XPO treat the options as owned by the batch, for example deleting them
        /// together with it.
        /// </summary>
        [Aggregated]
        public virtual BatchDecisionSpecificOptions DecisionOptions
        {
            get { return decisionOptions; }
            set { decisionOptions = value; OnPropertyChanged(nameof(DecisionOptions)); }
        }

        /// <summary>
        /// The decision versions in the batch.
        /// </summary>
        [Association("BatchDecisions")]
        public XPCollection<DecisionVersion> Decisions
        {
            // GetCollection builds the collection on the first read and it is then cached. The
            // setter is empty, so an assigned collection is ignored and members change only
            // through Add and Remove.
            get { return decisions ?? (decisions = GetCollection<DecisionVersion>(nameof(Decisions))); }
            set { }
        }

        [NonPersistent, XmlIgnore]
        public int ModuleTypeInt
        {
            // Casts the enum to its int value; there is no setter.
            get { return (int)ModuleType; }
        }

        /// <summary>
        /// The parent when it is an asset group; AssetGroup and Folder share Parent.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public AssetGroup AssetGroup
        {
            // Returns null when there is no parent or when the parent is not an AssetGroup.
            get { return Parent as AssetGroup; }
            set
            {
                // Does nothing when the value is already the parent. Both names are notified
                // because AssetGroup and Folder read the same Parent, so changing one can change
                // what the other returns.
                if (Parent != value)
                {
                    Parent = value;
                    OnPropertyChanged(nameof(AssetGroup), true, false, false);
                    OnPropertyChanged(nameof(Folder), true, false, false);
                }
            }
        }

        /// <summary>
        /// The parent when it is a folder (organisational unit).
        /// </summary>
        [NonPersistent, XmlIgnore]
        public OrganisationalUnit Folder
        {
            get { return Parent as OrganisationalUnit; }
            set
            {
                if (Parent != value)
                {
                    Parent = value;
                    OnPropertyChanged(nameof(Folder), true, false, false);
                    OnPropertyChanged(nameof(AssetGroup), true, false, false);
                }
            }
        }

        /// <summary>
        /// The defaults the batch's new decisions are made with.
        /// </summary>
        public string DefaultCurrencySymbol
        {
            get { return defaultCurrencySymbol; }
            set { defaultCurrencySymbol = value; OnPropertyChanged(nameof(DefaultCurrencySymbol)); }
        }

        public int DefaultAssetDowntimeUnit
        {
            get { return defaultAssetDowntimeUnit; }
            set
            {
                defaultAssetDowntimeUnit = value;
                OnPropertyChanged(nameof(DefaultAssetDowntimeUnit));
                // The enum view is derived from this int, so both names are notified.
                OnPropertyChanged(nameof(DefaultAssetDowntimeUnitEnum));
            }
        }

        [NonPersistent, XmlIgnore]
        public DowntimeUnitEnum DefaultAssetDowntimeUnitEnum
        {
            // A stored number that is not a defined DowntimeUnitEnum value reads as Day, while the
            // stored int stays as it was.
            get { return Enum.IsDefined(typeof(DowntimeUnitEnum), DefaultAssetDowntimeUnit) ? (DowntimeUnitEnum)DefaultAssetDowntimeUnit : DowntimeUnitEnum.Day; }
            set { DefaultAssetDowntimeUnit = (int)value; }
        }

        public DowntimeRates DefaultDowntimeRatesPlanned
        {
            get { return defaultDowntimeRatesPlanned; }
            set { defaultDowntimeRatesPlanned = value; OnPropertyChanged(nameof(DefaultDowntimeRatesPlanned)); }
        }

        public DowntimeRates DefaultDowntimeRatesUnplanned
        {
            get { return defaultDowntimeRatesUnplanned; }
            set { defaultDowntimeRatesUnplanned = value; OnPropertyChanged(nameof(DefaultDowntimeRatesUnplanned)); }
        }

        public bool CustomImpactInUse
        {
            get { return customImpactInUse; }
            set { customImpactInUse = value; OnPropertyChanged(nameof(CustomImpactInUse)); }
        }

        /// <summary>
        /// A blank value reads as the enterprise default.
        /// </summary>
        public string DefaultCustomImpactTracking
        {
            // Whitespace-only values count as blank too, so a stored value of spaces reads as the
            // enterprise default; the field keeps whatever was set.
            get { return !string.IsNullOrWhiteSpace(defaultCustomImpactTracking) ? defaultCustomImpactTracking : DefaultManager.EnterpriseDefaults.DefaultCustomImpactTracking; }
            set { defaultCustomImpactTracking = value; OnPropertyChanged(nameof(DefaultCustomImpactTracking)); }
        }

        public string DefaultCustomImpactUnits
        {
            get { return !string.IsNullOrWhiteSpace(defaultCustomImpactUnits) ? defaultCustomImpactUnits : DefaultManager.EnterpriseDefaults.DefaultCustomImpactUnits; }
            set { defaultCustomImpactUnits = value; OnPropertyChanged(nameof(DefaultCustomImpactUnits)); }
        }

        public double PlanningHorizon
        {
            get { return planningHorizon; }
            set { planningHorizon = value; OnPropertyChanged(nameof(PlanningHorizon)); }
        }

        public int SensitivityTypeInt
        {
            get { return sensitivityTypeInt; }
            set { sensitivityTypeInt = value; OnPropertyChanged(nameof(SensitivityTypeInt)); }
        }

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitPluralLabel
        {
            get
            {
                // Week and Day have their own keys and every other defined unit falls to the hour
                // key. Undefined stored values never reach the default branch, because the enum
                // getter has already turned them into Day.
                switch (DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekOrWeeks");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DayOrDays");
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourOrHours");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public string DowntimeUnitSingularLabel
        {
            get
            {
                switch (DefaultAssetDowntimeUnitEnum)
                {
                    case DowntimeUnitEnum.Week:
                        return TranslationManager.GetTranslation("General.Misc.Time.WeekSingular");
                    case DowntimeUnitEnum.Day:
                        return TranslationManager.GetTranslation("General.Misc.Time.DaySingular");
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.HourSingular");
                }
            }
        }

        [NonPersistent, XmlIgnore]
        public ClientLicense License
        {
            get { return license; }
            set { license = value; }
        }

        public abstract void CheckLicense();

        public virtual void Validate()
        {
            // Earlier errors and warnings are cleared first, so the result reflects only this
            // call; null options are skipped.
            ClearErrorsAndWarnings();
            DecisionOptions?.Validate();
        }

        /// <summary>
        /// A new batch of the same type with the same name, options and decisions.
        /// </summary>
        public virtual object Clone()
        {
            // Creates the runtime type through a constructor that takes a Session, so each derived
            // batch needs such a public constructor or this call throws.
            var copy = (Batch)Activator.CreateInstance(GetType(), Session);
            copy.BatchName = BatchName;
            copy.BatchDescription = BatchDescription;
            copy.ModuleType = ModuleType;
            copy.Parent = Parent;
            // ToList fixes the list before the loop starts. The copy receives the same
            // DecisionVersion instances, not new ones.
            foreach (var dv in Decisions.ToList())
            {
                copy.Decisions.Add(dv);
            }
            return copy;
        }

        public virtual string ToXMLString()
        {
            using (var text = new System.IO.StringWriter())
            {
                // OmitXmlDeclaration leaves out the XML header, so the string starts directly with
                // the Batch element.
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement("Batch");
                    writer.Write("BatchName", BatchName);
                    writer.Write("BatchDescription", BatchDescription);
                    // The module type is written as its integer value, not as its name.
                    writer.Write("ModuleType", (int)ModuleType);
                    writer.WriteEndElement();
                }
                // The writer's using block has already ended here, so the writer has flushed
                // everything into the StringWriter before the text is read.
                return text.ToString();
            }
        }
    }

    /// <summary>
    /// The decision options of a batch: the decision type its decisions are made with. The
    /// modules derive their own options, naming their module.
    /// </summary>
    [Serializable]
    public class BatchDecisionSpecificOptions : Model, IXmlSerializable
    {
        /// <summary>
        /// Starts as Undefined until a caller sets it or ReadXml reads it.
        /// </summary>
        private DecisionTypeEnum decisionType = DecisionTypeEnum.Undefined;

        protected BatchDecisionSpecificOptions()
        {
        }

        public BatchDecisionSpecificOptions(Session session)
            : base(session)
        {
        }

        public BatchDecisionSpecificOptions(Session session, bool initialise)
            : base(session)
        {
            IsLoaded = initialise;
        }

        /// <summary>
        /// The module the options belong to.
        /// </summary>
        protected virtual ModuleTypeEnum ModuleType => ModuleTypeEnum.Undefined;

        public DecisionTypeEnum DecisionType
        {
            get { return decisionType; }
            set { decisionType = value; OnPropertyChanged(nameof(DecisionType)); }
        }

        public virtual XmlSchema GetSchema()
        {
            // The XML shape is defined entirely by ReadXml and WriteXml.
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // MoveToContent skips whitespace and comments first; when the reader is not on an
            // element, DecisionType is left unchanged.
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                // The value is read under the same name WriteXml uses, with Undefined passed as
                // the fallback argument.
                DecisionType = reader.ReadEnum(typeof(DecisionTypeEnum), nameof(DecisionType), DecisionTypeEnum.Undefined);
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Written as an integer, which ReadXml reads back as the enum.
            writer.Write(nameof(DecisionType), (int)DecisionType);
        }
    }
}
