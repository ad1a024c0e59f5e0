using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core {
    /// <summary>
    /// Trigger that runs on chosen weekdays, every Recurrence weeks. Weeks run Sunday to Saturday.
    /// </summary>
    public class WeekTriggerDto : TriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            Recurrence = scheduledTask.crm7_WeeklyRecurrence.GetValueOrDefault();
            DaysOfWeek = scheduledTask.crm7_WeeklyDaysOfWeekIntervalValue;
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            var selectedDays = DaysOfWeek.ToDaysOfWeek();
            // A chosen weekday later in the same week comes first.
            var endOfWeek = dateTime.GetLastDayOfWeek().AbsoluteEnd();
            for (var day = dateTime.AddDays(1); day <= endOfWeek; day = day.AddDays(1))
                if (selectedDays.Contains(day.DayOfWeek)) return day;

            // Otherwise the first chosen weekday of the week Recurrence weeks on, at the same time
            // of day.
            var startOfWeek = dateTime.GetFirstDayOfWeek().AbsoluteStart().AddDays(7 * Recurrence) + dateTime.TimeOfDay;
            return Enumerable.Range(0, 7).Select(c => startOfWeek.AddDays(c)).First(c => selectedDays.Contains(c.DayOfWeek));
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            var recurrenceStr = Recurrence > 1 ? Recurrence.ToString(CultureInfo.InvariantCulture) : string.Empty;
            var weekStr = Recurrence > 1 ? " weeks" : "week";
            var days = StringExtensions.FromSemiColonToCommaDelimited(DaysOfWeek);
            var dateStr = startTime.ToShortDateString();
            return $"Weekly; At {time} (UTC) every {recurrenceStr}{weekStr} on {days}, starting {dateStr}";
        }

        [Range(1, int.MaxValue, ErrorMessage = "Recurrence must be greater than zero.")]
        public int Recurrence { get; private set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Days of the week are required.")]
        public string DaysOfWeek { get; private set; }
    }
}
