namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Pattern: Request/Response
    /// Description: The client sends a request and waits until it gets a response. This maps directly to a WCF Request/Reply call.
    /// </summary>
    public abstract class RequestResponseHandler : HandlerBase, IMessageHandler
    {
        #region IMessageHandler Members

        /// <summary>
        /// Returns the reply. PluginReceiver treats null as "no response" and returns null to its
        /// caller.
        /// </summary>
        public abstract IMessageBase HandleRequestResponse(object message);

        /// <summary>
        /// Request-only calls always throw; HandlesOneWayMessages is false.
        /// </summary>
        public void Handle(object message)
        {
            throw new System.NotSupportedException("this handler does not support request");
        }

        public bool HandlesRequestResponseMessages
        {
            get { return true; }
        }

        public bool HandlesOneWayMessages
        {
            get { return false; }
        }

        public int Priority
        {
            get { return 1; }
        }

        public bool DeserializeRequestMessage
        {
            get { return true; }
        }

        #endregion
    }
}
