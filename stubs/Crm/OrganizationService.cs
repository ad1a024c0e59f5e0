// Stand-in for the CRM server's organization service and its factory, which can't be had here.
// Records are held in memory by logical name and id. It answers what the project's code sends:
// Create, Update and Delete requests (SaveChanges), RetrieveMultiple with a QueryExpression (the
// context's LINQ queries: AND-ed Equal/NotEqual conditions, inner LinkEntity joins, orders, a
// row count), RetrieveTimestamp, and Delete. Results come back as the early-bound classes of
// the proxy-types assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;

namespace RENVADEX.CRM.SDK.Core.Stubs
{
    public class OrganizationService : IOrganizationService
    {
        private readonly Dictionary<string, Dictionary<Guid, Entity>> _Tables = new Dictionary<string, Dictionary<Guid, Entity>>();
        private int _MetadataVersion;
        private Assembly _ProxyTypesAssembly;

        /// <summary>
        /// The assembly whose classes results are returned as; when unset, the loaded assembly
        /// marked [ProxyTypesAssembly] that holds early-bound classes (the SDK's own assemblies
        /// carry the mark too, but no such class).
        /// </summary>
        public Assembly ProxyTypesAssembly
        {
            get
            {
                return _ProxyTypesAssembly ?? (_ProxyTypesAssembly = AppDomain.CurrentDomain.GetAssemblies()
                    .First(a => a.IsDefined(typeof(ProxyTypesAssemblyAttribute)) && a.GetTypes().Any(t => t.IsDefined(typeof(EntityLogicalNameAttribute)))));
            }
            set { _ProxyTypesAssembly = value; }
        }

        /// <summary>
        /// Every write in order: the message and the record as written (a reference for Delete).
        /// </summary>
        public List<KeyValuePair<string, Entity>> Changes { get; } = new List<KeyValuePair<string, Entity>>();

        public Guid Create(Entity entity)
        {
            var id = entity.Id == Guid.Empty ? Guid.NewGuid() : entity.Id;
            var record = Copy(entity, id);
            // The primary key attribute is named after the entity, as on the server.
            record[entity.LogicalName + "id"] = id;
            Table(entity.LogicalName).Add(id, record);
            Changed("Create", Copy(record, id));
            return id;
        }

        public void Update(Entity entity)
        {
            var record = Table(entity.LogicalName)[entity.Id];
            foreach (var attribute in entity.Attributes)
                record[attribute.Key] = attribute.Value;
            Changed("Update", Copy(entity, entity.Id));
        }

        public void Delete(string entityName, Guid id)
        {
            if (!Table(entityName).Remove(id))
                throw new KeyNotFoundException(string.Format("{0} {1} does not exist", entityName, id));
            Changed("Delete", new Entity(entityName, id));
        }

        public Entity Retrieve(string entityName, Guid id, ColumnSet columnSet)
        {
            return ToEarlyBound(Table(entityName)[id], columnSet);
        }

        public EntityCollection RetrieveMultiple(QueryBase query)
        {
            var expression = (QueryExpression)query;
            var rows = Table(expression.EntityName).Values.Where(r => Matches(r, expression.Criteria));
            foreach (var link in expression.LinkEntities)
                rows = rows.SelectMany(r => Join(r, link));
            // Applied last to first, so that the stable sorts leave the first order the strongest.
            foreach (var order in expression.Orders.Reverse())
                rows = order.OrderType == OrderType.Ascending
                    ? rows.OrderBy(r => r.GetAttributeValue<object>(order.AttributeName))
                    : rows.OrderByDescending(r => r.GetAttributeValue<object>(order.AttributeName));
            if (expression.TopCount.HasValue)
                rows = rows.Take(expression.TopCount.Value);
            if (expression.PageInfo.Count > 0)
                rows = rows.Take(expression.PageInfo.Count);
            return new EntityCollection(rows.Select(r => ToEarlyBound(r, expression.ColumnSet)).ToList())
            {
                EntityName = expression.EntityName
            };
        }

        public OrganizationResponse Execute(OrganizationRequest request)
        {
            OrganizationResponse response;
            switch (request)
            {
                case CreateRequest create:
                    response = new CreateResponse();
                    response.Results["id"] = Create(create.Target);
                    return response;
                case UpdateRequest update:
                    Update(update.Target);
                    return new UpdateResponse();
                case DeleteRequest delete:
                    Delete(delete.Target.LogicalName, delete.Target.Id);
                    return new DeleteResponse();
                case RetrieveMultipleRequest retrieveMultiple:
                    response = new RetrieveMultipleResponse();
                    response.Results["EntityCollection"] = RetrieveMultiple(retrieveMultiple.Query);
                    return response;
                case RetrieveTimestampRequest _:
                    response = new RetrieveTimestampResponse();
                    response.Results["Timestamp"] = _MetadataVersion.ToString();
                    return response;
                default:
                    throw new NotSupportedException(request.RequestName);
            }
        }

