/*
 * Tests the three services through their interfaces: the lookup and overwrite rules of the two
 * string-keyed stores, when motion recording keeps calls, and the save and load round trip
 * including folder creation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalviRel.D.Services;
using DalviRel.I.Services;
using DalviRel.I.Services.DomainServices;
using Xunit;

namespace DalviRel.Tests
{
    public class DServicesTests
    {
        [Fact]
        public void AxisStatusRegistryStoresOverwritesAndReportsUnknownIDs()
        {
            IAxisStatusManagerService service = new AxisStatusManagerService();
            service.AddNewItem("X", "Enabled");
            Assert.Equal("Enabled", service["X"]);
            Assert.Equal("Enabled", service.QueryItem("X"));

            service["X"] = "Moving1";
            Assert.Equal("Moving1", service.QueryItem("X"));

            // QueryItem answers null for an unknown ID, while the indexer throws
            // KeyNotFoundException, so callers unsure of a key should use QueryItem.
            Assert.Null(service.QueryItem("Y"));
            Assert.Throws<KeyNotFoundException>(() => service["Y"]);
        }

        [Fact]
        public void StateMachineRegistryTakesEachIDOnce()
        {
            IStateMachineManagerService service = new StateMachineManagerService();
            service.AddNewItem("Homing", "first");
            Assert.Equal("first", service["Homing"]);

            // Unlike the axis store, this one rejects a second add or an indexer set on an
            // existing ID with ArgumentException and keeps the first value.
            Assert.Throws<ArgumentException>(() => service.AddNewItem("Homing", "second"));
            Assert.Throws<ArgumentException>(() => service["Homing"] = "third");
            Assert.Equal("first", service.QueryItem("Homing"));
            Assert.Null(service.QueryItem("Halting"));
        }

        [Fact]
        public void MotionRecordingKeepsCallsOnlyWhileRecording()
        {
            IMotionRecordingService service = new MotionRecordingService();
            var sGUIDs = new List<string> { "g1" };
            service.Record(sGUIDs, new List<string> { "d1" }, new List<string> { "0" }, new List<string> { "c1" });
            // Record is ignored while InRecording is false, so nothing is stored.
            Assert.Empty(service);

            service.InRecording = true;
            service.Record(sGUIDs, new List<string> { "d1" }, new List<string> { "0" }, new List<string> { "c1" });
            service.Record(new List<string> { "g2" }, new List<string> { "d2" }, new List<string> { "1" }, new List<string> { "c2" });
            // Changing the caller's list after Record leaves the stored entry at g1, so each entry
            // keeps its own copy of the lists.
            sGUIDs.Add("changed");

            Assert.Equal(new[] { "g1", "g2" }, service.Select(m => string.Join(",", m.MotionGUIDs)));
            Assert.Equal(new[] { "d1", "d2" }, service.Select(m => m.DeviceIDs.Single()));

            service.Clear();
            Assert.Empty(service);
        }

        [Fact]
        public void RecordingSavedToNewFoldersLoadsInPlaceOfTheOldEntries()
        {
            // The GUID folder and its sub folder do not exist yet, so Save must create the whole
            // folder chain.
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "sub", "motions.json");
            IMotionRecordingService saved = new MotionRecordingService { InRecording = true };
            saved.Record(new List<string> { "g1", "g2" }, new List<string> { "d1", "d2" }, new List<string> { "0", "1" }, new List<string> { "c1", "c2" });
            saved.Save(sFile);

            IMotionRecordingService loaded = new MotionRecordingService { InRecording = true };
            loaded.Record(new List<string> { "old" }, new List<string> { "old" }, new List<string> { "old" }, new List<string> { "old" });
            // Load replaces the old entry instead of appending, which the Single calls below
            // check.
            loaded.Load(sFile);

            MotionRecordingHelper expected = saved.Single();
            MotionRecordingHelper actual = loaded.Single();
            Assert.Equal(expected.MotionGUIDs, actual.MotionGUIDs);
            Assert.Equal(expected.DeviceIDs, actual.DeviceIDs);
            Assert.Equal(expected.AxisIndexes, actual.AxisIndexes);
            Assert.Equal(expected.MotionConfigs, actual.MotionConfigs);
            // Two directory levels up from the file is the GUID folder, removed with everything
            // below it.
            Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(sFile)), true);

            // A bare file name with no folder part is saved and loaded relative to the current
            // directory.
            string sBareFile = Guid.NewGuid() + ".json";
            saved.Save(sBareFile);
            loaded.Load(sBareFile);
            File.Delete(sBareFile);
            Assert.Equal(expected.MotionGUIDs, loaded.Single().MotionGUIDs);
        }
    }
}
