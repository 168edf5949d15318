using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 导出历史表数据（Email 不为空时发送邮件）
    /// </summary>
    public class FrmSaveData : Form
    {
        public string Email;
        public string Sender;
        public string UpperName;

        public FrmSaveData(string tableName, FrmMain owner)
        {
            throw new NotImplementedException();
        }
    }
}
