/*
 * Handles OneWayPassTest messages under the matching metadata key: it logs receipt, casts the
 * payload and prints its ID, completing without throwing.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System;
    using System.ComponentModel.Composition;

    [ExportMetadata("MessageType", "TestMessages#OneWayPassTest")]
    [Export(typeof(IMessageHandler))]
    public class OneWayPassTestHandler : RequestHandler
    {
        public override void Handle(object message)
        {
            this.LogMessageReceipt(message);
            var messageTypedAs = this.TypeCastMessage<OneWayPassTest>(message);
            Console.WriteLine(messageTypedAs.MessageId);
        }
    }
}
