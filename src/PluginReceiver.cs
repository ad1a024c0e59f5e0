/*
 * Routes an incoming plugin message to the handler that MessageHandlerProvider returns for its
 * MessageType, passing it the untyped message. Send calls Handle and returns nothing. SendReceive
 * calls HandleRequestResponse and uses MessagingSenderWcf to pack any response in the request's
 * serialization format and queued flag. Both public methods print the exception message to the
 * console and rethrow the exception unchanged.
 */
using System;

namespace RENVADEX.CRM.SDK.Core
{
    public class PluginReceiver : IPluginReceiver
    {
        #region Methods

        private static IPluginMessageHandler GetMessageHandler(IPluginMessage pluginMessage)
        {
            var messageHandler = MessageHandlerProvider.GetMessageHandler(pluginMessage.MessageType);
            return messageHandler;
        }

        private static void InternalSend(IPluginMessage pluginMessage)
        {
            var messageHandler = GetMessageHandler(pluginMessage);

            var message = pluginMessage.GetUntypedMessage();

            messageHandler.Handle(message);
        }

        private static IPluginMessage InternalSendReceive(IPluginMessage pluginMessage)
        {
            var messageHandler = GetMessageHandler(pluginMessage);

            var message = pluginMessage.GetUntypedMessage();

            //call message handler and get a response
            var responseMessage = messageHandler.HandleRequestResponse(message);

            // A null handler response yields null; otherwise the request's ContentType picks the
            // format, so an unknown content type gives SerializationFormat.Invalid here.
            return responseMessage == null ? null : MessagingSenderWcf.GetServiceBusMessage(Serializer.GetSerializationFormat(pluginMessage.ContentType), responseMessage, pluginMessage.IsQueued);
        }

        #endregion

        #region IPluginReceiver Members

        public void Send(IPluginMessage pluginMessage)
        {
            try
            {
                InternalSend(pluginMessage);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // throw; keeps the original stack trace.
                throw;
            }
        }

        public IPluginMessage SendReceive(IPluginMessage pluginMessage)
        {
            try
            {
                return InternalSendReceive(pluginMessage);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        #endregion
    }
}
