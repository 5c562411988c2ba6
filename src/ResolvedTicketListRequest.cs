/*
 * Query model for a filtered list of resolved tickets. UserId and PhysicalId scope the request,
 * LogicalIds is passed as one string, and each text field is a separate filter.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class ResolvedTicketListRequest : IQueryModel
    {
        public int UserId { get; set; }
        public int PhysicalId { get; set; }
        public string LogicalIds { get; set; }
        public string ReferenceFilter { get; set; }
        public string EmployeeFilter { get; set; }
        public string StartedByFilter { get; set; }
        public string ResolvedByFilter { get; set; }
        public string CategoryFilter { get; set; }
        public string SubjectFilter { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the date range can be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
