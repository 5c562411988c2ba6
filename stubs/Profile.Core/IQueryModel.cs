/*
 * Stand-in for the Profile.Core library: the marker that every query model implements.
 */
namespace Profile.Core.Queries.Abstractions
{
    public interface IQueryModel
    {
    }
}
