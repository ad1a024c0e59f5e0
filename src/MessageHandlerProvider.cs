/*
 * Finds message handlers. The constructor composes MEF imports from the shared catalog into
 * MessageHandlers, and GetMessageHandler builds a new provider on each call, so every lookup
 * recomposes. CreateMessageHandler makes a handler straight from a type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core
{
    public class MessageHandlerProvider : MefProvider
    {
        /// <summary>
        ///     Used to look up a File of type IMessageHandler
        /// </summary>
        [ImportMany]
        public IEnumerable<Lazy<IMessageHandler, IMessageTypeMetadata>> MessageHandlers { get; set; }

        protected MessageHandlerProvider()
        {
            var container = new CompositionContainer(AggregateCatalog);
            container.ComposeParts(this);
        }


        public static IPluginMessageHandler CreateMessageHandler(string typeName)
        {
            // Type.GetType needs an assembly-qualified name unless the type lives in the calling
            // assembly or mscorlib.
            var handlerType = Type.GetType(typeName);
            if (handlerType == null)
                throw new Exception(string.Format("The handler type {0} is incorrect or can not be created", typeName));

            // A type that does not implement IPluginMessageHandler gives null rather than an
            // exception; the type needs a public parameterless constructor.
            var handler = Activator.CreateInstance(handlerType) as IPluginMessageHandler;
            return handler;
        }

        /// <summary>
        /// Gets the message handler.
        /// </summary>
        /// <param name="messageType">Type of the message.</param>
        public static IPluginMessageHandler GetMessageHandler(string messageType)
        {
            var instance = new MessageHandlerProvider();
            // Matches on the handler's MessageType metadata; only the first match's Value is
            // created, and no match returns null.
            return
                instance.MessageHandlers.Where(handler => handler.Metadata.MessageType == messageType)
                    .Select(handler => handler.Value)
                    .FirstOrDefault();
        }
    }
}
