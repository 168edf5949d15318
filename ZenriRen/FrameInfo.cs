using System;
using System.Text;

namespace ZenriRen
{
    /// <summary>
    /// 一个请求帧的信息。PortWrite 发送前用 ObjectCopy.Copy 复制一份，收发线程只改这份副本的状态。
    /// </summary>
    public class FrameInfo
    {
        EnumObj.OperationType operationType;
        /// <summary>
        /// 路由类型（Monitor / Storage）。
        /// </summary>
        public EnumObj.OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        EnumObj.PurposeType purposeType;
        /// <summary>
        /// 用途，只用于显示。
        /// </summary>
        public EnumObj.PurposeType PurposeType
        {
            get { return purposeType; }
            set { purposeType = value; }
        }

        byte[] infoBytes;
        /// <summary>
        /// INFO 数据，null 表示没有 INFO。
        /// </summary>
        public byte[] InfoBytes
        {
            get { return infoBytes; }
            set { infoBytes = value; }
        }

        byte adr;
        /// <summary>
        /// 地址 ADR。
        /// </summary>
        public byte Adr
        {
            get { return adr; }
            set { adr = value; }
        }

        byte cmd;
        /// <summary>
        /// 命令码 CID2。
        /// </summary>
        public byte Cmd
        {
            get { return cmd; }
            set { cmd = value; }
        }

        EnumObj.CmdIndex cmdIndex;
        /// <summary>
        /// 批量命令中的位置（首帧/中间帧/末帧）。
        /// </summary>
        public EnumObj.CmdIndex CmdIndex
        {
            get { return cmdIndex; }
            set { cmdIndex = value; }
        }

        string msg;
        /// <summary>
        /// 发送时为附带文本（如补齐的条码），应答后为结果提示。
        /// </summary>
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        DateTime cmdTime;
        /// <summary>
        /// 请求时间。
        /// </summary>
        public DateTime CmdTime
        {
            get { return cmdTime; }
            set { cmdTime = value; }
        }

        /// <summary>
        /// CmdTime 的另一个名字。
        /// </summary>
        public DateTime Time
        {
            get { return cmdTime; }
            set { cmdTime = value; }
        }

        volatile EnumObj.RequestResult firstByteRecStatus;
        /// <summary>
        /// 是否收到应答的第一个字节（跨线程读写）。
        /// </summary>
        public EnumObj.RequestResult FirstByteRecStatus
        {
            get { return firstByteRecStatus; }
            set { firstByteRecStatus = value; }
        }

        volatile EnumObj.RequestResult reqestStatus;
        /// <summary>
        /// 请求状态（跨线程读写，修改时加 CommonMethod.RecStatusLock）。
        /// </summary>
        public EnumObj.RequestResult ReqestStatus
        {
            get { return reqestStatus; }
            set { reqestStatus = value; }
        }

        volatile bool isMonitorBytesAllRec;
        /// <summary>
        /// 监控应答已完整收到。
        /// </summary>
        public bool IsMonitorBytesAllRec
        {
            get { return isMonitorBytesAllRec; }
            set { isMonitorBytesAllRec = value; }
        }

        /// <summary>
        /// 生成要发送的 ASCII 帧：'~' VER ADR CID1 CID2 LENGTH INFO CHKSUM CR，十六进制均为大写。
        /// VER 取 CommonMethod.ver，CID1 取 CommonMethod.Cid1，CID2 取 Cmd。
        /// 例：ver "20"、Adr 0、Cmd 0x42、INFO {0x01} -> "~20004642E00201FD36\r"。
        /// </summary>
        public byte[] SendBytes()
        {
            byte[] info = InfoBytes ?? new byte[0];
            StringBuilder sb = new StringBuilder(18 + info.Length * 2);
            sb.Append('~');
            sb.Append(CommonMethod.VerByte.ToString("X2"));
            sb.Append(Adr.ToString("X2"));
            sb.Append(CommonMethod.Cid1.ToString("X2"));
            sb.Append(Cmd.ToString("X2"));
            sb.Append(CommonMethod.LengthField(info.Length * 2).ToString("X4"));
            foreach (byte b in info)
            {
                sb.Append(b.ToString("X2"));
            }
            // 校验和覆盖 SOI 之后到 CHKSUM 之前的全部字符
            byte[] body = Encoding.ASCII.GetBytes(sb.ToString());
            sb.Append(CommonMethod.CheckSum(body, 1, body.Length - 1).ToString("X4"));
            sb.Append('\r');
            return Encoding.ASCII.GetBytes(sb.ToString());
        }
    }
}
