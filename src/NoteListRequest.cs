/*
 * Query model for a ticket's notes, scoped by an integer user id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteListRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
    }
}
