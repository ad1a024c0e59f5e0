namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Defines the metadata that names the message type of an export.
    /// </summary>
    public interface IMessageTypeMetadata
    {
        /// <summary>
        /// Matches the "MessageType" export metadata, such as "TestMessages#OneWayPassTest".
        /// </summary>
        string MessageType { get; }
    }
}
