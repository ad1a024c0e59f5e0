using System;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// 'PrincipalObjectAttributeAccess'.<br />
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("CrmSvcUtil", "5.0.9690.3739")]
	[System.Runtime.Serialization.DataContractAttribute(), Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("principalobjectattributeaccess")]
	public class PrincipalObjectAttributeAccess : Microsoft.Xrm.Sdk.Entity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
        
        public const string EntityLogicalName = "principalobjectattributeaccess";
        
        public const int EntityTypeCode = 44;
        
        /// <summary>
        /// Default Constructor.
        /// </summary>
		public PrincipalObjectAttributeAccess() : 
				base(EntityLogicalName)
		{
		}
		
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        #region Helpers
		
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Logical name of the property.</param>
		private void OnPropertyChanged(string propertyName) 
		{
			if ((this.PropertyChanged != null)) 
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises the PropertyChanging event.
		/// </summary>
		/// <param name="propertyName">Logical name of the property.</param>
		private void OnPropertyChanging(string propertyName) 
		{
			if ((this.PropertyChanging != null)) 
			{
				this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
        #endregion
        
        
        #region Attributes

        [AttributeLogicalName("attributeid")]
		public System.Nullable<System.Guid> AttributeId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("attributeid");
			}
			set
			{
				this.OnPropertyChanging("AttributeId");
				this.SetAttributeValue("attributeid", value);
				this.OnPropertyChanged("AttributeId");
			}
		}
		
		[AttributeLogicalName("objectid")]
		public Microsoft.Xrm.Sdk.EntityReference ObjectId
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("objectid");
			}
			set
			{
				this.OnPropertyChanging("ObjectId");
				this.SetAttributeValue("objectid", value);
				this.OnPropertyChanged("ObjectId");
			}
		}
		
		[AttributeLogicalName("organizationid")]
		public Microsoft.Xrm.Sdk.EntityReference OrganizationId
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("organizationid");
			}
		}
		
		[AttributeLogicalName("principalid")]
		public Microsoft.Xrm.Sdk.EntityReference PrincipalId
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("principalid");
			}
			set
			{
				this.OnPropertyChanging("PrincipalId");
				this.SetAttributeValue("principalid", value);
				this.OnPropertyChanged("PrincipalId");
			}
		}
		
		[AttributeLogicalName("principalobjectattributeaccessid")]
		public System.Nullable<System.Guid> PrincipalObjectAttributeAccessId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("principalobjectattributeaccessid");
			}
			set
			{
				this.OnPropertyChanging("PrincipalObjectAttributeAccessId");
				this.SetAttributeValue("principalobjectattributeaccessid", value);
				if (value.HasValue)
				{
					base.Id = value.Value;
				}
				else
				{
					base.Id = System.Guid.Empty;
				}
				this.OnPropertyChanged("PrincipalObjectAttributeAccessId");
			}
		}
		
		[AttributeLogicalName("principalobjectattributeaccessid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				this.PrincipalObjectAttributeAccessId = value;
			}
		}
		
		[AttributeLogicalName("readaccess")]
		public System.Nullable<bool> ReadAccess
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<bool>>("readaccess");
			}
			set
			{
				this.OnPropertyChanging("ReadAccess");
				this.SetAttributeValue("readaccess", value);
				this.OnPropertyChanged("ReadAccess");
			}
		}
		
		[AttributeLogicalName("updateaccess")]
		public System.Nullable<bool> UpdateAccess
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<bool>>("updateaccess");
			}
			set
			{
				this.OnPropertyChanging("UpdateAccess");
				this.SetAttributeValue("updateaccess", value);
				this.OnPropertyChanged("UpdateAccess");
			}
		}
		
		[AttributeLogicalName("versionnumber")]
		public System.Nullable<long> VersionNumber
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<long>>("versionnumber");
			}
		}
		#endregion
		
		#region Relationships

		[RelationshipSchemaName("userentityinstancedata_principalobjectattributeaccess")]
		public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.UserEntityInstanceData> userentityinstancedata_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.UserEntityInstanceData>("userentityinstancedata_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("userentityinstancedata_principalobjectattributeaccess");
				this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.UserEntityInstanceData>("userentityinstancedata_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("userentityinstancedata_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("account_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Account account_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Account>("account_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("account_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Account>("account_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("account_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("appointment_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Appointment appointment_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Appointment>("appointment_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("appointment_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Appointment>("appointment_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("appointment_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("businessunit_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.BusinessUnit businessunit_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.BusinessUnit>("businessunit_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("businessunit_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.BusinessUnit>("businessunit_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("businessunit_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("campaign_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Campaign campaign_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Campaign>("campaign_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("campaign_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Campaign>("campaign_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("campaign_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("campaignactivity_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.CampaignActivity campaignactivity_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.CampaignActivity>("campaignactivity_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("campaignactivity_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.CampaignActivity>("campaignactivity_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("campaignactivity_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("campaignresponse_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.CampaignResponse campaignresponse_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.CampaignResponse>("campaignresponse_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("campaignresponse_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.CampaignResponse>("campaignresponse_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("campaignresponse_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("competitor_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Competitor competitor_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Competitor>("competitor_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("competitor_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Competitor>("competitor_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("competitor_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("connection_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Connection connection_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Connection>("connection_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("connection_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Connection>("connection_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("connection_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("contact_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Contact contact_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Contact>("contact_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("contact_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Contact>("contact_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("contact_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("contract_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Contract contract_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Contract>("contract_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("contract_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Contract>("contract_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("contract_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("contractdetail_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.ContractDetail contractdetail_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.ContractDetail>("contractdetail_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("contractdetail_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.ContractDetail>("contractdetail_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("contractdetail_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_credential_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_credential evvatra_credential_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_credential>("evvatra_credential_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_credential_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_credential>("evvatra_credential_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_credential_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_crmconnection_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_crmconnection evvatra_crmconnection_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_crmconnection>("evvatra_crmconnection_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_crmconnection_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_crmconnection>("evvatra_crmconnection_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_crmconnection_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_entity_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_entity evvatra_entity_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_entity>("evvatra_entity_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_entity_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_entity>("evvatra_entity_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_entity_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_message_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_message evvatra_message_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_message>("evvatra_message_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_message_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_message>("evvatra_message_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_message_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_messagehandler_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_messagehandler evvatra_messagehandler_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_messagehandler>("evvatra_messagehandler_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_messagehandler_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_messagehandler>("evvatra_messagehandler_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_messagehandler_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_pluginassembly_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_pluginassembly evvatra_pluginassembly_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginassembly>("evvatra_pluginassembly_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_pluginassembly_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginassembly>("evvatra_pluginassembly_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_pluginassembly_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_pluginnamespace_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace evvatra_pluginnamespace_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("evvatra_pluginnamespace_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_pluginnamespace_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("evvatra_pluginnamespace_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_pluginnamespace_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_pluginstep_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_pluginstep evvatra_pluginstep_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("evvatra_pluginstep_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_pluginstep_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("evvatra_pluginstep_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_pluginstep_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_pluginsteplog_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog evvatra_pluginsteplog_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("evvatra_pluginsteplog_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_pluginsteplog_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("evvatra_pluginsteplog_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_pluginsteplog_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_scheduledtask_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_scheduledtask evvatra_scheduledtask_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("evvatra_scheduledtask_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_scheduledtask_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("evvatra_scheduledtask_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_scheduledtask_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_scheduledtaskjob_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_scheduledtaskjoblog_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_sdkmessagefilter_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_servicebusconnection_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection evvatra_servicebusconnection_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("evvatra_servicebusconnection_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_servicebusconnection_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("evvatra_servicebusconnection_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_servicebusconnection_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_settings_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_settings evvatra_settings_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_settings>("evvatra_settings_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_settings_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_settings>("evvatra_settings_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_settings_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_sipconnection_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_sipconnection evvatra_sipconnection_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_sipconnection>("evvatra_sipconnection_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_sipconnection_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_sipconnection>("evvatra_sipconnection_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_sipconnection_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_wcfbehaviorconfiguration evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfbehaviorconfiguration>("evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfbehaviorconfiguration>("evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_wcfbehaviorconfiguration_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_wcfbindingconfiguration evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfbindingconfiguration>("evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfbindingconfiguration>("evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_wcfbindingconfiguration_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("evvatra_wcfconnection_PrincipalObjectAttributeAccesses")]
		public RENVADEX.CRM.SDK.Core.evvatra_wcfconnection evvatra_wcfconnection_PrincipalObjectAttributeAccesses
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfconnection>("evvatra_wcfconnection_PrincipalObjectAttributeAccesses", null);
			}
			set
			{
				this.OnPropertyChanging("evvatra_wcfconnection_PrincipalObjectAttributeAccesses");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.evvatra_wcfconnection>("evvatra_wcfconnection_PrincipalObjectAttributeAccesses", null, value);
				this.OnPropertyChanged("evvatra_wcfconnection_PrincipalObjectAttributeAccesses");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("customeraddress_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.CustomerAddress customeraddress_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.CustomerAddress>("customeraddress_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("customeraddress_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.CustomerAddress>("customeraddress_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("customeraddress_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("email_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Email email_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Email>("email_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("email_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Email>("email_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("email_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("equipment_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Equipment equipment_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Equipment>("equipment_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("equipment_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Equipment>("equipment_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("equipment_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("fax_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Fax fax_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Fax>("fax_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("fax_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Fax>("fax_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("fax_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("goal_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Goal goal_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Goal>("goal_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("goal_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Goal>("goal_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("goal_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("incident_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Incident incident_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Incident>("incident_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("incident_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Incident>("incident_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("incident_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("invoice_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Invoice invoice_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Invoice>("invoice_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("invoice_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Invoice>("invoice_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("invoice_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("invoicedetail_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.InvoiceDetail invoicedetail_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.InvoiceDetail>("invoicedetail_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("invoicedetail_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.InvoiceDetail>("invoicedetail_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("invoicedetail_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("kbarticle_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.KbArticle kbarticle_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.KbArticle>("kbarticle_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("kbarticle_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.KbArticle>("kbarticle_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("kbarticle_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("lead_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Lead lead_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Lead>("lead_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("lead_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Lead>("lead_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("lead_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("letter_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Letter letter_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Letter>("letter_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("letter_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Letter>("letter_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("letter_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("list_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.List list_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.List>("list_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("list_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.List>("list_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("list_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("organizationid"), RelationshipSchemaName("lk_principalobjectattributeaccess_organizationid")]
		public RENVADEX.CRM.SDK.Core.Organization lk_principalobjectattributeaccess_organizationid
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Organization>("lk_principalobjectattributeaccess_organizationid", null);
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("mailmergetemplate_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.MailMergeTemplate mailmergetemplate_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.MailMergeTemplate>("mailmergetemplate_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("mailmergetemplate_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.MailMergeTemplate>("mailmergetemplate_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("mailmergetemplate_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("opportunity_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Opportunity opportunity_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Opportunity>("opportunity_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("opportunity_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Opportunity>("opportunity_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("opportunity_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("opportunityproduct_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.OpportunityProduct opportunityproduct_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.OpportunityProduct>("opportunityproduct_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("opportunityproduct_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.OpportunityProduct>("opportunityproduct_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("opportunityproduct_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("phonecall_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.PhoneCall phonecall_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.PhoneCall>("phonecall_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("phonecall_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.PhoneCall>("phonecall_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("phonecall_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("pricelevel_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.PriceLevel pricelevel_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.PriceLevel>("pricelevel_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("pricelevel_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.PriceLevel>("pricelevel_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("pricelevel_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("product_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Product product_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Product>("product_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("product_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Product>("product_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("product_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("queue_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Queue queue_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Queue>("queue_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("queue_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Queue>("queue_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("queue_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("queueitem_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.QueueItem queueitem_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.QueueItem>("queueitem_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("queueitem_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.QueueItem>("queueitem_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("queueitem_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("quote_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Quote quote_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Quote>("quote_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("quote_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Quote>("quote_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("quote_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("quotedetail_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.QuoteDetail quotedetail_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.QuoteDetail>("quotedetail_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("quotedetail_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.QuoteDetail>("quotedetail_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("quotedetail_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("recurringappointmentmaster_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.RecurringAppointmentMaster recurringappointmentmaster_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.RecurringAppointmentMaster>("recurringappointmentmaster_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("recurringappointmentmaster_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.RecurringAppointmentMaster>("recurringappointmentmaster_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("recurringappointmentmaster_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("reportcategory_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.ReportCategory reportcategory_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.ReportCategory>("reportcategory_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("reportcategory_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.ReportCategory>("reportcategory_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("reportcategory_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("salesliterature_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SalesLiterature salesliterature_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesLiterature>("salesliterature_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("salesliterature_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesLiterature>("salesliterature_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("salesliterature_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("salesorder_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SalesOrder salesorder_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesOrder>("salesorder_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("salesorder_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesOrder>("salesorder_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("salesorder_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("salesorderdetail_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SalesOrderDetail salesorderdetail_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesOrderDetail>("salesorderdetail_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("salesorderdetail_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SalesOrderDetail>("salesorderdetail_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("salesorderdetail_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("serviceappointment_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.ServiceAppointment serviceappointment_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.ServiceAppointment>("serviceappointment_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("serviceappointment_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.ServiceAppointment>("serviceappointment_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("serviceappointment_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("sharepointdocumentlocation_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SharePointDocumentLocation sharepointdocumentlocation_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SharePointDocumentLocation>("sharepointdocumentlocation_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("sharepointdocumentlocation_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SharePointDocumentLocation>("sharepointdocumentlocation_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("sharepointdocumentlocation_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("sharepointsite_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SharePointSite sharepointsite_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SharePointSite>("sharepointsite_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("sharepointsite_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SharePointSite>("sharepointsite_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("sharepointsite_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("systemuser_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.SystemUser systemuser_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SystemUser>("systemuser_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SystemUser>("systemuser_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("systemuser_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("principalid"), RelationshipSchemaName("systemuser_principalobjectattributeaccess_principalid")]
		public RENVADEX.CRM.SDK.Core.SystemUser systemuser_principalobjectattributeaccess_principalid
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.SystemUser>("systemuser_principalobjectattributeaccess_principalid", null);
			}
			set
			{
				this.OnPropertyChanging("systemuser_principalobjectattributeaccess_principalid");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.SystemUser>("systemuser_principalobjectattributeaccess_principalid", null, value);
				this.OnPropertyChanged("systemuser_principalobjectattributeaccess_principalid");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("task_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Task task_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Task>("task_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("task_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Task>("task_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("task_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("team_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Team team_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Team>("team_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("team_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Team>("team_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("team_principalobjectattributeaccess");
			}
		}
		
		[AttributeLogicalName("principalid"), RelationshipSchemaName("team_principalobjectattributeaccess_principalid")]
		public RENVADEX.CRM.SDK.Core.Team team_principalobjectattributeaccess_principalid
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Team>("team_principalobjectattributeaccess_principalid", null);
			}
			set
			{
				this.OnPropertyChanging("team_principalobjectattributeaccess_principalid");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Team>("team_principalobjectattributeaccess_principalid", null, value);
				this.OnPropertyChanged("team_principalobjectattributeaccess_principalid");
			}
		}
		
		[AttributeLogicalName("objectid"), RelationshipSchemaName("territory_principalobjectattributeaccess")]
		public RENVADEX.CRM.SDK.Core.Territory territory_principalobjectattributeaccess
		{
			get
			{
				return this.GetRelatedEntity<RENVADEX.CRM.SDK.Core.Territory>("territory_principalobjectattributeaccess", null);
			}
			set
			{
				this.OnPropertyChanging("territory_principalobjectattributeaccess");
				this.SetRelatedEntity<RENVADEX.CRM.SDK.Core.Territory>("territory_principalobjectattributeaccess", null, value);
				this.OnPropertyChanged("territory_principalobjectattributeaccess");
			}
		}
		#endregion
	}
}
