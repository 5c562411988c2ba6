/*
 * Query model for a filtered list of unresolved tickets. It matches ResolvedTicketListRequest
 * except that it has no ResolvedByFilter.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class UnresolvedTicketListRequest : IQueryModel
    {
        public int UserId { get; set; }
        public int PhysicalId { get; set; }
        public string LogicalIds { get; set; }
        public string ReferenceFilter { get; set; }
        public string EmployeeFilter { get; set; }
        public string StartedByFilter { get; set; }
        public string CategoryFilter { get; set; }
        public string SubjectFilter { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either bound can be left out.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
