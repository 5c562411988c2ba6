/*
 * Result carrying an optional flow id; FlowId is nullable, so it may be absent.
 */
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityFlowIdResult
    {
        public Guid? FlowId { get; set; }
    }
}
