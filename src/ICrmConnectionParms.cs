namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Where and as whom to connect to a CRM organization service.
    /// </summary>
    public interface ICrmConnectionParms
    {
        string Name { get; set; }
        string OrganizationServiceUrl { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Domain { get; set; }
    }
}
