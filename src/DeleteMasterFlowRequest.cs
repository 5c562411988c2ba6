/*
 * Audited command that deletes the master flow with the given Id.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class DeleteMasterFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
    }
}
