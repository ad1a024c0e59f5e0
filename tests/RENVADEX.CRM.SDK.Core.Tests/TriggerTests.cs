/*
 * Tests turning crm7_scheduledtask records into trigger and task DTOs, and what those DTOs
 * compute: the next five run dates, their text form, the summary, and the validation messages.
 * Task builds a record with the required fields set and lets a callback change it, and
 * SchedulerTests reuses it to build its tasks. Triggers supplies one row per trigger kind, and
 * InvalidTasks one row per failing record. Every expected string is written in invariant-culture
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading;
using Microsoft.Xrm.Sdk;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class TriggerTests
    {
        public TriggerTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// The assembly reference gets a fresh Guid for each call. The callback runs after the
        /// defaults are set, so it can override them or clear them, as InvalidTasks does with the
        /// name and the assembly.
        /// </summary>
        internal static crm7_scheduledtask Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger trigger, Action<crm7_scheduledtask> assign = null)
        {
            var task = new crm7_scheduledtask
            {
                crm7_name = "Nightly", crm7_Description = "Runs the nightly work", crm7_SIPPluginId = "TestMessages#OneWayPassTest",
                crm7_Assembly = new EntityReference(crm7_pluginassembly.EntityLogicalName, Guid.NewGuid()),
                crm7_Trigger = new OptionSetValue((int)trigger)
            };
            assign?.Invoke(task);
            return task;
        }

        private static DateTime[] Dates(params string[] dates)
        {
            return dates.Select(c => DateTime.Parse(c, CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void DailyTriggerRunsEveryRecurrenceDaysAtTheSameTime()
        {
            var task = Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily, c => c.crm7_DailyRecurrence = 2);
            // Starting 30 Dec 2024 at 09:15 with a 2-day recurrence, the first run is 1 Jan, then
            // every two days to 9 Jan; the start itself is not returned.
            var start = new DateTime(2024, 12, 30, 9, 15, 0);

            // ToTriggerDto gives only the trigger, with no validation step.
            var trigger = task.ToTriggerDto();

            Assert.Equal(Dates("2025-01-01 09:15", "2025-01-03 09:15", "2025-01-05 09:15", "2025-01-07 09:15", "2025-01-09 09:15"), trigger.GetNextFiveDates(start));
            // When all dates share one time, the text lists bare dates and names the time once.
            // The Minute and Hour rows instead put a time on each date and end with "(All Times
            // UTC)".
            Assert.Equal("01/01/2025, 01/03/2025, 01/05/2025, 01/07/2025, 01/09/2025 At 09:15 (UTC)", trigger.GetNextFiveDatesString(start));
        }

        public static IEnumerable<object[]> Triggers()
        {
            // The one-time trigger is the only row where the start itself comes back as the single
            // run.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Once), "2024-12-31 23:30",
                Dates("2024-12-31 23:30"), "12/31/2024 23:30 (UTC)", "OneTime; At 23:30 (UTC) on 12/31/2024" };
            // From 23:30 every 15 minutes, the runs cross midnight into 01/01/2025.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Minute, c => c.crm7_MinuteRecurrence = 15), "2024-12-31 23:30",
                Dates("2024-12-31 23:45", "2025-01-01 00:00", "2025-01-01 00:15", "2025-01-01 00:30", "2025-01-01 00:45"),
                "12/31/2024 23:45, 01/01/2025 00:00, 01/01/2025 00:15, 01/01/2025 00:30, 01/01/2025 00:45 (All Times UTC)",
                "Minute; At 23:30 (UTC) every 15 minutes, starting 12/31/2024" };
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Hour, c => c.crm7_HourRecurrence = 1), "2024-12-31 22:00",
                Dates("2024-12-31 23:00", "2025-01-01 00:00", "2025-01-01 01:00", "2025-01-01 02:00", "2025-01-01 03:00"),
                "12/31/2024 23:00, 01/01/2025 00:00, 01/01/2025 01:00, 01/01/2025 02:00, 01/01/2025 03:00 (All Times UTC)",
                "Hourly; At 22:00 (UTC) every hour, starting 12/31/2024" };
            // Starting Wednesday 25 Dec, Friday the 27th falls in the start week. The week of 30
            // Dec is skipped by the 2-week recurrence, then 6 and 10 Jan run, then 20 and 24 Jan.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Weekly, c => { c.crm7_WeeklyRecurrence = 2; c.crm7_WeeklyDaysOfWeekIntervalValue = "Monday;Friday;"; }), "2024-12-25 10:00",
                Dates("2024-12-27 10:00", "2025-01-06 10:00", "2025-01-10 10:00", "2025-01-20 10:00", "2025-01-24 10:00"),
                "12/27/2024, 01/06/2025, 01/10/2025, 01/20/2025, 01/24/2025 At 10:00 (UTC)",
                "Weekly; At 10:00 (UTC) every 2 weeks on Monday, Friday, starting 12/25/2024" };
            // Day 30 falls on the last day of February; "Last" is the month's last day.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Monthly, c => { c.crm7_MonthTrigger = new OptionSetValue((int)crm7_scheduledtask_crm7_MonthTrigger.Day); c.crm7_MonthlyRecurenceValue = "January;February;December"; c.crm7_MonthlyDaysOfMonthIntervalValue = "30;Last"; }), "2024-12-31 08:00",
                Dates("2025-01-30 08:00", "2025-01-31 08:00", "2025-02-28 08:00", "2025-12-30 08:00", "2025-12-31 08:00"),
                "01/30/2025, 01/31/2025, 02/28/2025, 12/30/2025, 12/31/2025 At 08:00 (UTC)",
                "Monthly; At 08:00 (UTC) on day 30, Last of January, February, December, starting 12/31/2024" };
            // January 2025 and 2026 start mid-week, so their first week has no Monday.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Monthly, c => { c.crm7_MonthTrigger = new OptionSetValue((int)crm7_scheduledtask_crm7_MonthTrigger.Week); c.crm7_MonthlyRecurenceValue = "January;December"; c.crm7_MonthlyWeeksOfMonthIntervalValue = "First;Last"; c.crm7_MonthlyWeekDaysIntervalValue = "Monday"; }), "2024-12-20 07:45",
                Dates("2024-12-30 07:45", "2025-01-27 07:45", "2025-12-01 07:45", "2025-12-29 07:45", "2026-01-26 07:45"),
                "12/30/2024, 01/27/2025, 12/01/2025, 12/29/2025, 01/26/2026 At 07:45 (UTC)",
                "Monthly; Runs At 07:45 (UTC) on the First, Last Monday, each January, December starting 12/20/2024" };
        }

        [Theory]
        [MemberData(nameof(Triggers))]
        public void TriggerGivesItsNextRunsAndSummary(crm7_scheduledtask task, string start, DateTime[] nextFive, string nextFiveText, string summary)
        {
            var startDate = DateTime.Parse(start, CultureInfo.InvariantCulture);
            // The same start is stored on the task and passed to every computation below.
            task.crm7_Start = startDate;

            var dto = task.ToScheduledTaskDto();

            // If validation fails, the assertion message lists every validation error.
            Assert.True(dto.TryValidate(out var results), string.Join(", ", results.Select(c => c.ErrorMessage)));
            Assert.Equal(nextFive, dto.Trigger.GetNextFiveDates(startDate));
            Assert.Equal(nextFiveText, dto.Trigger.GetNextFiveDatesString(startDate));
            Assert.Equal(summary, dto.Trigger.GetSummary(startDate));
        }

        [Fact]
        public void UnsetOrUnknownTriggerIsRefused()
        {
            // A record with no trigger fails with a NullReferenceException, while an unlisted
            // trigger value or month-trigger value fails with a plain Exception carrying its own
            // message.
            Assert.Throws<NullReferenceException>(() => new crm7_scheduledtask().ToTriggerDto());
            Assert.Equal("Trigger Dto can not be resolved",
                Assert.Throws<Exception>(() => Task((crm7_scheduledtask_crm7_SITF_crm7_Trigger)42).ToTriggerDto()).Message);
            Assert.Equal("Monthly Trigger Dto can not be resolved",
                Assert.Throws<Exception>(() => Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Monthly, c => c.crm7_MonthTrigger = new OptionSetValue(42)).ToTriggerDto()).Message);
        }

        [Fact]
        public void DateWithATimeOnTheLastDayOfItsWeekFallsInThatWeek()
        {
            // Saturday 4 Jan 2025 at 10:00 falls in the month's first week, Wednesday 1 Jan to 4
            // Jan, even though the week's end is given as midnight.
            var week = new DateTime(2025, 1, 4, 10, 0, 0).GetWeekForMonth();

            Assert.Equal(new DateTime(2025, 1, 1), week.Item2);
            Assert.Equal(new DateTime(2025, 1, 4), week.Item3);
        }

        public static IEnumerable<object[]> InvalidTasks()
        {
            // A single record can fail two rules at once, and both messages are reported.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily, c => { c.crm7_DailyRecurrence = 1; c.crm7_name = ""; c.crm7_Assembly = null; }), new[] { "Name is required.", "Assembly is required" } };
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Minute, c => c.crm7_MinuteRecurrence = 0), new[] { "Recurrence must be greater than zero." } };
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Weekly, c => c.crm7_WeeklyRecurrence = 1), new[] { "Days of the week are required." } };
            // A weekday alone is not enough for a monthly week trigger: months and weeks of the
            // month must also be set.
            yield return new object[] { Task(crm7_scheduledtask_crm7_SITF_crm7_Trigger.Monthly, c => { c.crm7_MonthTrigger = new OptionSetValue((int)crm7_scheduledtask_crm7_MonthTrigger.Week); c.crm7_MonthlyWeekDaysIntervalValue = "Monday"; }), new[] { "Months are required.", "Weeks of the month are required." } };
        }

        [Theory]
        [MemberData(nameof(InvalidTasks))]
        public void InvalidTaskFailsValidationWithItsMessages(crm7_scheduledtask task, string[] messages)
        {
            Assert.False(task.ToScheduledTaskDto().TryValidate(out List<ValidationResult> results));
            // Both lists are sorted, so the order of the errors does not matter, but their count
            // and text must match.
            Assert.Equal(messages.OrderBy(c => c), results.Select(c => c.ErrorMessage).OrderBy(c => c));
        }
    }
}
