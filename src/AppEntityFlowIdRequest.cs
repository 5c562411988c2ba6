/*
 * Query model asking which flow an app account's Guid maps to for one entity type.
 */
using Profile.Core.Queries.Abstractions;
using Profile.Tickets.Abstractions.Enums;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class AppEntityFlowIdRequest : IQueryModel
    {
        public Guid AccountId { get; set; }
        public TicketEntityTypeEnum EntityType { get; set; }
    }
}
