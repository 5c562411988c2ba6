/*
 * Query model that fetches one flow by its Guid Id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class FlowRequest : IQueryModel
    {
        public Guid Id { get; set; }
    }
}
