namespace RENVADEX.CRM.SDK.Core
{
    public static class EntityDtoExtensions
    {
        /// <summary>
        /// Only the name is copied; Id is not set on the new record.
        /// </summary>
        public static crm7_entity ToCrm7Entity(this EntityDto entityDto)
        {
            var crm7Entity = new crm7_entity
                {
                    crm7_name = entityDto.Name
                };
            return crm7Entity;
        }

        public static EntityDto ToEntityDto(this crm7_entity crm7Entity)
        {
            // A record without an Id gives Guid.Empty rather than throwing.
            var entityDto = new EntityDto
                {
                    Id = crm7Entity.crm7_entityId.GetValueOrDefault(),
                    Name = crm7Entity.crm7_name
                };
            return entityDto;
        }
    }
}
