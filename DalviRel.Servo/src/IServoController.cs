using MYLibrary.ClassFeatures;
using System.Collections.Generic;
using DalviRel.Interfaces;
/***************************************************
***  功能模块：控制器层的核心接口，几乎覆盖了控制器层的绝大部分功能。
***           1.轴相关的读写操作
***           2.轴相关的状态位读写操作
***           3.16个输入/输出接口的读写操作
***           4.4个轨迹线通道的读写操作
***           5.通道采样相关的配置及状态读写
***************************************************/
namespace DalviRel.Servo
{
    /// <summary>
    /// Clients hold only this contract, so every member here must be implemented by each controller
    /// type; adding one breaks all implementations.
    /// </summary>
    public interface IServoController :  IDevice, IDistinguishable,IMyClonable<IDevice>
    {

        /// <summary>
        /// 读取MainCycleTask的运行周期
        /// </summary>
        /// <returns></returns>
        int GetgMainCycleTaskInterval();

        /// <summary>
        /// 获取系统运行时间
        /// </summary>
        /// <returns></returns>
        int GetgSysTime();

        /// <summary>
        /// 获取采用通道数量:可动态配置采集通道数量，只有已启用的通道采集的数据是有效的
        /// </summary>
        /// <returns></returns>
        int GetSampleChannelNum();
        /// <summary>
        /// Counts the variables listed in the configuration file at sXmlPath.
        /// </summary>
        int GetGlobalUserCount(string sXmlPath);//获取配置中的变量个数
        /// <summary>
        /// Controller variables are addressed by an id together with a bank id; integer and real
        /// values have separate read and write calls.
        /// </summary>
        void Dornemex_WriteInteger(int iID, int iValue, int iBankID);
        int Dornemex_ReadInteger(int iID, int iBankID);
        void Dornemex_WriteReal(int iID, double dValue, int iBankID);
        double Dornemex_ReadReal(int iID, int iBankID);
        int GetControlVersion();
        /// <summary>
        /// 设置采样通道
        /// </summary>
        /// <param name="Channal_ID">通道ID</param>
        /// <param name="systemStatusBlocks">采样的源数据</param>
        void Set_SetSampleChannel(List<int> Channal_ID,List<SystemStatusBlock> systemStatusBlocks);
        /// <summary>
        /// 读取采样的数据结构体
        /// </summary>
        /// <param name="Sample_Len"></param>
        /// <param name="lstRet"></param>
        void Set_READ_SAMPLE_DATA(int Sample_Len,ref SystemStatusBlock[] lstRet);

        

        #region 轴相关操作

        /// <summary>
        /// 得到轴的个数
        /// </summary>
        /// <returns></returns>
        int AxisGetCount();

        /// <summary>
        /// 启用轴
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisEnable(int iAxis);

        /// <summary>
        /// 禁用轴
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisDisable(int iAxis);

        /// <summary>
        /// 轴是否已启用
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        bool AxisIsEnabled(int iAxis);

        /// <summary>
        /// 停止轴的运行
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisHalt(int iAxis);

        /// <summary>
        /// 回零操作
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisHome(int iAxis);

        /// <summary>
        /// 相对、绝对运动
        /// </summary>
        /// <param name="mode">0:绝对运动 1：相对运动</param>
        /// <param name="iAxis">目标轴</param>
        /// <param name="dTarget">目标位置</param>
        void AxisToPoint(EnumMovingMode mode,int iAxis, double dTarget);

        /// <summary>
        /// 设置轴速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dVel"></param>
        void AxisSetVelocity(int iAxis, double dVel);

        /// <summary>
        /// 设置轴加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dAcc"></param>
        void AxisSetAcceleration(int iAxis, double dAcc);

        /// <summary>
        /// 设置轴减速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dDec"></param>
        void AxisSetDeceleration(int iAxis, double dDec);

        /// <summary>
        /// 设置轴加加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dJerk"></param>
        void AxisSetJerk(int iAxis, double dJerk);


        /// <summary>
        /// 设置轴急停减速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dKillDec"></param>
        void AxisSetKillDeceleration(int iAxis, double dKillDec);

        /// <summary>
        /// 以设置位置为原点，把位置计数器设为0
        /// </summary>
        /// <param name="iAxis"></param>
        /// <param name="dKillDec"></param>
        void AxisSetZero(int iAxis, double dKillDec);


        /// <summary>
        /// 轴向右运动，连续运动
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisRotateRight(int iAxis);

        /// <summary>
        /// 轴向左运动，连续运动
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisRotateLeft(int iAxis);

        /// <summary>
        /// 故障复位
        /// </summary>
        /// <param name="iAxis"></param>
        void AxisReset(int iAxis);

        /// <summary>
        /// 编码器反馈加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetFAcceleration(int iAxis);

        /// <summary>
        /// 电机脉冲计数器加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetRAcceleration(int iAxis);

        /// <summary>
        /// 编码器反馈位置
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetFPosition(int iAxis);

        /// <summary>
        /// 电机脉冲位置
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetRPosition(int iAxis);

        /// <summary>
        /// 编码器反馈加加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetFJerk(int iAxis);

