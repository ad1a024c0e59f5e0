/*
 * Daily trigger: Assign reads the task's daily interval, GetNextDate adds that many days, and
 * GetSummary renders a readable schedule line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace RENVADEX.CRM.SDK.Core {
    public class DayTriggerDto : TriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            // A missing interval becomes 0, which the Range attribute below reports as invalid.
            Recurrence = scheduledTask.crm7_DailyRecurrence.GetValueOrDefault();
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            return dateTime.AddDays(Recurrence);
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            // An interval of 1 prints no number, giving "every day"; 3 gives "every 3 days", with
            // the space coming from dayStr.
            var recurrenceStr = Recurrence > 1 ? Recurrence.ToString(CultureInfo.InvariantCulture) : string.Empty;
            var dayStr = Recurrence > 1 ? " days" : "day";
            var dateStr = startTime.ToShortDateString();
            return $"Daily; At {time} (UTC) every {recurrenceStr}{dayStr}, starting {dateStr}";
        }

        [Range(1, int.MaxValue, ErrorMessage = "Recurrence must be greater than zero.")]
        public int Recurrence { get; private set; }
    }
}
