/*
 * Full detail of one master flow, with the same fields that the create and update commands send.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class MasterFlowResult : Dto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool CanDelete { get; set; }
        public bool IsSClock { get; set; }
    }
}
