using System.Collections.Generic;

namespace ZenriRen
{
    /// <summary>
    /// 一个电池包的告警量（0x44 应答）。告警码：0 正常，1 一般告警，2 严重告警，0xF0 无效。
    /// </summary>
    public class AlarmInfo
    {
        /// <summary>
        /// 两个字典在构造时创建。
        /// </summary>
        public AlarmInfo()
        {
            RtnMsg = "";
            ProtectStr = "";
            FaultStr = "";
            AlarmState = "";
            VoltAlarmDic = new Dictionary<int, byte>();
            TempAlarmDic = new Dictionary<int, byte>();
        }

        /// <summary>
        /// 非空时不显示告警。
        /// </summary>
        public string RtnMsg { get; set; }

        /// <summary>
        /// 单体数。
        /// </summary>
        public int CellCount { get; set; }

        /// <summary>
        /// 温度个数。
        /// </summary>
        public int TempCount { get; set; }

        /// <summary>
        /// 单体序号(从1开始) -> 告警码。
        /// </summary>
        public Dictionary<int, byte> VoltAlarmDic { get; set; }

        /// <summary>
        /// 温度序号(从1开始) -> 告警码。
        /// </summary>
        public Dictionary<int, byte> TempAlarmDic { get; set; }

        /// <summary>
        /// 充电电流状态 0/1/2。
        /// </summary>
        public byte CharCurrState { get; set; }

        /// <summary>
        /// 总电压状态 0/1/2。
        /// </summary>
        public byte TotalVoltState { get; set; }

        /// <summary>
        /// 放电电流状态 0/1/2。
        /// </summary>
        public byte DischarCurrState { get; set; }

        /// <summary>
        /// 保护状态1。
        /// </summary>
        public byte Status1 { get; set; }

        /// <summary>
        /// 保护状态2（0x80 充满）。
        /// </summary>
        public byte Status2 { get; set; }

        /// <summary>
        /// 指示状态（加热、充电器接入、反接、MOS、限流）。
        /// </summary>
        public byte Status3 { get; set; }

        /// <summary>
        /// 开关状态（警示灯、限流、蜂鸣器）。
        /// </summary>
        public byte Status4 { get; set; }

        /// <summary>
        /// 故障状态。
        /// </summary>
        public byte Status5 { get; set; }

        /// <summary>
        /// 均衡状态 单体1~8。
        /// </summary>
        public byte Status6 { get; set; }

        /// <summary>
        /// 均衡状态 单体9~16。
        /// </summary>
        public byte Status7 { get; set; }

        /// <summary>
        /// 告警状态1。
        /// </summary>
        public byte Status8 { get; set; }

        /// <summary>
        /// 告警状态2。
        /// </summary>
        public byte Status9 { get; set; }

        /// <summary>
        /// 保护文字（Status1 + Status2，逗号分隔）。
        /// </summary>
        public string ProtectStr { get; set; }

        /// <summary>
        /// 故障文字（Status5）。
        /// </summary>
        public string FaultStr { get; set; }

        /// <summary>
        /// 告警文字（Status8 + Status9）。
        /// </summary>
        public string AlarmState { get; set; }

        /// <summary>
        /// 已收到本包的告警应答。
        /// </summary>
        public bool HasGetAlarmPack { get; set; }
    }
}
