/*
 * One row of the employer-side ticket list. It combines the ticket's identity, starter and
 * employee code, permissions, resolution, participant, unsent and unread counts, and a summary of
 * the first message.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class TicketListResult : Dto
    {
        public Guid Id { get; set; }
        public string LogicalEmployer { get; set; }
        public string Reference { get; set; }
        public DateTime DateCreated { get; set; }
        public string StartedBy { get; set; }
        public string EmployeeCode { get; set; }
        public string Subject { get; set; }
        public bool CanReply { get; set; }
        public bool CanResolve { get; set; }
        public DateTime? DateResolved { get; set; }
        public string ResolvedBy { get; set; }
        public int ParticipantCount { get; set; }
        public int UnSentCount { get; set; }
        public int UnReadCount { get; set; }
        public string FirstMessageSummary { get; set; }
        public string EntityType { get; set; }
        /// <summary>
        /// EntityTypeId is a string here, while the other ticket results hold it as a number.
        /// </summary>
        public string EntityTypeId { get; set; }
    }
}
