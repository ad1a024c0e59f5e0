namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// 'crm7_credential', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_credential")]
	public partial class crm7_credential : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_credential";

		public crm7_credential() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_crmconnection', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_crmconnection")]
	public partial class crm7_crmconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_crmconnection";

		public crm7_crmconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_message', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_message")]
	public partial class crm7_message : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_message";

		public crm7_message() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_messagehandler', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_messagehandler")]
	public partial class crm7_messagehandler : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_messagehandler";

		public crm7_messagehandler() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_pluginsteplog', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_pluginsteplog")]
	public partial class crm7_pluginsteplog : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_pluginsteplog";

		public crm7_pluginsteplog() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_servicebusconnection', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_servicebusconnection")]
	public partial class crm7_servicebusconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_servicebusconnection";

		public crm7_servicebusconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_sipconnection', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_sipconnection")]
	public partial class crm7_sipconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_sipconnection";

		public crm7_sipconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_wcfbehaviorconfiguration', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_wcfbehaviorconfiguration")]
	public partial class crm7_wcfbehaviorconfiguration : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_wcfbehaviorconfiguration";

		public crm7_wcfbehaviorconfiguration() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_wcfbindingconfiguration', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_wcfbindingconfiguration")]
	public partial class crm7_wcfbindingconfiguration : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_wcfbindingconfiguration";

		public crm7_wcfbindingconfiguration() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'crm7_wcfconnection', a solution entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_wcfconnection")]
	public partial class crm7_wcfconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_wcfconnection";

		public crm7_wcfconnection() : 
				base(EntityLogicalName)
		{
		}
	}
}
