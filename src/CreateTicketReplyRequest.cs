/*
 * Command for a user's reply to a ticket, keyed by integer user id, with an IsResolved flag
 * alongside the text.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateTicketReplyRequest : ICommandModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
        public bool IsResolved { get; set; }
        public string MessageText { get; set; }
    }
}
