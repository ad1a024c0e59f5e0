namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Provides a common definition for Local, Remote and Queued Message Handling Classes.
    /// </summary>
    public interface IPluginMessageHandler
    {
        /// <summary>
        /// This method will be called by the Service Host upon receipt of a message of type handled by this handler.
        /// </summary>
        /// <param name="message">Message instances received from Service Bus.</param>
        IMessageBase HandleRequestResponse(object message);

        /// <summary>
        /// This method will be called by the Service Host upon receipt of a message of type handled by this handler.
        /// </summary>
        /// <param name="message">Message instances received from Service Bus.</param>
        void Handle(object message);

        /// <summary>
        /// Together with HandlesOneWayMessages this tells which of the two Handle methods should be
        /// called.
        /// </summary>
        bool HandlesRequestResponseMessages { get; }

        bool HandlesOneWayMessages { get; }

        /// <summary>
        /// Represents the level of when to fire the plugin.
        /// ref: http://technet.microsoft.com/en-us/library/gg502586.aspx
        /// </summary>
        int Priority { get; }

        /// <summary>
        /// When false, the handler is expected to receive the raw request rather than a
        /// deserialized message.
        /// </summary>
        bool DeserializeRequestMessage { get; }
    }
}
