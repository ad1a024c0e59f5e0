/*
 * Early-bound wrapper for the sdkmessage record: each property reads and writes one named
 * attribute of the underlying Entity, and the record's key is kept both as the sdkmessageid
 * attribute and as the entity's Id.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Message that the server can process.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessage")]
	public partial class SdkMessage : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "sdkmessage";

		public SdkMessage() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessageid")]
		public System.Nullable<System.Guid> SdkMessageId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("sdkmessageid");
			}
			set
			{
				this.SetAttributeValue("sdkmessageid", value);
				// Keeps the base Id in step with the attribute; a null key leaves Id as
				// Guid.Empty.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessageid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Routed through SdkMessageId so a Guid set here also lands in the attribute
				// collection.
				this.SdkMessageId = value;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("name")]
		public string Name
		{
			get
			{
				return this.GetAttributeValue<string>("name");
			}
			set
			{
				this.SetAttributeValue("name", value);
			}
		}
	}
}
