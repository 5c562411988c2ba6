/*
 * One row of an app account's flow list. ParentId links the row to its parent flow, and
 * HasChildren tells whether the flow has child flows of its own.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppFlowListResult : Dto
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string Email { get; set; }
        public string MessageFlow { get; set; }
        public string FullFlow { get; set; }
        public Guid? AccountId { get; set; }
        public string AccountName { get; set; }
        public bool HasChildren { get; set; }
    }
}
