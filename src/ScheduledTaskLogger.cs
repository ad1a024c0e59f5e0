/*
 * Writes log records for one job: each message at or above the task's configured level becomes a
 * log entry linked to the job and named from the job's own counter. The job and its task are
 * looked up lazily through the given context on first use and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

namespace RENVADEX.CRM.SDK.Core {
    public class ScheduledTaskLogger : LoggerBase {
        /// <summary>
        /// Only stores its arguments; no query runs until the level or the job is first needed.
        /// </summary>
        public ScheduledTaskLogger(OrganizationServiceContext context, Guid instanceId) {
            Context = context;
            InstanceId = instanceId;
        }

        public override bool IsEnabledFor(LoggerLevel loggerLevel) {
            // Reading Value assumes the task has a log level set.
            var taskLevel = Task.crm7_LogLevel.Value;
            var jobLevel = GetJobLogLevel(loggerLevel);
            // A message is written when its level number is at least the task's level; the option
            // values rise with severity, so the task's level and every more severe level are written.
            return jobLevel >= taskLevel;
        }

        public int GetJobLogLevel(LoggerLevel loggerLevel) {
            switch (loggerLevel) {
                case LoggerLevel.Off: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Off;
                case LoggerLevel.Fatal: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Fatal;
                case LoggerLevel.Error: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Error;
                case LoggerLevel.Warn: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Warn;
                case LoggerLevel.Info: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Info;
                case LoggerLevel.Debug: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Debug;
                // All has no option of its own and is stored as Debug.
                case LoggerLevel.All: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Debug;
                // Unknown levels are treated as Off.
                default: return (int)crm7_scheduledtaskjoblog_crm7_LogLevel.Off;
            }
        }

        public override void Log(LoggerLevel loggerLevel, string message) {
            // Disabled levels return before any record or counter changes.
            if (!IsEnabledFor(loggerLevel)) return;
            // GetLogName runs inside this initializer, so the job's counter update is queued
            // before the log is added, and SaveChanges writes both.
            var log = new crm7_scheduledtaskjoblog {
                    crm7_ScheduledTaskJob = new EntityReference("crm7_scheduledtaskjob", Job.Id),
                    crm7_name = GetLogName(),
                    crm7_LogLevel = new OptionSetValue(GetJobLogLevel(loggerLevel)),
                    crm7_Message = message
            };
            Context.AddObject(log);
            Context.SaveChanges();
        }

        private string GetLogName() {
            // A null counter starts at 0, so the first name is "Id 000001"; a counter of 7 gives
            // "Id 000008".
            var nextId = Job.crm7_NextLogId.GetValueOrDefault();
            nextId++;
            Job.crm7_NextLogId = nextId;
            // SaveChanges leaves no record attached, so the cached job is attached again for the
            // next log.
            if (!Context.IsAttached(Job)) Context.Attach(Job);
            Context.UpdateObject(Job);
            return $"Id {nextId.ToString().PadLeft(6, '0')}";
        }
        
        public OrganizationServiceContext Context { get; private set; }
        
        public Guid InstanceId { get; private set; }

        public crm7_scheduledtask Task {
            get {
                if (_Task != null) return _Task;
                var id = Job.crm7_ScheduledTask.Id;
                // Found through the job's task reference; First throws when no such task exists.
                _Task = Context.CreateQuery<crm7_scheduledtask>().Where(c => c.Id == id).First();
                return _Task;
            }
        }

        public crm7_ScheduledTaskJob Job {
            get {
                if (_Job != null) return _Job;
                // Looked up by the id given to the constructor and cached, so the counter keeps
                // rising across messages from one logger.
                _Job = Context.CreateQuery<crm7_ScheduledTaskJob>().Where(c => c.Id == InstanceId).First();
                return _Job;
            }
        }

        private crm7_scheduledtask _Task;
        private crm7_ScheduledTaskJob _Job;
    }
}
