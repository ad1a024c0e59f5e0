using System;
using RENVADEX.CRM.SDK.Core.Stubs;

namespace RENVADEX.CRM.SDK.Core.Example
{
    /// <summary>
    /// Runs the message-filter sync as the host would: once on the seeded server, again with
    /// nothing changed, and again after filters are removed on the server.
    /// </summary>
    internal static class FilterSync
    {
        public static void Run()
        {
            Settings.ClearCache();
            var service = new OrganizationService();
            var filterIds = service.SeedMessageFilters("Create/account", "Update/account", "Create/contact", "Create/none");
            Console.WriteLine("Seeded: messages Create and Update, filters Create/account, Update/account, Create/contact, Create/none");
            service.PrintChanges();

            Step("SdkMessageFilterSynch, first run (settings record, entities account and contact, three filters, the timestamp)", service);
            Step("SdkMessageFilterSynch, again with nothing changed on the server", service);
            service.Delete(SdkMessageFilter.EntityLogicalName, filterIds[1]);
            service.Delete(SdkMessageFilter.EntityLogicalName, filterIds[2]);
            service.Changes.Clear();
            Step("SdkMessageFilterSynch, after Update/account and Create/contact are removed (their mirrors and contact go)", service);
        }

        private static void Step(string title, OrganizationService service)
        {
            PluginJobs.Step(title, service, () => new SdkMessageFilterSynch(service).Execute());
        }
    }
}