        /// <summary>
        /// 电机脉冲计数器加加速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetRJerk(int iAxis);

        /// <summary>
        /// 编码器反馈速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetFVelocity(int iAxis);

        /// <summary>
        /// 电机脉冲计数器速度
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetRVelocity(int iAxis);

        /// <summary>
        /// 查询轴的状态
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns>
        /// 0：轴处理禁用模式。要启动运动，轴必须先使能
        /// 1：轴处于故障中
        /// 2：轴正在执行停止操作
        /// 3：轴处于使能状态，但尚未执行运动
        /// 4：轴处于一级运动模式
        /// 5：轴处于二级运动模式，轴正在执行运动和停止
        /// 6：轴处于三级运动模式，轴正在执行急停和正在执行返回到非常规位置的操作
        /// 7：轴正在执行回零操作
        /// </returns>
        EnumAxisStatus AxisGetStatus(int iAxis);

        /// <summary>
        /// 查询轴是否已经使能
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        bool AxisGetPowerStatus(int iAxis);

        /// <summary>
        /// 查询轴的回零状况
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        EnumAxisHomeStatus AxisGetHomeStatus(int iAxis);

        /// <summary>
        /// 查询轴的错误码
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        int AxisGetAxisErrorCode(int iAxis);

        /// <summary>
        /// 查询轴的速度实设定值
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetSVelocity(int iAxis);

        /// <summary>
        /// 查询轴的加速度实设定值
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetSAcceleration(int iAxis);
        /// <summary>
        /// 查询轴的速度减速度实设定值
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetSDeceleration(int iAxis);

        /// <summary>
        /// 查询轴的速度加减速度实设定值
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetSJerk(int iAxis);

        /// <summary>
        /// 查询任务单元最后一次执行操作时的错误码
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        int AxisGetControlErrorCode(int iAxis);

        /// <summary>
        /// 读取正限位软限位
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetRightLimit(int iAxis);

        /// <summary>
        /// 读取负限位软限位
        /// </summary>
        /// <param name="iAxis"></param>
        /// <returns></returns>
        double AxisGetLeftLimit(int iAxis);

        /// <summary>
        /// 一级运动接口，指定多轴同步使能
        /// </summary>
        /// <param name="iAxises"></param>
        void AxisesEnable(List<int> iAxises);

        /// <summary>
        /// 一级运动接口，指定多轴同步禁用
        /// </summary>
        /// <param name="iAxises"></param>
        void AxisesDisable(List<int> iAxises);

        /// <summary>
        /// 一级运动接口，多轴同步回零
        /// </summary>
        /// <param name="iAxises"></param>
        void AxisesHome(List<int> iAxises);

        /// <summary>
        /// 一级运动接口，多轴同步停止
        /// </summary>
        /// <param name="iAxises"></param>
        void AxisesHalt(List<int> iAxises);


        /// <summary>
        /// 一级运动接口，多轴下发输出量数据
        /// </summary>
        /// <param name="outputAnalogIO"></param>
        /// <param name="outputDigitalIO"></param>
        void AxisesWriteOutputIOParameter(ref OutputAnalogIO outputAnalogIO, ref OutputDigitalIO outputDigitalIO);
        /// <summary>
        /// 一级运动接口，多轴下发输出量数据后，获取多轴同步结果
        /// </summary>
        /// <param name="iAxises"></param>
        List<AxisOutputBlock> AxisesGetOutputParameter(List<int> iAxises);


        #endregion 轴相关操作

        #region 输入/输出接口，总共16个

        /// <summary>
        /// 设置数字信号输出
        /// </summary>
        /// <param name="iIO"></param>
        /// <param name="bNewStat"></param>
        void IOSetDigitalOut(int iIO, bool bNewStat);

        /// <summary>
        /// 设置模拟信号输出
        /// </summary>
        /// <param name="iIO"></param>
        /// <param name="usNewValue"></param>
        void IOSetAnalogOut(int iIO, ushort usNewValue);

        /// <summary>
        /// 读取数字信号输出
        /// </summary>
        /// <param name="iIO"></param>
        /// <returns></returns>
        bool IOGetDigitalOut(int iIO);

        /// <summary>
        /// 读取模拟信号输出
        /// </summary>
        /// <param name="iIO"></param>
        /// <returns></returns>
        ushort IOGetAnalogOut(int iIO);

        /// <summary>
        /// 读取数字信号输入
        /// </summary>
        /// <param name="iIO"></param>
        /// <returns></returns>
        bool IOGetDigitalIn(int iIO);

        /// <summary>
        /// 读取模拟输入
        /// </summary>
        /// <param name="iIO"></param>
        /// <returns></returns>
        ushort IOGetAnalogIn(int iIO);

        /// <summary>
        /// 读取IO数据
        /// </summary>
        /// <param name="DOMsg"></param>
        /// <param name="AOMsg"></param>
        /// <param name="DIMsg"></param>
        /// <param name="AIMsg"></param>
        void IOsGetReadIOParameter(ref OutputDigitalIO DOMsg, ref OutputAnalogIO AOMsg, ref InputDigitalIO DIMsg, ref InputAnalogIO AIMsg);

        #endregion 输入/输出接口，总共16个
    }


}
