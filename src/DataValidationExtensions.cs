/*
 * Runs the DataAnnotations attributes declared on any object and reports whether every check
 * passed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RENVADEX.CRM.SDK.Core
{
    public static class DataValidationExtensions
    {
        public static bool TryValidate(this object @object, out List<ValidationResult> results)
        {
            var context = new ValidationContext(@object, serviceProvider: null, items: null);

            results = new List<ValidationResult>();
            // validateAllProperties makes every attribute run, not only Required ones; each
            // failure is collected in results.
            return Validator.TryValidateObject(@object, context, results, validateAllProperties: true);
        }
    }
}
