using System;
using ZenriRen;

namespace PaceDaL.bms
{
    /// <summary>
    /// BMS 仪器设备：发送一帧并在超时内等待应答
    /// </summary>
    public class BmsDevice
    {
        /// <summary>
        /// 超时
        /// </summary>
        public event Action LostTimeMsg;

        /// <summary>
        /// 异常
        /// </summary>
        public event Action<string> ExceptionMsg;

        public void Start(FrameInfo f, TimeSpan timeout)
        {
            throw new NotImplementedException();
        }
    }
}
