/*
 * Carries one failed attempt to OnNetworkError handlers: the exception and its zero-based retry
 * number, both fixed at construction. Cancel is the only writable member, and all handlers share
 * the instance, so the last value written decides whether NetworkCallManager stops.
 */
using System;

namespace RENVADEX.CRM.SDK.Core
{
    public class NetworkErrorEventArgs
    {
        public NetworkErrorEventArgs(Exception exception, int retryCount)
        {
            Exception = exception;
            RetryCount = retryCount;
        }

        #region Public Properties

        private System.Exception _Exception;
        public System.Exception Exception
        {
            get { return _Exception; }
            private set { _Exception = value; }
        }

        private int _RetryCount;
        public int RetryCount
        {
            get { return _RetryCount; }
            private set { _RetryCount = value; }
        }

        private bool _Cancel;
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
        #endregion
    }
}
