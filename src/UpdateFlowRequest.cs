/*
 * Audited command updating a flow's name, email, account and in-app flag; parent and employer are
 * not among its fields.
 */
using Profile.Core.Domain.Commands;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class UpdateFlowRequest : AuditedCommand, ICommandModel
    {
        public Guid Id { get; set; }
        public Guid? AccountId { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public bool IsInApp { get; set; }
    }
}
