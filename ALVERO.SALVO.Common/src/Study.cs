using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Licensing.Models;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The calculation held by a Scenario (Lifespan, Maintenance, Inspection, Change Evaluator,
    /// Inventory Optimiser studies derive from it). A study knows its scenario, its name, planning
    /// horizon and the default downtime rates it takes from the decision version; a change of one of
    /// its values that invalidates the calculation clears IsCalculated.
    /// </summary>
    [Serializable]
    public abstract class Study : Model, IStudy, ISerializable, IXmlSerializable
    {
        private string name;
        private Scenario scenario;
        private double planningHorizon;
        private bool isCalculated;
        private DowntimeRates defaultDowntimeRatesPlanned;
        private DowntimeRates defaultDowntimeRatesUnplanned;
        private string plannedTaskID;
        private DetailedCostBaseCollection<CommonDetailedCost> detailedCosts;

        [NonSerialized]
        private ClientLicense license;

        /// <summary>
        /// Made without a session only to probe the licence (IsLicensed of the module studies), so
        /// it runs the study's licence check and throws when the study is not licensed.
        /// </summary>
        protected Study()
        {
            CheckLicense();
        }

        protected Study(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// A new study; it is not loaded until SetLoaded, once the module study has made its
        /// objects (a loaded study passes its loaded state to them).
        /// </summary>
        /// <summary>
        /// A new study, with default downtime rates of its own until its decision version hands it
        /// those of the version.
        /// </summary>
        protected Study(Session session, bool initialise)
            : base(session)
        {
            if (initialise)
            {
                defaultDowntimeRatesPlanned = new DowntimeRates(session, true);
                defaultDowntimeRatesUnplanned = new DowntimeRates(session, true);
            }
        }

        #region Properties
        [Size(100)]
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    StudyPropertyChanged(nameof(Name), false);
                }
            }
        }

        /// <summary>
        /// The scenario holding this study.
        /// </summary>
        [XmlIgnore]
        public Scenario Scenario
        {
            get { return scenario; }
            set
            {
                if (scenario != value)
                {
                    scenario = value;
                    StudyPropertyChanged(nameof(Scenario), false);
                }
            }
        }

        public virtual double PlanningHorizon
        {
            get { return planningHorizon; }
            set
            {
                if (planningHorizon != value)
                {
                    planningHorizon = value;
                    StudyPropertyChanged(nameof(PlanningHorizon), true);
                }
            }
        }

        /// <summary>
        /// True while the stored results belong to the current inputs.
        /// </summary>
        public virtual bool IsCalculated
        {
            get { return isCalculated; }
            set
            {
                if (isCalculated != value)
                {
                    isCalculated = value;
                    OnPropertyChanged(nameof(IsCalculated), true, false);
                }
            }
        }

        /// <summary>
        /// The downtime rates of the decision version, copied to the study when the scenario is
        /// created.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public DowntimeRates DefaultDowntimeRatesPlanned
        {
            get { return defaultDowntimeRatesPlanned; }
            set
            {
                defaultDowntimeRatesPlanned = value;
                OnDefaultDowntimeRatesChanged();
                OnPropertyChanged(nameof(DefaultDowntimeRatesPlanned), true, true, false);
            }
        }

        [NonPersistent, XmlIgnore]
        public DowntimeRates DefaultDowntimeRatesUnplanned
        {
            get { return defaultDowntimeRatesUnplanned; }
            set
            {
                defaultDowntimeRatesUnplanned = value;
                OnDefaultDowntimeRatesChanged();
                OnPropertyChanged(nameof(DefaultDowntimeRatesUnplanned), true, true, false);
            }
        }

        /// <summary>
        /// Called when the default downtime rates are replaced, for studies whose cost blocks use
        /// them.
        /// </summary>
        protected virtual void OnDefaultDowntimeRatesChanged()
        {
        }

        [NonPersistent, XmlIgnore]
        public DecisionVersion DecisionVersion => Scenario?.DecisionVersion;

        /// <summary>
        /// The id of the planned task the study stands for; studies of modules that plan tasks give it.
        /// </summary>
        [Size(100)]
        public string PlannedTaskID
        {
            get { return plannedTaskID; }
            set { plannedTaskID = value; StudyPropertyChanged(nameof(PlannedTaskID), false); }
        }

        /// <summary>
        /// The study's costs for each non-financial of the decision.
        /// </summary>
        [Association, Aggregated]
        [XmlIgnore]
        public DetailedCostBaseCollection<CommonDetailedCost> DetailedCosts => detailedCosts ?? (detailedCosts = new DetailedCostBaseCollection<CommonDetailedCost>(Session, this, ClassInfo.GetMember(nameof(DetailedCosts)), () => new CommonDetailedCost(Session, true) { Study = this }));

        [NonPersistent, XmlIgnore]
        public ClientLicense License
        {
            get { return license; }
            set { license = value; }
        }
        #endregion

        #region Change handling
        /// <summary>
        /// The study's own property change: a change that invalidates the calculation, made after
        /// loading, clears IsCalculated.
        /// </summary>
        protected virtual void StudyPropertyChanged(string propertyName, bool invalidatesCalculation, bool isPersistent = true)
        {
            if (IsLoaded && invalidatesCalculation && CommonUtilities.ShouldInvalidateCalc(propertyName))
            {
                IsCalculated = false;
            }
            OnPropertyChanged(propertyName, true, invalidatesCalculation, isPersistent);
        }

        /// <summary>
        /// Marks the study and the objects it owns as set up (loaded), as when it is opened; force
        /// does it again for a study already loaded (the module studies redo their set-up).
        /// </summary>
        public virtual void SetLoaded(bool force = false)
        {
            IsLoaded = true;
        }

        public virtual void CleanUp()
        {
        }
        #endregion

        #region Results
        /// <summary>
        /// The total non-financial impact of the study; null when the study has none.
        /// </summary>
        public virtual double? GetTotalImpact(bool usePredicted = false, bool normalise = false)
        {
            return null;
        }

        public virtual void ResetPredictedValue(bool forceInvalidateCalc)
        {
        }

        /// <summary>
        /// Re-links the study's non-financial entries to those of its decision version.
        /// </summary>
        public virtual void RewireDecisionNonFinancials(XPCollection<DecisionNonFinancial> availableNonFinancials)
        {
            DetailedCosts.RewireDecisionNonFinancials(availableNonFinancials);
        }

        /// <summary>
        /// Makes the study follow the changes of its cost objects; the module studies hook theirs.
        /// </summary>
        protected virtual void SetupCostsOnChangedEvents()
        {
        }
        #endregion

        #region IStudy
        public override void Validate()
        {
        }

        public abstract object Clone();

        public abstract void CheckLicense();

        /// <summary>
        /// The study written as XML (WriteXml inside a Study element). It is indented: the readers
        /// (XmlSerializerExtension) look for an element after the node they stand on.
        /// </summary>
        public virtual string ToXMLString()
        {
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                {
                    writer.WriteObject("Study", this);
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// The study written as XML in an element named after the study's class, indented as
        /// ToXMLString().
        /// </summary>
        public string ToXMLString<T>() where T : Study
        {
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                {
                    writer.WriteObject(typeof(T).Name, this);
                }
                return text.ToString();
            }
        }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            WriteObjectData().AddToInfo(info);
        }

        /// <summary>
        /// The writer for the study's values (name, planned task and default downtime rates); a
        /// module study writes its own after them.
        /// </summary>
        protected SerializationWriter WriteObjectData()
        {
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(Name);
            writer.Write(PlannedTaskID);
            writer.WriteObject(DefaultDowntimeRatesPlanned);
            writer.WriteObject(DefaultDowntimeRatesUnplanned);
            return writer;
        }

        /// <summary>
        /// The reader of what WriteObjectData wrote; the study's own values follow.
        /// </summary>
        protected SerializationReader ReadObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationReader reader = SerializationReader.GetReader(info);
            name = reader.ReadString();
            plannedTaskID = reader.ReadString();
            defaultDowntimeRatesPlanned = reader.ReadObject() as DowntimeRates;
            defaultDowntimeRatesUnplanned = reader.ReadObject() as DowntimeRates;
            return reader;
        }

        /// <summary>
        /// The values added in version 2.3.1: the detailed costs per non-financial.
        /// </summary>
        public void ReadXmlPost231(XmlReader reader)
        {
            reader.ReadXPCollection(DetailedCosts, nameof(DetailedCosts));
        }

        public void WriteXmlPost231(XmlWriter writer)
        {
            writer.Write(nameof(DetailedCosts), DetailedCosts);
        }

        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
        }

        public virtual void WriteXml(XmlWriter writer)
        {
        }
        #endregion
    }
}
