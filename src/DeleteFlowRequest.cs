/*
 * Audited command that deletes the flow with the given Guid Id.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class DeleteFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
    }
}
