/*
 * Audited command creating a flow. The caller supplies the new Guid Id, and a null ParentId leaves
 * the flow without a parent flow.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class CreateFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public int EmployerId { get; set; }
        public Guid? AccountId { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public bool IsInApp { get; set; }
    }
}
