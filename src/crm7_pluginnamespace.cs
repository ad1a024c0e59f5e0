/*
 * Early-bound wrapper for the plug-in namespace record, holding only its name and key;
 * crm7_pluginassembly records refer to it through their crm7_PluginNamespace lookup.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Plug-in namespace: names the folder that its plug-in packages are unpacked into.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_pluginnamespace")]
	public partial class crm7_pluginnamespace : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_pluginnamespace";

		public crm7_pluginnamespace() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginnamespaceid")]
		public System.Nullable<System.Guid> crm7_pluginnamespaceId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_pluginnamespaceid");
			}
			set
			{
				this.SetAttributeValue("crm7_pluginnamespaceid", value);
				// Keeps the base Id equal to the key, or Guid.Empty when the key is null.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_pluginnamespaceid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Setting Id passes through the typed key, so both stay equal.
				this.crm7_pluginnamespaceId = value;
			}
		}

		/// <summary>
		/// An unset name reads as null, not as an empty string.
		/// </summary>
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
	}
}
