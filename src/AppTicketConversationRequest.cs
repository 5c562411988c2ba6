/*
 * Query model for one ticket's conversation, requested by an app account Guid.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppTicketConversationRequest : IQueryModel
    {
        public Guid AccountId { get; set; }
        public Guid TicketId { get; set; }
    }
}
