using System.ComponentModel;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace telreZo
{
    /// <summary>
    /// 串口：Mono 从不引发 SerialPort.DataReceived。端口打开期间，一个后台线程等待串口缓冲中有字节，
    /// 然后通过基类的 DataReceived 事件通知（只通知，不读取；处理函数自己 Read）。
    /// On .NET Framework the base class raises the event itself and no thread is started.
    /// </summary>
    public class BmsSerialPort : SerialPort
    {
        // Mono's internal raiser of the base DataReceived event; null on runtimes that raise it themselves.
        private static readonly MethodInfo RaiseDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        // The event arguments have an internal constructor only.
        private static readonly object[] CharsArgs = { RaiseDataReceived == null ? null :
            typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null)
                .Invoke(new object[] { SerialData.Chars }) };

        // 当前的读线程；换成别的线程或 null 时旧线程退出
        private volatile Thread _reader;

        public BmsSerialPort()
        {
        }

        public BmsSerialPort(IContainer container) : this()
        {
            container.Add(this);
        }

        public new void Open()
        {
            base.Open();
            StartReader();
        }

        public new void Close()
        {
            StopReader();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            StopReader();
            base.Dispose(disposing);
        }

        private void StartReader()
        {
            if (RaiseDataReceived == null) return;
            StopReader();
            var reader = new Thread(ReadLoop) { IsBackground = true, Name = "BmsSerialPort reader" };
            _reader = reader;
            reader.Start();
        }

        private void StopReader()
        {
            var reader = _reader;
            _reader = null;
            // 处理函数在读线程上运行；从那里关闭时不能等待自己。
            if (reader != null && reader != Thread.CurrentThread) reader.Join(1000);
        }

        //有数据时引发 DataReceived，处理函数读取；无数据时每 5 ms 查询一次
        private void ReadLoop()
        {
            try
            {
                while (_reader == Thread.CurrentThread && IsOpen)
                {
                    int before = BytesToRead;
                    if (before > 0)
                    {
                        try
                        {
                            RaiseDataReceived.Invoke(this, CharsArgs);
                        }
                        catch (TargetInvocationException)
                        {
                            // An exception of the handler does not end the reader.
                        }
                        // A handler that left the bytes unread must not make this loop spin.
                        if (IsOpen && BytesToRead < before) continue;
                    }
                    Thread.Sleep(5);
                }
            }
            catch
            {
                // The port was closed or lost while polling: the thread ends, a new Open starts another.
            }
        }
    }
}
