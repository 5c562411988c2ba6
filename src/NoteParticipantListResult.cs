/*
 * One participant of a note; a null DateSent or DateRead means that step has no recorded time.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteParticipantListResult : Dto
    {
        public string Name { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateRead { get; set; }
    }
}
