/*
 * Base for serializable messages: each new instance gets a fresh GUID string as MessageId, which
 * is required when read and is left out when null.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace RENVADEX.CRM.SDK.Core
{
    [Serializable]
    [DataContract]
    [DebuggerStepThrough]
    public abstract class MessageBase : IMessageBase
    {
        protected MessageBase()
        {
            MessageId = Guid.NewGuid().ToString();
        }

        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string MessageId { get; set; }
    }
}
