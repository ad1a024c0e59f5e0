/*
 * Prints the configured service bus URL and the "Default" CRM connection, then sends the same set
 * of test messages twice: once with Local processing, and once with Remote processing while
 * PluginReceiver is hosted in a WCF ServiceHost at that URL. While the host is open, one
 * RemoteQueued send-receive runs as well. SendAll takes each sending path in turn: the message's
 * own Send and SendReceive, MessagingSenderWcf in Json and Xml, and ServicebusWcfProxy's async
 * calls. Print makes a fresh TwoWayPassTest for each two-way call and shows both MessageIds.
 */
using System;
using System.ServiceModel;

namespace RENVADEX.CRM.SDK.Core.Example
{
    /// <summary>
    /// Reads VIMT.Config and sends the test messages through the message bus, handled in process
    /// and then by PluginReceiver hosted on the configured ServicebusUrl.
    /// </summary>
    internal static class MessageBus
    {
        public static void Run()
        {
            Console.WriteLine("Servicebus URL: {0}", CoreConfiguration.Current.ServicebusUrl);
            var connection = CrmParmsConfiguration.GetCrmConnectionParmsByName("Default");
            Console.WriteLine("CRM connection '{0}': {1} as {2}\\{3}", connection.Name, connection.OrganizationServiceUrl, connection.Domain, connection.UserName);
            // The Local pass runs before any host exists.
            SendAll(MessageProcessType.Local);

            using (var host = new ServiceHost(typeof(PluginReceiver)))
            {
                // The endpoint takes its binding from a new ServicebusWcfProxy and listens at the
                // configured ServicebusUrl.
                var endpoint = host.AddServiceEndpoint(typeof(IPluginReceiver), new ServicebusWcfProxy().Binding, CoreConfiguration.Current.ServicebusUrl);
                // This changes the contract description, so it has to happen before host.Open,
                // which builds the runtime from that description.
                ServicebusWcfProxy.UsePluginMessage(endpoint.Contract);
                host.Open();
                // Remote and RemoteQueued sends run only in the window between Open and Close.
                SendAll(MessageProcessType.Remote);
                var reply = MessagingSenderWcf.SendReceive(SerializationFormat.Xml, new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" }, MessageProcessType.RemoteQueued);
                Console.WriteLine("RemoteQueued: the reply's IsQueued is {0}", reply.IsQueued);
                host.Close();
            }
        }

        private static void SendAll(MessageProcessType messageProcessType)
        {
            Console.WriteLine("-- {0}", messageProcessType);
            new OneWayPassTest { FirstName = "Jane", LastName = "Doe" }.Send(messageProcessType);
            try
            {
                // The failure is caught here so the rest of the pass still runs, and its message
                // is printed instead.
                new OneWayFailTest().Send(messageProcessType);
            }
            catch (Exception ex)
            {
                Console.WriteLine("OneWayFailTest reached the caller: {0}", ex.Message);
            }
            Print("SendReceive<TwoWayPassResponseTest>", request => request.SendReceive<TwoWayPassResponseTest>(messageProcessType));

            // Each format sends one one-way message and then one two-way message.
            foreach (var format in new[] { SerializationFormat.Json, SerializationFormat.Xml })
            {
                MessagingSenderWcf.Send(format, new OneWayPassTest { FirstName = "Jane", LastName = "Doe" }, messageProcessType);
                // SendReceive returns a wrapper, and GetUntypedMessage yields the payload. The
                // cast throws InvalidCastException if the reply is not a TwoWayPassResponseTest.
                Print("MessagingSenderWcf " + format, request => (TwoWayPassResponseTest)MessagingSenderWcf.SendReceive(format, request, messageProcessType).GetUntypedMessage());
            }

            var proxy = new ServicebusWcfProxy();
            // Wait blocks until the one-way send completes. Any failure surfaces as an
            // AggregateException, and the same holds for Result on the next line.
            proxy.SendAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Json, new OneWayPassTest { FirstName = "Jane", LastName = "Doe" }), messageProcessType).Wait();
            Print("ServicebusWcfProxy.SendReceiveAsync", request => (TwoWayPassResponseTest)proxy.SendReceiveAsync(MessagingSenderWcf.GetServiceBusMessage(SerializationFormat.Json, request), messageProcessType).Result.GetUntypedMessage());
        }

        private static void Print(string via, Func<TwoWayPassTest, TwoWayPassResponseTest> sendReceive)
        {
            // Each call gets a new request, so the printed request MessageId belongs to that call
            // alone.
            var request = new TwoWayPassTest { FirstName = "Jane", LastName = "Doe" };
            var response = sendReceive(request);
            Console.WriteLine("{0}: TwoWayPassTest {1} answered \"{2}\" with MessageId {3}", via, request.MessageId, response.FullName, response.MessageId);
        }
    }
}
