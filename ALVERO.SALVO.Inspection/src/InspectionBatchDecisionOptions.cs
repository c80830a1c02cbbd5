/*
 * Holds inspection-specific batch decision options: a custom time unit name, how many of those
 * units make up a year, and labels built from the name. Setting the name recomputes the units per
 * year through CommonUtilities.DefaultUnitsPerYear and raises change notifications. A null or
 * empty name reads as the enterprise default. Both values are written after the base class's XML
 * and read back in the same order.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Inspection
{
    public class InspectionBatchDecisionOptions : BatchDecisionSpecificOptions, IXmlSerializable
    {
        public InspectionBatchDecisionOptions(Session session) : base(session)
        {

        }

        /// <summary>
        /// Going through the property setter rather than the field also fills
        /// DefaultCustomTimeUnitsPerYear with the standard rate for that name, whenever the name
        /// differs from the stored field.
        /// </summary>
        public InspectionBatchDecisionOptions(Session session, bool initialise) : base(session, initialise)
        {
            // Allows the time unit name to be changed on each decision
            DefaultCustomTimeUnitName = DefaultManager.EnterpriseDefaults.CustomTimeUnitName;
        }

        protected override ModuleTypeEnum ModuleType => ModuleTypeEnum.Inspection;

        public virtual string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");
            }
        }

        public string TimeUnitPluralLabel
        {
            get
            {
                return DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
            }
        }

        public string TimeUnitSingularLabel
        {
            get
            {
                return DefaultCustomTimeUnitName;
            }
        }

        private double defaultCustomTimeUnitsPerYear;
        /// <summary>
        /// Stored values below 1, including zero and negatives, read as 1. For example, a stored
        /// 0.5 reads as 1 and a stored 52 reads as 52. The setter keeps the raw value.
        /// </summary>
        public double DefaultCustomTimeUnitsPerYear
        {
            get
            {
                if (defaultCustomTimeUnitsPerYear < 1)
                {
                    return 1;
                }
                else
                {
                    return defaultCustomTimeUnitsPerYear;
                }
            }
            set
            {
                defaultCustomTimeUnitsPerYear = value;
                OnPropertyChanged(nameof(DefaultCustomTimeUnitsPerYear));
            }
        }

        private string defaultCustomTimeUnitName;
        /// <summary>
        /// A null or empty stored name reads as the enterprise default, so the labels above fall
        /// back to it.
        /// </summary>
        public string DefaultCustomTimeUnitName
        {
            get
            {
                if (string.IsNullOrEmpty(defaultCustomTimeUnitName))
                {
                    return DefaultManager.EnterpriseDefaults.CustomTimeUnitName;
                }
                else
                {
                    return defaultCustomTimeUnitName;
                }
            }
            set
            {
                // Assigning the same name again does nothing, so a custom units-per-year value is
                // not reset to the standard rate.
                if (defaultCustomTimeUnitName != value)
                {
                    defaultCustomTimeUnitName = value;
                    {
                        // Automatically update the standard units per year
                        DefaultCustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(defaultCustomTimeUnitName);
                        OnPropertyChanged(nameof(DefaultCustomTimeUnitName));
                        OnPropertyChanged(nameof(TimeUnitPluralLabel));
                        OnPropertyChanged(nameof(TimeUnitSingularLabel));
                    }
                }
            }
        }

        public override XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads nothing unless the reader is on an element. Values must be read in the order
        /// WriteXml writes them, after the base class's data.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
                // The backing field is set directly so the setter neither recomputes units per
                // year nor raises notifications. The stored rate is then taken from the XML.
                defaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName");
                DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            // Writes the effective values: an empty name is saved as the enterprise default and a
            // rate below 1 as 1.
            writer.Write("DefaultCustomTimeUnitName", DefaultCustomTimeUnitName);
            writer.Write("DefaultCustomTimeUnitsPerYear", DefaultCustomTimeUnitsPerYear);
        }
    }
}
