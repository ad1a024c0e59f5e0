namespace RENVADEX.CRM.SDK.Core
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Definition of the MessageBase Interface.
    /// </summary>
    public interface IMessageBase
    {
        /// <summary>
        /// Gets or sets the message ID.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        string MessageId { get; set; }
    }
}
