/*
 * Query model asking for an employer's flow id for one entity type, keyed by integer employer id.
 */
using Profile.Core.Queries.Abstractions;
using Profile.Tickets.Abstractions.Enums;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityFlowIdRequest : IQueryModel
    {
        public int EmployerId { get; set; }
        public TicketEntityTypeEnum EntityType { get; set; }
    }
}
