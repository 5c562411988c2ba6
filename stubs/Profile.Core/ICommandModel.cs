/*
 * Stand-in for the Profile.Core library: the marker that every command model implements.
 */
namespace Profile.Core.Domain.Commands
{
    public interface ICommandModel
    {
    }
}
