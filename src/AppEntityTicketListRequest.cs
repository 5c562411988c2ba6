/*
 * Query model for tickets raised against one entity, given its type id and its string id.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppEntityTicketListRequest : IQueryModel
    {
        public int EntityTypeId { get; set; }
        public string EntityId { get; set; }
    }
}
