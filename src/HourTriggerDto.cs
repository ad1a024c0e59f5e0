/*
 * Hourly trigger: Assign reads the task's hour interval, GetNextDate steps forward that many
 * hours, and the two string methods describe the schedule and the upcoming run times, both
 * labelled as UTC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;

namespace RENVADEX.CRM.SDK.Core {
    public class HourTriggerDto : TriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            // A missing interval reads as 0 and fails the Range check.
            Recurrence = scheduledTask.crm7_HourRecurrence.GetValueOrDefault();
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            return dateTime.AddHours(Recurrence);
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            // Interval 1 yields "every hour"; 6 yields "every 6 hours".
            var recurrenceStr = Recurrence > 1 ? Recurrence.ToString(CultureInfo.InvariantCulture) : string.Empty;
            var hourStr = Recurrence > 1 ? " hours" : "hour";
            var dateStr = startTime.ToShortDateString();
            return $"Hourly; At {time} (UTC) every {recurrenceStr}{hourStr}, starting {dateStr}";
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

            // Each date ends with ", "; Trim drops the trailing space and TrimEnd drops the comma,
            // so two runs print as "d1 t1, d2 t2 (All Times UTC)".
            return $"{builder.ToString().Trim().TrimEnd(',')} (All Times UTC)";
        }

        [Range(1, int.MaxValue, ErrorMessage = "Recurrence must be greater than zero.")]
        public int Recurrence { get; private set; }
    }
}
