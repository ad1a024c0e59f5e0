/*
 * Shared base for the monthly triggers: it stores the task's semicolon-separated month list and
 * turns it into a list of ints via ToMonth for the subclasses' date searches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace RENVADEX.CRM.SDK.Core {
    public abstract class MonthlyTriggerDto : TriggerDto {
        internal override void Assign(crm7_scheduledtask scheduledTask) {
            Months = scheduledTask.crm7_MonthlyRecurenceValue;
        }

        internal List<int> GetSelectedMonths() {
            var months = Months.Split(';');
            // Empty entries, such as the one after a trailing semicolon, are skipped before
            // ToMonth runs.
            return months.Where(month => !string.IsNullOrEmpty(month)).Select(month => month.ToMonth()).ToList();
        }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Months are required.")]
        public string Months { get; private set; }
    }
}
