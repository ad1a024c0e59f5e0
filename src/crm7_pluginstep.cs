/*
 * Early-bound wrapper that links a platform processing step to a plug-in package. The step is
 * named by its id kept as text, the package by a lookup, and the record's own key is mirrored into
 * Id. XrmContext exposes these records through crm7_pluginstepSet.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Plug-in step: ties a platform processing step to the plug-in package that serves it.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_pluginstep")]
	public partial class crm7_pluginstep : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_pluginstep";

		public crm7_pluginstep() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginstepid")]
		public System.Nullable<System.Guid> crm7_pluginstepId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_pluginstepid");
			}
			set
			{
				this.SetAttributeValue("crm7_pluginstepid", value);
				// A null key gives Guid.Empty for Id.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginstepid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.crm7_pluginstepId = value;
			}
		}

		/// <summary>
		/// Text, not a lookup. Matching it with SdkMessageProcessingStep.Id means converting the
		/// Guid, and Guid.ToString() gives the lowercase hyphenated form, so text stored in another
		/// format will not compare equal.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sdkmessageprocessingstepid")]
		public string crm7_SdkMessageProcessingStepId
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_sdkmessageprocessingstepid");
			}
			set
			{
				this.SetAttributeValue("crm7_sdkmessageprocessingstepid", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginassembly")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_PluginAssembly
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_pluginassembly");
			}
			set
			{
				this.SetAttributeValue("crm7_pluginassembly", value);
			}
		}
	}
}
