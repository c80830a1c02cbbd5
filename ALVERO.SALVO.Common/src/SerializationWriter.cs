using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using DevExpress.Xpo;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Collects the values of an object in the order GetObjectData writes them and stores them in
    /// the SerializationInfo; SerializationReader gives them back in the same order. Objects are
    /// kept as they are and serialized by the formatter with the rest of the graph; a collection
    /// (XPCollection and the like) is kept as its items, read back as one list.
    /// It is a BinaryWriter so that the Write overloads can be called through one.
    /// </summary>
    public class SerializationWriter : BinaryWriter
    {
        internal const string CountName = "SerializationWriter.Count";
        private readonly List<object> values = new List<object>();

        private SerializationWriter()
            : base(Stream.Null)
        {
        }

        public static SerializationWriter GetWriter()
        {
            return new SerializationWriter();
        }

        public void Write(object value)
        {
            values.Add(value);
        }

        public override void Write(string value) => values.Add(value);
        public override void Write(bool value) => values.Add(value);
        public override void Write(byte value) => values.Add(value);
        public override void Write(int value) => values.Add(value);
        public override void Write(long value) => values.Add(value);
        public override void Write(double value) => values.Add(value);
        public override void Write(decimal value) => values.Add(value);
        public override void Write(float value) => values.Add(value);
        public override void Write(short value) => values.Add(value);
        public override void Write(char value) => values.Add(value);
        public override void Write(uint value) => values.Add(value);
        public override void Write(ulong value) => values.Add(value);
        public override void Write(ushort value) => values.Add(value);
        public override void Write(sbyte value) => values.Add(value);
        public override void Write(byte[] value) => values.Add(value);
        public void Write(Guid value) => values.Add(value);
        public void Write(DateTime value) => values.Add(value);
        public void Write(DateTime? value) => values.Add(value);

        /// <summary>
        /// An object, or the items of a collection that the formatter cannot store itself.
        /// </summary>
        public void WriteObject(object value)
        {
            if (value is IEnumerable items && !(value is string) && !value.GetType().IsSerializable)
            {
                AddItems(items);
                return;
            }
            values.Add(value);
        }

        /// <summary>
        /// The items of a collection are stored each as a value of their own, after a marker with
        /// their count: so they are members of the owner's data, and the formatter makes them
        /// before the owner (as it would not for the items of a list held by the owner).
        /// </summary>
        private void AddItems(IEnumerable items)
        {
            var list = items.Cast<object>().ToList();
            values.Add(new ItemsMarker { Count = list.Count });
            values.AddRange(list);
        }

        [Serializable]
        internal sealed class ItemsMarker
        {
            public int Count;
        }

        /// <summary>
        /// The data pack of a clone reaches the objects through the streaming context of the
        /// formatter, so it is not stored here.
        /// </summary>
        public void WriteObject(object value, DataPackForSerializer dataPack)
        {
            WriteObject(value);
        }

        /// <summary>
        /// The items of a collection, in order.
        /// </summary>
        public void WriteObject<T>(IEnumerable<T> items)
        {
            if (items == null)
            {
                values.Add(null);
                return;
            }
            AddItems(items);
        }

        public void WriteObject<T>(IEnumerable<T> items, DataPackForSerializer dataPack)
        {
            WriteObject(items);
        }

        public void WriteNullableDouble(double? value)
        {
            values.Add(value);
        }

        public void WriteNullableInt32(int? value)
        {
            values.Add(value);
        }

        public void WriteNullableGuid(Guid? value)
        {
            values.Add(value);
        }

        public void WriteNullableDateTime(DateTime? value)
        {
            values.Add(value);
        }

        public void AddToInfo(SerializationInfo info)
        {
            info.AddValue(CountName, values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                info.AddValue("v" + i, values[i]);
            }
        }
    }

    /// <summary>
    /// Reads back, in order, the values a SerializationWriter stored. It is a BinaryReader so that
    /// the Read methods can be called through one.
    /// </summary>
    public class SerializationReader : BinaryReader
    {
        private readonly SerializationInfo info;
        private readonly int count;
        private int position;

        private SerializationReader(SerializationInfo info)
            : base(Stream.Null)
        {
            this.info = info;
            count = info.GetInt32(SerializationWriter.CountName);
        }

        public static SerializationReader GetReader(SerializationInfo info)
        {
            return new SerializationReader(info);
        }

        private object Next()
        {
            if (position >= count)
            {
                throw new SerializationException("No more values to read.");
            }
            return info.GetValue("v" + position++, typeof(object));
        }

        /// <summary>
        /// The next object; the items of a collection (see SerializationWriter.AddItems) come back
        /// as one list.
        /// </summary>
        private object NextObject()
        {
            object next = Next();
            if (next is SerializationWriter.ItemsMarker marker)
            {
                var items = new ArrayList(marker.Count);
                for (int i = 0; i < marker.Count; i++)
                {
                    items.Add(Next());
                }
                return items;
            }
            return next;
        }

        public override string ReadString() => (string)Next();
        public override int ReadInt32() => Convert.ToInt32(Next());
        public override long ReadInt64() => Convert.ToInt64(Next());
        public override uint ReadUInt32() => Convert.ToUInt32(Next());
        public override byte ReadByte() => Convert.ToByte(Next());
        public override double ReadDouble() => Convert.ToDouble(Next());
        public override decimal ReadDecimal() => Convert.ToDecimal(Next());
        public override bool ReadBoolean() => Convert.ToBoolean(Next());
        public DateTime ReadDateTime() => (DateTime)Next();
        public Guid ReadGuid() => (Guid)Next();
        public Guid ReadGUID() => ReadGuid();
        public double? ReadNullableDouble() => (double?)Next();
        public int? ReadNullableInt32() => (int?)Next();
        public DateTime? ReadNullableDateTime() => (DateTime?)Next();
        public Guid? ReadNullableGuid() => (Guid?)Next();

        /// <summary>
        /// True once every value written has been read (as with a stream written by an older
        /// version, which has fewer values).
        /// </summary>
        public bool EndOfStream()
        {
            return position >= count;
        }

        /// <summary>
        /// The binder the caller names for the objects still to read. The formatter has made them
        /// already (with its own binder), so it is only kept here.
        /// </summary>
        public SerializationBinder SerialisationBinder { get; set; }

        public object ReadObject()
        {
            return NextObject();
        }

        /// <summary>
        /// The next object; the formatter has already made it in the session of its streaming
        /// context, so the session given is not needed.
        /// </summary>
        public object ReadObject(Session session, object unused = null)
        {
            return NextObject();
        }

        public T ReadObject<T>()
        {
            return (T)NextObject();
        }

        /// <summary>
        /// The items written by WriteObject of a collection (none for a null one).
        /// </summary>
        public List<T> ReadList<T>(Session session)
        {
            var next = NextObject();
            if (next is IEnumerable items && !(next is string))
            {
                return items.Cast<T>().ToList();
            }
            return new List<T>();
        }

        /// <summary>
        /// Adds the items written by WriteObject of a collection to the collection given.
        /// </summary>
        public void ReadXPCollection<T>(Session session, ICollection<T> collection)
        {
            foreach (var item in ReadList<T>(session))
            {
                collection.Add(item);
            }
        }
    }

    /// <summary>
    /// The streaming context of a binary clone that replaces or leaves out the non-financials.
    /// </summary>
    public class DataPackForSerializer
    {
        public DevExpress.Xpo.Session Session { get; set; }

        public DecisionNonFinancial NfOverride { get; set; }

        public bool IgnoreNFLists { get; set; }
    }
}
