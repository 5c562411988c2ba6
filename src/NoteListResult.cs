/*
 * One note row in a ticket's list, with sender name, text, creation time, unsent and unread flags,
 * and an IsIncoming direction flag.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class NoteListResult : Dto
    {
        public Guid Id { get; set; }
        public string FromName { get; set; }
        public DateTime DateCreated { get; set; }
        public bool HasUnsent { get; set; }
        public bool HasUnread { get; set; }
        public string MessageText { get; set; }
        public bool IsIncoming { get; set; }
    }
}
