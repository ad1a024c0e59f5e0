/*
 * Turns objects into JSON bytes with DataContractJsonSerializer and reads them back from bytes or
 * a file. It also wraps the copying of a plug-in execution context. The serializer is built for
 * the static type T, so writing and reading must use the same T and the same known types.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public static class PluginContextExtensions
    {
        public static SerializedPluginExecutionContext CreatePluginContext(this IPluginExecutionContext context)
        {
            return SerializedPluginExecutionContext.Copy(context);
        }

        public static byte[] ToByteArray<T>(this T input, System.Type[] knownTypes)
        {
            var ms = new MemoryStream();
            // Because the serializer is keyed to typeof(T), a runtime subtype of T, or a subtype
            // stored in a base-typed member, has to be listed in knownTypes.
            var ser = new DataContractJsonSerializer(typeof (T), knownTypes);
            ser.WriteObject(ms, input);
            return ms.ToArray();
        }

        public static byte[] ToByteArray<T>(this T input)
        {
            return input.ToByteArray(null);
        }

        /// <summary>
        /// Reads the JSON that ToByteArray writes. Extra types stored in base-typed members
        /// must be listed in knownTypes.
        /// </summary>
        public static T ToObject<T>(this byte[] bytes, System.Type[] knownTypes)
        {
            var ms = new MemoryStream(bytes) {Position = 0};
            var ser = new DataContractJsonSerializer(typeof (T), knownTypes);
            return (T) ser.ReadObject(ms);
        }

        /// <summary>
        /// Reads the whole file into memory first, then deserializes it exactly as ToObject does.
        /// </summary>
        public static T FileToObject<T>(string filePath, System.Type[] knownTypes)
        {
            var bytes = FileToBytes(filePath);
            return bytes.ToObject<T>(knownTypes);
        }

        public static byte[] FileToBytes(string filePath)
        {
            // The buffer is sized from the file's length. Convert.ToInt32 throws OverflowException
            // for files longer than int.MaxValue bytes.
            FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read);
            var b = new byte[fs.Length];
            fs.Read(b, 0, System.Convert.ToInt32(fs.Length));
            fs.Close();
            return b;
        }
    }
}
