/*
 * Query model listing the master flows against one flow, identified by FlowId.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowForFlowListRequest : IQueryModel
    {
        public Guid FlowId { get; set; }
    }
}
