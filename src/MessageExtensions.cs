/*
 * Maps message objects to and from type names and turns a received plugin message back into an
 * object. The CLR type is found through MessageProvider by MessageType, and the format is taken
 * from ContentType.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;

namespace RENVADEX.CRM.SDK.Core
{
    public static class MessageExtensions
    {
        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static string GetMessageType(this object message)
        {
            if (message is string)
                return "string";

            // The message's class must carry an ExportMetadataAttribute whose value is a string;
            // with none, reading the first element throws.
            var attributes = message.GetType().GetCustomAttributes(typeof(ExportMetadataAttribute), true);
            var metaData = (ExportMetadataAttribute)attributes[0];
            return (string)metaData.Value;
        }




        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        /// <param name="messageType">Type of the message.</param>
        public static Type GetClrMessageType(string messageType)
        {
            var message = MessageProvider.GetMessage(messageType);

            // Only the runtime type of the exported instance is used; an unknown name yields no
            // instance to read it from.
            return message.GetType();
        }

        public static object GetUntypedMessage(this IPluginMessage pluginMessage)
        {
            if (pluginMessage == null)
                return null;

            using (var stream = new MemoryStream(pluginMessage.Message))
            {
                var message = Serializer.Deserialize(stream, GetClrMessageType(pluginMessage.MessageType),
                    Serializer.GetSerializationFormat(pluginMessage.ContentType));

                return message;
            }
        }
    }
}
