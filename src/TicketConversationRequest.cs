/*
 * Query model for one ticket's conversation, scoped by an integer user id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class TicketConversationRequest : IQueryModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
    }
}
