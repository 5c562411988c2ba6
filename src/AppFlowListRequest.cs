/*
 * Query model for the list of flows belonging to one app account Guid.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppFlowListRequest : IQueryModel
    {
        public Guid AccountId { get; set; }
    }
}
