#pragma warning disable CS1591
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Person with access to the Microsoft Dynamics CRM system and who owns objects in the Microsoft Dynamics CRM database.
	/// </summary>
	public partial class SystemUser : Microsoft.Xrm.Sdk.Entity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			// The event field is null while nobody is subscribed, and invoking it then would throw
			// a NullReferenceException; the check lets setters run with no listeners attached.
			if ((this.PropertyChanged != null))
			{
				// The sender is this SystemUser and the argument carries the name the setter
				// passed. For every relationship property here, that name is both the relationship
				// schema name and the C# property name.
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises the PropertyChanging event.
		/// </summary>
		private void OnPropertyChanging(string propertyName)
		{
			// The same null guard as OnPropertyChanged, so a setter on an object with no
			// PropertyChanging subscribers still stores its value.
			if ((this.PropertyChanging != null))
			{
				// Raised before the store, so a handler reading the property at this point still
				// gets the old collection. An exception from a handler propagates to the setter
				// and cancels the assignment.
				this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The attribute ties the property to the relationship SystemUser_DuplicateMatchingRecord.
		/// The same string is repeated in the getter and in all three setter calls, and all five
		/// must stay identical.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_DuplicateMatchingRecord")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.DuplicateRecord> SystemUser_DuplicateMatchingRecord
		{
			get
			{
				// Reads only the related-entity collection held by this object, typed as
				// DuplicateRecord; nothing is fetched from the server.
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.DuplicateRecord>("SystemUser_DuplicateMatchingRecord", null);
			}
			set
			{
				// The order changing, store, changed is the same in every setter of this class, so
				// listeners can rely on it for any relationship property.
				this.OnPropertyChanging("SystemUser_DuplicateMatchingRecord");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.DuplicateRecord>("SystemUser_DuplicateMatchingRecord", null, value);
				this.OnPropertyChanged("SystemUser_DuplicateMatchingRecord");
			}
		}
		
		/// <summary>
		/// Schema names in this class mix casing, such as SystemUser_DuplicateRules beside
		/// systemuser_PostFollows. Each literal is used as written for both the key and the event
		/// name, so renaming one changes which entry the property reads.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_DuplicateRules")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.DuplicateRule> SystemUser_DuplicateRules
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.DuplicateRule>("SystemUser_DuplicateRules", null);
			}
			set
			{
				this.OnPropertyChanging("SystemUser_DuplicateRules");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.DuplicateRule>("SystemUser_DuplicateRules", null, value);
				this.OnPropertyChanged("SystemUser_DuplicateRules");
			}
		}
		
		/// <summary>
		/// ImportFile records appear here only if they were loaded into or assigned to this object
		/// under SystemUser_ImportFiles.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_ImportFiles")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.ImportFile> SystemUser_ImportFiles
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportFile>("SystemUser_ImportFiles", null);
			}
			set
			{
				// Raised on every assignment, including one that sets the same collection again,
				// because the setter compares nothing.
				this.OnPropertyChanging("SystemUser_ImportFiles");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportFile>("SystemUser_ImportFiles", null, value);
				this.OnPropertyChanged("SystemUser_ImportFiles");
			}
		}
		
		/// <summary>
		/// This is an entry of its own: filling it leaves SystemUser_ImportFiles,
		/// SystemUser_ImportMaps and SystemUser_Imports as they were.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_ImportLogs")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.ImportLog> SystemUser_ImportLogs
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportLog>("SystemUser_ImportLogs", null);
			}
			set
			{
				this.OnPropertyChanging("SystemUser_ImportLogs");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportLog>("SystemUser_ImportLogs", null, value);
				this.OnPropertyChanged("SystemUser_ImportLogs");
			}
		}
		
		/// <summary>
		/// The element type is ImportMap. The getter and setter pass it explicitly, so stored
		/// records are read back as that class.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_ImportMaps")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.ImportMap> SystemUser_ImportMaps
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportMap>("SystemUser_ImportMaps", null);
			}
			set
			{
				this.OnPropertyChanging("SystemUser_ImportMaps");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.ImportMap>("SystemUser_ImportMaps", null, value);
				this.OnPropertyChanged("SystemUser_ImportMaps");
			}
		}
		
		/// <summary>
		/// SystemUser_Imports exposes Import records under a plural schema name, and the property
		/// name copies it exactly so nameof-based listeners match.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_Imports")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Import> SystemUser_Imports
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Import>("SystemUser_Imports", null);
			}
			set
			{
				this.OnPropertyChanging("SystemUser_Imports");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Import>("SystemUser_Imports", null, value);
				this.OnPropertyChanged("SystemUser_Imports");
			}
		}
		
		/// <summary>
		/// The schema name starts with lower-case systemuser while its suffix PostFollows is
		/// capitalised; the property name and all literals keep this mixed casing as written.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("systemuser_PostFollows")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.PostFollow> systemuser_PostFollows
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.PostFollow>("systemuser_PostFollows", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_PostFollows");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.PostFollow>("systemuser_PostFollows", null, value);
				this.OnPropertyChanged("systemuser_PostFollows");
			}
		}
		
		/// <summary>
		/// Both this property and systemuser_principalobjectattributeaccess_principalid hold
		/// PrincipalObjectAttributeAccess records, and only the schema name separates them. They
		/// are independent entries, so a record assigned to one is not returned by the other.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("systemuser_principalobjectattributeaccess")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess> systemuser_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess>("systemuser_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_principalobjectattributeaccess");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess>("systemuser_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("systemuser_principalobjectattributeaccess");
			}
		}
		
		/// <summary>
		/// The second PrincipalObjectAttributeAccess relationship. Its longer name is the key, so
		/// the getter and setter here never touch the entry of the shorter-named property.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("systemuser_principalobjectattributeaccess_principalid")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess> systemuser_principalobjectattributeaccess_principalid
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess>("systemuser_principalobjectattributeaccess_principalid", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_principalobjectattributeaccess_principalid");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.PrincipalObjectAttributeAccess>("systemuser_principalobjectattributeaccess_principalid", null, value);
				this.OnPropertyChanged("systemuser_principalobjectattributeaccess_principalid");
			}
		}
		
		/// <summary>
		/// ProcessSession records held under SystemUser_ProcessSessions; assignment replaces the
		/// whole collection.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("SystemUser_ProcessSessions")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.ProcessSession> SystemUser_ProcessSessions
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.ProcessSession>("SystemUser_ProcessSessions", null);
			}
			set
			{
				this.OnPropertyChanging("SystemUser_ProcessSessions");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.ProcessSession>("SystemUser_ProcessSessions", null, value);
				this.OnPropertyChanged("SystemUser_ProcessSessions");
			}
		}
		
		/// <summary>
		/// systemuser_resources holds Resource records; the null role in both calls keys the entry
		/// by schema name alone.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("systemuser_resources")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Resource> systemuser_resources
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Resource>("systemuser_resources", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_resources");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Resource>("systemuser_resources", null, value);
				this.OnPropertyChanged("systemuser_resources");
			}
		}
		
		/// <summary>
		/// user_accounts exposes Account records. Like every getter in this class, it returns what
		/// is held locally, not a query result.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_accounts")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Account> user_accounts
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Account>("user_accounts", null);
			}
			set
			{
				this.OnPropertyChanging("user_accounts");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Account>("user_accounts", null, value);
				this.OnPropertyChanged("user_accounts");
			}
		}
		
		/// <summary>
		/// Elements here are exposed as ActivityPointer, while user_appointment, user_email,
		/// user_fax and user_letter expose their own types. Each is a separate key, so filling this
		/// collection does not fill those.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_activity")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.ActivityPointer> user_activity
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.ActivityPointer>("user_activity", null);
			}
			set
			{
				this.OnPropertyChanging("user_activity");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.ActivityPointer>("user_activity", null, value);
				this.OnPropertyChanged("user_activity");
			}
		}
		
		/// <summary>
		/// user_appointment holds Appointment records under its own key, separate from the
		/// ActivityPointer records of user_activity.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_appointment")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Appointment> user_appointment
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Appointment>("user_appointment", null);
			}
			set
			{
				this.OnPropertyChanging("user_appointment");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Appointment>("user_appointment", null, value);
				this.OnPropertyChanged("user_appointment");
			}
		}
		
		/// <summary>
		/// The schema name user_BulkOperation keeps a capitalised suffix, and all five literals for
		/// it must keep that casing.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_BulkOperation")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.BulkOperation> user_BulkOperation
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.BulkOperation>("user_BulkOperation", null);
			}
			set
			{
				this.OnPropertyChanging("user_BulkOperation");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.BulkOperation>("user_BulkOperation", null, value);
				this.OnPropertyChanged("user_BulkOperation");
			}
		}
		
		/// <summary>
		/// CampaignActivity records under user_campaignactivity; a PropertyChanging handler that
		/// throws cancels an assignment before anything is stored.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_campaignactivity")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.CampaignActivity> user_campaignactivity
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.CampaignActivity>("user_campaignactivity", null);
			}
			set
			{
				this.OnPropertyChanging("user_campaignactivity");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.CampaignActivity>("user_campaignactivity", null, value);
				this.OnPropertyChanged("user_campaignactivity");
			}
		}
		
		/// <summary>
		/// CampaignResponse records under user_campaignresponse; PropertyChanged is raised only
		/// once the new collection is in place.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_campaignresponse")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.CampaignResponse> user_campaignresponse
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.CampaignResponse>("user_campaignresponse", null);
			}
			set
			{
				this.OnPropertyChanging("user_campaignresponse");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.CampaignResponse>("user_campaignresponse", null, value);
				this.OnPropertyChanged("user_campaignresponse");
			}
		}
		
		/// <summary>
		/// This and the following user_crm7_ properties each pair one crm7_ record type with a
		/// single user_ relationship name. The evvatra_ properties in the other SystemUser
		/// declaration use four lk_ names per type.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_credential")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_credential> user_crm7_credential
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_credential>("user_crm7_credential", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_credential");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_credential>("user_crm7_credential", null, value);
				this.OnPropertyChanged("user_crm7_credential");
			}
		}
		
		/// <summary>
		/// crm7_crmconnection records under user_crm7_crmconnection. Each crm7_ relationship is a
		/// separate entry, so assignments here affect no other crm7_ collection.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_crmconnection")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_crmconnection> user_crm7_crmconnection
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_crmconnection>("user_crm7_crmconnection", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_crmconnection");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_crmconnection>("user_crm7_crmconnection", null, value);
				this.OnPropertyChanged("user_crm7_crmconnection");
			}
		}
		
		/// <summary>
		/// The element type is crm7_entity, a class in this namespace and not the base Entity
		/// class; the property returns records as that class.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_entity")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_entity> user_crm7_entity
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_entity>("user_crm7_entity", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_entity");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_entity>("user_crm7_entity", null, value);
				this.OnPropertyChanged("user_crm7_entity");
			}
		}
		
		/// <summary>
		/// crm7_message records under user_crm7_message, read from and written to the same
		/// schema-name key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_message")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_message> user_crm7_message
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_message>("user_crm7_message", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_message");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_message>("user_crm7_message", null, value);
				this.OnPropertyChanged("user_crm7_message");
			}
		}
		
		/// <summary>
		/// crm7_messagehandler records. The property name and schema name are both
		/// user_crm7_messagehandler, and that is the name listeners receive.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_messagehandler")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_messagehandler> user_crm7_messagehandler
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_messagehandler>("user_crm7_messagehandler", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_messagehandler");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_messagehandler>("user_crm7_messagehandler", null, value);
				this.OnPropertyChanged("user_crm7_messagehandler");
			}
		}
		
		/// <summary>
		/// crm7_pluginassembly records under user_crm7_pluginassembly, kept apart from
		/// lk_evvatra_pluginassembly_modifiedonbehalfby, which uses another type and key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_pluginassembly")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_pluginassembly> user_crm7_pluginassembly
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginassembly>("user_crm7_pluginassembly", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_pluginassembly");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginassembly>("user_crm7_pluginassembly", null, value);
				this.OnPropertyChanged("user_crm7_pluginassembly");
			}
		}
		
		/// <summary>
		/// crm7_pluginnamespace records; like the other getters, this one reads only what has
		/// already been placed in this object.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_pluginnamespace")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_pluginnamespace> user_crm7_pluginnamespace
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginnamespace>("user_crm7_pluginnamespace", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_pluginnamespace");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginnamespace>("user_crm7_pluginnamespace", null, value);
				this.OnPropertyChanged("user_crm7_pluginnamespace");
			}
		}
		
		/// <summary>
		/// crm7_pluginstep records under user_crm7_pluginstep; assigning replaces the collection
		/// held for this key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_pluginstep")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_pluginstep> user_crm7_pluginstep
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginstep>("user_crm7_pluginstep", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_pluginstep");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginstep>("user_crm7_pluginstep", null, value);
				this.OnPropertyChanged("user_crm7_pluginstep");
			}
		}
		
		/// <summary>
		/// crm7_pluginsteplog records; both change events for an assignment carry
		/// user_crm7_pluginsteplog.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_pluginsteplog")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_pluginsteplog> user_crm7_pluginsteplog
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginsteplog>("user_crm7_pluginsteplog", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_pluginsteplog");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_pluginsteplog>("user_crm7_pluginsteplog", null, value);
				this.OnPropertyChanged("user_crm7_pluginsteplog");
			}
		}
		
		/// <summary>
		/// crm7_scheduledtask records under user_crm7_scheduledtask, with a null role.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_scheduledtask")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_scheduledtask> user_crm7_scheduledtask
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_scheduledtask>("user_crm7_scheduledtask", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_scheduledtask");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_scheduledtask>("user_crm7_scheduledtask", null, value);
				this.OnPropertyChanged("user_crm7_scheduledtask");
			}
		}
		
		/// <summary>
		/// The type crm7_ScheduledTaskJob is mixed case while the literal
		/// user_crm7_scheduledtaskjob is all lower case. Each has to be kept exactly as written in
		/// the getter, the setter and the attribute.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_scheduledtaskjob")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_ScheduledTaskJob> user_crm7_scheduledtaskjob
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_ScheduledTaskJob>("user_crm7_scheduledtaskjob", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_scheduledtaskjob");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_ScheduledTaskJob>("user_crm7_scheduledtaskjob", null, value);
				this.OnPropertyChanged("user_crm7_scheduledtaskjob");
			}
		}
		
		/// <summary>
		/// crm7_scheduledtaskjoblog, unlike crm7_ScheduledTaskJob, is lower case throughout, in
		/// both the type and the schema name.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_scheduledtaskjoblog")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_scheduledtaskjoblog> user_crm7_scheduledtaskjoblog
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_scheduledtaskjoblog>("user_crm7_scheduledtaskjoblog", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_scheduledtaskjoblog");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_scheduledtaskjoblog>("user_crm7_scheduledtaskjoblog", null, value);
				this.OnPropertyChanged("user_crm7_scheduledtaskjoblog");
			}
		}
		
		/// <summary>
		/// crm7_sdkmessagefilter records under user_crm7_sdkmessagefilter; a read after an
		/// assignment returns the assigned records.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_sdkmessagefilter")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_sdkmessagefilter> user_crm7_sdkmessagefilter
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_sdkmessagefilter>("user_crm7_sdkmessagefilter", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_sdkmessagefilter");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_sdkmessagefilter>("user_crm7_sdkmessagefilter", null, value);
				this.OnPropertyChanged("user_crm7_sdkmessagefilter");
			}
		}
		
		/// <summary>
		/// crm7_servicebusconnection records; the getter raises no events and fetches nothing.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_servicebusconnection")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_servicebusconnection> user_crm7_servicebusconnection
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_servicebusconnection>("user_crm7_servicebusconnection", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_servicebusconnection");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_servicebusconnection>("user_crm7_servicebusconnection", null, value);
				this.OnPropertyChanged("user_crm7_servicebusconnection");
			}
		}
		
		/// <summary>
		/// crm7_settings records under user_crm7_settings, independent of the evvatra_settings
		/// collections on this class.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_settings")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_settings> user_crm7_settings
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_settings>("user_crm7_settings", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_settings");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_settings>("user_crm7_settings", null, value);
				this.OnPropertyChanged("user_crm7_settings");
			}
		}
		
		/// <summary>
		/// crm7_sipconnection records; an assignment raises PropertyChanging, stores, then raises
		/// PropertyChanged.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_sipconnection")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_sipconnection> user_crm7_sipconnection
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_sipconnection>("user_crm7_sipconnection", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_sipconnection");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_sipconnection>("user_crm7_sipconnection", null, value);
				this.OnPropertyChanged("user_crm7_sipconnection");
			}
		}
		
		/// <summary>
		/// crm7_wcfbehaviorconfiguration records, stored under a key with the same name as the
		/// property.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_wcfbehaviorconfiguration")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_wcfbehaviorconfiguration> user_crm7_wcfbehaviorconfiguration
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfbehaviorconfiguration>("user_crm7_wcfbehaviorconfiguration", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_wcfbehaviorconfiguration");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfbehaviorconfiguration>("user_crm7_wcfbehaviorconfiguration", null, value);
				this.OnPropertyChanged("user_crm7_wcfbehaviorconfiguration");
			}
		}
		
		/// <summary>
		/// crm7_wcfbindingconfiguration records; the element type in both generic calls matches the
		/// property's declared type.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_wcfbindingconfiguration")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_wcfbindingconfiguration> user_crm7_wcfbindingconfiguration
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfbindingconfiguration>("user_crm7_wcfbindingconfiguration", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_wcfbindingconfiguration");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfbindingconfiguration>("user_crm7_wcfbindingconfiguration", null, value);
				this.OnPropertyChanged("user_crm7_wcfbindingconfiguration");
			}
		}
		
		/// <summary>
		/// crm7_wcfconnection records under user_crm7_wcfconnection; setting it leaves the behavior
		/// and binding configuration collections unchanged.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_crm7_wcfconnection")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.crm7_wcfconnection> user_crm7_wcfconnection
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfconnection>("user_crm7_wcfconnection", null);
			}
			set
			{
				this.OnPropertyChanging("user_crm7_wcfconnection");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.crm7_wcfconnection>("user_crm7_wcfconnection", null, value);
				this.OnPropertyChanged("user_crm7_wcfconnection");
			}
		}
		
		/// <summary>
		/// CustomerOpportunityRole records under user_customer_opportunity_roles, a plural schema
		/// name that the property name repeats.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_customer_opportunity_roles")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.CustomerOpportunityRole> user_customer_opportunity_roles
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.CustomerOpportunityRole>("user_customer_opportunity_roles", null);
			}
			set
			{
				this.OnPropertyChanging("user_customer_opportunity_roles");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.CustomerOpportunityRole>("user_customer_opportunity_roles", null, value);
				this.OnPropertyChanged("user_customer_opportunity_roles");
			}
		}
		
		/// <summary>
		/// CustomerRelationship records; the getter reads only the local related-entity collection.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_customer_relationship")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.CustomerRelationship> user_customer_relationship
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.CustomerRelationship>("user_customer_relationship", null);
			}
			set
			{
				this.OnPropertyChanging("user_customer_relationship");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.CustomerRelationship>("user_customer_relationship", null, value);
				this.OnPropertyChanged("user_customer_relationship");
			}
		}
		
		/// <summary>
		/// Email records under user_email, separate from the ActivityPointer collection of
		/// user_activity.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_email")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Email> user_email
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Email>("user_email", null);
			}
			set
			{
				this.OnPropertyChanging("user_email");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Email>("user_email", null, value);
				this.OnPropertyChanged("user_email");
			}
		}
		
		/// <summary>
		/// Fax records under user_fax; each activity type here has its own key and element type.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_fax")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Fax> user_fax
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Fax>("user_fax", null);
			}
			set
			{
				this.OnPropertyChanging("user_fax");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Fax>("user_fax", null, value);
				this.OnPropertyChanged("user_fax");
			}
		}
		
		/// <summary>
		/// user_goal and user_goal_goalowner both expose Goal records. The two schema names key
		/// separate entries, so the same Goal appears in both only if placed under each.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_goal")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Goal> user_goal
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Goal>("user_goal", null);
			}
			set
			{
				this.OnPropertyChanging("user_goal");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Goal>("user_goal", null, value);
				this.OnPropertyChanged("user_goal");
			}
		}
		
		/// <summary>
		/// The second Goal relationship; a PropertyChanged handler tells it apart from user_goal by
		/// the name user_goal_goalowner.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_goal_goalowner")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Goal> user_goal_goalowner
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Goal>("user_goal_goalowner", null);
			}
			set
			{
				this.OnPropertyChanging("user_goal_goalowner");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Goal>("user_goal_goalowner", null, value);
				this.OnPropertyChanged("user_goal_goalowner");
			}
		}
		
		/// <summary>
		/// IncidentResolution records under user_incidentresolution, read and written through the
		/// same key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_incidentresolution")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.IncidentResolution> user_incidentresolution
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.IncidentResolution>("user_incidentresolution", null);
			}
			set
			{
				this.OnPropertyChanging("user_incidentresolution");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.IncidentResolution>("user_incidentresolution", null, value);
				this.OnPropertyChanged("user_incidentresolution");
			}
		}
		
		/// <summary>
		/// Letter records under user_letter, another activity type with an entry of its own.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_letter")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.Letter> user_letter
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.Letter>("user_letter", null);
			}
			set
			{
				this.OnPropertyChanging("user_letter");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.Letter>("user_letter", null, value);
				this.OnPropertyChanged("user_letter");
			}
		}
		
		/// <summary>
		/// The element type is the List record class of this namespace, written fully qualified
		/// like every other element type here; the schema name is user_list.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("user_list")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.List> user_list
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.List>("user_list", null);
			}
			set
			{
				this.OnPropertyChanging("user_list");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.List>("user_list", null, value);
				this.OnPropertyChanged("user_list");
			}
		}
	}
}
#pragma warning restore CS1591
