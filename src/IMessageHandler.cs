namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Defines the interface that message handler must implement; handlers export it, and its
    /// members are those of IPluginMessageHandler.
    /// </summary>
    public interface IMessageHandler : IPluginMessageHandler
    {
    }
}
