/*
 * Early-bound class for the settings record. Its properties read and write named attributes, and
 * the id property and the Id override keep the key attribute and base Id in step. It stores a
 * message-filter metadata timestamp as text.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// The one settings record of the organization.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_settings")]
	public partial class crm7_settings : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_settings";

		public crm7_settings() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_settingsid")]
		public System.Nullable<System.Guid> crm7_settingsId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_settingsid");
			}
			set
			{
				this.SetAttributeValue("crm7_settingsid", value);
				// Null maps to Guid.Empty on base Id, since that cannot be null.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_settingsid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Writes through crm7_settingsId so that the attribute and base Id stay equal.
				this.crm7_settingsId = value;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_name")]
		public string crm7_name
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_name");
			}
			set
			{
				this.SetAttributeValue("crm7_name", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessagefiltermetadatatimestamp")]
		public string crm7_SdkMessageFilterMetadataTimestamp
		{
			get
			{
				// Held as a string, so compare it by string equality and not as a number or a
				// date; it reads null until first set.
				return this.GetAttributeValue<string>("crm7_sdkmessagefiltermetadatatimestamp");
			}
			set
			{
				this.SetAttributeValue("crm7_sdkmessagefiltermetadatatimestamp", value);
			}
		}
	}
}
