/*
 * Early-bound wrapper for a message filter record, pairing a message lookup with the entity type
 * it applies to; each property maps one attribute, and the key is mirrored into Id.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Filter that defines which message can run on which entity.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessagefilter")]
	public partial class SdkMessageFilter : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "sdkmessagefilter";

		public SdkMessageFilter() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessagefilterid")]
		public System.Nullable<System.Guid> SdkMessageFilterId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("sdkmessagefilterid");
			}
			set
			{
				this.SetAttributeValue("sdkmessagefilterid", value);
				// A null key sets Id to Guid.Empty rather than leaving the previous Id in place.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessagefilterid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.SdkMessageFilterId = value;
			}
		}

		/// <summary>
		/// Same logical name as SdkMessage's key, but here it holds a reference to that message
		/// record, not this record's own key.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessageid")]
		public Microsoft.Xrm.Sdk.EntityReference SdkMessageId
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("sdkmessageid");
			}
			set
			{
				this.SetAttributeValue("sdkmessageid", value);
			}
		}

		/// <summary>
		/// Typed as string, so any comparison against it is a text comparison.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("primaryobjecttypecode")]
		public string PrimaryObjectTypeCode
		{
			get
			{
				return this.GetAttributeValue<string>("primaryobjecttypecode");
			}
			set
			{
				this.SetAttributeValue("primaryobjecttypecode", value);
			}
		}
	}
}
