/*
 * Enums name the axis status, homing result, move mode and the trace parameter and data types. The
 * structs hold the sample-channel buffers and the system status block that IServoController's
 * sampling methods exchange.
 */
using System;
namespace DalviRel.Servo
{
    #region 轴运动状态相关枚举定义

    /// <summary>
    /// 回零操作枚举
    /// </summary>
    public enum EnumAxisHomeStatus
    {
        Failed = 0,     //失败
        Succeeded = 1   //成功                        
    }

    /// <summary>
    /// 轴状态
    /// </summary>
    public enum EnumAxisStatus
    {                   
        /// <summary>
        /// Members after Disabled are numbered implicitly, 0 through 7 in declaration order,
        /// matching the codes listed for AxisGetStatus. Inserting a member renumbers all that
        /// follow.
        /// </summary>
        Disabled = 0,//轴处于禁用模式,要启动运动,轴必须先使能           
        Error ,      //轴处于故障中
        Halting ,   //轴正在执行停止操作
        Enabled ,   //轴处于使能状态，但尚未执行运动
        Moving1 ,   //处于一级运动模式
        Moving2 ,   //处于二级运动模式，轴正在执行运动和停止
        Moving3 ,   //处于三级运动模式，轴正在执行急停和正在执行返回到非常规位置的操作
        Homing      //轴正在执行回零操作        
    }
    #endregion 轴运动状态相关枚举定义

    #region 轨迹参数的定义
    public enum TraceParaType
    {
        AxisOutputData = 0,    //获取轴的反馈数据
        InputDIO = 1,   //获取输入数据
        OutputDIO = 2,  //获取输出数据
        InputAIO = 3,   //获取AIO
        OutputAIO = 4,  //获取AIO
    }

    public enum TraceDataType
    {
        /// <summary>
        /// Numbered implicitly from 0 to 9. GetDataLen maps each member to its byte width, so a new
        /// member needs a case there or that call throws.
        /// </summary>
        DT_Uint8_t = 0,
        DT_int8_t,
        DT_Uint16_t,
        DT_int16_t,
        DT_Uint32_t,
        DT_int32_t,
        DT_Uin64_t,
        DT_int64_t,
        DT_float,
        DT_double
    }
    #endregion 轨迹参数的定义

    //当前轴是绝对还是相对运动方式
    public enum EnumMovingMode
    {
        /// <summary>
        /// RELATIVE is implicitly 1, matching the 0/1 codes documented for AxisToPoint.
        /// </summary>
        ABSOLUTE = 0,
        RELATIVE
    }

    #region 采样结构体

    /// <summary>
    /// The three fixed buffers of 1000 elements each lie inline and need an unsafe context. The
    /// struct is therefore about 14 KB, and every by-value copy moves all of it.
    /// </summary>
    public unsafe struct SampleChannelStatusBlock
    {
        public UInt16 DataLen;           //数据长度
        public UInt16 DataType;         //数据类型
        public UInt16 AxisId;               //轴ID
        public UInt16 Address;          //取值地址
        public UInt16 Frame_Num;        //缓冲区大小
        public UInt16 Each_Frame_Len;   //缓冲片大小
        public UInt16 Frame_Surplus;    //缓冲片余量
        public fixed double Double_Data[1000];
        public fixed uint Int_Data[1000];
        public fixed ushort Short_Data[1000];
    }

    public struct SystemStatusBlock
    {
        public UInt16 gAxisNum;            //系统所配置的轴数量
        public UInt16 SampleChannelNum;       //可采样通道数量
        public UInt32 gMainCycleTaskInterval; //系统主循环周期，微秒
        public UInt64 gSysTime;               //系统启动时间到当前的时长，微秒
        public SampleChannelStatusBlock stu;     //采样通道数据块
        public UInt16 gBankNum;               //系统 bank num
    }
    #endregion  采样结构体

}