        public void Associate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException();
        }

        public void Disassociate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException();
        }

        private Dictionary<Guid, Entity> Table(string logicalName)
        {
            if (!_Tables.TryGetValue(logicalName, out var table))
                _Tables.Add(logicalName, table = new Dictionary<Guid, Entity>());
            return table;
        }

        private void Changed(string message, Entity record)
        {
            // The message metadata timestamp moves with every change of a message or its filters.
            if (record.LogicalName == "sdkmessage" || record.LogicalName == "sdkmessagefilter")
                _MetadataVersion++;
            Changes.Add(new KeyValuePair<string, Entity>(message, record));
        }

        private static Entity Copy(Entity entity, Guid id)
        {
            var copy = new Entity(entity.LogicalName, id);
            foreach (var attribute in entity.Attributes)
                copy[attribute.Key] = attribute.Value;
            return copy;
        }

        /// <summary>
        /// One row per matching linked record, carrying the linked columns as AliasedValue under
        /// "alias.column".
        /// </summary>
        private IEnumerable<Entity> Join(Entity row, LinkEntity link)
        {
            if (link.JoinOperator != JoinOperator.Inner)
                throw new NotSupportedException(link.JoinOperator.ToString());
            var key = Comparable(row.GetAttributeValue<object>(link.LinkFromAttributeName));
            foreach (var linked in Table(link.LinkToEntityName).Values)
            {
                if (!Equals(key, Comparable(linked.GetAttributeValue<object>(link.LinkToAttributeName))) || !Matches(linked, link.LinkCriteria))
                    continue;
                var joined = Copy(row, row.Id);
                foreach (var attribute in linked.Attributes.Where(a => link.Columns.AllColumns || link.Columns.Columns.Contains(a.Key)))
                    joined[link.EntityAlias + "." + attribute.Key] = new AliasedValue(link.LinkToEntityName, attribute.Key, attribute.Value);
                yield return joined;
            }
        }

        private static bool Matches(Entity record, FilterExpression filter)
        {
            if (filter.FilterOperator != LogicalOperator.And)
                throw new NotSupportedException(filter.FilterOperator.ToString());
            return filter.Conditions.All(c => Matches(record, c)) && filter.Filters.All(f => Matches(record, f));
        }

        private static bool Matches(Entity record, ConditionExpression condition)
        {
            var value = Comparable(record.GetAttributeValue<object>(condition.AttributeName));
            switch (condition.Operator)
            {
                case ConditionOperator.Equal:
                    return Equals(value, condition.Values[0]);
                case ConditionOperator.NotEqual:
                    // As in SQL, a missing value is neither equal nor unequal.
                    return value != null && !Equals(value, condition.Values[0]);
                default:
                    throw new NotSupportedException(condition.Operator.ToString());
            }
        }

        /// <summary>
        /// A lookup is compared by the id it points at.
        /// </summary>
        private static object Comparable(object value)
        {
            return value is EntityReference reference ? reference.Id : value;
        }

        private Entity ToEarlyBound(Entity row, ColumnSet columnSet)
        {
            var type = ProxyTypesAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<EntityLogicalNameAttribute>()?.LogicalName == row.LogicalName);
            var entity = type == null ? new Entity(row.LogicalName) : (Entity)Activator.CreateInstance(type);
            foreach (var attribute in row.Attributes.Where(a => columnSet.AllColumns || columnSet.Columns.Contains(a.Key) || a.Value is AliasedValue))
                entity[attribute.Key] = attribute.Value;
            entity.Id = row.Id;
            return entity;
        }
    }

    public class OrganizationServiceFactory : IOrganizationServiceFactory, IProxyTypesAssemblyProvider
    {
        private readonly OrganizationService _Service;

        public OrganizationServiceFactory(OrganizationService service)
        {
            _Service = service;
        }

        public Assembly ProxyTypesAssembly
        {
            get { return _Service.ProxyTypesAssembly; }
            set { _Service.ProxyTypesAssembly = value; }
        }

        /// <summary>
        /// The one in-memory service, whichever user asks.
        /// </summary>
        public IOrganizationService CreateOrganizationService(Guid? userId)
        {
            return _Service;
        }
    }
}
