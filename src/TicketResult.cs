using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    /// <summary>
    /// Full detail of one ticket for a user, including the starter's account Guid, resolution,
    /// entity link and a HasLocation flag.
    /// </summary>
    public class TicketResult : Dto
    {
        public Guid Id { get; set; }
        public string Reference { get; set; }
        public DateTime DateCreated { get; set; }
        public string StartedBy { get; set; }
        public Guid? StartedByAccountId { get; set; }
        public string Subject { get; set; }
        public bool CanResolve { get; set; }
        public DateTime? DateResolved { get; set; }
        public string ResolvedBy { get; set; }
        public byte EntityTypeId { get; set; }
        public string EntityType { get; set; }
        public string EntityId { get; set; }
        /// <summary>
        /// HasLocation is only a flag; the coordinates themselves are carried by
        /// TicketLocationResult.
        /// </summary>
        public bool HasLocation { get; set; }
    }
}
