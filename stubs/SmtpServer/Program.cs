// Stands in for a mail server: a minimal SMTP receiver on 127.0.0.1 for the tool's "send by e-mail"
// export (FrmSaveData). Each message is stored in its own folder under the mail folder:
// message.eml (as received) plus every attachment decoded to a file of its own name.
// Usage: mono SmtpServer.exe [port (default 2525, App.config SmtpPort)] [mail folder (default ./mail)]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SmtpServer
{
    public static class Program
    {
        private static int _count;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "mail");
            Directory.CreateDirectory(folder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMTP stand-in on 127.0.0.1:{0}, mail to {1}", port, folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, folder)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, string folder)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                    switch (cmd)
                    {
                        case "QUIT":
                            writer.WriteLine("221 bye");
                            return;
                        // DATA is accepted at any point, even before MAIL FROM or RCPT TO, unlike
                        // an RFC 5321 SMTP server, which answers that DATA with 503.
                        case "DATA":
                            writer.WriteLine("354 end with <CRLF>.<CRLF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            }
                            string dir = Store(folder, data.ToString());
                            Console.WriteLine("stored {0}", dir);
                            writer.WriteLine("250 stored");
                            break;
                        // Every other line also gets 250 here, including AUTH, STARTTLS and
                        // unknown verbs. A real SMTP server would start an exchange for AUTH or
                        // STARTTLS and reject unknown commands with a 5xx reply.
                        default:
                            //EHLO/HELO、MAIL FROM、RCPT TO、RSET、NOOP 一律接受
                            writer.WriteLine("250 ok");
                            break;
                    }
                }
            }
        }

        private static string Store(string folder, string message)
        {
            string dir = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref _count));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "message.eml"), message);
            //附件：multipart 中带 filename 的 base64 部分
            Match boundary = Regex.Match(message, "boundary=\"?([^\";\r\n]+)\"?", RegexOptions.IgnoreCase);
            if (!boundary.Success) return dir;
            foreach (string part in message.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                string headers = Regex.Replace(part.Substring(0, split), "\r\n[ \t]+", " ");
                Match name = Regex.Match(headers, "filename=\"?([^\";\r\n]+)\"?", RegexOptions.IgnoreCase);
                if (!name.Success || headers.IndexOf("base64", StringComparison.OrdinalIgnoreCase) < 0) continue;
                string fileName = Path.GetFileName(DecodeWord(name.Groups[1].Value.Trim()));
                File.WriteAllBytes(Path.Combine(dir, fileName), Convert.FromBase64String(part.Substring(split + 4).Trim()));
            }
            return dir;
        }

        /// <summary>
        /// RFC 2047 B 编码的文件名（=?utf-8?B?...?=）
        /// </summary>
        private static string DecodeWord(string text)
        {
            return Regex.Replace(text, @"=\?([^?]+)\?[Bb]\?([^?]*)\?=",
                m => Encoding.GetEncoding(m.Groups[1].Value).GetString(Convert.FromBase64String(m.Groups[2].Value)));
        }
    }
}
