/*
 * Carries an entity's name and Id, and defines equality by the name alone. The instance Equals and
 * GetHashCode pair and the static NameComparer all ignore Id, so two DTOs with different Ids but
 * the same Name count as equal in sets, dictionaries and Distinct. Names are matched with
 * string.Equals, which is ordinal and case-sensitive.
 */
using System;
using System.Collections.Generic;

namespace RENVADEX.CRM.SDK.Core
{
    public class EntityDto : IEquatable<EntityDto>
    { 
        private static readonly IEqualityComparer<EntityDto> _NameComparerInstance = new NameEqualityComparer();

        public EntityDto() { }

        public static IEqualityComparer<EntityDto> NameComparer
        {
            get { return _NameComparerInstance; }
        }

        /// <summary>
        /// This comparer also requires both objects to have the same runtime type, while the typed
        /// Equals(EntityDto) accepts a subclass instance that has the same name.
        /// </summary>
        private sealed class NameEqualityComparer : IEqualityComparer<EntityDto>
        {
            public bool Equals(EntityDto x, EntityDto y)
            {
                if (ReferenceEquals(x, y))
                    return true;
                if (ReferenceEquals(x, null))
                    return false;
                if (ReferenceEquals(y, null))
                    return false;
                if (x.GetType() != y.GetType())
                    return false;
                return string.Equals(x.Name, y.Name);
            }

            public int GetHashCode(EntityDto obj)
            {
                // A null name hashes to 0, which agrees with string.Equals treating two null names
                // as equal.
                return obj.Name != null ? obj.Name.GetHashCode() : 0;
            }
        }

        #region IEquatable<EntityDto> Members

        public bool Equals(EntityDto other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(Name, other.Name);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((EntityDto)obj);
        }

        public override int GetHashCode()
        {
            return (Name != null ? Name.GetHashCode() : 0);
        }

        public static bool operator ==(EntityDto left, EntityDto right)
        {
            // This calls the static object.Equals, which handles nulls before it reaches the
            // Equals(object) override, so two nulls are equal and null never equals an instance.
            return Equals(left, right);
        }

        public static bool operator !=(EntityDto left, EntityDto right)
        {
            return !Equals(left, right);
        }

        #endregion

        public Guid Id { get; set; }

        public EntityDto(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public override string ToString()
        {
            return string.Format("Name: {0}", Name);
        }
    }
}
