/*
 * Declares a string-keyed object store with add, query and indexer members.
 */
namespace DalviRel.I.Services.DomainServices
{
    public interface IStateMachineManagerService
    {
        object this[string sID] { get; set; }

        void AddNewItem(string sID, object item);

        object QueryItem(string sID);
    }
}
