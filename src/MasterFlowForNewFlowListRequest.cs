/*
 * Parameterless query model for the master flows listed for a new flow.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowForNewFlowListRequest : IQueryModel
    {
    }
}
