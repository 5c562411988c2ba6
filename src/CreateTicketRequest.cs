/*
 * Shared base for the ticket-creating commands. It implements no command interface itself, so each
 * subclass adds ICommandModel.
 */
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateTicketRequest
    {
        public Guid? FlowId { get; set; }
        public string Subject { get; set; }
        public bool CanReply { get; set; }
        public bool CanResolve { get; set; }
        public string MessageText { get; set; }
    }
}
