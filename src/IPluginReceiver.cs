namespace RENVADEX.CRM.SDK.Core
{
    using System.ServiceModel;

    /// <summary>
    /// Behavior of a class that sends Plugin Messages via the IPluginSender interface.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(PluginMessage))]
    public interface IPluginReceiver
    {
        /// <summary>
        /// An operation that is sent a messageType and message payload and processed the message via methods exposed via
        /// the IPluginMessaging Interface.
        /// </summary>
        /// <param name="pluginMessage">An PluginMessage that represents the payload and metadata of a message to be processed.</param>
        [OperationContract(IsOneWay = true)]
        void Send(IPluginMessage pluginMessage);

        /// <summary>
        /// An operation that is sent a messageType and message payload and processed the message via methods exposed via
        /// the IPluginMessaging Interface.
        /// </summary>
        /// <param name="pluginMessage">An PluginMessage that represents the payload and metadata of a message to be processed.</param>
        [OperationContract]
        IPluginMessage SendReceive(IPluginMessage pluginMessage);
    }
}
