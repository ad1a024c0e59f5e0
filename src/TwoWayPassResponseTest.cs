/*
 * Reply for the two-way test; TwoWayPassTestHandler fills FullName and copies the request's
 * MessageId into it.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;

    [DataContract]
    [ExportMetadata("MessageType", "TestMessages#TwoWayPassResponseTest")]
    [Export(typeof(IMessageBase))]
    public class TwoWayPassResponseTest : MessageBase
    {
        [DataMember]
        public string FullName { get; set; }
    }
}
