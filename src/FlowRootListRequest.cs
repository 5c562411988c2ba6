/*
 * Query model for an employer's root flows, keyed by integer employer id.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class FlowRootListRequest : IQueryModel
    {
        public int EmployerId { get; set; }
    }
}
