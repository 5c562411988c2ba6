/*
 * The entity types that a ticket or a flow can be tied to, named and ordered as FlowResult's
 * UsedFor flags and numbered as the byte EntityTypeId that tickets carry.
 */
namespace Profile.Tickets.Abstractions.Enums
{
    public enum TicketEntityTypeEnum : byte
    {
        Payslip = 1,
        Timesheet = 2,
        Shift = 3,
        UnscheduledShifts = 4,
        UnscheduledOvertime = 5,
        Incidents = 6
    }
}
