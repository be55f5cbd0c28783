/*
 * Tests ControllerTraceParaDef: data length by type, the Info text and its change notices, and
 * which members JSON keeps.
 */
using System;
using System.Collections.Generic;
using DalviRel.Servo;
using Newtonsoft.Json;
using Xunit;

namespace DalviRel.Tests
{
    public class ServoTests
    {
        [Fact]
        public void DataLengthFollowsDataTypeAndRejectsUnknownTypes()
        {
            var def = new ControllerTraceParaDef { DataType = TraceDataType.DT_Uint16_t };
            // DT_Uint16_t gives 2 bytes and DT_double 8; an undefined value such as 42 throws.
            Assert.Equal(2, def.GetDataLen());
            def.DataType = TraceDataType.DT_double;
            Assert.Equal(8, def.GetDataLen());
            def.DataType = (TraceDataType)42;
            Assert.ThrowsAny<Exception>(() => def.GetDataLen());
        }

        [Fact]
        public void InfoShowsTheAxisForAxisDataOnlyAndIsAnnouncedAfterARename()
        {
            var def = new ControllerTraceParaDef { Name = "Pos", AxisId = 3, ParaType = TraceParaType.AxisOutputData };
            // For AxisOutputData, Info is the name with the axis ID in brackets; for other types
            // such as InputDIO it is the name alone.
            Assert.Equal("Pos(3)", def.Info);
            def.ParaType = TraceParaType.InputDIO;
            Assert.Equal("Pos", def.Info);

            var sNames = new List<string>();
            def.PropertyChanged += (sender, e) => sNames.Add(e.PropertyName);
            def.Name = "Vel";
            // A rename raises PropertyChanged for Name and then for Info, since Info depends on
            // Name.
            Assert.Equal(new[] { "Name", "Info" }, sNames);
            Assert.Equal("Vel", def.Info);

            // An undefined ParaType is rejected with NotSupportedException on set.
            Assert.Throws<NotSupportedException>(() => def.ParaType = (TraceParaType)9);
        }

        [Fact]
        public void JsonKeepsEnumNamesAndLeavesOutRuntimeState()
        {
            var def = new ControllerTraceParaDef { Name = "Pos", DataType = TraceDataType.DT_double, ParaType = TraceParaType.AxisOutputData, AxisId = 3, Address = 7, Used = true };
            string sJson = JsonConvert.SerializeObject(def);
            // Both enums are written as their names, not as numbers.
            Assert.Contains("\"DataType\":\"DT_double\"", sJson);
            Assert.Contains("\"ParaType\":\"AxisOutputData\"", sJson);
            // Used, AxisId and Info are left out of the JSON.
            Assert.DoesNotContain("Used", sJson);
            Assert.DoesNotContain("AxisId", sJson);
            Assert.DoesNotContain("Info", sJson);

            var loaded = JsonConvert.DeserializeObject<ControllerTraceParaDef>(sJson);
            Assert.False(loaded.Used);
            Assert.Equal(0, loaded.AxisId);
            // After the round trip AxisId is back at 0, so Info reads Pos(0), while DataType and
            // Address survive.
            Assert.Equal("Pos(0)", loaded.Info);
            Assert.Equal(TraceDataType.DT_double, loaded.DataType);
            Assert.Equal(7, loaded.Address);
        }
    }
}
