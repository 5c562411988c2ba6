/*
 * One ticket as an app account sees it, with reference, starter, subject, reply and resolve
 * permissions, an optional resolution and an optional entity link.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppTicketResult : Dto
    {
        public Guid Id { get; set; }
        public string Reference { get; set; }
        public DateTime DateCreated { get; set; }
        public string StartedBy { get; set; }
        public string Subject { get; set; }
        public bool CanReply { get; set; }
        public bool CanResolve { get; set; }
        /// <summary>
        /// DateResolved is nullable and carries no value until a resolution time exists.
        /// </summary>
        public DateTime? DateResolved { get; set; }
        public string ResolvedBy { get; set; }
        /// <summary>
        /// EntityTypeId is a nullable int here, so a ticket may have no entity.
        /// </summary>
        public int? EntityTypeId { get; set; }
        public string EntityType { get; set; }
        public string EntityId { get; set; }
    }
}
