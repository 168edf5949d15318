/*
 * Records operation entries in Log\OpLog.xml under the base directory. Each call loads the whole
 * XML document, or creates it with a declaration and an OpLog root, then appends one element and
 * saves the file again. The XmlCatType member name becomes the element name and the OpType member
 * name becomes the Type attribute, so both appear verbatim in the file. An optional FrameInfo adds
 * address, command and info bytes as hex attributes. Callers use the single Instance, whose lock
 * serializes this read-modify-write.
 */
using System;
using System.IO;
using System.Xml;
using ZenriRen;

namespace telreZo.Common
{
    /// <summary>
    /// 操作日志类型
    /// </summary>
    public enum OpType
    {
        参数操作,
        系统参数
    }

    /// <summary>
    /// 日志分类，用作 XML 元素名
    /// </summary>
    public enum XmlCatType
    {
        Op
    }

    /// <summary>
    /// 操作日志：追加到程序目录下 Log\OpLog.xml
    /// &lt;OpLog&gt;&lt;Op Time="..." Type="参数操作" [Adr="01" Cmd="A4" Info="..."]&gt;文字&lt;/Op&gt;...&lt;/OpLog&gt;
    /// </summary>
    public class OpLog
    {
        public static readonly OpLog Instance = new OpLog();

        private readonly object _lock = new object();

        private OpLog() { }

        public string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "OpLog.xml"); }
        }

        public void AddOpLog(OpType opType, string text, XmlCatType catType)
        {
            AddOpLog(opType, text, catType, null);
        }

        public void AddOpLog(OpType opType, string text, XmlCatType catType, FrameInfo frameInfo)
        {
            try
            {
                lock (_lock)
                {
                    // A null XmlResolver keeps Load from fetching external resources that the file
                    // may reference.
                    var doc = new XmlDocument { XmlResolver = null };
                    if (File.Exists(LogFile))
                    {
                        doc.Load(LogFile);
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                        doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                        doc.AppendChild(doc.CreateElement("OpLog"));
                    }
                    var entry = doc.CreateElement(catType.ToString());
                    entry.SetAttribute("Time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    entry.SetAttribute("Type", opType.ToString());
                    if (frameInfo != null)
                    {
                        // X2 gives two uppercase hex digits, so Adr 1 becomes "01" and Cmd 0xA4
                        // becomes "A4". Info joins the bytes without dashes, so {0x01, 0xFF}
                        // becomes "01FF".
                        entry.SetAttribute("Adr", frameInfo.Adr.ToString("X2"));
                        entry.SetAttribute("Cmd", frameInfo.Cmd.ToString("X2"));
                        entry.SetAttribute("Info", frameInfo.InfoBytes == null ? "" : BitConverter.ToString(frameInfo.InfoBytes).Replace("-", ""));
                    }
                    entry.InnerText = text ?? "";
                    doc.DocumentElement.AppendChild(entry);
                    // The whole file is rewritten on every entry, so each call costs more as the
                    // log grows.
                    doc.Save(LogFile);
                }
            }
            catch
            {
                //写日志失败不影响操作
            }
        }
    }
}
