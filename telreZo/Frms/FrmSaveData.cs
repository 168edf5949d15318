/*
 * Exports one stored data table to an .xls file and can mail it. When shown, the form asks for a
 * file name, and cancelling closes it. Otherwise a worker thread reads the table through
 * PaceDbHelper, writes it with the owner's ExportGridToExcel and sends the file when Email is set.
 * It then closes this form through Invoke and has the owner show the outcome. Email, Sender and
 * UpperName are read on that thread, so they must be set before the form is shown.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PaceDaL;
using ZenriRen.EnumObj;

namespace telreZo.Frms
{
    /// <summary>
    /// 导出历史表数据为 .xls（Email 不为空时发送邮件；SMTP 服务器为 App.config 的 SmtpHost、SmtpPort）
    /// </summary>
    public class FrmSaveData : Form
    {
        public string Email;
        public string Sender;
        public string UpperName;

        private readonly string _tableName;
        private readonly FrmMain _owner;
        private Label lblMsg;

        public FrmSaveData(string tableName, FrmMain owner)
        {
            _tableName = tableName;
            _owner = owner;
            lblMsg = new Label
            {
                Name = "lblMsg",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("宋体", 11F, FontStyle.Regular),
            };
            Controls.Add(lblMsg);
            ClientSize = new Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            //导出、发送完成后自行关闭，中途不能关
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = tableName;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            var diaSave = new SaveFileDialog
            {
                Title = LanguagePack.GetLanguageText(37, "保存EXECL文件"),
                Filter = string.Format("{0}(*.xls) |*.xls", LanguagePack.GetLanguageText(38, "EXECL文件")),
                FilterIndex = 1,
                //表名含 ':'，不能作文件名
                FileName = _tableName.Replace(':', '-')
            };
            if (diaSave.ShowDialog(this) != DialogResult.OK)
            {
                Close();
                return;
            }
            string fileName = diaSave.FileName;
            lblMsg.Text = LanguagePack.GetLanguageText(592, "正在执行中，请稍候...");
            // The work runs off the UI thread so the progress label stays visible. Any exception
            // from reading, writing or mailing lands in the catch and becomes the failure message.
            var th = new Thread(() =>
            {
                bool ok = false;
                string msg;
                try
                {
                    SaveExcel(fileName);
                    // The success text is set before mailing. If sending throws, the catch
                    // replaces it, so a written file with a failed mail is reported as a failure.
                    msg = LanguagePack.GetLanguageText(39.1, "保存EXCEL成功");
                    if (!string.IsNullOrEmpty(Email))
                    {
                        UiMethod.SetControlText(lblMsg, LanguagePack.GetLanguageText(662.1, "正在发送邮件..."));
                        SendEmail(fileName);
                        msg += " " + LanguagePack.GetLanguageText(662.2, "邮件已发送。");
                    }
                    ok = true;
                }
                catch (Exception ex)
                {
                    msg = LanguagePack.GetLanguageText(65, "操作失败。") + ex.Message;
                }
                // DialogResult must be set on the UI thread. Setting it closes the modal form, and
                // the result is OK only when every step succeeded.
                Invoke(new Action(() => DialogResult = ok ? DialogResult.OK : DialogResult.Cancel));
                // The owner's message comes after the close, with the ok image on success and the
                // warning image otherwise.
                _owner.WaitingShowThenClose(ok ? ImgType.ok : ImgType.warning, msg, 1500);
            });
            th.Start();
        }

        /// <summary>
        /// 把表写成 .xls：列标题为行键的语言文字，由 FrmMain.ExportGridToExcel 写出
        /// </summary>
        private void SaveExcel(string fileName)
        {
            DataTable table = new PaceDbHelper(_tableName).GetData();
            using (var grid = new DataGridView { AllowUserToAddRows = false })
            {
                foreach (DataColumn col in table.Columns)
                {
                    // GetData names columns by their keys, so each name parses back to the number
                    // used to look up the header text. The column name itself is the fallback
                    // header.
                    double key = double.Parse(col.ColumnName, CultureInfo.InvariantCulture);
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Name = col.ColumnName, HeaderText = LanguagePack.GetLanguageText(key, col.ColumnName), Tag = key });
                }
                foreach (DataRow row in table.Rows)
                {
                    // ItemArray order matches the grid columns because both come from the same
                    // table column list.
                    grid.Rows.Add(row.ItemArray);
                }
                _owner.ExportGridToExcel(grid, fileName, _tableName.Replace(':', '-'), false);
            }
        }

        /// <summary>
        /// 把文件作为附件发到 Email，发件人显示为 Sender
        /// </summary>
        private void SendEmail(string fileName)
        {
            using (var client = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"])))
            using (var mail = new MailMessage(new MailAddress(Email, Sender), new MailAddress(Email)))
            {
                mail.Subject = UpperName + " " + _tableName;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.Body = Sender + ": " + _tableName;
                mail.BodyEncoding = Encoding.UTF8;
                mail.Attachments.Add(new Attachment(fileName));
                client.Send(mail);
            }
        }
    }
}
