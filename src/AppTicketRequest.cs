/*
 * Query model that fetches one ticket, scoped by an app account Guid.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppTicketRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public Guid AccountId { get; set; }
    }
}
