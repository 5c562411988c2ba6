/*
 * One row of the employer-side flow list. ParentId and HasChildren place the flow in the flow
 * tree, and Usage is a single string, while FlowResult carries separate UsedFor flags.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class FlowListResult : Dto
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string Employer { get; set; }
        public string MessageFlow { get; set; }
        public Guid? AccountId { get; set; }
        public string AccountName { get; set; }
        public bool HasChildren { get; set; }
        public string Email { get; set; }
        public string Usage { get; set; }
        public bool IsInApp { get; set; }
    }
}
