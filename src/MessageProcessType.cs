namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Represents the available process Type of the handler.
    /// </summary>
    public enum MessageProcessType
    {
        /// <summary>
        /// Local runs in process; the other two hand the message off for remote handling.
        /// </summary>
        Local,
        Remote,
        RemoteQueued
    }
}
