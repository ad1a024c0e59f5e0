/*
 * Maps between content-type strings and SerializationFormat and runs the matching serializer over
 * a stream. JSON uses JsonSerializer; every other format, Invalid included, uses XmlSerializer,
 * and GetContentType likewise returns text/xml for anything but Json. GetSerializationFormat needs
 * an exact, case-sensitive match, so text/JSON gives Invalid.
 */
using System.IO;
using System.Xml;

namespace RENVADEX.CRM.SDK.Core
{
	public class Serializer
	{
		public const string XmlContentType = "text/xml";
		public const string JsonContentType = "text/json";

		private static ISerializer GetSerializer(SerializationFormat format)
		{
			ISerializer serializer;
			if (format == SerializationFormat.Json)
			{
				serializer = new JsonSerializer();
			}
			else
			{
                serializer = new XmlSerializer();
            }

			return serializer;
		}

		public static object Deserialize(Stream stream, System.Type type, SerializationFormat format)
		{
			var serializer = GetSerializer(format);
			return serializer.Deserialize(stream, type);
		}

		public static void Serialize(Stream stream, object message, SerializationFormat format)
		{
			var serializer = GetSerializer(format);
			serializer.Serialize(stream, message);
			stream.Flush();
			// Flushing and rewinding let the caller read the written message from the start; the
			// stream must support seeking.
			stream.Seek(0, SeekOrigin.Begin);
		}

		public static SerializationFormat GetSerializationFormat(string contentType)
		{
			switch (contentType)
			{
				case XmlContentType:
					return SerializationFormat.Xml;
				case JsonContentType:
					return SerializationFormat.Json;
			}

			return SerializationFormat.Invalid;
		}

		public static string GetContentType(SerializationFormat format)
		{
			return format == SerializationFormat.Json ? JsonContentType : XmlContentType;
		}
	}
}
