/*
 * Sends plugin messages in one of two ways. For MessageProcessType.Local they go straight to the
 * in-process handler chosen by message type; otherwise they go over a WCF channel to the service
 * bus address from CoreConfiguration. GetBinding, GetEndpointAddress and ConfigureChannelFactory
 * override the base class's channel setup, and the last of these rewrites the contract to use the
 * concrete PluginMessage type. Remote calls go through NetworkCallManager.Execute. Local two-way
 * calls wrap the handler's response again, using the request's serialization format and queued
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading.Tasks;
using log4net;

namespace RENVADEX.CRM.SDK.Core
{
    public class ServicebusWcfProxy : ProxyInterfaceBase<IPluginReceiver>
    {
        #region Members        

        private const string _Https = "HTTPS";
        private string _Url;
        #endregion Members

        #region Properties
        /// <summary>
        /// Read from CoreConfiguration on first use and cached. An empty configured value is read
        /// again on every access, and a missing section throws from CoreConfiguration.Current.
        /// </summary>
        protected string Url
        {
            get
            {
                if (string.IsNullOrEmpty(_Url))
                    _Url = CoreConfiguration.Current.ServicebusUrl;

                return _Url;
            }
        }

        /// <summary>
        /// The binding this proxy sends with; the service listens with the same one.
        /// </summary>
        public Binding Binding
        {
            get { return InnerChannelFactory.Endpoint.Binding; }
        }
        #endregion Properties
        #region Methods

        /// <summary>
        /// Declares PluginMessage for the contract's IPluginMessage parameters and return values, at
        /// either end, before the channel or the host opens: Mono ignores [ServiceKnownType].
        /// </summary>
        public static void UsePluginMessage(ContractDescription contract)
        {
            // Walks every message of every operation, taking the body parts plus the return value.
            // The return value is null for messages that have none, hence the null check.
            foreach (var part in contract.Operations.SelectMany(operation => operation.Messages).SelectMany(message => message.Body.Parts.Concat(new[] { message.Body.ReturnValue })))
                if (part != null && part.Type == typeof(IPluginMessage))
                    part.Type = typeof(PluginMessage);
        }

        protected override void ConfigureChannelFactory()
        {
            UsePluginMessage(InnerChannelFactory.Endpoint.Contract);
        }

        protected override Binding GetBinding()
        {
            var bindingElements = GetBindingElements();
            // All four timeouts are ten minutes (0 h, 10 min, 0 s).
            var binding = new CustomBinding(bindingElements)
            {
                ReceiveTimeout = new TimeSpan(0, 10, 0),
                SendTimeout = new TimeSpan(0, 10, 0),
                OpenTimeout = new TimeSpan(0, 10, 0),
                CloseTimeout = new TimeSpan(0, 10, 0),
            };
            return binding;
        }

        private bool InternalSend(IPluginMessage messageWcf)
        {
            InnerChannel.Send(messageWcf);

            return true;
        }

        private BindingElement GetTransportBindingElement()
        {
            BindingElement transportBindingElement;
            // The scheme is compared after upper-casing, so an https address in any casing picks
            // the HTTPS transport and everything else falls back to plain HTTP.
            if (Url.ToUpper().StartsWith(_Https))
            {
                // Buffer and received-message limits are raised to Int32.MaxValue so that large
                // messages are not rejected by the transport's default quota.
                transportBindingElement = new HttpsTransportBindingElement
                {
                    MaxBufferSize = Int32.MaxValue,
                    MaxReceivedMessageSize = Int32.MaxValue
                };
            }
            else
            {
                transportBindingElement = new HttpTransportBindingElement
                {
                    MaxBufferSize = Int32.MaxValue,
                    MaxReceivedMessageSize = Int32.MaxValue
                };
            }

            return transportBindingElement;
        }

        private IEnumerable<BindingElement> GetBindingElements()
        {
            var transportBindingElement = GetTransportBindingElement();
            var messageEncodingBindingElement = new BinaryMessageEncodingBindingElement();

            // Order matters in a CustomBinding: the encoder comes before the transport element,
            // which must be last.
            var bindingElements = new List<BindingElement>()
            {
                messageEncodingBindingElement,
                transportBindingElement
            };          
            return bindingElements;
        }

        private static IPluginMessageHandler GetMessageHandler(IPluginMessage messageWcf)
        {
            // The handler is picked from MessageType alone. Both local paths then unwrap the
            // payload with GetUntypedMessage before handing it on.
            IPluginMessageHandler messageHandler = MessageHandlerProvider.GetMessageHandler(messageWcf.MessageType);
            return messageHandler;
        }

        private static void ExecOneWayMessage(IPluginMessage messageWcf)
        {
            IPluginMessageHandler messageHandler = GetMessageHandler(messageWcf);
            object message = messageWcf.GetUntypedMessage();          
            messageHandler.Handle(message);
        }

        private static IPluginMessage ExecTwoWayMessage(IPluginMessage messageWcf)
        {
            IPluginMessageHandler messageHandler = GetMessageHandler(messageWcf);
            object message = messageWcf.GetUntypedMessage();
            IMessageBase response = messageHandler.HandleRequestResponse(message);
            // A null response is passed back as null rather than wrapped. Otherwise the reply uses
            // the serialization format derived from the request's ContentType and keeps its
            // IsQueued flag.
            return response == null ? null : MessagingSenderWcf.GetServiceBusMessage(Serializer.GetSerializationFormat(messageWcf.ContentType), response, messageWcf.IsQueued);
        }

        protected override EndpointAddress GetEndpointAddress()
        {
            var uri = new System.Uri(Url);
            var endpointAddress = new EndpointAddress(uri);
            return endpointAddress;
        }

        public void Send(IPluginMessage messageWcf, MessageProcessType messageProcessType)
        {
            if (messageProcessType == MessageProcessType.Local)
            {
                ExecOneWayMessage(messageWcf);
            }
            else
            {
                // The return value of InternalSend is discarded, so failures show up only as
                // exceptions.
                NetworkCallManager.Execute(() => InternalSend(messageWcf));
            }
        }

        public async System.Threading.Tasks.Task SendAsync(IPluginMessage messageWcf, MessageProcessType messageProcessType)
        {
            if (messageProcessType == MessageProcessType.Local)
            {
                // Local handling runs inside a started task, so the handler does not execute
                // synchronously on the caller's await.
                await System.Threading.Tasks.Task.Factory.StartNew(() => ExecOneWayMessage(messageWcf));
            }
            else
            {
                // The channel send runs in a started task that Execute returns, and that task is
                // awaited.
                await NetworkCallManager.Execute(() => System.Threading.Tasks.Task.Factory.StartNew(() => InnerChannel.Send(messageWcf)));
            }
        }

        public IPluginMessage SendReceive(IPluginMessage messageWcf, MessageProcessType messageProcessType)
        {
            // Local requests skip the channel entirely and yield null when the handler returns no
            // response.
            return messageProcessType == MessageProcessType.Local ? ExecTwoWayMessage(messageWcf) : NetworkCallManager.Execute(() => InnerChannel.SendReceive(messageWcf));
        }

        public async Task<IPluginMessage> SendReceiveAsync(IPluginMessage messageWcf, MessageProcessType messageProcessType)
        {
            if (messageProcessType == MessageProcessType.Local)
            {
                return await System.Threading.Tasks.Task.Factory.StartNew(() => ExecTwoWayMessage(messageWcf));
            }

            return await NetworkCallManager.Execute(() => System.Threading.Tasks.Task.Factory.StartNew(() => InnerChannel.SendReceive(messageWcf)));
        }

        #endregion Methods
    }
}
