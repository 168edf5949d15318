namespace ZenriRen.EnumObj
{
    // 同一个值有多个名字（B = A）：代码里新旧两代命名混用，别名让每处比较都能成立。
    // 有别名的值 ToString() 返回其中哪个名字不确定，只影响显示。

    /// <summary>
    /// 请求状态/结果。成员 0 必须是非成功值：未路由的类型返回 new ResponseInfo()。
    /// Timeout 单独保留、不使用（等待超时在调用处变成 Error）。
    /// </summary>
    public enum RequestResult
    {
        /// <summary>未执行（复位值）</summary>
        Unexecute = 0,
        /// <summary>请求中</summary>
        Requesting,
        Run = Requesting,
        /// <summary>收到数据/存储请求成功</summary>
        Succeed,
        Success = Succeed,
        /// <summary>监控解析成功</summary>
        AnalysisSuccess,
        Ok = AnalysisSuccess,
        /// <summary>失败（含超时）</summary>
        Error,
        /// <summary>取消（未在监控时发出的监控请求）</summary>
        Cancel,
        /// <summary>协议不匹配</summary>
        ProtocolError,
        ProtocolMisMatch = ProtocolError,
        /// <summary>解析异常（校验、RTN、超过16串等）</summary>
        AnalysisWithException,
        ParsingException = AnalysisWithException,
        /// <summary>握手失败（山寨板）</summary>
        AnalysisWithMosError,
        OutJump = AnalysisWithMosError,
        /// <summary>超时（未使用）</summary>
        Timeout
    }

    /// <summary>
    /// 请求的路由类型。收发只认 Monitor 和 Storage，其它名字都是它们的别名。
    /// </summary>
    public enum OperationType
    {
        /// <summary>复位值</summary>
        UnKnown = 0,
        /// <summary>监控（参数读取也走此路径）</summary>
        Monitor,
        Read = Monitor,
        /// <summary>存储/手动命令</summary>
        Storage,
        Write = Storage,
        发送 = Storage,
        接收 = Storage,
        RevCmd = Storage,
        CustomSend = Storage
    }

    /// <summary>
    /// 命令用途，只用于显示。
    /// </summary>
    public enum PurposeType
    {
        ReadOnly,
        CommandBms,
        WriteStore,
        StoreRead,
        设定,
        读取,
        PARAM,
        Standard,
        BmsPacker,
        Request,
        Read
    }

    /// <summary>
    /// 批量命令中的位置：首帧、中间帧、末帧。没有代码读取它。
    /// </summary>
    public enum CmdIndex
    {
        Start = 0,
        FirstPack = Start,
        Sets = Start,
        Middle,
        RecPack = Middle,
        Sets_Protect = Middle,
        End,
        LastPack = End,
        Sets_P_Low = End
    }

    /// <summary>
    /// 通讯状态。MonitorCommStatus 的优先级：Unknow &gt; MosStatus &gt; AnalysisError &gt; Disconnect &gt; Timeout &gt; Normal。
    /// </summary>
    public enum Communication
    {
        /// <summary>新 PackInfo 的默认值</summary>
        Init = 0,
        /// <summary>运行中（MonitorStart 设置）</summary>
        Running,
        Unknow = Running,
        /// <summary>握手失败（山寨板）</summary>
        PortError,
        MosStatus = PortError,
        Monitoring = PortError,
        /// <summary>解析错误</summary>
        AddrSnError,
        AnalysisError = AddrSnError,
        /// <summary>电池包离线</summary>
        OffLine,
        Disconnect = OffLine,
        /// <summary>通讯错误</summary>
        CommError,
        Timeout = CommError,
        /// <summary>正常</summary>
        Connect,
        Normal = Connect,
        normal = Connect,
        Ok = Connect
    }

    /// <summary>
    /// 提示图标。WaitingShow 只画 loading、ok、warning；none 保留原图标。
    /// </summary>
    public enum ImgType
    {
        none = 0,
        /// <summary>执行中</summary>
        loading,
        Process = loading,
        Waiting = loading,
        waiting = loading,
        UpArrow = loading,
        /// <summary>成功</summary>
        ok,
        Ok = ok,
        Succed = ok,
        Success = ok,
        成功 = ok,
        正确 = ok,
        Checkmark = ok,
        /// <summary>失败、提示</summary>
        warning,
        Warning = warning,
        Error = warning,
        错误 = warning,
        No = warning,
        wrong = warning,
        informaction = warning,
        Info = warning
    }

    /// <summary>
    /// 存储记录(0xA1)的解析结果：数据帧继续读下一条，其它情况结束读取。
    /// </summary>
    public enum StoreAnalysisResult
    {
        Success = 0,
        DataFrame = Success,
        End,
        NoneFrame = End
    }

    /// <summary>
    /// 参数来源。DataAcquistion 与 XMLSend 是同一个值（普通参数，清除和XML保存都作用于它）。
    /// </summary>
    public enum ParamsType
    {
        DataAcquistion = 0,
        XMLSend = 0,
        控件
    }

    /// <summary>
    /// 登录用户类型。Admin 不能有别名：它的名字会和字符串比较。
    /// </summary>
    public enum UserType
    {
        None = 0,
        User = None,
        Operator,
        Admin
    }

    /// <summary>
    /// 启动动作类型。
    /// </summary>
    public enum StartingActionType
    {
        ChangeVisible
    }
}
