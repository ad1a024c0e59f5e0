/*
 * Runs a network call in a retry loop, in synchronous, Task<T> and Task forms that share the same
 * rules. Each failed attempt raises OnNetworkError with the exception and a zero-based retry
 * number. A handler can set Cancel to stop, or throw to end the loop with its own exception. On
 * Cancel, or after the tenth failed call, the last exception is wrapped in
 * NetworkOperationCancelledException. The event's delegate is changed by a compare-and-swap loop
 * rather than a lock.
 */
using System;
using System.Threading.Tasks;

namespace RENVADEX.CRM.SDK.Core
{
    public class NetworkCallManager
    {
        #region Private Members

        private EventHandler<NetworkErrorEventArgs> OnNetworkErrorEvent;

        /// <summary>
        /// Limits the number of attempts, not the number of retries after the first: with 10, the
        /// task runs at most ten times.
        /// </summary>
        private const int _MaxRetryCount = 10;

        #endregion

        #region Protected Methods

        protected virtual void FireNetworkError(NetworkErrorEventArgs args)
        {
            // Copying to a local first means that a handler removed on another thread, between the
            // null check and the call, cannot leave a null delegate to invoke.
            EventHandler<NetworkErrorEventArgs> handler = OnNetworkErrorEvent;

            if (handler != null)
                handler(this, args);
        }

        #endregion

        #region Public Methods

        public T Execute<T>(Func<T> task)
        {
            var retry = 0;
            Exception exception;
            do
            {
                try
                {
                    return task();
                }
                catch (Exception ex)
                {
                    exception = ex;

                    //Fire Error Event
                    var eventArgs = new NetworkErrorEventArgs(ex, retry);
                    FireNetworkError(eventArgs);

                    //Retry
                    retry++;
                    // Trace with 10: the first failure fires RetryCount 0 and sets retry to 1; the
                    // tenth fires RetryCount 9, retry reaches 10, and the wrapper is thrown.
                    // Otherwise the next attempt starts as soon as the handlers return.
                    if (eventArgs.Cancel || retry >= _MaxRetryCount) throw new NetworkOperationCancelledException("Network operation has been cancelled", exception);
                }
            } while (true);
        }

        public async Task<T> Execute<T>(Func<Task<T>> task)
        {
            var retry = 0;
            bool retryAfterException;
            Exception exception;
            do
            {
                try
                {
                    // task is called anew each round, so every attempt awaits a fresh Task; a
                    // faulted task lands in the catch just as a synchronous throw does.
                    return await task();
                }
                catch (Exception ex)
                {
                    exception = ex;

                    //Fire Error Event
                    var eventArgs = new NetworkErrorEventArgs(ex, retry);
                    FireNetworkError(eventArgs);

                    //Retry?
                    retry++;
                    retryAfterException = !eventArgs.Cancel && retry < _MaxRetryCount;
                }
            } while (retryAfterException);

            throw new NetworkOperationCancelledException("Network operation has been cancelled", exception);
        }

        public async System.Threading.Tasks.Task Execute(Func<System.Threading.Tasks.Task> task)
        {
            var retry = 0;
            bool retryAfterException;
            Exception exception;
            do
            {
                try
                {
                    await task();
                    return;
                }
                catch (Exception ex)
                {
                    exception = ex;

                    //Fire Error Event
                    var eventArgs = new NetworkErrorEventArgs(ex, retry);
                    FireNetworkError(eventArgs);

                    //Retry?
                    retry++;
                    retryAfterException = !eventArgs.Cancel && retry < _MaxRetryCount;
                }
            } while (retryAfterException);

            throw new NetworkOperationCancelledException("Network operation has been cancelled", exception);
        }

        #endregion

        #region OnNetworkError Event

        public event EventHandler<NetworkErrorEventArgs> OnNetworkError
        {
            add
            {
                EventHandler<NetworkErrorEventArgs> handler;
                EventHandler<NetworkErrorEventArgs> replacedHandler = OnNetworkErrorEvent;
                do
                {
                    handler = replacedHandler;
                    EventHandler<NetworkErrorEventArgs> combinedHandler = (EventHandler<NetworkErrorEventArgs>)Delegate.Combine(handler, value);
                    // CompareExchange stores the combined delegate only if the field still holds
                    // the snapshot; if another thread changed it first, the loop rebuilds from the
                    // value CompareExchange returned.
                    replacedHandler = System.Threading.Interlocked.CompareExchange(ref OnNetworkErrorEvent, combinedHandler, handler);
                } while ((object)replacedHandler != (object)handler);
            }
            remove
            {
                EventHandler<NetworkErrorEventArgs> handler;
                EventHandler<NetworkErrorEventArgs> replacedHandler = OnNetworkErrorEvent;
                do
                {
                    handler = replacedHandler;
                    EventHandler<NetworkErrorEventArgs> reducedHandler = (EventHandler<NetworkErrorEventArgs>)Delegate.Remove(handler, value);
                    replacedHandler = System.Threading.Interlocked.CompareExchange(ref OnNetworkErrorEvent, reducedHandler, handler);
                } while ((object)replacedHandler != (object)handler);
            }
        }
        #endregion
    }
}
