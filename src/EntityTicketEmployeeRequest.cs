/*
 * Query model for the employee linked to one entity, given its type id and its id.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityTicketEmployeeRequest : IQueryModel
    {
        public int EntityTypeId { get; set; }
        public string EntityId { get; set; }
    }
}
