/*
 * Holds process-wide values used when barcodes are written; MacId is computed on its first read
 * and cached in _macId, so later reads return the same string even if the adapters change.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace ZenriRen
{
    /// <summary>
    /// 写条码时记录用的常量。
    /// </summary>
    public static class BmsConstant
    {
        /// <summary>
        /// 最近一次写入的型号序列号（"20" + 条码前 6 位）。
        /// </summary>
        public static string RemoteModelSn { get; set; }

        private static string _macId;

        /// <summary>
        /// 本机标识：第一个已启用的非回环网卡的 MAC 地址；取不到时为计算机名。
        /// </summary>
        public static string MacId
        {
            get
            {
                if (_macId == null)
                {
                    string mac = null;
                    try
                    {
                        // Takes the first adapter, in enumeration order, that is up and not
                        // loopback and whose address is neither empty nor all zeros;
                        // PhysicalAddress.ToString gives the hex digits without separators.
                        mac = NetworkInterface.GetAllNetworkInterfaces()
                            .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                            .Select(n => n.GetPhysicalAddress().ToString())
                            .FirstOrDefault(s => !string.IsNullOrEmpty(s) && s.Trim('0') != "");
                    }
                    catch
                    {
                        mac = null;
                    }
                    _macId = string.IsNullOrEmpty(mac) ? Environment.MachineName : mac;
                }
                return _macId;
            }
        }
    }
}
