/*
 * Collects recorded motions as MotionRecordingHelper entries and saves or loads them as JSON. Each
 * Record call adds one entry, but only while InRecording is true. Load replaces the whole list, so
 * any records not yet saved are lost. Enumeration walks the current list in insertion order.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using DalviRel.I.Services;
using DalviRel.I.Services.DomainServices;

namespace DalviRel.D.Services
{
    public class MotionRecordingService : IMotionRecordingService
    {
        private List<MotionRecordingHelper> motionRecordingHelper_;
        public bool InRecording { get; set;  }

        public MotionRecordingService()
        {
            motionRecordingHelper_ = new List<MotionRecordingHelper>();
        }

        IEnumerator<MotionRecordingHelper> IEnumerable<MotionRecordingHelper>.GetEnumerator()
        {
            foreach(var elem in motionRecordingHelper_)
            {
                yield return elem;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return motionRecordingHelper_.GetEnumerator();
        }

        public void Clear()
        {
            motionRecordingHelper_.Clear();
        }

        public void Record(List<string> sGUIDs, List<string> sDeviceInstanceIDs, List<string> sAxisIndexes, List<string> sMotionConfigs)
        {
            if (InRecording)
            {
                // Each argument list is copied, so later changes to the caller's lists do not
                // alter the stored entry. A null argument makes the List constructor throw.
                motionRecordingHelper_.Add(new MotionRecordingHelper { MotionGUIDs = new List<string>(sGUIDs), DeviceIDs = new List<string>(sDeviceInstanceIDs), AxisIndexes = new List<string>(sAxisIndexes), MotionConfigs = new List<string>(sMotionConfigs) });
            }
        }

        public void Load(string sFile)
        {
            // The stored list is replaced by whatever the file deserializes to. If ReadAllText
            // throws on a missing file, the old list stays in place.
            motionRecordingHelper_ = JsonConvert.DeserializeObject<List<MotionRecordingHelper>>(File.ReadAllText(sFile));
        }

        public void Save(string sFile)
        {
            var sJsonString = JsonConvert.SerializeObject(motionRecordingHelper_);
            // The target folder is created first, with any missing parents, so WriteAllText does
            // not fail on a new path. An existing file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(sFile)));

            File.WriteAllText(sFile, sJsonString);
        }
    }
}
