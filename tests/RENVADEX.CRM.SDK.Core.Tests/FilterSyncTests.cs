/*
 * Runs SdkMessageFilterSynch against the in-memory OrganizationService stub and checks what it
 * mirrors: one crm7_sdkmessagefilter per filter and one crm7_entity per entity name used. It also
 * checks the timestamp stored in the crm7_settings record and the changes recorded in
 * service.Changes. Mirrors flattens both record types into one sorted list of strings: filter
 * lines read "<filter id> <message> <entity name>", and entity lines are just the name.
 */
using System.Linq;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;
using RENVADEX.CRM.SDK.Core.Stubs;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class FilterSyncTests
    {
        private static string[] Mirrors(OrganizationService service)
        {
            var context = new OrganizationServiceContext(service);
            // Entities are keyed by Id, so each filter's crm7_EntityId can be resolved to its
            // name.
            var entities = context.CreateQuery<crm7_entity>().ToList().ToDictionary(e => e.Id, e => e.crm7_name);
            return context.CreateQuery<crm7_sdkmessagefilter>().ToList()
                .Select(f => f.crm7_CrmSdkMsgFilterId + " " + f.crm7_SdkMessageName + " " + entities[f.crm7_EntityId.Id])
                .Concat(entities.Values).OrderBy(m => m).ToArray();
        }

        private static void AssertTimestampStored(OrganizationService service)
        {
            var timestamp = ((RetrieveTimestampResponse)service.Execute(new RetrieveTimestampRequest())).Timestamp;
            var settings = new OrganizationServiceContext(service).CreateQuery<crm7_settings>().ToList().Single();
            // Name and timestamp are compared in one string, as "RENVADEX Settings <timestamp>".
            Assert.Equal("RENVADEX Settings " + timestamp, settings.crm7_name + " " + settings.crm7_SdkMessageFilterMetadataTimestamp);
        }

        [Fact]
        public void FiltersAreMirroredOnceAndRemovedFiltersAndTheirLastEntityAreDeleted()
        {
            // Clears what an earlier test left in the Settings cache before a new stub service is
            // used.
            Settings.ClearCache();
            var service = new OrganizationService();
            // The expected results show that "Create/none" gets no mirror and produces no "none"
            // entity.
            var ids = service.SeedMessageFilters("Create/account", "Update/account", "Create/contact", "Create/none");

            new SdkMessageFilterSynch(service).Execute();

            Assert.Equal(new[] { "account", "contact", ids[0] + " Create account", ids[1] + " Update account", ids[2] + " Create contact" }.OrderBy(m => m), Mirrors(service));
            AssertTimestampStored(service);

            service.Changes.Clear();
            new SdkMessageFilterSynch(service).Execute();
            // A second run with nothing changed writes nothing at all.
            Assert.Empty(service.Changes);

            // Removing Update/account leaves account still used by Create/account, while removing
            // Create/contact leaves contact with no filters.
            service.Delete(SdkMessageFilter.EntityLogicalName, ids[1]);
            service.Delete(SdkMessageFilter.EntityLogicalName, ids[2]);
            service.Changes.Clear();
            new SdkMessageFilterSynch(service).Execute();

            // The recorded order: the unused entity is deleted first, then the two filter mirrors,
            // then the settings timestamp is updated.
            Assert.Equal(new[] { "Delete crm7_entity", "Delete crm7_sdkmessagefilter", "Delete crm7_sdkmessagefilter", "Update crm7_settings" },
                service.Changes.Select(c => c.Key + " " + c.Value.LogicalName));

            Assert.Equal(new[] { "account", ids[0] + " Create account" }.OrderBy(m => m), Mirrors(service));
            AssertTimestampStored(service);
        }
    }
}
