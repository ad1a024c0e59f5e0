/*
 * Maps a task record to a ScheduledTaskDto, choosing the trigger subtype from the record's trigger
 * option and, for monthly tasks, from its month-trigger option. The subtype is built first and
 * Assign then copies its own fields, so an unknown option throws before any field is read.
 */
using System;

namespace RENVADEX.CRM.SDK.Core {
    public static class ScheduledTaskDtoExtensions {
        public static ScheduledTaskDto ToScheduledTaskDto(this crm7_scheduledtask scheduledTask) {
            // Unset values fall back: Enabled to false, AssemblyId to null when there is no
            // assembly reference, ScheduledStart to DateTime.MinValue and NextJobId to 0. The
            // trigger is resolved here too, so a task with an unresolvable trigger throws from
            // this call.
            var dto = new ScheduledTaskDto {
                    Id = scheduledTask.crm7_scheduledtaskId,
                    Name = scheduledTask.crm7_name,
                    Description = scheduledTask.crm7_Description,
                    Enabled = scheduledTask.crm7_Enabled.HasValue && scheduledTask.crm7_Enabled.Value,
                    AssemblyId = scheduledTask.crm7_Assembly?.Id,
                    MessageId = scheduledTask.crm7_SIPPluginId,
                    DateCreated = scheduledTask.CreatedOn,
                    ScheduledStart = scheduledTask.crm7_Start.GetValueOrDefault(),
                    NextJobId = scheduledTask.crm7_NextJobId.GetValueOrDefault(),
                    Trigger = scheduledTask.ToTriggerDto()
            };
            return dto;
        }

        public static TriggerDto ToTriggerDto(this crm7_scheduledtask scheduledTask) {
            TriggerDto dto;
            // Reading Value assumes the trigger option is set on the record.
            var trigger = scheduledTask.crm7_Trigger.Value;
            
            switch (trigger) {
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Once:
                    dto = new OneTimeTriggerDto();
                    break;
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Minute:
                    dto = new MinuteTriggerDto();
                    break;
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Hour:
                    dto = new HourTriggerDto();
                    break;
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily:
                    dto = new DayTriggerDto();
                    break;
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Weekly:
                    dto = new WeekTriggerDto();
                    break;
                case (int) crm7_scheduledtask_crm7_SITF_crm7_Trigger.Monthly:
                    // Monthly tasks need this second option to tell day-of-month scheduling from
                    // week-of-month scheduling.
                    var monthTrigger = scheduledTask.crm7_MonthTrigger.Value;
                    switch (monthTrigger) {
                        case (int) crm7_scheduledtask_crm7_MonthTrigger.Day:
                            dto = new MonthlyDayTriggerDto();
                            break;
                        case (int) crm7_scheduledtask_crm7_MonthTrigger.Week:
                            dto = new MonthlyWeekTriggerDto();
                            break;
                        default:
                            throw new Exception("Monthly Trigger Dto can not be resolved");
                    }
                    break;
                default:
                    throw new Exception("Trigger Dto can not be resolved");
            }

            // Each subtype reads only its own columns here; the monthly ones also read the shared
            // month list through the base class.
            dto.Assign(scheduledTask);
            return dto;
        }
    }
}
