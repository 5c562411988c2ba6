/*
 * Query model for an employer's flow for one entity type, with the same shape as
 * EntityFlowIdRequest.
 */
using Profile.Core.Queries.Abstractions;
using Profile.Tickets.Abstractions.Enums;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityFlowRequest : IQueryModel
    {
        public int EmployerId { get; set; }
        public TicketEntityTypeEnum EntityType { get; set; }
    }
}
