/*
 * Query model that fetches one ticket, scoped by an integer user id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class TicketRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
    }
}
