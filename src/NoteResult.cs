/*
 * Full detail of one note, with sender and recipient names, nullable sent and read times, message
 * text and a CanResolve flag.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteResult : Dto
    {
        public Guid Id { get; set; }
        public string FromName { get; set; }
        public string ToName { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateRead { get; set; }
        public string MessageText { get; set; }
        public bool CanResolve { get; set; }
    }
}
