using System;
using Microsoft.Xrm.Sdk;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class TriggerTests
    {
        [Fact]
        public void DailyTriggerRunsEveryRecurrenceDaysAtTheSameTime()
        {
            var task = new crm7_scheduledtask
            {
                crm7_Trigger = new OptionSetValue((int)crm7_scheduledtask_crm7_SITF_crm7_Trigger.Daily),
                crm7_DailyRecurrence = 2
            };
            var start = new DateTime(2024, 12, 30, 9, 15, 0);

            var dates = task.ToTriggerDto().GetNextFiveDates(start);

            Assert.Equal(new[]
            {
                new DateTime(2025, 1, 1, 9, 15, 0), new DateTime(2025, 1, 3, 9, 15, 0), new DateTime(2025, 1, 5, 9, 15, 0),
                new DateTime(2025, 1, 7, 9, 15, 0), new DateTime(2025, 1, 9, 9, 15, 0)
            }, dates);
        }
    }
}
