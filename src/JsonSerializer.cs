/*
 * Implements ISerializer with Json.NET, using the same settings for both reading and writing:
 * dates go through JavaScriptDateTimeConverter and null members are left out. Serialize rewinds
 * the stream after writing so it can be read back straight away.
 */
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RENVADEX.CRM.SDK.Core
{
    public class JsonSerializer : ISerializer
    {
        #region Implementation of ISerializer

        public object Deserialize(Stream stream, System.Type clrType)
        {
            var jsonSerializer = new Newtonsoft.Json.JsonSerializer();

            jsonSerializer.Converters.Add(new JavaScriptDateTimeConverter());

            jsonSerializer.NullValueHandling = NullValueHandling.Ignore;
            var reader =new JsonTextReader(new StreamReader(stream));
            return jsonSerializer.Deserialize(reader, clrType);
        }

        public void Serialize(Stream stream, object message)
        {
            var jsonSerializer = new Newtonsoft.Json.JsonSerializer();

            jsonSerializer.Converters.Add(new JavaScriptDateTimeConverter());

            jsonSerializer.NullValueHandling = NullValueHandling.Ignore;
            var writer = new JsonTextWriter(new StreamWriter(stream));

            jsonSerializer.Serialize(writer,message);
            writer.Flush();
            stream.Flush();
            // Rewinding needs a seekable stream; the writer is left undisposed so the caller's
            // stream stays open.
            stream.Seek(0, SeekOrigin.Begin);

        }

        #endregion
    }
}
