/*
 * Plain value structs hold one axis's command and setpoint words, its status and feedback
 * readback, and sixteen-word digital and analog IO images in each direction. IServoController
 * takes all four IO images by ref in IOsGetReadIOParameter and the two output images in
 * AxisesWriteOutputIOParameter. It returns AxisOutputBlock values, one per requested axis, from
 * AxisesGetOutputParameter. No attribute overrides the default sequential layout, so field order
 * and width fix each struct's byte layout.
 */
using System;
namespace DalviRel.Servo
{
    /// <summary>
    ///  定义输入块结构体
    /// </summary>
    public struct AxisInputBlock
    {
        /// <summary>
        /// The command words from MoveRelative through AxisSetPos pair by name with the Done and
        /// ErrorId fields of AxisOutputBlock. The twelve UInt16 words take 24 bytes, so the doubles
        /// that follow start on an 8-byte boundary without padding and the struct totals 80 bytes.
        /// Inserting or removing a word here shifts the offset of every double.
        /// </summary>
        public UInt16 AxisEnable ;
        public UInt16 MoveRelative ;
        public UInt16 MoveAbsolute ;
        public UInt16 AxisReset ;
        public UInt16 AxisHome ;
        public UInt16 AxisStop ;
        public UInt16 AxisSetPos ;
        public UInt16 Reserved1 ;
        public UInt16 Reserved2 ;
        public UInt16 Reserved3 ;
        public UInt16 Reserved4 ;
        public UInt16 Reserved5 ;
        public Double Position ;
        public Double Velocity ;
        public Double Acceleration ;
        public Double Deceleration ;
        public Double Jerk ;
        public Double StopDece;
        public Double OriginPos ;
    }

    /// <summary>
    /// 定义输出块结构体
    /// </summary>
    public struct AxisOutputBlock
    {
       /// <summary>
       /// Each field lands on its natural alignment. The header through Reserve6 fills 32 bytes,
       /// the twenty-four Done/ErrorId words add 48 to reach offset 80, and the eight doubles end
       /// the 144-byte struct. Changing any width or order therefore moves all later offsets.
       /// AxisStatus is the only signed field here.
       /// </summary>
       public Int16 AxisStatus; //轴状态  0：轴使能禁用，要启动运动，轴必须先使能 1:轴处于故障中  2: 轴处于停止中  3f: 轴处于准备状态，但尚未执行运动  bit0bit1：2bit表示一级运动  bit2：1表示二级运动  bit3：1表示三级运动  bit4：1表示轴已回零
       public UInt16 PowerStatus; //轴使能状态
       public UInt32 AxisErrorId; //轴当前错误码
       public UInt16 FBErrorId; //功能块命令字
       public UInt16 Reserve1; //保留
       public UInt32 Reserve2; //保留
       public UInt32 Reserve3; //保留
       public UInt32 Reserve4; //保留
       public UInt32 Reserve5; //保留
       public UInt32 Reserve6; //保留    
       public UInt16 MoveRelativeDone; //轴相对运动是否完成
       public UInt16 MoveRelativeErrorId; //轴相对运动错误码
       public UInt16 MoveAbsoluteDone; //轴绝对运动是否完成
       public UInt16 MoveAbsoluteErrorId; //轴绝对运动错误码
       public UInt16 ResetDone; //重置轴命令完成标志位
       public UInt16 ResetErrorId; //重置轴命令错误码
       public UInt16 HomeDone; //轴回零命令完成标志位
       public UInt16 HomeErrorId; //重置轴回零错误码
       public UInt16 StopDone; //急停轴命令完成标志位
       public UInt16 StopErrorId; //急停轴命令错误码
       public UInt16 SetPositionDone; //设置位置命令完成标志位
       public UInt16 SetPositionErrorId; //设置位置命令错误码
       public UInt16 Reserve1Done; //预留
       public UInt16 Reserve1ErrorId; //预留
       public UInt16 Reserve2Done; //预留
       public UInt16 Reserve2ErrorId; //预留
       public UInt16 Reserve3Done; //预留
       public UInt16 Reserve3ErrorId; //预留
       public UInt16 Reserve4Done; //预留
       public UInt16 Reserve4ErrorId; //预留
       public UInt16 Reserve5Done; //预留
       public UInt16 Reserve5ErrorId; //预留
       public UInt16 Reserve6Done; //预留
       public UInt16 Reserve6ErrorId; //预留
       /// <summary>
       /// Reference and Feedback values alternate for each quantity (position, velocity,
       /// acceleration, jerk), so code that reads these doubles by position must follow that
       /// interleaving.
       /// </summary>
       public Double ReferencePosition; //理论位置
       public Double FeedbackPosition; //编码器实际反馈位置
       public Double ReferenceVelocity; //理论速度
       public Double FeedbackVelocity; //编码器实际反馈速度
       public Double ReferenceAccelerate; //理论加速度
       public Double FeedbackAccelerate; //编码器实际反馈加速度
       public Double ReferenceJerk; //理论Jerk
       public Double FeedbackJerk; //编码器实际反馈Jerk
    }

