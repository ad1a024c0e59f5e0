/*
 * Checks that CrmConnectionCache compares by the values of its connection parameters. Two caches
 * built from separate reads of the same connection are equal, hash alike and find each other as
 * dictionary keys, while a copy with a different UserName gives an unequal cache.
 */
using System.Collections.Generic;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class CrmConnectionCacheTests
    {
        [Fact]
        public void CachesOfEqualParametersAreEqualAndHashAlike()
        {
            // Each read of the section gives new parameter objects of equal values.
            var first = new CrmConnectionCache(CrmParmsConfiguration.GetCrmConnectionParmsByName("Default"));
            var second = new CrmConnectionCache(CrmParmsConfiguration.GetCrmConnectionParmsByName("Default"));
            var other = CrmParmsConfiguration.GetCrmConnectionParmsByName("Default");
            other.UserName = "other";

            Assert.True(first == second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.True(new Dictionary<CrmConnectionCache, string> {{first, "first"}}.ContainsKey(second));
            // other is a fresh read of "Default" that differs only in UserName.
            Assert.True(first != new CrmConnectionCache(other));
        }
    }
}
