/*
 * Extension methods that write values, objects, collections and dictionaries to an XmlWriter as
 * named elements, and read them back from an XmlReader. Objects go through their IXmlSerializable
 * code inside an element whose type attribute holds the assembly-qualified runtime type, and the
 * readers use it to choose the class to construct, passing the XPO Session when one is given.
 * Nullable values are stored as sentinels that the nullable readers turn back into null. Readers
 * search forward with ReadToFollowing, so fields must be read in the order they were written.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ALVERO.SALVO.Common
{
    public static class XmlSerializerExtension
    {
        /// <summary>
        /// Private funnel for the value overloads: WriteValue formats the boxed value as invariant
        /// XML Schema text, for example a bool as true or false.
        /// </summary>
        static void Write(this XmlWriter writer, string name, object value)
        {
            writer.WriteStartElement(name);
            writer.WriteValue(value);
            writer.WriteEndElement();
        }

        public static void Write(this XmlWriter writer, string name, bool value)
        {
            // The cast to object is what reaches the private overload; without it overload
            // resolution picks this bool method again and it would call itself forever.
            writer.Write(name, (object)value);
        }

        /// <summary>
        /// A null Guid goes through the string overload as an element with no text, which ReadGuid
        /// maps back to null.
        /// </summary>
        public static void Write(this XmlWriter writer, string name, Guid? value)
        {
            if (value != null)
            {
                writer.Write(name, value.Value.ToString());
            }
            else
            {
                writer.Write(name, "");
            }
        }

        public static void Write(this XmlWriter writer, string name, Guid value)
        {
            writer.Write(name, value.ToString());
        }

        public static void Write(this XmlWriter writer, string name, int value)
        {
            writer.Write(name, (object)value);
        }

        public static void Write(this XmlWriter writer, string name, string value)
        {
            // An empty string is written as a start tag plus a full end tag rather than a
            // self-closing element.
            if (value != "")
            {
                writer.WriteElementString(name, value);
            }
            else
            {
                writer.WriteStartElement(name);
                writer.WriteFullEndElement();
            }
        }

        public static void Write(this XmlWriter writer, string name, DateTime value)
        {
            writer.Write(name, (object)value);
        }

        /// <summary>
        /// Null is stored as DateTime.MinValue and ReadNullableDate maps that back to null, so a
        /// real MinValue also comes back as null.
        /// </summary>
        public static void Write(this XmlWriter writer, string name, DateTime? value)
        {
            if (value != null)
            {
                writer.Write(name, (object)value.Value);
            }
            else
            {
                writer.Write(name, DateTime.MinValue);
            }
        }

        public static void Write(this XmlWriter writer, string name, double value)
        {
            writer.Write(name, (object)value);
        }

        /// <summary>
        /// Null is stored as Int32.MinValue, the same value ReadInt32 returns for a missing
        /// element; ReadNullableInt32 turns it into null.
        /// </summary>
        public static void Write(this XmlWriter writer, string name, int? value) 
        {
            if (value != null) 
            {
                writer.Write(name, value.Value);
            }
            else
            {
                writer.Write(name, Int32.MinValue);
            }
        }


        /// <summary>
        /// Null is stored as NaN, which ReadNullableDouble maps back to null, so a real NaN value
        /// also reads as null.
        /// </summary>
        public static void Write(this XmlWriter writer, string name, double? value)
        {
            if (value != null)
            {
                writer.Write(name, value.Value);
            }
            else
            {
                writer.Write(name, Double.NaN);
            }
        }


        /// <summary>
        /// The type attribute records the collection's runtime class for ReadICollection to check.
        /// Each item element is named after T, not the item's own class; the item's concrete class
        /// goes in that element's own type attribute.
        /// </summary>
        public static void Write<T>(this XmlWriter writer, string name, ICollection<T> c)
        {
            writer.WriteStartElement(name);
            writer.WriteAttributeString("type", c.GetType().AssemblyQualifiedName);
            foreach (var o in c)
            {
                var xser = o as IXmlSerializable;
                var type = xser.GetType();
                writer.WriteObject(typeof(T).Name, xser);
            }
            writer.WriteEndElement();
        }
        
        public static void Write<T>(this XmlWriter writer, string name, XPCollection<T> xpc)
        {
            writer.WriteStartElement(name);

            XPCollectionSerialised<T> xpcs;
            // When T implements IOrderedItem, items are copied in ascending Order, so the XML
            // follows Order rather than the collection's current sequence. OrderBy is stable, so
            // equal Order values keep their collection order.
            if (typeof(IOrderedItem).IsAssignableFrom(typeof(T)))
            {
                xpcs = new XPCollectionSerialised<T>();

                var ordered = new List<IOrderedItem>(xpc as IEnumerable<IOrderedItem>).OrderBy(x => x.Order);
                foreach (var item in ordered)
                {
                    xpcs.Add((T)item);
                }
            }
            else
            {
                xpcs = new XPCollectionSerialised<T>(xpc);
            }

            // The attribute names XPCollectionSerialised<T>, not XPCollection<T>. ReadICollection
            // therefore sees an ObservableCollection subclass and rebuilds it through its
            // parameterless constructor.
            writer.WriteAttributeString("type", xpcs.GetType().AssemblyQualifiedName);
            foreach (T o in xpcs)
            {
                var xser = o as IXmlSerializable;
                var type = xser.GetType();
                writer.WriteObject(typeof(T).Name, xser);
            }
            writer.WriteEndElement();
        }

		/// <summary>
		/// Each entry becomes a KeyValuePair element holding a key string and a value object, the
		/// layout ReadDictionary expects.
		/// </summary>
		public static void Write(this XmlWriter writer, string name, IDictionary<string, IXmlSerializable> d)
		{
			writer.WriteStartElement(name);
			writer.WriteAttributeString("type", d.GetType().AssemblyQualifiedName);
			foreach (KeyValuePair<string, IXmlSerializable> pair in d)
			{
				writer.WriteStartElement("KeyValuePair");
				writer.Write("key", pair.Key);
				writer.WriteObject("value", pair.Value);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public static void WriteObject(this XmlWriter writer, string name, IXmlSerializable value)
        {
            writer.WriteStartElement(name);
            // A null value leaves an empty element with no type attribute, which ReadObject reads
            // back as default(T).
            if (value != null)
            {
                Type type = value.GetType();
                // Entity Framework proxy classes are recorded as their base entity class, so the
                // reader resolves a type it can construct.
                if (type.Namespace.Equals("System.Data.Entity.DynamicProxies"))
                {
                    type = type.BaseType;               
                }
                writer.WriteAttributeString("type", type.AssemblyQualifiedName);
                value.WriteXml(writer);
            }
            writer.WriteEndElement();
        }

        public static T ReadObject<T>(this XmlReader reader, Session session, string name)
        {
            // ReadToFollowing searches forward through the whole remaining document, not just the
            // children of the current node. A missing or self-closing element returns default(T).
            if (reader.ReadToFollowing(name) && reader.Name.Equals(name) && !reader.IsEmptyElement)
            {
                Type type = typeof(T);
                string typeName = reader.GetAttribute("type");
                // A type attribute mentioning ScenarioNotesCollation is ignored, and type stays T.
                // A missing attribute also leaves type as T.
                if (typeName != null && !typeName.Contains("ScenarioNotesCollation"))
                {
                    if (typeName != null)
                    {
                        type = Type.GetType(typeName);
                    }
                    if (type == null)
                    {
                        throw new InvalidCastException("Unable to read. Specified type is not valid.");
                    }
                    // The stored type must be T or derive from it. IsSubclassOf is false for
                    // interfaces, so T must be a class here.
                    if (type != typeof(T) && !type.IsSubclassOf(typeof(T)) && !typeof(T).Name.Equals("ScenarioNotesCollation"))
                    {
                        throw new InvalidCastException("Unable to read. Object does not match specified data type.");
                    }
                }
                XmlReader subtree = reader.ReadSubtree();
                if (subtree != null)
                {
                    T result;
                    // A ScenarioNotesCollation target is always built as T. Other types are built
                    // from the stored type with a (Session, bool) constructor when a session is
                    // given, or otherwise with a parameterless constructor that may be non-public.
                    if (typeof(T).Name.Equals("ScenarioNotesCollation"))
                    {
                        result = (T)Activator.CreateInstance(typeof(T), new object[] { session, true });
                    }
                    else if (session != null)
                    {
                        result = (T)Activator.CreateInstance(type, new object[] { session, true });
                    }
                    else
                    {
                        result = (T)Activator.CreateInstance(type, true);
                    }
                    (result as IXmlSerializable).ReadXml(subtree);
                    return result;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Applies the same type checks but fills the supplied obj instead of constructing one. It
        /// returns obj only when the element exists and is not empty; otherwise it returns
        /// default(T).
        /// </summary>
        public static T ReadObject<T>(this XmlReader reader, string name, T obj)
        {
            if (reader.ReadToFollowing(name) && reader.Name.Equals(name) && !reader.IsEmptyElement)
            {
                Type type = typeof(T);
                string typeName = reader.GetAttribute("type");
                if (typeName != null && !typeName.Contains("ScenarioNotesCollation"))
                {
                    if (typeName != null)
                    {
                        type = Type.GetType(typeName);
                    }
                    if (type == null)
                    {
                        throw new InvalidCastException("Unable to read. Specified type is not valid.");
                    }
                    if (type != typeof(T) && !type.IsSubclassOf(typeof(T)) && !typeof(T).Name.Equals("ScenarioNotesCollation"))
                    {
                        throw new InvalidCastException("Unable to read. Object does not match specified data type.");
                    }
                }
                XmlReader subtree = reader.ReadSubtree();
                if (subtree != null)
                {
                    (obj as IXmlSerializable).ReadXml(subtree);
                    return obj;
                }
            }
            return default(T);
        }
        
        public static void ReadICollection<T>(this XmlReader reader, Session session, string name, ICollection<T> collection)
        {
            // This reads as Name match OR (ReadToFollowing AND Name match), so a reader already on
            // the element is used where it stands.
            if (reader.Name.Equals(name) || reader.ReadToFollowing(name) && (reader.Name.Equals(name)))
            {
                XmlReader subtree = reader.ReadSubtree();
                while (subtree.ReadToFollowing(typeof(T).Name))
                {
                    // Each item is read from its own subtree, so ReadObject's forward search for
                    // the item name stays inside that item.
                    T result = ReadObject<T>(subtree.ReadSubtree(), session, typeof(T).Name);
                    collection.Add(result);
                }
            }
        }

        /// <summary>
        /// The type attribute decides which collection is returned, and items are then added to it
        /// in document order.
        /// </summary>
        public static ICollection<T> ReadICollection<T>(this XmlReader reader, Session session, string name)
        {
            ICollection<T> collection = new ObservableCollection<T>();
            if (reader.Name.Equals(name) || reader.ReadToFollowing(name) && (reader.Name.Equals(name)))
            {
                Type type = typeof(T);
                string typeName = reader.GetAttribute("type");
                if (typeName != null)
                {
                    type = Type.GetType(typeName);
                }
                if (type == null)
                {
                    throw new InvalidCastException("Unable to read. Specified type is not valid.");
                }
                // A strict ObservableCollection<T> subclass, such as XPCollectionSerialised<T>, is
                // created through its parameterless constructor.
                if (type != typeof(ObservableCollection<T>) && type.IsSubclassOf(typeof(ObservableCollection<T>)))
                {
                    collection = (ICollection<T>)Activator.CreateInstance(type, new object[] { });
                }
                else
                {
                    // A stored XPCollection<T> subclass is read into a plain List<T>.
                    if (type.IsSubclassOf(typeof(XPCollection<T>)))
                    {
                        collection = new List<T>();
                    }
                    else
                    {
                        // Anything else, including a missing attribute (type then stays T), a
                        // List<T>, or XPCollection<T> itself, throws.
                        if ((type != typeof(ObservableCollection<T>)) && !type.IsSubclassOf(typeof(ObservableCollection<T>)))
                        {
                            throw new ApplicationException("unexpected collection type");
                        }
                    }
                }
                XmlReader subtree = reader.ReadSubtree();
                while (subtree.ReadToFollowing(typeof(T).Name))
                {
                    T result = ReadObject<T>(subtree.ReadSubtree(), session, typeof(T).Name);
                    collection.Add(result);
                }
            }
            return collection;
        }

       /// <summary>
       /// Skips the collection type attribute entirely and always returns an
       /// ObservableCollection&lt;T&gt;.
       /// </summary>
       public static ICollection<T> ReadICollectionSimple<T>(this XmlReader reader, Session session, string name)
        {
            ICollection<T> collection = new ObservableCollection<T>();
            if (reader.Name.Equals(name) || reader.ReadToFollowing(name) && (reader.Name.Equals(name)))
            {
                XmlReader subtree = reader.ReadSubtree();
                while (subtree.ReadToFollowing(typeof(T).Name))
                {
                    T result = ReadObject<T>(subtree.ReadSubtree(), session, typeof(T).Name);
                    collection.Add(result);
                }
            }
            return collection;
        }

        public static ObservableCollection<T> ReadCollection<T>(this XmlReader reader, Session session, string name)
        {
            // The as-cast returns null when ReadICollection built a List<T>.
            return ReadICollection<T>(reader, session, name) as ObservableCollection<T>;
        }

        public static ObservableUniqueCollection<T> ReadUniqueCollection<T>(this XmlReader reader, Session session, string name)
        {
            // Non-null only when the collection ReadICollection built is an
            // ObservableUniqueCollection<T>.
            return ReadICollection<T>(reader, session, name) as ObservableUniqueCollection<T>;
        }

        public static XPCollectionSerialised<T> ReadXPCollection<T>(this XmlReader reader, Session session, string name)
        {
            // Non-null only when the type attribute named XPCollectionSerialised<T>, as
            // Write<T>(XPCollection) produces.
            return ReadICollection<T>(reader, session, name) as XPCollectionSerialised<T>;
        }

        /// <summary>
        /// Replaces the contents of xpc with the items read, constructing them in xpc's own
        /// session.
        /// </summary>
        public static void ReadXPCollection<T>(this XmlReader reader, XPCollection<T> xpc, string name)
        {
            ICollection<T> c = ReadICollection<T>(reader, xpc.Session, name);
            // Removing from the last index down keeps each remaining index valid while the count
            // shrinks.
            for (int i = xpc.Count - 1; i >= 0; i--)
            {
                xpc.Remove(xpc[i]);
            }
            foreach (T o in c)
            {
                xpc.Add(o);
            }
        }

        public static void ReadXPCollection<T>(this XmlReader reader, IList<T> xpc, string name)
        {
            // The list must implement ISessionProvider, which supplies the session used to
            // construct items.
            ICollection<T> c = ReadICollection<T>(reader, (xpc as DevExpress.Xpo.Helpers.ISessionProvider).Session, name);
            for (int i = xpc.Count - 1; i >= 0; i--)
            {
                xpc.Remove(xpc[i]);
            }
            foreach (T o in c)
            {
                xpc.Add(o);
            }
        }

        public static void ReadMTXPAssociationList<T>(this XmlReader reader, MTXPAssociationList<T> xpc, string name)
        {
            // Uses the simple reader, so whatever collection type is recorded in the XML is
            // accepted.
            ICollection<T> c = ReadICollectionSimple<T>(reader, xpc.Session, name);
            for (int i = xpc.Count - 1; i >= 0; i--)
            {
                xpc.Remove(xpc[i]);
            }
            foreach (T o in c)
            {
                xpc.Add(o);
            }
        }


        public static Dictionary<string, T> ReadDictionary<T>(this XmlReader reader, Session session, string name)
        {
            Dictionary<string, T> result = new Dictionary<string, T>();
            // Unlike ReadICollection, this always searches forward and never uses a reader already
            // on the element. A duplicate key makes Dictionary.Add throw.
            if (reader.ReadToFollowing(name) && (reader.Name.Equals(name)))
            {
                XmlReader subtree = reader.ReadSubtree();
                while (subtree.ReadToFollowing("KeyValuePair"))
                {
                    // The entry subtree confines the key and value searches to one KeyValuePair,
                    // so a missing value cannot be taken from the next entry.
                    XmlReader entryReader = subtree.ReadSubtree();
                    string key = ReadString(entryReader, "key");
                    T value = ReadObject<T>(entryReader, session, "value");
                    result.Add(key, value);
                }
            }
            return result;
        }

        public static string ReadString(this XmlReader reader, string name, string valueIfMissing = "")
        {
            if (reader.ReadToFollowing(name) && (reader.Name.Equals(name)))
            {
                string s = reader.ReadElementContentAsString();
                // Whitespace-only content is normalised to an empty string. valueIfMissing is used
                // only when the element is absent.
                if (string.IsNullOrWhiteSpace(s)) { return ""; }
                else { return s; }
            }
            return valueIfMissing;
        }

        public static bool ReadBoolean(this XmlReader reader, string name, bool valueIfMissing = false)
        {
            // ReadToFollowing returns true only when positioned on a matching name. The content
            // must be valid xs:boolean text or reading throws.
            if (reader.ReadToFollowing(name))
            {
                return reader.ReadElementContentAsBoolean();
            }
            return valueIfMissing;
        }

        public static int ReadInt32(this XmlReader reader, string name)
        {
            if (reader.ReadToFollowing(name))
            {
                return reader.ReadElementContentAsInt();
            }
            // Int32.MinValue marks a missing element, the same sentinel used for a null int?.
            return Int32.MinValue;
        }

        public static T ReadEnum<T>(this XmlReader reader, Type enumType, string name, T defaultValue) where T : struct
        {
            if (reader.ReadToFollowing(name))
            {
                int storedValue = reader.ReadElementContentAsInt();
                T ret = defaultValue;
                // Enum.TryParse accepts numeric text, so a stored number becomes that enum value
                // even when no named member has it.
                Enum.TryParse(storedValue.ToString(), out ret);
                return ret;
            }
            return defaultValue;
        }

        public static uint ReadUInt32(this XmlReader reader, string name)
        {
            // A missing element or empty text yields 0. Non-numeric text makes UInt32.Parse throw.
            string value = reader.ReadString(name);
            if (!string.IsNullOrEmpty(value))
            {
                return UInt32.Parse(value);
            }
            return 0;
        }

        public static byte ReadByte(this XmlReader reader, string name)
        {
            if (reader.ReadToFollowing(name))
            {
                // The value is read as an int and then cast to byte.
                return (byte)(reader.ReadElementContentAsInt());
            }
            return (byte)0;
        }

        public static double ReadDouble(this XmlReader reader, string name)
        {
            if (reader.ReadToFollowing(name))
            {
                return reader.ReadElementContentAsDouble();
            }
            // NaN marks a missing element, matching the sentinel used for a null double?.
            return Double.NaN;
        }

        public static DateTime ReadDate(this XmlReader reader, string name)
        {
            if (reader.ReadToFollowing(name))
            {
                return reader.ReadElementContentAsDateTime();
            }
            return DateTime.MinValue;
        }

        public static DateTime? ReadNullableDate(this XmlReader reader, string name)
        {
            if (reader.ReadToFollowing(name))
            {
                DateTime nullabledate = reader.ReadElementContentAsDateTime();
                // DateTime.MinValue is the sentinel Write(DateTime?) uses for null.
                if (DateTime.Compare(nullabledate, DateTime.MinValue) == 0)
                {
                    return null;
                }
                else
                {
                    return nullabledate;
                }
            }
            return null;
        }

        public static double? ReadNullableDouble(this XmlReader reader, string name)
        {
            double nullabledouble = reader.ReadDouble(name);

            if (!Double.IsNaN(nullabledouble))
            {
                return nullabledouble;
            }

            return null;
        }

        public static int? ReadNullableInt32(this XmlReader reader, string name)
        {
            int nullablenumber = reader.ReadInt32(name);
            if (nullablenumber != Int32.MinValue)
            {
                return nullablenumber;
            }
            return null;
        }

        public static Guid? ReadGuid(this XmlReader reader, string name)
        {
            // Empty text, text that does not parse (TryParse then leaves Guid.Empty), or a stored
            // Guid.Empty all return null.
            string raw = reader.ReadString(name, "");
            Guid guid = Guid.Empty;
            if (!string.IsNullOrEmpty(raw))
            {
                Guid.TryParse(raw, out guid);
            }
            if (guid != Guid.Empty)
            {
                return guid;
            }
            return null;
        }
    }

    public static class XPCollectionExtention 
    {
        /// <summary>
        /// Removes items from the last index down so indexes stay valid. It calls Remove only and
        /// never Delete.
        /// </summary>
        public static void Clear<T>(this XPCollection<T> xpc)
        {
            for (int index = xpc.Count - 1; index >= 0; index -= 1)
            {
                xpc.Remove(xpc[index]);
            }
        }

        /// <summary>
        /// When remove is true, calls Delete on each XPObject item without calling Remove on the
        /// collection. When remove is false, nothing happens.
        /// </summary>
        public static void Clear<T>(this XPCollection<T> xpc, bool remove)
        {
            for (int index = xpc.Count - 1; index >= 0; index -= 1)
            {
                if (remove && xpc[index] is XPObject)
                {
                    (xpc[index] as XPObject).Delete();
                }
            }
        }

        /// <summary>
        /// When remove is true, each XPObject item is taken out of the collection and then deleted.
        /// Items that are not XPObjects stay, and when remove is false nothing changes.
        /// </summary>
        public static void Clear<T>(this ObservableCollection<T> xpc, bool remove)
        {
            for (int index = xpc.Count - 1; index >= 0; index -= 1)
            {
                if (remove && xpc[index] is XPObject)
                {
                    XPObject temp = xpc[index] as XPObject;
                    xpc.Remove(xpc[index]);
                    if (temp != null)
                    {
                        temp.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes XPObject values when remove is true, then always empties the dictionary,
        /// whatever remove is.
        /// </summary>
        public static void Clear<K, V>(this Dictionary<K, V> xpc, bool remove)
        {
            for (int index = xpc.Count - 1; index >= 0; index -= 1)
            {
                if (remove)
                {
                    if (xpc.ElementAt(index).Value is XPObject)
                    {
                        XPObject temp;
                        temp = xpc.ElementAt(index).Value as XPObject;
                        if (temp != null)
                        {
                            temp.Delete();
                        }
                    }
                }
            }

            xpc.Clear();
        }
    }
}
