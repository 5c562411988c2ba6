/*
 * Query model that fetches the location recorded for one ticket.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class TicketLocationRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
    }
}
