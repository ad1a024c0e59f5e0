/*
 * Implements ISerializer with the framework XmlSerializer, building a new serializer on each call
 * for the requested or runtime type.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RENVADEX.CRM.SDK.Core
{
    public class XmlSerializer : ISerializer
    {
        public object Deserialize(Stream stream, Type clrType)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(clrType);
            // DTDs are refused and no resolver is set, so the reader fails on a DOCTYPE instead of
            // expanding or fetching entities.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var reader = XmlReader.Create(stream, settings))
            {
                return serializer.Deserialize(reader);
            }
        }

        public void Serialize(Stream stream, object message)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            if (message == null)
                throw new ArgumentNullException("message");

            var serializer = new System.Xml.Serialization.XmlSerializer(message.GetType());

            serializer.Serialize(stream, message);

            stream.Flush();
            // Rewinds the stream after writing so the caller reads the XML from the start; this
            // needs a seekable stream.
            stream.Seek(0, SeekOrigin.Begin);
        }
    }
}
