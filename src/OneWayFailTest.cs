/*
 * Test message with no fields of its own, exported under the same message-type key as the handler
 * that always throws.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;

    [DataContract]
    [Export(typeof(IMessageBase))]
    [ExportMetadata("MessageType", "TestMessages#OneWayFailTest")]
    public class OneWayFailTest : MessageBase
    {
    }
}
