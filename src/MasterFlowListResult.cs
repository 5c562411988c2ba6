/*
 * One row of the master flow list; it omits the Description that MasterFlowResult carries.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowListResult : Dto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool CanDelete { get; set; }
        public bool IsSClock { get; set; }
    }
}
