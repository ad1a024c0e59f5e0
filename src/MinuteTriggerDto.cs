/*
 * Minute-based trigger: Assign reads the task's minute interval and GetNextDate adds that many
 * minutes. The summary and next-run strings use the short date and time formats of the current
 * culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;

namespace RENVADEX.CRM.SDK.Core {
    public class MinuteTriggerDto : TriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            // A missing interval becomes 0, which the Range attribute rejects.
            Recurrence = scheduledTask.crm7_MinuteRecurrence.GetValueOrDefault();
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            return dateTime.AddMinutes(Recurrence);
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            // With interval 1 the text reads "every minute"; with 15 it reads "every 15 minutes".
            var recurrenceStr = Recurrence > 1 ? Recurrence.ToString(CultureInfo.InvariantCulture) : string.Empty;
            var intervalStr = Recurrence > 1 ? " minutes" : "minute";
            var dateStr = startTime.ToShortDateString();
            return $"Minute; At {time} (UTC) every {recurrenceStr}{intervalStr}, starting {dateStr}";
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

            // The trailing ", " is stripped in two steps, space then comma; with no dates the
            // result is just " (All Times UTC)" with a leading space.
            return $"{builder.ToString().Trim().TrimEnd(',')} (All Times UTC)";
        }

        [Range(1, int.MaxValue, ErrorMessage = "Recurrence must be greater than zero.")]
        public int Recurrence { get; private set; }
    }
}
