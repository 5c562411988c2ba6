/*
 * Result carrying an optional flow id for an app account, so the Guid may be null.
 */
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppEntityFlowIdResult
    {
        public Guid? EntityFlowId { get; set; }
    }
}
