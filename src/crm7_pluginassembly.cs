/*
 * Early-bound wrapper for a plug-in package record. It links to its crm7_pluginnamespace through a
 * lookup, names its note by an id kept as text, and mirrors its key into Id. XrmContext queries
 * these records through crm7_pluginassemblySet, and crm7_pluginstep points at them.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Plug-in package: the assembly files of a plug-in namespace, attached as a zip note.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_pluginassembly")]
	public partial class crm7_pluginassembly : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_pluginassembly";

		public crm7_pluginassembly() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginassemblyid")]
		public System.Nullable<System.Guid> crm7_pluginassemblyId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_pluginassemblyid");
			}
			set
			{
				this.SetAttributeValue("crm7_pluginassemblyid", value);
				// A null key leaves Id as Guid.Empty.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginassemblyid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.crm7_pluginassemblyId = value;
			}
		}

		/// <summary>
		/// Typed as string, not as a Guid or a lookup, so the value must be parsed before it can be
		/// used as a record id; an empty or malformed string fails that parse.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_attachmentid")]
		public string crm7_AttachmentId
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_attachmentid");
			}
			set
			{
				this.SetAttributeValue("crm7_attachmentid", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginnamespace")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_PluginNamespace
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_pluginnamespace");
			}
			set
			{
				this.SetAttributeValue("crm7_pluginnamespace", value);
			}
		}
	}
}
