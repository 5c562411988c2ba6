/*
 * Flow result pairing a Guid id with its display name, derived from Dto.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class EntityFlowResult : Dto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
