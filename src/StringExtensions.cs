/*
 * Turns "a;b;" into "a, b" by dropping trailing semicolons first.
 */
namespace RENVADEX.CRM.SDK.Core
{
    public static class StringExtensions
    {
        public static string FromSemiColonToCommaDelimited(this string value)
        {
            return value.TrimEnd(';').Replace(";", ", ");
        }
    }
}
