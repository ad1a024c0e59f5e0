using System.Collections.Generic;
using System.Linq;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

// ReSharper disable once CheckNamespace
namespace RENVADEX.CRM.SDK.Core.Extensions
{
    public static class EntityExtensions
    {
        /// <summary>
        /// Get entity from Entity Reference
        /// </summary>
        public static T ToEntity<T>(this EntityReference entityReference, OrganizationServiceContext context)
            where T : Entity
        {
            // Returns null when no record of type T has the reference's Id. Only the Id is
            // compared.
            T entity = context.CreateQuery<T>().FirstOrDefault(d => d.Id == entityReference.Id);

            return entity;
        }
       
        /// <summary>
        /// Sets an attribute value on an entity. Called like entity.UpdateValue("prop1", "value1");
        /// </summary>
        /// <param name="entity">The entity to update</param>
        /// <param name="fieldName">The name of the field to update</param>
        /// <param name="value">The value to set</param>
        public static void UpdateValue(this Entity entity
            , string fieldName
            , object value)
        {
            // Adds the field when absent and otherwise overwrites it. A null value is stored as
            // the attribute's value.
            if (!entity.Contains(fieldName))
                entity.Attributes.Add(new KeyValuePair<string, object>(fieldName, value));
            else
                entity[fieldName] = value;
        }
    }
}
