/*
 * Query model for an employer's contactable flows, keyed by integer employer id.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class FlowContactableListRequest : IQueryModel
    {
        public int EmployerId { get; set; }
    }
}
