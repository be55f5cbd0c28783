/*
 * Holds one recorded motion entry as four string lists, all filled by one Record call.
 */
using System.Collections.Generic;

namespace DalviRel.I.Services
{
    public class MotionRecordingHelper
    {
        public List<string> MotionGUIDs { get; set; }
        public List<string> DeviceIDs { get; set; }
        public List<string> AxisIndexes { get; set; }
        public List<string> MotionConfigs { get; set; }
    }
}
