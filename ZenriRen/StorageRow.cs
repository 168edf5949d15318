using System.Collections.Generic;

namespace ZenriRen
{
    /// <summary>
    /// 一条存储记录（0xA1 应答）。电流 mA，电压 mV，容量 mAh，温度为原始值 0.1K（偏移 2730）。
    /// </summary>
    public class StorageRow
    {
        /// <summary>
        /// 记录时间 "年-月-日-时-分-秒"，不补零。
        /// </summary>
        public string time;

        /// <summary>
        /// 单体电压 mV。
        /// </summary>
        public List<ushort> cells;

        /// <summary>
        /// 最高单体电压 mV。
        /// </summary>
        public ushort maxCell;

        /// <summary>
        /// 最低单体电压 mV。
        /// </summary>
        public ushort minCell;

        /// <summary>
        /// 温度原始值 0.1K。
        /// </summary>
        public List<ushort> temps;

        /// <summary>
        /// 电流 mA，正为充电。
        /// </summary>
        public int current;

        /// <summary>
        /// 总电压 mV。
        /// </summary>
        public ushort packVoltage;

        /// <summary>
        /// 剩余容量 mAh。
        /// </summary>
        public uint spareCapacity;

        /// <summary>
        /// 满充容量 mAh。
        /// </summary>
        public uint fullCapacity;

        /// <summary>
        /// 保护文字。
        /// </summary>
        public string protect;

        /// <summary>
        /// 故障文字。
        /// </summary>
        public string fault;

        /// <summary>
        /// 告警文字。
        /// </summary>
        public string alarm;

        /// <summary>
        /// 解析出错的记录，表格中显示为错误行。
        /// </summary>
        public bool IsError;
    }
}
