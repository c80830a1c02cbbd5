/*
 * Copies, saves and loads objects through XML, binary and data-contract serialisation. The binary
 * paths put either an XPO Session or a DataPackForSerializer into the StreamingContext, so
 * serialisable types can read it while being rebuilt. In-memory clones serialise into a
 * MemoryStream, rewind it and deserialise. File saves compress BinaryFormatter output with GZip,
 * and file loads inflate it back into memory before deserialising with the caller's session. XML
 * file loads rewrite one namespace string before parsing.
 */
using System;
using System.Text;
using DevExpress.Xpo;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq.Expressions;

using ALVERO.SALVO;
using ALVERO.SALVO.Licensing;
using System.IO.Compression;

namespace ALVERO.SALVO.Common
{
    public class SerialisationUtils
    {
        /// <summary>
        /// Uses the compile-time type T, not the runtime type of o, to build the serializer.
        /// </summary>
        public static string XmlSerialise<T>(T o)
        {
            return XmlSerialise(typeof(T), o);
        }

        /// <summary>
        /// Serialises straight into the MemoryStream and decodes the whole buffer as UTF-8.
        /// </summary>
        public static string XmlSerialise(Type type, object o)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            MemoryStream ms = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
            xmlSerializer.Serialize(ms, o);

            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        /// <summary>
        /// The session and the name of T are handed to ReadObject, an extension on the reader. The
        /// reader and the stream are always closed in the finally block, whether reading succeeds
        /// or throws.
        /// </summary>
        public static T XmlDeserialise<T>(string xmlDocument, Session session)
        {
            XmlSerializer x = new XmlSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDocument));

            XmlTextReader xmlReader = new XmlTextReader(stream);
            T retVal = default(T);

            try
            {
                retVal = xmlReader.ReadObject<T>(session, typeof(T).Name);
            }
            catch (XmlException xe)
            {
                throw xe;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                xmlReader.Close();
                stream.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Passes the caller's existing instance o to ReadObject along with the name of T, and
        /// returns the value that ReadObject gives back.
        /// </summary>
        public static T XmlDeserialise<T>(string xmlDocument, T o)
        {
            XmlSerializer x = new XmlSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDocument));
            XmlTextReader xmlReader = new XmlTextReader(stream);

