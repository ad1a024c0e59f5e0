namespace RENVADEX.CRM.SDK.Core
{
    public static class EntityDtoExtensions
    {
        /// <summary>
        /// Copies only the name; the id is left for the record store to assign.
        /// </summary>
        public static evvatra_entity ToCrm7Entity(this EntityDto entityDto)
        {
            var crm7Entity = new evvatra_entity
                {
                    evvatra_name = entityDto.Name
                };
            return crm7Entity;
        }

        /// <summary>
        /// A missing record id becomes Guid.Empty instead of null.
        /// </summary>
        public static EntityDto ToEntityDto(this evvatra_entity crm7Entity)
        {
            var entityDto = new EntityDto
                {
                    Id = crm7Entity.evvatra_entityId.GetValueOrDefault(),
                    Name = crm7Entity.evvatra_name
                };
            return entityDto;
        }
    }
}
