/*
 * Monthly trigger on set days of the month: Assign fills the inherited months and this day list,
 * and GetNextDate picks the next matching date while keeping its input's time of day. GetSummary
 * prints both lists comma-separated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core {
    public class MonthlyDayTriggerDto : MonthlyTriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            base.Assign(scheduledTask);
            DaysOfMonth = scheduledTask.crm7_MonthlyDaysOfMonthIntervalValue;
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            // Candidates cover the input's year and the next, so a late-year run can roll into the
            // following year.
            var dates = DateTimeExtensions.GetMonthlyDayDataList(new[] {dateTime.Year, dateTime.Year + 1}, GetSelectedMonths(), GetSelectedDaysOfMonth());
            var nextDate = dates.FirstOrDefault(c => c > dateTime);
            // With no later candidate, FirstOrDefault gives DateTime.MinValue and the input date
            // is kept.
            if (nextDate == DateTime.MinValue) nextDate = dateTime;
            // Hour, minute and second come from dateTime; milliseconds are dropped.
            nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
            return nextDate;
        }

        private List<int> GetSelectedDaysOfMonth() {
            var daysOfMonth = DaysOfMonth.Split(';');
            return daysOfMonth
                .Where(dayOfMonth => !string.IsNullOrEmpty(dayOfMonth))
                .Select(dayOfMonth => string.CompareOrdinal(dayOfMonth, "Last") == 0 ? -1 : int.Parse(dayOfMonth))
                .ToList();
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            var days = StringExtensions.FromSemiColonToCommaDelimited(DaysOfMonth);
            var months = StringExtensions.FromSemiColonToCommaDelimited(Months);
            var date = startTime.ToShortDateString();
            return $"Monthly; At {time} (UTC) on day {days} of {months}, starting {date}";
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Days Of Month is required.")]
        public string DaysOfMonth { get; private set; }
    }
}
