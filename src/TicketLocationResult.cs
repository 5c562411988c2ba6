/*
 * Location of a ticket together with its start time; the coordinates are non-nullable decimals
 * here.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class TicketLocationResult : Dto
    {
        public DateTime DateTicketStarted { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
