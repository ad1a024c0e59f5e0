/*
 * Serializable holder for a message sent to a plugin receiver: raw bytes, a message type used to
 * pick a handler, a content type that Serializer maps to XML or JSON (any other string gives
 * Invalid), and a queued flag passed back with any response.
 */
using System;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Type that provides the content for the messages being sent.
    /// </summary>
    [Serializable]
    public class PluginMessage : IPluginMessage
    {

        #region IMessage Members

        private String _ContentType;
        public string ContentType
        {
            get { return _ContentType; }
            set { _ContentType = value; }
        }

        private String _MessageType;
        public string MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }

        private Boolean _IsQueued;
        public bool IsQueued
        {
            get { return _IsQueued; }
            set { _IsQueued = value; }
        }

        private Byte[] _Message;
        public byte[] Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        #endregion
    }
}
