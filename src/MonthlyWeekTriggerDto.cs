/*
 * Monthly trigger by week of the month and weekday: Assign fills the inherited months plus the
 * week and weekday lists. GetNextDate picks the first later candidate over this year and the next,
 * and GetSummary prints all three lists comma-separated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core {
    public class MonthlyWeekTriggerDto : MonthlyTriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            // Must run first so that Months is set for GetSelectedMonths.
            base.Assign(scheduledTask);
            WeeksOfMonth = scheduledTask.crm7_MonthlyWeeksOfMonthIntervalValue;
            DaysOfWeek = scheduledTask.crm7_MonthlyWeekDaysIntervalValue;
        }

        internal override DateTime GetNextDate(DateTime dateTime) {
            var dates = DateTimeExtensions.GetMonthlyWeekDataList(new[] {dateTime.Year, dateTime.Year + 1}, GetSelectedMonths(), GetSelectedWeeks(), GetSelectedDayOfWeeks());
            // Takes the first candidate in list order that is strictly later than dateTime.
            var nextDate = dates.FirstOrDefault(c => c > dateTime);
            // An empty match yields DateTime.MinValue, so the input date is reused as the result.
            if (nextDate == DateTime.MinValue) nextDate = dateTime;
            // The date part comes from the candidate and the time of day from dateTime.
            nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
            return nextDate;
        }

        private List<DayOfWeek> GetSelectedDayOfWeeks() {
            return DaysOfWeek.ToDaysOfWeek();
        }

        private List<int> GetSelectedWeeks() {
            var weeks = WeeksOfMonth.Split(';');
            // Blank entries from leading or trailing semicolons are dropped before ToWeek.
            return weeks.Where(week => !string.IsNullOrEmpty(week)).Select(week => week.ToWeek()).ToList();
        }

        internal override string GetSummary(DateTime startTime) {
            var time = startTime.ToShortTimeString();
            var weeks = StringExtensions.FromSemiColonToCommaDelimited(WeeksOfMonth);
            var days = StringExtensions.FromSemiColonToCommaDelimited(DaysOfWeek);
            var months = StringExtensions.FromSemiColonToCommaDelimited(Months);
            var date = startTime.ToShortDateString();
            return $"Monthly; Runs At {time} (UTC) on the {weeks} {days}, each {months} starting {date}";
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Weeks of the month are required.")]
        public string WeeksOfMonth { get; private set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Days of the week are required.")]
        public string DaysOfWeek { get; private set; }
    }
}
