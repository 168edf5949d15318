/*
 * Appends error entries to Log\error.log under the application's base directory. Each entry is a
 * timestamped message line, followed by the exception's full text when one is given. Writers are
 * serialized by a lock, and any failure is swallowed so logging never throws to the caller.
 */
using System;
using System.IO;
using System.Text;

namespace telreZo
{
    /// <summary>
    /// 错误日志：追加到程序目录下 Log\error.log
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// Static, so every LogHelper instance shares one lock, because all instances append to the
        /// same file.
        /// </summary>
        private static readonly object LogLock = new object();

        public string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "error.log"); }
        }

        public void WriteErrorLog(string msg, Exception ex)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine(string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}", DateTime.Now, msg));
                if (ex != null) sb.AppendLine(ex.ToString());
                lock (LogLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, sb.ToString(), Encoding.UTF8);
                }
            }
            catch
            {
                //写日志失败不影响程序
            }
        }
    }
}
