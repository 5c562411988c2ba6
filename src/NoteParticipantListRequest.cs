/*
 * Query model listing the participants of one note by NoteId.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteParticipantListRequest : IQueryModel
    {
        public Guid NoteId { get; set; }
    }
}
