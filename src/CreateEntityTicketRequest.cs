/*
 * Command extending CreateTicketRequest to tie a user's ticket to one entity by a byte type id and
 * a string id.
 */
using Profile.Core.Domain.Commands;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateEntityTicketRequest : CreateTicketRequest, ICommandModel
    {
        public int UserId { get; set; }
        public byte EntityTypeId { get; set; }
        public string EntityId { get; set; }
    }
}
