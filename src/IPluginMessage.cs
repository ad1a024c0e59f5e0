namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Representation of a Message to be sent to the target message processing pipeline.
    /// </summary>
    public interface IPluginMessage
    {
        string ContentType { get; set; }
        string MessageType { get; set; }
        bool IsQueued { get; set; }
        /// <summary>
        /// Serialized payload whose encoding is described by ContentType.
        /// </summary>
        byte[] Message { get; set; }
    }
}
