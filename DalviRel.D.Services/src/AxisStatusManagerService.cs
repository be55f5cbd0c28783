/*
 * Keeps status objects in memory, keyed by string ID. Setting an ID that already exists replaces
 * its earlier object and does not fail.
 */
using System.Collections.Generic;
using DalviRel.I.Services;
using DalviRel.I.Services.DomainServices;

namespace DalviRel.D.Services
{
    public class AxisStatusManagerService : IAxisStatusManagerService
    {
        private Dictionary<string, object> statusDict = new Dictionary<string, object>();

        /// <summary>
        /// Reading an unknown ID through the indexer throws KeyNotFoundException, while QueryItem
        /// returns null for it.
        /// </summary>
        public object this[string sID] { get => statusDict[sID]; set => AddNewItem(sID, value); }

        public void AddNewItem(string sID, object item)
        {
            statusDict[sID] = item;
        }

        public object QueryItem(string sID)
        {
            if (statusDict.ContainsKey(sID))
            {
                return statusDict[sID];
            }
            else
            {
                return null;
            }
        }
    }
}
