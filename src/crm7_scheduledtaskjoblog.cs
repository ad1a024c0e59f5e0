/*
 * Early-bound class for a log entry of a scheduled task job. Each property reads and writes one
 * attribute of the entity's attribute collection under its logical name, so unset attributes read
 * back as null. The nullable id property and the Id override keep the key attribute and the base
 * Id in step.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Log entry of a scheduled task job.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_scheduledtaskjoblog")]
	public partial class crm7_scheduledtaskjoblog : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_scheduledtaskjoblog";

		public crm7_scheduledtaskjoblog() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskjoblogid")]
		public System.Nullable<System.Guid> crm7_scheduledtaskjoblogId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_scheduledtaskjoblogid");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledtaskjoblogid", value);
				// A null id stores null in the attribute but sets the base Id to Guid.Empty,
				// because base.Id cannot hold null.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskjoblogid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Routed through the typed property so that both the key attribute and base.Id
				// change; assigning base.Id alone would leave the attribute stale.
				this.crm7_scheduledtaskjoblogId = value;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskjob")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_ScheduledTaskJob
		{
			get
			{
				// Returns null when the entry has no parent job set.
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_scheduledtaskjob");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledtaskjob", value);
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

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_loglevel")]
		public Microsoft.Xrm.Sdk.OptionSetValue crm7_LogLevel
		{
			get
			{
				// The raw option value is returned, not the enum; for example, cast 100000003 to
				// crm7_scheduledtaskjoblog_crm7_LogLevel to get Error.
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("crm7_loglevel");
			}
			set
			{
				this.SetAttributeValue("crm7_loglevel", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_message")]
		public string crm7_Message
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_message");
			}
			set
			{
				this.SetAttributeValue("crm7_message", value);
			}
		}
	}
}
