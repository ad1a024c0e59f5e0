using System.ServiceModel.Description;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// Organization service proxy built from a cached service management object, signed in
    /// either with a security token or with Windows client credentials.
    /// </summary>
    public class ManagedTokenOrganizationServiceProxy : OrganizationServiceProxy
    {
        public ManagedTokenOrganizationServiceProxy(IServiceManagement<IOrganizationService> serviceManagement, SecurityTokenResponse securityTokenResponse)
            : base(serviceManagement, securityTokenResponse)
        {
        }

        public ManagedTokenOrganizationServiceProxy(IServiceManagement<IOrganizationService> serviceManagement, ClientCredentials clientCredentials)
            : base(serviceManagement, clientCredentials)
        {
        }
    }
}
