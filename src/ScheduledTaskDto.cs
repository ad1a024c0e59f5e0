/*
 * Validatable view of a scheduled task: property attributes declare the required fields, and
 * Validate adds the checks of the attached trigger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RENVADEX.CRM.SDK.Core {
    public class ScheduledTaskDto : IValidatableObject {
        public Guid? Id { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Name is required.")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Description is required")]
        public string Description { get; set; }

        public bool Enabled { get; set; }

        [Required(ErrorMessage = "Assembly is required")]
        public Guid? AssemblyId { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Message Id is required.")]
        public string MessageId { get; set; }

        public DateTime? DateCreated { get; set; }

        public DateTime ScheduledStart { get; set; }

        [Required(ErrorMessage = "Trigger is required.")]
        public TriggerDto Trigger { get; set; }

        /// <summary>
        /// Last job number used; the job runner adds one to it when it creates each next job.
        /// </summary>
        public int NextJobId { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // The trigger's own attribute results, such as a Recurrence below 1, become this
            // task's results; Trigger must not be null here.
            Trigger.TryValidate(out var results);
            return results;
        }
    }
}
