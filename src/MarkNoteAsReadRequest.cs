/*
 * Unaudited command marking one note as read for one ticket participant.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MarkNoteAsReadRequest : ICommandModel
    {
        public Guid NoteId { get; set; }
        public Guid TicketParticipantId { get; set; }
    }
}
