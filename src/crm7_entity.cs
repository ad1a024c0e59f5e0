/*
 * Early-bound wrapper for the crm7_entity record, holding a name and a key that is mirrored into
 * Id, plus a nested Schema class that exposes the logical name under its own path.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Mirror of an entity that has message filters on the server.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_entity")]
	public partial class crm7_entity : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_entity";

		public crm7_entity() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_entityid")]
		public System.Nullable<System.Guid> crm7_entityId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_entityid");
			}
			set
			{
				this.SetAttributeValue("crm7_entityid", value);
				// Id follows the attribute; a null key gives Guid.Empty.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_entityid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.crm7_entityId = value;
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

		/// <summary>
		/// Names used where the record type is given as text.
		/// </summary>
		public static class Schema
		{
			/// <summary>
			/// A const built from another const is itself a compile-time constant, so
			/// Schema.LogicalName can be used in attribute arguments and switch cases; it always
			/// equals EntityLogicalName.
			/// </summary>
			public const string LogicalName = EntityLogicalName;
		}
	}
}
