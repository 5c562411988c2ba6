/*
 * Query model that looks up one master flow as it applies to one employer.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowForEmployerRequest : IQueryModel
    {
        public int EmployerId { get; set; }
        public Guid MasterFlowId { get; set; }
    }
}
