/*
 * A bindable trace-parameter definition keeps a name, data type, parameter type, axis and address,
 * and derives the display string Info from them. The Name, ParaType and AxisId setters each
 * rebuild Info through RefreshInfo, so once all three are assigned, in any order, Info reflects
 * their final values. Newtonsoft.Json skips Used, AxisId and Info and writes both enums by member
 * name.
 */
using MYLibrary.Bindings;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace DalviRel.Servo
{
    //Controller 期间支持的追踪参数的定义
    public class ControllerTraceParaDef : BindableBase
    {
        
        //序列化时，不序列化这些参数
        private bool Used_;
        [JsonIgnore]
        public bool Used
        {
            get { return Used_; }
            set { UpdateProperty(ref Used_, value, "Used"); }
        }

        private string Name_;
        public string Name
        {
            get { return Name_; }
            set { UpdateProperty(ref Name_, value, "Name"); RefreshInfo();}
        }

        /// <summary>
        /// Stored by enum member name, so renaming a TraceDataType member makes previously saved
        /// names unreadable.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TraceDataType DataType { get; set; }

        /// <summary>
        /// Returns the byte width of one sample of DataType, for example 4 for DT_float and 8 for
        /// DT_Uin64_t. A value outside the ten members throws instead of returning 0.
        /// </summary>
        public ushort GetDataLen()
        {
            ushort vDataLen = 0;
            switch (DataType)
            {
                case TraceDataType.DT_Uint8_t:  vDataLen = 1;  break;
                case TraceDataType.DT_int8_t:   vDataLen = 1;  break;
                case TraceDataType.DT_Uint16_t: vDataLen = 2;  break;
                case TraceDataType.DT_int16_t:  vDataLen = 2;  break;
                case TraceDataType.DT_Uint32_t: vDataLen = 4;  break;
                case TraceDataType.DT_int32_t:  vDataLen = 4;  break;
                case TraceDataType.DT_Uin64_t:  vDataLen = 8;  break;
                case TraceDataType.DT_int64_t:  vDataLen = 8;  break;
                case TraceDataType.DT_float:    vDataLen = 4;  break;
                case TraceDataType.DT_double:   vDataLen = 8;  break;
                default:
                    throw new Exception("Unsupported data type!" + DataType.ToString());
            }
            return vDataLen;
        }

        private TraceParaType ParaType_;
        [JsonConverter(typeof(StringEnumConverter))]
        public TraceParaType ParaType
        {
            get { return ParaType_; }
            set { ParaType_ = value; RefreshInfo(); }
        }
        private ushort AxisId_;
        [JsonIgnore]
        public ushort AxisId
        {
            get { return AxisId_; }
            set { UpdateProperty(ref AxisId_, value, "AxisId"); RefreshInfo(); }
        }

        public ushort Address { get; set; }

        private string Info_;
        [JsonIgnore]
        public string Info
        {
            get { return Info_; }
        }

        /// <summary>
        /// For axis data, Info is Name plus the axis in parentheses, so Name "Pos" with AxisId 2
        /// gives "Pos(2)". The four IO types give plain Name. Any other ParaType throws
        /// NotSupportedException before the notification is raised.
        /// </summary>
        private void RefreshInfo()
        {
            switch (ParaType)
            {
                case TraceParaType.AxisOutputData:
                    Info_ = Name + string.Format("({0})", AxisId);
                    break;

                //Input/Output->Name
                case TraceParaType.InputDIO:
                case TraceParaType.OutputDIO:
                case TraceParaType.InputAIO:
                case TraceParaType.OutputAIO:
                    Info_ = Name;
                    break;
                default:
                    throw new NotSupportedException();
            }
            // Info has no setter, so its change notification is raised here after each rebuild.
            OnPropertyChanged("Info");
        }
    }
}
