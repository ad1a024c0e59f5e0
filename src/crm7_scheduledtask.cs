/*
 * Early-bound wrapper for a scheduled task record, with one property for each attribute of its
 * schedule, run target and output, and the key mirrored into Id. ScheduledTaskPluginRunner reads
 * the saved record through a DTO, and WeekTriggerDto takes its weekly fields from here. The runner
 * writes back by attaching a new instance that carries only the key, the summary, the next five
 * dates and, for an enabled task with no job yet, the next job id, so its update sends just those
 * attributes.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Scheduled task: what runs, its trigger and its log level.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("crm7_scheduledtask")]
	public partial class crm7_scheduledtask : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "crm7_scheduledtask";

		public crm7_scheduledtask() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskid")]
		public System.Nullable<System.Guid> crm7_scheduledtaskId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("crm7_scheduledtaskid");
			}
			set
			{
				this.SetAttributeValue("crm7_scheduledtaskid", value);
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_scheduledtaskid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// Writing the key through Id also puts crm7_scheduledtaskid in the attributes, so
				// an instance built with only Id set still carries its key as an attribute.
				this.crm7_scheduledtaskId = value;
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

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_description")]
		public string crm7_Description
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_description");
			}
			set
			{
				this.SetAttributeValue("crm7_description", value);
			}
		}

		/// <summary>
		/// Nullable; the runner creates a first job only when its DTO reads the task as enabled
		/// with a next job id of 0.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_enabled")]
		public System.Nullable<bool> crm7_Enabled
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<bool>>("crm7_enabled");
			}
			set
			{
				this.SetAttributeValue("crm7_enabled", value);
			}
		}

		/// <summary>
		/// Lookup, so it holds the target record's logical name and id, not the record itself.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_assembly")]
		public Microsoft.Xrm.Sdk.EntityReference crm7_Assembly
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("crm7_assembly");
			}
			set
			{
				this.SetAttributeValue("crm7_assembly", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_sippluginid")]
		public string crm7_SIPPluginId
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_sippluginid");
			}
			set
			{
				this.SetAttributeValue("crm7_sippluginid", value);
			}
		}

		/// <summary>
		/// Platform attribute without the crm7_ prefix; the server sets it when the record is
		/// created.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("createdon")]
		public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.DateTime>>("createdon");
			}
			set
			{
				this.SetAttributeValue("createdon", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_start")]
		public System.Nullable<System.DateTime> crm7_Start
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.DateTime>>("crm7_start");
			}
			set
			{
				this.SetAttributeValue("crm7_start", value);
			}
		}

		/// <summary>
		/// Job counter: when the task is enabled and its DTO reads this as 0, the runner sets it to
		/// 1 and adds job 1 in the same SaveChanges.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_nextjobid")]
		public System.Nullable<int> crm7_NextJobId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_nextjobid");
			}
			set
			{
				this.SetAttributeValue("crm7_nextjobid", value);
			}
		}

		/// <summary>
		/// An unset option set reads as null, so reading its Value needs a null check first.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_trigger")]
		public Microsoft.Xrm.Sdk.OptionSetValue crm7_Trigger
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("crm7_trigger");
			}
			set
			{
				this.SetAttributeValue("crm7_trigger", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_monthtrigger")]
		public Microsoft.Xrm.Sdk.OptionSetValue crm7_MonthTrigger
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("crm7_monthtrigger");
			}
			set
			{
				this.SetAttributeValue("crm7_monthtrigger", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_minuterecurrence")]
		public System.Nullable<int> crm7_MinuteRecurrence
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_minuterecurrence");
			}
			set
			{
				this.SetAttributeValue("crm7_minuterecurrence", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_hourrecurrence")]
		public System.Nullable<int> crm7_HourRecurrence
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_hourrecurrence");
			}
			set
			{
				this.SetAttributeValue("crm7_hourrecurrence", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_dailyrecurrence")]
		public System.Nullable<int> crm7_DailyRecurrence
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_dailyrecurrence");
			}
			set
			{
				this.SetAttributeValue("crm7_dailyrecurrence", value);
			}
		}

		/// <summary>
		/// WeekTriggerDto.Assign reads this with GetValueOrDefault, so an unset value becomes 0,
		/// which the Recurrence Range(1, int.MaxValue) rule rejects. Example with 2, Monday and
		/// Wednesday chosen and a last run on Wednesday at 10:00: no chosen day follows that week,
		/// so the search starts from that week's Sunday plus 14 days plus 10:00 and lands on the
		/// Monday 12 days later at 10:00.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_weeklyrecurrence")]
		public System.Nullable<int> crm7_WeeklyRecurrence
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<int>>("crm7_weeklyrecurrence");
			}
			set
			{
				this.SetAttributeValue("crm7_weeklyrecurrence", value);
			}
		}

		/// <summary>
		/// Semicolon-delimited day list for WeekTriggerDto.DaysOfWeek; the summary turns it into a
		/// comma list, and a null or empty value fails the Required rule.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_weeklydaysofweekintervalvalue")]
		public string crm7_WeeklyDaysOfWeekIntervalValue
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_weeklydaysofweekintervalvalue");
			}
			set
			{
				this.SetAttributeValue("crm7_weeklydaysofweekintervalvalue", value);
			}
		}

		/// <summary>
		/// The logical name string must match the schema spelling exactly as it is written here.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_monthlyrecurencevalue")]
		public string crm7_MonthlyRecurenceValue
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_monthlyrecurencevalue");
			}
			set
			{
				this.SetAttributeValue("crm7_monthlyrecurencevalue", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_monthlydaysofmonthintervalvalue")]
		public string crm7_MonthlyDaysOfMonthIntervalValue
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_monthlydaysofmonthintervalvalue");
			}
			set
			{
				this.SetAttributeValue("crm7_monthlydaysofmonthintervalvalue", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_monthlyweeksofmonthintervalvalue")]
		public string crm7_MonthlyWeeksOfMonthIntervalValue
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_monthlyweeksofmonthintervalvalue");
			}
			set
			{
				this.SetAttributeValue("crm7_monthlyweeksofmonthintervalvalue", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_monthlyweekdaysintervalvalue")]
		public string crm7_MonthlyWeekDaysIntervalValue
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_monthlyweekdaysintervalvalue");
			}
			set
			{
				this.SetAttributeValue("crm7_monthlyweekdaysintervalvalue", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_loglevel")]
		public Microsoft.Xrm.Sdk.OptionSetValue crm7_LogLevel
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.OptionSetValue>("crm7_loglevel");
			}
			set
			{
				this.SetAttributeValue("crm7_loglevel", value);
			}
		}

		/// <summary>
		/// Written by the runner from the trigger's GetSummary after each create or update at depth
		/// 1. For a weekly trigger, a recurrence of 1 reads "every week on ...", and a recurrence
		/// of 2 reads "every 2 weeks on ...".
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_summary")]
		public string crm7_Summary
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_summary");
			}
			set
			{
				this.SetAttributeValue("crm7_summary", value);
			}
		}

		/// <summary>
		/// Also written by the runner, from GetNextFiveDatesString; its own update runs at depth 2
		/// and returns early, so these fields are not recomputed in a loop.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("crm7_nextfivedates")]
		public string crm7_NextFiveDates
		{
			get
			{
				return this.GetAttributeValue<string>("crm7_nextfivedates");
			}
			set
			{
				this.SetAttributeValue("crm7_nextfivedates", value);
			}
		}
	}
}
