/*
 * Result naming a master flow for an employer, identified by FlowId.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowForEmployerResult : Dto
    {
        public Guid FlowId { get; set; }
        public string Name { get; set; }
    }
}
