/*
 * Query model that fetches one note by its Guid Id.
 */
using Profile.Core.Queries.Abstractions;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteRequest : IQueryModel
    {
        public Guid Id { get; set; }
    }
}
