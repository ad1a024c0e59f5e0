/*
 * Base for schedule triggers. Subclasses define how to write themselves onto a scheduled task, how
 * to find the next run after a given time, and how to describe themselves. The base class builds a
 * preview of the next five runs from GetNextDate. Validation always yields a single success
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text;
using RENVADEX.CRM.SDK.Core.CrmProxy;

namespace RENVADEX.CRM.SDK.Core
{
    public abstract class TriggerDto : IValidatableObject
    {
        internal abstract void Assign(crm7_scheduledtask scheduledTask);
        internal abstract DateTime GetNextDate(DateTime dateTime);
        internal abstract string GetSummary(DateTime startTime);

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield return ValidationResult.Success;
        }

        /// <summary>
        /// Each date is computed from the previous one: from t the list is GetNextDate(t), then
        /// GetNextDate of that, and so on, five in all.
        /// </summary>
        public virtual List<DateTime> GetNextFiveDates(DateTime dateTime)
        {
            var result = new List<DateTime>();
            var current = dateTime;
            for (var c = 0; c < 5; c++)
            {
                current = GetNextDate(current);
                result.Add(current);
            }
            return result;
        }

        public virtual string GetNextFiveDatesString(DateTime dateTime)
        {
            var dates = GetNextFiveDates(dateTime);
            var datesString = new StringBuilder();
            foreach (var date in dates)
            {
                datesString.Append(date.ToShortDateString());
                datesString.Append(", ");
            }
            // Five dates give "d1, d2, d3, d4, d5, ". Trim removes the trailing space and TrimEnd
            // removes the last comma, and only the last date's time is shown, as in "d1, ..., d5
            // At 10:00 (UTC)". Dates use the current culture's short format.
            return string.Format("{0} At {1} (UTC)", datesString.ToString().Trim().TrimEnd(','), dates.Last().ToShortTimeString());
        }
    }
}
