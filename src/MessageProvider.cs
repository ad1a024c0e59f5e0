/*
 * Looks up message prototypes by type name among MEF exports of IMessageBase, composing a new
 * provider over the shared catalog on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core
{
    public class MessageProvider : MefProvider
    {
        /// <summary>
        ///     Sets or gets all the loaded message
        /// </summary>
        [ImportMany]
        public IEnumerable<Lazy<IMessageBase, IMessageTypeMetadata>> Messages { get; set; }


        protected MessageProvider()
        {
            var container = new CompositionContainer(AggregateCatalog);
            container.ComposeParts(this);
        }

        /// <summary>
        ///     Gets the message.
        /// </summary>
        /// <param name="messageType">Type of the message.</param>
        public static IMessageBase GetMessage(string messageType)
        {
            var instance = new MessageProvider();
            // Names are compared exactly; because the imports are lazy, only the first matching
            // export is instantiated, and no match gives null.
            return
                instance.Messages.Where(message => message.Metadata.MessageType == messageType)
                    .Select(message => message.Value)
                    .FirstOrDefault();
        }
    }
}
