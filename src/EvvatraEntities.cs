namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// 'evvatra_ScheduledTaskJob', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_scheduledtaskjob")]
	public partial class evvatra_ScheduledTaskJob : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_scheduledtaskjob";

		public evvatra_ScheduledTaskJob() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_credential', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_credential")]
	public partial class evvatra_credential : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_credential";

		public evvatra_credential() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_crmconnection', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_crmconnection")]
	public partial class evvatra_crmconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_crmconnection";

		public evvatra_crmconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_entity', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_entity")]
	public partial class evvatra_entity : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_entity";

		public evvatra_entity() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_message', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_message")]
	public partial class evvatra_message : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_message";

		public evvatra_message() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_messagehandler', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_messagehandler")]
	public partial class evvatra_messagehandler : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_messagehandler";

		public evvatra_messagehandler() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_pluginassembly', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_pluginassembly")]
	public partial class evvatra_pluginassembly : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_pluginassembly";

		public evvatra_pluginassembly() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_pluginnamespace', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_pluginnamespace")]
	public partial class evvatra_pluginnamespace : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_pluginnamespace";

		public evvatra_pluginnamespace() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_pluginstep', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_pluginstep")]
	public partial class evvatra_pluginstep : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_pluginstep";

		public evvatra_pluginstep() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_pluginsteplog', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_pluginsteplog")]
	public partial class evvatra_pluginsteplog : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_pluginsteplog";

		public evvatra_pluginsteplog() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_scheduledtask', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_scheduledtask")]
	public partial class evvatra_scheduledtask : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_scheduledtask";

		public evvatra_scheduledtask() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_scheduledtaskjoblog', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_scheduledtaskjoblog")]
	public partial class evvatra_scheduledtaskjoblog : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_scheduledtaskjoblog";

		public evvatra_scheduledtaskjoblog() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_sdkmessagefilter', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_sdkmessagefilter")]
	public partial class evvatra_sdkmessagefilter : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_sdkmessagefilter";

		public evvatra_sdkmessagefilter() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_servicebusconnection', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_servicebusconnection")]
	public partial class evvatra_servicebusconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_servicebusconnection";

		public evvatra_servicebusconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_settings', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_settings")]
	public partial class evvatra_settings : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_settings";

		public evvatra_settings() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_sipconnection', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_sipconnection")]
	public partial class evvatra_sipconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_sipconnection";

		public evvatra_sipconnection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_wcfbehaviorconfiguration', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_wcfbehaviorconfiguration")]
	public partial class evvatra_wcfbehaviorconfiguration : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_wcfbehaviorconfiguration";

		public evvatra_wcfbehaviorconfiguration() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_wcfbindingconfiguration', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_wcfbindingconfiguration")]
	public partial class evvatra_wcfbindingconfiguration : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_wcfbindingconfiguration";

		public evvatra_wcfbindingconfiguration() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'evvatra_wcfconnection', the solution's entity under its earlier prefix, named by the generated relationships.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("evvatra_wcfconnection")]
	public partial class evvatra_wcfconnection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "evvatra_wcfconnection";

		public evvatra_wcfconnection() : 
				base(EntityLogicalName)
		{
		}
	}
}
