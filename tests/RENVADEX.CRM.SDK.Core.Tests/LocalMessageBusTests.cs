using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class LocalMessageBusTests
    {
        public LocalMessageBusTests()
        {
            HandlerLog.Start();
        }

        [Fact]
        public void OneWayPassTestSentLocalIsHandled()
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };

            message.Send(MessageProcessType.Local);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
        }

        [Fact]
        public void OneWayFailTestSentLocalThrowsTheHandlersException()
        {
            var ex = Assert.Throws<Exception>(() => new OneWayFailTest().Send(MessageProcessType.Local));

            Assert.Equal("OneWayFailTestHandler - Test Exception Thrown", ex.Message);
        }

        [Fact]
        public void TwoWayPassTestSentLocalAnswersWithTheFullName()
        {
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };

            var response = request.SendReceive<TwoWayPassResponseTest>(MessageProcessType.Local);

            Assert.Equal("Doe, Jane", response.FullName);
            Assert.Equal(request.MessageId, response.MessageId);
        }

        [Theory]
        [InlineData(SerializationFormat.Json)]
        [InlineData(SerializationFormat.Xml)]
        public void MessagingSenderWcfSendsInEitherFormat(SerializationFormat format)
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };

            MessagingSenderWcf.Send(format, message, MessageProcessType.Local);
            var response = MessagingSenderWcf.SendReceive(format, request, MessageProcessType.Local);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
            Assert.Equal(Serializer.GetContentType(format), response.ContentType);
            Assert.Equal("Doe, Jane", ((TwoWayPassResponseTest)response.GetUntypedMessage()).FullName);
        }

        [Fact]
        public async System.Threading.Tasks.Task ServicebusWcfProxySendsAsync()
        {
            var message = new OneWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var proxy = new ServicebusWcfProxy();

            await proxy.SendAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, message), MessageProcessType.Local);
            var response = await proxy.SendReceiveAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Xml, request), MessageProcessType.Local);

            Assert.True(HandlerLog.Received(message, typeof(OneWayPassTestHandler)));
            Assert.Equal(request.MessageId, ((TwoWayPassResponseTest)response.GetUntypedMessage()).MessageId);
        }

        [Fact]
        public void HandlerInAnotherAssemblyBesideTheLibraryIsFound()
        {
            var message = new BesideMessage();

            message.Send(MessageProcessType.Local);

            Assert.Contains(message.MessageId, BesideHandler.Received);
        }
    }

    /// <summary>
    /// The handlers' log lines, kept in memory.
    /// </summary>
    internal static class HandlerLog
    {
        private static readonly MemoryAppender _Appender = new MemoryAppender();

        static HandlerLog()
        {
            GC.KeepAlive(Logger.Instance);
            BasicConfigurator.Configure(_Appender);
        }

        /// <summary>
        /// Attaches the appender, once, before anything is sent.
        /// </summary>
        public static void Start()
        {
        }

        public static bool Received(IMessageBase message, Type handlerType)
        {
            return _Appender.GetEvents().Any(e => e.RenderedMessage.StartsWith("Message Id:" + message.MessageId + ", Type=" + handlerType.FullName + ", Recieved"));
        }
    }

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
        public static readonly ConcurrentBag<string> Received = new ConcurrentBag<string>();

        public override void Handle(object message)
        {
            Received.Add(TypeCastMessage<BesideMessage>(message).MessageId);
        }
    }
}
