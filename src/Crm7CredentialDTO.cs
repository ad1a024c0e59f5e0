/*
 * Holds a domain, user name and password as plain settable strings.
 */
namespace RENVADEX.CRM.SDK.Core
{
    public class Crm7CredentialDto
    {
        public string Domain { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
