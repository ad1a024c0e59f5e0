/*
 * Early-bound wrapper for one job of a scheduled task, with a lookup back to its task, the planned
 * start, status details, completion time and a log counter. As in the other record classes, the
 * key is mirrored into Id. ScheduledTaskPluginRunner adds the first job of an enabled task through
 * ScheduledTaskJobPluginRunner.NewPendingJob.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// One run of a scheduled task.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_scheduledtaskjob")]
	public partial class crm7_ScheduledTaskJob : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_scheduledtaskjob";

		public crm7_ScheduledTaskJob() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskjobid")]
		public System.Nullable<System.Guid> crm7_ScheduledTaskJobId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_scheduledtaskjobid");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledtaskjobid", value);
				// A null key maps to Guid.Empty in Id.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskjobid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Setting Id goes through the typed key, so the attribute and Id stay in step.
				this.crm7_ScheduledTaskJobId = value;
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
		/// Lookup to the owning crm7_scheduledtask record.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtask")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_ScheduledTask
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_scheduledtask");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledtask", value);
			}
		}

		/// <summary>
		/// Nullable, like the other date and number attributes: a job that lacks the value reads as
		/// null, not DateTime.MinValue.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledstart")]
		public System.Nullable<System.DateTime> crm7_ScheduledStart
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.DateTime>>("crm7_scheduledstart");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledstart", value);
			}
		}

		/// <summary>
		/// Option set whose number is in Value; a job with no status reads as null, so check for
		/// null before reading Value.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_jobstatus")]
		public Microsoft.Xrm.Sdk.OptionSetValue crm7_JobStatus
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("crm7_jobstatus");
			}
			set
			{
				this.SetAttributeValue("crm7_jobstatus", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_jobstatusreason")]
		public string crm7_JobStatusReason
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_jobstatusreason");
			}
			set
			{
				this.SetAttributeValue("crm7_jobstatusreason", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_actualcompletion")]
		public System.Nullable<System.DateTime> crm7_ActualCompletion
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.DateTime>>("crm7_actualcompletion");
			}
			set
			{
				this.SetAttributeValue("crm7_actualcompletion", value);
			}
		}

		/// <summary>
		/// Nullable int: a job created without it reads back as null rather than 0.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_nextlogid")]
		public System.Nullable<int> crm7_NextLogId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_nextlogid");
			}
			set
			{
				this.SetAttributeValue("crm7_nextlogid", value);
			}
		}
	}
}
