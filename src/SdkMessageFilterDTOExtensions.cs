/*
 * Maps between SdkMessageFilterDto and the crm7_sdkmessagefilter record. The record stores the
 * filter and message Guids as text and the entity as a reference to crm7_entity.
 */
using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public static class SdkMessageFilterDtoExtensions
    {
        /// <summary>
        /// The DTO's Id is not copied, so the record's key stays unset. EntityId always becomes a
        /// reference, even when it is Guid.Empty.
        /// </summary>
        public static crm7_sdkmessagefilter ToCrm7SdkMessageFilter(this SdkMessageFilterDto sdkMessageFilterDto)
        {
            var crm7SdkMessageFilter = new crm7_sdkmessagefilter
                {
                    crm7_CrmSdkMsgFilterId = sdkMessageFilterDto.SdkMessageFilterId.ToString(),
                    crm7_SdkMessageId = sdkMessageFilterDto.SdkMessageId.ToString(),
                    crm7_SdkMessageName = sdkMessageFilterDto.SdkMessageName,
                    crm7_EntityName = sdkMessageFilterDto.EntityName,
                    crm7_EntityId = new EntityReference(crm7_entity.EntityLogicalName, sdkMessageFilterDto.EntityId)
                };
            return crm7SdkMessageFilter;
        }

        /// <summary>
        /// EntityId is not filled, so a round trip loses it, and a record without a key gives
        /// Guid.Empty as Id. Guid.Parse throws ArgumentNullException for a missing filter or
        /// message Id and FormatException for text that is not a Guid.
        /// </summary>
        public static SdkMessageFilterDto ToSdkMessageFilterDto(this crm7_sdkmessagefilter crm7SdkMessageFilter)
        {
            var sdkMessageFilterDto = new SdkMessageFilterDto
                {
                    Id = crm7SdkMessageFilter.crm7_sdkmessagefilterId.GetValueOrDefault(),
                    SdkMessageFilterId = System.Guid.Parse(crm7SdkMessageFilter.crm7_CrmSdkMsgFilterId),
                    SdkMessageId = System.Guid.Parse(crm7SdkMessageFilter.crm7_SdkMessageId),
                    SdkMessageName = crm7SdkMessageFilter.crm7_SdkMessageName,
                    EntityName = crm7SdkMessageFilter.crm7_EntityName
                };
            return sdkMessageFilterDto;
        }
    }
}
