/*
 * Command extending CreateTicketRequest with a LogicalId and a UserId for an employer-raised
 * ticket.
 */
using Profile.Core.Domain.Commands;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateEmployerTicketRequest : CreateTicketRequest, ICommandModel
    {
        public int LogicalId { get; set; }
        public int UserId { get; set; }
    }
}
