namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Pattern: One-Way Request
	/// Description: The client sends a request without waiting for a response.
	/// </summary>
	public abstract class RequestHandler : HandlerBase, IMessageHandler
	{
		#region IMessageHandler Members

		/// <summary>
		/// Receives one-way messages; the caller does not wait for a result.
		/// </summary>
		public abstract void Handle(object message);

		/// <summary>
		/// Callers should check HandlesRequestResponseMessages first, because this always throws.
		/// </summary>
		public IMessageBase HandleRequestResponse(object message)
		{
			throw new System.NotSupportedException("this handler does not support request response");
		}

		public bool HandlesRequestResponseMessages
		{
			get { return false; }
		}

		public bool HandlesOneWayMessages
		{
			get { return true; }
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
