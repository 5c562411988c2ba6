/*
 * Query model listing the tickets of one app account Guid.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppTicketListRequest : IQueryModel
    {
        public Guid AccountId { get; set; }
    }
}
