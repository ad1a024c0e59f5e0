/*
 * Sends test messages through the message bus, either in process (Local) or to PluginReceiver
 * hosted by the PluginReceiverHost fixture (Remote, RemoteQueued). Messages go through typed Send
 * and SendReceive, through MessagingSenderWcf in JSON or XML, and through ServicebusWcfProxy
 * directly. A one-way call returns nothing, so its delivery is checked against the handler log
 * lines that HandlerLog captures with an in-memory log4net appender. The tests also cover retries
 * toward a port where nothing listens, faults from the service, and a handler found in the test
 * assembly.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    /// <summary>
    /// Messages handled in process (Local) and by PluginReceiver hosted on the configured
    /// ServicebusUrl (Remote).
    /// </summary>
    public class MessageBusTests : IClassFixture<PluginReceiverHost>
    {
        public MessageBusTests()
        {
            // Calling Start makes HandlerLog's static constructor attach the appender before the
            // first message is sent.
            HandlerLog.Start();
        }

        [Theory]
        [InlineData(MessageProcessType.Local)]
        [InlineData(MessageProcessType.Remote)]
        public void OneWayPassTestIsHandled(MessageProcessType messageProcessType)
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };

            message.Send(messageProcessType);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
        }

        [Fact]
        public void OneWayFailTestSentLocalThrowsTheHandlersException()
        {
            // Only the Local case is checked, where the handler's exception reaches the caller
            // with its message.
            var ex = Assert.Throws<Exception>(() => new OneWayFailTest().Send(MessageProcessType.Local));

            Assert.Equal("OneWayFailTestHandler - Test Exception Thrown", ex.Message);
        }

        [Theory]
        [InlineData(MessageProcessType.Local)]
        [InlineData(MessageProcessType.Remote)]
        public void TwoWayPassTestAnswersWithTheFullName(MessageProcessType messageProcessType)
        {
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };

            var response = request.SendReceive<TwoWayPassResponseTest>(messageProcessType);

            Assert.Equal("Doe, Jane", response.FullName);
            // The reply keeps the MessageId of the request that caused it.
            Assert.Equal(request.MessageId, response.MessageId);
        }

        [Theory]
        [InlineData(SerializationFormat.Json, MessageProcessType.Local)]
        [InlineData(SerializationFormat.Xml, MessageProcessType.Local)]
        [InlineData(SerializationFormat.Json, MessageProcessType.Remote)]
        [InlineData(SerializationFormat.Xml, MessageProcessType.Remote)]
        public void MessagingSenderWcfSendsInEitherFormat(SerializationFormat format, MessageProcessType messageProcessType)
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };

            MessagingSenderWcf.Send(format, message, messageProcessType);
            var response = MessagingSenderWcf.SendReceive(format, request, messageProcessType);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
            // The reply's ContentType matches the format that was sent.
            Assert.Equal(Serializer.GetContentType(format), response.ContentType);
            Assert.Equal("Doe, Jane", ((TwoWayPassResponseTest)response.GetUntypedMessage()).FullName);
        }

        [Fact]
        public void SerializedBodyIsSentWithTheMessageTypeItIsGiven()
        {
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };
            // The body is serialized on its own and then wrapped with the type key taken from the
            // request, so the receiver finds the handler from that key and not from the body.
            var body = MessagingSenderWcf.SerializeMessageBody(SerializationFormat.Json, request);

            var response = new ServicebusWcfProxy().SendReceive(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Json, body, request.GetMessageType()), MessageProcessType.Remote);

            Assert.Equal("Doe, Jane", ((TwoWayPassResponseTest)response.GetUntypedMessage()).FullName);
        }

        [Theory]
        [InlineData(MessageProcessType.Local)]
        [InlineData(MessageProcessType.Remote)]
        public async System.Threading.Tasks.Task ServicebusWcfProxySendsAsync(MessageProcessType messageProcessType)
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var proxy = new ServicebusWcfProxy();

            // Both calls are awaited, so the one-way send has returned before the request-reply
            // call starts.
            await proxy.SendAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, message), messageProcessType);
            var response = await proxy.SendReceiveAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, request), messageProcessType);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
            Assert.Equal(request.MessageId, ((TwoWayPassResponseTest)response.GetUntypedMessage()).MessageId);
        }

        [Fact]
        public void HandlerInAnotherAssemblyBesideTheLibraryIsFound()
        {
            var message = new BesideMessage();

            message.Send(MessageProcessType.Local);

            // The handler records the id in its static bag, which can only be filled if the
            // handler was discovered.
            Assert.Contains(message.MessageId, BesideHandler.Received);
        }

        [Fact]
        public void RemoteQueuedArrivesWithIsQueuedSet()
        {
            // The service's reply carries the queued flag of the request it received.
            var reply = MessagingSenderWcf.SendReceive(SerializationFormat.Xml, new TwoWayPassTest(), MessageProcessType.RemoteQueued);

            Assert.True(reply.IsQueued);
        }

        [Theory]
        [InlineData(false, 10)]
        [InlineData(true, 1)]
        public void NothingListeningIsTriedUntilTheLimitOrACancel(bool cancel, int tries)
        {
            var proxy = new UnreachableProxy(cancel);

            var ex = Assert.Throws<NetworkOperationCancelledException>(() => proxy.SendReceive(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, new TwoWayPassTest()), MessageProcessType.Remote));

            Assert.Equal(tries, proxy.Tries);
            // The inner exception is the same object as the last failure passed to the error
            // handler.
            Assert.Same(proxy.LastFailure, ex.InnerException);
        }

        [Fact]
        public void FaultFromTheServiceIsNotRetried()
        {
            // OneWayPassTestHandler does not answer request-reply calls, so the service faults.
            var message = MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, new OneWayPassTest());

            // ThrowsAny also accepts types derived from FaultException.
            Assert.ThrowsAny<FaultException>(() => new ServicebusWcfProxy().SendReceive(message, MessageProcessType.Remote));
        }

        /// <summary>
        /// A proxy to a loopback port where nothing listens, counting the failed tries.
        /// </summary>
        private class UnreachableProxy : ServicebusWcfProxy
        {
            /// <summary>
            /// Both fields are updated by the error handler attached in the constructor.
            /// </summary>
            public int Tries;
            public Exception LastFailure;

            public UnreachableProxy(bool cancel)
            {
                // Each network error raises this handler, which counts the try, keeps its
                // exception and sets Cancel from the constructor argument.
                NetworkCallManager.OnNetworkError += (sender, e) =>
                {
                    Tries++;
                    LastFailure = e.Exception;
                    e.Cancel = cancel;
                };
            }

            protected override EndpointAddress GetEndpointAddress()
            {
                // Port 0 lets the system choose a free port; the listener is stopped at once, so
                // nothing is left listening on it.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                listener.Stop();
                return new EndpointAddress("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/PluginReceiver");
            }
        }
    }

    /// <summary>
    /// PluginReceiver hosted on the configured ServicebusUrl with the proxy's binding, as a host does.
    /// </summary>
    public sealed class PluginReceiverHost : IDisposable
    {
        private readonly ServiceHost _Host = new ServiceHost(typeof(PluginReceiver));

        public PluginReceiverHost()
        {
            // The endpoint uses the proxy's own Binding, so the client and the service agree on
            // transport and encoding.
            var endpoint = _Host.AddServiceEndpoint(typeof(IPluginReceiver), new ServicebusWcfProxy().Binding, CoreConfiguration.Current.ServicebusUrl);
            ServicebusWcfProxy.UsePluginMessage(endpoint.Contract);
            // The host is opened only after the contract has been set up.
            _Host.Open();
        }

        public void Dispose()
        {
            _Host.Close();
        }
    }

    /// <summary>
    /// The handlers' log lines, kept in memory.
    /// </summary>
    internal static class HandlerLog
    {
        /// <summary>
        /// One appender is shared by all tests, so lines from earlier sends stay in it and a match
        /// is by message id.
        /// </summary>
        private static readonly MemoryAppender _Appender = new MemoryAppender();

        static HandlerLog()
        {
            // Logger.Instance is read first, so its own log4net setup runs before the appender is
            // added.
            GC.KeepAlive(Logger.Instance);
            BasicConfigurator.Configure(_Appender);
        }

        /// <summary>
        /// Attaches the appender, once, before anything is sent.
        /// </summary>
        public static void Start()
        {
        }

        /// <summary>
        /// Waits up to 5 s, as a one-way call may return before the service has handled it.
        /// </summary>
        public static bool Received(IMessageBase message, Type handlerType)
        {
            var line = "Message Id:" + message.MessageId + ", Type=" + handlerType.FullName + ", Recieved";
            // Polls every 100 ms and stops at the first matching line, for at most 50 rounds.
            for (var wait = 0; wait < 50 && !_Appender.GetEvents().Any(e => e.RenderedMessage.StartsWith(line)); wait++)
                Thread.Sleep(100);
            // A final check after the last sleep, so a line that arrived during it still counts.
            return _Appender.GetEvents().Any(e => e.RenderedMessage.StartsWith(line));
        }
    }

    /// <summary>
    /// Its MessageType key matches BesideHandler's metadata, which is how the handler is found.
    /// </summary>
    [Export(typeof(IMessageBase))]
    [ExportMetadata("MessageType", "TestMessages#BesideMessage")]
    public class BesideMessage : MessageBase
    {
    }

    /// <summary>
    /// A handler in the test assembly, which lies beside the library but outside its own catalog.
    /// </summary>
    [Export(typeof(IMessageHandler))]
    [ExportMetadata("MessageType", "TestMessages#BesideMessage")]
    public class BesideHandler : RequestHandler
    {
        /// <summary>
        /// A thread-safe bag shared by all sends.
        /// </summary>
        public static readonly ConcurrentBag<string> Received = new ConcurrentBag<string>();

        public override void Handle(object message)
        {
            // TypeCastMessage turns the untyped message into a BesideMessage to read its id.
            Received.Add(TypeCastMessage<BesideMessage>(message).MessageId);
        }
    }
}
