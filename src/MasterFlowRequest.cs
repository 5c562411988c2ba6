/*
 * Query model that fetches one master flow by its Guid Id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowRequest : IQueryModel
    {
        public Guid Id { get; set; }
    }
}
