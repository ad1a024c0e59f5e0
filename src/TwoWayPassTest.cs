/*
 * Request message for the two-way test, with the same name and Ssn fields as OneWayPassTest but
 * exported under its own key.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;

    [DataContract]
    [Export(typeof(IMessageBase))]
    [ExportMetadata("MessageType", "TestMessages#TwoWayPassTest")]
    public class TwoWayPassTest : MessageBase
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Ssn { get; set; }
    }
}
