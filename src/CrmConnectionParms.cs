/*
 * Holds one named connection's five string values. Equality and the hash code both cover all five,
 * so two separately built instances with the same values match as dictionary keys.
 */
using System;

namespace RENVADEX.CRM.SDK.Core
{
    /// <summary>
    /// One named connection of the CrmConnectionParmsConfiguration section. Two instances with
    /// the same values are equal, which CrmConnectionCache's equality rests on.
    /// </summary>
    [Serializable]
    public class CrmConnectionParms : ICrmConnectionParms, IEquatable<CrmConnectionParms>
    {
        public string Name { get; set; }
        public string OrganizationServiceUrl { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }

        /// <summary>
        /// string.Equals is ordinal and case-sensitive, and two nulls count as equal.
        /// </summary>
        public bool Equals(CrmConnectionParms other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(Name, other.Name)
                   && string.Equals(OrganizationServiceUrl, other.OrganizationServiceUrl)
                   && string.Equals(UserName, other.UserName)
                   && string.Equals(Password, other.Password)
                   && string.Equals(Domain, other.Domain);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((CrmConnectionParms)obj);
        }

        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing. Each null counts as 0, and multiplying by 397
            // makes the order of the fields matter.
            unchecked
            {
                // Because the properties are settable, changing one after the instance is used as
                // a key changes its hash, and a hash table then no longer finds it.
                var hashCode = (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OrganizationServiceUrl != null ? OrganizationServiceUrl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (UserName != null ? UserName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Password != null ? Password.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Domain != null ? Domain.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
