/*
 * Command in which an app account raises a ticket under an employer master flow, with an opening
 * message.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateAppMasterFlowTicketRequest : ICommandModel
    {
        public Guid AccountId { get; set; }
        public Guid EmployerMasterFlowId { get; set; }
        public string MessageText { get; set; }
    }
}
