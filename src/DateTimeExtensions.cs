/*
 * Converts English day, month and week-position names into DayOfWeek values and numbers, throwing
 * a plain Exception for any other text, and builds the date lists that monthly recurrence patterns
 * need. Weeks of a month are found by grouping the month's days by week-of-year number with Sunday
 * as first day, so a month's first and last groups may be partial weeks. GetMonthlyWeekDataList
 * takes week positions like those from ToWeek (-1 for the last) and weekdays like those from
 * ToDaysOfWeek. GetMonthlyDayDataList takes day-of-month numbers with -1 for the last day. The
 * remaining helpers give week and day boundaries around a single DateTime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Shared by the private GetWeekOfYear, which GetWeekOfMonth calls; assigning another
        /// calendar here changes week numbers for every caller.
        /// </summary>
        public static GregorianCalendar GregorianCalendar = new GregorianCalendar();

        public static DateTime GetFirstDayOfWeek(this DateTime sourceDateTime)
        {
            // DayOfWeek counts Sunday as 0, so subtracting its value lands on that week's Sunday
            // with the time of day kept: Wednesday 14:00 goes back 3 days to Sunday 14:00.
            return sourceDateTime.AddDays(-(int)sourceDateTime.DayOfWeek);
        }

        public static DateTime GetLastDayOfWeek(this DateTime sourceDateTime)
        {
            // Saturday is 6, so a Wednesday (3) moves forward 3 days and a Saturday stays put.
            return sourceDateTime.AddDays(DayOfWeek.Saturday - sourceDateTime.DayOfWeek);
        }

        public static DateTime AbsoluteStart(this DateTime dateTime)
        {
            return dateTime.Date;
        }

        public static DateTime AbsoluteEnd(this DateTime dateTime)
        {
            // Next midnight minus one tick gives 23:59:59.9999999 on the same date, the inclusive
            // end of the day.
            var result = dateTime.AbsoluteStart();

            result = result.AddDays(1);
            return result.AddTicks(-1);
        }

        /// <summary>
        /// Matches whole English names ignoring case; abbreviations, surrounding spaces and null
        /// match nothing and end in the exception.
        /// </summary>
        public static DayOfWeek ToDayOfWeek(this string dayOfWeek)
        {
            if (string.Compare("Sunday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Sunday;
            if (string.Compare("Monday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Monday;
            if (string.Compare("Tuesday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Tuesday;
            if (string.Compare("Wednesday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Wednesday;
            if (string.Compare("Thursday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Thursday;
            if (string.Compare("Friday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Friday;
            if (string.Compare("Saturday", dayOfWeek, StringComparison.OrdinalIgnoreCase) == 0)
                return DayOfWeek.Saturday;

            throw new Exception(string.Format("Value {0} is not a DayOfWeek", dayOfWeek));
        }

        /// <summary>
        /// Reads ';'-separated English day names; empty parts, such as the one after a trailing
        /// ';', are skipped.
        /// </summary>
        public static List<DayOfWeek> ToDaysOfWeek(this string daysOfWeek)
        {
            // Parts are not trimmed, so "Monday; Tuesday" throws on " Tuesday".
            return daysOfWeek.Split(';').Where(dayOfWeek => !string.IsNullOrEmpty(dayOfWeek)).Select(dayOfWeek => dayOfWeek.ToDayOfWeek()).ToList();
        }

        public static int ToMonth(this string month)
        {
            if (string.Compare("January", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 1;
            if (string.Compare("February", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 2;
            if (string.Compare("March", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 3;
            if (string.Compare("April", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 4;
            if (string.Compare("May", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 5;
            if (string.Compare("June", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 6;
            if (string.Compare("July", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 7;
            if (string.Compare("August", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 8;
            if (string.Compare("September", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 9;
            if (string.Compare("October", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 10;
            if (string.Compare("November", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 11;
            if (string.Compare("December", month, StringComparison.OrdinalIgnoreCase) == 0)
                return 12;

            throw new Exception(string.Format("Value {0} is not a Month", month));
        }

        /// <summary>
        /// Returns -1 for "Last", the value GetMonthlyWeekDataList reads as the month's final week
        /// group.
        /// </summary>
        public static int ToWeek(this string week)
        {
            if (string.Compare("First", week, StringComparison.OrdinalIgnoreCase) == 0)
                return 1;
            if (string.Compare("Second", week, StringComparison.OrdinalIgnoreCase) == 0)
                return 2;
            if (string.Compare("Third", week, StringComparison.OrdinalIgnoreCase) == 0)
                return 3;
            if (string.Compare("Fourth", week, StringComparison.OrdinalIgnoreCase) == 0)
                return 4;
            if (string.Compare("Last", week, StringComparison.OrdinalIgnoreCase) == 0)
                return -1;

            throw new Exception(string.Format("Value {0} is not a Week", week));
        }

        public static DateTime LastDayInMonth(this DateTime dateTime)
        {
            var daysInMonth = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);

            // Keeps the time to the millisecond but drops finer ticks and resets Kind to
            // Unspecified; for 15 February 2024 the day becomes 29.
            return new DateTime(dateTime.Year, dateTime.Month, daysInMonth, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond);
        }

        public static List<Tuple<int, DateTime, DateTime>> GetListOfWeeksForMonth(this DateTime dateTime)
        {
            return GetListOfWeeksForMonth(dateTime.Year, dateTime.Month);
        }

        /// <summary>
        /// Week ends are at midnight, so the date alone is compared, and Saturday 10:00 falls in
        /// the week that ends that Saturday.
        /// </summary>
        public static Tuple<int, DateTime, DateTime> GetWeekForMonth(this DateTime dateTime)
        {
            return GetListOfWeeksForMonth(dateTime).FirstOrDefault(item => dateTime.Date >= item.Item2 && dateTime.Date <= item.Item3);
        }

        public static List<Tuple<int, DateTime, DateTime>> GetListOfWeeksForMonth(int year, int month)
        {
            // Week numbers come from the current culture's calendar, not from the shared
            // GregorianCalendar field used by GetWeekOfMonth.
            var cal = CultureInfo.CurrentCulture.Calendar;
            var days = Enumerable.Range(1, cal.GetDaysInMonth(year, month));

            // Grouping by week number with Sunday as first day splits the month at each Sunday: a
            // month starting on Wednesday gets days 1 to 4 as its first group, and Sunday the 5th
            // opens the second.
            var query = from day in days
                        select new DateTime(year, month, day) into d
                        group d by cal.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);

            // Each tuple is (week number, first date, last date), both dates at midnight, in
            // calendar order because grouping keeps first-appearance order.
            return query.Select(g => Tuple.Create(g.Key, g.First(), g.Last())).ToList();
        }

        public static int GetWeekOfMonth(this DateTime time)
        {
            DateTime first = new DateTime(time.Year, time.Month, 1);
            // Counts week rows from the 1st under the FirstDay rule: if the 1st is a Saturday,
            // Sunday the 2nd is week 2.
            return time.GetWeekOfYear() - first.GetWeekOfYear() + 1;
        }

        private static int GetWeekOfYear(this DateTime time)
        {
            return GregorianCalendar.GetWeekOfYear(
                time, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
        }

        /// <summary>
        /// Walks every year, month and selected week group in list order, adding each day whose
        /// weekday is listed; repeated input values repeat dates, and nothing is sorted.
        /// </summary>
        public static List<DateTime> GetMonthlyWeekDataList(int[] years, List<int> listOfMonths, List<int> listOfMonthWeeks, List<DayOfWeek> listofWeekDays)
        {
            List<DateTime> listOfWeekDates = new List<DateTime>();

            foreach (var year in years)
            {
                foreach (var month in listOfMonths)
                    {
                        var weeksListForMonth = GetListOfWeeksForMonth(year, month);

                        foreach (var week in weeksListForMonth)
                        {
                        // A week is kept only if its position in the month (1 for the first) is
                        // listed, or if it is the month's last group and -1 is listed.
                        if (!(listOfMonthWeeks.Contains(weeksListForMonth.IndexOf(week) + 1)) && !((week.Item1 == weeksListForMonth.Last().Item1) && (listOfMonthWeeks.Contains(-1))))
                            continue;

                        // Week groups can be partial: asking for the first Monday of a month that
                        // starts on Wednesday adds nothing for that month, since its first group
                        // runs Wednesday to Saturday.
                        var day = week.Item2;

                            while (day <= week.Item3)
                            {
                            if (listofWeekDays.Contains(day.DayOfWeek))
                                {
                                    var weekDay = new DateTime(year, month, day.Day);
                                    listOfWeekDates.Add(weekDay);
                                }
                            day = day.AddDays(1);
                            }
                        }
                   }
            }

            return listOfWeekDates;
        }

        /// <summary>
        /// -1 or a day past the month's end becomes its last day: 31 in April gives April 30 and -1
        /// in February 2023 gives the 28th, so 30 and 31 both listed give April 30 twice. Day 0 or
        /// below -1 makes the DateTime constructor throw.
        /// </summary>
        public static List<DateTime> GetMonthlyDayDataList(int[] years, List<int> listOfMonths, List<int> listOfMonthDays)
        {
            var cal = CultureInfo.CurrentCulture.Calendar;

            // Forms every year, month and day combination; each step wraps the previous anonymous
            // object as a, so the final select reaches year through a.a.a.a.
            var recurrenceDays = years.SelectMany(year => listOfMonths, (year, month) => new { year, month })
                .Select(a => new { a, daysInMonth = cal.GetDaysInMonth(a.year, a.month) })
                .SelectMany(a => listOfMonthDays, (a, day) => new { a, day })
                .Select(a => new
                {
                    a,
                    dayToAdd = (a.day != -1) && (a.day <= a.a.daysInMonth) ? a.day : a.a.daysInMonth
                })
                .Select(a => new DateTime(a.a.a.a.year, a.a.a.a.month, a.dayToAdd))
                .ToList();

            return recurrenceDays;
        }
        
    }
}
