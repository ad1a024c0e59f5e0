/*
 * One-way handler matched to OneWayFailTest by its message-type metadata: it logs receipt, casts
 * the payload, prints its ID, then always throws.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System;
    using System.ComponentModel.Composition;

    [Export(typeof(IMessageHandler))]
    [ExportMetadata("MessageType", "TestMessages#OneWayFailTest")]
    public class OneWayFailTestHandler : RequestHandler
    {
        public override void Handle(object message)
        {
            this.LogMessageReceipt(message);
            var messageTypedAs = this.TypeCastMessage<OneWayFailTest>(message);
            Console.WriteLine(messageTypedAs.MessageId);

            // Thrown after the ID is printed, so the output shows the message arrived before the
            // failure.
            throw new Exception("OneWayFailTestHandler - Test Exception Thrown");
        }
    }
}
