/*
 * Stand-in for the Profile.Core library: the base class of the commands that are audited.
 */
namespace Profile.Core.Domain.Commands
{
    public abstract class AuditedCommand
    {
    }
}
