/*
 * Holds plain data records for users, battery packs and settable parameters, mostly as
 * field-backed get/set properties that accept any value. PackInfo gathers one pack's identity,
 * firmware version and read flags with its own analog and alarm objects. It also works out the
 * highest and lowest entries of the analog voltage map again on every read, so the results always
 * match the current contents of that map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenriRen
{
    /// <summary>
    /// Plain record of an id and two strings; the setters store any value, null included.
    /// </summary>
    public class UserInfo
    {
        private int id;
        private string str;
        private string userType;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Str
        {
            get { return str; }
            set { str = value; }
        }

        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }
    }

    /*
     * 电池包信息类
     * 每个对象对应一个Pack
     */
    public class PackInfo
    {
        private string msg;
        private string languageName;
        private int packIndex;
        private string barcode;
        private string packSn;
        /// <summary>
        /// Both HasGet flags start false and change only through their setters, so the caller
        /// decides when a barcode or version counts as read.
        /// </summary>
        private bool hasGetBarCode = false;
        private string version;
        private bool hasGetVersion = false;
    
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        public string LanguageName
        {
            get { return languageName; }
            set { languageName = value; }
        }
        public int PackIndex
        {
            get { return packIndex; }
            set { packIndex = value; }
        }

        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        public string PackSn
        {
            get { return packSn; }
            set { packSn = value; }
        }

        public bool HasGetBarCode
        {
            get { return hasGetBarCode; }
            set { hasGetBarCode = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public bool HasGetVersion
        {
            get { return hasGetVersion; }
            set { hasGetVersion = value; }
        }

        /// <summary>
        /// MOS and ambient temperature sensors exist: the firmware version starts with "P".
        /// </summary>
        public bool HasMosTemp
        {
            // Yields false while Version is still null, so no MOS temperature is assumed before
            // the version has been read.
            get { return Version != null && Version.StartsWith("P"); }
        }

        /// <summary>
        /// Set once from the local clock when the object is constructed; nothing in this class
        /// updates it afterwards.
        /// </summary>
        public DateTime CreateTime = DateTime.Now;

        /// <summary>
        /// Every new pack starts in the Init state.
        /// </summary>
        public EnumObj.Communication CommStatus = EnumObj.Communication.Init;

        /// <summary>
        /// A new AnalogInfo and AlarmInfo are created for each PackInfo, so packs do not share them
        /// unless a caller reassigns these public fields.
        /// </summary>
        public AnalogInfo AnalogPackNinfo = new AnalogInfo();

        public AlarmInfo AlarmPackNinfo = new AlarmInfo();

        /// <summary>
        /// Scans VoltDic on every read and returns the entry with the largest value, or null when
        /// the map is empty. The strict &gt; keeps the earliest entry in enumeration order on ties,
        /// e.g. {1: 3.30, 2: 3.35, 3: 3.35} gives key 2.
        /// </summary>
        public KeyValuePair<int, double>? MaxAnalogVolt
        {
            get
            {
                if (AnalogPackNinfo.VoltDic.Count < 1)
                {
                    return null;
                }
                // The default pair is only a placeholder: the i == 0 test replaces it with the
                // first entry, so a map whose values are all zero or negative still returns a real
                // entry.
                KeyValuePair<int, double> maxKvp = new KeyValuePair<int, double>();
                int i = 0;
                foreach (var cellVolt in AnalogPackNinfo.VoltDic)
                {
                    if (i == 0 || cellVolt.Value > maxKvp.Value)
                    {
                        maxKvp = cellVolt;
                        i++;
                    }
                }
                return maxKvp;
            }
        }
        /// <summary>
        /// Mirrors MaxAnalogVolt with a strict &lt;, so {1: 3.30, 2: 3.28, 3: 3.28} gives key 2;
        /// returns null for an empty map.
        /// </summary>
        public KeyValuePair<int, double>? MinAnalogVolt
        {
            get
            {
                if (AnalogPackNinfo.VoltDic.Count < 1)
                {
                    return null;
                }
                KeyValuePair<int, double> minKvp = new KeyValuePair<int, double>();
                int i = 0;
                foreach (var cellVolt in AnalogPackNinfo.VoltDic)
                {
                    if (i == 0 || cellVolt.Value < minKvp.Value)
                    {
                        minKvp = cellVolt;
                        i++;
                    }
                }
                return minKvp;
            }
        }
    }

    /// <summary>
    /// Describes one settable parameter; nothing here checks that Min is at most Max or that
    /// DefaultValue lies within that range.
    /// </summary>
    public class ParamSetting
    {
        private int id;
        private string paramName;
        private string cnName;
        private double min;
        private double max;
        private double interval;
        private double defaultValue;
        private int paramType;


        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string ParamName
        {
            get { return paramName; }
            set { paramName = value; }
        }

        public string CnName
        {
            get { return cnName; }
            set { cnName = value; }
        }

        public double Min
        {
            get { return min; }
            set { min = value; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; }
        }

        public double Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public double DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public int ParamType
        {
            get { return paramType; }
            set { paramType = value; }
        }
    }

}
