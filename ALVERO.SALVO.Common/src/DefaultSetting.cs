/*
 * Stores one default value as text in an XPO table and gives it back typed. SetValue passes any
 * object through ConvertToText, and GetValue<T> passes the text back through ConvertFromText. The
 * two converters must stay symmetric for every type: numbers and dates use the invariant culture,
 * enums use their number, and XML-serializable objects use their XML under a "Value" element.
 * Every property setter goes through SetPropertyValue, so XPO sees each change.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// One stored default: a value under a key, for a kind of default (enterprise, user ...)
    /// and optionally one module. The value is kept as text: invariant culture for numbers and
    /// dates, the XML of the object for an XML-serializable value.
    /// </summary>
    public class DefaultSetting : XPObject
    {
        private DefaultTypeEnum defaultType;
        private ModuleTypeEnum? moduleType;
        private string key;
        private string value;
        private bool allowOverride;
        /// <summary>
        /// Every instance starts with a fresh Guid, so a setting made in code has an identity
        /// before it is first saved.
        /// </summary>
        private Guid uniqueID = Guid.NewGuid();
        private DateTime? lastModifiedDate;

        public DefaultSetting()
        {
        }

        public DefaultSetting(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The chained constructor first sets type, key and override, and then the module is added.
        /// With the four-argument constructor ModuleType stays null.
        /// </summary>
        public DefaultSetting(Session session, DefaultTypeEnum defaultType, ModuleTypeEnum module, string key, bool allowOverride)
            : this(session, defaultType, key, allowOverride)
        {
            ModuleType = module;
        }

        public DefaultSetting(Session session, DefaultTypeEnum defaultType, string key, bool allowOverride)
            : base(session)
        {
            DefaultType = defaultType;
            Key = key;
            AllowOverride = allowOverride;
        }

        /// <summary>
        /// Whether a user's own setting may override this one.
        /// </summary>
        public bool AllowOverride { get => allowOverride; set => SetPropertyValue(nameof(AllowOverride), ref allowOverride, value); }

        /// <summary>
        /// The setting's identity across the primary and the secondary library.
        /// </summary>
        public Guid UniqueID { get => uniqueID; set => SetPropertyValue(nameof(UniqueID), ref uniqueID, value); }

        public DateTime? LastModifiedDate { get => lastModifiedDate; set => SetPropertyValue(nameof(LastModifiedDate), ref lastModifiedDate, value); }

        public DefaultTypeEnum DefaultType { get => defaultType; set => SetPropertyValue(nameof(DefaultType), ref defaultType, value); }
        public ModuleTypeEnum? ModuleType { get => moduleType; set => SetPropertyValue(nameof(ModuleType), ref moduleType, value); }
        public string Key { get => key; set => SetPropertyValue(nameof(Key), ref key, value); }
        /// <summary>
        /// Unlimited size lets long XML values be stored whole instead of being limited to the
        /// default string column size.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Value { get => value; set => SetPropertyValue(nameof(Value), ref this.value, value); }

        /// <summary>
        /// If Value is null, a non-nullable value type gives its default and other types give null,
        /// so GetValue&lt;int&gt;() gives 0 and GetValue&lt;int?&gt;() gives null. Text that does
        /// not parse as T throws.
        /// </summary>
        public T GetValue<T>()
        {
            return (T)ConvertFromText(Value, typeof(T), Session);
        }

        public void SetValue(object newValue)
        {
            Value = ConvertToText(newValue);
        }

        /// <summary>
        /// The order of the cases matters. DateTime and enums implement IFormattable and would
        /// otherwise fall into that case, which would write an enum by name and a date in a
        /// culture-free but lossy general form.
        /// </summary>
        internal static string ConvertToText(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case IXmlSerializable xml:
                    using (var text = new StringWriter())
                    {
                        // The XML has no declaration and a root element named "Value", and
                        // ConvertFromText reads back under that same name.
                        using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                        {
                            writer.WriteObject("Value", xml);
                        }
                        return text.ToString();
                    }
                case DateTime date:
                    // The round-trip "o" format keeps full precision and the DateTimeKind. It is
                    // parsed back with RoundtripKind.
                    return date.ToString("o", CultureInfo.InvariantCulture);
                case Enum e:
                    // An enum is stored as its number, so a member with value 42 is stored as
                    // "42". Renaming the member keeps the stored value valid, and renumbering it
                    // does not.
                    return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable formattable:
                    // A double 1.5 becomes "1.5" whatever the user's culture is.
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        internal static object ConvertFromText(string text, Type type, Session session)
        {
            // Nullable types are converted as their underlying type, so int? parses the text as
            // int.
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (text == null)
            {
                // Null text gives default(T) for non-nullable value types (0, false) and null for
                // nullable and reference types.
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (typeof(IXmlSerializable).IsAssignableFrom(target))
            {
                using (var reader = XmlReader.Create(new StringReader(text)))
                {
                    // ReadObject is generic, so it is found by reflection through its exact
                    // parameter list (XmlReader, Session, string) and closed over the target type
                    // at run time. If that signature changes, GetMethod returns null and this line
                    // throws.
                    var read = typeof(XmlSerializerExtension).GetMethod(nameof(XmlSerializerExtension.ReadObject), new[] { typeof(XmlReader), typeof(Session), typeof(string) }).MakeGenericMethod(target);
                    // The session is passed so the object read back is created in this setting's
                    // session.
                    return read.Invoke(null, new object[] { reader, session, "Value" });
                }
            }
            if (target == typeof(string))
            {
                return text;
            }
            if (target.IsEnum)
            {
                // The text is parsed as long to match ConvertToText. Enum.ToObject also accepts
                // numbers the enum does not define.
                return Enum.ToObject(target, long.Parse(text, CultureInfo.InvariantCulture));
            }
            if (target == typeof(DateTime))
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            if (target == typeof(Guid))
            {
                // Guid does not implement IConvertible, so Convert.ChangeType below cannot produce
                // one.
                return Guid.Parse(text);
            }
            // All other types go through IConvertible with the invariant culture, mirroring the
            // IFormattable case, so "1.5" becomes the double 1.5. A type without IConvertible
            // throws InvalidCastException.
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }
    }
}
