// Stand-in for the maker's MYLibrary, which no package registry serves: only what DalviRel.Servo uses.
namespace MYLibrary.ClassFeatures
{
    public interface IMyClonable<T>
    {
    }
}
