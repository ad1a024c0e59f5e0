using System;
using System.Linq;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core {
    /// <summary>
    /// Runs on create and update of a scheduled task, registered after the record is saved: it
    /// validates the task, writes its summary and next dates, and gives an enabled task its first
    /// job.
    /// </summary>
    public class ScheduledTaskPluginRunner : PluginRunner {
        internal override void InternalExecute() {
            // Depth above 1 is this plugin's own update of the task below.
            if (PluginExecutionContext.Depth > 1) return;
            if (PluginExecutionContext.MessageName != "Create" && PluginExecutionContext.MessageName != "Update") return;
            if (CombinedEntity == null) return;

            var scheduledTaskDto = CombinedEntity.ToEntity<crm7_scheduledtask>().ToScheduledTaskDto();
            if (!scheduledTaskDto.TryValidate(out var results))
                throw new InvalidPluginExecutionException(string.Join(Environment.NewLine, results.Select(c => c.ErrorMessage)));

            var scheduledTaskId = PluginExecutionContext.PrimaryEntityId;
            var scheduledTask = new crm7_scheduledtask {
                Id = scheduledTaskId,
                crm7_Summary = scheduledTaskDto.Trigger.GetSummary(scheduledTaskDto.ScheduledStart),
                crm7_NextFiveDates = scheduledTaskDto.Trigger.GetNextFiveDatesString(scheduledTaskDto.ScheduledStart)
            };
            Context.Attach(scheduledTask);

            if (scheduledTaskDto.Enabled && scheduledTaskDto.NextJobId == 0) {
                const int nextJobId = 1;
                scheduledTask.crm7_NextJobId = nextJobId;
                Context.AddObject(ScheduledTaskJobPluginRunner.NewPendingJob(nextJobId, scheduledTaskId, scheduledTaskDto.ScheduledStart));
            }

            Context.UpdateObject(scheduledTask);
            Context.SaveChanges();
        }
    }
}
