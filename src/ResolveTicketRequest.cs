/*
 * Command that resolves one ticket on behalf of an integer user id.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class ResolveTicketRequest : ICommandModel
    {
        public Guid TicketId { get; set; }
        public int UserId { get; set; }
    }
}
