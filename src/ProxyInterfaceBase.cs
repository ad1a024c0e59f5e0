/*
 * Base for WCF client proxies of contract T. Each constructor builds the ChannelFactory.
 * InnerChannel then configures the factory once, creates a channel on first use and replaces a
 * channel found Faulted, all under _ChannelLock. Derived classes wrap calls with the lazily
 * created NetworkCallManager, whose error handler rethrows any FaultException so that only other
 * errors are retried. Dispose closes the current channel if it is open.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace RENVADEX.CRM.SDK.Core
{
    public abstract class ProxyInterfaceBase<T> : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Read through RecreateOnFault; with true, a faulted channel is dropped and a new one is
        /// made on the next InnerChannel read.
        /// </summary>
        private const bool _RecreateOnFault = true;
        private ChannelFactory<T> _InnerChannelFactory = null;
        private T _InnerChannel = default(T);
        private bool _HasConfiguredChannelFactory = false;
        private NetworkCallManager _NetworkCallManager = null;
        #endregion

        #region Abstract Methods

        protected abstract Binding GetBinding();
        protected abstract EndpointAddress GetEndpointAddress();

        #endregion

        #region Constructors

        /// <summary>
        /// Field initializers run before any constructor body, so the lock object exists when the
        /// constructors lock on it.
        /// </summary>
        private readonly object _ChannelLock = new object();

        protected ProxyInterfaceBase()
        {
            // GetBinding and GetEndpointAddress are called here, before the derived constructor
            // body runs, so overrides must not depend on state it sets; the other constructors
            // never call them.
            InitChannel();
        }

        protected ProxyInterfaceBase(string endpointConfigurationName)
        {
            lock (_ChannelLock)
            {
                _InnerChannelFactory = new ChannelFactory<T>(endpointConfigurationName);
            }
        }

        protected ProxyInterfaceBase(string endpointConfigurationName, string remoteAddress)
        {
            lock (_ChannelLock)
            {
                _InnerChannelFactory = new ChannelFactory<T>(endpointConfigurationName, new EndpointAddress(remoteAddress));
            }
        }

        protected ProxyInterfaceBase(Binding binding, EndpointAddress remoteAddress)
        {
            lock (_ChannelLock)
            {
                _InnerChannelFactory = new ChannelFactory<T>(binding, remoteAddress);
            }
        }

        #endregion

        #region Methods
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
        }

        /// <summary>
        /// Passes false, so the finalizer closes nothing; channels are closed only through Dispose.
        /// </summary>
        ~ProxyInterfaceBase()
        {
            Dispose(false);
        }
        #endregion

        #region Private Methods
        #endregion

        #region Private Properties

        private bool RecreateOnFault
        {
            get
            {
                //This cannot be false, as the channel has to be recreated once a fault occurs in the previous invocation.
                //Exerpt from MSDN: ... After an exception occurs, the channel is put into a state that cannot be used. 
                //Therefore, it is recommend that you not try to reuse channels after an exception occurs, and you release 
                //any references to it ... 
                return _RecreateOnFault;
            }
        }

        #endregion

        #endregion
        #region Protected Methods

        private void InitChannel()
        {
            lock (_ChannelLock)
            {
                _InnerChannelFactory = new ChannelFactory<T>(GetBinding(), GetEndpointAddress());
            }
        }

        #endregion

        #region Protected Properties

        protected T InnerChannel
        {
            get
            {
                lock (_ChannelLock)
                {
                    if (!_HasConfiguredChannelFactory)
                    {
                        try
                        {
                            // The finally sets the flag even when configuration throws, so
                            // ConfigureChannelFactory runs at most once per instance and its
                            // exception reaches the caller.
                            ConfigureChannelFactory();
                        }
                        finally
                        {
                            _HasConfiguredChannelFactory = true;
                        }
                    }

                    if (!Object.Equals(_InnerChannel, default(T)))
                    {
                        // A channel that does not expose ICommunicationObject gives a null
                        // ChannelObject and is never replaced here.
                        if ((ChannelObject != null && ChannelObject.State == CommunicationState.Faulted) && RecreateOnFault)
                        {
                            _InnerChannel = default(T);
                        }
                    }
                    if (Object.Equals(_InnerChannel, default(T)))
                    {
                        _InnerChannel = InnerChannelFactory.CreateChannel();
                    }
                    return _InnerChannel;
                }
            }
        }

        /// <summary>
        /// Hook for derived classes to change the factory; it is called on the first InnerChannel
        /// read, before any channel is created.
        /// </summary>
        protected virtual void ConfigureChannelFactory()
        {
        }

        protected ChannelFactory<T> InnerChannelFactory
        {
            get { return _InnerChannelFactory; }
        }

        protected ICommunicationObject ChannelObject
        {
            get { return _InnerChannel as ICommunicationObject; }
        }

        protected IChannel Channel
        {
            get
            {
                return _InnerChannel as IChannel;
            }
        }

        protected NetworkCallManager NetworkCallManager
        {
            get
            {
                if (_NetworkCallManager == null)
                {
                    _NetworkCallManager = new NetworkCallManager();
                    // The handler is attached once, when the manager is created on first read.
                    _NetworkCallManager.OnNetworkError += _NetworkCallManager_OnNetworkError;
                }
                return _NetworkCallManager;
            }
        }

        protected void _NetworkCallManager_OnNetworkError(object sender, NetworkErrorEventArgs e)
        {
            // Throwing inside the handler escapes FireNetworkError and Execute, so a
            // FaultException reaches the caller unwrapped after one attempt, instead of being
            // retried or wrapped in NetworkOperationCancelledException.
            var serviceFaultException = e.Exception as FaultException;
            if (serviceFaultException != null)
            {
                //Rethrow fault exception, no recovery.
                throw serviceFaultException;
            }
        }

        #endregion

        #region Private Fields

        private bool _RetryAfterException = true;

        #endregion

        #region Public Properties

        public bool RetryAfterException
        {
            get { return _RetryAfterException; }
            set { _RetryAfterException = value; }
        }

        private void Close()
        {
            // Only an Opened channel is closed; a faulted or never-opened one is left as it is,
            // and the field keeps it.
            if (ChannelObject == null || ChannelObject.State != CommunicationState.Opened)
                return;

            try
            {
                ChannelObject.Close();
            }
            catch (Exception)
            {
                // If Close throws, Abort tears the channel down and any error from Abort is
                // ignored, so Dispose does not throw from here.
                try
                {
                    ChannelObject.Abort();
                }
                catch
                {
                }
            }
            _InnerChannel = default(T);
        }

        #endregion
    }
}
