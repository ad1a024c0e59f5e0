// Stand-in for the device registration with the Microsoft account (Live ID) sign-in service,
// which CrmConnectionCache needs for LiveId and OnlineFederation servers. That service can't be
// reached here: this class keeps one generated device identity per application instead of
// registering it with the service. It is compiled into the library from stubs/.
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;

namespace RENVADEX.CRM.SDK.Core
{
    public static class DeviceIdManager
    {
        private static readonly Dictionary<Guid, ClientCredentials> _Devices = new Dictionary<Guid, ClientCredentials>();

        /// <summary>
        /// Gives the device credentials of the application, creating them on first use.
        /// </summary>
        public static ClientCredentials LoadOrRegisterDevice(Guid applicationId, Uri issuerUri)
        {
            lock (_Devices)
            {
                ClientCredentials credentials;
                if (_Devices.TryGetValue(applicationId, out credentials))
                    return credentials;

                credentials = new ClientCredentials();
                credentials.UserName.UserName = "11" + Guid.NewGuid().ToString("N").Substring(0, 18);
                credentials.UserName.Password = Guid.NewGuid().ToString("N");
                _Devices.Add(applicationId, credentials);
                return credentials;
            }
        }
    }
}
