/*
 * Declares a string-keyed object store with add, query and indexer access.
 */
namespace DalviRel.I.Services.DomainServices
{
    public interface IAxisStatusManagerService
    {
        object this[string sID] { get; set; }

        void AddNewItem(string sID, object item);

        object QueryItem(string sID);
    }
}
