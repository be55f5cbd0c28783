/*
 * Declares another empty interface; implementers need supply no members at all.
 */
namespace DalviRel.Interfaces
{
    public interface IDistinguishable
    {
    }
}
