namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Behavior of a class that sends Plugin Messages via the IPluginSender interface.
    /// </summary>
    public interface IPluginReceiver
    {
        /// <summary>
        /// An operation that is sent a messageType and message payload and processed the message via methods exposed via
        /// the IPluginMessaging Interface.
        /// </summary>
        /// <param name="pluginMessage">An PluginMessage that represents the payload and metadata of a message to be processed.</param>
        void Send(IPluginMessage pluginMessage);

        /// <summary>
        /// An operation that is sent a messageType and message payload and processed the message via methods exposed via
        /// the IPluginMessaging Interface.
        /// </summary>
        /// <param name="pluginMessage">An PluginMessage that represents the payload and metadata of a message to be processed.</param>
        IPluginMessage SendReceive(IPluginMessage pluginMessage);
    }
}
