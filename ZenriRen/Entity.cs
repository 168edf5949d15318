namespace ZenriRen
{
    /// <summary>
    /// 收到的一帧应答。CmdAdr、Cmd、OperationType 取自发出的请求，不从应答中解析。
    /// </summary>
    public class Entity
    {
        byte cmdAdr;
        /// <summary>
        /// 请求的地址 ADR。
        /// </summary>
        public byte CmdAdr
        {
            get { return cmdAdr; }
            set { cmdAdr = value; }
        }

        byte cmd;
        /// <summary>
        /// 请求的命令码 CID2。
        /// </summary>
        public byte Cmd
        {
            get { return cmd; }
            set { cmd = value; }
        }

        byte[] data;
        /// <summary>
        /// 整个应答帧（'~' 到 0x0D 的 ASCII 字节）。
        /// </summary>
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        EnumObj.OperationType operationType;
        /// <summary>
        /// 请求的路由类型。
        /// </summary>
        public EnumObj.OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }
    }
}
