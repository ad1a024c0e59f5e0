using System.Collections.Generic;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class CrmConnectionCacheTests
    {
        [Fact]
        public void CachesOfEqualParametersAreEqualAndHashAlike()
        {
            var first = new CrmConnectionCache(Parms("user"));
            var second = new CrmConnectionCache(Parms("user"));

            Assert.True(first == second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.True(new Dictionary<CrmConnectionCache, string> {{first, "first"}}.ContainsKey(second));
            Assert.True(first != new CrmConnectionCache(Parms("other")));
        }

        private static CrmConnectionParms Parms(string userName)
        {
            return new CrmConnectionParms
            {
                Name = "Crm",
                OrganizationServiceUrl = "http://127.0.0.1/Org/XRMServices/2011/Organization.svc",
                UserName = userName,
                Password = "secret",
                Domain = "HOME"
            };
        }
    }
}
