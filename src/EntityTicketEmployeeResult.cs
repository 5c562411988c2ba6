/*
 * Result carrying the integer employee id for an entity; it does not derive from Dto.
 */
namespace Profile.Tickets.WebApi.DTO
{
    public class EntityTicketEmployeeResult
    {
        public int EmployeeId { get; set; }
    }
}
