using System.Collections.ObjectModel;
using System.Linq;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Maps one source scenario onto the open scenario: its ID there, currency, metric and resource
    /// multipliers, and attribute and driver name mappings.
    /// </summary>
    public class StampMap : SimpleModel
    {
        #region Private Fields

        private string sourceIDInTarget;
        private double? currencyMultiplierSourceToTarget;
        /// <summary>
        /// Created on first read, so the collection getters never return null.
        /// </summary>
        private ObservableCollection<StampNonFinancialMapping> nonFinancialsSourceToTargetDisplay;
        private double? nFMultiplierSourceToTarget;
        private ObservableCollection<StampNonFinancialMapping> resourcesSourceToTargetDisplay;
        private double? rSMultiplierSourceToTarget;
        private ObservableCollection<StampAttributeMapping> attributesSourceToTarget;
        private ObservableCollection<StampDriverMapping> driversSourceToTarget;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the identifier of the source scenario that is persisted here (the one in the file, not the open one)
        /// </summary>
        public string SourceID { get; set; }

        /// <summary>
        /// Gets or sets corresponding ID on the active scenario for the source scenario ID
        /// </summary>
        public string SourceIDInTarget { get => sourceIDInTarget; set { sourceIDInTarget = value; OnPropertyChanged("SourceIDInTarget", true, true, true, true, true); } }

        /// <summary>
        /// Gets or sets mapping of the source to the target
        /// </summary>
        public double? CurrencyMultiplierSourceToTarget { get => currencyMultiplierSourceToTarget; set { if (currencyMultiplierSourceToTarget != value) { currencyMultiplierSourceToTarget = value; OnPropertyChanged("CurrencyMultiplierSourceToTarget", true, true, true, true, true); } } }

        /// <summary>
        /// Gets or sets mappings of metrics from the source to the target
        /// </summary>
        public ObservableCollection<StampNonFinancialMapping> NonFinancialsSourceToTargetDisplay { get => nonFinancialsSourceToTargetDisplay ?? (nonFinancialsSourceToTargetDisplay = new ObservableCollection<StampNonFinancialMapping>()); set => nonFinancialsSourceToTargetDisplay = nonFinancialsSourceToTargetDisplay != value ? value : nonFinancialsSourceToTargetDisplay; }

        /// <summary>
        /// Gets or sets conversion multiplier in source scenario to target scenario
        /// </summary>
        public double? NFMultiplierSourceToTarget { get => nFMultiplierSourceToTarget; set { if (nFMultiplierSourceToTarget != value) { nFMultiplierSourceToTarget = value; OnPropertyChanged("NFMultiplierSourceToTarget", true, true, true, true, true); } } }

        /// <summary>
        /// Gets or sets mappings of resources from the source to the target
        /// </summary>
        public ObservableCollection<StampNonFinancialMapping> ResourcesSourceToTargetDisplay { get => resourcesSourceToTargetDisplay ?? (resourcesSourceToTargetDisplay = new ObservableCollection<StampNonFinancialMapping>()); set => resourcesSourceToTargetDisplay = resourcesSourceToTargetDisplay != value ? value : resourcesSourceToTargetDisplay; }

        /// <summary>
        /// Gets or sets resource conversion multiplier in source scenario to target scenario
        /// </summary>
        public double? RSMultiplierSourceToTarget { get => rSMultiplierSourceToTarget; set { if (rSMultiplierSourceToTarget != value) { rSMultiplierSourceToTarget = value; OnPropertyChanged("RSMultiplierSourceToTarget", true, true, true, true, true); } } }

        /// <summary>
        /// Gets or sets mappings of attributes from the source to the target
        /// </summary>
        public ObservableCollection<StampAttributeMapping> AttributesSourceToTarget { get => attributesSourceToTarget ?? (attributesSourceToTarget = new ObservableCollection<StampAttributeMapping>()); set => attributesSourceToTarget = attributesSourceToTarget != value ? value : attributesSourceToTarget; }

        /// <summary>
        /// Gets or sets the object identifier of the source scenario
        /// </summary>
        public int SourceOid { get; set; }

        /// <summary>
        /// Gets or sets mappings of drivers from the source to the target
        /// </summary>
        public ObservableCollection<StampDriverMapping> DriversSourceToTarget { get => driversSourceToTarget ?? (driversSourceToTarget = new ObservableCollection<StampDriverMapping>()); set => driversSourceToTarget = driversSourceToTarget != value ? value : driversSourceToTarget; }
        #endregion

        #region Validation

        /// <summary>
        /// Runs base validation first, then the map-specific rules.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            ValidateMap();
        }

        /// <summary>
        /// Public so map rules can be rechecked without the base validation pass; clears its own
        /// four fields first so errors do not accumulate across calls.
        /// </summary>
        public void ValidateMap()
        {
            base.ClearErrors("SourceIDInTarget");
            base.ClearErrors("CurrencyMultiplierSourceToTarget");
            base.ClearErrors("NFMultiplierSourceToTarget");
            base.ClearErrors("RSMultiplierSourceToTarget");

            // Whitespace-only counts as missing.
            if (string.IsNullOrWhiteSpace(SourceIDInTarget))
                base.AddErrorLocalised("SourceIDInTarget", "General.Validation.Stamp.MissingSourceID", false);

            // Only presence is checked; zero or negative multipliers pass.
            if (!CurrencyMultiplierSourceToTarget.HasValue)
                base.AddErrorLocalised("CurrencyMultiplierSourceToTarget", "General.Validation.Stamp.InvalidMultiplier", false);

            if (!NFMultiplierSourceToTarget.HasValue)
                base.AddErrorLocalised("NFMultiplierSourceToTarget", "General.Validation.Stamp.InvalidMultiplier", false);

            if (!RSMultiplierSourceToTarget.HasValue)
                base.AddErrorLocalised("RSMultiplierSourceToTarget", "General.Validation.Stamp.InvalidMultiplier", false);
        }
        #endregion
    }

    /// <summary>
    /// One metric or resource row pairing a source metric with a target; a null TargetMetricID
    /// means no target chosen.
    /// </summary>
    public class StampNonFinancialMapping
    {
        /// <summary>
        /// Gets or sets name of the source metric
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// Get or sets ID of the source metric
        /// </summary>
        public int SourceMetricID { get; set; }

        /// <summary>
        /// Gets or sets name of the target metric
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// Gets or sets ID of the target metric
        /// </summary>
        public int? TargetMetricID { get; set; }

        /// <summary>
        /// Gets or sets Unit of the source metric
        /// </summary>
        public string SourceUnit { get; set; }

        /// <summary>
        /// Unit of the target metric
        /// </summary>
        public string TargetUnit { get; set; }

        /// <summary>
        /// Per-row factor from source units to target units; defaults to 0 when not set.
        /// </summary>
        public double MultiplierSourceToTarget { get; set; }

        /// <summary>
        /// Gets name of source metric combined with Unit
        /// </summary>
        public string SourceNameWithUnit => $"{SourceName} ({SourceUnit})";

        /// <summary>
        /// Gets name of target metric combined with unit
        /// </summary>
        public string TargetNameWithUnit => $"{TargetName} ({TargetUnit})";

        /// <summary>
        /// Gets or sets whether the metric is a resource
        /// </summary>
        public bool IsResource { get; set; }
    }

    /// <summary>
    /// Name pair for an attribute; no validation is applied here.
    /// </summary>
    public class StampAttributeMapping
    {
        /// <summary>
        /// Gets or sets the name of the source attribute
        /// </summary>
        public string SourceAttribute { get; set; }

        /// <summary>
        /// Gets or sets the name of the target attribute
        /// </summary>
        public string TargetAttribute { get; set; }
    }

    /// <summary>
    /// Name pair for a driver; no validation is applied here.
    /// </summary>
    public class StampDriverMapping
    {
        /// <summary>
        /// Gets or sets the name of the source driver
        /// </summary>
        public string SourceDriver { get; set; }

        /// <summary>
        /// Gets or sets the name of the target driver
        /// </summary>
        public string TargetDriver { get; set; }
    }

    /// <summary>
    /// Serialisable form of StampMap. Attributes and drivers are named AttributeSourceToTarget and
    /// DriverSourceToTarget here, so mapping code must translate between the singular and plural
    /// names.
    /// </summary>
    public class StampMapJsonObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the identifier of the source scenario that is persisted here (the one in the file, not the open one)
        /// </summary>
        public string SourceID { get; set; }

        /// <summary>
        /// Gets or sets corresponding ID on the active scenario for the source scenario ID
        /// </summary>
        public string SourceIDInTarget { get; set; }

        /// <summary>
        /// Gets or sets mapping of the source to the target
        /// </summary>
        public double? CurrencyMultiplierSourceToTarget { get; set; }

        /// <summary>
        /// Gets or sets mappings of metrics from the source to the target
        /// </summary>
        public ObservableCollection<StampNonFinancialMapping> NonFinancialsSourceToTargetDisplay { get; set; }

        /// <summary>
        /// Gets or sets conversion multiplier in source scenario to target scenario
        /// </summary>
        public double? NFMultiplierSourceToTarget { get; set; }

        /// <summary>
        /// Gets or sets mappings of resources from the source to the target
        /// </summary>
        public ObservableCollection<StampNonFinancialMapping> ResourcesSourceToTargetDisplay { get; set; }

        /// <summary>
        /// Gets or sets resource conversion multiplier in source scenario to target scenario
        /// </summary>
        public double? RSMultiplierSourceToTarget { get; set; }

        /// <summary>
        /// Gets or sets mappings of attributes from the source to the target
        /// </summary>
        public ObservableCollection<StampAttributeMapping> AttributeSourceToTarget { get; set; }

        /// <summary>
        /// Gets or sets the object identifier of the source scenario
        /// </summary>
        public int SourceOid { get; set; }

        /// <summary>
        /// Gets or sets mappings of drivers from the source to the target
        /// </summary>
        public ObservableCollection<StampDriverMapping> DriverSourceToTarget { get; set; }
        #endregion
    }
}
