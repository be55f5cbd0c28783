/*
 * Declares an empty interface that requires no members from implementing types.
 */
namespace DalviRel.Interfaces
{
    public interface IDevice
    {
    }
}
