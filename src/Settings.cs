/*
 * Keeps one shared Settings instance per process. It reads the single crm7_settings record,
 * creating it when none exists, and compares the platform's metadata timestamp with the one stored
 * there. Callers first call HasSdkMessageFilterMetadataTimestampChanged, which hands back the
 * current timestamp. They later pass that value to UpdateSdkMessageFilterMetadataTimestampChanged
 * to record it. ClearCache drops the instance, so the next access starts without a cached record.
 */
using System.Linq;
using RENVADEX.CRM.SDK.Core.CrmProxy;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;
using Microsoft.Xrm.Sdk.Messages;

namespace RENVADEX.CRM.SDK.Core
{
    public sealed class Settings
    {
        private static readonly object _Lock = new object();
        /// <summary>
        /// Marking the field volatile and pairing it with the lock in Current gives double-checked
        /// creation: readers see a fully built instance without taking the lock on every read.
        /// </summary>
        private static volatile Settings _Current;
        private crm7_settings _Settings;

        private static crm7_settings CreateNewSettingsRecord(OrganizationServiceContext context)
        {
            var crm7Settings = new crm7_settings { crm7_name = "RENVADEX Settings" };
            context.AddObject(crm7Settings);
            context.SaveChanges();
            return crm7Settings;
        }

        /// <summary>
        /// The settings entity is cached on this instance after the first read, so later calls
        /// reuse it even when they are given a different context; an update attaches it to its own.
        /// </summary>
        private crm7_settings GetCrm7Settings(OrganizationServiceContext context)
        {
            // If we already have the current configruration, do not need to fetch from 
            // CRM server again
            if (_Settings != null)
                return _Settings;

            // Attempt to retrieve the list of settings
            _Settings = context.CreateQuery<crm7_settings>()
                               .Select(c => c)
                               .FirstOrDefault();

            // When no record exists, a new one named "RENVADEX Settings" is saved and returned.
            return _Settings ?? CreateNewSettingsRecord(context);
        }
        
        private string GetSdkMessageFilterMetadataTimestamp(IOrganizationService service)
        {
            var request = new RetrieveTimestampRequest();
            // The timestamp comes back as a string, and it is only ever compared for equality with
            // the stored value.
            var result = (RetrieveTimestampResponse)service.Execute(request);
            return result.Timestamp;
        }

        public static Settings Current
        {
            get
            {
                if (_Current == null)
                {
                    lock (_Lock)
                    {
                        if (_Current == null)
                        {
                            _Current = new Settings();
                        }
                    }
                }
                return _Current;
            }
        }

        public static void ClearCache()
        {
            // Uses the same lock as creation in Current, so a clear and a concurrent first
            // creation do not interleave.
            lock (_Lock)
            {
                _Current = null;
            }
        }

        public bool HasSdkMessageFilterMetadataTimestampChanged(IOrganizationService service, ref string returnTimeStamp)
        {
            var context = new OrganizationServiceContext(service);
            var settings = GetCrm7Settings(context);
            returnTimeStamp = GetSdkMessageFilterMetadataTimestamp(service);
            // This is a plain string comparison, so any difference, including a null stored value,
            // counts as a change.
            return settings.crm7_SdkMessageFilterMetadataTimestamp != returnTimeStamp;
        }

        public void UpdateSdkMessageFilterMetadataTimestampChanged(IOrganizationService service, string timestamp)
        {
            var context = new OrganizationServiceContext(service);
            var settings = GetCrm7Settings(context);
            settings.crm7_SdkMessageFilterMetadataTimestamp = timestamp;
            // UpdateObject needs the entity to be tracked by this context, and the cached record
            // may have come from an earlier one.
            if (!context.IsAttached(settings))
                context.Attach(settings);
            context.UpdateObject(settings);
            context.SaveChanges();
        }
    }
}
