namespace RENVADEX.CRM.SDK.Core
{
    using System;

    /// <summary>
    /// The handler base class that implements common implementations for concrete handlers
    /// </summary>
    public abstract class HandlerBase
    {
        /// <summary>
        /// Logs the message receipt.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogMessageReceipt(object message)
        {
            // Anything that is not a MessageBase, null included, is logged as a null message.
            var messageBase = message as MessageBase;
            if (messageBase == null)
                Logger.Instance.Warn(string.Format("{0} recieved a null message", GetType().FullName));
            else
                Logger.Instance.Info(string.Format("Message Id:{0}, Type={2}, Recieved Message: {1}",
                    messageBase.MessageId, messageBase.GetType().FullName, GetType().FullName));


        }

        /// <summary>
        /// Logs the message response.
        /// </summary>
        /// <param name="message">The message.</param>
        public void LogMessageResponse(object message)
        {
            var messageBase = message as MessageBase;
            if (messageBase == null)
                Logger.Instance.Warn(string.Format("{0} send a null message", GetType().FullName));
            else
                Logger.Instance.Info(string.Format("Message Id:{0}, Type={2}, Send Message: {1}",
                    messageBase.MessageId, messageBase.GetType().FullName, GetType().FullName));


        }

        /// <summary>
        /// Casts the specified message to T, throwing when it is not of type T
        /// </summary>
        /// <param name="message">The message.</param>
        public T TypeCastMessage<T>(object message)
            where T : class
        {
            // A message of the wrong type raises the same ArgumentNullException as a null one.
            var msg = message as T;
            if (msg == null)
                throw new ArgumentNullException("message");

            return msg;

        }
    }
}
