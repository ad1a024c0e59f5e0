/*
 * Tests the scheduled-task plug-ins against an in-memory OrganizationService. Creating a task
 * through ScheduledTaskPlugin fills in its summary, its next five dates and its first job. Saving
 * a job through ScheduledTaskJobPlugin can create the next job and log records. Each test builds
 * its own service, so stored records and the Changes list never carry over between tests.
 * CreateTask and Stored read records back from the service, so the assertions check what the
 * plug-ins wrote rather than the entities the test built.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using RENVADEX.CRM.SDK.Core.Stubs;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class SchedulerTests
    {
        /// <summary>
        /// Start is the task's first run. The first job is scheduled at Start itself, while the
        /// every-2-days next dates begin two days later, on 01/08.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2025, 1, 6, 22, 30, 0);

        public SchedulerTests()
        {
            // xUnit creates a new instance for each test, so the invariant culture is in place
            // before every test and the expected MM/dd/yyyy strings match on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// A task daily every 2 days from Start, created through the task plug-in.
        /// </summary>
        private static crm7_scheduledtask CreateTask(OrganizationService service, bool enabled, crm7_scheduledtaskjoblog_crm7_LogLevel logLevel = crm7_scheduledtaskjoblog_crm7_LogLevel.Info)
        {
            // TriggerTests.Task fills in the required name, plug-in id and assembly, and the
            // callback adds recurrence 2, Start, the enabled flag and the log level.
            var task = TriggerTests.Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily, c =>
            {
                c.crm7_DailyRecurrence = 2; c.crm7_Start = Start; c.crm7_Enabled = enabled; c.crm7_LogLevel = new OptionSetValue((int)logLevel);
            });
            // The record goes through the post-operation Create stage, and the plug-in writes its
            // results into the given service.
            var context = PluginPipeline.Context("Create", PluginPipeline.PostOperation, task);
            new ScheduledTaskPlugin().Run(context, service);
            // The task is read back with all columns under the context's primary id, so the caller
            // sees the fields the plug-in set.
            return Stored<crm7_scheduledtask>(service, context.PrimaryEntityId);
        }

        /// <summary>
        /// The new T is created only to get its LogicalName for the retrieve.
        /// </summary>
        private static T Stored<T>(OrganizationService service, Guid id) where T : Entity, new()
        {
            return (T)service.Retrieve(new T().LogicalName, id, new ColumnSet(true));
        }

        private static crm7_ScheduledTaskJob[] Jobs(OrganizationService service)
        {
            // Ordering by name puts "Job 000001" before "Job 000002", so index 0 is always the
            // earliest job.
            return new XrmContext(service).CreateQuery<crm7_ScheduledTaskJob>().OrderBy(c => c.crm7_name).ToArray();
        }

        private static SerializedPluginExecutionContext JobUpdate(crm7_ScheduledTaskJob job, crm7_scheduledtaskjob_crm7_JobStatus status)
        {
            // Only the status varies between tests. The completion time is fixed at 23:59 on the
            // Start day.
            var target = new crm7_ScheduledTaskJob { Id = job.Id, crm7_JobStatus = new OptionSetValue((int)status), crm7_ActualCompletion = new DateTime(2025, 1, 6, 23, 59, 0) };
            return PluginPipeline.Context("Update", PluginPipeline.PostOperation, target, job);
        }

        [Fact]
        public void CreatedTaskGetsItsSummaryNextDatesAndFirstJob()
        {
            var service = new OrganizationService();

            var task = CreateTask(service, true);

            Assert.Equal("Daily; At 22:30 (UTC) every 2 days, starting 01/06/2025", task.crm7_Summary);
            Assert.Equal("01/08/2025, 01/10/2025, 01/12/2025, 01/14/2025, 01/16/2025 At 22:30 (UTC)", task.crm7_NextFiveDates);
            // NextJobId matches the number of the job just issued: 1 here, and 2 once the
            // completed job has produced the next one.
            Assert.Equal(1, task.crm7_NextJobId);
            var job = Assert.Single(Jobs(service));
            Assert.Equal(new object[] { "Job 000001", task.Id, Start, (int)crm7_scheduledtaskjob_crm7_JobStatus.Pending, "Pending Execution" },
                new object[] { job.crm7_name, job.crm7_ScheduledTask.Id, job.crm7_ScheduledStart, job.crm7_JobStatus.Value, job.crm7_JobStatusReason });
        }

        [Fact]
        public void InvalidTaskIsRefusedWithTheValidationMessages()
        {
            var service = new OrganizationService();
            // A minute recurrence of 0 breaks the recurrence rule, so the record fails validation.
            var task = TriggerTests.Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Minute, c => { c.crm7_MinuteRecurrence = 0; c.crm7_Enabled = true; });

            var exception = Assert.Throws<InvalidPluginExecutionException>(() => new ScheduledTaskPlugin().Run(PluginPipeline.Context("Create", PluginPipeline.PostOperation, task), service));

            Assert.Equal("Recurrence must be greater than zero.", exception.Message);
            // The refusal happens before any job is written.
            Assert.Empty(Jobs(service));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DisabledTaskOrUpdatedTaskWithAJobGetsNoNewJob(bool update)
        {
            var service = new OrganizationService();
            // The update case needs an enabled task so that it already has its first job. The
            // other case creates a disabled task.
            var task = CreateTask(service, update);
            if (update)
                new ScheduledTaskPlugin().Run(PluginPipeline.Context("Update", PluginPipeline.PostOperation, new crm7_scheduledtask { Id = task.Id, crm7_DailyRecurrence = 3 }, task), service);

            task = Stored<crm7_scheduledtask>(service, task.Id);
            // With recurrence 3 from 01/06, the dates become 01/09, 01/12 and onward. The disabled
            // task still gets its every-2-days dates, so next dates do not depend on Enabled.
            Assert.Equal(update ? "01/09/2025, 01/12/2025, 01/15/2025, 01/18/2025, 01/21/2025 At 22:30 (UTC)" : "01/08/2025, 01/10/2025, 01/12/2025, 01/14/2025, 01/16/2025 At 22:30 (UTC)", task.crm7_NextFiveDates);
            Assert.Equal(update ? 1 : 0, Jobs(service).Length);
            // The disabled task never received a job, so its NextJobId stays null. The updated
            // task keeps 1 from its creation.
            Assert.Equal(update ? 1 : (int?)null, task.crm7_NextJobId);
        }

        [Fact]
        public void CompletedJobGetsTheNextJobAndBothJobsALogRecord()
        {
            var service = new OrganizationService();
            var task = CreateTask(service, true);

            // Marking job 1 Complete is what makes the job plug-in schedule the following run.
            new ScheduledTaskJobPlugin().Run(JobUpdate(Jobs(service)[0], crm7_scheduledtaskjob_crm7_JobStatus.Complete), service);

            var jobs = Jobs(service);
            // The next job starts at 01/08 22:30, which is Start plus the 2-day recurrence.
            Assert.Equal(new object[] { "Job 000002", task.Id, new DateTime(2025, 1, 8, 22, 30, 0), (int)crm7_scheduledtaskjob_crm7_JobStatus.Pending, "Pending Execution" },
                new object[] { jobs[1].crm7_name, jobs[1].crm7_ScheduledTask.Id, jobs[1].crm7_ScheduledStart, jobs[1].crm7_JobStatus.Value, jobs[1].crm7_JobStatusReason });
            Assert.Equal(2, Stored<crm7_scheduledtask>(service, task.Id).crm7_NextJobId);
            // Log numbering is per job: each job has written one log, so both show NextLogId 1 and
            // both logs are named Id 000001.
            Assert.Equal(new int?[] { 1, 1 }, jobs.Select(c => c.crm7_NextLogId));
            var logs = new XrmContext(service).CreateQuery<crm7_scheduledtaskjoblog>().ToArray();
            Assert.Equal(new[]
            {
                jobs[0].Id + " Id 000001 Scheduled Task Job Status Changed to: Complete", jobs[1].Id + " Id 000001 Next Scheduled Task Job Created"
            }, logs.Select(c => c.crm7_ScheduledTaskJob.Id + " " + c.crm7_name + " " + c.crm7_Message));
        }

        /// <summary>
        /// In each of these cases the job plug-in should write nothing except the job update
        /// itself.
        /// </summary>
        [Theory]
        [InlineData("disabled task", crm7_scheduledtaskjob_crm7_JobStatus.Complete)]
        [InlineData("same status", crm7_scheduledtaskjob_crm7_JobStatus.Pending)]
        [InlineData("depth 3", crm7_scheduledtaskjob_crm7_JobStatus.Cancel)]
        [InlineData("in work", crm7_scheduledtaskjob_crm7_JobStatus.InWork)]
        public void JobSaveThatSchedulesNothingChangesOnlyTheJob(string kind, crm7_scheduledtaskjob_crm7_JobStatus status)
        {
            var service = new OrganizationService();
            var task = CreateTask(service, true);
            if (kind == "disabled task")
                service.Update(new crm7_scheduledtask { Id = task.Id, crm7_Enabled = false });
            var context = JobUpdate(Jobs(service)[0], status);
            if (kind == "depth 3")
                context.Depth = 3;
            // Changes recorded by the setup are cleared, so only the writes from the plug-in run
            // below are counted.
            service.Changes.Clear();

            new ScheduledTaskJobPlugin().Run(context, service);

            // Exactly one change, an Update of the job entity, means no new job, no task update
            // and no log record were written.
            Assert.Equal(new[] { "Update crm7_scheduledtaskjob" }, service.Changes.Select(c => c.Key + " " + c.Value.LogicalName));
        }

        [Fact]
        public void LoggerWritesTheTasksLevelAndMoreSevereLevelsOnly()
        {
            var service = new OrganizationService();
            // With level Warn, Debug and Info messages should be dropped.
            CreateTask(service, true, crm7_scheduledtaskjoblog_crm7_LogLevel.Warn);
            var logger = new ScheduledTaskLogger(new XrmContext(service), Jobs(service)[0].Id);

            // Each message is its level's name, which makes the written levels easy to read back.
            foreach (var level in new[] { LoggerLevel.Debug, LoggerLevel.Info, LoggerLevel.Warn, LoggerLevel.Error, LoggerLevel.Fatal })
                logger.Log(level, level.ToString());

            // The three kept messages are numbered 000001 to 000003 in the order they were
            // written, with no gaps for the dropped levels.
            Assert.Equal(new[] { "Id 000001 Warn", "Id 000002 Error", "Id 000003 Fatal" },
                new XrmContext(service).CreateQuery<crm7_scheduledtaskjoblog>().OrderBy(c => c.crm7_name).ToArray().Select(c => c.crm7_name + " " + c.crm7_Message));
            // The job's NextLogId ends at 3, the count of logs actually written.
            Assert.Equal(3, Jobs(service)[0].crm7_NextLogId);
        }
    }
}
