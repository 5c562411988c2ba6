/*
 * Command in which an app account raises a ticket. FlowId and the entity fields are optional, and
 * Latitude and Longitude are nullable, so a ticket may carry no location.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateAppTicketRequest : ICommandModel
    {
        public Guid FromAccountId { get; set; }
        public Guid? FlowId { get; set; }
        public string Subject { get; set; }
        public string ToAccount { get; set; }
        public string MessageText { get; set; }
        public byte? EntityTypeId { get; set; }
        public string EntityId { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
