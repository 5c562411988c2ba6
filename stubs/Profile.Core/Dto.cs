/*
 * Stand-in for the Profile.Core library: the base class of the results that the Web API writes out.
 */
namespace Profile.Core.Data
{
    public abstract class Dto
    {
    }
}
