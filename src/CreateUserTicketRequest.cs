/*
 * Command extending CreateTicketRequest to address a ticket to several accounts. ToAccounts and
 * ToNames are separate lists, and nothing here pairs them up.
 */
using Profile.Core.Domain.Commands;
using System;
using System.Collections.Generic;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateUserTicketRequest : CreateTicketRequest, ICommandModel
    {
        public int LogicalId { get; set; }
        public int UserId { get; set; }
        public List<Guid> ToAccounts { get; set; }
        public List<string> ToNames { get; set; }
    }
}
