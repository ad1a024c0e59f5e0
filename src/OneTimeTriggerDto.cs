/*
 * One-off trigger: there is no interval to read, and the next date is the input itself. The run
 * list holds only that single time, so its string shows one date and time tagged UTC.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RENVADEX.CRM.SDK.Core {
    public class OneTimeTriggerDto : TriggerDto {
        /// <summary>
        /// Nothing to copy; the start time alone defines this trigger.
        /// </summary>
        internal override void Assign(crm7_scheduledtask scheduledTask) { }

        internal override DateTime GetNextDate(DateTime dateTime) {
            return dateTime;
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            var date = startTime.ToShortDateString();
            return $"OneTime; At {time} (UTC) on {date}";
        }

        public override List<DateTime> GetNextFiveDates(DateTime dateTime) {
            // Always holds one entry, despite the method name.
            var dateTimes = new List<DateTime>() {
                dateTime
            };
            return dateTimes;
        }

        public override string GetNextFiveDatesString(DateTime dateTime) {
            var dates = GetNextFiveDates(dateTime);
            var builder = new StringBuilder();
            foreach (var date in dates) {
                builder.Append(date.ToShortDateString());
                builder.Append(" ");
                builder.Append(date.ToShortTimeString());
                builder.Append(", ");
            }

            // Trimming removes the lone trailing ", ", giving "date time (UTC)".
            return $"{builder.ToString().Trim().TrimEnd(',')} (UTC)";
        }
    }
}
