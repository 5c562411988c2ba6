/*
 * Audited command updating a master flow's name, description, CanDelete and IsSClock flags by Id.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class UpdateMasterFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool CanDelete { get; set; }
        public bool IsSClock { get; set; }
    }
}
