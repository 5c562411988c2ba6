/*
 * Command for an app account's reply to a ticket, carrying the message text and an IsResolved flag
 * in one request.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateAppTicketReplyRequest : ICommandModel
    {
        public Guid TicketId { get; set; }
        public Guid AccountId { get; set; }
        public bool IsResolved { get; set; }
        public string MessageText { get; set; }
    }
}
