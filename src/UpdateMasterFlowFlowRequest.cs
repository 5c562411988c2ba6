/*
 * Command that sets which ids a master flow uses. Unlike its siblings, it does not derive from
 * AuditedCommand.
 */
using Profile.Core.Domain.Commands;
using System;
using System.Collections.Generic;

namespace Profile.Tickets.WebApi.DTO
{
    public class UpdateMasterFlowFlowRequest : ICommandModel
    {
        public Guid Id { get; set; }
        public List<Guid> UsedIds { get; set; }
    }
}
