/*
 * Groups a service credential with a metadata timestamp that is kept as a string.
 */
namespace RENVADEX.CRM.SDK.Core
{
    public class Crm7SettingsDto
    {
        public Crm7CredentialDto ServiceCredential;
        public string SdkMessageFilterMetadataTimestamp;
    }
}
