/*
 * Full detail of one flow: its employer, its parent link and parent name, its owning account, its
 * email and its in-app flag.
 */
using Profile.Core.Data;
using System;

namespace Profile.Tickets.WebApi.DTO
{
    public class FlowResult : Dto
    {
        public Guid Id { get; set; }
        public int EmployerId { get; set; }
        public Guid? ParentId { get; set; }
        public string ParentFlow { get; set; }
        public string Name { get; set; }
        public string Flow { get; set; }
        public Guid? AccountId { get; set; }
        public string AccountName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Each UsedFor flag is independent, so one flow can be marked for several kinds of use at
        /// once.
        /// </summary>
        public bool UsedForPayslip { get; set; }
        public bool UsedForTimesheet { get; set; }
        public bool UsedForShift { get; set; }
        public bool UsedForUnscheduledShifts { get; set; }
        public bool UsedForUnscheduledOvertime { get; set; }
        public bool UsedForIncidents { get; set; }
        public bool IsInApp { get; set; }
    }
}
