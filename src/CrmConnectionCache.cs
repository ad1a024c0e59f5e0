/*
 * Holds one set of connection parameters and builds, then keeps, the service management object and
 * authentication credentials needed to create organization service proxies. ServiceManagement is
 * built from the organization URL on first use, and AuthenticationCredentials is built from it on
 * first use; CreateManagedTokenOrganizationServiceProxy reads both. Equality and hashing depend on
 * the connection parameters alone, so caches wrapping equal parameters are interchangeable as
 * keys.
 */
namespace RENVADEX.CRM.SDK.Core
{
    using System;
    using System.Net;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Client;

    public class CrmConnectionCache : IEquatable<CrmConnectionCache>
    {
        private readonly ICrmConnectionParms _ConnectionParms;
        private IServiceManagement<IOrganizationService> _ServiceManagement;
        private AuthenticationCredentials _AuthenticationCredentials;

        public CrmConnectionCache(ICrmConnectionParms connectionParms)
        {
            _ConnectionParms = connectionParms;
        }

        /// <summary>
        /// Fills the credentials according to the provider type. For every type but Active
        /// Directory it then authenticates against the service and returns the resulting
        /// credentials, which carry the security token.
        /// </summary>
        private AuthenticationCredentials GetAuthenticationCredentials(AuthenticationProviderType endpointType, string userName, string password, string domain)
        {
            var authCredentials = new AuthenticationCredentials();
            switch (endpointType)
            {
                case AuthenticationProviderType.ActiveDirectory:
                    authCredentials.ClientCredentials.Windows.ClientCredential = new NetworkCredential(userName, password, domain);
                    break;
                case AuthenticationProviderType.LiveId:
                case AuthenticationProviderType.OnlineFederation:
                    authCredentials.ClientCredentials.UserName.UserName = userName;
                    authCredentials.ClientCredentials.UserName.Password = password;
                    // Live ID and online federation also need device credentials, loaded or
                    // registered under the process-wide ApplicationId.
                    authCredentials.SupportingCredentials = new AuthenticationCredentials
                    {
                        ClientCredentials = DeviceIdManager.LoadOrRegisterDevice(CrmApplicationConstants.ApplicationId, null)
                    };
                    break;
                case AuthenticationProviderType.Federation:
				// Federation and any other provider send just the user name and password.
				default:
                    authCredentials.ClientCredentials.UserName.UserName = userName;
                    authCredentials.ClientCredentials.UserName.Password = password;
                    break;
            }
            return ServiceManagement.AuthenticationType != AuthenticationProviderType.ActiveDirectory
                ? ServiceManagement.Authenticate(authCredentials)
                : authCredentials;
        }

        public bool Equals(CrmConnectionCache other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // Delegates to object.Equals, so the result rests on the parameters' own Equals
            // implementation.
            return ReferenceEquals(this, other) || Equals(ConnectionParms, other.ConnectionParms);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact runtime type, so a subclass instance never equals a base
            // instance.
            return obj.GetType() == GetType() && Equals((CrmConnectionCache)obj);
        }

        public override int GetHashCode()
        {
            return ConnectionParms != null ? ConnectionParms.GetHashCode() : 0;
        }

        public static bool operator ==(CrmConnectionCache left, CrmConnectionCache right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CrmConnectionCache left, CrmConnectionCache right)
        {
            return !Equals(left, right);
        }

        public ManagedTokenOrganizationServiceProxy CreateManagedTokenOrganizationServiceProxy()
        {
            // Token-based providers give the proxy the security token response; Active Directory
            // gives it the Windows client credentials.
            return ServiceManagement.AuthenticationType != AuthenticationProviderType.ActiveDirectory
               ? new ManagedTokenOrganizationServiceProxy(ServiceManagement, AuthenticationCredentials.SecurityTokenResponse)
               : new ManagedTokenOrganizationServiceProxy(ServiceManagement, AuthenticationCredentials.ClientCredentials);
        }

        public ICrmConnectionParms ConnectionParms
        {
            get { return _ConnectionParms; }
        }

        public IServiceManagement<IOrganizationService> ServiceManagement
        {
            // Created once from the organization service URL and reused afterwards; everything
            // else here depends on it.
            get { return _ServiceManagement ?? (_ServiceManagement = ServiceConfigurationFactory.CreateManagement<IOrganizationService>(new Uri(ConnectionParms.OrganizationServiceUrl))); }
        }

        public AuthenticationCredentials AuthenticationCredentials
        {
            // Authenticates only on first access; later calls return the cached credentials.
            get { return _AuthenticationCredentials ?? (_AuthenticationCredentials = GetAuthenticationCredentials(ServiceManagement.AuthenticationType, ConnectionParms.UserName, ConnectionParms.Password, ConnectionParms.Domain)); }
        }
    }
}