    /// <summary>
    /// Sixteen UInt16 words, 32 bytes in all, in the same shape as InputDigitalIO.
    /// </summary>
    public struct OutputDigitalIO
    {
        public UInt16 IOGroup0 ;
        public UInt16 IOGroup1 ;
        public UInt16 IOGroup2 ;
        public UInt16 IOGroup3 ;
        public UInt16 IOGroup4 ;
        public UInt16 IOGroup5 ;
        public UInt16 IOGroup6 ;
        public UInt16 IOGroup7 ;
        public UInt16 IOGroup8 ;
        public UInt16 IOGroup9 ;
        public UInt16 IOGroup10 ;
        public UInt16 IOGroup11 ;
        public UInt16 IOGroup12 ;
        public UInt16 IOGroup13 ;
        public UInt16 IOGroup14;
        public UInt16 IOGroup15 ;
    }

    /// <summary>
    /// Same sixteen-word shape as InputAnalogIO. Each value is a UInt16, matching the ushort taken
    /// by IOSetAnalogOut and returned by IOGetAnalogOut.
    /// </summary>
    public struct OutputAnalogIO
    {
         public UInt16 Analog0 ; //标志位是否有效，2位有效位0标志位使能 允许修改，0标志位禁用 禁止修改
         public UInt16 Analog1 ;
         public UInt16 Analog2 ;
         public UInt16 Analog3 ;
         public UInt16 Analog4 ;
         public UInt16 Analog5 ;
         public UInt16 Analog6 ;
         public UInt16 Analog7 ;
         public UInt16 Analog8 ;
         public UInt16 Analog9 ;
         public UInt16 Analog10 ;
         public UInt16 Analog11 ;
         public UInt16 Analog12 ;
         public UInt16 Analog13 ;
         public UInt16 Analog14 ;
         public UInt16 Analog15 ;
    }
    public struct InputDigitalIO
    {
        public UInt16 IOGroup0 ;
        public UInt16 IOGroup1 ;
        public UInt16 IOGroup2 ;
        public UInt16 IOGroup3 ;
        public UInt16 IOGroup4 ;
        public UInt16 IOGroup5 ;
        public UInt16 IOGroup6 ;
        public UInt16 IOGroup7 ;
        public UInt16 IOGroup8 ;
        public UInt16 IOGroup9 ;
        public UInt16 IOGroup10 ;
        public UInt16 IOGroup11 ;
        public UInt16 IOGroup12 ;
        public UInt16 IOGroup13 ;
        public UInt16 IOGroup14 ;
        public UInt16 IOGroup15 ;
    }
    public struct InputAnalogIO
    {
        public UInt16 Analog0;
        public UInt16 Analog1;
        public UInt16 Analog2;
        public UInt16 Analog3;
        public UInt16 Analog4;
        public UInt16 Analog5;
        public UInt16 Analog6;
        public UInt16 Analog7;
        public UInt16 Analog8;
        public UInt16 Analog9;
        public UInt16 Analog10;
        public UInt16 Analog11;
        public UInt16 Analog12;
        public UInt16 Analog13;
        public UInt16 Analog14;
        public UInt16 Analog15;
    }
}
