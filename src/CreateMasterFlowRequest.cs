/*
 * Audited command creating a master flow with a caller-supplied Guid, a name, a description and
 * the CanDelete and IsSClock flags.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateMasterFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool CanDelete { get; set; }
        public bool IsSClock { get; set; }
    }
}
