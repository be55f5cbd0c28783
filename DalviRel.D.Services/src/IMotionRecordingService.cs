/*
 * Declares an enumerable set of recorded motion entries with a recording flag, Clear, Record of
 * four string lists, and file Save and Load.
 */
using System.Collections.Generic;

namespace DalviRel.I.Services.DomainServices
{
    public interface IMotionRecordingService : IEnumerable<MotionRecordingHelper>
    {
        bool InRecording { get; set; }

        void Clear();

        void Record(List<string> sGUIDs, List<string> sDeviceInstanceIDs, List<string> sAxisIndexes, List<string> sMotionConfigs);

        void Load(string sFile);

        void Save(string sFile);
    }
}
