/*
 * Query model for a ticket's notes, scoped by an app account Guid.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppNoteListRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public Guid AccountId { get; set; }
    }
}
