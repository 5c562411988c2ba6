/*
 * One master flow in a flow's list, with IsUsed marking whether that flow uses it.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowForFlowListResult : Dto
    {
        public Guid MasterFlowId { get; set; }
        public string Name { get; set; }
        public bool IsUsed { get; set; }
    }
}
