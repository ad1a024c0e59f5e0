using Microsoft.Xrm.Sdk;

namespace RENVADEX.CRM.SDK.Core
{
    public static class SdkMessageFilterDtoExtensions
    {
        /// <summary>
        /// Guids are stored as their default "D" text form in string fields.
        /// </summary>
        public static evvatra_sdkmessagefilter ToCrm7SdkMessageFilter(this SdkMessageFilterDto sdkMessageFilterDto)
        {
            var crm7SdkMessageFilter = new evvatra_sdkmessagefilter
                {
                    evvatra_CrmSdkMsgFilterId = sdkMessageFilterDto.SdkMessageFilterId.ToString(),
                    evvatra_SdkMessageId = sdkMessageFilterDto.SdkMessageId.ToString(),
                    evvatra_SdkMessageName = sdkMessageFilterDto.SdkMessageName,
                    evvatra_EntityName = sdkMessageFilterDto.EntityName,
                    evvatra_EntityId = new EntityReference(evvatra_entity.EntityLogicalName, sdkMessageFilterDto.EntityId)
                };
            return crm7SdkMessageFilter;
        }

        /// <summary>
        /// EntityId is not filled in, so a round trip loses it.
        /// </summary>
        public static SdkMessageFilterDto ToSdkMessageFilterDto(this evvatra_sdkmessagefilter crm7SdkMessageFilter)
        {
            var sdkMessageFilterDto = new SdkMessageFilterDto
                {
                    Id = crm7SdkMessageFilter.evvatra_sdkmessagefilterId.GetValueOrDefault(),
                    SdkMessageFilterId = System.Guid.Parse(crm7SdkMessageFilter.evvatra_CrmSdkMsgFilterId),
                    SdkMessageId = System.Guid.Parse(crm7SdkMessageFilter.evvatra_SdkMessageId),
                    SdkMessageName = crm7SdkMessageFilter.evvatra_SdkMessageName,
                    EntityName = crm7SdkMessageFilter.evvatra_EntityName
                };
            return sdkMessageFilterDto;
        }
    }
}
