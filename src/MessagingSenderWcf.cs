/*
 * Packs messages into PluginMessage envelopes and sends them through the WCF service-bus proxy.
 * Each send serializes the body with Serializer, records the content type and export-metadata type
 * name, sets the queued flag and calls a new ServicebusWcfProxy. The extension overloads default
 * to XML and MessageProcessType.Remote, and SendReceive<T> turns the reply back into an object
 * through GetUntypedMessage.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace RENVADEX.CRM.SDK.Core
{
    public static class MessagingSenderWcf
    {
        public static IPluginMessage GetServiceBusMessage(SerializationFormat serializationFormat,
            IMessageBase message, bool isQueued = false)
        {
            // The stream is needed only until ToArray copies its whole buffer, whatever the
            // current position, so it is disposed here.
            using (var stream = SerializeMessageBody(serializationFormat, message))
            {
                var serviceBusMessage = new PluginMessage
                {
                    ContentType = Serializer.GetContentType(serializationFormat),
                    MessageType = message.GetMessageType(),
                    IsQueued = isQueued,
                    Message = stream.ToArray()
                };

                return serviceBusMessage;
            }
        }

        /// <summary>
        /// The body is already serialized, so the caller names its message type.
        /// </summary>
        public static IPluginMessage GetServiceBusMessage(SerializationFormat serializationFormat,
            MemoryStream message, string messageType, bool isQueued = false)
        {
            var serviceBusMessage = new PluginMessage
            {
                ContentType = Serializer.GetContentType(serializationFormat),
                MessageType = messageType,
                IsQueued = isQueued,
                Message = message.ToArray()
            };

            return serviceBusMessage;
        }

        public static MemoryStream SerializeMessageBody(SerializationFormat serializationFormat, IMessageBase message)
        {
            // The caller owns the returned stream and must dispose it.
            var stream = new MemoryStream();
            Serializer.Serialize(stream, message, serializationFormat);
            return stream;
        }

        /// <summary>
        ///     Generic Send method to send messages to the messagebus via the WCF Service
        /// </summary>
        /// <param name="message">Message to be sent</param>
        public static void Send(SerializationFormat serializationFormat, IMessageBase message,
            MessageProcessType messageProcessType)
        {
            // Gets the message
            var requestMessage = GetServiceBusMessage(serializationFormat, message,
                messageProcessType == MessageProcessType.RemoteQueued);


            // IsQueued is true only for RemoteQueued; the process type itself is also passed to
            // the proxy.
            var client = new ServicebusWcfProxy();
            client.Send(requestMessage, messageProcessType);
        }

        public static void Send(this IMessageBase message, MessageProcessType messageProcessType = MessageProcessType.Remote)
        {
            // XML is the default format for the extension overloads.
            Send(SerializationFormat.Xml, message, messageProcessType);
        }

        public static IPluginMessage SendReceive(SerializationFormat serializationFormat, IMessageBase message,
            MessageProcessType messageProcessType)
        {
            // Gets the message
            var requestMessage = GetServiceBusMessage(serializationFormat, message,
                messageProcessType == MessageProcessType.RemoteQueued);

            var client = new ServicebusWcfProxy();
            return client.SendReceive(requestMessage, messageProcessType);
        }

        public static IPluginMessage SendReceive(this IMessageBase message,
            MessageProcessType messageProcessType = MessageProcessType.Remote)
        {
            return SendReceive(SerializationFormat.Xml, message, messageProcessType);
        }

        public static T SendReceive<T>(this IMessageBase message,
            MessageProcessType messageProcessType = MessageProcessType.Remote)
            where T : class
        {
            // The reply is decoded by the type name and content type it carries, not by T.
            var pluginMessage = SendReceive(message, messageProcessType);

            var receivedMessage = pluginMessage.GetUntypedMessage();

            // This is a direct cast, so a reply of another type throws InvalidCastException, while
            // a null reply comes back as null.
            return (T) receivedMessage;
        }
    }
}
