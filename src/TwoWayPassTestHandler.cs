/*
 * Synchronous request-response handler that casts the request to TwoWayPassTest, builds a
 * TwoWayPassResponseTest from it, then logs and returns it.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.ComponentModel.Composition;

    [Export(typeof(IMessageHandler))]
    [ExportMetadata("MessageType", "TestMessages#TwoWayPassTest")]
    public class TwoWayPassTestHandler : RequestResponseHandler
    {
        // Handle RequestResponse Messages.  Able to return Response Message
        // This is a Synchronous Call
        public override IMessageBase HandleRequestResponse(object message)
        {
            this.LogMessageReceipt(message);
            var messageTypedAs = this.TypeCastMessage<TwoWayPassTest>(message);
            // Reusing the request's MessageId ties the reply to it; FullName is "Last, First", so
            // LastName Lee and FirstName Ann give "Lee, Ann".
            var responseMessage = new TwoWayPassResponseTest
                 {
                     MessageId = messageTypedAs.MessageId,
                     FullName = string.Format("{0}, {1}", messageTypedAs.LastName, messageTypedAs.FirstName)
                 };

            this.LogMessageResponse(responseMessage);

            return responseMessage;
        }
    }
}
