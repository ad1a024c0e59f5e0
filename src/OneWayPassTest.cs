/*
 * One-way test message whose name and Ssn fields join its serialized contract through DataMember,
 * found by the exported message-type key.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;

    [DataContract]
    [ExportMetadata("MessageType", "TestMessages#OneWayPassTest")]
    [Export(typeof(IMessageBase))]
    public class OneWayPassTest : MessageBase
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Ssn { get; set; }
    }
}
