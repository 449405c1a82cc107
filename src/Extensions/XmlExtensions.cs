/*
 * Turns objects into XML strings and back with XmlSerializer, and re-indents XML text. Serializing
 * and deserializing both take their serializers from one static cache, which is guarded by a
 * single lock, so each key is built once for the life of the process. Serialize and deserialize
 * failures are logged and then rethrown. A formatting failure logs a warning and returns the input
 * unchanged.
 */
using log4net;
using PrescriptionHelper.Writers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PrescriptionHelper.Extensions
{
    internal static class XmlExtensions
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(typeof(XmlExtensions));
        /// <summary>
        /// Maps a key built from assembly-qualified names to its serializer. Entries are never
        /// removed, and every read and write of the cache happens under sync.
        /// </summary>
        private static Dictionary<String, XmlSerializer> serializerCache = new Dictionary<String, XmlSerializer>();
        private static object sync = new object();
        #endregion Fields

        #region Methods

        /// <summary>
        /// Get a serializer for the specified type.
        /// Serializer instances are cached for improved performance.
        /// </summary>
        private static XmlSerializer GetSerializer(Type type, Type[] extraTypes = null)
        {
            // For type T with extra types A and B, the key is T's name followed by |A|B. With null
            // or no extra types the key is the name followed by a single |, so null and an empty
            // array share one entry.
            String key = type.AssemblyQualifiedName + "|" + String.Join("|", Array.ConvertAll(extraTypes ?? Type.EmptyTypes, t => t.AssemblyQualifiedName));
            // The lock covers both the lookup and the insert, so two threads asking for the same
            // key cannot both reach Add, which would throw on the duplicate.
            lock (sync)
                if (serializerCache.ContainsKey(key)) return serializerCache[key];
                else
                {
                    XmlSerializer serializer = new XmlSerializer(type, extraTypes);
                    // The key names the type and its extra types, so each set of extra types
                    // gets a serializer of its own.
                    serializerCache.Add(key, serializer);

                    return serializer;
                }
        }

        /// <summary>
        /// Serialize object to XML string
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="obj">Object instance</param>
        /// <param name="encoding">Xml encoding</param>
        /// <param name="nameSpace">XmlQualifiedName NameSpace</param>
        /// <param name="extraTypes">Extra Types</param>
        /// <param name="indent">Indent xml</param>
        /// <param name="omitXmlDeclaration">Omit xml header</param>
        /// <returns>XMl string</returns>
        public static String SerializeXml<T>(this T obj, Encoding encoding = null, XmlQualifiedName nameSpace = null, Type[] extraTypes = null, Boolean indent = true, Boolean omitXmlDeclaration = true) where T : class
        {
            String res = null;

            XmlSerializer serializer;
            // Starts with an empty prefix mapped to no namespace, which keeps XmlSerializer from
            // adding its default xsi and xsd declarations to the root.
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            XmlWriterSettings settings = new XmlWriterSettings();
            try
            {
                // A null object skips all the work, and the method returns null.
                if (obj != null)
                {
                    if (encoding == null)
                        encoding = Encoding.UTF8;

                    settings.Encoding = encoding;
                    settings.Indent = indent;
                    settings.OmitXmlDeclaration = omitXmlDeclaration;
                    settings.NewLineHandling = NewLineHandling.None;

                    // Uses the runtime type, not T, so a derived object held in a base-typed
                    // variable is written with its own members and root.
                    serializer = XmlExtensions.GetSerializer(obj.GetType(), extraTypes);

                    if (nameSpace != null)
                        namespaces.Add(nameSpace.Name, nameSpace.Namespace);

                    // The writer is built with the chosen encoding because XmlWriter takes the
                    // declaration's encoding from the TextWriter it writes to.
                    using (StringWriter sw = new StringWriterEncoding(encoding))
                    {
                        using (XmlWriter writer = XmlWriter.Create(sw, settings))
                        {
                            serializer.Serialize(writer, obj, namespaces);
                        }

                        // Runs only after the inner using has disposed the XmlWriter, which
                        // flushes its buffered output into sw.
                        res = sw.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return res;
        }

        /// <summary>
        /// Deserialize XML string to object instance.
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="xml">Xml string</param>
        /// <returns>Instance of T</returns>
        public static T DeserializeXml<T>(this string xml) where T : class
        {
            try
            {
                // Uses typeof(T) with no extra types, so the incoming root element must match T's
                // own mapping.
                XmlSerializer serializer = GetSerializer(typeof(T));

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Parse;
                // With no resolver, the reader does not fetch any external DTD or entity
                // referenced by URI.
                settings.XmlResolver = null;

                // Null or empty input skips parsing and falls through to return null.
                if (!String.IsNullOrEmpty(xml))
                {
                    using (StringReader sr = new StringReader(xml))
                    {
                        using (XmlReader reader = XmlReader.Create(sr, settings))
                        {
                            return (T)serializer.Deserialize(reader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }

            return default(T);
        }

        /// <summary>
        /// Format xml string ident
        /// </summary>
        /// <param name="xml">xml string</param>
        /// <returns>Forrmatted xml string</returns>
        internal static String FormatXml(this String xml)
        {
            // Null, empty or whitespace-only input is returned as it came in.
            if (String.IsNullOrWhiteSpace(xml))
                return xml;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                MemoryStream mStream = new MemoryStream();
                XmlTextWriter writer = new XmlTextWriter(mStream, Encoding.UTF8);
                writer.Formatting = System.Xml.Formatting.Indented;

                doc.WriteContentTo(writer);

                writer.Flush();
                mStream.Flush();
                // Rewinds the stream so that the reader starts from the first byte written.
                mStream.Position = 0;

                StreamReader reader = new StreamReader(mStream);
                xml = reader.ReadToEnd();
            }
            catch (Exception exc)
            {
                // Any load or write failure ends here, and xml still holds the caller's original
                // text.
                log.WarnFormat("Xml non formatted: {0}\n\nStack trace:{1}", exc.Message, exc.StackTrace);
            }

            return xml;
        }

        #endregion Methods
    }
}