            try
            {
                o = xmlReader.ReadObject(typeof(T).Name, o);
            }
            catch (XmlException xe)
            {
                throw xe;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                xmlReader.Close();
                stream.Close();
            }
            return o;
        }

        /// <summary>
        /// Makes a deep copy with XmlSerializer, so the copy follows XmlSerializer's rules for
        /// which members are written. The stream is rewound to 0 between Serialize and Deserialize,
        /// because Deserialize reads from the current position.
        /// </summary>
        public static T XmlClone<T>(T source)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            MemoryStream m = new MemoryStream();

            using (m)
            {
                serializer.Serialize(m, source);
                m.Seek(0, SeekOrigin.Begin);
                return (T)serializer.Deserialize(m);
            }
        }

        /// <summary>
        /// When dp is null, the StreamingContext carries no extra state. The returned stream's
        /// position is left at the end of the written data, so callers must rewind it before
        /// reading.
        /// </summary>
        public static MemoryStream BinarySerialise<T>(T o, DataPackForSerializer dp = null)
        {
            MemoryStream ms = new MemoryStream();
            // Serialise the object with the Binary formatter
            BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.All, dp));
            bf.Serialize(ms, o);

            return ms;
        }

        /// <summary>
        /// The session becomes the StreamingContext's Context, where the types being rebuilt can
        /// read it.
        /// </summary>
        public static T BinaryDeserialise<T>(Session session, MemoryStream ms)
        {
            // DeSerialise the object with the Binary formatter
            BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.All, session));

            // Rewinding here lets callers pass a stream that was just written to, as the file
            // loaders do after filling ms.
            ms.Position = 0;

            return (T)bf.Deserialize(ms);
        }

        /// <summary>
        /// Same as the overload above, except that the given binder decides which Type each
        /// serialised type name resolves to.
        /// </summary>
        public static T BinaryDeserialise<T>(Session session, MemoryStream ms, System.Runtime.Serialization.SerializationBinder sb)
        {
            // DeSerialise the object with the Binary formatter
            BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.All, session));
            bf.Binder = sb;

            ms.Position = 0;

            return (T)bf.Deserialize(ms);
        }

        /// <summary>
        /// Clone a Decision object given a source object of type T
        /// If an non-financial is provided, then it will replace the decision's NF during the clone operations.
        /// IgnoreNFs causes cloning to ignore any copying of non financial objects.
        /// </summary>
        /// <typeparam name="T">type inferred from source</typeparam>
        /// <param name="session">The XpoType session.</param>
        /// <param name="source">The source object.</param>
        /// <param name="nf">The Replacement Non-financial</param>
        public static T BinaryClone<T>(Session session, T source, DecisionNonFinancial nf = null, bool IgnoreNFs = false)
        {
            // With no override and IgnoreNFs false, dp stays null: the serialise side gets an
            // empty context and the deserialise side gets the bare session. When either option is
            // set, both sides receive the same DataPackForSerializer, and that pack carries the
            // session.
            object streamingContext = session;
            DataPackForSerializer dp = null;

            if (nf != null || IgnoreNFs)
            {
                dp = new DataPackForSerializer { Session = session, NfOverride = nf, IgnoreNFLists = IgnoreNFs  };
                streamingContext = dp;
            }

            T copyOfSource = default(T);
            // This clones the passed decision by serializing and re-serializing the object as an exact copy
            using (MemoryStream ms = BinarySerialise<T>(source, dp))
            {
                // This formatter is built here rather than through BinaryDeserialise because its
                // context may be the data pack instead of a Session.
                BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.All,streamingContext));

                ms.Position = 0;
                copyOfSource = (T)bf.Deserialize(ms);
            }

            return copyOfSource;
        }

        /// <summary>
        /// Passes dbRemoveDestinationOldItems to dest.Clear before copying, so dest ends up holding
        /// only the clones. The source is wrapped in XPCollectionSerialised so it can be written by
        /// BinaryFormatter.
        /// </summary>
        public static void XPCollectionClone<T>(XPCollection<T> source, XPCollection<T> dest, bool dbRemoveDestinationOldItems)
        {
            dest.Clear(dbRemoveDestinationOldItems);
            XPCollectionSerialised<T> newItems = new XPCollectionSerialised<T>();

            using (MemoryStream ms = BinarySerialise<XPCollectionSerialised<T>>(new XPCollectionSerialised<T>(source)))
            {
                // This clones the passed collection by serializing and re-serializing the object as an exact copy
                BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.All, dest.Session));

                ms.Position = 0;
                newItems = (XPCollectionSerialised<T>)bf.Deserialize(ms);
            }

            // Items are added one at a time because what is deserialised is the wrapper, not dest
            // itself.
            foreach (T item in newItems)
            {
                dest.Add(item);
            }
        }

        /// <summary>
        /// Clone an object given a source object of type T
        /// </summary>
        /// <typeparam name="T">type inferred from source</typeparam>
        /// <param name="source">The source object.</param>
        public static T Clone<T>(T source)
        {
            // The check uses the static type T, so it runs before the null check. A null source
            // whose T is not serialisable therefore still throws.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serialisable.", "source");
            }

            if (System.Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            // This formatter has no StreamingContext state, so the types being rebuilt receive no
            // Session here.
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();

            using (stream)
            {
                formatter.Serialize(stream, source);
                stream.Seek(0, SeekOrigin.Begin);

                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Unlike the other clone methods, the serializer is built from the runtime type of source.
        /// An instance of a derived type is therefore written with all its members and then cast
        /// back to T.
        /// </summary>
        public static T DataContractClone<T>(T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serialisable.", "source");
            }

            if (System.Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            DataContractSerializer dcs = new DataContractSerializer(source.GetType());
            Stream stream = new MemoryStream();

            using (stream)
            {
                dcs.WriteObject(stream, source);
                stream.Position = 0;
                return (T)dcs.ReadObject(stream);
            }
        }

        /// <summary>
        /// The object is serialised to memory first, then compressed into the file. FileMode.Create
        /// replaces any existing file. WriteTo copies the whole buffer no matter where the stream's
        /// position is.
        /// </summary>
        public static void SerializeObjectToFile(object obj, string filePath)
        {
            using(MemoryStream ms = BinarySerialise(obj))
            {
                using(FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    // The GZipStream is disposed before the FileStream, which writes the final
                    // compressed block before the file closes.
                    using (GZipStream cs = new GZipStream(fs, CompressionMode.Compress))
                        ms.WriteTo(cs);
                }
            }
        }

        /// <summary>
        /// The XML string is loaded into an XmlDocument before saving, so a string that is not
        /// well-formed XML throws before anything is written.
        /// </summary>
        public static void SerializeObjectToXMLFile<T>(T obj, string filePath)
        {
            string xmlString = XmlSerialise(obj);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            doc.Save(filePath);
        }

        public static T DeserializeObjectFromXMLFile<T>(string filePath, Session session)
        {
            T project;
            using (StreamReader sr = new StreamReader(filePath))
            {
                string xmlString = sr.ReadToEnd();
                sr.Close();

                //unfortunately need to handle missing namespaces in older save files...
                xmlString = xmlString.Replace("ALVERO.SALVO.APT.UI.DecisionEditor", "ALVERO.SALVO.APT.UI.LibraryManagerView");

                try
                {
                    project = XmlDeserialise<T>(xmlString, session);
                    return project;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// The whole decompressed file is buffered in memory before deserialisation begins, so
        /// memory use grows with the uncompressed size.
        /// </summary>
        public static object DeserializeObjectFromFile(Session session, string fileName)
        {
            object retval = null;

            using(MemoryStream ms = new MemoryStream())
            {
                using(FileStream fs = new FileStream(fileName, FileMode.Open))
                {
                    using (GZipStream cs = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        byte[] b = new byte[4096];
                        int count = 0;

                        do
                        {
                            // Read returns 0 only at the end of the compressed stream. A short
                            // read of fewer than 4096 bytes is written out and the loop goes on,
                            // so only count bytes are copied each time.
                            count = cs.Read(b, 0, 4096);
                            if (count > 0)
                            {
                                ms.Write(b, 0, count);
                            };
                        } while (count > 0);
                    }
                }

                // ms is at its end after the copy loop, and BinaryDeserialise rewinds it to 0
                // before reading.
                retval = BinaryDeserialise<object>(session, ms);
            }

            return retval;
        }

        /// <summary>
        /// Same as the overload above, except that the binder is passed through so serialised type
        /// names can be mapped to different types while the file loads.
        /// </summary>
        public static object DeserializeObjectFromFile(Session session, string fileName, System.Runtime.Serialization.SerializationBinder sb)
        {
            object retval = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open))
                {
                    using (GZipStream cs = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        byte[] b = new byte[4096];
                        int count = 0;

                        do
                        {
                            count = cs.Read(b, 0, 4096);
                            if (count > 0)
                            {
                                ms.Write(b, 0, count);
                            };
                        } while (count > 0);
                    }
                }

                retval = BinaryDeserialise<object>(session, ms, sb);
            }

            return retval;
        }

        /// <summary>
        /// Reads the whole file as one string with StreamReader's default encoding handling.
        /// </summary>
        public static string ReadStringFromFile(string filePath)
        {
            StreamReader strr = new StreamReader(filePath);
            string retval = strr.ReadToEnd();
            strr.Close();
            return retval;
        }
    }
}
