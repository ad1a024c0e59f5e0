/*
 * Reacts to job updates: when a job's status moves to Complete, Cancel or CompletewithErrors and
 * its task is enabled, it queues the next Pending job at the trigger's next date, bumps the task's
 * job counter and logs both events. Entities load lazily from the combined entity and are cached
 * per runner.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core {
    public class ScheduledTaskJobPluginRunner : PluginRunner {
        internal override void InternalExecute() {
            // Executions nested more than two levels deep are skipped, which limits chains started
            // by saves made inside plugin code.
            if (PluginExecutionContext.Depth > 2) return;

            if (PluginExecutionContext.MessageName == "Create") {
                HandleCreate();
            }
            else if (PluginExecutionContext.MessageName == "Update")
                HandleUpdate();
        }

        private void HandleUpdate() {
            // Only a status change counts, so re-saving a finished job does not queue a second
            // next job.
            if (!HasEnabledStatusChanged()) return;
            
            // Pending and In Work fall through with no action.
            switch (ScheduledTaskJobEntity.crm7_JobStatus.Value) {
                case (int) crm7_scheduledtaskjob_crm7_JobStatus.Complete:
                case (int) crm7_scheduledtaskjob_crm7_JobStatus.Cancel:
                case (int) crm7_scheduledtaskjob_crm7_JobStatus.CompletewithErrors:
                    CreateNextJob();
                    break;
            }
        }

        private void HandleCreate() { }

        private void CreateNextJob() {
            // A missing Enabled value counts as disabled.
            if (ScheduledTaskEntity.crm7_Enabled.GetValueOrDefault() == false) return;

            // With NextJobId 41 the new job is number 42, named "Job 000042".
            var nextJobId = ScheduledTaskEntity.crm7_NextJobId.GetValueOrDefault() + 1;
            var lastCompletionDate = ScheduledTaskJobEntity.crm7_ActualCompletion.GetValueOrDefault();
            // Counting starts from the completion day at the task's start time: a job finished at
            // 14:37 on a task starting at 09:00 gives 09:00 that day, which a daily trigger with
            // Recurrence 2 moves two days ahead.
            var lastCompletionTime = new DateTime(lastCompletionDate.Year, lastCompletionDate.Month, lastCompletionDate.Day, ScheduledTaskDto.ScheduledStart.Hour, ScheduledTaskDto.ScheduledStart.Minute, ScheduledTaskDto.ScheduledStart.Second);
            
            var job = NewPendingJob(nextJobId, ScheduledTaskEntity.Id, ScheduledTaskDto.Trigger.GetNextDate(lastCompletionTime));
            
            ScheduledTaskEntity.crm7_NextJobId = nextJobId;
            // The counter update and the new job go out in one SaveChanges call.
            Context.UpdateObject(ScheduledTaskEntity);
            Context.AddObject(job);
            Context.SaveChanges();

            // Logs come after the save because each logger loads its job record by id.
            Log(ScheduledTaskJobEntity.Id, LoggerLevel.Info, $"Scheduled Task Job Status Changed to: {StatusToString(ScheduledTaskJobEntity.crm7_JobStatus.Value)}");
            Log(job.Id, LoggerLevel.Info, "Next Scheduled Task Job Created");
        }

        /// <summary>
        /// A Pending job of the task, numbered and started as given.
        /// </summary>
        internal static crm7_ScheduledTaskJob NewPendingJob(int jobId, Guid scheduledTaskId, DateTime scheduledStart) {
            // PadLeft only widens, so numbers over six digits print in full.
            return new crm7_ScheduledTaskJob {
                crm7_name = $"Job {jobId.ToString(CultureInfo.InvariantCulture).PadLeft(6, '0')}",
                crm7_ScheduledTask = new EntityReference("crm7_scheduledtask", scheduledTaskId),
                crm7_ScheduledStart = scheduledStart,
                crm7_JobStatus = new OptionSetValue((int) crm7_scheduledtaskjob_crm7_JobStatus.Pending),
                crm7_JobStatusReason = "Pending Execution",
            };
        }

        private string StatusToString(int status) {
            switch (status) {
                case (int)crm7_scheduledtaskjob_crm7_JobStatus.Pending: return "Pending";
                case (int)crm7_scheduledtaskjob_crm7_JobStatus.InWork: return "In Work";
                case (int)crm7_scheduledtaskjob_crm7_JobStatus.Cancel: return "Canceled";
                case (int)crm7_scheduledtaskjob_crm7_JobStatus.Complete: return "Complete";
                case (int)crm7_scheduledtaskjob_crm7_JobStatus.CompletewithErrors: return "Complete with Errors.";
                default: return "Unknown";
            }
        }

        private void Log(Guid id, LoggerLevel loggerLevel, string message) {
            // A new logger is made per message and shares Context; it queries the job and task on
            // each call.
            var logger = new ScheduledTaskLogger(Context, id);
            logger.Log(loggerLevel, message);
        }

        private bool HasEnabledStatusChanged() {
            if (PreEntity == null) return false;
            var preValue = PreEntity.GetAttributeValue<OptionSetValue>("crm7_jobstatus").Value;
            var postValue = ScheduledTaskJobEntity.crm7_JobStatus.Value;
            return preValue != postValue;
        }

        internal crm7_ScheduledTaskJob ScheduledTaskJobEntity {
            get {
                // Returns null when there is no combined entity; otherwise the entity is converted
                // once, since attaching a second object with the same id to Context would fail.
                if (_ScheduledTaskJobEntity != null || CombinedEntity == null) return _ScheduledTaskJobEntity;
                _ScheduledTaskJobEntity = CombinedEntity.ToEntity<crm7_ScheduledTaskJob>();
                _ScheduledTaskJobEntity.Id = _ScheduledTaskJobEntity.crm7_ScheduledTaskJobId.GetValueOrDefault();
                Context.Attach(_ScheduledTaskJobEntity);
                return _ScheduledTaskJobEntity;
            }
        }

        internal crm7_scheduledtask ScheduledTaskEntity {
            get {
                if (_ScheduledTaskEntity != null || CombinedEntity == null) return _ScheduledTaskEntity;
                var id = ScheduledTaskJobEntity.crm7_ScheduledTask.Id;
                // Queried through Context, which tracks the result so that CreateNextJob can pass
                // it to UpdateObject; First throws if the task no longer exists.
                _ScheduledTaskEntity = Context.CreateQuery<crm7_scheduledtask>().Where(c => c.Id == id).First();
                return _ScheduledTaskEntity;
            }
        }

        internal ScheduledTaskDto ScheduledTaskDto {
            get {
                // Built once from the task record and reused for ScheduledStart and Trigger.
                if (_ScheduledTaskDto != null || ScheduledTaskEntity == null) return _ScheduledTaskDto;
                _ScheduledTaskDto = ScheduledTaskEntity.ToScheduledTaskDto();
                return _ScheduledTaskDto;
            }
        }

        private crm7_scheduledtask _ScheduledTaskEntity;
        private crm7_ScheduledTaskJob _ScheduledTaskJobEntity;
        private ScheduledTaskDto _ScheduledTaskDto;
    }
}
