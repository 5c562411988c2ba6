/*
 * Query model for the tickets on one entity, with the same shape as AppEntityTicketListRequest.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityTicketListRequest : IQueryModel
    {
        public int EntityTypeId { get; set; }
        public string EntityId { get; set; }
    }
}
