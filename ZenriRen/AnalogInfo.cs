using System.Collections.Generic;

namespace ZenriRen
{
    /// <summary>
    /// 一个电池包的模拟量（0x42 应答）。电流单位 10mA（正为充电），电压 mV，容量 mAh。
    /// </summary>
    public class AnalogInfo
    {
        /// <summary>
        /// 两个字典在构造时创建。
        /// </summary>
        public AnalogInfo()
        {
            RtnMsg = "";
            VoltDic = new Dictionary<int, double>();
            TempDic = new Dictionary<int, int>();
        }

        /// <summary>
        /// 非空表示模拟量读取失败。
        /// </summary>
        public string RtnMsg { get; set; }

        /// <summary>
        /// 单体数。
        /// </summary>
        public int CellCount { get; set; }

        /// <summary>
        /// 温度个数（有 MOS 温度时最后两个为 MOS 和环境温度）。
        /// </summary>
        public int TempCount { get; set; }

        /// <summary>
        /// 单体序号(从1开始) -> 单体电压 mV。
        /// </summary>
        public Dictionary<int, double> VoltDic { get; set; }

        /// <summary>
        /// 温度序号(从1开始) -> 原始值 0.1K，℃ = (值 - 2730) / 10。
        /// </summary>
        public Dictionary<int, int> TempDic { get; set; }

        /// <summary>
        /// 电流，单位 10mA，正为充电；null 表示没有读到。
        /// </summary>
        public short? ElectricCurrent { get; set; }

        /// <summary>
        /// 总电压 mV；null 表示没有读到。
        /// </summary>
        public ushort? TotalVolt { get; set; }

        /// <summary>
        /// 剩余容量 mAh。
        /// </summary>
        public int? RemainingCapacity { get; set; }

        /// <summary>
        /// 满充容量 mAh。
        /// </summary>
        public int? FullyCapacity { get; set; }

        /// <summary>
        /// 循环次数。
        /// </summary>
        public int Cycle { get; set; }

        /// <summary>
        /// 设计容量 mAh。
        /// </summary>
        public double DesignCapacity { get; set; }

        /// <summary>
        /// SOC %。
        /// </summary>
        public ushort Soc { get; set; }

        /// <summary>
        /// SOH %。
        /// </summary>
        public ushort Soh { get; set; }

        /// <summary>
        /// 已收到本包的模拟量应答。
        /// </summary>
        public bool HasGetAnalogPack { get; set; }
    }
}
