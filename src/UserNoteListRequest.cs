/*
 * Query model for a ticket's notes for one user, with the same shape as NoteListRequest.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class UserNoteListRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
    }
}
