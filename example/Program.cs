/*
 * Runs a demonstration: fills and prints the two string-keyed stores, records two motions, saves
 * them to the file named by the first argument and reads them back through a second service, then
 * prints one trace definition's length and JSON.
 */
using System;
using System.Collections.Generic;
using DalviRel.D.Services;
using DalviRel.I.Services;
using DalviRel.Servo;
using Newtonsoft.Json;

namespace DalviRel.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The first command-line argument is required; with none, args[0] throws
            // IndexOutOfRangeException.
            string sFile = args[0];

            var axisStatus = new AxisStatusManagerService();
            axisStatus.AddNewItem("Axis0", "Enabled");
            axisStatus["Axis1"] = "Homing";
            Console.WriteLine("Axis0: " + axisStatus["Axis0"] + ", Axis1: " + axisStatus.QueryItem("Axis1"));

            var stateMachines = new StateMachineManagerService();
            stateMachines.AddNewItem("Pick", "Idle");
            Console.WriteLine("Pick: " + stateMachines["Pick"]);

            // InRecording must be set before Record, otherwise the calls are dropped and nothing
            // is saved.
            var recorder = new MotionRecordingService { InRecording = true };
            recorder.Record(new List<string> { Guid.NewGuid().ToString() }, new List<string> { "Controller1" }, new List<string> { "0" }, new List<string> { "ABSOLUTE 10.5" });
            recorder.Record(new List<string> { Guid.NewGuid().ToString() }, new List<string> { "Controller1" }, new List<string> { "1" }, new List<string> { "RELATIVE -2" });
            recorder.Save(sFile);

            // A fresh service shows the printed entries came from the file, not from memory.
            var loaded = new MotionRecordingService();
            loaded.Load(sFile);
            foreach (MotionRecordingHelper motion in loaded)
            {
                Console.WriteLine("Motion " + string.Join(",", motion.MotionGUIDs) + " on " + string.Join(",", motion.DeviceIDs)
                    + " axis " + string.Join(",", motion.AxisIndexes) + ": " + string.Join(",", motion.MotionConfigs));
            }

            // With DT_double and AxisOutputData this prints Info as FeedbackPosition(1) and 8
            // bytes, and the JSON leaves out AxisId and Info.
            var tracePara = new ControllerTraceParaDef { Name = "FeedbackPosition", DataType = TraceDataType.DT_double, ParaType = TraceParaType.AxisOutputData, AxisId = 1, Address = 100 };
            Console.WriteLine("Trace " + tracePara.Info + ": " + tracePara.GetDataLen() + " bytes, " + JsonConvert.SerializeObject(tracePara));
        }
    }
}
