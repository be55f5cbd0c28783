/*
 * Keeps state machine objects in memory, keyed by string ID. Each ID can be registered only once.
 */
using System.Collections.Generic;
using DalviRel.I.Services;
using DalviRel.I.Services.DomainServices;

namespace DalviRel.D.Services
{
    public class StateMachineManagerService : IStateMachineManagerService
    {
        private Dictionary<string, object> statemachineDict = new Dictionary<string, object>();

        public object this[string sID] { get => statemachineDict[sID]; set => AddNewItem(sID, value); }

        public void AddNewItem(string sID, object item)
        {
            // Dictionary.Add throws ArgumentException on a duplicate ID. This means assigning
            // through the indexer to an existing ID also throws instead of replacing the object.
            statemachineDict.Add(sID, item);
        }

        public object QueryItem(string sID)
        {
            if (statemachineDict.ContainsKey(sID))
            {
                return statemachineDict[sID];
            }
            else
            {
                return null;
            }
        }
    }
}
