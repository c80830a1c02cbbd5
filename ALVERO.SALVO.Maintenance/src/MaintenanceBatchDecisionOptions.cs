/*
 * Holds the maintenance module's batch decision options, chiefly a custom time unit: its name and
 * how many of those units make one year. The name falls back to the enterprise default whenever
 * the stored value is null or empty, and units per year is never reported below 1.0. Changing the
 * name recomputes units per year from it and raises change notifications. Both values round-trip
 * through XML after the base class's own options.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.Xpo;
using ALVERO.SALVO.Common;

namespace ALVERO.SALVO.Maintenance
{
    public class MaintenanceBatchDecisionOptions : BatchDecisionSpecificOptions, IXmlSerializable
    {
        // Custom time unit
        private double defaultCustomTimeUnitsPerYear;
        private string defaultCustomTimeUnitName;

        public MaintenanceBatchDecisionOptions(Session session)
            : base(session)
        { }

        /// <summary>
        /// Seeding the name through the setter also derives units per year via
        /// CommonUtilities.DefaultUnitsPerYear; the session-only constructor leaves both fields
        /// unset, so the getters' fallbacks apply.
        /// </summary>
        public MaintenanceBatchDecisionOptions(Session session, bool initialise)
            : base(session, initialise)
        {
            this.DefaultCustomTimeUnitName = DefaultManager.EnterpriseDefaults.CustomTimeUnitName;
        }


        protected override ModuleTypeEnum ModuleType
        {
            get
            {
                return ModuleTypeEnum.Maintenance;
            }
        }

        // Convenience properties to give pluralized versions of custom defaults and
        // names for time unit
        public string TimeUnitPluralLabel
        {
            get
            {
                return this.DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffix");
            }
        }
        public virtual string TimeUnitPluralLabelWithoutBrackets
        {
            get
            {
                return this.DefaultCustomTimeUnitName + TranslationManager.GetTranslation("General.Misc.Fragments.PluralSuffixWithoutBrackets");
            }
        }
        public string TimeUnitSingularLabel
        {
            get
            {
                return this.DefaultCustomTimeUnitName;
            }
        }


        public double DefaultCustomTimeUnitsPerYear
        {
            get
            {
                // Values below 1.0, including the unset 0 of a new instance, read as 1.0: a stored
                // 0.5 returns 1.0 while 12 returns 12. The setter stores the raw value unchanged.
                if (this.defaultCustomTimeUnitsPerYear < 1.0)
                {
                    return 1.0;
                }
                else
                {
                    return defaultCustomTimeUnitsPerYear;
                }

            }
            set
            {
                this.defaultCustomTimeUnitsPerYear = value;
                this.OnPropertyChanged("DefaultCustomTimeUnitsPerYear", true, true, true, true, true);
            }
        }

        public string DefaultCustomTimeUnitName
        {
            get
            {
                if (string.IsNullOrEmpty(this.defaultCustomTimeUnitName))
                {
                    return DefaultManager.EnterpriseDefaults.CustomTimeUnitName;
                }
                else
                {
                    return this.defaultCustomTimeUnitName;
                }
            }
            set
            {
                if (this.defaultCustomTimeUnitName != value)
                {
                    this.defaultCustomTimeUnitName = value;
                    // Units per year is reset from the new name, overwriting any value set
                    // earlier, so a custom figure must be assigned after the name.
                    this.DefaultCustomTimeUnitsPerYear = CommonUtilities.DefaultUnitsPerYear(this.defaultCustomTimeUnitName);
                    this.OnPropertyChanged("DefaultCustomTimeUnitName", true, true, true, true, true);
                    this.OnPropertyChanged("DefaultTimeUnitLabel", true, true, true, true, true);
                    this.OnPropertyChanged("DefaultTimeUnitSingularLabel", true, true, true, true, true);
                }
            }
        }
        #region IXmlSerializable Members

        public override XmlSchema GetSchema()
        {
            return null;
        }

        public override void ReadXml(XmlReader reader)
        {
            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                base.ReadXml(reader);
                // The field is written directly, bypassing the setter, so reading the name neither
                // recomputes units per year nor raises notifications; an empty stored name then
                // reads back as the enterprise default.
                this.defaultCustomTimeUnitName = reader.ReadString("DefaultCustomTimeUnitName", "");
                this.DefaultCustomTimeUnitsPerYear = reader.ReadDouble("DefaultCustomTimeUnitsPerYear");
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            // Both values are written through their getters, so an empty name is saved as the
            // enterprise default and units per year below 1.0 is saved as 1.0.
            writer.Write("DefaultCustomTimeUnitName", this.DefaultCustomTimeUnitName);
            writer.Write("DefaultCustomTimeUnitsPerYear", this.DefaultCustomTimeUnitsPerYear);
        }

        #endregion

    }
}
