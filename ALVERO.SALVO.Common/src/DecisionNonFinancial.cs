using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A non-financial measure (or a resource) defined for the enterprise: a name and a unit.
    /// </summary>
    [Serializable]
    public class NonFinancialDefinition : Model
    {
        private Guid uniqueID = Guid.NewGuid();
        private string name;
        private string unit;
        private bool isResource;
        private bool isEnterprise = true;
        private DateTime? createdDate;
        private DateTime? lastModifiedDate;

        protected NonFinancialDefinition()
        {
        }

        public NonFinancialDefinition(Session session)
            : base(session)
        {
        }

        public NonFinancialDefinition(Session session, bool initialise)
            : base(session)
        {
            IsLoaded = initialise;
        }

        public Guid UniqueID { get => uniqueID; set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); } }
        public string Name { get => name; set { name = value; OnPropertyChanged(nameof(Name), true, false); } }
        public string Unit { get => unit; set { unit = value; OnPropertyChanged(nameof(Unit), true, false); } }

        /// <summary>
        /// True for a resource (people, equipment ...) rather than an impact measure.
        /// </summary>
        public bool IsResource { get => isResource; set { isResource = value; OnPropertyChanged(nameof(IsResource), true, false); } }

        /// <summary>
        /// True for a definition of the enterprise defaults.
        /// </summary>
        public bool IsEnterprise { get => isEnterprise; set { isEnterprise = value; OnPropertyChanged(nameof(IsEnterprise), true, false); } }

        private bool isActive = true;

        /// <summary>
        /// True while the definition is offered to decisions (a retired one is kept for the
        /// decisions that use it).
        /// </summary>
        public bool IsActive { get => isActive; set { isActive = value; OnPropertyChanged(nameof(IsActive), true, false); } }
        public DateTime? CreatedDate { get => createdDate; set { createdDate = value; OnPropertyChanged(nameof(CreatedDate), true, false); } }
        public DateTime? LastModifiedDate { get => lastModifiedDate; set { lastModifiedDate = value; OnPropertyChanged(nameof(LastModifiedDate), true, false); } }

        /// <summary>
        /// The enterprise definitions stored in the session (with loadAll, loaded at once).
        /// </summary>
        public static XPCollection<NonFinancialDefinition> GetEnterpriseNonFinancialDefinitions(Session session, bool loadAll)
        {
            var collection = new XPCollection<NonFinancialDefinition>(session, new BinaryOperator(nameof(IsEnterprise), true));
            if (loadAll)
            {
                collection.Load();
            }
            return collection;
        }
    }

    /// <summary>
    /// A non-financial measure chosen for one decision version, taken from its definition.
    /// </summary>
    [Serializable]
    public class DecisionNonFinancial : Model, IDecisionNonFinancial
    {
        private Guid uniqueID = Guid.NewGuid();
        private NonFinancialDefinition nonFinancialDefinition;
        private DecisionVersion decisionVersion;
        private int metricId;

        protected DecisionNonFinancial()
        {
        }

        public DecisionNonFinancial(Session session)
            : base(session)
        {
        }

        public DecisionNonFinancial(Session session, NonFinancialDefinition definition)
            : base(session)
        {
            NonFinancialDefinition = definition;
            IsLoaded = true;
        }

        /// <summary>
        /// The stand-in for "no non-financial" (the financial costs) that lists and editors
        /// show; it has no definition and belongs to no session.
        /// </summary>
        public static DecisionNonFinancial DefaultDecisionNonFinancial { get; } = new DecisionNonFinancial();

        /// <summary>
        /// Brings a collection of items tied to non-financials into line with those available:
        /// items of a non-financial no longer available are deleted; financial items (none) stay.
        /// </summary>
        public static void SynchCollectionForAvailableNonFinancials<T>(Session session, XPCollection<T> items, IEnumerable<DecisionNonFinancial> availableNonFinancials)
            where T : ISupportsNonFinancial
        {
            var available = availableNonFinancials?.ToList() ?? new List<DecisionNonFinancial>();
            foreach (T item in items.Where(i => i.NonFinancial != null && !available.Contains(i.NonFinancial)).ToList())
            {
                items.Remove(item);
                session.Delete(item);
            }
        }

        public Guid UniqueID { get => uniqueID; set { uniqueID = value; OnPropertyChanged(nameof(UniqueID), true, false); } }

        public NonFinancialDefinition NonFinancialDefinition
        {
            get { return nonFinancialDefinition; }
            set
            {
                nonFinancialDefinition = value;
                OnPropertyChanged(nameof(NonFinancialDefinition));
                OnPropertyChanged(nameof(Name), false, false, false);
            }
        }

        [Association("DecisionVersionNonFinancials")]
        [XmlIgnore]
        public DecisionVersion DecisionVersion
        {
            get { return decisionVersion; }
            set { decisionVersion = value; OnPropertyChanged(nameof(DecisionVersion), true, false); }
        }

        /// <summary>
        /// The id of the measure in an outside metric system.
        /// </summary>
        public int MetricId { get => metricId; set { metricId = value; OnPropertyChanged(nameof(MetricId), true, false); } }

        [NonPersistent, XmlIgnore]
        public string Name => NonFinancialDefinition?.Name;

        [NonPersistent, XmlIgnore]
        public string NonFinancialName => Name;

        [NonPersistent, XmlIgnore]
        public string Unit => NonFinancialDefinition?.Unit;

        [NonPersistent, XmlIgnore]
        public string NameWithUnit => string.IsNullOrEmpty(Unit) ? Name : $"{Name} ({Unit})";

        /// <summary>
        /// True when the definition is a resource rather than an impact measure.
        /// </summary>
        public bool IsResource => NonFinancialDefinition?.IsResource ?? false;

        /// <summary>
        /// True when no definition is chosen.
        /// </summary>
        [NonPersistent, XmlIgnore]
        public bool IsDefault => NonFinancialDefinition == null;
    }
}
