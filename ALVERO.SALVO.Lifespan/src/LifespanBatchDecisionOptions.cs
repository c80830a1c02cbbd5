/*
 * Holds the Lifespan-specific settings of a batch decision and round-trips them through XML. Each
 * setter stores into a private field and raises property-change notifications, and some also
 * announce dependent read-only values such as the time-unit labels and DecisionDefinition so bound
 * views refresh. The three label properties derive their text from TimeUnit, which is itself a
 * cast of the stored integer timeUnitInt. ReadXml lets the base class consume its part first, then
 * assigns each setting through its property, so loading raises the same notifications as editing;
 * WriteXml writes the same settings in the same order after the base.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Lifespan
{
    /// <summary>
    /// LifespanBatchDecisionOptions derived from BatchDecisionOptions class, which
    /// is used to create the batch decision xml file.
    /// </summary>
    public class LifespanBatchDecisionOptions : BatchDecisionSpecificOptions, IXmlSerializable
    {
        private bool likeForLike;
        /// <summary>
        /// A new instance starts with hasCurrentAsset true, unlike the other flags, which start
        /// false.
        /// </summary>
        private bool hasCurrentAsset = true;
        private bool allowRefurbishedCurrentAsset;
        private bool hasPositiveBenefits;
        private bool hasResidualRisksOrLiabilities;
        /// <summary>
        /// The single store behind both TimeUnit and TimeUnitInt; the enum value is obtained by
        /// casting this integer.
        /// </summary>
        private int timeUnitInt;
        private double customTimeUnitsPerYear;
        private string customTimeUnitName;
        /// <summary>
        /// Backing value for DiscountRatePercentPerYear; because it is public, writes made straight
        /// to it raise no notification.
        /// </summary>
        public double discountRatePercent;

        /// <summary>
        /// Leaves DiscountRatePercentPerYear at 0; only the initialising constructor copies the
        /// enterprise default.
        /// </summary>
        public LifespanBatchDecisionOptions(Session session)
            : base(session)
        { }

        public LifespanBatchDecisionOptions(Session session, bool initialise)
            : base(session, initialise)
        {
            // Seeds the rate from EnterpriseDefaults, so a newly initialised options object starts
            // from that rate rather than 0.
            DiscountRatePercentPerYear = DefaultManager.EnterpriseDefaults.DiscountRatePercentPerYear;
        }

        protected override ModuleTypeEnum ModuleType
        {
            get { return ModuleTypeEnum.Lifespan; }
        }

        public bool LikeForLike
        {
            get { return likeForLike; }
            set
            {
                // The equality guard means assigning the current value raises no notification.
                if (likeForLike != value)
                {
                    likeForLike = value;
                    OnPropertyChanged("LikeForLike");
                }
            }
        }

        public bool HasCurrentAsset
        {
            get { return hasCurrentAsset; }
            // There is no equality guard here: every assignment raises both notifications, even
            // when the value is unchanged.
            set
            {
                hasCurrentAsset = value;
                OnPropertyChanged("HasCurrentAsset");
                OnPropertyChanged("DecisionDefinition");
            }
        }

        public bool AllowRefurbishedCurrentAsset
        {
            get { return allowRefurbishedCurrentAsset; }
            set
            {
                if (allowRefurbishedCurrentAsset != value)
                {
                    allowRefurbishedCurrentAsset = value;
                    OnPropertyChanged("AllowRefurbishedCurrentAsset");
                    OnPropertyChanged("DecisionDefinition");
                }
            }
        }

        public bool HasPositiveBenefits
        {
            get { return hasPositiveBenefits; }
            set
            {
                hasPositiveBenefits = value;
                OnPropertyChanged("HasPositiveBenefits");
            }
        }

        public bool HasResidualRisksOrLiabilities
        {
            get { return hasResidualRisksOrLiabilities; }
            set
            {
                hasResidualRisksOrLiabilities = value;
                OnPropertyChanged("HasResidualRisksOrLiabilities");
            }
        }

        public LifespanTimeUnitEnum TimeUnit
        {
            // Reads through TimeUnitInt, so any integer stored there is cast to the enum,
            // including values with no named member; the label properties treat such values as
            // years.
            get { return (LifespanTimeUnitEnum)TimeUnitInt; }
            set
            {
                if (timeUnitInt != (int)value)
                {
                    timeUnitInt = (int)value;
                    // TimeUnit and TimeUnitInt raise the same four notifications, since both are
                    // views of timeUnitInt and both labels depend on it.
                    OnPropertyChanged("TimeUnit");
                    OnPropertyChanged("TimeUnitInt");
                    OnPropertyChanged("TimeUnitPluralLabel");
                    OnPropertyChanged("TimeUnitSingularLabel");
                }
            }
        }

        public int TimeUnitInt
        {
            get { return timeUnitInt; }
            // Unlike TimeUnit, this setter has no equality guard, so ReadXml always raises all
            // four notifications.
            set
            {
                timeUnitInt = value;
                OnPropertyChanged("TimeUnit");
                OnPropertyChanged("TimeUnitInt");
                OnPropertyChanged("TimeUnitPluralLabel");
                OnPropertyChanged("TimeUnitSingularLabel");
            }
        }

        public string TimeUnitPluralLabel
        {
            get
            {
                // Month and Custom are the only special cases; Year or any unnamed value falls to
                // the year label. Custom returns CustomTimeUnitName as it is, untranslated and
                // possibly empty.
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthOrMonths");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearOrYears");
                }
            }
        }

        public string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                // Uses the same mapping as TimeUnitPluralLabel but different translation keys;
                // Custom again returns CustomTimeUnitName.
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthPlural");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearPlural");
                }
            }
        }

        public string TimeUnitSingularLabel
        {
            get
            {
                switch (TimeUnit)
                {
                    case LifespanTimeUnitEnum.Month:
                        return TranslationManager.GetTranslation("General.Misc.Time.MonthSingular");
                    case LifespanTimeUnitEnum.Custom:
                        return CustomTimeUnitName;
                    default:
                        return TranslationManager.GetTranslation("General.Misc.Time.YearSingular");
                }
            }
        }

        public double CustomTimeUnitsPerYear
        {
            get { return customTimeUnitsPerYear; }
            set
            {
                customTimeUnitsPerYear = value;
                OnPropertyChanged("CustomTimeUnitsPerYear");
            }
        }

        public string CustomTimeUnitName
        {
            get { return customTimeUnitName; }
            set
            {
                customTimeUnitName = value;
                // Both labels are announced because, when TimeUnit is Custom, each of them returns
                // this name.
                OnPropertyChanged("CustomTimeUnitName");
                OnPropertyChanged("TimeUnitPluralLabel");
                OnPropertyChanged("TimeUnitSingularLabel");
            }
        }

        public double DiscountRatePercentPerYear
        {
            get { return discountRatePercent; }
            set
            {
                discountRatePercent = value;
                OnPropertyChanged("DiscountRatePercentPerYear");
            }
        }

        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            // If MoveToContent does not land on an element, the method returns and every setting
            // keeps its value.
            if (reader.MoveToContent() != XmlNodeType.Element)
                return;

            // The base part is read first, and the Lifespan settings follow in the same sequence
            // WriteXml writes them; keep the two methods aligned when adding a setting.
            base.ReadXml(reader);
            LikeForLike = reader.ReadBoolean("LikeForLike", false);
            HasCurrentAsset = reader.ReadBoolean("HasCurrentAsset", false);
            AllowRefurbishedCurrentAsset = reader.ReadBoolean("AllowRefurbishedCurrentAsset", false);
            HasPositiveBenefits = reader.ReadBoolean("HasPositiveBenefits", false);
            HasResidualRisksOrLiabilities = reader.ReadBoolean("HasResidualRisksOrLiabilities", false);
            TimeUnitInt = reader.ReadInt32("TimeUnitInt");
            CustomTimeUnitsPerYear = reader.ReadDouble("CustomTimeUnitsPerYear");
            CustomTimeUnitName = reader.ReadString("CustomTimeUnitName", "");
            DiscountRatePercentPerYear = reader.ReadDouble("DiscountRatePercentPerYear");
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Base content is written first, matching ReadXml, which reads it first.
            base.WriteXml(writer);

            writer.Write("LikeForLike", LikeForLike);
            writer.Write("HasCurrentAsset", HasCurrentAsset);
            writer.Write("AllowRefurbishedCurrentAsset", AllowRefurbishedCurrentAsset);
            writer.Write("HasPositiveBenefits", HasPositiveBenefits);
            writer.Write("HasResidualRisksOrLiabilities", HasResidualRisksOrLiabilities);

            writer.Write("TimeUnitInt", TimeUnitInt);
            writer.Write("CustomTimeUnitsPerYear", CustomTimeUnitsPerYear);
            writer.Write("CustomTimeUnitName", CustomTimeUnitName);
            writer.Write("DiscountRatePercentPerYear", DiscountRatePercentPerYear);
        }
    }
}
