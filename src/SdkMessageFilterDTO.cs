/*
 * Describes a message filter by its filter Id, entity name, message Id and message name, and
 * defines equality over exactly those four. Id and EntityId are left out of Equals, GetHashCode,
 * the static comparer and ToString, so two DTOs that differ only there count as equal. The
 * comparer and the instance members check the same fields with the same ordinal string matching.
 * They hash them in a different order, though, so their hash values differ; each one stays
 * consistent with its own Equals.
 */
using System;
using System.Collections.Generic;

namespace RENVADEX.CRM.SDK.Core
{
    public class SdkMessageFilterDto : IEquatable<SdkMessageFilterDto>
    {
        public SdkMessageFilterDto()
        {
        }

        public SdkMessageFilterDto(Guid sdkMessageFilterId, string entityName, Guid sdkMessageId, string sdkMessageName)
        {
            SdkMessageFilterId = sdkMessageFilterId;
            EntityName = entityName;
            SdkMessageId = sdkMessageId;
            SdkMessageName = sdkMessageName;
        }

        private static readonly IEqualityComparer<SdkMessageFilterDto> _SdkMessageDtoComparerInstance = new SdkMessageFilterDtoEqualityComparer();

        public static IEqualityComparer<SdkMessageFilterDto> SdkMessageDtoComparer
        {
            get { return _SdkMessageDtoComparerInstance; }
        }

        /// <summary>
        /// Unlike the typed instance Equals, this comparer also requires both objects to have the
        /// same runtime type.
        /// </summary>
        private sealed class SdkMessageFilterDtoEqualityComparer : IEqualityComparer<SdkMessageFilterDto>
        {
            public bool Equals(SdkMessageFilterDto x, SdkMessageFilterDto y)
            {
                if (ReferenceEquals(x, y))
                    return true;
                if (ReferenceEquals(x, null))
                    return false;
                if (ReferenceEquals(y, null))
                    return false;
                if (x.GetType() != y.GetType())
                    return false;
                return x.SdkMessageFilterId.Equals(y.SdkMessageFilterId)
                       && string.Equals(x.EntityName, y.EntityName)
                       && x.SdkMessageId.Equals(y.SdkMessageId)
                       && string.Equals(x.SdkMessageName, y.SdkMessageName);
            }

            public int GetHashCode(SdkMessageFilterDto obj)
            {
                // Multiplying by 397 soon overflows int, and unchecked makes the value wrap
                // instead of throwing in a checked build. For example, a filter hash of 1, a null
                // entity name, a message hash of 2 and a null message name give 397, then 157611,
                // then 62571567.
                unchecked
                {
                    var hashCode = obj.SdkMessageFilterId.GetHashCode();
                    // A null string adds 0, which matches string.Equals treating two nulls as
                    // equal.
                    hashCode = (hashCode * 397) ^ (obj.EntityName != null ? obj.EntityName.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ obj.SdkMessageId.GetHashCode();
                    hashCode = (hashCode * 397) ^ (obj.SdkMessageName != null ? obj.SdkMessageName.GetHashCode() : 0);
                    return hashCode;
                }
            }
        }

        #region Equals

        public bool Equals(SdkMessageFilterDto other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The runtime type is not checked here, so a subclass with equal fields compares
            // equal. Equals(object) does reject that case.
            return string.Equals(SdkMessageName, other.SdkMessageName)
                   && SdkMessageId.Equals(other.SdkMessageId)
                   && string.Equals(EntityName, other.EntityName)
                   && SdkMessageFilterId.Equals(other.SdkMessageFilterId);
        }

        public static bool operator ==(SdkMessageFilterDto left, SdkMessageFilterDto right)
        {
            // The static object.Equals handles nulls first, then calls the Equals(object)
            // override.
            return Equals(left, right);
        }

        public static bool operator !=(SdkMessageFilterDto left, SdkMessageFilterDto right)
        {
            return !Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SdkMessageFilterDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from the message name and ends with the filter Id, the reverse
                // of the comparer's order. Equal objects still hash equally under each scheme on
                // its own.
                var hashCode = (SdkMessageName != null ? SdkMessageName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ SdkMessageId.GetHashCode();
                hashCode = (hashCode * 397) ^ (EntityName != null ? EntityName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ SdkMessageFilterId.GetHashCode();
                return hashCode;
            }
        }

        #endregion

        /// <summary>
        /// This Id is not part of equality or hashing.
        /// </summary>
        public Guid Id { get; set; }

        public string SdkMessageName { get; set; }

        public Guid SdkMessageId { get; set; }

        public string EntityName { get; set; }

        public Guid SdkMessageFilterId { get; set; }

        /// <summary>
        /// EntityId is not part of equality, hashing or ToString.
        /// </summary>
        public Guid EntityId { get; set; }

        public override string ToString()
        {
            return string.Format("SdkMessageFilterId: {0}, EntityName: {1}, SdkMessageId: {2}, SdkMessageName: {3}",
                                    SdkMessageFilterId, EntityName, SdkMessageId, SdkMessageName);
        }
    }
}
