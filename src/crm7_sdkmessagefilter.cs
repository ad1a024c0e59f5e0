/*
 * Early-bound class that mirrors a server message filter as a record of its own. It holds the
 * mirrored filter's id and its message's id as plain strings, while crm7_EntityId is a lookup. As
 * in the other entity classes, every property reads and writes a named attribute, and the id
 * property and the Id override keep the key attribute and base Id together.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Mirror of one of the server's message filters.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_sdkmessagefilter")]
	public partial class crm7_sdkmessagefilter : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_sdkmessagefilter";

		public crm7_sdkmessagefilter() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessagefilterid")]
		public System.Nullable<System.Guid> crm7_sdkmessagefilterId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_sdkmessagefilterid");
			}
			set
			{
				this.SetAttributeValue("crm7_sdkmessagefilterid", value);
				// A null id clears the attribute and leaves base Id as Guid.Empty.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessagefilterid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Setting Id goes through crm7_sdkmessagefilterId, so the key attribute is written
				// too.
				this.crm7_sdkmessagefilterId = value;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_crmsdkmsgfilterid")]
		public string crm7_CrmSdkMsgFilterId
		{
			get
			{
				// The filter's id is held as text, so lookups by it compare strings: a Guid
				// written as "D" format will not match the same Guid in "N" format or in another
				// letter case.
				return this.GetAttributeValue<string>("crm7_crmsdkmsgfilterid");
			}
			set
			{
				this.SetAttributeValue("crm7_crmsdkmsgfilterid", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessageid")]
		public string crm7_SdkMessageId
		{
			get
			{
				// Like the filter id, the message id is held as text and not as a lookup, so no
				// join follows it.
				return this.GetAttributeValue<string>("crm7_sdkmessageid");
			}
			set
			{
				this.SetAttributeValue("crm7_sdkmessageid", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessagename")]
		public string crm7_SdkMessageName
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_sdkmessagename");
			}
			set
			{
				this.SetAttributeValue("crm7_sdkmessagename", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_entityname")]
		public string crm7_EntityName
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_entityname");
			}
			set
			{
				this.SetAttributeValue("crm7_entityname", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_entityid")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_EntityId
		{
			get
			{
				// A lookup; compare it through its Id, because two EntityReference objects for the
				// same record are separate instances.
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_entityid");
			}
			set
			{
				this.SetAttributeValue("crm7_entityid", value);
			}
		}

		/// <summary>
		/// Names used where the record type is given as text.
		/// </summary>
		public static class Schema
		{
			/// <summary>
			/// Equals EntityLogicalName, so either name can be used where the record type is given
			/// as text.
			/// </summary>
			public const string LogicalName = EntityLogicalName;
		}
	}
}
