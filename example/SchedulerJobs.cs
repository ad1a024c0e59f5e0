/*
 * Acts as the host for the scheduler plug-ins on a new OrganizationService. Only the plug-in
 * assembly "Sample.Jobs" is seeded, and the task Nightly is built in memory and handed straight to
 * ScheduledTaskPlugin as a PostOperation Create. A second task with only a name, a daily trigger
 * and a recurrence of 1 follows. The first stored job is then read back and passed to
 * ScheduledTaskJobPlugin as an Update target carrying Complete and a completion time. Finally,
 * every job is printed ordered by name, and every log record is printed with the name of its job.
 */
using System;
using System.Linq;
using Microsoft.Xrm.Sdk;
using RENVADEX.CRM.SDK.Core.Stubs;

namespace RENVADEX.CRM.SDK.Core.Example
{
    /// <summary>
    /// Calls the scheduler's plug-ins as the CRM server would: the task plug-in after a task is
    /// created, then the job plug-in after its first job is saved as complete.
    /// </summary>
    internal static class SchedulerJobs
    {
        public static void Run()
        {
            var service = new OrganizationService();
            // The task is never created on the service; the plug-in gets it only through the
            // context.
            var task = new crm7_scheduledtask
            {
                crm7_name = "Nightly", crm7_Description = "Runs the nightly work", crm7_SIPPluginId = "TestMessages#OneWayPassTest",
                crm7_Assembly = service.SeedPluginAssembly("Sample.Jobs").ToEntityReference(), crm7_Enabled = true,
                crm7_Start = new DateTime(2025, 1, 6, 22, 30, 0), crm7_Trigger = new OptionSetValue((int)crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily),
                crm7_DailyRecurrence = 2, crm7_LogLevel = new OptionSetValue((int)crm7_scheduledtaskjoblog_crm7_LogLevel.Info)
            };
            // Clears the assembly seeding, so the first step prints only what the plug-in writes.
            service.Changes.Clear();
            PluginJobs.Step("ScheduledTaskPlugin, Create of the task Nightly, daily every 2 days from 01/06/2025 22:30 (summary, next dates, first job)", service,
                () => new ScheduledTaskPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PostOperation, task), service));
            var invalid = new crm7_scheduledtask { crm7_name = "Broken", crm7_Trigger = new OptionSetValue((int)crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily), crm7_DailyRecurrence = 1 };
            PluginJobs.Step("ScheduledTaskPlugin, Create of a task with only a name and a daily trigger (refused after the create, which the server would roll back)", service,
                () => new ScheduledTaskPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PostOperation, invalid), service));

            // First throws if the Create step stored no job, so this line depends on that step
            // having succeeded.
            var job = new XrmContext(service).CreateQuery<crm7_ScheduledTaskJob>().First();
            // The target holds only the id and the two changed values, and the stored job goes
            // into the context beside it.
            var completion = new crm7_ScheduledTaskJob
            {
                Id = job.Id, crm7_JobStatus = new OptionSetValue((int)crm7_scheduledtaskjob_crm7_JobStatus.Complete),
                crm7_ActualCompletion = new DateTime(2025, 1, 6, 22, 41, 0)
            };
            PluginJobs.Step("ScheduledTaskJobPlugin, Update of Job 000001 to Complete at 01/06/2025 22:41 (next job, two log records)", service,
                () => new ScheduledTaskJobPlugin().Run(PluginPipeline.Context("Update", PluginPipeline.PostOperation, completion, job), service));

            Console.WriteLine("Jobs:");
            var records = new XrmContext(service);
            // ToList fixes the jobs so that each log record below can be matched to one of them.
            var jobs = records.CreateQuery<crm7_ScheduledTaskJob>().OrderBy(c => c.crm7_name).ToList();
            // Each job must have a status, because crm7_JobStatus.Value is read without a null
            // check.
            foreach (var record in jobs)
                Console.WriteLine("  {0}: {1:MM/dd/yyyy HH:mm}, status {2} ({3}), next log id {4}", record.crm7_name, record.crm7_ScheduledStart,
                    (crm7_scheduledtaskjob_crm7_JobStatus)record.crm7_JobStatus.Value, record.crm7_JobStatusReason, record.crm7_NextLogId);
            Console.WriteLine("Log records:");
            // Single throws if a log record's job is not among the listed jobs.
            foreach (var log in records.CreateQuery<crm7_scheduledtaskjoblog>().ToList())
                Console.WriteLine("  {0} on {1}: {2} {3}", log.crm7_name, jobs.Single(c => c.Id == log.crm7_ScheduledTaskJob.Id).crm7_name,
                    (crm7_scheduledtaskjoblog_crm7_LogLevel)log.crm7_LogLevel.Value, log.crm7_Message);
        }
    }
}
