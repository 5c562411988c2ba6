/*
 * Parameterless query model that requests the full master flow list.
 */
using Profile.Core.Queries.Abstractions;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowListRequest : IQueryModel
    {
    }
}
