/*
 * Mirrors the platform's message filters into crm7_entity and crm7_sdkmessagefilter records, and
 * does no work while the stored metadata timestamp still matches. Execute first syncs entities:
 * one crm7_entity per distinct entity name among the live filters, adding missing ones, deleting
 * stale ones, then saving. It then reloads the saved entities so new records carry their ids, and
 * attaches each live filter to its entity. Finally it syncs the filters the same way, saves again
 * and stores the timestamp. Lists load lazily once per instance, additions wait for SaveChanges,
 * and deletions go straight to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENVADEX.CRM.SDK.Core.CrmProxy;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

namespace RENVADEX.CRM.SDK.Core
{
    public class SdkMessageFilterSynch
    {
        private OrganizationServiceContext _Context;
        /// <summary>
        /// Cached live filters. MatchEntityWithMessageFilters replaces this array with copies
        /// carrying EntityId, so the order of steps in Execute matters.
        /// </summary>
        private SdkMessageFilterDto[] _ExistingMessageFilterList;
        private SdkMessageFilterDto[] _SavedMessageFilterList;
        private EntityDto[] _ExistingEntityList;
        private EntityDto[] _SavedEntityList;

        public SdkMessageFilterSynch(IOrganizationService service)
        {
            Service = service;
        }

        private IOrganizationService Service { get; set; }
        /// <summary>
        /// One context is shared by all queries, additions and saves, so every AddObject here goes
        /// out in the next SaveChanges call in Execute.
        /// </summary>
        private OrganizationServiceContext Context { get { return _Context ?? (_Context = new OrganizationServiceContext(Service)); } }

        private void ExecuteMessageFilterSynch()
        {
            DoMessageFilterInsertions();
            DoMessageFilterDeletions();
        }

        private IEnumerable<SdkMessageFilterDto> ExistingMessageFilterList
        {
            get { return _ExistingMessageFilterList ?? (_ExistingMessageFilterList = GetExistingMessageFilterList()); }
        }

        private IEnumerable<SdkMessageFilterDto> SavedMessageFilterList
        {
            get { return _SavedMessageFilterList ?? (_SavedMessageFilterList = GetSavedMessageFilterList()); }
        }

        private SdkMessageFilterDto[] GetExistingMessageFilterList()
        {
            // Joins each filter to its message to get the message name. Filters whose primary type
            // code is "none" are left out, so they never reach either sync.
            return (from messageFilter in Context.CreateQuery<SdkMessageFilter>()
                    join message in Context.CreateQuery<SdkMessage>()
                        on messageFilter.SdkMessageId.Id equals message.SdkMessageId
                    where messageFilter.PrimaryObjectTypeCode != "none"
                    select new SdkMessageFilterDto
                               {
                                   SdkMessageName = message.Name,
                                   SdkMessageId = message.SdkMessageId.GetValueOrDefault(),
                                   EntityName =  messageFilter.PrimaryObjectTypeCode,
                                   SdkMessageFilterId =  messageFilter.Id
                               })
                        .ToArray();
        }

        private SdkMessageFilterDto[] GetSavedMessageFilterList()
        {
            return (from c in Context.CreateQuery<crm7_sdkmessagefilter>()
                    select c.ToSdkMessageFilterDto())
                   .ToArray();
        }

        private void DoMessageFilterInsertions()
        {
            // A live filter is queued for insertion when no saved DTO is equal to it under the
            // DTO's own equality.
            var insertionList = ExistingMessageFilterList.Where(c => !SavedMessageFilterList.Contains(c));
            var crmMessageFilterList = insertionList.Select(c => c.ToCrm7SdkMessageFilter());
            foreach (var crmMessageFilter in crmMessageFilterList)
                Context.AddObject(crmMessageFilter);
        }

        private void DoMessageFilterDeletions()
        {
            // Each delete is sent to the service at once, before the insertions queued in the
            // context are saved.
            var deletionList = SavedMessageFilterList.Where(c => !ExistingMessageFilterList.Contains(c));
            foreach (var messageFilterDto in deletionList)
                Service.Delete(crm7_sdkmessagefilter.Schema.LogicalName, messageFilterDto.Id);
        }

        private void MatchEntityWithMessageFilters()
        {
            // The inner join keeps only filters whose entity name has a saved crm7_entity and
            // gives each one that entity's id. A filter without a matching entity drops out of the
            // list used for both insertions and deletions. The result is sorted by entity name,
            // then message name.
            _ExistingMessageFilterList = (from c in ExistingMessageFilterList
                                          join entity in SavedEntityList
                                              on c.EntityName equals entity.Name
                                          select new SdkMessageFilterDto
                                          {
                                              SdkMessageName = c.SdkMessageName,
                                              SdkMessageId = c.SdkMessageId,
                                              EntityName = c.EntityName,
                                              SdkMessageFilterId = c.SdkMessageFilterId,
                                              EntityId = entity.Id
                                          })
                                         .OrderBy(c => c.EntityName)
                                         .ThenBy(c => c.SdkMessageName)
                                         .ToArray();
        }

        private IEnumerable<EntityDto> SavedEntityList
        {
            get { return _SavedEntityList ?? (_SavedEntityList = GetSavedEntityList()); }    
        }

        private IEnumerable<EntityDto> ExistingEntityList
        {
            get { return _ExistingEntityList ?? (_ExistingEntityList = GetExistingEntityList()); }    
        }

        private void ExecuteEntitySynch()
        {
            DoEntityInsertions();
            DoEntityDeletions();
        }

        private void DoEntityInsertions()
        {
            var insertionList = ExistingEntityList.Where(c => !SavedEntityList.Contains(c));
            var crmEntityList = insertionList.Select(c => c.ToCrm7Entity());
            foreach (var crmEntity in crmEntityList)
                Context.AddObject(crmEntity);
        }

        private void DoEntityDeletions()
        {
            var deletionList = SavedEntityList.Where(c => !ExistingEntityList.Contains(c));
            foreach (var entityDto in deletionList)
                Service.Delete(crm7_entity.Schema.LogicalName, entityDto.Id);
        }

        private EntityDto[] GetExistingEntityList()
        {
            // Built from the live filters before they are matched, then cached. For example,
            // filters on account, contact and account give two EntityDto values, account then
            // contact.
            return ExistingMessageFilterList.Select(c => c.EntityName)
                                            .Distinct()
                                            .OrderBy(c => c.ToString(System.Globalization.CultureInfo.InvariantCulture))
                                            .Select(c => new EntityDto(c))
                                            .ToArray();
        }

        private EntityDto[] GetSavedEntityList()
        {
            return (from c in Context.CreateQuery<crm7_entity>()
                    select c.ToEntityDto())
                   .ToArray();
        }

        private void ForceReRetrievalOfSavedEntities()
        {
            // The next SavedEntityList read queries again, so entities inserted by the first save
            // are included with their ids.
            _SavedEntityList = null;
        }

        public void Execute()
        {
            var timeStamp = string.Empty;
            // timeStamp receives the value read during the check, and that same value is stored
            // only after both saves succeed. If anything throws first, the old timestamp stays and
            // the next call repeats the sync.
            if (!Settings.Current.HasSdkMessageFilterMetadataTimestampChanged(Service, ref timeStamp)) return;
            ExecuteEntitySynch();
            // Entities must be saved before filters are matched, because filters take their
            // EntityId from the saved entity records.
            Context.SaveChanges();
            ForceReRetrievalOfSavedEntities();
            MatchEntityWithMessageFilters();
            ExecuteMessageFilterSynch();
            Context.SaveChanges();
            Settings.Current.UpdateSdkMessageFilterMetadataTimestampChanged(Service, timeStamp);
        }
    }
}
