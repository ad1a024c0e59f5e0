/*
 * Thrown by NetworkCallManager when a handler cancels or the attempt limit is reached, with the
 * last failure as InnerException; the protected constructor lets runtime serialization rebuild the
 * exception.
 */
using System;
using System.Runtime.Serialization;

namespace RENVADEX.CRM.SDK.Core
{
    public class NetworkOperationCancelledException : Exception
    {
        public NetworkOperationCancelledException()
        {
        }

        public NetworkOperationCancelledException(string message)
            : base(message)
        {
        }

        public NetworkOperationCancelledException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected NetworkOperationCancelledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
